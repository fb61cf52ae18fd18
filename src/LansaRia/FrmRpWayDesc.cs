/*
 * A Windows Forms editor over the TrhRpWayDesc table operations, scoped to one header flag and one
 * RpWayId fixed when the form is built. The constructor binds the Code, Description and
 * Description2 edits to table fields. It also hooks a load callback that fills MainGrid with rows
 * matching those two values. Inserts and updates write the same two values onto the record before
 * calling the base form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Types;
using BaseOperationClass;
using DataApp;
using System.ComponentModel;
using BaseF2;

namespace LansaRia
{
	public class frmRpWayDesc : BaseF2.frmBasicSimple
    {
        #region 0-سازنده وتعاريف اوليه
        private CustomControls.CustomEdit Code;
        private BaseOperationClass.Trh.TrhRpWayDesc TableOps;
        private bool IsHeader;
        private int RpWayId;
        private System.ComponentModel.IContainer components;
        private CustomControls.CustomEdit Description;
        private CustomControls.CustomComboBox IsHeaderDesc;
        private CustomControls.CustomComboBox RpWayId1;
        private CustomControls.CustomEdit Description2;

        /// <summary>
        /// Builds only the controls; TableOps, the field bindings and the load callback are set up
        /// only by the other constructor.
        /// </summary>
        public frmRpWayDesc()
        {
            InitializeComponent();
        }
        public frmRpWayDesc(DataApp.TData AData
            , bool IsHeader, int RpWayId
            , string FormCaption)
            : base(AData)
        {
            InitializeComponent();
            this.IsHeader = IsHeader;
            this.RpWayId = RpWayId;
            TableOps = new BaseOperationClass.Trh.TrhRpWayDesc(FData.MiddleLayer);
            // FOperationClass must be TableOps, because the relation calls below and the casts in
            // DoInsert and DoUpdate go through it.
            FOperationClass = TableOps;
            FOperationClass.AddRealation(TableOps.Code, Code, "Code");
            FOperationClass.AddRealation(TableOps.Description, Description, "Description");
            FOperationClass.AddRealation(TableOps.Description2, Description2, "Description2");
            this.Text = FormCaption;
            // Captured by the callback and passed by ref on each load.
            string _Msg = "";
            FOnOpenMainSp += delegate ()
            {
                TBaseOperation.TMethodInfo ItemFilter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // The flag is sent as a number, so true filters on 1 and false on 0.
                ItemFilter.Filters.AddManualFilters("IsHeaderDesc", IsHeader ? 1 : 0);
                ItemFilter.Filters.AddManualFilters("RpWayId", RpWayId, FilterInfo.eOperationType.Equal);
                DataTable __DT= TableOps.MainShow(FData.SessionId, ItemFilter);
                // MainTable takes the result even when it is null, but the grid is bound only for
                // a non-null table.
                TableOps.MainTable = __DT;
                if (__DT != null)
                    TableOps.SetDataGrid1(MainGrid, null, ref _Msg, null);
                return __DT;
            };
        }
        #endregion
   
        #region 1- آماده سازي و استفاده از كنترلهاي فرم
        private void IsHeaderDesc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Appends rather than replaces, so picking "B" turns "x" into "x -  - B - " style
            // chains as selections repeat.
            Description2.Text += " - " + IsHeaderDesc.Text + " - ";

        }

        private void RpWayId1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Description.Text += " - " + RpWayId1.Text + " - ";

        }
        /// <summary>
        /// IsHeader and RpWayId have no bound control, so they are copied into the record here
        /// before the base insert.
        /// </summary>
        protected override int DoInsert(Int64 SessionId)
        {
            ((BaseOperationClass.Trh.TrhRpWayDesc)FOperationClass).IsHeaderDesc.Value = IsHeader;
            ((BaseOperationClass.Trh.TrhRpWayDesc)FOperationClass).RpWayId.Value = RpWayId;
            return base.DoInsert(SessionId);
        }
        protected override bool DoUpdate(long SessionId)
        {
            ((BaseOperationClass.Trh.TrhRpWayDesc)FOperationClass).IsHeaderDesc.Value = IsHeader;
            ((BaseOperationClass.Trh.TrhRpWayDesc)FOperationClass).RpWayId.Value = RpWayId;
            return base.DoUpdate(SessionId);
        }
        #endregion

        #region 9- جریانات مستقیم فرم
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        private void InitializeComponent()
        {
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem7 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem8 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem9 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem10 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem11 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem12 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem13 = new Janus.Windows.EditControls.UIComboBoxItem();
            Description2 = new CustomControls.CustomEdit();
            RpWayId1 = new CustomControls.CustomComboBox();
            IsHeaderDesc = new CustomControls.CustomComboBox();
            Description = new CustomControls.CustomEdit();
            Code = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)this.BottomRebar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.LeftRebar1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.RightRebar1).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)this.PanelManagerMain).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(0, 1);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(497, 87);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(Code);
            this.pnlBaseControl.Controls.Add(Description);
            this.pnlBaseControl.Controls.Add(IsHeaderDesc);
            this.pnlBaseControl.Controls.Add(RpWayId1);
            this.pnlBaseControl.Controls.Add(Description2);
            this.pnlBaseControl.Size = new System.Drawing.Size(497, 87);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 252);
            this.pnlBaseBottom.Size = new System.Drawing.Size(497, 88);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(430, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(497, 224);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(497, 224);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(497, 224);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(497, 224);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(432, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(497, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Size = new System.Drawing.Size(497, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // PanelManagerMain.PanelPadding
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Id = new System.Guid("d7ba3abb-9411-465a-989f-1ea9980af929");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Id = new System.Guid("34ea6832-7bee-455d-9462-bc68d0bc68de");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d7ba3abb-9411-465a-989f-1ea9980af929"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(497, 88), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("59e97be6-4f49-4109-8762-dcaab36475a0"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(497, 224), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("1be8f329-4f77-4c92-a05c-53f0577cacf7"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("cc01dd02-084a-4cdb-a7f1-34dd22c20aca"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("bdd8e023-9b82-4d2a-8f52-2558b7c0f302"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // Description2
            // 
            this.Description2.AllowNegative = false;
            this.Description2.AllowNewline = true;
            this.Description2.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Description2.DesignMode = CustomControls.Common.eDesignMode.System;
            this.Description2.FloatCount = 4;
            this.Description2.IsCurency = false;
            this.Description2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Description2.LabelText = "";
            this.Description2.LabelVisable = false;
            this.Description2.Location = new System.Drawing.Point(79, 30);
            this.Description2.Name = "Description2";
            this.Description2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Description2.Size = new System.Drawing.Size(230, 21);
            this.Description2.TabIndex = 0;
            this.Description2.TextType = CustomControls.CustomEdit.eTextType.General;
            this.Description2.Value = "";
            this.Description2.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // RpWayId1
            // 
            this.RpWayId1.AllowChangeItem = true;
            this.RpWayId1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.RpWayId1.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "--";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "^";
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "-";
            uiComboBoxItem4.FormatStyle.Alpha = 0;
            uiComboBoxItem4.IsSeparator = false;
            uiComboBoxItem4.Text = "...";
            uiComboBoxItem5.FormatStyle.Alpha = 0;
            uiComboBoxItem5.IsSeparator = false;
            uiComboBoxItem5.Text = "_";
            uiComboBoxItem6.FormatStyle.Alpha = 0;
            uiComboBoxItem6.IsSeparator = false;
            uiComboBoxItem6.Text = "~";
            this.RpWayId1.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3,
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6});
            this.RpWayId1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.RpWayId1.LabelText = ":";
            this.RpWayId1.LabelVisable = true;
            this.RpWayId1.Location = new System.Drawing.Point(311, 55);
            this.RpWayId1.Name = "RpWayId";
            this.RpWayId1.Size = new System.Drawing.Size(95, 21);
            this.RpWayId1.TabIndex = 2;
            this.RpWayId1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.RpWayId1.SelectedIndexChanged += new System.EventHandler(this.RpWayId1_SelectedIndexChanged);
            // 
            // IsHeaderDesc
            // 
            this.IsHeaderDesc.AllowChangeItem = true;
            this.IsHeaderDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.IsHeaderDesc.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem7.FormatStyle.Alpha = 0;
            uiComboBoxItem7.IsSeparator = false;
            uiComboBoxItem7.Text = "A";
            uiComboBoxItem8.FormatStyle.Alpha = 0;
            uiComboBoxItem8.IsSeparator = false;
            uiComboBoxItem8.Text = "B";
            uiComboBoxItem9.FormatStyle.Alpha = 0;
            uiComboBoxItem9.IsSeparator = false;
            uiComboBoxItem9.Text = "C";
            uiComboBoxItem10.FormatStyle.Alpha = 0;
            uiComboBoxItem10.IsSeparator = false;
            uiComboBoxItem10.Text = "D";
            uiComboBoxItem11.FormatStyle.Alpha = 0;
            uiComboBoxItem11.IsSeparator = false;
            uiComboBoxItem11.Text = "E";
            uiComboBoxItem12.FormatStyle.Alpha = 0;
            uiComboBoxItem12.IsSeparator = false;
            uiComboBoxItem12.Text = "F";
            uiComboBoxItem13.FormatStyle.Alpha = 0;
            uiComboBoxItem13.IsSeparator = false;
            uiComboBoxItem13.Text = "G";
            this.IsHeaderDesc.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem7,
            uiComboBoxItem8,
            uiComboBoxItem9,
            uiComboBoxItem10,
            uiComboBoxItem11,
            uiComboBoxItem12,
            uiComboBoxItem13});
            this.IsHeaderDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.IsHeaderDesc.LabelText = "<";
            this.IsHeaderDesc.LabelVisable = true;
            this.IsHeaderDesc.Location = new System.Drawing.Point(311, 30);
            this.IsHeaderDesc.Name = "IsHeaderDesc";
            this.IsHeaderDesc.Size = new System.Drawing.Size(95, 21);
            this.IsHeaderDesc.TabIndex = 3;
            this.IsHeaderDesc.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.IsHeaderDesc.SelectedIndexChanged += new System.EventHandler(this.IsHeaderDesc_SelectedIndexChanged);
            // 
            // Description
            // 
            this.Description.AllowNegative = false;
            this.Description.AllowNewline = true;
            this.Description.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Description.DesignMode = CustomControls.Common.eDesignMode.System;
            this.Description.FloatCount = 4;
            this.Description.IsCurency = false;
            this.Description.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Description.LabelText = "";
            this.Description.LabelVisable = false;
            this.Description.Location = new System.Drawing.Point(79, 55);
            this.Description.Name = "Description";
            this.Description.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Description.Size = new System.Drawing.Size(230, 21);
            this.Description.TabIndex = 4;
            this.Description.TextType = CustomControls.CustomEdit.eTextType.General;
            this.Description.Value = "";
            // 
            // Code
            // 
            this.Code.AllowNegative = false;
            this.Code.AllowNewline = true;
            this.Code.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.Code.DesignMode = CustomControls.Common.eDesignMode.System;
            this.Code.FloatCount = 4;
            this.Code.IsCurency = false;
            this.Code.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Code.LabelText = "شماره:";
            this.Code.LabelVisable = true;
            this.Code.Location = new System.Drawing.Point(311, 5);
            this.Code.Name = "Code";
            this.Code.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Code.Size = new System.Drawing.Size(95, 21);
            this.Code.TabIndex = 5;
            this.Code.TextType = CustomControls.CustomEdit.eTextType.General;
            this.Code.Value = "";
            // 
            // frmRpWayDesc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(497, 363);
            this.Name = "frmRpWayDesc";
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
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
            ((System.ComponentModel.ISupportInitialize)this.PanelManagerMain).EndInit();
            this.ResumeLayout(false);

        }
    }
}
