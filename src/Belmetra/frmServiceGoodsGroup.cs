/*
 * Edits service-goods group records: a code, two descriptions, an inactive flag, a pricing method
 * chosen from a search box, and a flag that only admins can see. The constructor creates the group
 * operation class and hands it to the base form as FOperationClass. It then binds each field of
 * that class to a control by name. The base form loads its main grid through the FOnOpenMainSp
 * handler, which refreshes the group class's main table for the session and returns it. The
 * pricing-method search box gets its rows through a common-info class built with the SGGroup type.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

using BaseF2;
using CustomControls;
using DataApp;
using Types;
using MHEncDec;

using BaseOperationClass;
using BaseOperationClass.Common;
using Belmetra;

namespace Belmetra
{
    public class frmServiceGoodsGroup : BaseF2.frmBasicSimple
    {
        private DataTable FDTable;

        //Class
        private ComSGGroup F_ComSGGroup;
        /// <summary>
        /// Supplies the pricing-method rows, plus the key and description column names that the
        /// search box reads in the constructor.
        /// </summary>
        private BaseOperationClass.Common.CommonInfo F_CommonInfo;

        private IContainer components;

        
        private SearchBox sbPricingMethode;
        private CustomEdit txtGroupCode;
        private CustomEdit txtGroupDesc;
        private CustomEdit txtGroupDescL;
        private CustomCheckBox chkInActive;



        private CustomCheckBox chkNoCheckGoodsCount;


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmServiceGoodsGroup()
        {
            // Builds only the controls; unlike the TData overload, it sets no operation class,
            // bindings, search-box delegates or grid handler.
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmServiceGoodsGroup(DataApp.TData AData)
            : base(AData)
        {
            // Must run first, because the AddRealation calls and the search-box settings below
            // reference controls that InitializeComponent creates.
            InitializeComponent();

            // The group class is created before the relations below, which all read its fields.
            F_ComSGGroup = new ComSGGroup(FData.MiddleLayer);
            F_CommonInfo = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.SGGroup);

            // Assigned before the relations, because each AddRealation call goes through
            // FOperationClass.
            FOperationClass = F_ComSGGroup;

            this.FOperationClass.AddRealation(this.F_ComSGGroup.SGGroupCode, txtGroupCode, "SGGroupCode");
            this.FOperationClass.AddRealation(this.F_ComSGGroup.SGGroupDesc, txtGroupDesc, "SGGroupDesc");
            this.FOperationClass.AddRealation(this.F_ComSGGroup.SGGroupDescL, txtGroupDescL, "SGGroupDescL");
            this.FOperationClass.AddRealation(this.F_ComSGGroup.InActive, chkInActive, "InActive");

            // Both the pricing method key and its description bind to the same search box, one
            // through the key and one through the description.
            this.FOperationClass.AddRealation(this.F_ComSGGroup.PricingMethod, sbPricingMethode, "PricingMethod");
            this.FOperationClass.AddRealation(this.F_ComSGGroup.PricingMethodDesc, sbPricingMethode, "PricingMethodDesc");
            this.FOperationClass.AddRealation(this.F_ComSGGroup.NoCheckGoodsCount, chkNoCheckGoodsCount, "NoCheckGoodsCount");



            // The search box pulls its list from the common-info class and lays out its grid with
            // that class's column setup.
            this.sbPricingMethode.MethodGetData = new SearchBox.OnMethodGetData(GetDataFromFormActive);
            // F_CommonInfo is created earlier in this constructor, so its method and field names
            // can be read here.
            this.sbPricingMethode.SetDataGrid = new SearchBox.OnSetDataGrid(F_CommonInfo.SetDataGrid1);

            // Replaces the empty KeyFieldName and Desc1FieldName that InitializeComponent gave the
            // search box.
            this.sbPricingMethode.KeyFieldName = F_CommonInfo.KeyFieldName;
            this.sbPricingMethode.Desc1FieldName = F_CommonInfo.CommonDesc.GridFieldName;

            // The base form calls this handler to obtain the rows for the main grid.
            this.FOnOpenMainSp += new BaseF2.frmBasicSimple.TOnOpenMainSp(frmServiceGoodsGroup_FOnOpenMainSp);


            // The admin-only checkbox stays hidden unless the session user is an admin; its
            // binding on line 70 still exists, so hiding it does not remove the field from the
            // bound record.
            this.chkNoCheckGoodsCount.Visible = this.FData.IsUserAdminClass(this.FData.SessionId);
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.Data.DataTable frmServiceGoodsGroup_FOnOpenMainSp()
        {
            // The method info is built on the same middle layer as the group class and is passed
            // straight into MainShow.
            TBaseOperation.TMethodInfo lTMI = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Fills F_ComSGGroup.MainTable for the session, so the table returned below is only
            // current after this call.
            this.F_ComSGGroup.MainShow(FData.SessionId, lTMI, this._ShowBaseInfoPlaceInfo);

            // Reassigned after each load, so the base form always works through the group class
            // even if something swapped FOperationClass while the list was open.
            FOperationClass = this.F_ComSGGroup;

            return this.F_ComSGGroup.MainTable;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit dispose and only when it exists;
            // base.Dispose always runs afterward.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "------------------------------------------------------ Inisialize Components ------------------------------------------------------"

        /// <summary>
        /// Adds the six editing controls to pnlBaseControl and resizes inherited panels. Each
        /// SetChildIndex(x, 0) moves a control to the front of the z-order, so the last call, for
        /// chkNoCheckGoodsCount, leaves it frontmost.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.sbPricingMethode = new CustomControls.SearchBox();
            this.txtGroupCode = new CustomControls.CustomEdit();
            this.txtGroupDesc = new CustomControls.CustomEdit();
            this.txtGroupDescL = new CustomControls.CustomEdit();
            this.chkInActive = new CustomControls.CustomCheckBox();
            this.chkNoCheckGoodsCount = new CustomControls.CustomCheckBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(566, 116);

            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.chkNoCheckGoodsCount);
            this.pnlBaseControl.Controls.Add(this.txtGroupDescL);
            this.pnlBaseControl.Controls.Add(this.txtGroupDesc);
            this.pnlBaseControl.Controls.Add(this.chkInActive);
            this.pnlBaseControl.Controls.Add(this.txtGroupCode);
            this.pnlBaseControl.Controls.Add(this.sbPricingMethode);
            this.pnlBaseControl.Size = new System.Drawing.Size(566, 116);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbPricingMethode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtGroupCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkInActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtGroupDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtGroupDescL, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkNoCheckGoodsCount, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;

            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 325);
            this.pnlBaseBottom.Size = new System.Drawing.Size(568, 119);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(501, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(568, 297);

            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(568, 297);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(568, 265);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(568, 297);


            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-3046, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);




            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(568, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 488);
            this.sbBaseMain.Size = new System.Drawing.Size(568, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 329);
            this.progressBaseMain.Size = new System.Drawing.Size(79, 10);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-3458, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-3483, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(568, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-3248, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-3135, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-3053, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 444);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(568, 44);

            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("d09eb40f-0714-4187-a613-868bf80307cb");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("bcd18b21-9f5b-4a01-b327-1971c839ae6d");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("60c47611-cc37-4064-91c3-7a4c4c7d3cae"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(568, 119), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d1d6ab78-31b4-44e5-ad29-3cbf47ab9542"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(568, 297), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("70e2a2c9-6744-4ea5-a99d-32dc2e6450e3"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("990d6527-f71b-416e-8428-aeef39e492ba"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b498efe3-7bcf-474f-89b2-2d06c7a91d6d"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbPricingMethode
            // 
            this.sbPricingMethode.AllowChangeHeight = false;
            this.sbPricingMethode.AllowOnlineSearch = true;
            this.sbPricingMethode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPricingMethode.BackColor = System.Drawing.Color.Transparent;
            this.sbPricingMethode.ColorScheme = null;
            this.sbPricingMethode.Desc1FieldName = "";
            this.sbPricingMethode.Desc1Value = "";
            this.sbPricingMethode.Desc1With = 99;
            this.sbPricingMethode.Desc2FieldName = "";
            this.sbPricingMethode.Desc2Value = "";
            this.sbPricingMethode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPricingMethode.GridFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPricingMethode.GridShowMode = CustomControls.SearchBox.eGridShowMode.Table;
            this.sbPricingMethode.InfoColumnValue = null;
            this.sbPricingMethode.KeyFieldName = "";
            this.sbPricingMethode.KeyValue = 0;
            this.sbPricingMethode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPricingMethode.LabelText = "ÔñæÞ ÞíãÊ ÑæíÏÇÏ";
            this.sbPricingMethode.LabelVisable = true;
            this.sbPricingMethode.Location = new System.Drawing.Point(345, 83);
            this.sbPricingMethode.MethodGetData = null;
            this.sbPricingMethode.MultiSelect = false;
            this.sbPricingMethode.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Partial;
            this.sbPricingMethode.Name = "sbPricingMethode";
            this.sbPricingMethode.NewRecordClass = null;
            this.sbPricingMethode.ReadOnly = false;
            this.sbPricingMethode.ReOpenDataTable = false;
            this.sbPricingMethode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPricingMethode.SaveGridInfo = null;
            this.sbPricingMethode.ShowDesc2 = false;
            this.sbPricingMethode.ShowOpenFormButton = true;
            this.sbPricingMethode.Size = new System.Drawing.Size(119, 21);
            this.sbPricingMethode.SpecifySelectedRow = true;
            this.sbPricingMethode.TabIndex = 3;
            this.sbPricingMethode.Tag1 = null;
            this.sbPricingMethode.TagSaveColumn = null;


            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbPricingMethode.TreeModeOption = treeModeOptionClass1;
            this.sbPricingMethode.VisualStyleManager = null;

            // 
            // txtGroupCode
            // 
            this.txtGroupCode.AllowNegative = false;
            this.txtGroupCode.AllowNewline = true;
            this.txtGroupCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroupCode.CanShowBigTextEdit = true;
            this.txtGroupCode.CanShowCalculate = false;
            this.txtGroupCode.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtGroupCode.FloatCount = 4;
            this.txtGroupCode.Formul = "";
            this.txtGroupCode.IsCurency = false;
            this.txtGroupCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtGroupCode.LabelText = "ÞÏíÞ";
            this.txtGroupCode.LabelVisable = true;
            this.txtGroupCode.Location = new System.Drawing.Point(347, 11);
            this.txtGroupCode.Name = "txtGroupCode";
            this.txtGroupCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroupCode.Size = new System.Drawing.Size(117, 21);
            this.txtGroupCode.TabIndex = 0;
            this.txtGroupCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtGroupCode.Value = "";
            // 
            // txtGroupDesc
            // 
            this.txtGroupDesc.AllowNegative = false;
            this.txtGroupDesc.AllowNewline = true;
            this.txtGroupDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroupDesc.CanShowBigTextEdit = true;
            this.txtGroupDesc.CanShowCalculate = false;
            this.txtGroupDesc.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtGroupDesc.FloatCount = 4;
            this.txtGroupDesc.Formul = "";
            this.txtGroupDesc.IsCurency = false;
            this.txtGroupDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtGroupDesc.LabelText = "ÚäæÇä ÝÇÑÓí";
            this.txtGroupDesc.LabelVisable = true;
            this.txtGroupDesc.Location = new System.Drawing.Point(182, 35);
            this.txtGroupDesc.Name = "txtGroupDesc";
            this.txtGroupDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroupDesc.Size = new System.Drawing.Size(282, 21);
            this.txtGroupDesc.TabIndex = 1;
            this.txtGroupDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtGroupDesc.Value = "";
            // 
            // txtGroupDescL
            // 
            this.txtGroupDescL.AllowNegative = false;
            this.txtGroupDescL.AllowNewline = true;
            this.txtGroupDescL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroupDescL.CanShowBigTextEdit = true;
            this.txtGroupDescL.CanShowCalculate = false;
            this.txtGroupDescL.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtGroupDescL.FloatCount = 4;
            this.txtGroupDescL.Formul = "";
            this.txtGroupDescL.IsCurency = false;
            this.txtGroupDescL.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtGroupDescL.LabelText = "ÚäæÇä ÇäÊÞÇáí";
            this.txtGroupDescL.LabelVisable = true;
            this.txtGroupDescL.Location = new System.Drawing.Point(182, 59);
            this.txtGroupDescL.Name = "txtGroupDescL";
            this.txtGroupDescL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroupDescL.Size = new System.Drawing.Size(282, 21);
            this.txtGroupDescL.TabIndex = 2;
            this.txtGroupDescL.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtGroupDescL.Value = "";
            // 
            // chkInActive
            // 
            this.chkInActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInActive.Location = new System.Drawing.Point(282, 9);
            this.chkInActive.Name = "chkInActive";
            this.chkInActive.Size = new System.Drawing.Size(59, 23);
            this.chkInActive.TabIndex = 4;
            this.chkInActive.Text = "ÛíÑÝÚÇá";
            this.chkInActive.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // chkNoCheckGoodsCount
            // 
            this.chkNoCheckGoodsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNoCheckGoodsCount.Location = new System.Drawing.Point(182, 83);
            this.chkNoCheckGoodsCount.Name = "chkNoCheckGoodsCount";
            this.chkNoCheckGoodsCount.Size = new System.Drawing.Size(108, 23);
            this.chkNoCheckGoodsCount.TabIndex = 32;
            this.chkNoCheckGoodsCount.Text = "    ÚÏã ÈÑÑÓí ãæÌæÏí";
            this.chkNoCheckGoodsCount.Visible = false;
            // 
            // frmServiceGoodsGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

            this.ClientSize = new System.Drawing.Size(568, 511);

            this.Name = "frmServiceGoodsGroup";

            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// The cast to TBaseOperation and the typed null select the two-argument MainShow overload
        /// with the session id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private System.Data.DataTable GetDataFromFormActive(string AScript)
        {
            // Looks up pricing methods through the common-info class with no method info; AScript
            // is not used, so the search box always receives the full list.
            return ((TBaseOperation)this.F_CommonInfo).MainShow(FData.SessionId, (TBaseOperation.TMethodInfo)null);
        }
    }
}
