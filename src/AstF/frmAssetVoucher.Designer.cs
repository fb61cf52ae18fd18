using System;
using System.Windows.Forms;
using System.Drawing;
using Janus.Windows.UI.Tab;
using Janus.Windows.GridEX;
using CustomControls;
using Types;
using BaseF2;
using BaseOperationClass;
using CustomControls.Common;

namespace AstF
{
    public partial class frmAssetVoucher
    {
        #region Initialize

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            TreeModeOptionClass treeModeOption1 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption2 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption3 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption4 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption5 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption6 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption7 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption8 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption9 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption10 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption11 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption12 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption13 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption14 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption15 = new TreeModeOptionClass();
            TreeModeOptionClass treeModeOption16 = new TreeModeOptionClass();
            this.txtReceiptNumber = new CustomControls.CustomEdit();
            this.txtLastAssetCode = new CustomControls.CustomEdit();
            this.txtAssetCode = new CustomControls.CustomEdit();
            this.txtNameLatin = new CustomControls.CustomEdit();
            this.txtTotalPrice = new CustomControls.CustomEdit();
            this.txtDepreciationCount = new CustomControls.CustomEdit();
            this.sbWorkPercent = new CustomControls.SearchBox();
            this.sbDepreciationPeriod = new CustomControls.SearchBox();
            this.sbOrgUnit = new CustomControls.SearchBox();
            this.sbAssetCat = new CustomControls.SearchBox();
            this.sbComputeMethod = new CustomControls.SearchBox();
            this.txtDepStartDate = new CustomControls.CustomMaskEdit();
            this.txtReceiptDate = new CustomControls.CustomMaskEdit();
            this.sbDepreciationToDate = new CustomControls.SearchBox();
            this.sbPurchaseFiscalYear = new CustomControls.SearchBox();
            this.txtVoucherNumber = new CustomControls.CustomEdit();
            this.sbLoadType = new CustomControls.SearchBox();
            this.txtDepositAmount = new CustomControls.CustomEdit();
            this.txtPurchasePrice = new CustomControls.CustomEdit();
            this.txtVoucherDate = new CustomControls.CustomMaskEdit();
            this.txtQuantity = new CustomControls.CustomEdit();
            this.txtAccountingName = new CustomControls.CustomEdit();
            this.lblToHour1 = new System.Windows.Forms.Label();
            this.lblToHour2 = new System.Windows.Forms.Label();
            this.txtWorked = new CustomControls.CustomMaskEdit();
            this.txtHelpFullOld = new CustomControls.CustomMaskEdit();
            this.GridPropertyInfo = new CustomControls.StringGridEX();
            this.txtMotorLandingerHelpFull = new CustomControls.CustomEdit();
            this.txtMotorLandingerWorked = new CustomControls.CustomEdit();
            this.sbLineSubscription = new CustomControls.SearchBox();
            this.sbSubscription = new CustomControls.SearchBox();
            this.txtDepComputeDate = new CustomControls.CustomMaskEdit();
            this.MainTab = new Janus.Windows.UI.Tab.UITab();
            this.tabMainInfo = new Janus.Windows.UI.Tab.UITabPage();
            this.sbPurchaseType = new CustomControls.SearchBox();
            this.sbSystemAssetRegister = new CustomControls.SearchBox();
            this.tabExtraInfo = new Janus.Windows.UI.Tab.UITabPage();
            this.sbAssetGroup = new CustomControls.SearchBox();
            this.sbManagement = new CustomControls.SearchBox();
            this.sbExtraOrgUnit = new CustomControls.SearchBox();
            this.sbReceiverPerson = new CustomControls.SearchBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.MainTab)).BeginInit();
            this.MainTab.SuspendLayout();
            this.tabMainInfo.SuspendLayout();
            this.tabExtraInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(1093, 217);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.MainTab);
            this.pnlBaseControl.Size = new System.Drawing.Size(1093, 217);
            this.pnlBaseControl.Controls.SetChildIndex(this.MainTab, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 353);
            this.pnlBaseBottom.Size = new System.Drawing.Size(1095, 242);
            // 
            // CommandManagerBaseMain
            // 
            this.CommandManagerBaseMain.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.mainGrid_UbuttonPressed);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(1028, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(1095, 325);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(1095, 325);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(1095, 293);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(1095, 325);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(1110, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(1095, 28);
            //
            // sbBaseMain
            //
            this.sbBaseMain.Location = new System.Drawing.Point(0, 639);
            this.sbBaseMain.Size = new System.Drawing.Size(1095, 23);
            this.sbBaseMain.Visible = true;
            //
            // CommandBarBaseSetting
            //
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.SbDefinition_ButtonCustomClick);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 357);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(691, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(666, 13);
            // 
            // gbBaseVoucherStat
            //
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(1095, 32);
            // 
            // rbDeleted
            //
            this.rbDeleted.Location = new System.Drawing.Point(1346, 7);
            // 
            // rbNormal
            //
            this.rbNormal.Location = new System.Drawing.Point(1459, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(1541, 7);
            // 
            // gbBaseCustomFields
            //
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 595);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(1095, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("E3EC46A7-6197-4885-AF31-4CBF7019C838");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("a3972402-7e42-49b7-b6a6-3719e4a03312");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("E3EC46A7-6197-4885-AF31-4CBF7019C838"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1095, 242), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a3972402-7e42-49b7-b6a6-3719e4a03312"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1095, 325), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("9d9ed2a7-dedf-480c-862d-facfb4abae30"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0b2b9fc4-69fa-439a-bd7d-a2647359a399"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a28b7a9f-f6b0-4930-9c54-5a48d55b4c2c"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtReceiptNumber
            // 
            this.txtReceiptNumber.AllowNegative = false;
            this.txtReceiptNumber.AllowNewline = true;
            this.txtReceiptNumber.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtReceiptNumber.CanShowBigTextEdit = true;
            this.txtReceiptNumber.CanShowCalculate = false;
            this.txtReceiptNumber.DesignMode = CustomControls.Common.eDesignMode.TextValue;
            this.txtReceiptNumber.FloatCount = 4;
            this.txtReceiptNumber.Formul = "";
            this.txtReceiptNumber.IsCurency = false;
            this.txtReceiptNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReceiptNumber.LabelText = "شماره فیش";
            this.txtReceiptNumber.LabelVisable = true;
            this.txtReceiptNumber.Location = new System.Drawing.Point(714, 26);
            this.txtReceiptNumber.Name = "txtReceiptNumber";
            this.txtReceiptNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReceiptNumber.Size = new System.Drawing.Size(303, 21);
            this.txtReceiptNumber.TabIndex = 2;
            this.txtReceiptNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtReceiptNumber.Value = "";
            // 
            // txtLastAssetCode
            // 
            this.txtLastAssetCode.AllowNegative = false;
            this.txtLastAssetCode.AllowNewline = true;
            this.txtLastAssetCode.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtLastAssetCode.CanShowBigTextEdit = true;
            this.txtLastAssetCode.CanShowCalculate = false;
            this.txtLastAssetCode.DesignMode = CustomControls.Common.eDesignMode.TextValue;
            this.txtLastAssetCode.FloatCount = 4;
            this.txtLastAssetCode.Formul = "";
            this.txtLastAssetCode.IsCurency = false;
            this.txtLastAssetCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLastAssetCode.LabelText = "شماره دارایی قبلی";
            this.txtLastAssetCode.LabelVisable = true;
            this.txtLastAssetCode.Location = new System.Drawing.Point(714, 2);
            this.txtLastAssetCode.Name = "txtLastAssetCode";
            this.txtLastAssetCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLastAssetCode.Size = new System.Drawing.Size(75, 21);
            this.txtLastAssetCode.TabIndex = 1;
            this.txtLastAssetCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtLastAssetCode.Value = "";
            // 
            // txtAssetCode
            // 
            this.txtAssetCode.AllowNegative = false;
            this.txtAssetCode.AllowNewline = true;
            this.txtAssetCode.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtAssetCode.CanShowBigTextEdit = true;
            this.txtAssetCode.CanShowCalculate = false;
            this.txtAssetCode.DesignMode = CustomControls.Common.eDesignMode.TextValue;
            this.txtAssetCode.FloatCount = 4;
            this.txtAssetCode.Formul = "";
            this.txtAssetCode.IsCurency = false;
            this.txtAssetCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtAssetCode.LabelText = "شماره دارایی";
            this.txtAssetCode.LabelVisable = true;
            this.txtAssetCode.Location = new System.Drawing.Point(881, 2);
            this.txtAssetCode.Name = "txtAssetCode";
            this.txtAssetCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAssetCode.Size = new System.Drawing.Size(136, 21);
            this.txtAssetCode.TabIndex = 0;
            this.txtAssetCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtAssetCode.Value = "";
            // 
            // txtNameLatin
            // 
            this.txtNameLatin.AllowNegative = false;
            this.txtNameLatin.AllowNewline = true;
            this.txtNameLatin.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtNameLatin.CanShowBigTextEdit = true;
            this.txtNameLatin.CanShowCalculate = false;
            this.txtNameLatin.DesignMode = CustomControls.Common.eDesignMode.TextValue;
            this.txtNameLatin.FloatCount = 4;
            this.txtNameLatin.Formul = "";
            this.txtNameLatin.IsCurency = false;
            this.txtNameLatin.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtNameLatin.LabelText = "انگلیسی شماره پلاک";
            this.txtNameLatin.LabelVisable = true;
            this.txtNameLatin.Location = new System.Drawing.Point(714, 50);
            this.txtNameLatin.Name = "txtNameLatin";
            this.txtNameLatin.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNameLatin.Size = new System.Drawing.Size(303, 21);
            this.txtNameLatin.TabIndex = 3;
            this.txtNameLatin.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtNameLatin.Value = "";
            this.txtNameLatin.Enter += new System.EventHandler(this.LoadEnKeyBorard);
            this.txtNameLatin.Leave += new System.EventHandler(this.LoadFaEnKeyBorard);
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.AllowNegative = false;
            this.txtTotalPrice.AllowNewline = true;
            this.txtTotalPrice.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtTotalPrice.CanShowBigTextEdit = true;
            this.txtTotalPrice.CanShowCalculate = false;
            this.txtTotalPrice.DesignMode = CustomControls.Common.eDesignMode.TextValue;
            this.txtTotalPrice.FloatCount = 4;
            this.txtTotalPrice.Formul = "";
            this.txtTotalPrice.IsCurency = true;
            this.txtTotalPrice.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtTotalPrice.LabelText = "جمع قیمت کل";
            this.txtTotalPrice.LabelVisable = true;
            this.txtTotalPrice.Location = new System.Drawing.Point(544, 50);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalPrice.Size = new System.Drawing.Size(100, 21);
            this.txtTotalPrice.TabIndex = 11;
            this.txtTotalPrice.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtTotalPrice.Value = "";
            // 
            // txtDepreciationCount
            // 
            this.txtDepreciationCount.AllowNegative = false;
            this.txtDepreciationCount.AllowNewline = true;
            this.txtDepreciationCount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtDepreciationCount.CanShowBigTextEdit = true;
            this.txtDepreciationCount.CanShowCalculate = false;
            this.txtDepreciationCount.DesignMode = CustomControls.Common.eDesignMode.TextValue;
            this.txtDepreciationCount.FloatCount = 4;
            this.txtDepreciationCount.Formul = "";
            this.txtDepreciationCount.IsCurency = false;
            this.txtDepreciationCount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDepreciationCount.LabelText = "تعداد دفعات استهلاک";
            this.txtDepreciationCount.LabelVisable = true;
            this.txtDepreciationCount.Location = new System.Drawing.Point(544, 98);
            this.txtDepreciationCount.Name = "txtDepreciationCount";
            this.txtDepreciationCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDepreciationCount.Size = new System.Drawing.Size(100, 21);
            this.txtDepreciationCount.TabIndex = 12;
            this.txtDepreciationCount.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtDepreciationCount.Value = "";
            // 
            // sbWorkPercent
            // 
            this.sbWorkPercent.AllowChangeHeight = false;
            this.sbWorkPercent.AllowOnlineSearch = true;
            this.sbWorkPercent.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbWorkPercent.BackColor = System.Drawing.Color.Transparent;
            this.sbWorkPercent.ColorScheme = null;
            this.sbWorkPercent.Desc1FieldName = null;
            this.sbWorkPercent.Desc1Value = "";
            this.sbWorkPercent.Desc1With = 108;
            this.sbWorkPercent.Desc2FieldName = null;
            this.sbWorkPercent.Desc2Value = "";
            this.sbWorkPercent.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbWorkPercent.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbWorkPercent.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextChange;
            this.sbWorkPercent.InfoColumnValue = null;
            this.sbWorkPercent.KeyFieldName = null;
            this.sbWorkPercent.KeyValue = null;
            this.sbWorkPercent.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbWorkPercent.LabelText = "درصد کارسازی";
            this.sbWorkPercent.LabelVisable = true;
            this.sbWorkPercent.Location = new System.Drawing.Point(518, 170);
            this.sbWorkPercent.MethodGetData = null;
            this.sbWorkPercent.MultiSelect = false;
            this.sbWorkPercent.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbWorkPercent.Name = "sbWorkPercent";
            this.sbWorkPercent.NewRecordClass = null;
            this.sbWorkPercent.ReadOnly = false;
            this.sbWorkPercent.ReOpenDataTable = true;
            this.sbWorkPercent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbWorkPercent.SaveGridInfo = null;
            this.sbWorkPercent.ShowDesc2 = false;
            this.sbWorkPercent.ShowOpenFormButton = false;
            this.sbWorkPercent.Size = new System.Drawing.Size(128, 21);
            this.sbWorkPercent.SpecifySelectedRow = true;
            this.sbWorkPercent.TabIndex = 7;
            this.sbWorkPercent.Tag1 = null;
            this.sbWorkPercent.TagSaveColumn = null;
            treeModeOption1.ChildDataMember = null;
            treeModeOption1.ExpandColumnDataMember = null;
            treeModeOption1.ParentDataMember = null;
            this.sbWorkPercent.TreeModeOption = treeModeOption1;
            this.sbWorkPercent.VisualStyleManager = null;
            this.sbWorkPercent.Selected += new CustomControls.SearchBox.OnSelected(this.sbWorkPercent_Selected);
            // 
            // sbDepreciationPeriod
            // 
            this.sbDepreciationPeriod.AllowChangeHeight = false;
            this.sbDepreciationPeriod.AllowOnlineSearch = true;
            this.sbDepreciationPeriod.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbDepreciationPeriod.BackColor = System.Drawing.Color.Transparent;
            this.sbDepreciationPeriod.ColorScheme = null;
            this.sbDepreciationPeriod.Desc1FieldName = null;
            this.sbDepreciationPeriod.Desc1Value = "";
            this.sbDepreciationPeriod.Desc1With = 108;
            this.sbDepreciationPeriod.Desc2FieldName = null;
            this.sbDepreciationPeriod.Desc2Value = "";
            this.sbDepreciationPeriod.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDepreciationPeriod.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDepreciationPeriod.GridShowMode = CustomControls.SearchBox.eGridShowMode.NumericChange;
            this.sbDepreciationPeriod.InfoColumnValue = null;
            this.sbDepreciationPeriod.KeyFieldName = null;
            this.sbDepreciationPeriod.KeyValue = null;
            this.sbDepreciationPeriod.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbDepreciationPeriod.LabelText = "مده استهلاک";
            this.sbDepreciationPeriod.LabelVisable = true;
            this.sbDepreciationPeriod.Location = new System.Drawing.Point(890, 170);
            this.sbDepreciationPeriod.MethodGetData = null;
            this.sbDepreciationPeriod.MultiSelect = false;
            this.sbDepreciationPeriod.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbDepreciationPeriod.Name = "sbDepreciationPeriod";
            this.sbDepreciationPeriod.NewRecordClass = null;
            this.sbDepreciationPeriod.ReadOnly = false;
            this.sbDepreciationPeriod.ReOpenDataTable = true;
            this.sbDepreciationPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDepreciationPeriod.SaveGridInfo = null;
            this.sbDepreciationPeriod.ShowDesc2 = false;
            this.sbDepreciationPeriod.ShowOpenFormButton = false;
            this.sbDepreciationPeriod.Size = new System.Drawing.Size(128, 21);
            this.sbDepreciationPeriod.SpecifySelectedRow = true;
            this.sbDepreciationPeriod.TabIndex = 6;
            this.sbDepreciationPeriod.Tag1 = null;
            this.sbDepreciationPeriod.TagSaveColumn = null;
            treeModeOption2.ChildDataMember = null;
            treeModeOption2.ExpandColumnDataMember = null;
            treeModeOption2.ParentDataMember = null;
            this.sbDepreciationPeriod.TreeModeOption = treeModeOption2;
            this.sbDepreciationPeriod.VisualStyleManager = null;
            // 
            // sbOrgUnit
            // 
            this.sbOrgUnit.AllowChangeHeight = false;
            this.sbOrgUnit.AllowOnlineSearch = true;
            this.sbOrgUnit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbOrgUnit.BackColor = System.Drawing.Color.Transparent;
            this.sbOrgUnit.ColorScheme = null;
            this.sbOrgUnit.Desc1FieldName = null;
            this.sbOrgUnit.Desc1Value = "";
            this.sbOrgUnit.Desc1With = 284;
            this.sbOrgUnit.Desc2FieldName = null;
            this.sbOrgUnit.Desc2Value = "";
            this.sbOrgUnit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbOrgUnit.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbOrgUnit.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextChange;
            this.sbOrgUnit.InfoColumnValue = null;
            this.sbOrgUnit.KeyFieldName = null;
            this.sbOrgUnit.KeyValue = null;
            this.sbOrgUnit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbOrgUnit.LabelText = "واحد سازمانی";
            this.sbOrgUnit.LabelVisable = true;
            this.sbOrgUnit.Location = new System.Drawing.Point(714, 98);
            this.sbOrgUnit.MethodGetData = null;
            this.sbOrgUnit.MultiSelect = false;
            this.sbOrgUnit.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbOrgUnit.Name = "sbOrgUnit";
            this.sbOrgUnit.NewRecordClass = null;
            this.sbOrgUnit.ReadOnly = false;
            this.sbOrgUnit.ReOpenDataTable = true;
            this.sbOrgUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbOrgUnit.SaveGridInfo = null;
            this.sbOrgUnit.ShowDesc2 = false;
            this.sbOrgUnit.ShowOpenFormButton = false;
            this.sbOrgUnit.Size = new System.Drawing.Size(304, 21);
            this.sbOrgUnit.SpecifySelectedRow = true;
            this.sbOrgUnit.TabIndex = 5;
            this.sbOrgUnit.Tag1 = null;
            this.sbOrgUnit.TagSaveColumn = null;
            treeModeOption3.ChildDataMember = null;
            treeModeOption3.ExpandColumnDataMember = null;
            treeModeOption3.ParentDataMember = null;
            this.sbOrgUnit.TreeModeOption = treeModeOption3;
            this.sbOrgUnit.VisualStyleManager = null;
            // 
            // sbAssetCat
            // 
            this.sbAssetCat.AllowChangeHeight = false;
            this.sbAssetCat.AllowOnlineSearch = true;
            this.sbAssetCat.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbAssetCat.BackColor = System.Drawing.Color.Transparent;
            this.sbAssetCat.ColorScheme = null;
            this.sbAssetCat.Desc1FieldName = null;
            this.sbAssetCat.Desc1Value = "";
            this.sbAssetCat.Desc1With = 284;
            this.sbAssetCat.Desc2FieldName = null;
            this.sbAssetCat.Desc2Value = "";
            this.sbAssetCat.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAssetCat.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAssetCat.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextChange;
            this.sbAssetCat.InfoColumnValue = null;
            this.sbAssetCat.KeyFieldName = null;
            this.sbAssetCat.KeyValue = null;
            this.sbAssetCat.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbAssetCat.LabelText = "گروه دارایی";
            this.sbAssetCat.LabelVisable = true;
            this.sbAssetCat.Location = new System.Drawing.Point(714, 74);
            this.sbAssetCat.MethodGetData = null;
            this.sbAssetCat.MultiSelect = false;
            this.sbAssetCat.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbAssetCat.Name = "sbAssetCat";
            this.sbAssetCat.NewRecordClass = null;
            this.sbAssetCat.ReadOnly = false;
            this.sbAssetCat.ReOpenDataTable = false;
            this.sbAssetCat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbAssetCat.SaveGridInfo = null;
            this.sbAssetCat.ShowDesc2 = false;
            this.sbAssetCat.ShowOpenFormButton = false;
            this.sbAssetCat.Size = new System.Drawing.Size(304, 21);
            this.sbAssetCat.SpecifySelectedRow = true;
            this.sbAssetCat.TabIndex = 4;
            this.sbAssetCat.Tag1 = null;
            this.sbAssetCat.TagSaveColumn = null;
            treeModeOption4.ChildDataMember = null;
            treeModeOption4.ExpandColumnDataMember = null;
            treeModeOption4.ParentDataMember = null;
            this.sbAssetCat.TreeModeOption = treeModeOption4;
            this.sbAssetCat.VisualStyleManager = null;
            this.sbAssetCat.Selected += new CustomControls.SearchBox.OnSelected(this.sbAssetCat_Selected);
            // 
            // sbComputeMethod
            // 
            this.sbComputeMethod.AllowChangeHeight = false;
            this.sbComputeMethod.AllowOnlineSearch = true;
            this.sbComputeMethod.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbComputeMethod.BackColor = System.Drawing.Color.Transparent;
            this.sbComputeMethod.ColorScheme = null;
            this.sbComputeMethod.Desc1FieldName = null;
            this.sbComputeMethod.Desc1Value = "";
            this.sbComputeMethod.Desc1With = 80;
            this.sbComputeMethod.Desc2FieldName = null;
            this.sbComputeMethod.Desc2Value = "";
            this.sbComputeMethod.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbComputeMethod.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbComputeMethod.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextChange;
            this.sbComputeMethod.InfoColumnValue = null;
            this.sbComputeMethod.KeyFieldName = null;
            this.sbComputeMethod.KeyValue = null;
            this.sbComputeMethod.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbComputeMethod.LabelText = "نوع روش محاسبه";
            this.sbComputeMethod.LabelVisable = true;
            this.sbComputeMethod.Location = new System.Drawing.Point(544, 123);
            this.sbComputeMethod.MethodGetData = null;
            this.sbComputeMethod.MultiSelect = false;
            this.sbComputeMethod.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbComputeMethod.Name = "sbComputeMethod";
            this.sbComputeMethod.NewRecordClass = null;
            this.sbComputeMethod.ReadOnly = false;
            this.sbComputeMethod.ReOpenDataTable = true;
            this.sbComputeMethod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbComputeMethod.SaveGridInfo = null;
            this.sbComputeMethod.ShowDesc2 = false;
            this.sbComputeMethod.ShowOpenFormButton = false;
            this.sbComputeMethod.Size = new System.Drawing.Size(100, 21);
            this.sbComputeMethod.SpecifySelectedRow = true;
            this.sbComputeMethod.TabIndex = 19;
            this.sbComputeMethod.Tag1 = null;
            this.sbComputeMethod.TagSaveColumn = null;
            treeModeOption5.ChildDataMember = null;
            treeModeOption5.ExpandColumnDataMember = null;
            treeModeOption5.ParentDataMember = null;
            this.sbComputeMethod.TreeModeOption = treeModeOption5;
            this.sbComputeMethod.VisualStyleManager = null;
            this.sbComputeMethod.Selected += new CustomControls.SearchBox.OnSelected(this.sbComputeMethod_Selected);
            // 
            // txtDepStartDate
            // 
            this.txtDepStartDate.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtDepStartDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowAllways;
            this.txtDepStartDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtDepStartDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtDepStartDate.FuncMiladyToShamsi = null;
            this.txtDepStartDate.FuncShamsiToMiladi = null;
            this.txtDepStartDate.GetDate = null;
            this.txtDepStartDate.GetTime = null;
            this.txtDepStartDate.HourLenght = 2;
            this.txtDepStartDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDepStartDate.LabelText = "تاریخ شروع محاسبه استهلاک";
            this.txtDepStartDate.LabelVisable = true;
            this.txtDepStartDate.LinkMaskEdit = null;
            this.txtDepStartDate.Location = new System.Drawing.Point(352, 74);
            this.txtDepStartDate.Mask = "0/0/0";
            this.txtDepStartDate.Name = "txtDepStartDate";
            this.txtDepStartDate.ShowMonthButton = false;
            this.txtDepStartDate.Size = new System.Drawing.Size(90, 21);
            this.txtDepStartDate.TabIndex = 18;
            this.txtDepStartDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtDepStartDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtReceiptDate
            // 
            this.txtReceiptDate.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtReceiptDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowAllways;
            this.txtReceiptDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtReceiptDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtReceiptDate.FuncMiladyToShamsi = null;
            this.txtReceiptDate.FuncShamsiToMiladi = null;
            this.txtReceiptDate.GetDate = null;
            this.txtReceiptDate.GetTime = null;
            this.txtReceiptDate.HourLenght = 2;
            this.txtReceiptDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReceiptDate.LabelText = "تاریخ واریز فیش";
            this.txtReceiptDate.LabelVisable = true;
            this.txtReceiptDate.LinkMaskEdit = null;
            this.txtReceiptDate.Location = new System.Drawing.Point(352, 2);
            this.txtReceiptDate.Mask = "0/0/0";
            this.txtReceiptDate.Name = "txtReceiptDate";
            this.txtReceiptDate.ShowMonthButton = false;
            this.txtReceiptDate.Size = new System.Drawing.Size(90, 21);
            this.txtReceiptDate.TabIndex = 15;
            this.txtReceiptDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtReceiptDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // sbDepreciationToDate
            // 
            this.sbDepreciationToDate.AllowChangeHeight = false;
            this.sbDepreciationToDate.AllowOnlineSearch = true;
            this.sbDepreciationToDate.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbDepreciationToDate.BackColor = System.Drawing.Color.Transparent;
            this.sbDepreciationToDate.ColorScheme = null;
            this.sbDepreciationToDate.Desc1FieldName = null;
            this.sbDepreciationToDate.Desc1Value = "";
            this.sbDepreciationToDate.Desc1With = 80;
            this.sbDepreciationToDate.Desc2FieldName = null;
            this.sbDepreciationToDate.Desc2Value = "";
            this.sbDepreciationToDate.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDepreciationToDate.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDepreciationToDate.GridShowMode = CustomControls.SearchBox.eGridShowMode.NumericChange;
            this.sbDepreciationToDate.InfoColumnValue = null;
            this.sbDepreciationToDate.KeyFieldName = null;
            this.sbDepreciationToDate.KeyValue = null;
            this.sbDepreciationToDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbDepreciationToDate.LabelText = "استهلاک تا تاریخ";
            this.sbDepreciationToDate.LabelVisable = true;
            this.sbDepreciationToDate.Location = new System.Drawing.Point(714, 122);
            this.sbDepreciationToDate.MethodGetData = null;
            this.sbDepreciationToDate.MultiSelect = false;
            this.sbDepreciationToDate.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbDepreciationToDate.Name = "sbDepreciationToDate";
            this.sbDepreciationToDate.NewRecordClass = null;
            this.sbDepreciationToDate.ReadOnly = false;
            this.sbDepreciationToDate.ReOpenDataTable = true;
            this.sbDepreciationToDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDepreciationToDate.SaveGridInfo = null;
            this.sbDepreciationToDate.ShowDesc2 = true;
            this.sbDepreciationToDate.ShowOpenFormButton = false;
            this.sbDepreciationToDate.Size = new System.Drawing.Size(304, 21);
            this.sbDepreciationToDate.SpecifySelectedRow = true;
            this.sbDepreciationToDate.TabIndex = 14;
            this.sbDepreciationToDate.Tag1 = null;
            this.sbDepreciationToDate.TagSaveColumn = null;
            treeModeOption6.ChildDataMember = null;
            treeModeOption6.ExpandColumnDataMember = null;
            treeModeOption6.ParentDataMember = null;
            this.sbDepreciationToDate.TreeModeOption = treeModeOption6;
            this.sbDepreciationToDate.VisualStyleManager = null;
            this.sbDepreciationToDate.Selected += new CustomControls.SearchBox.OnSelected(this.sbDepreciationToDate_Selected);
            // 
            // sbPurchaseFiscalYear
            // 
            this.sbPurchaseFiscalYear.AllowChangeHeight = false;
            this.sbPurchaseFiscalYear.AllowOnlineSearch = true;
            this.sbPurchaseFiscalYear.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbPurchaseFiscalYear.BackColor = System.Drawing.Color.Transparent;
            this.sbPurchaseFiscalYear.ColorScheme = null;
            this.sbPurchaseFiscalYear.Desc1FieldName = null;
            this.sbPurchaseFiscalYear.Desc1Value = "";
            this.sbPurchaseFiscalYear.Desc1With = 108;
            this.sbPurchaseFiscalYear.Desc2FieldName = null;
            this.sbPurchaseFiscalYear.Desc2Value = "";
            this.sbPurchaseFiscalYear.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPurchaseFiscalYear.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPurchaseFiscalYear.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextChange;
            this.sbPurchaseFiscalYear.InfoColumnValue = null;
            this.sbPurchaseFiscalYear.KeyFieldName = null;
            this.sbPurchaseFiscalYear.KeyValue = null;
            this.sbPurchaseFiscalYear.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPurchaseFiscalYear.LabelText = "سال مالی خرید";
            this.sbPurchaseFiscalYear.LabelVisable = true;
            this.sbPurchaseFiscalYear.Location = new System.Drawing.Point(890, 146);
            this.sbPurchaseFiscalYear.MethodGetData = null;
            this.sbPurchaseFiscalYear.MultiSelect = false;
            this.sbPurchaseFiscalYear.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbPurchaseFiscalYear.Name = "sbPurchaseFiscalYear";
            this.sbPurchaseFiscalYear.NewRecordClass = null;
            this.sbPurchaseFiscalYear.ReadOnly = false;
            this.sbPurchaseFiscalYear.ReOpenDataTable = true;
            this.sbPurchaseFiscalYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPurchaseFiscalYear.SaveGridInfo = null;
            this.sbPurchaseFiscalYear.ShowDesc2 = false;
            this.sbPurchaseFiscalYear.ShowOpenFormButton = false;
            this.sbPurchaseFiscalYear.Size = new System.Drawing.Size(128, 21);
            this.sbPurchaseFiscalYear.SpecifySelectedRow = true;
            this.sbPurchaseFiscalYear.TabIndex = 20;
            this.sbPurchaseFiscalYear.Tag1 = null;
            this.sbPurchaseFiscalYear.TagSaveColumn = null;
            treeModeOption7.ChildDataMember = null;
            treeModeOption7.ExpandColumnDataMember = null;
            treeModeOption7.ParentDataMember = null;
            this.sbPurchaseFiscalYear.TreeModeOption = treeModeOption7;
            this.sbPurchaseFiscalYear.VisualStyleManager = null;
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.AllowNegative = false;
            this.txtVoucherNumber.AllowNewline = true;
            this.txtVoucherNumber.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtVoucherNumber.CanShowBigTextEdit = true;
            this.txtVoucherNumber.CanShowCalculate = false;
            this.txtVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.TextValue;
            this.txtVoucherNumber.FloatCount = 4;
            this.txtVoucherNumber.Formul = "";
            this.txtVoucherNumber.IsCurency = false;
            this.txtVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVoucherNumber.LabelText = "شماره بارنامه";
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(544, 2);
            this.txtVoucherNumber.Name = "txtVoucherNumber";
            this.txtVoucherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherNumber.Size = new System.Drawing.Size(100, 21);
            this.txtVoucherNumber.TabIndex = 9;
            this.txtVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtVoucherNumber.Value = "";
            // 
            // sbLoadType
            // 
            this.sbLoadType.AllowChangeHeight = false;
            this.sbLoadType.AllowOnlineSearch = true;
            this.sbLoadType.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbLoadType.BackColor = System.Drawing.Color.Transparent;
            this.sbLoadType.ColorScheme = null;
            this.sbLoadType.Desc1FieldName = null;
            this.sbLoadType.Desc1Value = "";
            this.sbLoadType.Desc1With = 0;
            this.sbLoadType.Desc2FieldName = null;
            this.sbLoadType.Desc2Value = "";
            this.sbLoadType.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbLoadType.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbLoadType.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextChange;
            this.sbLoadType.InfoColumnValue = null;
            this.sbLoadType.KeyFieldName = null;
            this.sbLoadType.KeyValue = null;
            this.sbLoadType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbLoadType.LabelText = "نوع بارگذاری(Min/Max)";
            this.sbLoadType.LabelVisable = false;
            this.sbLoadType.Location = new System.Drawing.Point(528, 2);
            this.sbLoadType.MethodGetData = null;
            this.sbLoadType.MultiSelect = false;
            this.sbLoadType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbLoadType.Name = "sbLoadType";
            this.sbLoadType.NewRecordClass = null;
            this.sbLoadType.ReadOnly = false;
            this.sbLoadType.ReOpenDataTable = false;
            this.sbLoadType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbLoadType.SaveGridInfo = null;
            this.sbLoadType.ShowDesc2 = false;
            this.sbLoadType.ShowOpenFormButton = false;
            this.sbLoadType.Size = new System.Drawing.Size(10, 21);
            this.sbLoadType.SpecifySelectedRow = true;
            this.sbLoadType.TabIndex = 30;
            this.sbLoadType.Tag1 = null;
            this.sbLoadType.TagSaveColumn = null;
            treeModeOption8.ChildDataMember = null;
            treeModeOption8.ExpandColumnDataMember = null;
            treeModeOption8.ParentDataMember = null;
            this.sbLoadType.TreeModeOption = treeModeOption8;
            this.sbLoadType.Visible = false;
            this.sbLoadType.VisualStyleManager = null;
            // 
            // txtDepositAmount
            // 
            this.txtDepositAmount.AllowNegative = false;
            this.txtDepositAmount.AllowNewline = true;
            this.txtDepositAmount.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtDepositAmount.CanShowBigTextEdit = true;
            this.txtDepositAmount.CanShowCalculate = false;
            this.txtDepositAmount.DesignMode = CustomControls.Common.eDesignMode.TextValue;
            this.txtDepositAmount.FloatCount = 4;
            this.txtDepositAmount.Formul = "";
            this.txtDepositAmount.IsCurency = false;
            this.txtDepositAmount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDepositAmount.LabelText = "مبلغ واریزی";
            this.txtDepositAmount.LabelVisable = true;
            this.txtDepositAmount.Location = new System.Drawing.Point(544, 74);
            this.txtDepositAmount.Name = "txtDepositAmount";
            this.txtDepositAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDepositAmount.Size = new System.Drawing.Size(100, 21);
            this.txtDepositAmount.TabIndex = 13;
            this.txtDepositAmount.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtDepositAmount.Value = "";
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.AllowNegative = false;
            this.txtPurchasePrice.AllowNewline = true;
            this.txtPurchasePrice.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtPurchasePrice.CanShowBigTextEdit = true;
            this.txtPurchasePrice.CanShowCalculate = false;
            this.txtPurchasePrice.DesignMode = CustomControls.Common.eDesignMode.TextValue;
            this.txtPurchasePrice.FloatCount = 4;
            this.txtPurchasePrice.Formul = "";
            this.txtPurchasePrice.IsCurency = true;
            this.txtPurchasePrice.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPurchasePrice.LabelText = "قیمت خرید";
            this.txtPurchasePrice.LabelVisable = true;
            this.txtPurchasePrice.Location = new System.Drawing.Point(352, 50);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPurchasePrice.Size = new System.Drawing.Size(90, 21);
            this.txtPurchasePrice.TabIndex = 17;
            this.txtPurchasePrice.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtPurchasePrice.Value = "";
            // 
            // txtVoucherDate
            // 
            this.txtVoucherDate.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtVoucherDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowAllways;
            this.txtVoucherDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtVoucherDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtVoucherDate.FuncMiladyToShamsi = null;
            this.txtVoucherDate.FuncShamsiToMiladi = null;
            this.txtVoucherDate.GetDate = null;
            this.txtVoucherDate.GetTime = null;
            this.txtVoucherDate.HourLenght = 2;
            this.txtVoucherDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVoucherDate.LabelText = "تاریخ سند";
            this.txtVoucherDate.LabelVisable = true;
            this.txtVoucherDate.LinkMaskEdit = null;
            this.txtVoucherDate.Location = new System.Drawing.Point(352, 26);
            this.txtVoucherDate.Mask = "0/0/0";
            this.txtVoucherDate.Name = "txtVoucherDate";
            this.txtVoucherDate.ShowMonthButton = false;
            this.txtVoucherDate.Size = new System.Drawing.Size(90, 21);
            this.txtVoucherDate.TabIndex = 16;
            this.txtVoucherDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtVoucherDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtQuantity
            // 
            this.txtQuantity.AllowNegative = false;
            this.txtQuantity.AllowNewline = true;
            this.txtQuantity.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtQuantity.CanShowBigTextEdit = true;
            this.txtQuantity.CanShowCalculate = false;
            this.txtQuantity.DesignMode = CustomControls.Common.eDesignMode.TextValue;
            this.txtQuantity.FloatCount = 4;
            this.txtQuantity.Formul = "";
            this.txtQuantity.IsCurency = false;
            this.txtQuantity.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtQuantity.LabelText = "تعداد /وزن خالص";
            this.txtQuantity.LabelVisable = true;
            this.txtQuantity.Location = new System.Drawing.Point(544, 26);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.ReadOnly = true;
            this.txtQuantity.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQuantity.Size = new System.Drawing.Size(100, 21);
            this.txtQuantity.TabIndex = 10;
            this.txtQuantity.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtQuantity.Value = "";
            this.txtQuantity.Enter += new System.EventHandler(this.txtQuantity_Enter);
            // 
            // txtAccountingName
            // 
            this.txtAccountingName.AllowNegative = false;
            this.txtAccountingName.AllowNewline = true;
            this.txtAccountingName.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.txtAccountingName.CanShowBigTextEdit = true;
            this.txtAccountingName.CanShowCalculate = false;
            this.txtAccountingName.DesignMode = CustomControls.Common.eDesignMode.TextValue;
            this.txtAccountingName.FloatCount = 4;
            this.txtAccountingName.Formul = "";
            this.txtAccountingName.IsCurency = false;
            this.txtAccountingName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtAccountingName.LabelText = "نام و کد حسابداری دارایی";
            this.txtAccountingName.LabelVisable = true;
            this.txtAccountingName.Location = new System.Drawing.Point(6, 170);
            this.txtAccountingName.Name = "txtAccountingName";
            this.txtAccountingName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccountingName.Size = new System.Drawing.Size(436, 21);
            this.txtAccountingName.TabIndex = 21;
            this.txtAccountingName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtAccountingName.Value = "";
            // 
            // lblToHour1
            // 
            this.lblToHour1.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lblToHour1.AutoSize = true;
            this.lblToHour1.BackColor = System.Drawing.Color.Transparent;
            this.lblToHour1.Location = new System.Drawing.Point(347, 126);
            this.lblToHour1.Name = "lblToHour1";
            this.lblToHour1.Size = new System.Drawing.Size(38, 13);
            this.lblToHour1.TabIndex = 34;
            this.lblToHour1.Text = "تا ساعت:";
            // 
            // lblToHour2
            // 
            this.lblToHour2.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lblToHour2.AutoSize = true;
            this.lblToHour2.BackColor = System.Drawing.Color.Transparent;
            this.lblToHour2.Location = new System.Drawing.Point(347, 149);
            this.lblToHour2.Name = "lblToHour2";
            this.lblToHour2.Size = new System.Drawing.Size(38, 13);
            this.lblToHour2.TabIndex = 35;
            this.lblToHour2.Text = "تا ساعت:";
            // 
            // txtWorked
            // 
            this.txtWorked.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtWorked.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowAllways;
            this.txtWorked.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtWorked.FuncMiladyToShamsi = null;
            this.txtWorked.FuncShamsiToMiladi = null;
            this.txtWorked.GetDate = null;
            this.txtWorked.GetTime = null;
            this.txtWorked.HourLenght = 4;
            this.txtWorked.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtWorked.LabelText = "کارکرد";
            this.txtWorked.LabelVisable = true;
            this.txtWorked.LinkMaskEdit = null;
            this.txtWorked.Location = new System.Drawing.Point(386, 146);
            this.txtWorked.Mask = "00:00";
            this.txtWorked.Name = "txtWorked";
            this.txtWorked.ShowMonthButton = false;
            this.txtWorked.Size = new System.Drawing.Size(56, 21);
            this.txtWorked.TabIndex = 40;
            this.txtWorked.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            this.txtWorked.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtHelpFullOld
            // 
            this.txtHelpFullOld.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtHelpFullOld.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowAllways;
            this.txtHelpFullOld.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtHelpFullOld.FuncMiladyToShamsi = null;
            this.txtHelpFullOld.FuncShamsiToMiladi = null;
            this.txtHelpFullOld.GetDate = null;
            this.txtHelpFullOld.GetTime = null;
            this.txtHelpFullOld.HourLenght = 4;
            this.txtHelpFullOld.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtHelpFullOld.LabelText = "کمک کار دوم";
            this.txtHelpFullOld.LabelVisable = true;
            this.txtHelpFullOld.LinkMaskEdit = null;
            this.txtHelpFullOld.Location = new System.Drawing.Point(386, 122);
            this.txtHelpFullOld.Mask = "00:00";
            this.txtHelpFullOld.Name = "txtHelpFullOld";
            this.txtHelpFullOld.ShowMonthButton = false;
            this.txtHelpFullOld.Size = new System.Drawing.Size(56, 21);
            this.txtHelpFullOld.TabIndex = 41;
            this.txtHelpFullOld.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            this.txtHelpFullOld.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // GridPropertyInfo
            // 
            this.GridPropertyInfo.AllowChangeData = true;
            this.GridPropertyInfo.AllowNewRecord = false;
            this.GridPropertyInfo.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.GridPropertyInfo.DoNotAddAnyRow = false;
            this.GridPropertyInfo.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridPropertyInfo.FuncMiladyToShamsi = null;
            this.GridPropertyInfo.FuncShamsiToMiladi = null;
            this.GridPropertyInfo.GetDate = null;
            this.GridPropertyInfo.GetTime = null;
            this.GridPropertyInfo.Location = new System.Drawing.Point(-10, 3);
            this.GridPropertyInfo.MenuStringGrid = null;
            this.GridPropertyInfo.Name = "GridPropertyInfo";
            this.GridPropertyInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridPropertyInfo.ShowOkButton = false;
            this.GridPropertyInfo.ShowToolBar = false;
            this.GridPropertyInfo.ShowViewButton = false;
            this.GridPropertyInfo.Size = new System.Drawing.Size(359, 164);
            this.GridPropertyInfo.TabIndex = 42;
            this.GridPropertyInfo.VisableSelector = false;
            this.GridPropertyInfo.RowChanged += new System.EventHandler(this.SetSelectedCellGeridProperty);
            this.GridPropertyInfo.CellButtonClick += new CustomControls.StringGrid.OnCellButtonClick(this.SetGridPropertyNewRow);
            // 
            // txtMotorLandingerHelpFull
            // 
            this.txtMotorLandingerHelpFull.AllowNegative = false;
            this.txtMotorLandingerHelpFull.AllowNewline = true;
            this.txtMotorLandingerHelpFull.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtMotorLandingerHelpFull.CanShowBigTextEdit = true;
            this.txtMotorLandingerHelpFull.CanShowCalculate = false;
            this.txtMotorLandingerHelpFull.DesignMode = CustomControls.Common.eDesignMode.TextValue;
            this.txtMotorLandingerHelpFull.FloatCount = 4;
            this.txtMotorLandingerHelpFull.Formul = "";
            this.txtMotorLandingerHelpFull.IsCurency = false;
            this.txtMotorLandingerHelpFull.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtMotorLandingerHelpFull.LabelText = "کمک کار اول";
            this.txtMotorLandingerHelpFull.LabelVisable = true;
            this.txtMotorLandingerHelpFull.Location = new System.Drawing.Point(386, 122);
            this.txtMotorLandingerHelpFull.Name = "txtMotorLandingerHelpFull";
            this.txtMotorLandingerHelpFull.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMotorLandingerHelpFull.Size = new System.Drawing.Size(56, 21);
            this.txtMotorLandingerHelpFull.TabIndex = 23;
            this.txtMotorLandingerHelpFull.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtMotorLandingerHelpFull.Value = "";
            this.txtMotorLandingerHelpFull.Visible = false;
            // 
            // txtMotorLandingerWorked
            // 
            this.txtMotorLandingerWorked.AllowNegative = false;
            this.txtMotorLandingerWorked.AllowNewline = true;
            this.txtMotorLandingerWorked.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtMotorLandingerWorked.CanShowBigTextEdit = true;
            this.txtMotorLandingerWorked.CanShowCalculate = false;
            this.txtMotorLandingerWorked.DesignMode = CustomControls.Common.eDesignMode.TextValue;
            this.txtMotorLandingerWorked.FloatCount = 4;
            this.txtMotorLandingerWorked.Formul = "";
            this.txtMotorLandingerWorked.IsCurency = false;
            this.txtMotorLandingerWorked.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtMotorLandingerWorked.LabelText = "کارکردها";
            this.txtMotorLandingerWorked.LabelVisable = true;
            this.txtMotorLandingerWorked.Location = new System.Drawing.Point(386, 146);
            this.txtMotorLandingerWorked.Name = "txtMotorLandingerWorked";
            this.txtMotorLandingerWorked.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMotorLandingerWorked.Size = new System.Drawing.Size(56, 21);
            this.txtMotorLandingerWorked.TabIndex = 24;
            this.txtMotorLandingerWorked.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtMotorLandingerWorked.Value = "";
            this.txtMotorLandingerWorked.Visible = false;
            // 
            // sbLineSubscription
            // 
            this.sbLineSubscription.AllowChangeHeight = false;
            this.sbLineSubscription.AllowOnlineSearch = true;
            this.sbLineSubscription.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbLineSubscription.BackColor = System.Drawing.Color.Transparent;
            this.sbLineSubscription.ColorScheme = null;
            this.sbLineSubscription.Desc1FieldName = null;
            this.sbLineSubscription.Desc1Value = "";
            this.sbLineSubscription.Desc1With = 92;
            this.sbLineSubscription.Desc2FieldName = null;
            this.sbLineSubscription.Desc2Value = "";
            this.sbLineSubscription.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbLineSubscription.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbLineSubscription.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextChange;
            this.sbLineSubscription.InfoColumnValue = null;
            this.sbLineSubscription.KeyFieldName = null;
            this.sbLineSubscription.KeyValue = null;
            this.sbLineSubscription.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbLineSubscription.LabelText = "شماره آبونمان خطی";
            this.sbLineSubscription.LabelVisable = true;
            this.sbLineSubscription.Location = new System.Drawing.Point(125, 3);
            this.sbLineSubscription.MethodGetData = null;
            this.sbLineSubscription.MultiSelect = false;
            this.sbLineSubscription.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbLineSubscription.Name = "sbLineSubscription";
            this.sbLineSubscription.NewRecordClass = null;
            this.sbLineSubscription.ReadOnly = false;
            this.sbLineSubscription.ReOpenDataTable = true;
            this.sbLineSubscription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbLineSubscription.SaveGridInfo = null;
            this.sbLineSubscription.ShowDesc2 = false;
            this.sbLineSubscription.ShowOpenFormButton = false;
            this.sbLineSubscription.Size = new System.Drawing.Size(112, 21);
            this.sbLineSubscription.SpecifySelectedRow = true;
            this.sbLineSubscription.TabIndex = 49;
            this.sbLineSubscription.Tag1 = null;
            this.sbLineSubscription.TagSaveColumn = null;
            treeModeOption9.ChildDataMember = null;
            treeModeOption9.ExpandColumnDataMember = null;
            treeModeOption9.ParentDataMember = null;
            this.sbLineSubscription.TreeModeOption = treeModeOption9;
            this.sbLineSubscription.Visible = false;
            this.sbLineSubscription.VisualStyleManager = null;
            this.sbLineSubscription.Selected += new CustomControls.SearchBox.OnSelected(this.sbLineSubscription_Selected);
            this.sbLineSubscription.Showing += new CustomControls.SearchBox.OnShowing(this.sbLineSubscription_Showing);
            // 
            // sbSubscription
            // 
            this.sbSubscription.AllowChangeHeight = false;
            this.sbSubscription.AllowOnlineSearch = true;
            this.sbSubscription.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbSubscription.BackColor = System.Drawing.Color.Transparent;
            this.sbSubscription.ColorScheme = null;
            this.sbSubscription.Desc1FieldName = null;
            this.sbSubscription.Desc1Value = "";
            this.sbSubscription.Desc1With = 108;
            this.sbSubscription.Desc2FieldName = null;
            this.sbSubscription.Desc2Value = "";
            this.sbSubscription.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSubscription.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSubscription.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextChange;
            this.sbSubscription.InfoColumnValue = null;
            this.sbSubscription.KeyFieldName = null;
            this.sbSubscription.KeyValue = null;
            this.sbSubscription.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSubscription.LabelText = "شماره آبونمان";
            this.sbSubscription.LabelVisable = true;
            this.sbSubscription.Location = new System.Drawing.Point(518, 146);
            this.sbSubscription.MethodGetData = null;
            this.sbSubscription.MultiSelect = false;
            this.sbSubscription.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbSubscription.Name = "sbSubscription";
            this.sbSubscription.NewRecordClass = null;
            this.sbSubscription.ReadOnly = false;
            this.sbSubscription.ReOpenDataTable = true;
            this.sbSubscription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSubscription.SaveGridInfo = null;
            this.sbSubscription.ShowDesc2 = false;
            this.sbSubscription.ShowOpenFormButton = false;
            this.sbSubscription.Size = new System.Drawing.Size(128, 21);
            this.sbSubscription.SpecifySelectedRow = true;
            this.sbSubscription.TabIndex = 8;
            this.sbSubscription.Tag1 = null;
            this.sbSubscription.TagSaveColumn = null;
            treeModeOption10.ChildDataMember = null;
            treeModeOption10.ExpandColumnDataMember = null;
            treeModeOption10.ParentDataMember = null;
            this.sbSubscription.TreeModeOption = treeModeOption10;
            this.sbSubscription.VisualStyleManager = null;
            // 
            // txtDepComputeDate
            // 
            this.txtDepComputeDate.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.txtDepComputeDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.ShowAllways;
            this.txtDepComputeDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtDepComputeDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtDepComputeDate.FuncMiladyToShamsi = null;
            this.txtDepComputeDate.FuncShamsiToMiladi = null;
            this.txtDepComputeDate.GetDate = null;
            this.txtDepComputeDate.GetTime = null;
            this.txtDepComputeDate.HourLenght = 2;
            this.txtDepComputeDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDepComputeDate.LabelText = "تاریخ قبلی محاسبه استهلاک";
            this.txtDepComputeDate.LabelVisable = true;
            this.txtDepComputeDate.LinkMaskEdit = null;
            this.txtDepComputeDate.Location = new System.Drawing.Point(352, 98);
            this.txtDepComputeDate.Mask = "0/0/0";
            this.txtDepComputeDate.Name = "txtDepComputeDate";
            this.txtDepComputeDate.ShowMonthButton = false;
            this.txtDepComputeDate.Size = new System.Drawing.Size(90, 21);
            this.txtDepComputeDate.TabIndex = 50;
            this.txtDepComputeDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtDepComputeDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // MainTab
            // 
            this.MainTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTab.FirstTabOffset = 3;
            this.MainTab.Location = new System.Drawing.Point(0, 0);
            this.MainTab.Name = "MainTab";
            this.MainTab.Size = new System.Drawing.Size(1093, 217);
            this.MainTab.TabIndex = 51;
            this.MainTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
                        this.tabMainInfo,
                        this.tabExtraInfo});
            this.MainTab.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2007;
            this.MainTab.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.RIBSTabs1_SelectionChanging);
            // 
            // tabMainInfo
            // 
            this.tabMainInfo.Controls.Add(this.sbPurchaseType);
            this.tabMainInfo.Controls.Add(this.sbSystemAssetRegister);
            this.tabMainInfo.Controls.Add(this.txtDepComputeDate);
            this.tabMainInfo.Controls.Add(this.GridPropertyInfo);
            this.tabMainInfo.Controls.Add(this.sbLineSubscription);
            this.tabMainInfo.Controls.Add(this.sbSubscription);
            this.tabMainInfo.Controls.Add(this.txtHelpFullOld);
            this.tabMainInfo.Controls.Add(this.txtWorked);
            this.tabMainInfo.Controls.Add(this.txtVoucherNumber);
            this.tabMainInfo.Controls.Add(this.txtMotorLandingerWorked);
            this.tabMainInfo.Controls.Add(this.sbLoadType);
            this.tabMainInfo.Controls.Add(this.txtMotorLandingerHelpFull);
            this.tabMainInfo.Controls.Add(this.txtReceiptNumber);
            this.tabMainInfo.Controls.Add(this.txtLastAssetCode);
            this.tabMainInfo.Controls.Add(this.txtAccountingName);
            this.tabMainInfo.Controls.Add(this.txtQuantity);
            this.tabMainInfo.Controls.Add(this.txtAssetCode);
            this.tabMainInfo.Controls.Add(this.txtVoucherDate);
            this.tabMainInfo.Controls.Add(this.txtNameLatin);
            this.tabMainInfo.Controls.Add(this.txtPurchasePrice);
            this.tabMainInfo.Controls.Add(this.txtDepositAmount);
            this.tabMainInfo.Controls.Add(this.txtTotalPrice);
            this.tabMainInfo.Controls.Add(this.sbPurchaseFiscalYear);
            this.tabMainInfo.Controls.Add(this.txtDepreciationCount);
            this.tabMainInfo.Controls.Add(this.sbDepreciationToDate);
            this.tabMainInfo.Controls.Add(this.txtReceiptDate);
            this.tabMainInfo.Controls.Add(this.sbWorkPercent);
            this.tabMainInfo.Controls.Add(this.txtDepStartDate);
            this.tabMainInfo.Controls.Add(this.sbComputeMethod);
            this.tabMainInfo.Controls.Add(this.sbDepreciationPeriod);
            this.tabMainInfo.Controls.Add(this.sbAssetCat);
            this.tabMainInfo.Controls.Add(this.sbOrgUnit);
            this.tabMainInfo.Controls.Add(this.lblToHour1);
            this.tabMainInfo.Controls.Add(this.lblToHour2);
            this.tabMainInfo.Location = new System.Drawing.Point(1, 21);
            this.tabMainInfo.Name = "tabMainInfo";
            this.tabMainInfo.Size = new System.Drawing.Size(1091, 195);
            this.tabMainInfo.TabStop = true;
            this.tabMainInfo.Text = "اطلاعات اصلی";
            // 
            // sbPurchaseType
            // 
            this.sbPurchaseType.AllowChangeHeight = false;
            this.sbPurchaseType.AllowOnlineSearch = true;
            this.sbPurchaseType.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbPurchaseType.BackColor = System.Drawing.Color.Transparent;
            this.sbPurchaseType.ColorScheme = null;
            this.sbPurchaseType.Desc1FieldName = null;
            this.sbPurchaseType.Desc1Value = "";
            this.sbPurchaseType.Desc1With = 101;
            this.sbPurchaseType.Desc2FieldName = null;
            this.sbPurchaseType.Desc2Value = "";
            this.sbPurchaseType.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPurchaseType.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPurchaseType.GridShowMode = CustomControls.SearchBox.eGridShowMode.NumericChange;
            this.sbPurchaseType.InfoColumnValue = null;
            this.sbPurchaseType.KeyFieldName = null;
            this.sbPurchaseType.KeyValue = null;
            this.sbPurchaseType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPurchaseType.LabelText = "نوع خرید";
            this.sbPurchaseType.LabelVisable = true;
            this.sbPurchaseType.Location = new System.Drawing.Point(714, 146);
            this.sbPurchaseType.MethodGetData = null;
            this.sbPurchaseType.MultiSelect = false;
            this.sbPurchaseType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbPurchaseType.Name = "sbPurchaseType";
            this.sbPurchaseType.NewRecordClass = null;
            this.sbPurchaseType.ReadOnly = false;
            this.sbPurchaseType.ReOpenDataTable = true;
            this.sbPurchaseType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPurchaseType.SaveGridInfo = null;
            this.sbPurchaseType.ShowDesc2 = false;
            this.sbPurchaseType.ShowOpenFormButton = false;
            this.sbPurchaseType.Size = new System.Drawing.Size(121, 21);
            this.sbPurchaseType.SpecifySelectedRow = true;
            this.sbPurchaseType.TabIndex = 52;
            this.sbPurchaseType.Tag1 = null;
            this.sbPurchaseType.TagSaveColumn = null;
            treeModeOption11.ChildDataMember = null;
            treeModeOption11.ExpandColumnDataMember = null;
            treeModeOption11.ParentDataMember = null;
            this.sbPurchaseType.TreeModeOption = treeModeOption11;
            this.sbPurchaseType.VisualStyleManager = null;
            this.sbPurchaseType.Selected += new CustomControls.SearchBox.OnSelected(this.sbPurchaseType_Selected);
            // 
            // sbSystemAssetRegister
            // 
            this.sbSystemAssetRegister.AllowChangeHeight = false;
            this.sbSystemAssetRegister.AllowOnlineSearch = true;
            this.sbSystemAssetRegister.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbSystemAssetRegister.BackColor = System.Drawing.Color.Transparent;
            this.sbSystemAssetRegister.ColorScheme = null;
            this.sbSystemAssetRegister.Desc1FieldName = null;
            this.sbSystemAssetRegister.Desc1Value = "";
            this.sbSystemAssetRegister.Desc1With = 101;
            this.sbSystemAssetRegister.Desc2FieldName = null;
            this.sbSystemAssetRegister.Desc2Value = "";
            this.sbSystemAssetRegister.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSystemAssetRegister.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSystemAssetRegister.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextChange;
            this.sbSystemAssetRegister.InfoColumnValue = null;
            this.sbSystemAssetRegister.KeyFieldName = null;
            this.sbSystemAssetRegister.KeyValue = null;
            this.sbSystemAssetRegister.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSystemAssetRegister.LabelText = "ثبت داراِی سیستمی";
            this.sbSystemAssetRegister.LabelVisable = true;
            this.sbSystemAssetRegister.Location = new System.Drawing.Point(714, 170);
            this.sbSystemAssetRegister.MethodGetData = null;
            this.sbSystemAssetRegister.MultiSelect = false;
            this.sbSystemAssetRegister.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbSystemAssetRegister.Name = "sbSystemAssetRegister";
            this.sbSystemAssetRegister.NewRecordClass = null;
            this.sbSystemAssetRegister.ReadOnly = false;
            this.sbSystemAssetRegister.ReOpenDataTable = true;
            this.sbSystemAssetRegister.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSystemAssetRegister.SaveGridInfo = null;
            this.sbSystemAssetRegister.ShowDesc2 = false;
            this.sbSystemAssetRegister.ShowOpenFormButton = false;
            this.sbSystemAssetRegister.Size = new System.Drawing.Size(121, 21);
            this.sbSystemAssetRegister.SpecifySelectedRow = true;
            this.sbSystemAssetRegister.TabIndex = 51;
            this.sbSystemAssetRegister.Tag1 = null;
            this.sbSystemAssetRegister.TagSaveColumn = null;
            treeModeOption12.ChildDataMember = null;
            treeModeOption12.ExpandColumnDataMember = null;
            treeModeOption12.ParentDataMember = null;
            this.sbSystemAssetRegister.TreeModeOption = treeModeOption12;
            this.sbSystemAssetRegister.VisualStyleManager = null;
            // 
            // tabExtraInfo
            // 
            this.tabExtraInfo.Controls.Add(this.sbAssetGroup);
            this.tabExtraInfo.Controls.Add(this.sbManagement);
            this.tabExtraInfo.Controls.Add(this.sbExtraOrgUnit);
            this.tabExtraInfo.Controls.Add(this.sbReceiverPerson);
            this.tabExtraInfo.Location = new System.Drawing.Point(1, 21);
            this.tabExtraInfo.Name = "tabExtraInfo";
            this.tabExtraInfo.Size = new System.Drawing.Size(995, 195);
            this.tabExtraInfo.TabStop = true;
            this.tabExtraInfo.Text = "اطلاعات تکمیلی";
            // 
            // sbAssetGroup
            // 
            this.sbAssetGroup.AllowChangeHeight = false;
            this.sbAssetGroup.AllowOnlineSearch = true;
            this.sbAssetGroup.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbAssetGroup.BackColor = System.Drawing.Color.Transparent;
            this.sbAssetGroup.ColorScheme = null;
            this.sbAssetGroup.Desc1FieldName = null;
            this.sbAssetGroup.Desc1Value = "";
            this.sbAssetGroup.Desc1With = 323;
            this.sbAssetGroup.Desc2FieldName = null;
            this.sbAssetGroup.Desc2Value = "";
            this.sbAssetGroup.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAssetGroup.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAssetGroup.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextChange;
            this.sbAssetGroup.InfoColumnValue = null;
            this.sbAssetGroup.KeyFieldName = null;
            this.sbAssetGroup.KeyValue = null;
            this.sbAssetGroup.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbAssetGroup.LabelText = "گروه دارایی :";
            this.sbAssetGroup.LabelVisable = true;
            this.sbAssetGroup.Location = new System.Drawing.Point(561, 96);
            this.sbAssetGroup.MethodGetData = null;
            this.sbAssetGroup.MultiSelect = false;
            this.sbAssetGroup.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbAssetGroup.Name = "sbAssetGroup";
            this.sbAssetGroup.NewRecordClass = null;
            this.sbAssetGroup.ReadOnly = false;
            this.sbAssetGroup.ReOpenDataTable = true;
            this.sbAssetGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbAssetGroup.SaveGridInfo = null;
            this.sbAssetGroup.ShowDesc2 = false;
            this.sbAssetGroup.ShowOpenFormButton = false;
            this.sbAssetGroup.Size = new System.Drawing.Size(343, 21);
            this.sbAssetGroup.SpecifySelectedRow = true;
            this.sbAssetGroup.TabIndex = 12;
            this.sbAssetGroup.Tag1 = null;
            this.sbAssetGroup.TagSaveColumn = null;
            treeModeOption13.ChildDataMember = null;
            treeModeOption13.ExpandColumnDataMember = null;
            treeModeOption13.ParentDataMember = null;
            this.sbAssetGroup.TreeModeOption = treeModeOption13;
            this.sbAssetGroup.VisualStyleManager = null;
            // 
            // sbManagement
            // 
            this.sbManagement.AllowChangeHeight = false;
            this.sbManagement.AllowOnlineSearch = true;
            this.sbManagement.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbManagement.BackColor = System.Drawing.Color.Transparent;
            this.sbManagement.ColorScheme = null;
            this.sbManagement.Desc1FieldName = null;
            this.sbManagement.Desc1Value = "";
            this.sbManagement.Desc1With = 323;
            this.sbManagement.Desc2FieldName = null;
            this.sbManagement.Desc2Value = "";
            this.sbManagement.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbManagement.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbManagement.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextChange;
            this.sbManagement.InfoColumnValue = null;
            this.sbManagement.KeyFieldName = null;
            this.sbManagement.KeyValue = null;
            this.sbManagement.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbManagement.LabelText = "مدیریت :";
            this.sbManagement.LabelVisable = true;
            this.sbManagement.Location = new System.Drawing.Point(561, 69);
            this.sbManagement.MethodGetData = null;
            this.sbManagement.MultiSelect = false;
            this.sbManagement.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbManagement.Name = "sbManagement";
            this.sbManagement.NewRecordClass = null;
            this.sbManagement.ReadOnly = false;
            this.sbManagement.ReOpenDataTable = true;
            this.sbManagement.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbManagement.SaveGridInfo = null;
            this.sbManagement.ShowDesc2 = false;
            this.sbManagement.ShowOpenFormButton = false;
            this.sbManagement.Size = new System.Drawing.Size(343, 21);
            this.sbManagement.SpecifySelectedRow = true;
            this.sbManagement.TabIndex = 11;
            this.sbManagement.Tag1 = null;
            this.sbManagement.TagSaveColumn = null;
            treeModeOption14.ChildDataMember = null;
            treeModeOption14.ExpandColumnDataMember = null;
            treeModeOption14.ParentDataMember = null;
            this.sbManagement.TreeModeOption = treeModeOption14;
            this.sbManagement.VisualStyleManager = null;
            // 
            // sbExtraOrgUnit
            // 
            this.sbExtraOrgUnit.AllowChangeHeight = false;
            this.sbExtraOrgUnit.AllowOnlineSearch = true;
            this.sbExtraOrgUnit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbExtraOrgUnit.BackColor = System.Drawing.Color.Transparent;
            this.sbExtraOrgUnit.ColorScheme = null;
            this.sbExtraOrgUnit.Desc1FieldName = null;
            this.sbExtraOrgUnit.Desc1Value = "";
            this.sbExtraOrgUnit.Desc1With = 323;
            this.sbExtraOrgUnit.Desc2FieldName = null;
            this.sbExtraOrgUnit.Desc2Value = "";
            this.sbExtraOrgUnit.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbExtraOrgUnit.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbExtraOrgUnit.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextChange;
            this.sbExtraOrgUnit.InfoColumnValue = null;
            this.sbExtraOrgUnit.KeyFieldName = null;
            this.sbExtraOrgUnit.KeyValue = null;
            this.sbExtraOrgUnit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbExtraOrgUnit.LabelText = "واحد سازمانی :";
            this.sbExtraOrgUnit.LabelVisable = true;
            this.sbExtraOrgUnit.Location = new System.Drawing.Point(561, 42);
            this.sbExtraOrgUnit.MethodGetData = null;
            this.sbExtraOrgUnit.MultiSelect = false;
            this.sbExtraOrgUnit.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbExtraOrgUnit.Name = "sbExtraOrgUnit";
            this.sbExtraOrgUnit.NewRecordClass = null;
            this.sbExtraOrgUnit.ReadOnly = false;
            this.sbExtraOrgUnit.ReOpenDataTable = true;
            this.sbExtraOrgUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbExtraOrgUnit.SaveGridInfo = null;
            this.sbExtraOrgUnit.ShowDesc2 = false;
            this.sbExtraOrgUnit.ShowOpenFormButton = false;
            this.sbExtraOrgUnit.Size = new System.Drawing.Size(343, 21);
            this.sbExtraOrgUnit.SpecifySelectedRow = true;
            this.sbExtraOrgUnit.TabIndex = 10;
            this.sbExtraOrgUnit.Tag1 = null;
            this.sbExtraOrgUnit.TagSaveColumn = null;
            treeModeOption15.ChildDataMember = null;
            treeModeOption15.ExpandColumnDataMember = null;
            treeModeOption15.ParentDataMember = null;
            this.sbExtraOrgUnit.TreeModeOption = treeModeOption15;
            this.sbExtraOrgUnit.VisualStyleManager = null;
            // 
            // sbReceiverPerson
            // 
            this.sbReceiverPerson.AllowChangeHeight = false;
            this.sbReceiverPerson.AllowOnlineSearch = true;
            this.sbReceiverPerson.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.sbReceiverPerson.BackColor = System.Drawing.Color.Transparent;
            this.sbReceiverPerson.ColorScheme = null;
            this.sbReceiverPerson.Desc1FieldName = null;
            this.sbReceiverPerson.Desc1Value = "";
            this.sbReceiverPerson.Desc1With = 323;
            this.sbReceiverPerson.Desc2FieldName = null;
            this.sbReceiverPerson.Desc2Value = "";
            this.sbReceiverPerson.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReceiverPerson.GridFont = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReceiverPerson.GridShowMode = CustomControls.SearchBox.eGridShowMode.TextChange;
            this.sbReceiverPerson.InfoColumnValue = null;
            this.sbReceiverPerson.KeyFieldName = null;
            this.sbReceiverPerson.KeyValue = null;
            this.sbReceiverPerson.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbReceiverPerson.LabelText = "شخص دریافت کننده :";
            this.sbReceiverPerson.LabelVisable = true;
            this.sbReceiverPerson.Location = new System.Drawing.Point(561, 15);
            this.sbReceiverPerson.MethodGetData = null;
            this.sbReceiverPerson.MultiSelect = false;
            this.sbReceiverPerson.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CountItem;
            this.sbReceiverPerson.Name = "sbReceiverPerson";
            this.sbReceiverPerson.NewRecordClass = null;
            this.sbReceiverPerson.ReadOnly = false;
            this.sbReceiverPerson.ReOpenDataTable = true;
            this.sbReceiverPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbReceiverPerson.SaveGridInfo = null;
            this.sbReceiverPerson.ShowDesc2 = false;
            this.sbReceiverPerson.ShowOpenFormButton = false;
            this.sbReceiverPerson.Size = new System.Drawing.Size(343, 21);
            this.sbReceiverPerson.SpecifySelectedRow = true;
            this.sbReceiverPerson.TabIndex = 9;
            this.sbReceiverPerson.Tag1 = null;
            this.sbReceiverPerson.TagSaveColumn = null;
            treeModeOption16.ChildDataMember = null;
            treeModeOption16.ExpandColumnDataMember = null;
            treeModeOption16.ParentDataMember = null;
            this.sbReceiverPerson.TreeModeOption = treeModeOption16;
            this.sbReceiverPerson.VisualStyleManager = null;
            // 
            // frmAssetVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1095, 662);
            this.MinimumSize = new System.Drawing.Size(775, 584);
            this.Name = "frmAssetVoucher";
            this.Text = "سند دارایی";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmAssetVoucher_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this.MainTab)).EndInit();
            this.MainTab.ResumeLayout(false);
            this.tabMainInfo.ResumeLayout(false);
            this.tabMainInfo.PerformLayout();
            this.tabExtraInfo.ResumeLayout(false);
            this.tabExtraInfo.PerformLayout();
            this.InitializeReadControls();
            this.ResumeLayout(false);
        }

        #endregion Initialize
    }
}
