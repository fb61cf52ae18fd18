namespace SaleF
{
    partial class frmSaleDC
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Designer

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSaleDC));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass9 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass10 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass11 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass12 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass13 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass14 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass15 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass16 = new CustomControls.Common.TreeModeOptionClass();
            this.sbCustomer = new CustomControls.SearchBox();
            this.txtMab = new CustomControls.CustomEdit();
            this.txtVoucherNumber = new CustomControls.CustomEdit();
            this.txtVoucherDate = new CustomControls.CustomMaskEdit();
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtVoucherDesc = new CustomControls.CustomEdit();
            this.sbVoucherType = new CustomControls.SearchBox();
            this.sbSeller = new CustomControls.SearchBox();
            this.sbAccount = new CustomControls.SearchBox();
            this.sbTafsili = new CustomControls.SearchBox();
            this.sbFifth = new CustomControls.SearchBox();
            this.sbSixth = new CustomControls.SearchBox();
            this.sbSeventh = new CustomControls.SearchBox();
            this.cmdPayment = new Janus.Windows.UI.CommandBars.UICommand("mFL89Ns8by");
            this.txtCurrencyRate = new CustomControls.CustomEdit();
            this.txtCurrencyMab = new CustomControls.CustomEdit();
            this.sbCurrency = new CustomControls.SearchBox();
            this.sbSaleType = new CustomControls.SearchBox();
            this.lblLevel5 = new System.Windows.Forms.Label();
            this.lblLevel4 = new System.Windows.Forms.Label();
            this.lblLevel3 = new System.Windows.Forms.Label();
            this.lblLevel2 = new System.Windows.Forms.Label();
            this.lblLevel1 = new System.Windows.Forms.Label();
            this.gbGroupInfo = new System.Windows.Forms.GroupBox();
            this.sbOtherTafsili = new CustomControls.SearchBox();
            this.cmdShowPaymentVoucher = new Janus.Windows.UI.CommandBars.UICommand("yPDlprbLIS");
            this.pnlAccounts = new System.Windows.Forms.Panel();
            this.gbVoucherRows = new System.Windows.Forms.GroupBox();
            this.sbBedSeventh = new CustomControls.SearchBox();
            this.sbBedSixth = new CustomControls.SearchBox();
            this.sbBedFifth = new CustomControls.SearchBox();
            this.sbBedAccount = new CustomControls.SearchBox();
            this.sbBedTafsili = new CustomControls.SearchBox();
            this.lblBedLevel5 = new System.Windows.Forms.Label();
            this.lblBedLevel4 = new System.Windows.Forms.Label();
            this.lblBedLevel3 = new System.Windows.Forms.Label();
            this.lblBedLevel2 = new System.Windows.Forms.Label();
            this.lblBedLevel1 = new System.Windows.Forms.Label();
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
            this.gbGroupInfo.SuspendLayout();
            this.pnlAccounts.SuspendLayout();
            this.gbVoucherRows.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(970, 251);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.sbSaleType);
            this.pnlBaseControl.Controls.Add(this.sbOtherTafsili);
            this.pnlBaseControl.Controls.Add(this.sbCurrency);
            this.pnlBaseControl.Controls.Add(this.txtCurrencyMab);
            this.pnlBaseControl.Controls.Add(this.txtCurrencyRate);
            this.pnlBaseControl.Controls.Add(this.sbSeller);
            this.pnlBaseControl.Controls.Add(this.txtVoucherDesc);
            this.pnlBaseControl.Controls.Add(this.txtVoucherNumber);
            this.pnlBaseControl.Controls.Add(this.txtMab);
            this.pnlBaseControl.Controls.Add(this.lblDesc);
            this.pnlBaseControl.Controls.Add(this.txtVoucherDate);
            this.pnlBaseControl.Controls.Add(this.sbVoucherType);
            this.pnlBaseControl.Controls.Add(this.sbCustomer);
            this.pnlBaseControl.Controls.Add(this.pnlAccounts);
            this.pnlBaseControl.Padding = new System.Windows.Forms.Padding(3);
            this.pnlBaseControl.Size = new System.Drawing.Size(970, 251);
            this.pnlBaseControl.Controls.SetChildIndex(this.pnlAccounts, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbCustomer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbVoucherType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVoucherDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtMab, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtVoucherDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSeller, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCurrencyRate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCurrencyMab, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbCurrency, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbOtherTafsili, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSaleType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.Id = new System.Guid("3e4ced5e-6fb3-43e2-913b-e8edd3bc0e3a");
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 299);
            this.pnlBaseBottom.Size = new System.Drawing.Size(972, 254);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(905, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(972, 271);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(972, 271);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(972, 239);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Id = new System.Guid("e3cab879-4ed5-496f-a8b5-fadcc3433c6a");
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(972, 271);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(371, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(972, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 553);
            this.sbBaseMain.Size = new System.Drawing.Size(972, 23);
            this.sbBaseMain.Visible = true;
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarBaseSetting_CommandClick);
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdPayment,
            this.cmdShowPaymentVoucher});
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 303);
            this.progressBaseMain.Size = new System.Drawing.Size(19, 12);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-510, 7);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-482, 8);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(972, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(169, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(282, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(364, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 576);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(972, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3e4ced5e-6fb3-43e2-913b-e8edd3bc0e3a"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(972, 254), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("e3cab879-4ed5-496f-a8b5-fadcc3433c6a"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(972, 271), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7c07247c-26eb-4333-bb55-261c263aef75"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("19dc9f1c-14ce-489d-a925-3148041be024"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5791a2b8-a86b-4c17-969b-86d92c6f1bbb"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbCustomer
            // 
            this.sbCustomer.AllowChangeHeight = false;
            this.sbCustomer.AllowOnlineSearch = true;
            this.sbCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCustomer.BackColor = System.Drawing.Color.Transparent;
            this.sbCustomer.ColorScheme = null;
            this.sbCustomer.Desc1FieldName = null;
            this.sbCustomer.Desc1Value = "";
            this.sbCustomer.Desc1With = 60;
            this.sbCustomer.Desc2FieldName = null;
            this.sbCustomer.Desc2Value = "";
            this.sbCustomer.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomer.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCustomer.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbCustomer.InfoColumnValue = null;
            this.sbCustomer.KeyFieldName = null;
            this.sbCustomer.KeyValue = null;
            this.sbCustomer.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbCustomer.LabelText = "شخص تصفیه کننده:";
            this.sbCustomer.LabelVisable = true;
            this.sbCustomer.Location = new System.Drawing.Point(525, 26);
            this.sbCustomer.MethodGetData = null;
            this.sbCustomer.MultiSelect = false;
            this.sbCustomer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbCustomer.Name = "sbCustomer";
            this.sbCustomer.NewRecordClass = null;
            this.sbCustomer.ReadOnly = false;
            this.sbCustomer.ReOpenDataTable = false;
            this.sbCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCustomer.SaveGridInfo = null;
            this.sbCustomer.ShowDesc2 = true;
            this.sbCustomer.ShowOpenFormButton = false;
            this.sbCustomer.Size = new System.Drawing.Size(339, 21);
            this.sbCustomer.SpecifySelectedRow = true;
            this.sbCustomer.TabIndex = 8;
            this.sbCustomer.Tag1 = null;
            this.sbCustomer.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbCustomer.TreeModeOption = treeModeOptionClass1;
            this.sbCustomer.VisualStyleManager = null;
            // 
            // txtMab
            // 
            this.txtMab.AllowNegative = false;
            this.txtMab.AllowNewline = true;
            this.txtMab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMab.CanShowBigTextEdit = true;
            this.txtMab.CanShowCalculate = false;
            this.txtMab.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtMab.FloatCount = 4;
            this.txtMab.Formul = "";
            this.txtMab.IsCurency = true;
            this.txtMab.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtMab.LabelText = "مبلغ:";
            this.txtMab.LabelVisable = true;
            this.txtMab.Location = new System.Drawing.Point(86, 49);
            this.txtMab.Name = "txtMab";
            this.txtMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMab.Size = new System.Drawing.Size(100, 21);
            this.txtMab.TabIndex = 7;
            this.txtMab.TextType = CustomControls.CustomEdit.eTextType.Currency;
            this.txtMab.Value = "";
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.AllowNegative = false;
            this.txtVoucherNumber.AllowNewline = true;
            this.txtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherNumber.CanShowBigTextEdit = true;
            this.txtVoucherNumber.CanShowCalculate = false;
            this.txtVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtVoucherNumber.FloatCount = 4;
            this.txtVoucherNumber.Formul = "";
            this.txtVoucherNumber.IsCurency = false;
            this.txtVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtVoucherNumber.LabelText = "شماره سند:";
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(784, 3);
            this.txtVoucherNumber.Name = "txtVoucherNumber";
            this.txtVoucherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherNumber.Size = new System.Drawing.Size(80, 21);
            this.txtVoucherNumber.TabIndex = 6;
            this.txtVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtVoucherNumber.Value = "";
            // 
            // txtVoucherDate
            // 
            this.txtVoucherDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.MonthCalendar;
            this.txtVoucherDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtVoucherDate.CalendarType = CustomControls.Common.eCalendarType.Combo;
            this.txtVoucherDate.FuncMiladyToShamsi = null;
            this.txtVoucherDate.FuncShamsiToMiladi = null;
            this.txtVoucherDate.GetDate = null;
            this.txtVoucherDate.GetTime = null;
            this.txtVoucherDate.HourLenght = 2;
            this.txtVoucherDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtVoucherDate.LabelText = "تاریخ:";
            this.txtVoucherDate.LabelVisable = true;
            this.txtVoucherDate.LinkMaskEdit = null;
            this.txtVoucherDate.Location = new System.Drawing.Point(317, 3);
            this.txtVoucherDate.Mask = "____/__/__";
            this.txtVoucherDate.Name = "txtVoucherDate";
            this.txtVoucherDate.ShowMonthButton = false;
            this.txtVoucherDate.Size = new System.Drawing.Size(87, 21);
            this.txtVoucherDate.TabIndex = 9;
            this.txtVoucherDate.TextType = CustomControls.CustomMaskEdit.eTextType.CombineDateTime;
            this.txtVoucherDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // lblDesc
            // 
            this.lblDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(64, 51);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(24, 13);
            this.lblDesc.TabIndex = 11;
            this.lblDesc.Text = "شرح:";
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
            this.txtVoucherDesc.IsCurency = true;
            this.txtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtVoucherDesc.LabelText = "شرح سند:";
            this.txtVoucherDesc.LabelVisable = true;
            this.txtVoucherDesc.Location = new System.Drawing.Point(525, 49);
            this.txtVoucherDesc.Multiline = true;
            this.txtVoucherDesc.Name = "txtVoucherDesc";
            this.txtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtVoucherDesc.Size = new System.Drawing.Size(339, 21);
            this.txtVoucherDesc.TabIndex = 12;
            this.txtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtVoucherDesc.Value = "";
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
            this.sbVoucherType.Desc1With = 137;
            this.sbVoucherType.Desc2FieldName = null;
            this.sbVoucherType.Desc2Value = "";
            this.sbVoucherType.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherType.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbVoucherType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbVoucherType.InfoColumnValue = null;
            this.sbVoucherType.KeyFieldName = null;
            this.sbVoucherType.KeyValue = null;
            this.sbVoucherType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbVoucherType.LabelText = "نوع سند:";
            this.sbVoucherType.LabelVisable = true;
            this.sbVoucherType.Location = new System.Drawing.Point(525, 3);
            this.sbVoucherType.MethodGetData = null;
            this.sbVoucherType.MultiSelect = false;
            this.sbVoucherType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbVoucherType.Name = "sbVoucherType";
            this.sbVoucherType.NewRecordClass = null;
            this.sbVoucherType.ReadOnly = false;
            this.sbVoucherType.ReOpenDataTable = false;
            this.sbVoucherType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbVoucherType.SaveGridInfo = null;
            this.sbVoucherType.ShowDesc2 = false;
            this.sbVoucherType.ShowOpenFormButton = false;
            this.sbVoucherType.Size = new System.Drawing.Size(157, 21);
            this.sbVoucherType.SpecifySelectedRow = true;
            this.sbVoucherType.TabIndex = 13;
            this.sbVoucherType.Tag1 = null;
            this.sbVoucherType.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbVoucherType.TreeModeOption = treeModeOptionClass2;
            this.sbVoucherType.VisualStyleManager = null;
            this.sbVoucherType.Selected += new CustomControls.SearchBox.OnSelected(this.sbVoucherType_Selected);
            // 
            // sbSeller
            // 
            this.sbSeller.AllowChangeHeight = false;
            this.sbSeller.AllowOnlineSearch = true;
            this.sbSeller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSeller.BackColor = System.Drawing.Color.Transparent;
            this.sbSeller.ColorScheme = null;
            this.sbSeller.Desc1FieldName = null;
            this.sbSeller.Desc1Value = "";
            this.sbSeller.Desc1With = 111;
            this.sbSeller.Desc2FieldName = null;
            this.sbSeller.Desc2Value = "";
            this.sbSeller.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeller.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeller.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbSeller.InfoColumnValue = null;
            this.sbSeller.KeyFieldName = null;
            this.sbSeller.KeyValue = null;
            this.sbSeller.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbSeller.LabelText = "راهبر/ارائه دهنده:";
            this.sbSeller.LabelVisable = true;
            this.sbSeller.Location = new System.Drawing.Point(273, 49);
            this.sbSeller.MethodGetData = null;
            this.sbSeller.MultiSelect = false;
            this.sbSeller.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbSeller.Name = "sbSeller";
            this.sbSeller.NewRecordClass = null;
            this.sbSeller.ReadOnly = false;
            this.sbSeller.ReOpenDataTable = false;
            this.sbSeller.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSeller.SaveGridInfo = null;
            this.sbSeller.ShowDesc2 = false;
            this.sbSeller.ShowOpenFormButton = false;
            this.sbSeller.Size = new System.Drawing.Size(131, 21);
            this.sbSeller.SpecifySelectedRow = true;
            this.sbSeller.TabIndex = 31;
            this.sbSeller.Tag1 = null;
            this.sbSeller.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbSeller.TreeModeOption = treeModeOptionClass3;
            this.sbSeller.VisualStyleManager = null;
            // 
            // sbAccount
            // 
            this.sbAccount.AllowChangeHeight = false;
            this.sbAccount.AllowOnlineSearch = true;
            this.sbAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbAccount.ColorScheme = null;
            this.sbAccount.Desc1FieldName = null;
            this.sbAccount.Desc1Value = "";
            this.sbAccount.Desc1With = 65;
            this.sbAccount.Desc2FieldName = null;
            this.sbAccount.Desc2Value = "";
            this.sbAccount.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAccount.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbAccount.InfoColumnValue = null;
            this.sbAccount.KeyFieldName = null;
            this.sbAccount.KeyValue = null;
            this.sbAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbAccount.LabelText = "حساب معین:";
            this.sbAccount.LabelVisable = false;
            this.sbAccount.Location = new System.Drawing.Point(5, 11);
            this.sbAccount.MethodGetData = null;
            this.sbAccount.MultiSelect = false;
            this.sbAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbAccount.Name = "sbAccount";
            this.sbAccount.NewRecordClass = null;
            this.sbAccount.ReadOnly = false;
            this.sbAccount.ReOpenDataTable = false;
            this.sbAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbAccount.SaveGridInfo = null;
            this.sbAccount.ShowDesc2 = true;
            this.sbAccount.ShowOpenFormButton = false;
            this.sbAccount.Size = new System.Drawing.Size(339, 21);
            this.sbAccount.SpecifySelectedRow = true;
            this.sbAccount.TabIndex = 32;
            this.sbAccount.Tag1 = null;
            this.sbAccount.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbAccount.TreeModeOption = treeModeOptionClass4;
            this.sbAccount.VisualStyleManager = null;
            this.sbAccount.Selected += new CustomControls.SearchBox.OnSelected(this.sbAccount_Selected);
            // 
            // sbTafsili
            // 
            this.sbTafsili.AllowChangeHeight = false;
            this.sbTafsili.AllowOnlineSearch = true;
            this.sbTafsili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbTafsili.BackColor = System.Drawing.Color.Transparent;
            this.sbTafsili.ColorScheme = null;
            this.sbTafsili.Desc1FieldName = null;
            this.sbTafsili.Desc1Value = "";
            this.sbTafsili.Desc1With = 65;
            this.sbTafsili.Desc2FieldName = null;
            this.sbTafsili.Desc2Value = "";
            this.sbTafsili.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTafsili.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbTafsili.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbTafsili.InfoColumnValue = null;
            this.sbTafsili.KeyFieldName = null;
            this.sbTafsili.KeyValue = null;
            this.sbTafsili.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbTafsili.LabelText = "تفصیلی";
            this.sbTafsili.LabelVisable = false;
            this.sbTafsili.Location = new System.Drawing.Point(5, 35);
            this.sbTafsili.MethodGetData = null;
            this.sbTafsili.MultiSelect = false;
            this.sbTafsili.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbTafsili.Name = "sbTafsili";
            this.sbTafsili.NewRecordClass = null;
            this.sbTafsili.ReadOnly = false;
            this.sbTafsili.ReOpenDataTable = true;
            this.sbTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbTafsili.SaveGridInfo = null;
            this.sbTafsili.ShowDesc2 = true;
            this.sbTafsili.ShowOpenFormButton = false;
            this.sbTafsili.Size = new System.Drawing.Size(339, 21);
            this.sbTafsili.SpecifySelectedRow = true;
            this.sbTafsili.TabIndex = 33;
            this.sbTafsili.Tag1 = null;
            this.sbTafsili.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.sbTafsili.TreeModeOption = treeModeOptionClass5;
            this.sbTafsili.VisualStyleManager = null;
            // 
            // sbFifth
            // 
            this.sbFifth.AllowChangeHeight = false;
            this.sbFifth.AllowOnlineSearch = true;
            this.sbFifth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbFifth.BackColor = System.Drawing.Color.Transparent;
            this.sbFifth.ColorScheme = null;
            this.sbFifth.Desc1FieldName = null;
            this.sbFifth.Desc1Value = "";
            this.sbFifth.Desc1With = 65;
            this.sbFifth.Desc2FieldName = null;
            this.sbFifth.Desc2Value = "";
            this.sbFifth.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbFifth.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbFifth.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbFifth.InfoColumnValue = null;
            this.sbFifth.KeyFieldName = null;
            this.sbFifth.KeyValue = null;
            this.sbFifth.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbFifth.LabelText = "تفصیلی";
            this.sbFifth.LabelVisable = false;
            this.sbFifth.Location = new System.Drawing.Point(5, 59);
            this.sbFifth.MethodGetData = null;
            this.sbFifth.MultiSelect = false;
            this.sbFifth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbFifth.Name = "sbFifth";
            this.sbFifth.NewRecordClass = null;
            this.sbFifth.ReadOnly = false;
            this.sbFifth.ReOpenDataTable = true;
            this.sbFifth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbFifth.SaveGridInfo = null;
            this.sbFifth.ShowDesc2 = true;
            this.sbFifth.ShowOpenFormButton = false;
            this.sbFifth.Size = new System.Drawing.Size(339, 21);
            this.sbFifth.SpecifySelectedRow = true;
            this.sbFifth.TabIndex = 34;
            this.sbFifth.Tag1 = null;
            this.sbFifth.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbFifth.TreeModeOption = treeModeOptionClass6;
            this.sbFifth.VisualStyleManager = null;
            // 
            // sbSixth
            // 
            this.sbSixth.AllowChangeHeight = false;
            this.sbSixth.AllowOnlineSearch = true;
            this.sbSixth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSixth.BackColor = System.Drawing.Color.Transparent;
            this.sbSixth.ColorScheme = null;
            this.sbSixth.Desc1FieldName = null;
            this.sbSixth.Desc1Value = "";
            this.sbSixth.Desc1With = 65;
            this.sbSixth.Desc2FieldName = null;
            this.sbSixth.Desc2Value = "";
            this.sbSixth.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSixth.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSixth.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbSixth.InfoColumnValue = null;
            this.sbSixth.KeyFieldName = null;
            this.sbSixth.KeyValue = null;
            this.sbSixth.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbSixth.LabelText = "تفصیلی";
            this.sbSixth.LabelVisable = false;
            this.sbSixth.Location = new System.Drawing.Point(5, 83);
            this.sbSixth.MethodGetData = null;
            this.sbSixth.MultiSelect = false;
            this.sbSixth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbSixth.Name = "sbSixth";
            this.sbSixth.NewRecordClass = null;
            this.sbSixth.ReadOnly = false;
            this.sbSixth.ReOpenDataTable = true;
            this.sbSixth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSixth.SaveGridInfo = null;
            this.sbSixth.ShowDesc2 = true;
            this.sbSixth.ShowOpenFormButton = false;
            this.sbSixth.Size = new System.Drawing.Size(339, 21);
            this.sbSixth.SpecifySelectedRow = true;
            this.sbSixth.TabIndex = 35;
            this.sbSixth.Tag1 = null;
            this.sbSixth.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.sbSixth.TreeModeOption = treeModeOptionClass7;
            this.sbSixth.VisualStyleManager = null;
            // 
            // sbSeventh
            // 
            this.sbSeventh.AllowChangeHeight = false;
            this.sbSeventh.AllowOnlineSearch = true;
            this.sbSeventh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSeventh.BackColor = System.Drawing.Color.Transparent;
            this.sbSeventh.ColorScheme = null;
            this.sbSeventh.Desc1FieldName = null;
            this.sbSeventh.Desc1Value = "";
            this.sbSeventh.Desc1With = 65;
            this.sbSeventh.Desc2FieldName = null;
            this.sbSeventh.Desc2Value = "";
            this.sbSeventh.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeventh.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeventh.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbSeventh.InfoColumnValue = null;
            this.sbSeventh.KeyFieldName = null;
            this.sbSeventh.KeyValue = null;
            this.sbSeventh.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbSeventh.LabelText = "تفصیلی";
            this.sbSeventh.LabelVisable = false;
            this.sbSeventh.Location = new System.Drawing.Point(5, 107);
            this.sbSeventh.MethodGetData = null;
            this.sbSeventh.MultiSelect = false;
            this.sbSeventh.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbSeventh.Name = "sbSeventh";
            this.sbSeventh.NewRecordClass = null;
            this.sbSeventh.ReadOnly = false;
            this.sbSeventh.ReOpenDataTable = true;
            this.sbSeventh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSeventh.SaveGridInfo = null;
            this.sbSeventh.ShowDesc2 = true;
            this.sbSeventh.ShowOpenFormButton = false;
            this.sbSeventh.Size = new System.Drawing.Size(339, 21);
            this.sbSeventh.SpecifySelectedRow = true;
            this.sbSeventh.TabIndex = 36;
            this.sbSeventh.Tag1 = null;
            this.sbSeventh.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.sbSeventh.TreeModeOption = treeModeOptionClass8;
            this.sbSeventh.VisualStyleManager = null;
            // 
            // cmdPayment
            // 
            this.cmdPayment.Image = ((System.Drawing.Image)(resources.GetObject("aIsZNuPL1o.Image")));
            this.cmdPayment.Key = "mFL89Ns8by";
            this.cmdPayment.Name = "cmdPayment";
            this.cmdPayment.Text = "برگشت وصول";
            // 
            // txtCurrencyRate
            // 
            this.txtCurrencyRate.AllowNegative = false;
            this.txtCurrencyRate.AllowNewline = true;
            this.txtCurrencyRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyRate.CanShowBigTextEdit = true;
            this.txtCurrencyRate.CanShowCalculate = false;
            this.txtCurrencyRate.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtCurrencyRate.FloatCount = 4;
            this.txtCurrencyRate.Formul = "";
            this.txtCurrencyRate.IsCurency = false;
            this.txtCurrencyRate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtCurrencyRate.LabelText = "نرخ تبدیل:";
            this.txtCurrencyRate.LabelVisable = true;
            this.txtCurrencyRate.Location = new System.Drawing.Point(86, 26);
            this.txtCurrencyRate.Name = "txtCurrencyRate";
            this.txtCurrencyRate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrencyRate.Size = new System.Drawing.Size(100, 21);
            this.txtCurrencyRate.TabIndex = 42;
            this.txtCurrencyRate.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.txtCurrencyRate.Value = "";
            this.txtCurrencyRate.TextChanged += new System.EventHandler(this.txtCurrencyRate_TextChanged);
            // 
            // txtCurrencyMab
            // 
            this.txtCurrencyMab.AllowNegative = false;
            this.txtCurrencyMab.AllowNewline = true;
            this.txtCurrencyMab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCurrencyMab.CanShowBigTextEdit = true;
            this.txtCurrencyMab.CanShowCalculate = false;
            this.txtCurrencyMab.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtCurrencyMab.FloatCount = 4;
            this.txtCurrencyMab.Formul = "";
            this.txtCurrencyMab.IsCurency = false;
            this.txtCurrencyMab.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtCurrencyMab.LabelText = "معادل ارزی:";
            this.txtCurrencyMab.LabelVisable = true;
            this.txtCurrencyMab.Location = new System.Drawing.Point(86, 3);
            this.txtCurrencyMab.Name = "txtCurrencyMab";
            this.txtCurrencyMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrencyMab.Size = new System.Drawing.Size(100, 21);
            this.txtCurrencyMab.TabIndex = 43;
            this.txtCurrencyMab.TextType = CustomControls.CustomEdit.eTextType.Currency;
            this.txtCurrencyMab.Value = "";
            this.txtCurrencyMab.TextChanged += new System.EventHandler(this.txtCurrencyRate_TextChanged);
            // 
            // sbCurrency
            // 
            this.sbCurrency.AllowChangeHeight = false;
            this.sbCurrency.AllowOnlineSearch = true;
            this.sbCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCurrency.BackColor = System.Drawing.Color.Transparent;
            this.sbCurrency.ColorScheme = null;
            this.sbCurrency.Desc1FieldName = null;
            this.sbCurrency.Desc1Value = "";
            this.sbCurrency.Desc1With = 67;
            this.sbCurrency.Desc2FieldName = null;
            this.sbCurrency.Desc2Value = "";
            this.sbCurrency.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCurrency.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCurrency.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbCurrency.InfoColumnValue = null;
            this.sbCurrency.KeyFieldName = null;
            this.sbCurrency.KeyValue = null;
            this.sbCurrency.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbCurrency.LabelText = "ارز:";
            this.sbCurrency.LabelVisable = true;
            this.sbCurrency.Location = new System.Drawing.Point(317, 26);
            this.sbCurrency.MethodGetData = null;
            this.sbCurrency.MultiSelect = false;
            this.sbCurrency.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbCurrency.Name = "sbCurrency";
            this.sbCurrency.NewRecordClass = null;
            this.sbCurrency.ReadOnly = false;
            this.sbCurrency.ReOpenDataTable = false;
            this.sbCurrency.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCurrency.SaveGridInfo = null;
            this.sbCurrency.ShowDesc2 = false;
            this.sbCurrency.ShowOpenFormButton = false;
            this.sbCurrency.Size = new System.Drawing.Size(87, 21);
            this.sbCurrency.SpecifySelectedRow = true;
            this.sbCurrency.TabIndex = 44;
            this.sbCurrency.Tag1 = null;
            this.sbCurrency.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.sbCurrency.TreeModeOption = treeModeOptionClass9;
            this.sbCurrency.VisualStyleManager = null;
            this.sbCurrency.Selected += new CustomControls.SearchBox.OnSelected(this.sbCurrency_Selected);
            this.sbCurrency.Cleared += new CustomControls.SearchBox.OnCleared(this.sbCurrency_Cleared);
            // 
            // sbSaleType
            // 
            this.sbSaleType.AllowChangeHeight = false;
            this.sbSaleType.AllowOnlineSearch = true;
            this.sbSaleType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSaleType.BackColor = System.Drawing.Color.Transparent;
            this.sbSaleType.ColorScheme = null;
            this.sbSaleType.Desc1FieldName = null;
            this.sbSaleType.Desc1Value = "";
            this.sbSaleType.Desc1With = 65;
            this.sbSaleType.Desc2FieldName = null;
            this.sbSaleType.Desc2Value = "";
            this.sbSaleType.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleType.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbSaleType.InfoColumnValue = null;
            this.sbSaleType.KeyFieldName = null;
            this.sbSaleType.KeyValue = null;
            this.sbSaleType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbSaleType.LabelText = "نوع فروش:";
            this.sbSaleType.LabelVisable = true;
            this.sbSaleType.Location = new System.Drawing.Point(525, 72);
            this.sbSaleType.MethodGetData = null;
            this.sbSaleType.MultiSelect = false;
            this.sbSaleType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbSaleType.Name = "sbSaleType";
            this.sbSaleType.NewRecordClass = null;
            this.sbSaleType.ReadOnly = false;
            this.sbSaleType.ReOpenDataTable = false;
            this.sbSaleType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSaleType.SaveGridInfo = null;
            this.sbSaleType.ShowDesc2 = true;
            this.sbSaleType.ShowOpenFormButton = false;
            this.sbSaleType.Size = new System.Drawing.Size(339, 21);
            this.sbSaleType.SpecifySelectedRow = true;
            this.sbSaleType.TabIndex = 45;
            this.sbSaleType.Tag1 = null;
            this.sbSaleType.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.sbSaleType.TreeModeOption = treeModeOptionClass10;
            this.sbSaleType.VisualStyleManager = null;
            // 
            // lblLevel5
            // 
            this.lblLevel5.AutoSize = true;
            this.lblLevel5.Location = new System.Drawing.Point(343, 111);
            this.lblLevel5.Name = "lblLevel5";
            this.lblLevel5.Size = new System.Drawing.Size(66, 13);
            this.lblLevel5.TabIndex = 51;
            this.lblLevel5.Text = "سرفصل پنجم:";
            // 
            // lblLevel4
            // 
            this.lblLevel4.AutoSize = true;
            this.lblLevel4.Location = new System.Drawing.Point(343, 87);
            this.lblLevel4.Name = "lblLevel4";
            this.lblLevel4.Size = new System.Drawing.Size(66, 13);
            this.lblLevel4.TabIndex = 50;
            this.lblLevel4.Text = "سرفصل چهارم:";
            // 
            // lblLevel3
            // 
            this.lblLevel3.AutoSize = true;
            this.lblLevel3.Location = new System.Drawing.Point(343, 63);
            this.lblLevel3.Name = "lblLevel3";
            this.lblLevel3.Size = new System.Drawing.Size(66, 13);
            this.lblLevel3.TabIndex = 49;
            this.lblLevel3.Text = "سرفصل سوم:          ";
            // 
            // lblLevel2
            // 
            this.lblLevel2.AutoSize = true;
            this.lblLevel2.Location = new System.Drawing.Point(343, 39);
            this.lblLevel2.Name = "lblLevel2";
            this.lblLevel2.Size = new System.Drawing.Size(66, 13);
            this.lblLevel2.TabIndex = 48;
            this.lblLevel2.Text = "سرفصل دوم:         ";
            // 
            // lblLevel1
            // 
            this.lblLevel1.AutoSize = true;
            this.lblLevel1.Location = new System.Drawing.Point(343, 15);
            this.lblLevel1.Name = "lblLevel1";
            this.lblLevel1.Size = new System.Drawing.Size(57, 13);
            this.lblLevel1.TabIndex = 47;
            this.lblLevel1.Text = "سرفصل یکم:";
            // 
            // gbGroupInfo
            // 
            this.gbGroupInfo.Controls.Add(this.sbAccount);
            this.gbGroupInfo.Controls.Add(this.sbSeventh);
            this.gbGroupInfo.Controls.Add(this.sbSixth);
            this.gbGroupInfo.Controls.Add(this.sbTafsili);
            this.gbGroupInfo.Controls.Add(this.sbFifth);
            this.gbGroupInfo.Controls.Add(this.lblLevel1);
            this.gbGroupInfo.Controls.Add(this.lblLevel2);
            this.gbGroupInfo.Controls.Add(this.lblLevel3);
            this.gbGroupInfo.Controls.Add(this.lblLevel4);
            this.gbGroupInfo.Controls.Add(this.lblLevel5);
            this.gbGroupInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbGroupInfo.Location = new System.Drawing.Point(511, 0);
            this.gbGroupInfo.Name = "gbGroupInfo";
            this.gbGroupInfo.Size = new System.Drawing.Size(453, 134);
            this.gbGroupInfo.TabIndex = 49;
            this.gbGroupInfo.TabStop = false;
            this.gbGroupInfo.Text = "اطلاعات گروهی";
            // 
            // sbOtherTafsili
            // 
            this.sbOtherTafsili.AllowChangeHeight = false;
            this.sbOtherTafsili.AllowOnlineSearch = true;
            this.sbOtherTafsili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbOtherTafsili.BackColor = System.Drawing.Color.Transparent;
            this.sbOtherTafsili.ColorScheme = null;
            this.sbOtherTafsili.Desc1FieldName = null;
            this.sbOtherTafsili.Desc1Value = "";
            this.sbOtherTafsili.Desc1With = 67;
            this.sbOtherTafsili.Desc2FieldName = null;
            this.sbOtherTafsili.Desc2Value = "";
            this.sbOtherTafsili.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbOtherTafsili.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbOtherTafsili.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbOtherTafsili.InfoColumnValue = null;
            this.sbOtherTafsili.KeyFieldName = null;
            this.sbOtherTafsili.KeyValue = null;
            this.sbOtherTafsili.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbOtherTafsili.LabelText = "تفصیلی:";
            this.sbOtherTafsili.LabelVisable = true;
            this.sbOtherTafsili.Location = new System.Drawing.Point(86, 72);
            this.sbOtherTafsili.MethodGetData = null;
            this.sbOtherTafsili.MultiSelect = false;
            this.sbOtherTafsili.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbOtherTafsili.Name = "sbOtherTafsili";
            this.sbOtherTafsili.NewRecordClass = null;
            this.sbOtherTafsili.ReadOnly = false;
            this.sbOtherTafsili.ReOpenDataTable = false;
            this.sbOtherTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbOtherTafsili.SaveGridInfo = null;
            this.sbOtherTafsili.ShowDesc2 = true;
            this.sbOtherTafsili.ShowOpenFormButton = false;
            this.sbOtherTafsili.Size = new System.Drawing.Size(318, 21);
            this.sbOtherTafsili.SpecifySelectedRow = true;
            this.sbOtherTafsili.TabIndex = 50;
            this.sbOtherTafsili.Tag1 = null;
            this.sbOtherTafsili.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.sbOtherTafsili.TreeModeOption = treeModeOptionClass11;
            this.sbOtherTafsili.Visible = false;
            this.sbOtherTafsili.VisualStyleManager = null;
            // 
            // cmdShowPaymentVoucher
            // 
            this.cmdShowPaymentVoucher.Image = ((System.Drawing.Image)(resources.GetObject("mZfZdRsEdx.Image")));
            this.cmdShowPaymentVoucher.Key = "yPDlprbLIS";
            this.cmdShowPaymentVoucher.Name = "cmdShowPaymentVoucher";
            this.cmdShowPaymentVoucher.Text = "نمایش سند دریافت";
            // 
            // pnlAccounts
            // 
            this.pnlAccounts.Controls.Add(this.gbVoucherRows);
            this.pnlAccounts.Controls.Add(this.gbGroupInfo);
            this.pnlAccounts.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAccounts.Location = new System.Drawing.Point(3, 114);
            this.pnlAccounts.Name = "pnlAccounts";
            this.pnlAccounts.Size = new System.Drawing.Size(964, 134);
            this.pnlAccounts.TabIndex = 51;
            // 
            // gbVoucherRows
            // 
            this.gbVoucherRows.Controls.Add(this.sbBedSeventh);
            this.gbVoucherRows.Controls.Add(this.sbBedSixth);
            this.gbVoucherRows.Controls.Add(this.sbBedFifth);
            this.gbVoucherRows.Controls.Add(this.sbBedAccount);
            this.gbVoucherRows.Controls.Add(this.sbBedTafsili);
            this.gbVoucherRows.Controls.Add(this.lblBedLevel5);
            this.gbVoucherRows.Controls.Add(this.lblBedLevel4);
            this.gbVoucherRows.Controls.Add(this.lblBedLevel3);
            this.gbVoucherRows.Controls.Add(this.lblBedLevel2);
            this.gbVoucherRows.Controls.Add(this.lblBedLevel1);
            this.gbVoucherRows.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbVoucherRows.ImeMode = System.Windows.Forms.ImeMode.On;
            this.gbVoucherRows.Location = new System.Drawing.Point(58, 0);
            this.gbVoucherRows.Name = "gbVoucherRows";
            this.gbVoucherRows.Size = new System.Drawing.Size(453, 134);
            this.gbVoucherRows.TabIndex = 47;
            this.gbVoucherRows.TabStop = false;
            this.gbVoucherRows.Text = "سطور سند حسابداری";
            // 
            // sbBedSeventh
            // 
            this.sbBedSeventh.AllowChangeHeight = false;
            this.sbBedSeventh.AllowOnlineSearch = true;
            this.sbBedSeventh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbBedSeventh.BackColor = System.Drawing.Color.Transparent;
            this.sbBedSeventh.ColorScheme = null;
            this.sbBedSeventh.Desc1FieldName = null;
            this.sbBedSeventh.Desc1Value = "";
            this.sbBedSeventh.Desc1With = 65;
            this.sbBedSeventh.Desc2FieldName = null;
            this.sbBedSeventh.Desc2Value = "";
            this.sbBedSeventh.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBedSeventh.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBedSeventh.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbBedSeventh.InfoColumnValue = null;
            this.sbBedSeventh.KeyFieldName = null;
            this.sbBedSeventh.KeyValue = null;
            this.sbBedSeventh.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbBedSeventh.LabelText = "تفصیلی";
            this.sbBedSeventh.LabelVisable = false;
            this.sbBedSeventh.Location = new System.Drawing.Point(10, 110);
            this.sbBedSeventh.MethodGetData = null;
            this.sbBedSeventh.MultiSelect = false;
            this.sbBedSeventh.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbBedSeventh.Name = "sbBedSeventh";
            this.sbBedSeventh.NewRecordClass = null;
            this.sbBedSeventh.ReadOnly = false;
            this.sbBedSeventh.ReOpenDataTable = true;
            this.sbBedSeventh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBedSeventh.SaveGridInfo = null;
            this.sbBedSeventh.ShowDesc2 = true;
            this.sbBedSeventh.ShowOpenFormButton = false;
            this.sbBedSeventh.Size = new System.Drawing.Size(339, 21);
            this.sbBedSeventh.SpecifySelectedRow = true;
            this.sbBedSeventh.TabIndex = 41;
            this.sbBedSeventh.Tag1 = null;
            this.sbBedSeventh.TagSaveColumn = null;
            treeModeOptionClass12.ChildDataMember = null;
            treeModeOptionClass12.ExpandColumnDataMember = null;
            treeModeOptionClass12.ParentDataMember = null;
            this.sbBedSeventh.TreeModeOption = treeModeOptionClass12;
            this.sbBedSeventh.VisualStyleManager = null;
            // 
            // sbBedSixth
            // 
            this.sbBedSixth.AllowChangeHeight = false;
            this.sbBedSixth.AllowOnlineSearch = true;
            this.sbBedSixth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbBedSixth.BackColor = System.Drawing.Color.Transparent;
            this.sbBedSixth.ColorScheme = null;
            this.sbBedSixth.Desc1FieldName = null;
            this.sbBedSixth.Desc1Value = "";
            this.sbBedSixth.Desc1With = 65;
            this.sbBedSixth.Desc2FieldName = null;
            this.sbBedSixth.Desc2Value = "";
            this.sbBedSixth.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBedSixth.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBedSixth.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbBedSixth.InfoColumnValue = null;
            this.sbBedSixth.KeyFieldName = null;
            this.sbBedSixth.KeyValue = null;
            this.sbBedSixth.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbBedSixth.LabelText = "تفصیلی";
            this.sbBedSixth.LabelVisable = false;
            this.sbBedSixth.Location = new System.Drawing.Point(10, 86);
            this.sbBedSixth.MethodGetData = null;
            this.sbBedSixth.MultiSelect = false;
            this.sbBedSixth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbBedSixth.Name = "sbBedSixth";
            this.sbBedSixth.NewRecordClass = null;
            this.sbBedSixth.ReadOnly = false;
            this.sbBedSixth.ReOpenDataTable = true;
            this.sbBedSixth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBedSixth.SaveGridInfo = null;
            this.sbBedSixth.ShowDesc2 = true;
            this.sbBedSixth.ShowOpenFormButton = false;
            this.sbBedSixth.Size = new System.Drawing.Size(339, 21);
            this.sbBedSixth.SpecifySelectedRow = true;
            this.sbBedSixth.TabIndex = 40;
            this.sbBedSixth.Tag1 = null;
            this.sbBedSixth.TagSaveColumn = null;
            treeModeOptionClass13.ChildDataMember = null;
            treeModeOptionClass13.ExpandColumnDataMember = null;
            treeModeOptionClass13.ParentDataMember = null;
            this.sbBedSixth.TreeModeOption = treeModeOptionClass13;
            this.sbBedSixth.VisualStyleManager = null;
            // 
            // sbBedFifth
            // 
            this.sbBedFifth.AllowChangeHeight = false;
            this.sbBedFifth.AllowOnlineSearch = true;
            this.sbBedFifth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbBedFifth.BackColor = System.Drawing.Color.Transparent;
            this.sbBedFifth.ColorScheme = null;
            this.sbBedFifth.Desc1FieldName = null;
            this.sbBedFifth.Desc1Value = "";
            this.sbBedFifth.Desc1With = 65;
            this.sbBedFifth.Desc2FieldName = null;
            this.sbBedFifth.Desc2Value = "";
            this.sbBedFifth.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBedFifth.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBedFifth.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbBedFifth.InfoColumnValue = null;
            this.sbBedFifth.KeyFieldName = null;
            this.sbBedFifth.KeyValue = null;
            this.sbBedFifth.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbBedFifth.LabelText = "تفصیلی";
            this.sbBedFifth.LabelVisable = false;
            this.sbBedFifth.Location = new System.Drawing.Point(10, 62);
            this.sbBedFifth.MethodGetData = null;
            this.sbBedFifth.MultiSelect = false;
            this.sbBedFifth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbBedFifth.Name = "sbBedFifth";
            this.sbBedFifth.NewRecordClass = null;
            this.sbBedFifth.ReadOnly = false;
            this.sbBedFifth.ReOpenDataTable = true;
            this.sbBedFifth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBedFifth.SaveGridInfo = null;
            this.sbBedFifth.ShowDesc2 = true;
            this.sbBedFifth.ShowOpenFormButton = false;
            this.sbBedFifth.Size = new System.Drawing.Size(339, 21);
            this.sbBedFifth.SpecifySelectedRow = true;
            this.sbBedFifth.TabIndex = 39;
            this.sbBedFifth.Tag1 = null;
            this.sbBedFifth.TagSaveColumn = null;
            treeModeOptionClass14.ChildDataMember = null;
            treeModeOptionClass14.ExpandColumnDataMember = null;
            treeModeOptionClass14.ParentDataMember = null;
            this.sbBedFifth.TreeModeOption = treeModeOptionClass14;
            this.sbBedFifth.VisualStyleManager = null;
            // 
            // sbBedAccount
            // 
            this.sbBedAccount.AllowChangeHeight = false;
            this.sbBedAccount.AllowOnlineSearch = true;
            this.sbBedAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbBedAccount.BackColor = System.Drawing.Color.Transparent;
            this.sbBedAccount.ColorScheme = null;
            this.sbBedAccount.Desc1FieldName = null;
            this.sbBedAccount.Desc1Value = "";
            this.sbBedAccount.Desc1With = 65;
            this.sbBedAccount.Desc2FieldName = null;
            this.sbBedAccount.Desc2Value = "";
            this.sbBedAccount.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBedAccount.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBedAccount.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbBedAccount.InfoColumnValue = null;
            this.sbBedAccount.KeyFieldName = null;
            this.sbBedAccount.KeyValue = null;
            this.sbBedAccount.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbBedAccount.LabelText = "تفصیلی";
            this.sbBedAccount.LabelVisable = false;
            this.sbBedAccount.Location = new System.Drawing.Point(10, 14);
            this.sbBedAccount.MethodGetData = null;
            this.sbBedAccount.MultiSelect = false;
            this.sbBedAccount.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbBedAccount.Name = "sbBedAccount";
            this.sbBedAccount.NewRecordClass = null;
            this.sbBedAccount.ReadOnly = false;
            this.sbBedAccount.ReOpenDataTable = false;
            this.sbBedAccount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBedAccount.SaveGridInfo = null;
            this.sbBedAccount.ShowDesc2 = true;
            this.sbBedAccount.ShowOpenFormButton = false;
            this.sbBedAccount.Size = new System.Drawing.Size(339, 21);
            this.sbBedAccount.SpecifySelectedRow = true;
            this.sbBedAccount.TabIndex = 37;
            this.sbBedAccount.Tag1 = null;
            this.sbBedAccount.TagSaveColumn = null;
            treeModeOptionClass15.ChildDataMember = null;
            treeModeOptionClass15.ExpandColumnDataMember = null;
            treeModeOptionClass15.ParentDataMember = null;
            this.sbBedAccount.TreeModeOption = treeModeOptionClass15;
            this.sbBedAccount.VisualStyleManager = null;
            this.sbBedAccount.Selected += new CustomControls.SearchBox.OnSelected(this.RightKFs_Selected);
            // 
            // sbBedTafsili
            // 
            this.sbBedTafsili.AllowChangeHeight = false;
            this.sbBedTafsili.AllowOnlineSearch = true;
            this.sbBedTafsili.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbBedTafsili.BackColor = System.Drawing.Color.Transparent;
            this.sbBedTafsili.ColorScheme = null;
            this.sbBedTafsili.Desc1FieldName = null;
            this.sbBedTafsili.Desc1Value = "";
            this.sbBedTafsili.Desc1With = 65;
            this.sbBedTafsili.Desc2FieldName = null;
            this.sbBedTafsili.Desc2Value = "";
            this.sbBedTafsili.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBedTafsili.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbBedTafsili.GridShowMode = CustomControls.SearchBox.eGridShowMode.Both;
            this.sbBedTafsili.InfoColumnValue = null;
            this.sbBedTafsili.KeyFieldName = null;
            this.sbBedTafsili.KeyValue = null;
            this.sbBedTafsili.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbBedTafsili.LabelText = "تفصیلی";
            this.sbBedTafsili.LabelVisable = false;
            this.sbBedTafsili.Location = new System.Drawing.Point(10, 38);
            this.sbBedTafsili.MethodGetData = null;
            this.sbBedTafsili.MultiSelect = false;
            this.sbBedTafsili.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Bubble;
            this.sbBedTafsili.Name = "sbBedTafsili";
            this.sbBedTafsili.NewRecordClass = null;
            this.sbBedTafsili.ReadOnly = false;
            this.sbBedTafsili.ReOpenDataTable = true;
            this.sbBedTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBedTafsili.SaveGridInfo = null;
            this.sbBedTafsili.ShowDesc2 = true;
            this.sbBedTafsili.ShowOpenFormButton = false;
            this.sbBedTafsili.Size = new System.Drawing.Size(339, 21);
            this.sbBedTafsili.SpecifySelectedRow = true;
            this.sbBedTafsili.TabIndex = 38;
            this.sbBedTafsili.Tag1 = null;
            this.sbBedTafsili.TagSaveColumn = null;
            treeModeOptionClass16.ChildDataMember = null;
            treeModeOptionClass16.ExpandColumnDataMember = null;
            treeModeOptionClass16.ParentDataMember = null;
            this.sbBedTafsili.TreeModeOption = treeModeOptionClass16;
            this.sbBedTafsili.VisualStyleManager = null;
            // 
            // lblBedLevel5
            // 
            this.lblBedLevel5.AutoSize = true;
            this.lblBedLevel5.Location = new System.Drawing.Point(348, 114);
            this.lblBedLevel5.Name = "lblBedLevel5";
            this.lblBedLevel5.Size = new System.Drawing.Size(66, 13);
            this.lblBedLevel5.TabIndex = 46;
            this.lblBedLevel5.Text = "سرفصل پنجم:";
            // 
            // lblBedLevel4
            // 
            this.lblBedLevel4.AutoSize = true;
            this.lblBedLevel4.Location = new System.Drawing.Point(348, 90);
            this.lblBedLevel4.Name = "lblBedLevel4";
            this.lblBedLevel4.Size = new System.Drawing.Size(66, 13);
            this.lblBedLevel4.TabIndex = 45;
            this.lblBedLevel4.Text = "سرفصل چهارم:";
            // 
            // lblBedLevel3
            // 
            this.lblBedLevel3.AutoSize = true;
            this.lblBedLevel3.Location = new System.Drawing.Point(348, 66);
            this.lblBedLevel3.Name = "lblBedLevel3";
            this.lblBedLevel3.Size = new System.Drawing.Size(66, 13);
            this.lblBedLevel3.TabIndex = 44;
            this.lblBedLevel3.Text = "سرفصل سوم:          ";
            // 
            // lblBedLevel2
            // 
            this.lblBedLevel2.AutoSize = true;
            this.lblBedLevel2.Location = new System.Drawing.Point(348, 42);
            this.lblBedLevel2.Name = "lblBedLevel2";
            this.lblBedLevel2.Size = new System.Drawing.Size(66, 13);
            this.lblBedLevel2.TabIndex = 43;
            this.lblBedLevel2.Text = "سرفصل دوم:         ";
            // 
            // lblBedLevel1
            // 
            this.lblBedLevel1.AutoSize = true;
            this.lblBedLevel1.Location = new System.Drawing.Point(348, 18);
            this.lblBedLevel1.Name = "lblBedLevel1";
            this.lblBedLevel1.Size = new System.Drawing.Size(57, 13);
            this.lblBedLevel1.TabIndex = 42;
            this.lblBedLevel1.Text = "سرفصل یکم:";
            // 
            // frmSaleDC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(972, 620);
            this.Name = "frmSaleDC";
            this.Text = "سند سفارش فروش";
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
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
            this.gbGroupInfo.ResumeLayout(false);
            this.gbGroupInfo.PerformLayout();
            this.pnlAccounts.ResumeLayout(false);
            this.gbVoucherRows.ResumeLayout(false);
            this.gbVoucherRows.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private CustomControls.SearchBox sbCustomer;
        private CustomControls.CustomEdit txtMab;
        private CustomControls.CustomEdit txtVoucherNumber;
        private CustomControls.CustomMaskEdit txtVoucherDate;
        private System.Windows.Forms.Label lblDesc;
        private CustomControls.SearchBox sbVoucherType;
        private CustomControls.CustomEdit txtVoucherDesc;
        private CustomControls.SearchBox sbSeller;
        private CustomControls.SearchBox sbSixth;
        private CustomControls.SearchBox sbFifth;
        private CustomControls.SearchBox sbTafsili;
        private CustomControls.SearchBox sbAccount;
        private CustomControls.SearchBox sbSeventh;
        private Janus.Windows.UI.CommandBars.UICommand cmdPayment;
        private CustomControls.SearchBox sbSaleType;
        private CustomControls.SearchBox sbCurrency;
        private CustomControls.CustomEdit txtCurrencyMab;
        /// <summary>
        /// TextChanged on both this box and txtCurrencyMab is wired to txtCurrencyRate_TextChanged,
        /// which writes txtMab.
        /// </summary>
        private CustomControls.CustomEdit txtCurrencyRate;
        private System.Windows.Forms.Label lblLevel5;
        private System.Windows.Forms.Label lblLevel4;
        private System.Windows.Forms.Label lblLevel3;
        private System.Windows.Forms.Label lblLevel2;
        private System.Windows.Forms.Label lblLevel1;
        private System.Windows.Forms.GroupBox gbGroupInfo;
        /// <summary>
        /// Hidden at design time; ShowHideOtherTafsili shows it only for voucher type 13.
        /// </summary>
        private CustomControls.SearchBox sbOtherTafsili;
        private Janus.Windows.UI.CommandBars.UICommand cmdShowPaymentVoucher;
        private System.Windows.Forms.Panel pnlAccounts;
        private System.Windows.Forms.GroupBox gbVoucherRows;
        private CustomControls.SearchBox sbBedSeventh;
        private CustomControls.SearchBox sbBedSixth;
        private CustomControls.SearchBox sbBedFifth;
        private CustomControls.SearchBox sbBedAccount;
        private CustomControls.SearchBox sbBedTafsili;
        private System.Windows.Forms.Label lblBedLevel5;
        private System.Windows.Forms.Label lblBedLevel4;
        private System.Windows.Forms.Label lblBedLevel3;
        private System.Windows.Forms.Label lblBedLevel2;
        private System.Windows.Forms.Label lblBedLevel1;
    }
}
