/*
 * Maintains a tree of asset places. The data constructor binds the code, description and inactive
 * controls to fields of an AstAssetPlace object and hands that object to the base form as
 * FOperationClass. SetGridAssetPlace shows the grid as a tree in which each row hangs under the
 * row whose place id equals its father id; it runs on load and after each successful refresh in
 * OpenShowSp. SaveChange fills in the father id, and for new records the level, before the base
 * save runs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Janus.Windows.GridEX;

using BaseOperationClass;

using DataApp;
using Types;

namespace AstF
{
    public class frmAstSettingPlace : BaseF2.frmBasicSimple
    {
        #region [ Variable Define ]
        private BaseOperationClass.Ast.AstAssetPlace FbsAstAssetPlace = null;
        private System.ComponentModel.IContainer components = null;
        private CustomControls.CustomEdit Text_SnPlaceDescF;
        private CustomControls.CustomEdit Text_SnPlaceCodeF;
        private CustomControls.CustomCheckBox Chk_InActive;
        #endregion

        #region [ Form constructor & destructor ]
        /// <summary>
        /// Only builds the controls; FbsAstAssetPlace is not created here.
        /// </summary>
        public frmAstSettingPlace()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The three relations pair each field with its control and caption, and ResumeBinding is
        /// called only after all of them are registered.
        /// </summary>
        public frmAstSettingPlace(TData AData)
            : base(AData)
        {
            InitializeComponent();

            ShowAttachButton = true;

            FbsAstAssetPlace = new BaseOperationClass.Ast.AstAssetPlace(FData.MiddleLayer);
            FOperationClass = FbsAstAssetPlace;

            FOperationClass.AddRealation(FbsAstAssetPlace.AssetPlaceCode, this.Text_SnPlaceCodeF, "کد");
            FOperationClass.AddRealation(FbsAstAssetPlace.AssetPlaceDesc, this.Text_SnPlaceDescF, "شرح");
            FOperationClass.AddRealation(FbsAstAssetPlace.InActive, this.Chk_InActive, "فعال");

            FOperationClass.ResumeBinding();
        }
        
        private void SetGridAssetPlace()
        {                      
            MainGrid.gridMain.RetrieveStructure();
            MainGrid.gridMain.GridLines = GridLines.Both;
            MainGrid.gridMain.HideSelection = HideSelection.HighlightInactive;
            MainGrid.gridMain.RootTable.HierarchicalMode = HierarchicalMode.Tree;
            // Parent is the place id and child is the father id, so a row is nested under the row
            // whose id matches its father id.
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = FbsAstAssetPlace.AssetPlaceID.GridFieldName;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = FbsAstAssetPlace.PlaceFatherId.GridFieldName;
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = MainGrid.gridMain.Tables[0].Columns[FbsAstAssetPlace.AssetPlaceDesc.GridFieldName];
            MainGrid.gridMain.RootTable.Columns[FbsAstAssetPlace.AssetPlaceDesc.GridFieldName].ShowRowSelector = false;
            MainGrid.gridMain.Indent = 15;

            // Every column is hidden first, so only the three fields passed to SetFieldInfoVisible
            // can end up visible.
            foreach (GridEXColumn LcGridList in MainGrid.gridMain.RootTable.Columns)
                LcGridList.Visible = false;

            List<BaseOperationClass.TBaseOperation.FieldInfo> LcFieldInfo = new List<BaseOperationClass.TBaseOperation.FieldInfo>();
            LcFieldInfo.Add(FbsAstAssetPlace.AssetPlaceDesc);
            LcFieldInfo.Add(FbsAstAssetPlace.AssetPlaceCode);
            LcFieldInfo.Add(FbsAstAssetPlace.InActive);
            FbsAstAssetPlace.SetFieldInfoVisible(LcFieldInfo);

            // Columns are ordered code (1), description (2), inactive (3), with explicit widths
            // for the first two.
            FbsAstAssetPlace.AssetPlaceCode.DisplayIndex = 1;
            FbsAstAssetPlace.AssetPlaceCode.Width = 60;

            FbsAstAssetPlace.AssetPlaceDesc.DisplayIndex = 2;
            FbsAstAssetPlace.AssetPlaceDesc.Width = 250;

            FbsAstAssetPlace.InActive.DisplayIndex = 3;

            string LcErrorStr = string.Empty;
            // A failure here only shows the error text; the tree settings below are still applied.
            if (!FOperationClass.SetDataGrid1(MainGrid, null, ref LcErrorStr))
                MessageBox.Show(LcErrorStr);

            // The expand column is set again after SetDataGrid1, which receives the grid, so the
            // tree toggles stay on the description column.
            MainGrid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = MainGrid.gridMain.Tables[0].Columns[FbsAstAssetPlace.AssetPlaceDesc.GridFieldName];
            MainGrid.gridMain.Tables[0].Columns[FbsAstAssetPlace.AssetPlaceDesc.GridFieldName].ColumnType = ColumnType.ImageAndText;
            MainGrid.gridMain.Tables[0].Columns[FbsAstAssetPlace.AssetPlaceDesc.GridFieldName].ImageIndex = 0;
            MainGrid.gridMain.SelectOnExpand = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Text_SnPlaceDescF = new CustomControls.CustomEdit();
            this.Text_SnPlaceCodeF = new CustomControls.CustomEdit();
            this.Chk_InActive = new CustomControls.CustomCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(482, 58);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.Chk_InActive);
            this.pnlBaseControl.Controls.Add(this.Text_SnPlaceCodeF);
            this.pnlBaseControl.Controls.Add(this.Text_SnPlaceDescF);
            this.pnlBaseControl.Size = new System.Drawing.Size(482, 58);
            this.pnlBaseControl.Controls.SetChildIndex(this.Text_SnPlaceDescF, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.Text_SnPlaceCodeF, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.Chk_InActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 301);
            this.pnlBaseBottom.Size = new System.Drawing.Size(484, 83);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(417, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(484, 273);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(484, 273);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(484, 273);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(484, 273);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(396, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(484, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 384);
            this.sbBaseMain.Size = new System.Drawing.Size(484, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 305);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(39, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(14, 13);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(484, 83), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(484, 273), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000006"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000007"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // Text_SnPlaceDescF
            // 
            this.Text_SnPlaceDescF.AllowNegative = false;
            this.Text_SnPlaceDescF.AllowNewline = true;
            this.Text_SnPlaceDescF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_SnPlaceDescF.CanShowBigTextEdit = true;
            this.Text_SnPlaceDescF.Cursor = System.Windows.Forms.Cursors.Default;
            this.Text_SnPlaceDescF.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.Text_SnPlaceDescF.FloatCount = 4;
            this.Text_SnPlaceDescF.IsCurency = false;
            this.Text_SnPlaceDescF.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Text_SnPlaceDescF.LabelText = "شرح";
            this.Text_SnPlaceDescF.LabelVisable = true;
            this.Text_SnPlaceDescF.Location = new System.Drawing.Point(87, 33);
            this.Text_SnPlaceDescF.Name = "Text_SnPlaceDescF";
            this.Text_SnPlaceDescF.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text_SnPlaceDescF.Size = new System.Drawing.Size(302, 21);
            this.Text_SnPlaceDescF.TabIndex = 0;
            this.Text_SnPlaceDescF.TextType = CustomControls.CustomEdit.eTextType.String;
            this.Text_SnPlaceDescF.Value = "";
            // 
            // Text_SnPlaceCodeF
            // 
            this.Text_SnPlaceCodeF.AllowNegative = false;
            this.Text_SnPlaceCodeF.AllowNewline = true;
            this.Text_SnPlaceCodeF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Text_SnPlaceCodeF.CanShowBigTextEdit = true;
            this.Text_SnPlaceCodeF.Cursor = System.Windows.Forms.Cursors.Default;
            this.Text_SnPlaceCodeF.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.Text_SnPlaceCodeF.FloatCount = 4;
            this.Text_SnPlaceCodeF.IsCurency = false;
            this.Text_SnPlaceCodeF.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Text_SnPlaceCodeF.LabelText = "کد";
            this.Text_SnPlaceCodeF.LabelVisable = true;
            this.Text_SnPlaceCodeF.Location = new System.Drawing.Point(314, 7);
            this.Text_SnPlaceCodeF.Name = "Text_SnPlaceCodeF";
            this.Text_SnPlaceCodeF.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text_SnPlaceCodeF.Size = new System.Drawing.Size(75, 21);
            this.Text_SnPlaceCodeF.TabIndex = 2;
            this.Text_SnPlaceCodeF.TextType = CustomControls.CustomEdit.eTextType.String;
            this.Text_SnPlaceCodeF.Value = "";
            // 
            // Chk_InActive
            // 
            this.Chk_InActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Chk_InActive.Cursor = System.Windows.Forms.Cursors.Default;
            this.Chk_InActive.Location = new System.Drawing.Point(2, 31);
            this.Chk_InActive.Name = "Chk_InActive";
            this.Chk_InActive.Size = new System.Drawing.Size(62, 23);
            this.Chk_InActive.TabIndex = 1;
            this.Chk_InActive.Text = "غیرفعال";
            this.Chk_InActive.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // frmAstSettingPlace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 407);
            this.MinimumSize = new System.Drawing.Size(492, 441);
            this.Name = "frmAstSettingPlace";
            this.Text = "محل استقرار اموال";
            this.Load += new System.EventHandler(this.Form_BasePlaceSp_Load);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region [ Fnction and Procedur ]
        protected override bool SaveChange()
        {
            // A new place becomes a child of the selected row: a selected row with id 7 at level 2
            // gives father 7 and level 3. With no row, or a row with id 0, it becomes a root at
            // level 1. When editing, a stored father id of 0 is written back as null, and the
            // level is left as it is.
            if (FFormStat == TFormStat.fsNew)
            {
                if (MainGrid.GetCurrentRow() != null && Convert.ToInt32(MainGrid.GetCurrentRow()[FbsAstAssetPlace.AssetPlaceID.GridFieldName]) != 0)
                {
                    Int32 LcPlaceFatherId = Convert.ToInt32(MainGrid.GetCurrentRow()[FbsAstAssetPlace.AssetPlaceID.GridFieldName]);
                    FbsAstAssetPlace.PlaceFatherId.Value = LcPlaceFatherId;
                    FbsAstAssetPlace.PlaceLevel.Value = Convert.ToInt32(MainGrid.GetCurrentRow()[FbsAstAssetPlace.PlaceLevel.GridFieldName]) + 1;
                }
                else
                {
                    FbsAstAssetPlace.PlaceFatherId.Value = null;
                    FbsAstAssetPlace.PlaceLevel.Value = 1;
                }
            }
            else if (FFormStat == TFormStat.fsEdit)
                FbsAstAssetPlace.PlaceFatherId.Value = (Int32)MainGrid.GetCurrentRow()[FbsAstAssetPlace.PlaceFatherId.GridFieldName] == 0 ? null : MainGrid.GetCurrentRow()[FbsAstAssetPlace.PlaceFatherId.GridFieldName];

            return base.SaveChange();
        }

        protected override bool OpenShowSp()
        {
            string LcErrorStr = "";

            // The grid is configured only when MainShow returns a result and SetDataGrid1
            // succeeds. Browse mode is set and true is returned in every case.
            if ((FbsAstAssetPlace.MainShow(FData.SessionId, null, this._ShowBaseInfoPlaceInfo) != null) &&
                (FbsAstAssetPlace.SetDataGrid1(MainGrid, _arrInfoColumnValue, ref LcErrorStr)))
            {
                SetGridAssetPlace();
            }
            SetBrowseMode(true);

            return true;
        }
        #endregion
        #region [ Event ]
        /// <summary>
        /// Attached to Load in InitializeComponent, so the tree layout is applied when the form
        /// first opens.
        /// </summary>
        private void Form_BasePlaceSp_Load(object sender, EventArgs e)
        {
            SetGridAssetPlace();
        }
        #endregion
    }
}
