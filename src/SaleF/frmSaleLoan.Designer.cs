namespace SaleF
{
    partial class frmSaleLoan
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass6 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass7 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass8 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleLoan));
            this.tabMain = new Janus.Windows.UI.Tab.UITab();
            this.tabPageCurrency = new Janus.Windows.UI.Tab.UITabPage();
            this.chkCurrencyReturn = new CustomControls.CustomCheckBox();
            this.txtRialEquivalent = new CustomControls.CustomEdit();
            this.txtCurrencyDate = new CustomControls.CustomMaskEdit();
            this.txtExchangeRate = new CustomControls.CustomEdit();
            this.tabPageLoan = new Janus.Windows.UI.Tab.UITabPage();
            this.txtSettlementAmount = new CustomControls.CustomEdit();
            this.txtBank = new CustomControls.CustomEdit();
            this.btnLoanHistory = new Janus.Windows.EditControls.UIButton();
            this.txtSCode = new CustomControls.CustomEdit();
            this.txtRepaymentDeadline = new CustomControls.CustomMaskEdit();
            this.txtLoanDescription = new CustomControls.CustomEdit();
            this.tabPageRepayment = new Janus.Windows.UI.Tab.UITabPage();
            this.tabRepayment = new Janus.Windows.UI.Tab.UITab();
            this.tabPageRepaymentFilter = new Janus.Windows.UI.Tab.UITabPage();
            this.txtFilterAmount = new CustomControls.CustomEdit();
            this.grdRepaymentFilter = new CustomControls.CustomGrid();
            this.txtFilterToDate = new CustomControls.CustomMaskEdit();
            this.txtFilterFromAmount = new CustomControls.CustomEdit();
            this.sbFilterUser = new CustomControls.SearchBox();
            this.txtFilterRepaymentNo = new CustomControls.CustomEdit();
            this.sbFilterAccount = new CustomControls.SearchBox();
            this.tabPageRepaymentExtra = new Janus.Windows.UI.Tab.UITabPage();
            this.txtExtraToAmount = new CustomControls.CustomEdit();
            this.txtExtraAmount = new CustomControls.CustomEdit();
            this.grdRepaymentExtra = new CustomControls.CustomGrid();
            this.txtExtraFromAmount = new CustomControls.CustomEdit();
            this.sbExtraRepaymentType = new CustomControls.SearchBox();
            this.sbExtraRepaymentStatus = new CustomControls.SearchBox();
            this.tabPageFloatingExtra = new Janus.Windows.UI.Tab.UITabPage();
            this.sbFloatingRepaymentStatus = new CustomControls.SearchBox();
            this.sbFloatingHidden = new CustomControls.SearchBox();
            this.gridFloating = new CustomControls.StringGridEX();
            this.sbUsagePlace = new CustomControls.SearchBox();
            this.sbLoanStatus = new CustomControls.SearchBox();
            this.topRebarRepayment = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdBarRepayment = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdManagerRepayment = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.cmdFooterCommands = new Janus.Windows.UI.CommandBars.UICommand("Commands");
            this.bottomRebarRepayment = new Janus.Windows.UI.CommandBars.UIRebar();
            this.leftRebarRepayment = new Janus.Windows.UI.CommandBars.UIRebar();
            this.rightRebarRepayment = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdSave = new Janus.Windows.UI.CommandBars.UICommand("Save");
            this.cmdEdit = new Janus.Windows.UI.CommandBars.UICommand("Edit");
            this.cmdDelete = new Janus.Windows.UI.CommandBars.UICommand("Delete");
            this.cmdPrint = new Janus.Windows.UI.CommandBars.UICommand("Print");
            this.cmdJournal = new Janus.Windows.UI.CommandBars.UICommand("JournalCommand");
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
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabPageCurrency.SuspendLayout();
            this.tabPageLoan.SuspendLayout();
            this.tabPageRepayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabRepayment)).BeginInit();
            this.tabRepayment.SuspendLayout();
            this.tabPageRepaymentFilter.SuspendLayout();
            this.tabPageRepaymentExtra.SuspendLayout();
            this.tabPageFloatingExtra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topRebarRepayment)).BeginInit();
            this.topRebarRepayment.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBarRepayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdManagerRepayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomRebarRepayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftRebarRepayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightRebarRepayment)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(807, 225);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.tabMain);
            this.pnlBaseControl.Size = new System.Drawing.Size(807, 225);
            this.pnlBaseControl.Controls.SetChildIndex(this.tabMain, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 343);
            this.pnlBaseBottom.Size = new System.Drawing.Size(809, 228);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(742, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(809, 315);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(809, 315);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowSumPanel = true;
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.ShowTotalRow = true;
            this.MainGrid.Size = new System.Drawing.Size(809, 283);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(809, 315);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(729, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(809, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 571);
            this.sbBaseMain.Size = new System.Drawing.Size(809, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarBaseSetting_CommandClick);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdJournal});
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 347);
            this.progressBaseMain.Size = new System.Drawing.Size(10, 10);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(784, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(759, 13);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(1002, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(1115, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(1197, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("a7306b96-4db7-4d85-a830-7d74800f232e");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("b602a6f9-f3b3-4695-8cbe-79e038bfd8ac");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a7306b96-4db7-4d85-a830-7d74800f232e"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(809, 228), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("b602a6f9-f3b3-4695-8cbe-79e038bfd8ac"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(809, 315), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("06e0ac3e-3a93-4d36-b362-76959ab81110"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a85ba179-0c48-428c-9184-1b873d2c2139"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c8beb080-abbd-4b81-8a2a-ef919a9eb7b5"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // tabMain
            // 
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.FirstTabOffset = 3;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(807, 225);
            this.tabMain.TabIndex = 0;
            this.tabMain.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tabPageCurrency,
            this.tabPageLoan,
            this.tabPageRepayment});
            this.tabMain.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
            this.tabMain.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.tabMain_SelectedTabChanged);
            // 
            // tabPageCurrency
            // 
            this.tabPageCurrency.Controls.Add(this.chkCurrencyReturn);
            this.tabPageCurrency.Controls.Add(this.txtRialEquivalent);
            this.tabPageCurrency.Controls.Add(this.txtCurrencyDate);
            this.tabPageCurrency.Controls.Add(this.txtExchangeRate);
            this.tabPageCurrency.Location = new System.Drawing.Point(1, 21);
            this.tabPageCurrency.Name = "tabPageCurrency";
            this.tabPageCurrency.Size = new System.Drawing.Size(805, 203);
            this.tabPageCurrency.TabStop = true;
            this.tabPageCurrency.Text = "UITabPage1";
            // 
            // chkCurrencyReturn
            // 
            this.chkCurrencyReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCurrencyReturn.BackColor = System.Drawing.Color.Transparent;
            this.chkCurrencyReturn.Location = new System.Drawing.Point(438, 40);
            this.chkCurrencyReturn.Name = "chkCurrencyReturn";
            this.chkCurrencyReturn.Size = new System.Drawing.Size(104, 23);
            this.chkCurrencyReturn.TabIndex = 4;
            this.chkCurrencyReturn.Text = "باز گشت ارز";
            this.chkCurrencyReturn.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // txtRialEquivalent
            // 
            this.txtRialEquivalent.AllowNegative = false;
            this.txtRialEquivalent.AllowNewline = true;
            this.txtRialEquivalent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRialEquivalent.CanShowBigTextEdit = true;
            this.txtRialEquivalent.CanShowCalculate = false;
            this.txtRialEquivalent.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtRialEquivalent.FloatCount = 4;
            this.txtRialEquivalent.IsCurency = true;
            this.txtRialEquivalent.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtRialEquivalent.LabelText = "معادل ريالی :";
            this.txtRialEquivalent.LabelVisable = true;
            this.txtRialEquivalent.Location = new System.Drawing.Point(442, 10);
            this.txtRialEquivalent.Name = "txtRialEquivalent";
            this.txtRialEquivalent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtRialEquivalent.Size = new System.Drawing.Size(100, 21);
            this.txtRialEquivalent.TabIndex = 3;
            this.txtRialEquivalent.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtRialEquivalent.Value = "";
            // 
            // txtCurrencyDate
            // 
            this.txtCurrencyDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.GoToCurrentAndSelectDay;
            this.txtCurrencyDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtCurrencyDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtCurrencyDate.FuncMiladyToShamsi = null;
            this.txtCurrencyDate.FuncShamsiToMiladi = null;
            this.txtCurrencyDate.GetDate = null;
            this.txtCurrencyDate.GetTime = null;
            this.txtCurrencyDate.HourLenght = 2;
            this.txtCurrencyDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtCurrencyDate.LabelText = "تاريخ :";
            this.txtCurrencyDate.LabelVisable = false;
            this.txtCurrencyDate.LinkMaskEdit = null;
            this.txtCurrencyDate.Location = new System.Drawing.Point(616, 40);
            this.txtCurrencyDate.Mask = "____/__/__";
            this.txtCurrencyDate.Name = "txtCurrencyDate";
            this.txtCurrencyDate.ShowMonthButton = false;
            this.txtCurrencyDate.Size = new System.Drawing.Size(100, 21);
            this.txtCurrencyDate.TabIndex = 2;
            this.txtCurrencyDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtCurrencyDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.AllowNegative = false;
            this.txtExchangeRate.AllowNewline = true;
            this.txtExchangeRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExchangeRate.CanShowBigTextEdit = true;
            this.txtExchangeRate.CanShowCalculate = false;
            this.txtExchangeRate.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtExchangeRate.FloatCount = 4;
            this.txtExchangeRate.IsCurency = false;
            this.txtExchangeRate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtExchangeRate.LabelText = "نرخ برابری :";
            this.txtExchangeRate.LabelVisable = true;
            this.txtExchangeRate.Location = new System.Drawing.Point(616, 10);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExchangeRate.Size = new System.Drawing.Size(100, 21);
            this.txtExchangeRate.TabIndex = 0;
            this.txtExchangeRate.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtExchangeRate.Value = "";
            // 
            // tabPageLoan
            // 
            this.tabPageLoan.Controls.Add(this.txtSettlementAmount);
            this.tabPageLoan.Controls.Add(this.txtBank);
            this.tabPageLoan.Controls.Add(this.btnLoanHistory);
            this.tabPageLoan.Controls.Add(this.txtSCode);
            this.tabPageLoan.Controls.Add(this.txtRepaymentDeadline);
            this.tabPageLoan.Controls.Add(this.txtLoanDescription);
            this.tabPageLoan.Location = new System.Drawing.Point(1, 21);
            this.tabPageLoan.Name = "tabPageLoan";
            this.tabPageLoan.Size = new System.Drawing.Size(694, 158);
            this.tabPageLoan.TabStop = true;
            this.tabPageLoan.Text = "UITabPage2";
            // 
            // txtSettlementAmount
            // 
            this.txtSettlementAmount.AllowNegative = false;
            this.txtSettlementAmount.AllowNewline = true;
            this.txtSettlementAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSettlementAmount.CanShowBigTextEdit = true;
            this.txtSettlementAmount.CanShowCalculate = false;
            this.txtSettlementAmount.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtSettlementAmount.FloatCount = 4;
            this.txtSettlementAmount.IsCurency = true;
            this.txtSettlementAmount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtSettlementAmount.LabelText = "مبلغ تسویه :";
            this.txtSettlementAmount.LabelVisable = true;
            this.txtSettlementAmount.Location = new System.Drawing.Point(564, 10);
            this.txtSettlementAmount.Name = "txtSettlementAmount";
            this.txtSettlementAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSettlementAmount.Size = new System.Drawing.Size(83, 21);
            this.txtSettlementAmount.TabIndex = 8;
            this.txtSettlementAmount.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtSettlementAmount.Value = "";
            // 
            // txtBank
            // 
            this.txtBank.AllowNegative = false;
            this.txtBank.AllowNewline = true;
            this.txtBank.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBank.CanShowBigTextEdit = true;
            this.txtBank.CanShowCalculate = false;
            this.txtBank.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtBank.FloatCount = 4;
            this.txtBank.IsCurency = false;
            this.txtBank.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtBank.LabelText = "بانک :";
            this.txtBank.LabelVisable = true;
            this.txtBank.Location = new System.Drawing.Point(326, 41);
            this.txtBank.Name = "txtBank";
            this.txtBank.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBank.Size = new System.Drawing.Size(35, 21);
            this.txtBank.TabIndex = 6;
            this.txtBank.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtBank.Value = "";
            // 
            // btnLoanHistory
            // 
            this.btnLoanHistory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLoanHistory.Image = global::SaleF.Properties.Resources.Save;
            this.btnLoanHistory.Location = new System.Drawing.Point(276, 41);
            this.btnLoanHistory.Name = "btnLoanHistory";
            this.btnLoanHistory.Size = new System.Drawing.Size(26, 23);
            this.btnLoanHistory.TabIndex = 5;
            this.btnLoanHistory.ToolTipText = "مشاهده سابقه تنظیم وام";
            this.btnLoanHistory.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            this.btnLoanHistory.Click += new System.EventHandler(this.btnLoanHistory_Click);
            // 
            // txtSCode
            // 
            this.txtSCode.AllowNegative = false;
            this.txtSCode.AllowNewline = true;
            this.txtSCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSCode.CanShowBigTextEdit = true;
            this.txtSCode.CanShowCalculate = false;
            this.txtSCode.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtSCode.FloatCount = 4;
            this.txtSCode.IsCurency = false;
            this.txtSCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtSCode.LabelText = "کد س :";
            this.txtSCode.LabelVisable = true;
            this.txtSCode.Location = new System.Drawing.Point(463, 41);
            this.txtSCode.Name = "txtSCode";
            this.txtSCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSCode.Size = new System.Drawing.Size(35, 21);
            this.txtSCode.TabIndex = 4;
            this.txtSCode.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtSCode.Value = "";
            // 
            // txtRepaymentDeadline
            // 
            this.txtRepaymentDeadline.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRepaymentDeadline.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.GoToCurrentAndSelectDay;
            this.txtRepaymentDeadline.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtRepaymentDeadline.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtRepaymentDeadline.FuncMiladyToShamsi = null;
            this.txtRepaymentDeadline.FuncShamsiToMiladi = null;
            this.txtRepaymentDeadline.GetDate = null;
            this.txtRepaymentDeadline.GetTime = null;
            this.txtRepaymentDeadline.HourLenght = 2;
            this.txtRepaymentDeadline.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtRepaymentDeadline.LabelText = "مهلت بازپرداخت :";
            this.txtRepaymentDeadline.LabelVisable = true;
            this.txtRepaymentDeadline.LinkMaskEdit = null;
            this.txtRepaymentDeadline.Location = new System.Drawing.Point(276, 9);
            this.txtRepaymentDeadline.Mask = "____/__/__";
            this.txtRepaymentDeadline.Name = "txtRepaymentDeadline";
            this.txtRepaymentDeadline.ShowMonthButton = false;
            this.txtRepaymentDeadline.Size = new System.Drawing.Size(85, 21);
            this.txtRepaymentDeadline.TabIndex = 3;
            this.txtRepaymentDeadline.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtRepaymentDeadline.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtLoanDescription
            // 
            this.txtLoanDescription.AllowNegative = false;
            this.txtLoanDescription.AllowNewline = true;
            this.txtLoanDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLoanDescription.CanShowBigTextEdit = true;
            this.txtLoanDescription.CanShowCalculate = false;
            this.txtLoanDescription.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtLoanDescription.FloatCount = 4;
            this.txtLoanDescription.IsCurency = false;
            this.txtLoanDescription.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtLoanDescription.LabelText = "شرح وام :";
            this.txtLoanDescription.LabelVisable = true;
            this.txtLoanDescription.Location = new System.Drawing.Point(463, 10);
            this.txtLoanDescription.Name = "txtLoanDescription";
            this.txtLoanDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLoanDescription.Size = new System.Drawing.Size(35, 21);
            this.txtLoanDescription.TabIndex = 2;
            this.txtLoanDescription.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtLoanDescription.Value = "";
            // 
            // tabPageRepayment
            // 
            this.tabPageRepayment.Controls.Add(this.tabRepayment);
            this.tabPageRepayment.Controls.Add(this.topRebarRepayment);
            this.tabPageRepayment.Controls.Add(this.leftRebarRepayment);
            this.tabPageRepayment.Controls.Add(this.rightRebarRepayment);
            this.tabPageRepayment.Controls.Add(this.bottomRebarRepayment);
            this.tabPageRepayment.Location = new System.Drawing.Point(1, 21);
            this.tabPageRepayment.Name = "tabPageRepayment";
            this.tabPageRepayment.Size = new System.Drawing.Size(805, 203);
            this.tabPageRepayment.TabStop = true;
            this.tabPageRepayment.Text = "UITabPage3";
            // 
            // tabRepayment
            // 
            this.tabRepayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabRepayment.FirstTabOffset = 3;
            this.tabRepayment.Location = new System.Drawing.Point(0, 28);
            this.tabRepayment.Name = "tabRepayment";
            this.tabRepayment.Size = new System.Drawing.Size(805, 175);
            this.tabRepayment.TabIndex = 35;
            this.tabRepayment.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tabPageRepaymentFilter,
            this.tabPageRepaymentExtra,
            this.tabPageFloatingExtra});
            this.tabRepayment.TabStripAlignment = Janus.Windows.UI.Tab.TabStripAlignment.Bottom;
            this.tabRepayment.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;
            this.tabRepayment.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.tabMain_SelectedTabChanged);
            // 
            // tabPageRepaymentFilter
            // 
            this.tabPageRepaymentFilter.Controls.Add(this.txtFilterAmount);
            this.tabPageRepaymentFilter.Controls.Add(this.grdRepaymentFilter);
            this.tabPageRepaymentFilter.Controls.Add(this.txtFilterToDate);
            this.tabPageRepaymentFilter.Controls.Add(this.txtFilterFromAmount);
            this.tabPageRepaymentFilter.Controls.Add(this.sbFilterUser);
            this.tabPageRepaymentFilter.Controls.Add(this.txtFilterRepaymentNo);
            this.tabPageRepaymentFilter.Controls.Add(this.sbFilterAccount);
            this.tabPageRepaymentFilter.Location = new System.Drawing.Point(1, 1);
            this.tabPageRepaymentFilter.Name = "tabPageRepaymentFilter";
            this.tabPageRepaymentFilter.Size = new System.Drawing.Size(803, 153);
            this.tabPageRepaymentFilter.TabStop = true;
            this.tabPageRepaymentFilter.Tag = "LoanReciptFilter";
            this.tabPageRepaymentFilter.Text = "فیلتر جستجو";
            // 
            // txtFilterAmount
            // 
            this.txtFilterAmount.AllowNegative = false;
            this.txtFilterAmount.AllowNewline = true;
            this.txtFilterAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilterAmount.CanShowBigTextEdit = true;
            this.txtFilterAmount.CanShowCalculate = false;
            this.txtFilterAmount.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtFilterAmount.FloatCount = 4;
            this.txtFilterAmount.IsCurency = true;
            this.txtFilterAmount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtFilterAmount.LabelText = "از مبلغ :";
            this.txtFilterAmount.LabelVisable = true;
            this.txtFilterAmount.Location = new System.Drawing.Point(499, 129);
            this.txtFilterAmount.Name = "txtFilterAmount";
            this.txtFilterAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFilterAmount.Size = new System.Drawing.Size(232, 21);
            this.txtFilterAmount.TabIndex = 11;
            this.txtFilterAmount.TextType = CustomControls.CustomEdit.eTextType.General;
            this.txtFilterAmount.Value = "";
            this.txtFilterAmount.TextChanged += new System.EventHandler(this.FilterControl_TextChanged);
            this.txtFilterAmount.Enter += new System.EventHandler(this.SetZeroCtrl);
            // 
            // grdRepaymentFilter
            // 
            this.grdRepaymentFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRepaymentFilter.CustomCultureInfo = null;
            this.grdRepaymentFilter.DataSource = null;
            this.grdRepaymentFilter.DoFilterWithCurrentRowChange = false;
            this.grdRepaymentFilter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdRepaymentFilter.FuncMiladyToShamsi = null;
            this.grdRepaymentFilter.FuncShamsiToMiladi = null;
            this.grdRepaymentFilter.GetDate = null;
            this.grdRepaymentFilter.GetTime = null;
            this.grdRepaymentFilter.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdRepaymentFilter.ImageList = null;
            this.grdRepaymentFilter.janusSuperTip = null;
            this.grdRepaymentFilter.KeyFieldName = null;
            this.grdRepaymentFilter.Location = new System.Drawing.Point(1, 1);
            this.grdRepaymentFilter.MustSaveColumn = false;
            this.grdRepaymentFilter.MustSaveSort = true;
            this.grdRepaymentFilter.Name = "grdRepaymentFilter";
            this.grdRepaymentFilter.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.TableView;
            this.grdRepaymentFilter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdRepaymentFilter.ShowAddButton = false;
            this.grdRepaymentFilter.ShowCancelButton = false;
            this.grdRepaymentFilter.ShowChartButton = false;
            this.grdRepaymentFilter.ShowColumnHeader = true;
            this.grdRepaymentFilter.ShowColumnSettingButton = true;
            this.grdRepaymentFilter.ShowConfirmButton = false;
            this.grdRepaymentFilter.ShowFilterButton = true;
            this.grdRepaymentFilter.ShowFilterEditor = false;
            this.grdRepaymentFilter.ShowGroupButton = true;
            this.grdRepaymentFilter.ShowPrintButton = true;
            this.grdRepaymentFilter.ShowRefreshButton = false;
            this.grdRepaymentFilter.ShowSaveButton = false;
            this.grdRepaymentFilter.ShowSearchPanel = true;
            this.grdRepaymentFilter.ShowSelectorButton = true;
            this.grdRepaymentFilter.ShowSumPanel = false;
            this.grdRepaymentFilter.ShowToolBarPanel = false;
            this.grdRepaymentFilter.ShowTotalRow = false;
            this.grdRepaymentFilter.ShowUsageButton = false;
            this.grdRepaymentFilter.ShowViewButton = true;
            this.grdRepaymentFilter.Size = new System.Drawing.Size(492, 152);
            this.grdRepaymentFilter.TabIndex = 10;
            this.grdRepaymentFilter.TagSaveColumn = "";
            this.grdRepaymentFilter.VisualFilter = null;
            this.grdRepaymentFilter.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.grdRepaymentFilter_CellDoubleClick);
            this.grdRepaymentFilter.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdRepaymentFilter_CurrentRowChanged);
            // 
            // txtFilterToDate
            // 
            this.txtFilterToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilterToDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.GoToCurrentAndSelectDay;
            this.txtFilterToDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtFilterToDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtFilterToDate.FuncMiladyToShamsi = null;
            this.txtFilterToDate.FuncShamsiToMiladi = null;
            this.txtFilterToDate.GetDate = null;
            this.txtFilterToDate.GetTime = null;
            this.txtFilterToDate.HourLenght = 2;
            this.txtFilterToDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtFilterToDate.LabelText = "به تاریخ :";
            this.txtFilterToDate.LabelVisable = true;
            this.txtFilterToDate.LinkMaskEdit = null;
            this.txtFilterToDate.Location = new System.Drawing.Point(631, 105);
            this.txtFilterToDate.Mask = "____/__/__";
            this.txtFilterToDate.Name = "txtFilterToDate";
            this.txtFilterToDate.ShowMonthButton = false;
            this.txtFilterToDate.Size = new System.Drawing.Size(100, 21);
            this.txtFilterToDate.TabIndex = 9;
            this.txtFilterToDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtFilterToDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            this.txtFilterToDate.TextChanged += new System.EventHandler(this.FilterControl_TextChanged);
            this.txtFilterToDate.Enter += new System.EventHandler(this.SetZeroCtrl);
            // 
            // txtFilterFromAmount
            // 
            this.txtFilterFromAmount.AllowNegative = false;
            this.txtFilterFromAmount.AllowNewline = true;
            this.txtFilterFromAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilterFromAmount.CanShowBigTextEdit = true;
            this.txtFilterFromAmount.CanShowCalculate = false;
            this.txtFilterFromAmount.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtFilterFromAmount.FloatCount = 4;
            this.txtFilterFromAmount.IsCurency = true;
            this.txtFilterFromAmount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtFilterFromAmount.LabelText = "از مبلغ :";
            this.txtFilterFromAmount.LabelVisable = true;
            this.txtFilterFromAmount.Location = new System.Drawing.Point(594, 81);
            this.txtFilterFromAmount.Name = "txtFilterFromAmount";
            this.txtFilterFromAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFilterFromAmount.Size = new System.Drawing.Size(137, 21);
            this.txtFilterFromAmount.TabIndex = 8;
            this.txtFilterFromAmount.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtFilterFromAmount.Value = "";
            this.txtFilterFromAmount.TextChanged += new System.EventHandler(this.FilterControl_TextChanged);
            this.txtFilterFromAmount.Enter += new System.EventHandler(this.SetZeroCtrl);
            // 
            // sbFilterUser
            // 
            this.sbFilterUser.AllowChangeHeight = false;
            this.sbFilterUser.AllowOnlineSearch = true;
            this.sbFilterUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbFilterUser.BackColor = System.Drawing.Color.Transparent;
            this.sbFilterUser.ColorScheme = null;
            this.sbFilterUser.Desc1FieldName = null;
            this.sbFilterUser.Desc1Value = "";
            this.sbFilterUser.Desc1With = 212;
            this.sbFilterUser.Desc2FieldName = null;
            this.sbFilterUser.Desc2Value = "";
            this.sbFilterUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbFilterUser.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowOnFocusOnly;
            this.sbFilterUser.InfoColumnValue = null;
            this.sbFilterUser.KeyFieldName = null;
            this.sbFilterUser.KeyValue = null;
            this.sbFilterUser.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbFilterUser.LabelText = "کاربر ثبت کننده :";
            this.sbFilterUser.LabelVisable = true;
            this.sbFilterUser.Location = new System.Drawing.Point(499, 8);
            this.sbFilterUser.MethodGetData = null;
            this.sbFilterUser.MultiSelect = false;
            this.sbFilterUser.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.LabelAndDesc;
            this.sbFilterUser.Name = "sbFilterUser";
            this.sbFilterUser.NewRecordClass = null;
            this.sbFilterUser.ReadOnly = false;
            this.sbFilterUser.ReOpenDataTable = false;
            this.sbFilterUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbFilterUser.SaveGridInfo = null;
            this.sbFilterUser.ShowDesc2 = false;
            this.sbFilterUser.ShowOpenFormButton = false;
            this.sbFilterUser.Size = new System.Drawing.Size(232, 21);
            this.sbFilterUser.SpecifySelectedRow = true;
            this.sbFilterUser.TabIndex = 7;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbFilterUser.TreeModeOption = treeModeOptionClass1;
            this.sbFilterUser.VisualStyleManager = null;
            this.sbFilterUser.Selected += new CustomControls.SearchBox.OnSelected(this.sbFilter_Selected);
            // 
            // txtFilterRepaymentNo
            // 
            this.txtFilterRepaymentNo.AllowNegative = false;
            this.txtFilterRepaymentNo.AllowNewline = true;
            this.txtFilterRepaymentNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilterRepaymentNo.CanShowBigTextEdit = true;
            this.txtFilterRepaymentNo.CanShowCalculate = false;
            this.txtFilterRepaymentNo.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtFilterRepaymentNo.FloatCount = 4;
            this.txtFilterRepaymentNo.IsCurency = true;
            this.txtFilterRepaymentNo.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtFilterRepaymentNo.LabelText = "شماره بازپرداخت :";
            this.txtFilterRepaymentNo.LabelVisable = true;
            this.txtFilterRepaymentNo.Location = new System.Drawing.Point(594, 57);
            this.txtFilterRepaymentNo.Name = "txtFilterRepaymentNo";
            this.txtFilterRepaymentNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFilterRepaymentNo.Size = new System.Drawing.Size(137, 21);
            this.txtFilterRepaymentNo.TabIndex = 0;
            this.txtFilterRepaymentNo.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtFilterRepaymentNo.Value = "";
            this.txtFilterRepaymentNo.TextChanged += new System.EventHandler(this.FilterControl_TextChanged);
            this.txtFilterRepaymentNo.Enter += new System.EventHandler(this.SetZeroCtrl);
            // 
            // sbFilterAccount
            // 
            this.sbFilterAccount.AllowChangeHeight = false;
            this.sbFilterAccount.AllowOnlineSearch = true;
            this.sbFilterAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbFilterAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbFilterAccount.ColorScheme = null;
            this.sbFilterAccount.Desc1FieldName = null;
            this.sbFilterAccount.Desc1Value = "";
            this.sbFilterAccount.Desc1With = 212;
            this.sbFilterAccount.Desc2FieldName = null;
            this.sbFilterAccount.Desc2Value = "";
            this.sbFilterAccount.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbFilterAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowOnFocusOnly;
            this.sbFilterAccount.InfoColumnValue = null;
            this.sbFilterAccount.KeyFieldName = null;
            this.sbFilterAccount.KeyValue = null;
            this.sbFilterAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbFilterAccount.LabelText = "شماره حساب :";
            this.sbFilterAccount.LabelVisable = true;
            this.sbFilterAccount.Location = new System.Drawing.Point(499, 32);
            this.sbFilterAccount.MethodGetData = null;
            this.sbFilterAccount.MultiSelect = false;
            this.sbFilterAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.LabelAndDesc;
            this.sbFilterAccount.Name = "sbFilterAccount";
            this.sbFilterAccount.NewRecordClass = null;
            this.sbFilterAccount.ReadOnly = false;
            this.sbFilterAccount.ReOpenDataTable = false;
            this.sbFilterAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbFilterAccount.SaveGridInfo = null;
            this.sbFilterAccount.ShowDesc2 = false;
            this.sbFilterAccount.ShowOpenFormButton = false;
            this.sbFilterAccount.Size = new System.Drawing.Size(232, 21);
            this.sbFilterAccount.SpecifySelectedRow = true;
            this.sbFilterAccount.TabIndex = 6;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbFilterAccount.TreeModeOption = treeModeOptionClass2;
            this.sbFilterAccount.VisualStyleManager = null;
            this.sbFilterAccount.Selected += new CustomControls.SearchBox.OnSelected(this.sbFilter_Selected);
            // 
            // tabPageRepaymentExtra
            // 
            this.tabPageRepaymentExtra.Controls.Add(this.txtExtraToAmount);
            this.tabPageRepaymentExtra.Controls.Add(this.txtExtraAmount);
            this.tabPageRepaymentExtra.Controls.Add(this.grdRepaymentExtra);
            this.tabPageRepaymentExtra.Controls.Add(this.txtExtraFromAmount);
            this.tabPageRepaymentExtra.Controls.Add(this.sbExtraRepaymentType);
            this.tabPageRepaymentExtra.Controls.Add(this.sbExtraRepaymentStatus);
            this.tabPageRepaymentExtra.Location = new System.Drawing.Point(1, 1);
            this.tabPageRepaymentExtra.Name = "tabPageRepaymentExtra";
            this.tabPageRepaymentExtra.Size = new System.Drawing.Size(803, 153);
            this.tabPageRepaymentExtra.TabStop = true;
            this.tabPageRepaymentExtra.Tag = "LoanReciptExtra";
            this.tabPageRepaymentExtra.Text = "فیلتر جستجو";
            // 
            // txtExtraToAmount
            // 
            this.txtExtraToAmount.AllowNegative = false;
            this.txtExtraToAmount.AllowNewline = true;
            this.txtExtraToAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExtraToAmount.CanShowBigTextEdit = true;
            this.txtExtraToAmount.CanShowCalculate = false;
            this.txtExtraToAmount.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtExtraToAmount.FloatCount = 4;
            this.txtExtraToAmount.IsCurency = true;
            this.txtExtraToAmount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtExtraToAmount.LabelText = "تا مبلغ :";
            this.txtExtraToAmount.LabelVisable = true;
            this.txtExtraToAmount.Location = new System.Drawing.Point(499, 112);
            this.txtExtraToAmount.Name = "txtExtraToAmount";
            this.txtExtraToAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExtraToAmount.Size = new System.Drawing.Size(232, 21);
            this.txtExtraToAmount.TabIndex = 13;
            this.txtExtraToAmount.TextType = CustomControls.CustomEdit.eTextType.General;
            this.txtExtraToAmount.Value = "";
            this.txtExtraToAmount.TextChanged += new System.EventHandler(this.ExtraControl_TextChanged);
            this.txtExtraToAmount.Enter += new System.EventHandler(this.ExtraControl_Enter);
            // 
            // txtExtraAmount
            // 
            this.txtExtraAmount.AllowNegative = false;
            this.txtExtraAmount.AllowNewline = true;
            this.txtExtraAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExtraAmount.CanShowBigTextEdit = true;
            this.txtExtraAmount.CanShowCalculate = false;
            this.txtExtraAmount.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtExtraAmount.FloatCount = 4;
            this.txtExtraAmount.IsCurency = true;
            this.txtExtraAmount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtExtraAmount.LabelText = "مبلغ :";
            this.txtExtraAmount.LabelVisable = true;
            this.txtExtraAmount.Location = new System.Drawing.Point(619, 85);
            this.txtExtraAmount.Name = "txtExtraAmount";
            this.txtExtraAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExtraAmount.Size = new System.Drawing.Size(111, 21);
            this.txtExtraAmount.TabIndex = 12;
            this.txtExtraAmount.TextType = CustomControls.CustomEdit.eTextType.General;
            this.txtExtraAmount.Value = "";
            this.txtExtraAmount.TextChanged += new System.EventHandler(this.ExtraControl_TextChanged);
            this.txtExtraAmount.Enter += new System.EventHandler(this.ExtraControl_Enter);
            // 
            // grdRepaymentExtra
            // 
            this.grdRepaymentExtra.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRepaymentExtra.CustomCultureInfo = null;
            this.grdRepaymentExtra.DataSource = null;
            this.grdRepaymentExtra.DoFilterWithCurrentRowChange = false;
            this.grdRepaymentExtra.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdRepaymentExtra.FuncMiladyToShamsi = null;
            this.grdRepaymentExtra.FuncShamsiToMiladi = null;
            this.grdRepaymentExtra.GetDate = null;
            this.grdRepaymentExtra.GetTime = null;
            this.grdRepaymentExtra.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdRepaymentExtra.ImageList = null;
            this.grdRepaymentExtra.janusSuperTip = null;
            this.grdRepaymentExtra.KeyFieldName = null;
            this.grdRepaymentExtra.Location = new System.Drawing.Point(1, 0);
            this.grdRepaymentExtra.MustSaveColumn = false;
            this.grdRepaymentExtra.MustSaveSort = true;
            this.grdRepaymentExtra.Name = "grdRepaymentExtra";
            this.grdRepaymentExtra.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.TableView;
            this.grdRepaymentExtra.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdRepaymentExtra.ShowAddButton = false;
            this.grdRepaymentExtra.ShowCancelButton = false;
            this.grdRepaymentExtra.ShowChartButton = false;
            this.grdRepaymentExtra.ShowColumnHeader = true;
            this.grdRepaymentExtra.ShowColumnSettingButton = true;
            this.grdRepaymentExtra.ShowConfirmButton = false;
            this.grdRepaymentExtra.ShowFilterButton = true;
            this.grdRepaymentExtra.ShowFilterEditor = false;
            this.grdRepaymentExtra.ShowGroupButton = true;
            this.grdRepaymentExtra.ShowPrintButton = true;
            this.grdRepaymentExtra.ShowRefreshButton = false;
            this.grdRepaymentExtra.ShowSaveButton = false;
            this.grdRepaymentExtra.ShowSearchPanel = true;
            this.grdRepaymentExtra.ShowSelectorButton = true;
            this.grdRepaymentExtra.ShowSumPanel = false;
            this.grdRepaymentExtra.ShowToolBarPanel = false;
            this.grdRepaymentExtra.ShowTotalRow = false;
            this.grdRepaymentExtra.ShowUsageButton = false;
            this.grdRepaymentExtra.ShowViewButton = true;
            this.grdRepaymentExtra.Size = new System.Drawing.Size(492, 152);
            this.grdRepaymentExtra.TabIndex = 11;
            this.grdRepaymentExtra.TagSaveColumn = "";
            this.grdRepaymentExtra.VisualFilter = null;
            this.grdRepaymentExtra.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.grdRepaymentExtra_CellDoubleClick);
            this.grdRepaymentExtra.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdRepaymentExtra_CurrentRowChanged);
            // 
            // txtExtraFromAmount
            // 
            this.txtExtraFromAmount.AllowNegative = false;
            this.txtExtraFromAmount.AllowNewline = true;
            this.txtExtraFromAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExtraFromAmount.CanShowBigTextEdit = true;
            this.txtExtraFromAmount.CanShowCalculate = false;
            this.txtExtraFromAmount.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtExtraFromAmount.FloatCount = 4;
            this.txtExtraFromAmount.IsCurency = true;
            this.txtExtraFromAmount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtExtraFromAmount.LabelText = "از مبلغ :";
            this.txtExtraFromAmount.LabelVisable = true;
            this.txtExtraFromAmount.Location = new System.Drawing.Point(619, 58);
            this.txtExtraFromAmount.Name = "txtExtraFromAmount";
            this.txtExtraFromAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtExtraFromAmount.Size = new System.Drawing.Size(111, 21);
            this.txtExtraFromAmount.TabIndex = 7;
            this.txtExtraFromAmount.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtExtraFromAmount.Value = "";
            this.txtExtraFromAmount.TextChanged += new System.EventHandler(this.ExtraControl_TextChanged);
            this.txtExtraFromAmount.Enter += new System.EventHandler(this.ExtraControl_Enter);
            // 
            // sbExtraRepaymentType
            // 
            this.sbExtraRepaymentType.AllowChangeHeight = false;
            this.sbExtraRepaymentType.AllowOnlineSearch = true;
            this.sbExtraRepaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbExtraRepaymentType.BackColor = System.Drawing.Color.Transparent;
            this.sbExtraRepaymentType.ColorScheme = null;
            this.sbExtraRepaymentType.Desc1FieldName = null;
            this.sbExtraRepaymentType.Desc1Value = "";
            this.sbExtraRepaymentType.Desc1With = 147;
            this.sbExtraRepaymentType.Desc2FieldName = null;
            this.sbExtraRepaymentType.Desc2Value = "";
            this.sbExtraRepaymentType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbExtraRepaymentType.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowOnFocusOnly;
            this.sbExtraRepaymentType.InfoColumnValue = null;
            this.sbExtraRepaymentType.KeyFieldName = null;
            this.sbExtraRepaymentType.KeyValue = null;
            this.sbExtraRepaymentType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbExtraRepaymentType.LabelText = "نوع بازپرداخت :";
            this.sbExtraRepaymentType.LabelVisable = true;
            this.sbExtraRepaymentType.Location = new System.Drawing.Point(563, 31);
            this.sbExtraRepaymentType.MethodGetData = null;
            this.sbExtraRepaymentType.MultiSelect = false;
            this.sbExtraRepaymentType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.LabelAndDesc;
            this.sbExtraRepaymentType.Name = "sbExtraRepaymentType";
            this.sbExtraRepaymentType.NewRecordClass = null;
            this.sbExtraRepaymentType.ReadOnly = false;
            this.sbExtraRepaymentType.ReOpenDataTable = false;
            this.sbExtraRepaymentType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbExtraRepaymentType.SaveGridInfo = null;
            this.sbExtraRepaymentType.ShowDesc2 = false;
            this.sbExtraRepaymentType.ShowOpenFormButton = false;
            this.sbExtraRepaymentType.Size = new System.Drawing.Size(167, 21);
            this.sbExtraRepaymentType.SpecifySelectedRow = true;
            this.sbExtraRepaymentType.TabIndex = 9;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbExtraRepaymentType.TreeModeOption = treeModeOptionClass3;
            this.sbExtraRepaymentType.VisualStyleManager = null;
            this.sbExtraRepaymentType.Selected += new CustomControls.SearchBox.OnSelected(this.sbExtra_Selected);
            // 
            // sbExtraRepaymentStatus
            // 
            this.sbExtraRepaymentStatus.AllowChangeHeight = false;
            this.sbExtraRepaymentStatus.AllowOnlineSearch = true;
            this.sbExtraRepaymentStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbExtraRepaymentStatus.BackColor = System.Drawing.Color.Transparent;
            this.sbExtraRepaymentStatus.ColorScheme = null;
            this.sbExtraRepaymentStatus.Desc1FieldName = null;
            this.sbExtraRepaymentStatus.Desc1Value = "";
            this.sbExtraRepaymentStatus.Desc1With = 147;
            this.sbExtraRepaymentStatus.Desc2FieldName = null;
            this.sbExtraRepaymentStatus.Desc2Value = "";
            this.sbExtraRepaymentStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbExtraRepaymentStatus.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowOnFocusOnly;
            this.sbExtraRepaymentStatus.InfoColumnValue = null;
            this.sbExtraRepaymentStatus.KeyFieldName = null;
            this.sbExtraRepaymentStatus.KeyValue = null;
            this.sbExtraRepaymentStatus.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbExtraRepaymentStatus.LabelText = "وضیعت بازپرداخت :";
            this.sbExtraRepaymentStatus.LabelVisable = true;
            this.sbExtraRepaymentStatus.Location = new System.Drawing.Point(563, 4);
            this.sbExtraRepaymentStatus.MethodGetData = null;
            this.sbExtraRepaymentStatus.MultiSelect = false;
            this.sbExtraRepaymentStatus.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.LabelAndDesc;
            this.sbExtraRepaymentStatus.Name = "sbExtraRepaymentStatus";
            this.sbExtraRepaymentStatus.NewRecordClass = null;
            this.sbExtraRepaymentStatus.ReadOnly = false;
            this.sbExtraRepaymentStatus.ReOpenDataTable = false;
            this.sbExtraRepaymentStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbExtraRepaymentStatus.SaveGridInfo = null;
            this.sbExtraRepaymentStatus.ShowDesc2 = false;
            this.sbExtraRepaymentStatus.ShowOpenFormButton = false;
            this.sbExtraRepaymentStatus.Size = new System.Drawing.Size(167, 21);
            this.sbExtraRepaymentStatus.SpecifySelectedRow = true;
            this.sbExtraRepaymentStatus.TabIndex = 8;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbExtraRepaymentStatus.TreeModeOption = treeModeOptionClass4;
            this.sbExtraRepaymentStatus.VisualStyleManager = null;
            this.sbExtraRepaymentStatus.Selected += new CustomControls.SearchBox.OnSelected(this.sbExtra_Selected);
            // 
            // tabPageFloatingExtra
            // 
            this.tabPageFloatingExtra.Controls.Add(this.sbFloatingRepaymentStatus);
            this.tabPageFloatingExtra.Controls.Add(this.sbFloatingHidden);
            this.tabPageFloatingExtra.Controls.Add(this.gridFloating);
            this.tabPageFloatingExtra.Controls.Add(this.sbUsagePlace);
            this.tabPageFloatingExtra.Controls.Add(this.sbLoanStatus);
            this.tabPageFloatingExtra.Location = new System.Drawing.Point(1, 1);
            this.tabPageFloatingExtra.Name = "tabPageFloatingExtra";
            this.tabPageFloatingExtra.Size = new System.Drawing.Size(787, 133);
            this.tabPageFloatingExtra.TabStop = true;
            this.tabPageFloatingExtra.Tag = "FloatingLoanReciptExtra";
            this.tabPageFloatingExtra.Text = "UITabPage4";
            // 
            // sbFloatingRepaymentStatus
            // 
            this.sbFloatingRepaymentStatus.AllowChangeHeight = false;
            this.sbFloatingRepaymentStatus.AllowOnlineSearch = true;
            this.sbFloatingRepaymentStatus.BackColor = System.Drawing.Color.Transparent;
            this.sbFloatingRepaymentStatus.ColorScheme = null;
            this.sbFloatingRepaymentStatus.Desc1FieldName = null;
            this.sbFloatingRepaymentStatus.Desc1Value = "";
            this.sbFloatingRepaymentStatus.Desc1With = 83;
            this.sbFloatingRepaymentStatus.Desc2FieldName = null;
            this.sbFloatingRepaymentStatus.Desc2Value = "";
            this.sbFloatingRepaymentStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbFloatingRepaymentStatus.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowOnFocusOnly;
            this.sbFloatingRepaymentStatus.InfoColumnValue = null;
            this.sbFloatingRepaymentStatus.KeyFieldName = null;
            this.sbFloatingRepaymentStatus.KeyValue = null;
            this.sbFloatingRepaymentStatus.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbFloatingRepaymentStatus.LabelText = "وضیعت بازپرداخت :";
            this.sbFloatingRepaymentStatus.LabelVisable = false;
            this.sbFloatingRepaymentStatus.Location = new System.Drawing.Point(232, 81);
            this.sbFloatingRepaymentStatus.MethodGetData = null;
            this.sbFloatingRepaymentStatus.MultiSelect = false;
            this.sbFloatingRepaymentStatus.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.LabelAndDesc;
            this.sbFloatingRepaymentStatus.Name = "sbFloatingRepaymentStatus";
            this.sbFloatingRepaymentStatus.NewRecordClass = null;
            this.sbFloatingRepaymentStatus.ReadOnly = false;
            this.sbFloatingRepaymentStatus.ReOpenDataTable = false;
            this.sbFloatingRepaymentStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbFloatingRepaymentStatus.SaveGridInfo = null;
            this.sbFloatingRepaymentStatus.ShowDesc2 = false;
            this.sbFloatingRepaymentStatus.ShowOpenFormButton = false;
            this.sbFloatingRepaymentStatus.Size = new System.Drawing.Size(103, 21);
            this.sbFloatingRepaymentStatus.SpecifySelectedRow = true;
            this.sbFloatingRepaymentStatus.TabIndex = 35;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.sbFloatingRepaymentStatus.TreeModeOption = treeModeOptionClass5;
            this.sbFloatingRepaymentStatus.Visible = false;
            this.sbFloatingRepaymentStatus.VisualStyleManager = null;
            // 
            // sbFloatingHidden
            // 
            this.sbFloatingHidden.AllowChangeHeight = false;
            this.sbFloatingHidden.AllowOnlineSearch = true;
            this.sbFloatingHidden.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbFloatingHidden.BackColor = System.Drawing.Color.Transparent;
            this.sbFloatingHidden.ColorScheme = null;
            this.sbFloatingHidden.Desc1FieldName = null;
            this.sbFloatingHidden.Desc1Value = "";
            this.sbFloatingHidden.Desc1With = 83;
            this.sbFloatingHidden.Desc2FieldName = null;
            this.sbFloatingHidden.Desc2Value = "";
            this.sbFloatingHidden.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbFloatingHidden.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowOnFocusOnly;
            this.sbFloatingHidden.InfoColumnValue = null;
            this.sbFloatingHidden.KeyFieldName = null;
            this.sbFloatingHidden.KeyValue = null;
            this.sbFloatingHidden.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbFloatingHidden.LabelText = "";
            this.sbFloatingHidden.LabelVisable = true;
            this.sbFloatingHidden.Location = new System.Drawing.Point(312, 54);
            this.sbFloatingHidden.MethodGetData = null;
            this.sbFloatingHidden.MultiSelect = false;
            this.sbFloatingHidden.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.LabelAndDesc;
            this.sbFloatingHidden.Name = "sbFloatingHidden";
            this.sbFloatingHidden.NewRecordClass = null;
            this.sbFloatingHidden.ReadOnly = false;
            this.sbFloatingHidden.ReOpenDataTable = false;
            this.sbFloatingHidden.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbFloatingHidden.SaveGridInfo = null;
            this.sbFloatingHidden.ShowDesc2 = false;
            this.sbFloatingHidden.ShowOpenFormButton = false;
            this.sbFloatingHidden.Size = new System.Drawing.Size(103, 21);
            this.sbFloatingHidden.SpecifySelectedRow = true;
            this.sbFloatingHidden.TabIndex = 34;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbFloatingHidden.TreeModeOption = treeModeOptionClass6;
            this.sbFloatingHidden.Visible = false;
            this.sbFloatingHidden.VisualStyleManager = null;
            // 
            // gridFloating
            // 
            this.gridFloating.AllowChangeData = true;
            this.gridFloating.AllowNewRecord = true;
            this.gridFloating.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridFloating.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridFloating.FuncMiladyToShamsi = null;
            this.gridFloating.FuncShamsiToMiladi = null;
            this.gridFloating.GetDate = null;
            this.gridFloating.GetTime = null;
            this.gridFloating.Location = new System.Drawing.Point(0, 31);
            this.gridFloating.MenuStringGrid = null;
            this.gridFloating.Name = "gridFloating";
            this.gridFloating.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridFloating.ShowToolBar = false;
            this.gridFloating.ShowViewButton = false;
            this.gridFloating.Size = new System.Drawing.Size(785, 100);
            this.gridFloating.TabIndex = 33;
            this.gridFloating.VisableSelector = true;
            // 
            // sbUsagePlace
            // 
            this.sbUsagePlace.AllowChangeHeight = false;
            this.sbUsagePlace.AllowOnlineSearch = true;
            this.sbUsagePlace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbUsagePlace.BackColor = System.Drawing.Color.Transparent;
            this.sbUsagePlace.ColorScheme = null;
            this.sbUsagePlace.Desc1FieldName = null;
            this.sbUsagePlace.Desc1Value = "";
            this.sbUsagePlace.Desc1With = 147;
            this.sbUsagePlace.Desc2FieldName = null;
            this.sbUsagePlace.Desc2Value = "";
            this.sbUsagePlace.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbUsagePlace.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowOnFocusOnly;
            this.sbUsagePlace.InfoColumnValue = null;
            this.sbUsagePlace.KeyFieldName = null;
            this.sbUsagePlace.KeyValue = null;
            this.sbUsagePlace.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbUsagePlace.LabelText = "محل استفاده :";
            this.sbUsagePlace.LabelVisable = true;
            this.sbUsagePlace.Location = new System.Drawing.Point(538, 4);
            this.sbUsagePlace.MethodGetData = null;
            this.sbUsagePlace.MultiSelect = false;
            this.sbUsagePlace.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.LabelAndDesc;
            this.sbUsagePlace.Name = "sbUsagePlace";
            this.sbUsagePlace.NewRecordClass = null;
            this.sbUsagePlace.ReadOnly = false;
            this.sbUsagePlace.ReOpenDataTable = false;
            this.sbUsagePlace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbUsagePlace.SaveGridInfo = null;
            this.sbUsagePlace.ShowDesc2 = false;
            this.sbUsagePlace.ShowOpenFormButton = false;
            this.sbUsagePlace.Size = new System.Drawing.Size(167, 21);
            this.sbUsagePlace.SpecifySelectedRow = true;
            this.sbUsagePlace.TabIndex = 2;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.sbUsagePlace.TreeModeOption = treeModeOptionClass7;
            this.sbUsagePlace.VisualStyleManager = null;
            // 
            // sbLoanStatus
            // 
            this.sbLoanStatus.AllowChangeHeight = false;
            this.sbLoanStatus.AllowOnlineSearch = true;
            this.sbLoanStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbLoanStatus.BackColor = System.Drawing.Color.Transparent;
            this.sbLoanStatus.ColorScheme = null;
            this.sbLoanStatus.Desc1FieldName = null;
            this.sbLoanStatus.Desc1Value = "";
            this.sbLoanStatus.Desc1With = 153;
            this.sbLoanStatus.Desc2FieldName = null;
            this.sbLoanStatus.Desc2Value = "";
            this.sbLoanStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbLoanStatus.GridShowMode = CustomControls.SearchBox.eGridShowMode.ShowOnFocusOnly;
            this.sbLoanStatus.InfoColumnValue = null;
            this.sbLoanStatus.KeyFieldName = null;
            this.sbLoanStatus.KeyValue = null;
            this.sbLoanStatus.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbLoanStatus.LabelText = "وضعیت وام : ";
            this.sbLoanStatus.LabelVisable = true;
            this.sbLoanStatus.Location = new System.Drawing.Point(242, 4);
            this.sbLoanStatus.MethodGetData = null;
            this.sbLoanStatus.MultiSelect = false;
            this.sbLoanStatus.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.LabelAndDesc;
            this.sbLoanStatus.Name = "sbLoanStatus";
            this.sbLoanStatus.NewRecordClass = null;
            this.sbLoanStatus.ReadOnly = false;
            this.sbLoanStatus.ReOpenDataTable = false;
            this.sbLoanStatus.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbLoanStatus.SaveGridInfo = null;
            this.sbLoanStatus.ShowDesc2 = false;
            this.sbLoanStatus.ShowOpenFormButton = false;
            this.sbLoanStatus.Size = new System.Drawing.Size(173, 21);
            this.sbLoanStatus.SpecifySelectedRow = true;
            this.sbLoanStatus.TabIndex = 32;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.sbLoanStatus.TreeModeOption = treeModeOptionClass8;
            this.sbLoanStatus.VisualStyleManager = null;
            // 
            // topRebarRepayment
            // 
            this.topRebarRepayment.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdBarRepayment});
            this.topRebarRepayment.CommandManager = this.cmdManagerRepayment;
            this.topRebarRepayment.Controls.Add(this.cmdBarRepayment);
            this.topRebarRepayment.Dock = System.Windows.Forms.DockStyle.Top;
            this.topRebarRepayment.Location = new System.Drawing.Point(0, 0);
            this.topRebarRepayment.Name = "topRebarRepayment";
            this.topRebarRepayment.Size = new System.Drawing.Size(805, 28);
            // 
            // cmdBarRepayment
            // 
            this.cmdBarRepayment.CommandManager = this.cmdManagerRepayment;
            this.cmdBarRepayment.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdSave,
            this.cmdEdit,
            this.cmdDelete,
            this.cmdPrint});
            this.cmdBarRepayment.FullRow = true;
            this.cmdBarRepayment.Key = "CommandBar1";
            this.cmdBarRepayment.Location = new System.Drawing.Point(0, 0);
            this.cmdBarRepayment.Name = "cmdBarRepayment";
            this.cmdBarRepayment.RowIndex = 0;
            this.cmdBarRepayment.Size = new System.Drawing.Size(805, 28);
            this.cmdBarRepayment.Text = "CommandBar1";
            this.cmdBarRepayment.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.cmdBarRepayment_CommandClick);
            // 
            // cmdManagerRepayment
            // 
            this.cmdManagerRepayment.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdManagerRepayment.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdManagerRepayment.AllowMerge = false;
            this.cmdManagerRepayment.BottomRebar = this.bottomRebarRepayment;
            this.cmdManagerRepayment.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdBarRepayment});
            this.cmdManagerRepayment.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdFooterCommands});
            this.cmdManagerRepayment.ContainerControl = this.tabPageRepayment;
            this.cmdManagerRepayment.Id = new System.Guid("ded658c6-6038-4a77-8c12-f50588326178");
            this.cmdManagerRepayment.LeftRebar = this.leftRebarRepayment;
            this.cmdManagerRepayment.LockCommandBars = true;
            this.cmdManagerRepayment.RightRebar = this.rightRebarRepayment;
            this.cmdManagerRepayment.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdManagerRepayment.TopRebar = this.topRebarRepayment;
            this.cmdManagerRepayment.VisualStyle = Janus.Windows.UI.VisualStyle.Office2003;
            // 
            // cmdFooterCommands
            // 
            this.cmdFooterCommands.Key = "FooterCommands";
            this.cmdFooterCommands.Name = "cmdFooterCommands";
            // 
            // bottomRebarRepayment
            // 
            this.bottomRebarRepayment.CommandManager = this.cmdManagerRepayment;
            this.bottomRebarRepayment.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomRebarRepayment.Location = new System.Drawing.Point(0, 203);
            this.bottomRebarRepayment.Name = "bottomRebarRepayment";
            this.bottomRebarRepayment.Size = new System.Drawing.Size(805, 0);
            // 
            // leftRebarRepayment
            // 
            this.leftRebarRepayment.CommandManager = this.cmdManagerRepayment;
            this.leftRebarRepayment.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftRebarRepayment.Location = new System.Drawing.Point(0, 0);
            this.leftRebarRepayment.Name = "leftRebarRepayment";
            this.leftRebarRepayment.Size = new System.Drawing.Size(0, 203);
            // 
            // rightRebarRepayment
            // 
            this.rightRebarRepayment.CommandManager = this.cmdManagerRepayment;
            this.rightRebarRepayment.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightRebarRepayment.Location = new System.Drawing.Point(805, 0);
            this.rightRebarRepayment.Name = "rightRebarRepayment";
            this.rightRebarRepayment.Size = new System.Drawing.Size(0, 203);
            // 
            // cmdSave
            // 
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("qpSmPaODI5.Image")));
            this.cmdSave.Key = "Save";
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.ToolTipText = "ذخیره";
            // 
            // cmdEdit
            // 
            this.cmdEdit.Image = ((System.Drawing.Image)(resources.GetObject("zBimXudo2m.Image")));
            this.cmdEdit.Key = "Edit";
            this.cmdEdit.Name = "cmdEdit";
            this.cmdEdit.ToolTipText = "ویرایش";
            // 
            // cmdDelete
            // 
            this.cmdDelete.Image = ((System.Drawing.Image)(resources.GetObject("ewmmDb5rbf.Image")));
            this.cmdDelete.Key = "Delete";
            this.cmdDelete.Name = "cmdDelete";
            this.cmdDelete.ToolTipText = "حذف";
            // 
            // cmdPrint
            // 
            this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("ftCm7RLjIL.Image")));
            this.cmdPrint.Key = "Print";
            this.cmdPrint.Name = "cmdPrint";
            this.cmdPrint.ToolTipText = "چاپ";
            // 
            // cmdJournal
            // 
            this.cmdJournal.Image = ((System.Drawing.Image)(resources.GetObject("vY3mZ100Lm.Image")));
            this.cmdJournal.Key = "JournalCommand";
            this.cmdJournal.Name = "cmdJournal";
            this.cmdJournal.Text = "صدور سند حسابداری";
            // 
            // frmSaleLoan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 594);
            this.Name = "frmSaleLoan";
            this.Text = "LoanReciept";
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
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabPageCurrency.ResumeLayout(false);
            this.tabPageCurrency.PerformLayout();
            this.tabPageLoan.ResumeLayout(false);
            this.tabPageLoan.PerformLayout();
            this.tabPageRepayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabRepayment)).EndInit();
            this.tabRepayment.ResumeLayout(false);
            this.tabPageRepaymentFilter.ResumeLayout(false);
            this.tabPageRepaymentFilter.PerformLayout();
            this.tabPageRepaymentExtra.ResumeLayout(false);
            this.tabPageRepaymentExtra.PerformLayout();
            this.tabPageFloatingExtra.ResumeLayout(false);
            this.tabPageFloatingExtra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topRebarRepayment)).EndInit();
            this.topRebarRepayment.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmdBarRepayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdManagerRepayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomRebarRepayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftRebarRepayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightRebarRepayment)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
