namespace LansaRia
{
    partial class frmReceiptReject
    {
        private System.ComponentModel.IContainer components = null;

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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass6 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass7 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass8 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass9 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass10 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass11 = new CustomControls.Common.TreeModeOptionClass();
            this.sbVoucherType = new CustomControls.SearchBox();
            this.sbBankAccount = new CustomControls.SearchBox();
            this.sbRpWay = new CustomControls.SearchBox();
            this.sbCashierCurrency = new CustomControls.SearchBox();
            this.sbPlace5 = new CustomControls.SearchBox();
            this.sbPlace6 = new CustomControls.SearchBox();
            this.sbPlace7 = new CustomControls.SearchBox();
            this.txtVoucherDesc = new CustomControls.CustomEdit();
            this.sbRPDetail = new CustomControls.SearchBox();
            this.txtSum = new CustomControls.CustomEdit();
            this.txtAccVoucherNumber = new CustomControls.CustomEdit();
            this.sbRpWayDesc = new CustomControls.SearchBox();
            this.sbDetailDesc = new CustomControls.SearchBox();
            this.btnSaveDetailDesc = new Janus.Windows.EditControls.UIButton();
            this.txtRaasLastCheckDate = new CustomControls.CustomEdit();
            this.txtVoucherLastCheckDate = new CustomControls.CustomMaskEdit();
            this.sbRecPay = new CustomControls.SearchBox();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.tpHeader.SuspendLayout();
            this.tpVoucherList.SuspendLayout();
            this.tpHeaderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).BeginInit();
            this.pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(893, 145);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(893, 145);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(835, 71);
            this.GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GridTop_CurrentRowChanged);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.sbDetailDesc);
            this.uiPanel1Container.Controls.Add(this.sbRPDetail);
            this.uiPanel1Container.Size = new System.Drawing.Size(891, 268);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbRPDetail, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetailDesc, 0);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(891, 155);
            this.DetailGrid.CellButtonClick += new CustomControls.StringGrid.OnCellButtonClick(this.DetailGrid_OnCellButtonClick);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.txtSum);
            this.uiPanel2Container.Location = new System.Drawing.Point(0, 4);
            this.uiPanel2Container.Size = new System.Drawing.Size(893, 30);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 183);
            this.ErrorGrid.Size = new System.Drawing.Size(891, 85);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(893, 56);
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtReferNumber.LabelVisable = true;
            this.txtReferNumber.Location = new System.Drawing.Point(7, 53);
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(7, 5);
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 180);
            this.splitterError.Size = new System.Drawing.Size(891, 3);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(49, 13);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 15);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Size = new System.Drawing.Size(835, 32);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(467, 7);
            // 
            // rbTempSave
            // 
            this.rbTempSave.Location = new System.Drawing.Point(549, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(748, 7);
            // 
            // dpReferDate
            // 
            this.dpReferDate.LabelVisable = true;
            this.dpReferDate.Location = new System.Drawing.Point(7, 77);
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.LabelVisable = true;
            this.dpVoucherDate.Location = new System.Drawing.Point(7, 29);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(650, 7);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 14;
            this.sbRefer.Location = new System.Drawing.Point(178, 25);
            this.sbRefer.Size = new System.Drawing.Size(34, 21);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.sbRecPay);
            this.tpHeader.Controls.Add(this.txtRaasLastCheckDate);
            this.tpHeader.Controls.Add(this.txtVoucherLastCheckDate);
            this.tpHeader.Controls.Add(this.btnSaveDetailDesc);
            this.tpHeader.Controls.Add(this.sbRpWayDesc);
            this.tpHeader.Controls.Add(this.txtAccVoucherNumber);
            this.tpHeader.Controls.Add(this.txtVoucherDesc);
            this.tpHeader.Controls.Add(this.sbPlace7);
            this.tpHeader.Controls.Add(this.sbPlace6);
            this.tpHeader.Controls.Add(this.sbPlace5);
            this.tpHeader.Controls.Add(this.sbCashierCurrency);
            this.tpHeader.Controls.Add(this.sbRpWay);
            this.tpHeader.Controls.Add(this.sbBankAccount);
            this.tpHeader.Controls.Add(this.sbVoucherType);
            this.tpHeader.Size = new System.Drawing.Size(891, 123);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbVoucherType, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbBankAccount, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRpWay, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbCashierCurrency, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbPlace5, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbPlace6, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbPlace7, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtAccVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRpWayDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.btnSaveDetailDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherLastCheckDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtRaasLastCheckDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRecPay, 0);
            // 
            // tpVoucherList
            // 
            this.tpVoucherList.Size = new System.Drawing.Size(835, 103);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(893, 149);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 205);
            this.pnlDetail.Size = new System.Drawing.Size(893, 270);
            // 
            // pnlSum
            // 
            this.pnlSum.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSum.Location = new System.Drawing.Point(0, 475);
            this.pnlSum.Size = new System.Drawing.Size(893, 34);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(151, 25);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-1204, 36);
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 509);
            this.sbBaseMain.Size = new System.Drawing.Size(893, 23);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(this.pnlSum.Id, Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(893, 34), true);
            this.PanelManagerMain.AddDockPanelInfo(this.pnlHeader.Id, Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(893, 149), true);
            this.PanelManagerMain.AddDockPanelInfo(this.pnlDetail.Id, Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(893, 270), true);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbVoucherType
            // 
            this.sbVoucherType.AllowChangeHeight = false;
            this.sbVoucherType.AllowOnlineSearch = true;
            this.sbVoucherType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbVoucherType.BackColor = System.Drawing.Color.Transparent;
            this.sbVoucherType.ColorScheme = null;
            this.sbVoucherType.Desc1FieldName = null;
            this.sbVoucherType.Desc1Value = "";
            this.sbVoucherType.Desc1With = 231;
            this.sbVoucherType.Desc2FieldName = null;
            this.sbVoucherType.Desc2Value = "";
            this.sbVoucherType.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherType.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbVoucherType.InfoColumnValue = null;
            this.sbVoucherType.KeyFieldName = null;
            this.sbVoucherType.KeyValue = null;
            this.sbVoucherType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbVoucherType.LabelText = "Voucher type";
            this.sbVoucherType.LabelVisable = true;
            this.sbVoucherType.Location = new System.Drawing.Point(566, 5);
            this.sbVoucherType.MethodGetData = null;
            this.sbVoucherType.MultiSelect = false;
            this.sbVoucherType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbVoucherType.Name = "sbVoucherType";
            this.sbVoucherType.NewRecordClass = null;
            this.sbVoucherType.ReadOnly = false;
            this.sbVoucherType.ReOpenDataTable = false;
            this.sbVoucherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbVoucherType.SaveGridInfo = null;
            this.sbVoucherType.ShowDesc2 = false;
            this.sbVoucherType.ShowOpenFormButton = false;
            this.sbVoucherType.Size = new System.Drawing.Size(251, 21);
            this.sbVoucherType.SpecifySelectedRow = true;
            this.sbVoucherType.TabIndex = 26;
            this.sbVoucherType.Tag1 = null;
            this.sbVoucherType.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbVoucherType.TreeModeOption = treeModeOptionClass1;
            this.sbVoucherType.VisualStyleManager = null;
            this.sbVoucherType.Selected += new CustomControls.SearchBox.OnSelected(this.sbVoucherType_Selected);
            // 
            // sbBankAccount
            // 
            this.sbBankAccount.AllowChangeHeight = false;
            this.sbBankAccount.AllowOnlineSearch = true;
            this.sbBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbBankAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbBankAccount.ColorScheme = null;
            this.sbBankAccount.Desc1FieldName = null;
            this.sbBankAccount.Desc1Value = "";
            this.sbBankAccount.Desc1With = 60;
            this.sbBankAccount.Desc2FieldName = null;
            this.sbBankAccount.Desc2Value = "";
            this.sbBankAccount.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBankAccount.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBankAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbBankAccount.InfoColumnValue = null;
            this.sbBankAccount.KeyFieldName = null;
            this.sbBankAccount.KeyValue = null;
            this.sbBankAccount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbBankAccount.LabelText = "Bank";
            this.sbBankAccount.LabelVisable = true;
            this.sbBankAccount.Location = new System.Drawing.Point(566, 53);
            this.sbBankAccount.MethodGetData = null;
            this.sbBankAccount.MultiSelect = false;
            this.sbBankAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbBankAccount.Name = "sbBankAccount";
            this.sbBankAccount.NewRecordClass = null;
            this.sbBankAccount.ReadOnly = false;
            this.sbBankAccount.ReOpenDataTable = true;
            this.sbBankAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBankAccount.SaveGridInfo = null;
            this.sbBankAccount.ShowDesc2 = true;
            this.sbBankAccount.ShowOpenFormButton = false;
            this.sbBankAccount.Size = new System.Drawing.Size(251, 21);
            this.sbBankAccount.SpecifySelectedRow = true;
            this.sbBankAccount.TabIndex = 27;
            this.sbBankAccount.Tag1 = null;
            this.sbBankAccount.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbBankAccount.TreeModeOption = treeModeOptionClass2;
            this.sbBankAccount.VisualStyleManager = null;
            this.sbBankAccount.Selected += new CustomControls.SearchBox.OnSelected(this.sbBankAccount_Selected);
            this.sbBankAccount.Showing += new CustomControls.SearchBox.OnShowing(this.sbBankAccount_Showing);
            // 
            // sbRpWay
            // 
            this.sbRpWay.AllowChangeHeight = false;
            this.sbRpWay.AllowOnlineSearch = true;
            this.sbRpWay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRpWay.BackColor = System.Drawing.Color.Transparent;
            this.sbRpWay.ColorScheme = null;
            this.sbRpWay.Desc1FieldName = null;
            this.sbRpWay.Desc1Value = "";
            this.sbRpWay.Desc1With = 60;
            this.sbRpWay.Desc2FieldName = null;
            this.sbRpWay.Desc2Value = "";
            this.sbRpWay.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRpWay.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRpWay.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbRpWay.InfoColumnValue = null;
            this.sbRpWay.KeyFieldName = null;
            this.sbRpWay.KeyValue = null;
            this.sbRpWay.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbRpWay.LabelText = "Receipt way";
            this.sbRpWay.LabelVisable = true;
            this.sbRpWay.Location = new System.Drawing.Point(566, 77);
            this.sbRpWay.MethodGetData = null;
            this.sbRpWay.MultiSelect = false;
            this.sbRpWay.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbRpWay.Name = "sbRpWay";
            this.sbRpWay.NewRecordClass = null;
            this.sbRpWay.ReadOnly = false;
            this.sbRpWay.ReOpenDataTable = true;
            this.sbRpWay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbRpWay.SaveGridInfo = null;
            this.sbRpWay.ShowDesc2 = true;
            this.sbRpWay.ShowOpenFormButton = false;
            this.sbRpWay.Size = new System.Drawing.Size(251, 21);
            this.sbRpWay.SpecifySelectedRow = true;
            this.sbRpWay.TabIndex = 28;
            this.sbRpWay.Tag1 = null;
            this.sbRpWay.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbRpWay.TreeModeOption = treeModeOptionClass3;
            this.sbRpWay.VisualStyleManager = null;
            this.sbRpWay.Selected += new CustomControls.SearchBox.OnSelected(this.sbRpWay_Selected);
            this.sbRpWay.Showing += new CustomControls.SearchBox.OnShowing(this.sbRpWay_Showing);
            // 
            // sbCashierCurrency
            // 
            this.sbCashierCurrency.AllowChangeHeight = false;
            this.sbCashierCurrency.AllowOnlineSearch = true;
            this.sbCashierCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCashierCurrency.BackColor = System.Drawing.Color.Transparent;
            this.sbCashierCurrency.ColorScheme = null;
            this.sbCashierCurrency.Desc1FieldName = null;
            this.sbCashierCurrency.Desc1Value = "";
            this.sbCashierCurrency.Desc1With = 231;
            this.sbCashierCurrency.Desc2FieldName = null;
            this.sbCashierCurrency.Desc2Value = "";
            this.sbCashierCurrency.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCashierCurrency.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCashierCurrency.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbCashierCurrency.InfoColumnValue = null;
            this.sbCashierCurrency.KeyFieldName = null;
            this.sbCashierCurrency.KeyValue = null;
            this.sbCashierCurrency.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCashierCurrency.LabelText = "Cashier";
            this.sbCashierCurrency.LabelVisable = true;
            this.sbCashierCurrency.Location = new System.Drawing.Point(566, 101);
            this.sbCashierCurrency.MethodGetData = null;
            this.sbCashierCurrency.MultiSelect = false;
            this.sbCashierCurrency.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbCashierCurrency.Name = "sbCashierCurrency";
            this.sbCashierCurrency.NewRecordClass = null;
            this.sbCashierCurrency.ReadOnly = false;
            this.sbCashierCurrency.ReOpenDataTable = false;
            this.sbCashierCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCashierCurrency.SaveGridInfo = null;
            this.sbCashierCurrency.ShowDesc2 = false;
            this.sbCashierCurrency.ShowOpenFormButton = false;
            this.sbCashierCurrency.Size = new System.Drawing.Size(251, 21);
            this.sbCashierCurrency.SpecifySelectedRow = true;
            this.sbCashierCurrency.TabIndex = 29;
            this.sbCashierCurrency.Tag1 = null;
            this.sbCashierCurrency.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbCashierCurrency.TreeModeOption = treeModeOptionClass4;
            this.sbCashierCurrency.VisualStyleManager = null;
            // 
            // sbPlace5
            // 
            this.sbPlace5.AllowChangeHeight = false;
            this.sbPlace5.AllowOnlineSearch = true;
            this.sbPlace5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPlace5.BackColor = System.Drawing.Color.Transparent;
            this.sbPlace5.ColorScheme = null;
            this.sbPlace5.Desc1FieldName = null;
            this.sbPlace5.Desc1Value = "";
            this.sbPlace5.Desc1With = 60;
            this.sbPlace5.Desc2FieldName = null;
            this.sbPlace5.Desc2Value = "";
            this.sbPlace5.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPlace5.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPlace5.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbPlace5.InfoColumnValue = null;
            this.sbPlace5.KeyFieldName = null;
            this.sbPlace5.KeyValue = null;
            this.sbPlace5.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPlace5.LabelText = "Place 5";
            this.sbPlace5.LabelVisable = true;
            this.sbPlace5.Location = new System.Drawing.Point(238, 5);
            this.sbPlace5.MethodGetData = null;
            this.sbPlace5.MultiSelect = false;
            this.sbPlace5.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbPlace5.Name = "sbPlace5";
            this.sbPlace5.NewRecordClass = null;
            this.sbPlace5.ReadOnly = false;
            this.sbPlace5.ReOpenDataTable = true;
            this.sbPlace5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPlace5.SaveGridInfo = null;
            this.sbPlace5.ShowDesc2 = true;
            this.sbPlace5.ShowOpenFormButton = false;
            this.sbPlace5.Size = new System.Drawing.Size(251, 21);
            this.sbPlace5.SpecifySelectedRow = true;
            this.sbPlace5.TabIndex = 30;
            this.sbPlace5.Tag1 = null;
            this.sbPlace5.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.sbPlace5.TreeModeOption = treeModeOptionClass5;
            this.sbPlace5.VisualStyleManager = null;
            // 
            // sbPlace6
            // 
            this.sbPlace6.AllowChangeHeight = false;
            this.sbPlace6.AllowOnlineSearch = true;
            this.sbPlace6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPlace6.BackColor = System.Drawing.Color.Transparent;
            this.sbPlace6.ColorScheme = null;
            this.sbPlace6.Desc1FieldName = null;
            this.sbPlace6.Desc1Value = "";
            this.sbPlace6.Desc1With = 60;
            this.sbPlace6.Desc2FieldName = null;
            this.sbPlace6.Desc2Value = "";
            this.sbPlace6.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPlace6.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPlace6.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbPlace6.InfoColumnValue = null;
            this.sbPlace6.KeyFieldName = null;
            this.sbPlace6.KeyValue = null;
            this.sbPlace6.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPlace6.LabelText = "Place 6";
            this.sbPlace6.LabelVisable = true;
            this.sbPlace6.Location = new System.Drawing.Point(238, 29);
            this.sbPlace6.MethodGetData = null;
            this.sbPlace6.MultiSelect = false;
            this.sbPlace6.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbPlace6.Name = "sbPlace6";
            this.sbPlace6.NewRecordClass = null;
            this.sbPlace6.ReadOnly = false;
            this.sbPlace6.ReOpenDataTable = true;
            this.sbPlace6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPlace6.SaveGridInfo = null;
            this.sbPlace6.ShowDesc2 = true;
            this.sbPlace6.ShowOpenFormButton = false;
            this.sbPlace6.Size = new System.Drawing.Size(251, 21);
            this.sbPlace6.SpecifySelectedRow = true;
            this.sbPlace6.TabIndex = 31;
            this.sbPlace6.Tag1 = null;
            this.sbPlace6.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbPlace6.TreeModeOption = treeModeOptionClass6;
            this.sbPlace6.VisualStyleManager = null;
            // 
            // sbPlace7
            // 
            this.sbPlace7.AllowChangeHeight = false;
            this.sbPlace7.AllowOnlineSearch = true;
            this.sbPlace7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbPlace7.BackColor = System.Drawing.Color.Transparent;
            this.sbPlace7.ColorScheme = null;
            this.sbPlace7.Desc1FieldName = null;
            this.sbPlace7.Desc1Value = "";
            this.sbPlace7.Desc1With = 60;
            this.sbPlace7.Desc2FieldName = null;
            this.sbPlace7.Desc2Value = "";
            this.sbPlace7.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPlace7.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbPlace7.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbPlace7.InfoColumnValue = null;
            this.sbPlace7.KeyFieldName = null;
            this.sbPlace7.KeyValue = null;
            this.sbPlace7.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbPlace7.LabelText = "Place 7";
            this.sbPlace7.LabelVisable = true;
            this.sbPlace7.Location = new System.Drawing.Point(238, 53);
            this.sbPlace7.MethodGetData = null;
            this.sbPlace7.MultiSelect = false;
            this.sbPlace7.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbPlace7.Name = "sbPlace7";
            this.sbPlace7.NewRecordClass = null;
            this.sbPlace7.ReadOnly = false;
            this.sbPlace7.ReOpenDataTable = true;
            this.sbPlace7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbPlace7.SaveGridInfo = null;
            this.sbPlace7.ShowDesc2 = true;
            this.sbPlace7.ShowOpenFormButton = false;
            this.sbPlace7.Size = new System.Drawing.Size(251, 21);
            this.sbPlace7.SpecifySelectedRow = true;
            this.sbPlace7.TabIndex = 32;
            this.sbPlace7.Tag1 = null;
            this.sbPlace7.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.sbPlace7.TreeModeOption = treeModeOptionClass7;
            this.sbPlace7.VisualStyleManager = null;
            // 
            // txtVoucherDesc
            // 
            this.txtVoucherDesc.AllowNegative = false;
            this.txtVoucherDesc.AllowNewline = true;
            this.txtVoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDesc.CanShowBigTextEdit = true;
            this.txtVoucherDesc.CanShowCalculate = false;
            this.txtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtVoucherDesc.FloatCount = 4;
            this.txtVoucherDesc.Formul = "";
            this.txtVoucherDesc.IsCurency = false;
            this.txtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVoucherDesc.LabelText = "Description";
            this.txtVoucherDesc.LabelVisable = true;
            this.txtVoucherDesc.Location = new System.Drawing.Point(263, 77);
            this.txtVoucherDesc.Name = "txtVoucherDesc";
            this.txtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherDesc.Size = new System.Drawing.Size(206, 21);
            this.txtVoucherDesc.TabIndex = 33;
            this.txtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtVoucherDesc.Value = "";
            // 
            // sbRPDetail
            // 
            this.sbRPDetail.AllowChangeHeight = false;
            this.sbRPDetail.AllowOnlineSearch = true;
            this.sbRPDetail.BackColor = System.Drawing.Color.Transparent;
            this.sbRPDetail.ColorScheme = null;
            this.sbRPDetail.Desc1FieldName = null;
            this.sbRPDetail.Desc1Value = "";
            this.sbRPDetail.Desc1With = 100;
            this.sbRPDetail.Desc2FieldName = null;
            this.sbRPDetail.Desc2Value = "";
            this.sbRPDetail.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRPDetail.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRPDetail.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbRPDetail.InfoColumnValue = null;
            this.sbRPDetail.KeyFieldName = null;
            this.sbRPDetail.KeyValue = null;
            this.sbRPDetail.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbRPDetail.LabelText = "Cheque";
            this.sbRPDetail.LabelVisable = false;
            this.sbRPDetail.Location = new System.Drawing.Point(281, 33);
            this.sbRPDetail.MethodGetData = null;
            this.sbRPDetail.MultiSelect = true;
            this.sbRPDetail.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbRPDetail.Name = "sbRPDetail";
            this.sbRPDetail.NewRecordClass = null;
            this.sbRPDetail.ReadOnly = false;
            this.sbRPDetail.ReOpenDataTable = true;
            this.sbRPDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbRPDetail.SaveGridInfo = null;
            this.sbRPDetail.ShowDesc2 = true;
            this.sbRPDetail.ShowOpenFormButton = false;
            this.sbRPDetail.Size = new System.Drawing.Size(238, 21);
            this.sbRPDetail.SpecifySelectedRow = true;
            this.sbRPDetail.TabIndex = 10;
            this.sbRPDetail.Tag1 = null;
            this.sbRPDetail.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.sbRPDetail.TreeModeOption = treeModeOptionClass8;
            this.sbRPDetail.Visible = false;
            this.sbRPDetail.VisualStyleManager = null;
            this.sbRPDetail.Showing += new CustomControls.SearchBox.OnShowing(this.sbRPDetail_Showing);
            // 
            // txtSum
            // 
            this.txtSum.AcceptsReturn = true;
            this.txtSum.AcceptsTab = true;
            this.txtSum.AllowNegative = false;
            this.txtSum.AllowNewline = true;
            this.txtSum.CanShowBigTextEdit = true;
            this.txtSum.CanShowCalculate = false;
            this.txtSum.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtSum.FloatCount = 4;
            this.txtSum.Formul = "";
            this.txtSum.IsCurency = true;
            this.txtSum.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSum.LabelText = "Total";
            this.txtSum.LabelVisable = true;
            this.txtSum.Location = new System.Drawing.Point(6, 5);
            this.txtSum.Name = "txtSum";
            this.txtSum.ReadOnly = true;
            this.txtSum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSum.Size = new System.Drawing.Size(94, 21);
            this.txtSum.TabIndex = 61;
            this.txtSum.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.txtSum.Value = "";
            // 
            // txtAccVoucherNumber
            // 
            this.txtAccVoucherNumber.AllowNegative = false;
            this.txtAccVoucherNumber.AllowNewline = true;
            this.txtAccVoucherNumber.CanShowBigTextEdit = true;
            this.txtAccVoucherNumber.CanShowCalculate = false;
            this.txtAccVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtAccVoucherNumber.FloatCount = 4;
            this.txtAccVoucherNumber.Formul = "";
            this.txtAccVoucherNumber.IsCurency = false;
            this.txtAccVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtAccVoucherNumber.LabelText = "Acc. voucher";
            this.txtAccVoucherNumber.LabelVisable = true;
            this.txtAccVoucherNumber.Location = new System.Drawing.Point(7, 102);
            this.txtAccVoucherNumber.Name = "txtAccVoucherNumber";
            this.txtAccVoucherNumber.ReadOnly = true;
            this.txtAccVoucherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccVoucherNumber.Size = new System.Drawing.Size(84, 21);
            this.txtAccVoucherNumber.TabIndex = 34;
            this.txtAccVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtAccVoucherNumber.Value = "";
            // 
            // sbRpWayDesc
            // 
            this.sbRpWayDesc.AllowChangeHeight = false;
            this.sbRpWayDesc.AllowOnlineSearch = true;
            this.sbRpWayDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRpWayDesc.BackColor = System.Drawing.Color.Transparent;
            this.sbRpWayDesc.ColorScheme = null;
            this.sbRpWayDesc.Desc1FieldName = null;
            this.sbRpWayDesc.Desc1Value = "";
            this.sbRpWayDesc.Desc1With = 0;
            this.sbRpWayDesc.Desc2FieldName = null;
            this.sbRpWayDesc.Desc2Value = "";
            this.sbRpWayDesc.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRpWayDesc.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRpWayDesc.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbRpWayDesc.InfoColumnValue = null;
            this.sbRpWayDesc.KeyFieldName = null;
            this.sbRpWayDesc.KeyValue = null;
            this.sbRpWayDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbRpWayDesc.LabelText = "";
            this.sbRpWayDesc.LabelVisable = false;
            this.sbRpWayDesc.Location = new System.Drawing.Point(469, 77);
            this.sbRpWayDesc.MethodGetData = null;
            this.sbRpWayDesc.MultiSelect = false;
            this.sbRpWayDesc.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbRpWayDesc.Name = "sbRpWayDesc";
            this.sbRpWayDesc.NewRecordClass = null;
            this.sbRpWayDesc.ReadOnly = false;
            this.sbRpWayDesc.ReOpenDataTable = true;
            this.sbRpWayDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbRpWayDesc.SaveGridInfo = null;
            this.sbRpWayDesc.ShowDesc2 = false;
            this.sbRpWayDesc.ShowOpenFormButton = false;
            this.sbRpWayDesc.Size = new System.Drawing.Size(20, 21);
            this.sbRpWayDesc.SpecifySelectedRow = true;
            this.sbRpWayDesc.TabIndex = 46;
            this.sbRpWayDesc.Tag1 = null;
            this.sbRpWayDesc.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.sbRpWayDesc.TreeModeOption = treeModeOptionClass9;
            this.sbRpWayDesc.VisualStyleManager = null;
            this.sbRpWayDesc.Selected += new CustomControls.SearchBox.OnSelected(this.sbRpWayDesc_Selected);
            this.sbRpWayDesc.Showing += new CustomControls.SearchBox.OnShowing(this.sbRpWayDesc_Showing);
            // 
            // sbDetailDesc
            // 
            this.sbDetailDesc.AllowChangeHeight = false;
            this.sbDetailDesc.AllowOnlineSearch = true;
            this.sbDetailDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbDetailDesc.BackColor = System.Drawing.Color.Transparent;
            this.sbDetailDesc.ColorScheme = null;
            this.sbDetailDesc.Desc1FieldName = null;
            this.sbDetailDesc.Desc1Value = "";
            this.sbDetailDesc.Desc1With = 0;
            this.sbDetailDesc.Desc2FieldName = null;
            this.sbDetailDesc.Desc2Value = "";
            this.sbDetailDesc.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetailDesc.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetailDesc.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbDetailDesc.InfoColumnValue = null;
            this.sbDetailDesc.KeyFieldName = null;
            this.sbDetailDesc.KeyValue = null;
            this.sbDetailDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbDetailDesc.LabelText = "";
            this.sbDetailDesc.LabelVisable = false;
            this.sbDetailDesc.Location = new System.Drawing.Point(99, 36);
            this.sbDetailDesc.MethodGetData = null;
            this.sbDetailDesc.MultiSelect = false;
            this.sbDetailDesc.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbDetailDesc.Name = "sbDetailDesc";
            this.sbDetailDesc.NewRecordClass = null;
            this.sbDetailDesc.ReadOnly = false;
            this.sbDetailDesc.ReOpenDataTable = true;
            this.sbDetailDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDetailDesc.SaveGridInfo = null;
            this.sbDetailDesc.ShowDesc2 = false;
            this.sbDetailDesc.ShowOpenFormButton = false;
            this.sbDetailDesc.Size = new System.Drawing.Size(20, 21);
            this.sbDetailDesc.SpecifySelectedRow = true;
            this.sbDetailDesc.TabIndex = 48;
            this.sbDetailDesc.Tag1 = null;
            this.sbDetailDesc.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.sbDetailDesc.TreeModeOption = treeModeOptionClass10;
            this.sbDetailDesc.Visible = false;
            this.sbDetailDesc.VisualStyleManager = null;
            this.sbDetailDesc.Showing += new CustomControls.SearchBox.OnShowing(this.sbDetailDesc_Showing);
            // 
            // btnSaveDetailDesc
            // 
            this.btnSaveDetailDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveDetailDesc.Image = global::LansaRia.Properties.Resources.Save_16x16;
            this.btnSaveDetailDesc.Location = new System.Drawing.Point(238, 77);
            this.btnSaveDetailDesc.Name = "btnSaveDetailDesc";
            this.btnSaveDetailDesc.Size = new System.Drawing.Size(23, 23);
            this.btnSaveDetailDesc.TabIndex = 48;
            this.btnSaveDetailDesc.Click += new System.EventHandler(this.btnSaveDetailDesc_Click);
            // 
            // txtRaasLastCheckDate
            // 
            this.txtRaasLastCheckDate.AllowNegative = false;
            this.txtRaasLastCheckDate.AllowNewline = true;
            this.txtRaasLastCheckDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRaasLastCheckDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtRaasLastCheckDate.CanShowBigTextEdit = true;
            this.txtRaasLastCheckDate.CanShowCalculate = false;
            this.txtRaasLastCheckDate.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtRaasLastCheckDate.FloatCount = 4;
            this.txtRaasLastCheckDate.Formul = "";
            this.txtRaasLastCheckDate.IsCurency = false;
            this.txtRaasLastCheckDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtRaasLastCheckDate.LabelText = "Raas";
            this.txtRaasLastCheckDate.LabelVisable = true;
            this.txtRaasLastCheckDate.Location = new System.Drawing.Point(454, 101);
            this.txtRaasLastCheckDate.Name = "txtRaasLastCheckDate";
            this.txtRaasLastCheckDate.ReadOnly = true;
            this.txtRaasLastCheckDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRaasLastCheckDate.Size = new System.Drawing.Size(35, 21);
            this.txtRaasLastCheckDate.TabIndex = 50;
            this.txtRaasLastCheckDate.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtRaasLastCheckDate.Value = "";
            // 
            // txtVoucherLastCheckDate
            // 
            this.txtVoucherLastCheckDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtVoucherLastCheckDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.txtVoucherLastCheckDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtVoucherLastCheckDate.FuncMiladyToShamsi = null;
            this.txtVoucherLastCheckDate.FuncShamsiToMiladi = null;
            this.txtVoucherLastCheckDate.GetDate = null;
            this.txtVoucherLastCheckDate.GetTime = null;
            this.txtVoucherLastCheckDate.HourLenght = 2;
            this.txtVoucherLastCheckDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtVoucherLastCheckDate.LabelText = "Last cheque date";
            this.txtVoucherLastCheckDate.LabelVisable = true;
            this.txtVoucherLastCheckDate.LinkMaskEdit = null;
            this.txtVoucherLastCheckDate.Location = new System.Drawing.Point(214, 101);
            this.txtVoucherLastCheckDate.Name = "txtVoucherLastCheckDate";
            this.txtVoucherLastCheckDate.ReadOnly = true;
            this.txtVoucherLastCheckDate.ShowMonthButton = false;
            this.txtVoucherLastCheckDate.Size = new System.Drawing.Size(84, 21);
            this.txtVoucherLastCheckDate.TabIndex = 49;
            this.txtVoucherLastCheckDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            // 
            // sbRecPay
            // 
            this.sbRecPay.AllowChangeHeight = false;
            this.sbRecPay.AllowOnlineSearch = true;
            this.sbRecPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRecPay.BackColor = System.Drawing.Color.Transparent;
            this.sbRecPay.ColorScheme = null;
            this.sbRecPay.Desc1FieldName = null;
            this.sbRecPay.Desc1Value = "";
            this.sbRecPay.Desc1With = 60;
            this.sbRecPay.Desc2FieldName = null;
            this.sbRecPay.Desc2Value = "";
            this.sbRecPay.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRecPay.ForeColor = System.Drawing.Color.Maroon;
            this.sbRecPay.GridFont = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRecPay.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbRecPay.InfoColumnValue = null;
            this.sbRecPay.KeyFieldName = null;
            this.sbRecPay.KeyValue = null;
            this.sbRecPay.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbRecPay.LabelText = "Receipt order";
            this.sbRecPay.LabelVisable = true;
            this.sbRecPay.Location = new System.Drawing.Point(566, 29);
            this.sbRecPay.MethodGetData = null;
            this.sbRecPay.MultiSelect = false;
            this.sbRecPay.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.CheckBox;
            this.sbRecPay.Name = "sbRecPay";
            this.sbRecPay.NewRecordClass = null;
            this.sbRecPay.ReadOnly = true;
            this.sbRecPay.ReOpenDataTable = true;
            this.sbRecPay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbRecPay.SaveGridInfo = null;
            this.sbRecPay.ShowDesc2 = true;
            this.sbRecPay.ShowOpenFormButton = false;
            this.sbRecPay.Size = new System.Drawing.Size(251, 21);
            this.sbRecPay.SpecifySelectedRow = true;
            this.sbRecPay.TabIndex = 54;
            this.sbRecPay.Tag1 = null;
            this.sbRecPay.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.sbRecPay.TreeModeOption = treeModeOptionClass11;
            this.sbRecPay.VisualStyleManager = null;
            this.sbRecPay.Selected += new CustomControls.SearchBox.OnSelected(this.sbRecPay_Selected);
            this.sbRecPay.Selecting += new CustomControls.SearchBox.OnSelecting(this.sbRecPay_Selecting);
            this.sbRecPay.Showing += new CustomControls.SearchBox.OnShowing(this.sbRecPay_SetFilter);
            // 
            // frmReceiptReject
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 532);
            this.Name = "frmReceiptReject";
            this.Text = "سند برگشت چک";
            this.Load += new System.EventHandler(this.frmReceiptReject_Load);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.pnlSum, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlDetail, 0);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel2Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.tpHeader.ResumeLayout(false);
            this.tpHeader.PerformLayout();
            this.tpVoucherList.ResumeLayout(false);
            this.tpHeaderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).EndInit();
            this.pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }

        private CustomControls.SearchBox sbVoucherType;
        private CustomControls.SearchBox sbBankAccount;
        private CustomControls.SearchBox sbRpWay;
        private CustomControls.SearchBox sbCashierCurrency;
        private CustomControls.SearchBox sbPlace5;
        private CustomControls.SearchBox sbPlace6;
        private CustomControls.SearchBox sbPlace7;
        private CustomControls.CustomEdit txtVoucherDesc;
        private CustomControls.SearchBox sbRPDetail;
        private CustomControls.CustomEdit txtSum;
        private CustomControls.CustomEdit txtAccVoucherNumber;
        private CustomControls.SearchBox sbRpWayDesc;
        private CustomControls.SearchBox sbDetailDesc;
        private Janus.Windows.EditControls.UIButton btnSaveDetailDesc;
        private CustomControls.CustomEdit txtRaasLastCheckDate;
        private CustomControls.CustomMaskEdit txtVoucherLastCheckDate;
        protected CustomControls.SearchBox sbRecPay;
    }
}
