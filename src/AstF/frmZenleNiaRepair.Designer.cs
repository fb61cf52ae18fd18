namespace AstF
{
    partial class frmZenleNiaRepair
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            this.grpAsset = new System.Windows.Forms.GroupBox();
            this.txtMuchWorkedTotal = new CustomControls.CustomEdit();
            this.txtMuchHelpFullOld = new CustomControls.CustomEdit();
            this.txtMuchWorked = new CustomControls.CustomEdit();
            this.lblMuchWorkedTotal = new System.Windows.Forms.Label();
            this.lblMuchWorked = new System.Windows.Forms.Label();
            this.txtReleaseDate = new CustomControls.CustomMaskEdit();
            this.txtConsumerDesc = new CustomControls.CustomEdit();
            this.txtCategoryDesc = new CustomControls.CustomEdit();
            this.txtVoucherDate = new CustomControls.CustomMaskEdit();
            this.txtSeller = new CustomControls.CustomEdit();
            this.txtAssetPlaceDesc = new CustomControls.CustomEdit();
            this.txtCostCenterDesc = new CustomControls.CustomEdit();
            this.txtAssetDescL = new CustomControls.CustomEdit();
            this.txtBuyPrice = new CustomControls.CustomEdit();
            this.sbAsset = new CustomControls.SearchBox();
            this.txtReceiveDate = new CustomControls.CustomMaskEdit();
            this.lblMuchHelpFullOld = new System.Windows.Forms.Label();
            this.lblDeduction = new System.Windows.Forms.Label();
            this.grdAssetInfo = new CustomControls.StringGridEX();
            this.grpNewAsset = new System.Windows.Forms.GroupBox();
            this.txtNewAssetWorkedTotal = new CustomControls.CustomEdit();
            this.lblNewAssetWorkedTotal = new System.Windows.Forms.Label();
            this.txtNewAssetCategoryDesc = new CustomControls.CustomEdit();
            this.txtNewAssetMuchHelpFullOld = new CustomControls.CustomEdit();
            this.lblNewAssetMuchHelpFullOld = new System.Windows.Forms.Label();
            this.txtNewAssetDesc = new CustomControls.CustomEdit();
            this.txtNewAssetCode = new CustomControls.CustomEdit();
            this.txtRepairNum = new CustomControls.CustomEdit();
            this.txtRepairDate = new CustomControls.CustomMaskEdit();
            this.txtEffectDate = new CustomControls.CustomMaskEdit();
            this.cmbRepairKind = new CustomControls.CustomComboBox();
            this.txtPrice = new CustomControls.CustomEdit();
            this.sbMoeen = new CustomControls.SearchBox();
            this.txtRepairDesc = new CustomControls.CustomEdit();
            this.grpWorkChange = new System.Windows.Forms.GroupBox();
            this.txtWorkTime = new CustomControls.CustomMaskEdit();
            this.txtWorkCount = new CustomControls.CustomEdit();
            this.chkWorkChange = new CustomControls.CustomCheckBox();
            this.chkWorkReset = new CustomControls.CustomCheckBox();
            this.lblWorkUnit = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.sbRepairPerson = new CustomControls.SearchBox();
            this.grdNewAssetInfo = new CustomControls.StringGridEX();
            this.sbCommonInfo = new CustomControls.SearchBox();
            this.lblNewAssetCodeCaption = new System.Windows.Forms.Label();
            this.lblChassisNumber = new System.Windows.Forms.Label();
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
            this.grpAsset.SuspendLayout();
            this.grpNewAsset.SuspendLayout();
            this.grpWorkChange.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(1000, 300);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.sbCommonInfo);
            this.pnlBaseControl.Controls.Add(this.grdAssetInfo);
            this.pnlBaseControl.Controls.Add(this.grpNewAsset);
            this.pnlBaseControl.Controls.Add(this.grdNewAssetInfo);
            this.pnlBaseControl.Controls.Add(this.txtPrice);
            this.pnlBaseControl.Controls.Add(this.sbRepairPerson);
            this.pnlBaseControl.Controls.Add(this.txtRepairDesc);
            this.pnlBaseControl.Controls.Add(this.sbMoeen);
            this.pnlBaseControl.Controls.Add(this.cmbRepairKind);
            this.pnlBaseControl.Controls.Add(this.txtEffectDate);
            this.pnlBaseControl.Controls.Add(this.txtRepairDate);
            this.pnlBaseControl.Controls.Add(this.txtRepairNum);
            this.pnlBaseControl.Controls.Add(this.grpAsset);
            this.pnlBaseControl.Controls.Add(this.lblName);
            this.pnlBaseControl.Controls.Add(this.grpWorkChange);
            this.pnlBaseControl.Size = new System.Drawing.Size(1000, 300);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 268);
            this.pnlBaseBottom.Size = new System.Drawing.Size(1002, 325);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(935, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(1002, 240);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(1002, 240);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(1002, 240);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(1002, 240);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(914, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(1002, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 593);
            this.sbBaseMain.Size = new System.Drawing.Size(1002, 23);
            this.sbBaseMain.Visible = true;
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 272);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("61f7e5d5-06b0-4d85-876c-22c9f4308061");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("26deec7d-59cf-4833-8dd3-e5cba1901ddc");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("61f7e5d5-06b0-4d85-876c-22c9f4308061"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1002, 325), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("26deec7d-59cf-4833-8dd3-e5cba1901ddc"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1002, 240), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("4df4579f-8c90-4c44-aea8-64faa78a36fd"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("61f7e5d5-06b0-4d85-876c-22c9f4308061"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("26deec7d-59cf-4833-8dd3-e5cba1901ddc"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // grpAsset
            // 
            this.grpAsset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpAsset.Controls.Add(this.txtMuchWorkedTotal);
            this.grpAsset.Controls.Add(this.txtMuchHelpFullOld);
            this.grpAsset.Controls.Add(this.txtMuchWorked);
            this.grpAsset.Controls.Add(this.lblMuchWorkedTotal);
            this.grpAsset.Controls.Add(this.lblMuchWorked);
            this.grpAsset.Controls.Add(this.txtReleaseDate);
            this.grpAsset.Controls.Add(this.txtConsumerDesc);
            this.grpAsset.Controls.Add(this.txtCategoryDesc);
            this.grpAsset.Controls.Add(this.txtVoucherDate);
            this.grpAsset.Controls.Add(this.txtSeller);
            this.grpAsset.Controls.Add(this.txtAssetPlaceDesc);
            this.grpAsset.Controls.Add(this.txtCostCenterDesc);
            this.grpAsset.Controls.Add(this.txtAssetDescL);
            this.grpAsset.Controls.Add(this.txtBuyPrice);
            this.grpAsset.Controls.Add(this.sbAsset);
            this.grpAsset.Controls.Add(this.txtReceiveDate);
            this.grpAsset.Controls.Add(this.lblMuchHelpFullOld);
            this.grpAsset.Controls.Add(this.lblDeduction);
            this.grpAsset.Location = new System.Drawing.Point(281, -6);
            this.grpAsset.Name = "EYRVfwWWXlFZqwCSVf";
            this.grpAsset.Size = new System.Drawing.Size(716, 126);
            this.grpAsset.TabIndex = 0;
            this.grpAsset.TabStop = false;
            // 
            // txtMuchWorkedTotal
            // 
            this.txtMuchWorkedTotal.AllowNegative = false;
            this.txtMuchWorkedTotal.AllowNewline = true;
            this.txtMuchWorkedTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMuchWorkedTotal.BackColor = System.Drawing.SystemColors.Info;
            this.txtMuchWorkedTotal.CanShowBigTextEdit = true;
            this.txtMuchWorkedTotal.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtMuchWorkedTotal.FloatCount = 4;
            this.txtMuchWorkedTotal.IsCurency = false;
            this.txtMuchWorkedTotal.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtMuchWorkedTotal.LabelText = "";
            this.txtMuchWorkedTotal.LabelVisable = true;
            this.txtMuchWorkedTotal.Location = new System.Drawing.Point(56, 79);
            this.txtMuchWorkedTotal.Name = "iOawvIWQWIsql6wFWS";
            this.txtMuchWorkedTotal.ReadOnly = true;
            this.txtMuchWorkedTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMuchWorkedTotal.Size = new System.Drawing.Size(50, 21);
            this.txtMuchWorkedTotal.TabIndex = 55;
            this.txtMuchWorkedTotal.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtMuchWorkedTotal.Value = "";
            // 
            // txtMuchHelpFullOld
            // 
            this.txtMuchHelpFullOld.AllowNegative = false;
            this.txtMuchHelpFullOld.AllowNewline = true;
            this.txtMuchHelpFullOld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMuchHelpFullOld.BackColor = System.Drawing.SystemColors.Info;
            this.txtMuchHelpFullOld.CanShowBigTextEdit = true;
            this.txtMuchHelpFullOld.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtMuchHelpFullOld.FloatCount = 4;
            this.txtMuchHelpFullOld.IsCurency = false;
            this.txtMuchHelpFullOld.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtMuchHelpFullOld.LabelText = "";
            this.txtMuchHelpFullOld.LabelVisable = true;
            this.txtMuchHelpFullOld.Location = new System.Drawing.Point(56, 32);
            this.txtMuchHelpFullOld.Name = "gfdw5jdwa8JhV4cWbc";
            this.txtMuchHelpFullOld.ReadOnly = true;
            this.txtMuchHelpFullOld.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMuchHelpFullOld.Size = new System.Drawing.Size(50, 21);
            this.txtMuchHelpFullOld.TabIndex = 54;
            this.txtMuchHelpFullOld.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtMuchHelpFullOld.Value = "";
            // 
            // txtMuchWorked
            // 
            this.txtMuchWorked.AllowNegative = false;
            this.txtMuchWorked.AllowNewline = true;
            this.txtMuchWorked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMuchWorked.BackColor = System.Drawing.SystemColors.Info;
            this.txtMuchWorked.CanShowBigTextEdit = true;
            this.txtMuchWorked.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtMuchWorked.FloatCount = 4;
            this.txtMuchWorked.IsCurency = false;
            this.txtMuchWorked.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtMuchWorked.LabelText = "";
            this.txtMuchWorked.LabelVisable = true;
            this.txtMuchWorked.Location = new System.Drawing.Point(56, 55);
            this.txtMuchWorked.Name = "Hu2Tms2lwAXT0zNHxP";
            this.txtMuchWorked.ReadOnly = true;
            this.txtMuchWorked.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMuchWorked.Size = new System.Drawing.Size(50, 21);
            this.txtMuchWorked.TabIndex = 53;
            this.txtMuchWorked.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtMuchWorked.Value = "";
            // 
            // lblMuchWorkedTotal
            // 
            this.lblMuchWorkedTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMuchWorkedTotal.AutoSize = true;
            this.lblMuchWorkedTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblMuchWorkedTotal.Location = new System.Drawing.Point(18, 83);
            this.lblMuchWorkedTotal.Name = "lHx5cFYxxSWCiJMo2b";
            this.lblMuchWorkedTotal.Size = new System.Drawing.Size(38, 13);
            this.lblMuchWorkedTotal.TabIndex = 52;
            this.lblMuchWorkedTotal.Text = "جمع کل";
            // 
            // lblMuchWorked
            // 
            this.lblMuchWorked.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMuchWorked.AutoSize = true;
            this.lblMuchWorked.BackColor = System.Drawing.Color.Transparent;
            this.lblMuchWorked.Location = new System.Drawing.Point(18, 60);
            this.lblMuchWorked.Name = "xvObpHaxqT4Z2fgJN1";
            this.lblMuchWorked.Size = new System.Drawing.Size(38, 13);
            this.lblMuchWorked.TabIndex = 45;
            this.lblMuchWorked.Text = "کارکرد";
            // 
            // txtReleaseDate
            // 
            this.txtReleaseDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReleaseDate.BackColor = System.Drawing.SystemColors.Info;
            this.txtReleaseDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.FirstDayofmonth;
            this.txtReleaseDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtReleaseDate.CalendarType = CustomControls.Common.eCalendarType.PersianCalendar;
            this.txtReleaseDate.FuncMiladyToShamsi = null;
            this.txtReleaseDate.FuncShamsiToMiladi = null;
            this.txtReleaseDate.GetDate = null;
            this.txtReleaseDate.GetTime = null;
            this.txtReleaseDate.HourLenght = 2;
            this.txtReleaseDate.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtReleaseDate.LabelText = "تاریخ تحویل";
            this.txtReleaseDate.LabelVisable = true;
            this.txtReleaseDate.LinkMaskEdit = null;
            this.txtReleaseDate.Location = new System.Drawing.Point(294, 102);
            this.txtReleaseDate.Mask = "0000/00/00";
            this.txtReleaseDate.Name = "ZoVT8tW5O0WvZHHsJO";
            this.txtReleaseDate.ReadOnly = true;
            this.txtReleaseDate.ShowMonthButton = false;
            this.txtReleaseDate.Size = new System.Drawing.Size(81, 21);
            this.txtReleaseDate.TabIndex = 17;
            this.txtReleaseDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtReleaseDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtConsumerDesc
            // 
            this.txtConsumerDesc.AllowNegative = false;
            this.txtConsumerDesc.AllowNewline = true;
            this.txtConsumerDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConsumerDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtConsumerDesc.CanShowBigTextEdit = true;
            this.txtConsumerDesc.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtConsumerDesc.FloatCount = 4;
            this.txtConsumerDesc.IsCurency = false;
            this.txtConsumerDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtConsumerDesc.LabelText = "شرکت بهره بردار";
            this.txtConsumerDesc.LabelVisable = true;
            this.txtConsumerDesc.Location = new System.Drawing.Point(176, 79);
            this.txtConsumerDesc.Name = "BReVJqc8YMn2aYdEC4";
            this.txtConsumerDesc.ReadOnly = true;
            this.txtConsumerDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtConsumerDesc.Size = new System.Drawing.Size(199, 21);
            this.txtConsumerDesc.TabIndex = 16;
            this.txtConsumerDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtConsumerDesc.Value = "";
            // 
            // txtCategoryDesc
            // 
            this.txtCategoryDesc.AllowNegative = false;
            this.txtCategoryDesc.AllowNewline = true;
            this.txtCategoryDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCategoryDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtCategoryDesc.CanShowBigTextEdit = true;
            this.txtCategoryDesc.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtCategoryDesc.FloatCount = 4;
            this.txtCategoryDesc.IsCurency = false;
            this.txtCategoryDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtCategoryDesc.LabelText = "نوع دارائی";
            this.txtCategoryDesc.LabelVisable = true;
            this.txtCategoryDesc.Location = new System.Drawing.Point(176, 33);
            this.txtCategoryDesc.Name = "umCubauug2vY898xQT";
            this.txtCategoryDesc.ReadOnly = true;
            this.txtCategoryDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCategoryDesc.Size = new System.Drawing.Size(199, 21);
            this.txtCategoryDesc.TabIndex = 15;
            this.txtCategoryDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtCategoryDesc.Value = "";
            // 
            // txtVoucherDate
            // 
            this.txtVoucherDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherDate.BackColor = System.Drawing.SystemColors.Info;
            this.txtVoucherDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.FirstDayofmonth;
            this.txtVoucherDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtVoucherDate.CalendarType = CustomControls.Common.eCalendarType.PersianCalendar;
            this.txtVoucherDate.FuncMiladyToShamsi = null;
            this.txtVoucherDate.FuncShamsiToMiladi = null;
            this.txtVoucherDate.GetDate = null;
            this.txtVoucherDate.GetTime = null;
            this.txtVoucherDate.HourLenght = 2;
            this.txtVoucherDate.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtVoucherDate.LabelText = "تاریخ صدور سند";
            this.txtVoucherDate.LabelVisable = true;
            this.txtVoucherDate.LinkMaskEdit = null;
            this.txtVoucherDate.Location = new System.Drawing.Point(570, 102);
            this.txtVoucherDate.Mask = "0000/00/00";
            this.txtVoucherDate.Name = "lmUX1etLiN2XLP172q";
            this.txtVoucherDate.ReadOnly = true;
            this.txtVoucherDate.ShowMonthButton = false;
            this.txtVoucherDate.Size = new System.Drawing.Size(81, 21);
            this.txtVoucherDate.TabIndex = 14;
            this.txtVoucherDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtVoucherDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtSeller
            // 
            this.txtSeller.AllowNegative = false;
            this.txtSeller.AllowNewline = true;
            this.txtSeller.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSeller.BackColor = System.Drawing.SystemColors.Info;
            this.txtSeller.CanShowBigTextEdit = true;
            this.txtSeller.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtSeller.FloatCount = 4;
            this.txtSeller.IsCurency = false;
            this.txtSeller.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtSeller.LabelText = "تامین کننده";
            this.txtSeller.LabelVisable = true;
            this.txtSeller.Location = new System.Drawing.Point(176, 56);
            this.txtSeller.Name = "V5JPTKOCIF7LhFKqXm";
            this.txtSeller.ReadOnly = true;
            this.txtSeller.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSeller.Size = new System.Drawing.Size(199, 21);
            this.txtSeller.TabIndex = 11;
            this.txtSeller.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtSeller.Value = "";
            // 
            // txtAssetPlaceDesc
            // 
            this.txtAssetPlaceDesc.AllowNegative = false;
            this.txtAssetPlaceDesc.AllowNewline = true;
            this.txtAssetPlaceDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssetPlaceDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtAssetPlaceDesc.CanShowBigTextEdit = true;
            this.txtAssetPlaceDesc.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtAssetPlaceDesc.FloatCount = 4;
            this.txtAssetPlaceDesc.IsCurency = false;
            this.txtAssetPlaceDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtAssetPlaceDesc.LabelText = "محل استقرار";
            this.txtAssetPlaceDesc.LabelVisable = true;
            this.txtAssetPlaceDesc.Location = new System.Drawing.Point(507, 79);
            this.txtAssetPlaceDesc.Name = "efG8kR7GdJTd1nRiOM";
            this.txtAssetPlaceDesc.ReadOnly = true;
            this.txtAssetPlaceDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAssetPlaceDesc.Size = new System.Drawing.Size(144, 21);
            this.txtAssetPlaceDesc.TabIndex = 10;
            this.txtAssetPlaceDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtAssetPlaceDesc.Value = "";
            // 
            // txtCostCenterDesc
            // 
            this.txtCostCenterDesc.AllowNegative = false;
            this.txtCostCenterDesc.AllowNewline = true;
            this.txtCostCenterDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCostCenterDesc.BackColor = System.Drawing.SystemColors.Info;
            this.txtCostCenterDesc.CanShowBigTextEdit = true;
            this.txtCostCenterDesc.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtCostCenterDesc.FloatCount = 4;
            this.txtCostCenterDesc.IsCurency = false;
            this.txtCostCenterDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtCostCenterDesc.LabelText = "مرکز هزینه";
            this.txtCostCenterDesc.LabelVisable = true;
            this.txtCostCenterDesc.Location = new System.Drawing.Point(433, 56);
            this.txtCostCenterDesc.Name = "eZVpaFuGsru25F5Bgc";
            this.txtCostCenterDesc.ReadOnly = true;
            this.txtCostCenterDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCostCenterDesc.Size = new System.Drawing.Size(218, 21);
            this.txtCostCenterDesc.TabIndex = 8;
            this.txtCostCenterDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtCostCenterDesc.Value = "";
            // 
            // txtAssetDescL
            // 
            this.txtAssetDescL.AllowNegative = false;
            this.txtAssetDescL.AllowNewline = true;
            this.txtAssetDescL.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAssetDescL.BackColor = System.Drawing.SystemColors.Info;
            this.txtAssetDescL.CanShowBigTextEdit = true;
            this.txtAssetDescL.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtAssetDescL.FloatCount = 4;
            this.txtAssetDescL.IsCurency = false;
            this.txtAssetDescL.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtAssetDescL.LabelText = "دارائی";
            this.txtAssetDescL.LabelVisable = true;
            this.txtAssetDescL.Location = new System.Drawing.Point(433, 33);
            this.txtAssetDescL.Name = "gdvCOFp9f8NxiK9Y4c";
            this.txtAssetDescL.ReadOnly = true;
            this.txtAssetDescL.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAssetDescL.Size = new System.Drawing.Size(218, 21);
            this.txtAssetDescL.TabIndex = 7;
            this.txtAssetDescL.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtAssetDescL.Value = "";
            // 
            // txtBuyPrice
            // 
            this.txtBuyPrice.AllowNegative = false;
            this.txtBuyPrice.AllowNewline = true;
            this.txtBuyPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBuyPrice.BackColor = System.Drawing.SystemColors.Info;
            this.txtBuyPrice.CanShowBigTextEdit = true;
            this.txtBuyPrice.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtBuyPrice.FloatCount = 4;
            this.txtBuyPrice.IsCurency = true;
            this.txtBuyPrice.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtBuyPrice.LabelText = "ارزش خرید";
            this.txtBuyPrice.LabelVisable = true;
            this.txtBuyPrice.Location = new System.Drawing.Point(21, 9);
            this.txtBuyPrice.Name = "fFwLwl8AjjnB424WKf";
            this.txtBuyPrice.ReadOnly = true;
            this.txtBuyPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBuyPrice.Size = new System.Drawing.Size(85, 21);
            this.txtBuyPrice.TabIndex = 12;
            this.txtBuyPrice.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtBuyPrice.Value = "";
            // 
            // sbAsset
            // 
            this.sbAsset.AllowChangeHeight = false;
            this.sbAsset.AllowOnlineSearch = true;
            this.sbAsset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbAsset.BackColor = System.Drawing.Color.Transparent;
            this.sbAsset.ColorScheme = null;
            this.sbAsset.Desc1FieldName = null;
            this.sbAsset.Desc1Value = "";
            this.sbAsset.Desc1With = 70;
            this.sbAsset.Desc2FieldName = null;
            this.sbAsset.Desc2Value = "";
            this.sbAsset.Enabled = false;
            this.sbAsset.Font = new System.Drawing.Font("مشکوک", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbAsset.GridShowMode = CustomControls.SearchBox.eGridShowMode.InNewForm;
            this.sbAsset.InfoColumnValue = null;
            this.sbAsset.KeyFieldName = null;
            this.sbAsset.KeyValue = null;
            this.sbAsset.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbAsset.LabelText = "کد دارائی";
            this.sbAsset.LabelVisable = true;
            this.sbAsset.Location = new System.Drawing.Point(176, 10);
            this.sbAsset.MethodGetData = null;
            this.sbAsset.MultiSelect = false;
            this.sbAsset.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc2;
            this.sbAsset.Name = "tEq7zLif4ZAtEtEBSC";
            this.sbAsset.NewRecordClass = null;
            this.sbAsset.ReadOnly = false;
            this.sbAsset.ReOpenDataTable = true;
            this.sbAsset.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbAsset.SaveGridInfo = null;
            this.sbAsset.ShowDesc2 = true;
            this.sbAsset.ShowOpenFormButton = false;
            this.sbAsset.Size = new System.Drawing.Size(475, 21);
            this.sbAsset.SpecifySelectedRow = true;
            this.sbAsset.TabIndex = 6;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbAsset.TreeModeOption = treeModeOptionClass1;
            this.sbAsset.VisualStyleManager = null;
            this.sbAsset.Selected += new CustomControls.SearchBox.OnSelected(this.sbAsset_Selected);
            // 
            // txtReceiveDate
            // 
            this.txtReceiveDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReceiveDate.BackColor = System.Drawing.SystemColors.Info;
            this.txtReceiveDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.FirstDayofmonth;
            this.txtReceiveDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtReceiveDate.CalendarType = CustomControls.Common.eCalendarType.PersianCalendar;
            this.txtReceiveDate.FuncMiladyToShamsi = null;
            this.txtReceiveDate.FuncShamsiToMiladi = null;
            this.txtReceiveDate.GetDate = null;
            this.txtReceiveDate.GetTime = null;
            this.txtReceiveDate.HourLenght = 2;
            this.txtReceiveDate.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtReceiveDate.LabelText = "تاریخ بازگشت";
            this.txtReceiveDate.LabelVisable = true;
            this.txtReceiveDate.LinkMaskEdit = null;
            this.txtReceiveDate.Location = new System.Drawing.Point(21, 102);
            this.txtReceiveDate.Mask = "0000/00/00";
            this.txtReceiveDate.Name = "X5tYGWPgpbXlxSZyQK";
            this.txtReceiveDate.ReadOnly = true;
            this.txtReceiveDate.ShowMonthButton = false;
            this.txtReceiveDate.Size = new System.Drawing.Size(85, 21);
            this.txtReceiveDate.TabIndex = 13;
            this.txtReceiveDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtReceiveDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // lblMuchHelpFullOld
            // 
            this.lblMuchHelpFullOld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMuchHelpFullOld.AutoSize = true;
            this.lblMuchHelpFullOld.BackColor = System.Drawing.Color.Transparent;
            this.lblMuchHelpFullOld.Location = new System.Drawing.Point(18, 36);
            this.lblMuchHelpFullOld.Name = "R8d0T9vD4UJVTbp05i";
            this.lblMuchHelpFullOld.Size = new System.Drawing.Size(38, 13);
            this.lblMuchHelpFullOld.TabIndex = 44;
            this.lblMuchHelpFullOld.Text = "کاربر";
            // 
            // lblDeduction
            // 
            this.lblDeduction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblDeduction.AutoSize = true;
            this.lblDeduction.Location = new System.Drawing.Point(0, 13);
            this.lblDeduction.Name = "aqBG4qTJql1JkSr2AI";
            this.lblDeduction.Size = new System.Drawing.Size(24, 13);
            this.lblDeduction.TabIndex = 56;
            this.lblDeduction.Text = "کسر";
            // 
            // grdAssetInfo
            // 
            this.grdAssetInfo.AllowChangeData = true;
            this.grdAssetInfo.AllowNewRecord = false;
            this.grdAssetInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdAssetInfo.Font = new System.Drawing.Font("مشکوک", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdAssetInfo.FuncMiladyToShamsi = null;
            this.grdAssetInfo.FuncShamsiToMiladi = null;
            this.grdAssetInfo.GetDate = null;
            this.grdAssetInfo.GetTime = null;
            this.grdAssetInfo.Location = new System.Drawing.Point(1, 2);
            this.grdAssetInfo.MenuStringGrid = null;
            this.grdAssetInfo.Name = "P4ZOEaTUBnQcpz86VX";
            this.grdAssetInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdAssetInfo.ShowToolBar = false;
            this.grdAssetInfo.ShowViewButton = false;
            this.grdAssetInfo.Size = new System.Drawing.Size(278, 184);
            this.grdAssetInfo.TabIndex = 50;
            this.grdAssetInfo.VisableSelector = false;
            // 
            // grpNewAsset
            // 
            this.grpNewAsset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNewAsset.Controls.Add(this.lblChassisNumber);
            this.grpNewAsset.Controls.Add(this.lblNewAssetCodeCaption);
            this.grpNewAsset.Controls.Add(this.txtNewAssetWorkedTotal);
            this.grpNewAsset.Controls.Add(this.lblNewAssetWorkedTotal);
            this.grpNewAsset.Controls.Add(this.txtNewAssetCategoryDesc);
            this.grpNewAsset.Controls.Add(this.txtNewAssetMuchHelpFullOld);
            this.grpNewAsset.Controls.Add(this.lblNewAssetMuchHelpFullOld);
            this.grpNewAsset.Controls.Add(this.txtNewAssetDesc);
            this.grpNewAsset.Controls.Add(this.txtNewAssetCode);
            this.grpNewAsset.Location = new System.Drawing.Point(281, 123);
            this.grpNewAsset.Name = "FwOh128blaQLNG0cCT";
            this.grpNewAsset.Size = new System.Drawing.Size(716, 63);
            this.grpNewAsset.TabIndex = 59;
            this.grpNewAsset.TabStop = false;
            this.grpNewAsset.Text = "کالای جدید";
            // 
            // txtNewAssetWorkedTotal
            // 
            this.txtNewAssetWorkedTotal.AllowNegative = false;
            this.txtNewAssetWorkedTotal.AllowNewline = true;
            this.txtNewAssetWorkedTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewAssetWorkedTotal.BackColor = System.Drawing.Color.LavenderBlush;
            this.txtNewAssetWorkedTotal.CanShowBigTextEdit = true;
            this.txtNewAssetWorkedTotal.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtNewAssetWorkedTotal.FloatCount = 4;
            this.txtNewAssetWorkedTotal.IsCurency = false;
            this.txtNewAssetWorkedTotal.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtNewAssetWorkedTotal.LabelText = "";
            this.txtNewAssetWorkedTotal.LabelVisable = false;
            this.txtNewAssetWorkedTotal.Location = new System.Drawing.Point(56, 39);
            this.txtNewAssetWorkedTotal.Name = "DhVJKAqCdqR6fr7cao";
            this.txtNewAssetWorkedTotal.ReadOnly = true;
            this.txtNewAssetWorkedTotal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNewAssetWorkedTotal.Size = new System.Drawing.Size(50, 21);
            this.txtNewAssetWorkedTotal.TabIndex = 63;
            this.txtNewAssetWorkedTotal.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtNewAssetWorkedTotal.Value = "";
            // 
            // lblNewAssetWorkedTotal
            // 
            this.lblNewAssetWorkedTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNewAssetWorkedTotal.AutoSize = true;
            this.lblNewAssetWorkedTotal.BackColor = System.Drawing.Color.Transparent;
            this.lblNewAssetWorkedTotal.Location = new System.Drawing.Point(18, 44);
            this.lblNewAssetWorkedTotal.Name = "SXjqYwSijWURDXlHeB";
            this.lblNewAssetWorkedTotal.Size = new System.Drawing.Size(38, 13);
            this.lblNewAssetWorkedTotal.TabIndex = 62;
            this.lblNewAssetWorkedTotal.Text = "کارکرد";
            // 
            // txtNewAssetCategoryDesc
            // 
            this.txtNewAssetCategoryDesc.AllowNegative = false;
            this.txtNewAssetCategoryDesc.AllowNewline = true;
            this.txtNewAssetCategoryDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewAssetCategoryDesc.BackColor = System.Drawing.Color.LavenderBlush;
            this.txtNewAssetCategoryDesc.CanShowBigTextEdit = true;
            this.txtNewAssetCategoryDesc.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtNewAssetCategoryDesc.DisabledBackColor = System.Drawing.Color.LavenderBlush;
            this.txtNewAssetCategoryDesc.DisabledForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNewAssetCategoryDesc.FloatCount = 4;
            this.txtNewAssetCategoryDesc.IsCurency = false;
            this.txtNewAssetCategoryDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtNewAssetCategoryDesc.LabelText = "محل استقرار برای هزینه کرد";
            this.txtNewAssetCategoryDesc.LabelVisable = true;
            this.txtNewAssetCategoryDesc.Location = new System.Drawing.Point(176, 16);
            this.txtNewAssetCategoryDesc.Name = "mVTciFvwA08toj3a02";
            this.txtNewAssetCategoryDesc.ReadOnly = true;
            this.txtNewAssetCategoryDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNewAssetCategoryDesc.Size = new System.Drawing.Size(199, 21);
            this.txtNewAssetCategoryDesc.TabIndex = 61;
            this.txtNewAssetCategoryDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtNewAssetCategoryDesc.Value = "";
            // 
            // txtNewAssetMuchHelpFullOld
            // 
            this.txtNewAssetMuchHelpFullOld.AllowNegative = false;
            this.txtNewAssetMuchHelpFullOld.AllowNewline = true;
            this.txtNewAssetMuchHelpFullOld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewAssetMuchHelpFullOld.BackColor = System.Drawing.Color.LavenderBlush;
            this.txtNewAssetMuchHelpFullOld.CanShowBigTextEdit = true;
            this.txtNewAssetMuchHelpFullOld.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtNewAssetMuchHelpFullOld.FloatCount = 4;
            this.txtNewAssetMuchHelpFullOld.IsCurency = false;
            this.txtNewAssetMuchHelpFullOld.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtNewAssetMuchHelpFullOld.LabelText = "";
            this.txtNewAssetMuchHelpFullOld.LabelVisable = false;
            this.txtNewAssetMuchHelpFullOld.Location = new System.Drawing.Point(56, 16);
            this.txtNewAssetMuchHelpFullOld.Name = "YH4duB2G4loDpsXBkc";
            this.txtNewAssetMuchHelpFullOld.ReadOnly = true;
            this.txtNewAssetMuchHelpFullOld.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNewAssetMuchHelpFullOld.Size = new System.Drawing.Size(50, 21);
            this.txtNewAssetMuchHelpFullOld.TabIndex = 60;
            this.txtNewAssetMuchHelpFullOld.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtNewAssetMuchHelpFullOld.Value = "";
            // 
            // lblNewAssetMuchHelpFullOld
            // 
            this.lblNewAssetMuchHelpFullOld.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNewAssetMuchHelpFullOld.AutoSize = true;
            this.lblNewAssetMuchHelpFullOld.BackColor = System.Drawing.Color.Transparent;
            this.lblNewAssetMuchHelpFullOld.Location = new System.Drawing.Point(18, 21);
            this.lblNewAssetMuchHelpFullOld.Name = "ylHmDJFqqSGFrCvKbr";
            this.lblNewAssetMuchHelpFullOld.Size = new System.Drawing.Size(38, 13);
            this.lblNewAssetMuchHelpFullOld.TabIndex = 59;
            this.lblNewAssetMuchHelpFullOld.Text = "شماره";
            // 
            // txtNewAssetDesc
            // 
            this.txtNewAssetDesc.AllowNegative = false;
            this.txtNewAssetDesc.AllowNewline = true;
            this.txtNewAssetDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewAssetDesc.CanShowBigTextEdit = true;
            this.txtNewAssetDesc.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtNewAssetDesc.FloatCount = 4;
            this.txtNewAssetDesc.IsCurency = false;
            this.txtNewAssetDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtNewAssetDesc.LabelText = "توضیحات کالای جدید";
            this.txtNewAssetDesc.LabelVisable = true;
            this.txtNewAssetDesc.Location = new System.Drawing.Point(176, 39);
            this.txtNewAssetDesc.Name = "ej6tOmVVeXefRwQVSj";
            this.txtNewAssetDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNewAssetDesc.Size = new System.Drawing.Size(436, 21);
            this.txtNewAssetDesc.TabIndex = 58;
            this.txtNewAssetDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtNewAssetDesc.Value = "";
            // 
            // txtNewAssetCode
            // 
            this.txtNewAssetCode.AllowNegative = false;
            this.txtNewAssetCode.AllowNewline = true;
            this.txtNewAssetCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNewAssetCode.CanShowBigTextEdit = true;
            this.txtNewAssetCode.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtNewAssetCode.FloatCount = 4;
            this.txtNewAssetCode.IsCurency = false;
            this.txtNewAssetCode.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtNewAssetCode.LabelText = "کد کالای جدید";
            this.txtNewAssetCode.LabelVisable = true;
            this.txtNewAssetCode.Location = new System.Drawing.Point(532, 16);
            this.txtNewAssetCode.Name = "PsxBLd4RUDIJODU0Bm";
            this.txtNewAssetCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNewAssetCode.Size = new System.Drawing.Size(80, 21);
            this.txtNewAssetCode.TabIndex = 57;
            this.txtNewAssetCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtNewAssetCode.Value = "";
            // 
            // txtRepairNum
            // 
            this.txtRepairNum.AllowNegative = false;
            this.txtRepairNum.AllowNewline = true;
            this.txtRepairNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRepairNum.CanShowBigTextEdit = true;
            this.txtRepairNum.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtRepairNum.FloatCount = 4;
            this.txtRepairNum.IsCurency = false;
            this.txtRepairNum.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtRepairNum.LabelText = "شماره برگه درخواست";
            this.txtRepairNum.LabelVisable = true;
            this.txtRepairNum.Location = new System.Drawing.Point(859, 204);
            this.txtRepairNum.Name = "HdFQOleWx3tL3BHlmh";
            this.txtRepairNum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRepairNum.Size = new System.Drawing.Size(73, 21);
            this.txtRepairNum.TabIndex = 13;
            this.txtRepairNum.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtRepairNum.Value = "";
            // 
            // txtRepairDate
            // 
            this.txtRepairDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRepairDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.FirstDayofmonth;
            this.txtRepairDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtRepairDate.CalendarType = CustomControls.Common.eCalendarType.PersianCalendar;
            this.txtRepairDate.FuncMiladyToShamsi = null;
            this.txtRepairDate.FuncShamsiToMiladi = null;
            this.txtRepairDate.GetDate = null;
            this.txtRepairDate.GetTime = null;
            this.txtRepairDate.HourLenght = 2;
            this.txtRepairDate.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtRepairDate.LabelText = "تاریخ تعمیر";
            this.txtRepairDate.LabelVisable = true;
            this.txtRepairDate.LinkMaskEdit = null;
            this.txtRepairDate.Location = new System.Drawing.Point(712, 204);
            this.txtRepairDate.Mask = "0000/00/00";
            this.txtRepairDate.Name = "PLOts4KP9hdeGp7vrH";
            this.txtRepairDate.ShowMonthButton = false;
            this.txtRepairDate.Size = new System.Drawing.Size(80, 21);
            this.txtRepairDate.TabIndex = 14;
            this.txtRepairDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtRepairDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtEffectDate
            // 
            this.txtEffectDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEffectDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.FirstDayofmonth;
            this.txtEffectDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtEffectDate.CalendarType = CustomControls.Common.eCalendarType.PersianCalendar;
            this.txtEffectDate.FuncMiladyToShamsi = null;
            this.txtEffectDate.FuncShamsiToMiladi = null;
            this.txtEffectDate.GetDate = null;
            this.txtEffectDate.GetTime = null;
            this.txtEffectDate.HourLenght = 2;
            this.txtEffectDate.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtEffectDate.LabelText = "تاریخ موثر بودن";
            this.txtEffectDate.LabelVisable = true;
            this.txtEffectDate.LinkMaskEdit = null;
            this.txtEffectDate.Location = new System.Drawing.Point(568, 204);
            this.txtEffectDate.Mask = "0000/00/00";
            this.txtEffectDate.Name = "JpJZ6uRRx5JqssqSPf";
            this.txtEffectDate.ShowMonthButton = false;
            this.txtEffectDate.Size = new System.Drawing.Size(80, 21);
            this.txtEffectDate.TabIndex = 15;
            this.txtEffectDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtEffectDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // cmbRepairKind
            // 
            this.cmbRepairKind.AllowChangeItem = true;
            this.cmbRepairKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "تعمیرکار داخلی";
            uiComboBoxItem1.Value = false;
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "تعمیرکار خارجی";
            uiComboBoxItem2.Value = true;
            this.cmbRepairKind.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmbRepairKind.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.cmbRepairKind.LabelText = "نوع تعمیر";
            this.cmbRepairKind.LabelVisable = true;
            this.cmbRepairKind.Location = new System.Drawing.Point(859, 227);
            this.cmbRepairKind.Name = "wKPf9MVJT5EaHZkUc2";
            this.cmbRepairKind.Size = new System.Drawing.Size(73, 21);
            this.cmbRepairKind.TabIndex = 16;
            this.cmbRepairKind.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmbRepairKind.SelectedIndexChanged += new System.EventHandler(this.cmbRepairKind_SelectedIndexChanged);
            // 
            // txtPrice
            // 
            this.txtPrice.AllowNegative = false;
            this.txtPrice.AllowNewline = true;
            this.txtPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrice.CanShowBigTextEdit = true;
            this.txtPrice.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtPrice.FloatCount = 4;
            this.txtPrice.IsCurency = true;
            this.txtPrice.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtPrice.LabelText = "هزینه";
            this.txtPrice.LabelVisable = true;
            this.txtPrice.Location = new System.Drawing.Point(712, 228);
            this.txtPrice.Name = "LEKC3zxwc7UlTJklz8";
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrice.Size = new System.Drawing.Size(80, 21);
            this.txtPrice.TabIndex = 17;
            this.txtPrice.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtPrice.Value = "";
            // 
            // sbMoeen
            // 
            this.sbMoeen.AllowChangeHeight = false;
            this.sbMoeen.AllowOnlineSearch = true;
            this.sbMoeen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbMoeen.BackColor = System.Drawing.Color.Transparent;
            this.sbMoeen.ColorScheme = null;
            this.sbMoeen.Desc1FieldName = null;
            this.sbMoeen.Desc1Value = "";
            this.sbMoeen.Desc1With = 60;
            this.sbMoeen.Desc2FieldName = null;
            this.sbMoeen.Desc2Value = "";
            this.sbMoeen.Font = new System.Drawing.Font("مشکوک", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbMoeen.GridShowMode = CustomControls.SearchBox.eGridShowMode.InNewForm;
            this.sbMoeen.InfoColumnValue = null;
            this.sbMoeen.KeyFieldName = null;
            this.sbMoeen.KeyValue = null;
            this.sbMoeen.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbMoeen.LabelText = "حساب تفضیلی";
            this.sbMoeen.LabelVisable = true;
            this.sbMoeen.Location = new System.Drawing.Point(285, 228);
            this.sbMoeen.MethodGetData = null;
            this.sbMoeen.MultiSelect = false;
            this.sbMoeen.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc2;
            this.sbMoeen.Name = "li4ihAkVOAfVLC6JSO";
            this.sbMoeen.NewRecordClass = null;
            this.sbMoeen.ReadOnly = false;
            this.sbMoeen.ReOpenDataTable = true;
            this.sbMoeen.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbMoeen.SaveGridInfo = null;
            this.sbMoeen.ShowDesc2 = true;
            this.sbMoeen.ShowOpenFormButton = false;
            this.sbMoeen.Size = new System.Drawing.Size(363, 21);
            this.sbMoeen.SpecifySelectedRow = true;
            this.sbMoeen.TabIndex = 18;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbMoeen.TreeModeOption = treeModeOptionClass2;
            this.sbMoeen.VisualStyleManager = null;
            // 
            // txtRepairDesc
            // 
            this.txtRepairDesc.AllowNegative = false;
            this.txtRepairDesc.AllowNewline = true;
            this.txtRepairDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRepairDesc.CanShowBigTextEdit = true;
            this.txtRepairDesc.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtRepairDesc.FloatCount = 4;
            this.txtRepairDesc.IsCurency = false;
            this.txtRepairDesc.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtRepairDesc.LabelText = "توضیحات";
            this.txtRepairDesc.LabelVisable = true;
            this.txtRepairDesc.Location = new System.Drawing.Point(472, 252);
            this.txtRepairDesc.Multiline = true;
            this.txtRepairDesc.Name = "j7XTItEWt44IIFqRq5";
            this.txtRepairDesc.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRepairDesc.Size = new System.Drawing.Size(460, 46);
            this.txtRepairDesc.TabIndex = 19;
            this.txtRepairDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtRepairDesc.Value = "";
            // 
            // grpWorkChange
            // 
            this.grpWorkChange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.grpWorkChange.Controls.Add(this.txtWorkTime);
            this.grpWorkChange.Controls.Add(this.txtWorkCount);
            this.grpWorkChange.Controls.Add(this.chkWorkChange);
            this.grpWorkChange.Controls.Add(this.chkWorkReset);
            this.grpWorkChange.Controls.Add(this.lblWorkUnit);
            this.grpWorkChange.Location = new System.Drawing.Point(285, 243);
            this.grpWorkChange.Name = "YXUi8WSvNpoE6nw90a";
            this.grpWorkChange.Size = new System.Drawing.Size(181, 55);
            this.grpWorkChange.TabIndex = 20;
            this.grpWorkChange.TabStop = false;
            // 
            // txtWorkTime
            // 
            this.txtWorkTime.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.FirstDayofmonth;
            this.txtWorkTime.CalendarType = CustomControls.Common.eCalendarType.PersianCalendar;
            this.txtWorkTime.FuncMiladyToShamsi = null;
            this.txtWorkTime.FuncShamsiToMiladi = null;
            this.txtWorkTime.GetDate = null;
            this.txtWorkTime.GetTime = null;
            this.txtWorkTime.HourLenght = 3;
            this.txtWorkTime.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtWorkTime.LabelText = "";
            this.txtWorkTime.LabelVisable = false;
            this.txtWorkTime.LinkMaskEdit = null;
            this.txtWorkTime.Location = new System.Drawing.Point(37, 33);
            this.txtWorkTime.Mask = "000:00";
            this.txtWorkTime.Name = "REirbcGasKqCnPHqMh";
            this.txtWorkTime.ShowMonthButton = false;
            this.txtWorkTime.Size = new System.Drawing.Size(45, 21);
            this.txtWorkTime.TabIndex = 23;
            this.txtWorkTime.TextType = CustomControls.CustomMaskEdit.eTextType.String;
            this.txtWorkTime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // txtWorkCount
            // 
            this.txtWorkCount.AllowNegative = false;
            this.txtWorkCount.AllowNewline = true;
            this.txtWorkCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtWorkCount.CanShowBigTextEdit = true;
            this.txtWorkCount.DesignMode = CustomControls.Common.eDesignMode.Transaction;
            this.txtWorkCount.FloatCount = 4;
            this.txtWorkCount.IsCurency = false;
            this.txtWorkCount.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.txtWorkCount.LabelText = "";
            this.txtWorkCount.LabelVisable = false;
            this.txtWorkCount.Location = new System.Drawing.Point(37, 33);
            this.txtWorkCount.Name = "DqoVpBBSpalVX3R3am";
            this.txtWorkCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtWorkCount.Size = new System.Drawing.Size(45, 21);
            this.txtWorkCount.TabIndex = 24;
            this.txtWorkCount.TextType = CustomControls.CustomEdit.eTextType.Money;
            this.txtWorkCount.Value = "";
            this.txtWorkCount.Visible = false;
            // 
            // chkWorkChange
            // 
            this.chkWorkChange.Location = new System.Drawing.Point(88, 31);
            this.chkWorkChange.Name = "NrjX7Ms2QmrnguC1Ml";
            this.chkWorkChange.Size = new System.Drawing.Size(84, 23);
            this.chkWorkChange.TabIndex = 23;
            this.chkWorkChange.Text = "عمگر ریلی";
            this.chkWorkChange.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chkWorkChange.CheckedChanged += new System.EventHandler(this.chkWorkChange_CheckedChanged);
            // 
            // chkWorkReset
            // 
            this.chkWorkReset.Location = new System.Drawing.Point(53, 5);
            this.chkWorkReset.Name = "oyYUg0lMKEwkLXaxqW";
            this.chkWorkReset.Size = new System.Drawing.Size(119, 23);
            this.chkWorkReset.TabIndex = 22;
            this.chkWorkReset.Text = "زمان پرواز قطار";
            this.chkWorkReset.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.chkWorkReset.CheckedChanged += new System.EventHandler(this.chkWorkReset_CheckedChanged);
            // 
            // lblWorkUnit
            // 
            this.lblWorkUnit.AutoSize = true;
            this.lblWorkUnit.Location = new System.Drawing.Point(1, 37);
            this.lblWorkUnit.Name = "VFUqACrcYANbpPRzG2";
            this.lblWorkUnit.Size = new System.Drawing.Size(38, 13);
            this.lblWorkUnit.TabIndex = 25;
            this.lblWorkUnit.Text = "زمان :";
            // 
            // lblName
            // 
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(689, 232);
            this.lblName.Name = "IVFMb4MvSTJD8rCUw3";
            this.lblName.Size = new System.Drawing.Size(24, 13);
            this.lblName.TabIndex = 21;
            this.lblName.Text = "نام";
            // 
            // sbRepairPerson
            // 
            this.sbRepairPerson.AllowChangeHeight = false;
            this.sbRepairPerson.AllowOnlineSearch = true;
            this.sbRepairPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRepairPerson.BackColor = System.Drawing.Color.Transparent;
            this.sbRepairPerson.ColorScheme = null;
            this.sbRepairPerson.Desc1FieldName = null;
            this.sbRepairPerson.Desc1Value = "";
            this.sbRepairPerson.Desc1With = 211;
            this.sbRepairPerson.Desc2FieldName = null;
            this.sbRepairPerson.Desc2Value = "";
            this.sbRepairPerson.Font = new System.Drawing.Font("مشکوک", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRepairPerson.GridShowMode = CustomControls.SearchBox.eGridShowMode.InNewForm;
            this.sbRepairPerson.InfoColumnValue = null;
            this.sbRepairPerson.KeyFieldName = null;
            this.sbRepairPerson.KeyValue = null;
            this.sbRepairPerson.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbRepairPerson.LabelText = "نام و نام خانوادگی ";
            this.sbRepairPerson.LabelVisable = true;
            this.sbRepairPerson.Location = new System.Drawing.Point(285, 204);
            this.sbRepairPerson.MethodGetData = null;
            this.sbRepairPerson.MultiSelect = false;
            this.sbRepairPerson.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc2;
            this.sbRepairPerson.Name = "hdCoEvNuE1MObEhXdk";
            this.sbRepairPerson.NewRecordClass = null;
            this.sbRepairPerson.ReadOnly = false;
            this.sbRepairPerson.ReOpenDataTable = true;
            this.sbRepairPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbRepairPerson.SaveGridInfo = null;
            this.sbRepairPerson.ShowDesc2 = false;
            this.sbRepairPerson.ShowOpenFormButton = false;
            this.sbRepairPerson.Size = new System.Drawing.Size(231, 21);
            this.sbRepairPerson.SpecifySelectedRow = true;
            this.sbRepairPerson.TabIndex = 22;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbRepairPerson.TreeModeOption = treeModeOptionClass3;
            this.sbRepairPerson.VisualStyleManager = null;
            // 
            // grdNewAssetInfo
            // 
            this.grdNewAssetInfo.AllowChangeData = true;
            this.grdNewAssetInfo.AllowNewRecord = false;
            this.grdNewAssetInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdNewAssetInfo.Font = new System.Drawing.Font("مشکوک", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdNewAssetInfo.FuncMiladyToShamsi = null;
            this.grdNewAssetInfo.FuncShamsiToMiladi = null;
            this.grdNewAssetInfo.GetDate = null;
            this.grdNewAssetInfo.GetTime = null;
            this.grdNewAssetInfo.Location = new System.Drawing.Point(1, 193);
            this.grdNewAssetInfo.MenuStringGrid = null;
            this.grdNewAssetInfo.Name = "jH747ooImKvfXiE7dp";
            this.grdNewAssetInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdNewAssetInfo.ShowToolBar = false;
            this.grdNewAssetInfo.ShowViewButton = false;
            this.grdNewAssetInfo.Size = new System.Drawing.Size(278, 103);
            this.grdNewAssetInfo.TabIndex = 51;
            this.grdNewAssetInfo.VisableSelector = false;
            this.grdNewAssetInfo.RowChanged += new System.EventHandler(this.grdNewAssetInfo_RowChanged);
            this.grdNewAssetInfo.CellButtonClick += new CustomControls.StringGrid.OnCellButtonClick(this.grdNewAssetInfo_CellButtonClick);
            // 
            // sbCommonInfo
            // 
            this.sbCommonInfo.AllowChangeHeight = false;
            this.sbCommonInfo.AllowOnlineSearch = true;
            this.sbCommonInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCommonInfo.BackColor = System.Drawing.Color.Transparent;
            this.sbCommonInfo.ColorScheme = null;
            this.sbCommonInfo.Desc1FieldName = null;
            this.sbCommonInfo.Desc1Value = "";
            this.sbCommonInfo.Desc1With = 92;
            this.sbCommonInfo.Desc2FieldName = null;
            this.sbCommonInfo.Desc2Value = "";
            this.sbCommonInfo.Font = new System.Drawing.Font("مشکوک", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCommonInfo.GridShowMode = CustomControls.SearchBox.eGridShowMode.InNewForm;
            this.sbCommonInfo.InfoColumnValue = null;
            this.sbCommonInfo.KeyFieldName = null;
            this.sbCommonInfo.KeyValue = null;
            this.sbCommonInfo.LabelPosition = CustomControls.Common.eLabelPosition.Top;
            this.sbCommonInfo.LabelText = "";
            this.sbCommonInfo.LabelVisable = true;
            this.sbCommonInfo.Location = new System.Drawing.Point(13, 193);
            this.sbCommonInfo.MethodGetData = null;
            this.sbCommonInfo.MultiSelect = false;
            this.sbCommonInfo.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc2;
            this.sbCommonInfo.Name = "Di8cCQ7qM5vN6Qkf3V";
            this.sbCommonInfo.NewRecordClass = null;
            this.sbCommonInfo.ReadOnly = false;
            this.sbCommonInfo.ReOpenDataTable = true;
            this.sbCommonInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCommonInfo.SaveGridInfo = null;
            this.sbCommonInfo.ShowDesc2 = false;
            this.sbCommonInfo.ShowOpenFormButton = false;
            this.sbCommonInfo.Size = new System.Drawing.Size(112, 21);
            this.sbCommonInfo.SpecifySelectedRow = true;
            this.sbCommonInfo.TabIndex = 60;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbCommonInfo.TreeModeOption = treeModeOptionClass4;
            this.sbCommonInfo.Visible = false;
            this.sbCommonInfo.VisualStyleManager = null;
            this.sbCommonInfo.Selected += new CustomControls.SearchBox.OnSelected(this.sbCommonInfo_Selected);
            this.sbCommonInfo.Showing += new CustomControls.SearchBox.OnShowing(this.sbCommonInfo_Showing);
            // 
            // lblNewAssetCodeCaption
            // 
            this.lblNewAssetCodeCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNewAssetCodeCaption.AutoSize = true;
            this.lblNewAssetCodeCaption.Location = new System.Drawing.Point(106, 20);
            this.lblNewAssetCodeCaption.Name = "L0hUTJATZascoHN5F4";
            this.lblNewAssetCodeCaption.Size = new System.Drawing.Size(51, 13);
            this.lblNewAssetCodeCaption.TabIndex = 64;
            this.lblNewAssetCodeCaption.Text = "کد کالای ";
            // 
            // lblChassisNumber
            // 
            this.lblChassisNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChassisNumber.AutoSize = true;
            this.lblChassisNumber.Location = new System.Drawing.Point(106, 43);
            this.lblChassisNumber.Name = "Qyhfsw3cRdtcoit5rM";
            this.lblChassisNumber.Size = new System.Drawing.Size(69, 13);
            this.lblChassisNumber.TabIndex = 65;
            this.lblChassisNumber.Text = "شماره شاسی ";
            // 
            // frmZenleNiaRepair
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1002, 616);
            this.Name = "FA2gNNP2RJG2Ty6bYU";
            this.Text = "فرم تعمیر";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmZenleNiaRepair_Load);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            this.grpAsset.ResumeLayout(false);
            this.grpAsset.PerformLayout();
            this.grpNewAsset.ResumeLayout(false);
            this.grpNewAsset.PerformLayout();
            this.grpWorkChange.ResumeLayout(false);
            this.grpWorkChange.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAsset;
        private CustomControls.SearchBox sbAsset;
        private CustomControls.CustomEdit txtAssetDescL;
        private CustomControls.CustomEdit txtCostCenterDesc;
        private CustomControls.CustomEdit txtConsumerDesc;
        private CustomControls.CustomEdit txtCategoryDesc;
        private CustomControls.CustomMaskEdit txtVoucherDate;
        private CustomControls.CustomEdit txtSeller;
        private CustomControls.CustomEdit txtAssetPlaceDesc;
        private CustomControls.CustomEdit txtBuyPrice;
        private CustomControls.CustomMaskEdit txtReceiveDate;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.GroupBox grpWorkChange;
        private CustomControls.CustomCheckBox chkWorkChange;
        private CustomControls.CustomCheckBox chkWorkReset;
        private CustomControls.CustomEdit txtRepairDesc;
        private CustomControls.SearchBox sbMoeen;
        private CustomControls.CustomEdit txtPrice;
        private CustomControls.CustomComboBox cmbRepairKind;
        private CustomControls.CustomMaskEdit txtEffectDate;
        private CustomControls.CustomMaskEdit txtRepairDate;
        private CustomControls.CustomEdit txtRepairNum;
        private System.Windows.Forms.Label lblWorkUnit;
        private CustomControls.CustomEdit txtWorkCount;
        private CustomControls.CustomMaskEdit txtReleaseDate;
        private CustomControls.SearchBox sbRepairPerson;
        private CustomControls.CustomMaskEdit txtWorkTime;
        private System.Windows.Forms.Label lblMuchWorked;
        private System.Windows.Forms.Label lblMuchHelpFullOld;
        private CustomControls.StringGridEX grdNewAssetInfo;
        private CustomControls.StringGridEX grdAssetInfo;
        private System.Windows.Forms.Label lblMuchWorkedTotal;
        private CustomControls.CustomEdit txtMuchWorkedTotal;
        private CustomControls.CustomEdit txtMuchHelpFullOld;
        private CustomControls.CustomEdit txtMuchWorked;
        private System.Windows.Forms.Label lblDeduction;
        private System.Windows.Forms.GroupBox grpNewAsset;
        private CustomControls.CustomEdit txtNewAssetDesc;
        private CustomControls.CustomEdit txtNewAssetCode;
        private CustomControls.CustomEdit txtNewAssetMuchHelpFullOld;
        private System.Windows.Forms.Label lblNewAssetMuchHelpFullOld;
        private CustomControls.CustomEdit txtNewAssetCategoryDesc;
        private CustomControls.SearchBox sbCommonInfo;
        private CustomControls.CustomEdit txtNewAssetWorkedTotal;
        private System.Windows.Forms.Label lblNewAssetWorkedTotal;
        private System.Windows.Forms.Label lblChassisNumber;
        private System.Windows.Forms.Label lblNewAssetCodeCaption;
    }
}
