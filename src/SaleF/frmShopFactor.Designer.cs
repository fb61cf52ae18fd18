namespace SaleF
{
    partial class frmShopFactor
    {
        #region Windows Form Designer Generated Code

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass12 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass13 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass14 = new CustomControls.Common.TreeModeOptionClass();
            this.UIPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            this.PanelInnerContainerMain = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.lblVoucherStatus = new System.Windows.Forms.Label();
            this.UITabMain = new Janus.Windows.UI.Tab.UITab();
            this.UITabPageLines = new Janus.Windows.UI.Tab.UITabPage();
            this.GBShopFactor_Details = new System.Windows.Forms.GroupBox();
            this.SBCode_1 = new CustomControls.SearchBox();
            this.DetailsGrid = new CustomControls.StringGridEX();
            this.menuStringGrid1 = new CustomControls.MenuStringGrid();
            this.TxtRemaindPrice = new CustomControls.CustomEdit();
            this.pnlButtonGrid_Lines = new System.Windows.Forms.Panel();
            this.BTNDeleteRow = new Janus.Windows.EditControls.UIButton();
            this.BTNInsertRow = new Janus.Windows.EditControls.UIButton();
            this.BTNAddRow = new Janus.Windows.EditControls.UIButton();
            this.GB_UsePrivateFactor = new System.Windows.Forms.GroupBox();
            this.BTNUsePrivateShopFactor = new Janus.Windows.EditControls.UIButton();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.tabUpDown = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.panPrint = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.BTNPrint = new Janus.Windows.EditControls.UIButton();
            this.BTNPishNevis = new Janus.Windows.EditControls.UIButton();
            this.dgDashboard = new CustomControls.CustomGrid();
            this.txtFactorCode = new CustomControls.CustomEdit();
            this.Sb_Asas_Master = new CustomControls.SearchBox();
            this.LB_Oas_Master = new CustomControls.CustomEdit();
            this.TXT_Oas_Master = new CustomControls.CustomEdit();
            this.tosuonLasar_Master = new CustomControls.CustomEdit();
            this.JamNaty_Master = new CustomControls.CustomEdit();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.SBDetail = new CustomControls.SearchBox();
            this.SBCode_2 = new CustomControls.SearchBox();
            this.SBCode_3 = new CustomControls.SearchBox();
            this.gridDetail_Lines = new CustomControls.StringGridEX();
            this.menuStringGrid2 = new CustomControls.MenuStringGrid();
            this.GBShopFactor_Master = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPayWayDays = new CustomControls.CustomEdit();
            this.txtFactorDate = new CustomControls.CustomMaskEdit();
            this.sbDistributer = new CustomControls.SearchBox();
            this.sbSaleMan = new CustomControls.SearchBox();
            this.sbSeller = new CustomControls.SearchBox();
            this.txtBankRadif = new CustomControls.CustomMaskEdit();
            this.sbDeliverCenter = new CustomControls.SearchBox();
            this.sbSalePayment = new CustomControls.SearchBox();
            this.sbSaleCenter = new CustomControls.SearchBox();
            this.searchNewSaleType = new Janus.Windows.EditControls.UIButton();
            this.sbSaleType = new CustomControls.SearchBox();
            this.sbStock = new CustomControls.SearchBox();
            this.SBCode = new CustomControls.SearchBox();
            this.TxtRegNo = new CustomControls.CustomEdit();
            this.UITpgSearch = new Janus.Windows.UI.Tab.UITabPage();
            this.GridSearch = new CustomControls.CustomGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtFRom = new CustomControls.CustomEdit();
            this.btnSearch = new Janus.Windows.EditControls.UIButton();
            this.btnSelectFactor = new Janus.Windows.EditControls.UIButton();
            this.btnDeSelectFactor = new Janus.Windows.EditControls.UIButton();
            this.btnNextFactor = new Janus.Windows.EditControls.UIButton();
            this.btnLastFactor = new Janus.Windows.EditControls.UIButton();
            this.btnPreviousFactor = new Janus.Windows.EditControls.UIButton();
            this.btnFirstFactor = new Janus.Windows.EditControls.UIButton();
            this.BTNPrint_Search = new Janus.Windows.EditControls.UIButton();
            this.btnDeleteFactor = new Janus.Windows.EditControls.UIButton();
            this.btnSaveData = new Janus.Windows.EditControls.UIButton();
            this.UIPanelToolbar = new Janus.Windows.UI.Dock.UIPanel();
            this.UIPanelInnerContainer1 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.rdoCashPay = new CustomControls.CustomRadioButton();
            this.rdoBankPay = new CustomControls.CustomRadioButton();
            this.rdoVoucherPay = new CustomControls.CustomRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanelMain)).BeginInit();
            this.UIPanelMain.SuspendLayout();
            this.PanelInnerContainerMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UITabMain)).BeginInit();
            this.UITabMain.SuspendLayout();
            this.UITabPageLines.SuspendLayout();
            this.GBShopFactor_Details.SuspendLayout();
            this.pnlButtonGrid_Lines.SuspendLayout();
            this.GB_UsePrivateFactor.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabUpDown)).BeginInit();
            this.tabUpDown.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            this.panPrint.SuspendLayout();
            this.uiTabPage2.SuspendLayout();
            this.GBShopFactor_Master.SuspendLayout();
            this.UITpgSearch.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanelToolbar)).BeginInit();
            this.UIPanelToolbar.SuspendLayout();
            this.UIPanelInnerContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.UIPanelToolbar.Id = new System.Guid("dde63ace-d99e-4e42-99f3-8d2400710e7a");
            this.PanelManagerMain.Panels.Add(this.UIPanelToolbar);
            this.UIPanelMain.Id = new System.Guid("cae571bb-1452-464e-99ec-ad71c54a2680");
            this.PanelManagerMain.Panels.Add(this.UIPanelMain);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("dde63ace-d99e-4e42-99f3-8d2400710e7a"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(823, 38), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("cae571bb-1452-464e-99ec-ad71c54a2680"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(823, 494), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("f9925d13-5e16-40f7-a95c-ba8c0e76f119"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("02d246d6-38e2-44ad-9579-aa1602153a19"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // UIPanelMain
            // 
            this.UIPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UIPanelMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.UIPanelMain.InnerContainer = this.PanelInnerContainerMain;
            this.UIPanelMain.Location = new System.Drawing.Point(0, 38);
            this.UIPanelMain.Name = "UIPanelMain";
            this.UIPanelMain.Size = new System.Drawing.Size(823, 494);
            this.UIPanelMain.TabIndex = 4;
            this.UIPanelMain.Text = "اطلاعات کلی";
            // 
            // PanelInnerContainerMain
            // 
            this.PanelInnerContainerMain.Controls.Add(this.lblVoucherStatus);
            this.PanelInnerContainerMain.Controls.Add(this.UITabMain);
            this.PanelInnerContainerMain.Location = new System.Drawing.Point(1, 1);
            this.PanelInnerContainerMain.Name = "PanelInnerContainerMain";
            this.PanelInnerContainerMain.Size = new System.Drawing.Size(821, 492);
            this.PanelInnerContainerMain.TabIndex = 0;
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVoucherStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(206)))), ((int)(((byte)(230)))));
            this.lblVoucherStatus.Location = new System.Drawing.Point(717, 3);
            this.lblVoucherStatus.Name = "lblVoucherStatus";
            this.lblVoucherStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblVoucherStatus.Size = new System.Drawing.Size(97, 13);
            this.lblVoucherStatus.TabIndex = 4;
            this.lblVoucherStatus.Text = "وضعیت سند";
            this.lblVoucherStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // UITabMain
            // 
            this.UITabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UITabMain.FirstTabOffset = 3;
            this.UITabMain.Location = new System.Drawing.Point(0, 0);
            this.UITabMain.Name = "UITabMain";
            this.UITabMain.Size = new System.Drawing.Size(821, 492);
            this.UITabMain.TabIndex = 0;
            this.UITabMain.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.UITabPageLines,
            this.UITpgSearch});
            this.UITabMain.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.OneNote2003;
            this.UITabMain.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.tabMain_SelectedTabChanged);
            // 
            // UITabPageLines
            // 
            this.UITabPageLines.Controls.Add(this.GBShopFactor_Details);
            this.UITabPageLines.Controls.Add(this.GB_UsePrivateFactor);
            this.UITabPageLines.Controls.Add(this.GBShopFactor_Master);
            this.UITabPageLines.Location = new System.Drawing.Point(1, 21);
            this.UITabPageLines.Name = "UITabPageLines";
            this.UITabPageLines.Size = new System.Drawing.Size(819, 470);
            this.UITabPageLines.TabStop = true;
            this.UITabPageLines.Text = "فاکتور خرید";
            // 
            // GBShopFactor_Details
            // 
            this.GBShopFactor_Details.BackColor = System.Drawing.Color.Transparent;
            this.GBShopFactor_Details.Controls.Add(this.SBCode_1);
            this.GBShopFactor_Details.Controls.Add(this.DetailsGrid);
            this.GBShopFactor_Details.Controls.Add(this.pnlButtonGrid_Lines);
            this.GBShopFactor_Details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GBShopFactor_Details.Location = new System.Drawing.Point(0, 68);
            this.GBShopFactor_Details.Name = "GBShopFactor_Details";
            this.GBShopFactor_Details.Size = new System.Drawing.Size(819, 260);
            this.GBShopFactor_Details.TabIndex = 5;
            this.GBShopFactor_Details.TabStop = false;
            this.GBShopFactor_Details.Text = "مشخصات فاکتور::";
            // 
            // SBCode_1
            // 
            this.SBCode_1.AllowChangeHeight = false;
            this.SBCode_1.AllowOnlineSearch = true;
            this.SBCode_1.BackColor = System.Drawing.Color.Transparent;
            this.SBCode_1.ColorScheme = null;
            this.SBCode_1.Desc1FieldName = null;
            this.SBCode_1.Desc1Value = "";
            this.SBCode_1.Desc1With = 218;
            this.SBCode_1.Desc2FieldName = null;
            this.SBCode_1.Desc2Value = "";
            this.SBCode_1.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBCode_1.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBCode_1.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.SBCode_1.InfoColumnValue = null;
            this.SBCode_1.KeyFieldName = null;
            this.SBCode_1.KeyValue = null;
            this.SBCode_1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SBCode_1.LabelText = "کد حساب ها";
            this.SBCode_1.LabelVisable = true;
            this.SBCode_1.Location = new System.Drawing.Point(550, 34);
            this.SBCode_1.MethodGetData = null;
            this.SBCode_1.MultiSelect = false;
            this.SBCode_1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.SBCode_1.Name = "SBCode_1";
            this.SBCode_1.NewRecordClass = null;
            this.SBCode_1.ReadOnly = false;
            this.SBCode_1.ReOpenDataTable = false;
            this.SBCode_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SBCode_1.SaveGridInfo = null;
            this.SBCode_1.ShowDesc2 = false;
            this.SBCode_1.ShowOpenFormButton = false;
            this.SBCode_1.Size = new System.Drawing.Size(238, 21);
            this.SBCode_1.SpecifySelectedRow = true;
            this.SBCode_1.TabIndex = 3;
            this.SBCode_1.Tag1 = null;
            this.SBCode_1.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.SBCode_1.TreeModeOption = treeModeOptionClass1;
            this.SBCode_1.Visible = false;
            this.SBCode_1.VisualStyleManager = null;
            this.SBCode_1.Showing += new CustomControls.SearchBox.OnShowing(this.txtGoodCode_Layout);
            // 
            // DetailsGrid
            // 
            this.DetailsGrid.AllowChangeData = true;
            this.DetailsGrid.AllowNewRecord = true;
            this.DetailsGrid.ContextMenuStrip = this.menuStringGrid1;
            this.DetailsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DetailsGrid.DoNotAddAnyRow = false;
            this.DetailsGrid.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DetailsGrid.FuncMiladyToShamsi = null;
            this.DetailsGrid.FuncShamsiToMiladi = null;
            this.DetailsGrid.GetDate = null;
            this.DetailsGrid.GetTime = null;
            this.DetailsGrid.Location = new System.Drawing.Point(3, 17);
            this.DetailsGrid.MenuStringGrid = null;
            this.DetailsGrid.Name = "kxkIIrtTBY";
            this.DetailsGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DetailsGrid.ShowOkButton = false;
            this.DetailsGrid.ShowToolBar = true;
            this.DetailsGrid.ShowViewButton = false;
            this.DetailsGrid.Size = new System.Drawing.Size(813, 208);
            this.DetailsGrid.TabIndex = 0;
            this.DetailsGrid.VisableSelector = false;
            this.DetailsGrid.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.stringGridEX1_RowLoaded);
            this.DetailsGrid.DarwCustomCellStyle += new CustomControls.StringGridEX.OnDarwCustomCellStyle(this.stringGridEX1_DarwCustomCellStyle);
            this.DetailsGrid.CellMoveing += new CustomControls.StringGrid.OnCellMoveing(this.stringGridEX1_CellMoveing);
            // 
            // menuStringGrid1
            // 
            this.menuStringGrid1.Name = "menuStringGrid1";
            this.menuStringGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStringGrid1.Size = new System.Drawing.Size(224, 276);
            this.menuStringGrid1.StringGrid = this.DetailsGrid;
            this.menuStringGrid1.ItemClicking += new CustomControls.Common.OnItemClicking(this.menuStringGrid1_ItemClicking);
            // 
            // TxtRemaindPrice
            // 
            this.TxtRemaindPrice.AllowNegative = false;
            this.TxtRemaindPrice.AllowNewline = true;
            this.TxtRemaindPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtRemaindPrice.CanShowBigTextEdit = true;
            this.TxtRemaindPrice.CanShowCalculate = false;
            this.TxtRemaindPrice.DesignMode = CustomControls.Common.eDesignMode.Numeric;
            this.TxtRemaindPrice.FloatCount = 4;
            this.TxtRemaindPrice.Formul = "";
            this.TxtRemaindPrice.IsCurency = false;
            this.TxtRemaindPrice.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.TxtRemaindPrice.LabelText = "جمع مبلغ کالاهای سرویسی";
            this.TxtRemaindPrice.LabelVisable = true;
            this.TxtRemaindPrice.Location = new System.Drawing.Point(4, 44);
            this.TxtRemaindPrice.Name = "TxtRemaindPrice";
            this.TxtRemaindPrice.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TxtRemaindPrice.Size = new System.Drawing.Size(735, 21);
            this.TxtRemaindPrice.TabIndex = 3;
            this.TxtRemaindPrice.TextType = CustomControls.CustomEdit.eTextType.String;
            this.TxtRemaindPrice.Value = "";
            // 
            // pnlButtonGrid_Lines
            // 
            this.pnlButtonGrid_Lines.Controls.Add(this.BTNDeleteRow);
            this.pnlButtonGrid_Lines.Controls.Add(this.BTNInsertRow);
            this.pnlButtonGrid_Lines.Controls.Add(this.BTNAddRow);
            this.pnlButtonGrid_Lines.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtonGrid_Lines.Location = new System.Drawing.Point(3, 225);
            this.pnlButtonGrid_Lines.Name = "pnlButtonGrid_Lines";
            this.pnlButtonGrid_Lines.Size = new System.Drawing.Size(813, 32);
            this.pnlButtonGrid_Lines.TabIndex = 1;
            // 
            // BTNDeleteRow
            // 
            this.BTNDeleteRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNDeleteRow.Image = global::SaleF.Properties.Resources.Remove_24x24;
            this.BTNDeleteRow.ImageSize = new System.Drawing.Size(24, 24);
            this.BTNDeleteRow.Location = new System.Drawing.Point(402, 2);
            this.BTNDeleteRow.Name = "BTNDeleteRow";
            this.BTNDeleteRow.Size = new System.Drawing.Size(131, 28);
            this.BTNDeleteRow.TabIndex = 9;
            this.BTNDeleteRow.Text = "حذف سطر      ";
            this.BTNDeleteRow.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BTNDeleteRow.Click += new System.EventHandler(this.BTNDeleteRow_Click);
            // 
            // BTNInsertRow
            // 
            this.BTNInsertRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNInsertRow.Image = global::SaleF.Properties.Resources.Delete_24x24;
            this.BTNInsertRow.ImageSize = new System.Drawing.Size(24, 24);
            this.BTNInsertRow.Location = new System.Drawing.Point(540, 2);
            this.BTNInsertRow.Name = "BTNInsertRow";
            this.BTNInsertRow.Size = new System.Drawing.Size(131, 28);
            this.BTNInsertRow.TabIndex = 8;
            this.BTNInsertRow.Text = "افزودن سطر  ";
            this.BTNInsertRow.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BTNInsertRow.Click += new System.EventHandler(this.BTNInsertRow_Click);
            // 
            // BTNAddRow
            // 
            this.BTNAddRow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNAddRow.Image = global::SaleF.Properties.Resources.Add_24x24;
            this.BTNAddRow.ImageSize = new System.Drawing.Size(24, 24);
            this.BTNAddRow.Location = new System.Drawing.Point(678, 2);
            this.BTNAddRow.Name = "BTNAddRow";
            this.BTNAddRow.Size = new System.Drawing.Size(131, 28);
            this.BTNAddRow.TabIndex = 7;
            this.BTNAddRow.Text = "سطر جدید    ";
            this.BTNAddRow.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BTNAddRow.Click += new System.EventHandler(this.BTNAddRow_Click);
            // 
            // GB_UsePrivateFactor
            // 
            this.GB_UsePrivateFactor.BackColor = System.Drawing.Color.Transparent;
            this.GB_UsePrivateFactor.Controls.Add(this.BTNUsePrivateShopFactor);
            this.GB_UsePrivateFactor.Controls.Add(this.pnlTop);
            this.GB_UsePrivateFactor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GB_UsePrivateFactor.Location = new System.Drawing.Point(0, 328);
            this.GB_UsePrivateFactor.Name = "GB_UsePrivateFactor";
            this.GB_UsePrivateFactor.Size = new System.Drawing.Size(819, 142);
            this.GB_UsePrivateFactor.TabIndex = 4;
            this.GB_UsePrivateFactor.TabStop = false;
            // 
            // BTNUsePrivateShopFactor
            // 
            this.BTNUsePrivateShopFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNUsePrivateShopFactor.Enabled = false;
            this.BTNUsePrivateShopFactor.Image = global::SaleF.Properties.Resources.coins_in_hand;
            this.BTNUsePrivateShopFactor.ImageSize = new System.Drawing.Size(24, 24);
            this.BTNUsePrivateShopFactor.Location = new System.Drawing.Point(681, 9);
            this.BTNUsePrivateShopFactor.Name = "BTNUsePrivateShopFactor";
            this.BTNUsePrivateShopFactor.Size = new System.Drawing.Size(131, 28);
            this.BTNUsePrivateShopFactor.TabIndex = 27;
            this.BTNUsePrivateShopFactor.Text = "تبدیل به فاکتور فروش";
            this.BTNUsePrivateShopFactor.ToolTipText = "";
            this.BTNUsePrivateShopFactor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BTNUsePrivateShopFactor.Click += new System.EventHandler(this.BTNUsePrivateShopFactor_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.tabUpDown);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTop.Location = new System.Drawing.Point(3, 17);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(813, 122);
            this.pnlTop.TabIndex = 0;
            // 
            // tabUpDown
            // 
            this.tabUpDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabUpDown.FirstTabOffset = 3;
            this.tabUpDown.Location = new System.Drawing.Point(0, 0);
            this.tabUpDown.Name = "tabUpDown";
            this.tabUpDown.Size = new System.Drawing.Size(813, 122);
            this.tabUpDown.TabIndex = 0;
            this.tabUpDown.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage1,
            this.uiTabPage2});
            this.tabUpDown.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.OneNote2003;
            this.tabUpDown.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.ultraTabControl1_SelectedTabChanged);
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Controls.Add(this.panPrint);
            this.uiTabPage1.Controls.Add(this.LB_Oas_Master);
            this.uiTabPage1.Controls.Add(this.TXT_Oas_Master);
            this.uiTabPage1.Controls.Add(this.tosuonLasar_Master);
            this.uiTabPage1.Controls.Add(this.JamNaty_Master);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(811, 100);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "تنظیمات";
            // 
            // panPrint
            // 
            this.panPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panPrint.BackColor = System.Drawing.Color.Transparent;
            this.panPrint.Controls.Add(this.rdoVoucherPay);
            this.panPrint.Controls.Add(this.rdoBankPay);
            this.panPrint.Controls.Add(this.rdoCashPay);
            this.panPrint.Controls.Add(this.txtFactorCode);
            this.panPrint.Controls.Add(this.label2);
            this.panPrint.Controls.Add(this.BTNPrint);
            this.panPrint.Controls.Add(this.BTNPishNevis);
            this.panPrint.Controls.Add(this.dgDashboard);
            this.panPrint.Controls.Add(this.Sb_Asas_Master);
            this.panPrint.Location = new System.Drawing.Point(181, -2);
            this.panPrint.Name = "panPrint";
            this.panPrint.Size = new System.Drawing.Size(634, 102);
            this.panPrint.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(458, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 56;
            this.label2.Text = "کد ملی";
            // 
            // BTNPrint
            // 
            this.BTNPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNPrint.Enabled = false;
            this.BTNPrint.Image = global::SaleF.Properties.Resources.Delete_24x24;
            this.BTNPrint.ImageSize = new System.Drawing.Size(24, 24);
            this.BTNPrint.Location = new System.Drawing.Point(353, 72);
            this.BTNPrint.Name = "BTNPrint";
            this.BTNPrint.Size = new System.Drawing.Size(90, 28);
            this.BTNPrint.TabIndex = 28;
            this.BTNPrint.Text = "چاپ فاکتور خرید";
            this.BTNPrint.ToolTipText = "";
            this.BTNPrint.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BTNPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // BTNPishNevis
            // 
            this.BTNPishNevis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNPishNevis.Enabled = false;
            this.BTNPishNevis.Image = global::SaleF.Properties.Resources.Check_24x24;
            this.BTNPishNevis.ImageSize = new System.Drawing.Size(24, 24);
            this.BTNPishNevis.Location = new System.Drawing.Point(353, 41);
            this.BTNPishNevis.Name = "BTNPishNevis";
            this.BTNPishNevis.Size = new System.Drawing.Size(90, 28);
            this.BTNPishNevis.TabIndex = 35;
            this.BTNPishNevis.Text = "پیش نویس فاکتور خرید";
            this.BTNPishNevis.ToolTipText = "";
            this.BTNPishNevis.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BTNPishNevis.Click += new System.EventHandler(this.BTNPishNevis_Click);
            // 
            // dgDashboard
            // 
            this.dgDashboard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgDashboard.CustomCultureInfo = null;
            this.dgDashboard.DataSource = null;
            this.dgDashboard.DoFilterWithCurrentRowChange = false;
            this.dgDashboard.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dgDashboard.FuncMiladyToShamsi = null;
            this.dgDashboard.FuncShamsiToMiladi = null;
            this.dgDashboard.GetDate = null;
            this.dgDashboard.GetTime = null;
            this.dgDashboard.GridBackColor = System.Drawing.SystemColors.Window;
            this.dgDashboard.ImageList = null;
            this.dgDashboard.janusSuperTip = null;
            this.dgDashboard.KeyFieldName = null;
            this.dgDashboard.Location = new System.Drawing.Point(0, 1);
            this.dgDashboard.MustSaveColumn = false;
            this.dgDashboard.MustSaveSort = true;
            this.dgDashboard.Name = "dgDashboard";
            this.dgDashboard.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.SelectedColumnAndRows;
            this.dgDashboard.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dgDashboard.ShowAddButton = false;
            this.dgDashboard.ShowCancelButton = false;
            this.dgDashboard.ShowChartButton = false;
            this.dgDashboard.ShowColumnHeader = true;
            this.dgDashboard.ShowColumnSettingButton = true;
            this.dgDashboard.ShowConfirmButton = false;
            this.dgDashboard.ShowFilterButton = true;
            this.dgDashboard.ShowFilterEditor = false;
            this.dgDashboard.ShowGroupButton = true;
            this.dgDashboard.ShowPrintButton = true;
            this.dgDashboard.ShowRefreshButton = false;
            this.dgDashboard.ShowSaveButton = false;
            this.dgDashboard.ShowSearchPanel = false;
            this.dgDashboard.ShowSelectorButton = false;
            this.dgDashboard.ShowSumPanel = false;
            this.dgDashboard.ShowToolBarPanel = false;
            this.dgDashboard.ShowToolTip = true;
            this.dgDashboard.ShowTotalRow = false;
            this.dgDashboard.ShowUsageButton = false;
            this.dgDashboard.ShowViewButton = true;
            this.dgDashboard.Size = new System.Drawing.Size(351, 100);
            this.dgDashboard.TabIndex = 26;
            this.dgDashboard.TagSaveColumn = "";
            this.dgDashboard.VisualFilter = null;
            this.dgDashboard.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.ShowSettlementRow);
            this.dgDashboard.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.Grid_DataPage_ColumnSettingItemClick);
            // 
            // txtFactorCode
            // 
            this.txtFactorCode.AllowNegative = false;
            this.txtFactorCode.AllowNewline = true;
            this.txtFactorCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactorCode.CanShowBigTextEdit = true;
            this.txtFactorCode.CanShowCalculate = false;
            this.txtFactorCode.DesignMode = CustomControls.Common.eDesignMode.Numeric;
            this.txtFactorCode.FloatCount = 4;
            this.txtFactorCode.Font = new System.Drawing.Font("B Mitra", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFactorCode.Formul = "";
            this.txtFactorCode.IsCurency = true;
            this.txtFactorCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFactorCode.LabelText = "کدفاکتور:";
            this.txtFactorCode.LabelVisable = true;
            this.txtFactorCode.Location = new System.Drawing.Point(485, 73);
            this.txtFactorCode.Name = "txtFactorCode";
            this.txtFactorCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFactorCode.Size = new System.Drawing.Size(106, 24);
            this.txtFactorCode.TabIndex = 29;
            this.txtFactorCode.Text = "++++++++";
            this.txtFactorCode.TextType = CustomControls.CustomEdit.eTextType.Float;
            this.txtFactorCode.Value = "++++++++";
            this.txtFactorCode.TextChanged += new System.EventHandler(this.FTextChanged);
            this.txtFactorCode.Enter += new System.EventHandler(this.FControlEnter);
            // 
            // Sb_Asas_Master
            // 
            this.Sb_Asas_Master.AllowChangeHeight = false;
            this.Sb_Asas_Master.AllowOnlineSearch = true;
            this.Sb_Asas_Master.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Sb_Asas_Master.BackColor = System.Drawing.Color.Transparent;
            this.Sb_Asas_Master.ColorScheme = null;
            this.Sb_Asas_Master.Desc1FieldName = null;
            this.Sb_Asas_Master.Desc1Value = "";
            this.Sb_Asas_Master.Desc1With = 122;
            this.Sb_Asas_Master.Desc2FieldName = null;
            this.Sb_Asas_Master.Desc2Value = "";
            this.Sb_Asas_Master.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Sb_Asas_Master.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Sb_Asas_Master.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.Sb_Asas_Master.InfoColumnValue = null;
            this.Sb_Asas_Master.KeyFieldName = null;
            this.Sb_Asas_Master.KeyValue = null;
            this.Sb_Asas_Master.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Sb_Asas_Master.LabelText = "فاکتور:";
            this.Sb_Asas_Master.LabelVisable = true;
            this.Sb_Asas_Master.Location = new System.Drawing.Point(446, 46);
            this.Sb_Asas_Master.MethodGetData = null;
            this.Sb_Asas_Master.MultiSelect = false;
            this.Sb_Asas_Master.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.Sb_Asas_Master.Name = "Sb_Asas_Master";
            this.Sb_Asas_Master.NewRecordClass = null;
            this.Sb_Asas_Master.ReadOnly = false;
            this.Sb_Asas_Master.ReOpenDataTable = false;
            this.Sb_Asas_Master.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Sb_Asas_Master.SaveGridInfo = null;
            this.Sb_Asas_Master.ShowDesc2 = false;
            this.Sb_Asas_Master.ShowOpenFormButton = false;
            this.Sb_Asas_Master.Size = new System.Drawing.Size(145, 21);
            this.Sb_Asas_Master.SpecifySelectedRow = true;
            this.Sb_Asas_Master.TabIndex = 32;
            this.Sb_Asas_Master.Tag1 = null;
            this.Sb_Asas_Master.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.Sb_Asas_Master.TreeModeOption = treeModeOptionClass2;
            this.Sb_Asas_Master.VisualStyleManager = null;
            this.Sb_Asas_Master.Selected += new CustomControls.SearchBox.OnSelected(this.Sb_Asas_Master_Selected);
            // 
            // LB_Oas_Master
            // 
            this.LB_Oas_Master.AllowNegative = false;
            this.LB_Oas_Master.AllowNewline = true;
            this.LB_Oas_Master.BackColor = System.Drawing.Color.Pink;
            this.LB_Oas_Master.CanShowBigTextEdit = true;
            this.LB_Oas_Master.CanShowCalculate = false;
            this.LB_Oas_Master.DesignMode = CustomControls.Common.eDesignMode.Numeric;
            this.LB_Oas_Master.FloatCount = 4;
            this.LB_Oas_Master.Formul = "";
            this.LB_Oas_Master.IsCurency = true;
            this.LB_Oas_Master.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.LB_Oas_Master.LabelText = "شماره ص- ج";
            this.LB_Oas_Master.LabelVisable = true;
            this.LB_Oas_Master.Location = new System.Drawing.Point(1, 54);
            this.LB_Oas_Master.Name = "LB_Oas_Master";
            this.LB_Oas_Master.ReadOnly = true;
            this.LB_Oas_Master.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.LB_Oas_Master.Size = new System.Drawing.Size(101, 21);
            this.LB_Oas_Master.TabIndex = 33;
            this.LB_Oas_Master.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.LB_Oas_Master.Value = "";
            // 
            // TXT_Oas_Master
            // 
            this.TXT_Oas_Master.AllowNegative = false;
            this.TXT_Oas_Master.AllowNewline = true;
            this.TXT_Oas_Master.BackColor = System.Drawing.Color.Khaki;
            this.TXT_Oas_Master.CanShowBigTextEdit = true;
            this.TXT_Oas_Master.CanShowCalculate = false;
            this.TXT_Oas_Master.DesignMode = CustomControls.Common.eDesignMode.Numeric;
            this.TXT_Oas_Master.FloatCount = 4;
            this.TXT_Oas_Master.Formul = "";
            this.TXT_Oas_Master.IsCurency = true;
            this.TXT_Oas_Master.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.TXT_Oas_Master.LabelText = "";
            this.TXT_Oas_Master.LabelVisable = true;
            this.TXT_Oas_Master.Location = new System.Drawing.Point(1, 77);
            this.TXT_Oas_Master.Name = "TXT_Oas_Master";
            this.TXT_Oas_Master.ReadOnly = true;
            this.TXT_Oas_Master.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TXT_Oas_Master.Size = new System.Drawing.Size(101, 21);
            this.TXT_Oas_Master.TabIndex = 25;
            this.TXT_Oas_Master.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.TXT_Oas_Master.Value = "";
            // 
            // tosuonLasar_Master
            // 
            this.tosuonLasar_Master.AllowNegative = false;
            this.tosuonLasar_Master.AllowNewline = true;
            this.tosuonLasar_Master.BackColor = System.Drawing.SystemColors.Info;
            this.tosuonLasar_Master.CanShowBigTextEdit = true;
            this.tosuonLasar_Master.CanShowCalculate = false;
            this.tosuonLasar_Master.DesignMode = CustomControls.Common.eDesignMode.Numeric;
            this.tosuonLasar_Master.FloatCount = 4;
            this.tosuonLasar_Master.Formul = "";
            this.tosuonLasar_Master.IsCurency = true;
            this.tosuonLasar_Master.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.tosuonLasar_Master.LabelText = "تحویل از انبار:";
            this.tosuonLasar_Master.LabelVisable = true;
            this.tosuonLasar_Master.Location = new System.Drawing.Point(1, 7);
            this.tosuonLasar_Master.Name = "tosuonLasar_Master";
            this.tosuonLasar_Master.ReadOnly = true;
            this.tosuonLasar_Master.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tosuonLasar_Master.Size = new System.Drawing.Size(101, 21);
            this.tosuonLasar_Master.TabIndex = 24;
            this.tosuonLasar_Master.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.tosuonLasar_Master.Value = "";
            // 
            // JamNaty_Master
            // 
            this.JamNaty_Master.AllowNegative = false;
            this.JamNaty_Master.AllowNewline = true;
            this.JamNaty_Master.BackColor = System.Drawing.Color.MediumAquamarine;
            this.JamNaty_Master.CanShowBigTextEdit = true;
            this.JamNaty_Master.CanShowCalculate = false;
            this.JamNaty_Master.DesignMode = CustomControls.Common.eDesignMode.Numeric;
            this.JamNaty_Master.FloatCount = 4;
            this.JamNaty_Master.Formul = "";
            this.JamNaty_Master.IsCurency = true;
            this.JamNaty_Master.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.JamNaty_Master.LabelText = "";
            this.JamNaty_Master.LabelVisable = true;
            this.JamNaty_Master.Location = new System.Drawing.Point(1, 31);
            this.JamNaty_Master.Name = "JamNaty_Master";
            this.JamNaty_Master.ReadOnly = true;
            this.JamNaty_Master.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.JamNaty_Master.Size = new System.Drawing.Size(101, 21);
            this.JamNaty_Master.TabIndex = 23;
            this.JamNaty_Master.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.JamNaty_Master.Value = "";
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Controls.Add(this.SBDetail);
            this.uiTabPage2.Controls.Add(this.SBCode_2);
            this.uiTabPage2.Controls.Add(this.SBCode_3);
            this.uiTabPage2.Controls.Add(this.gridDetail_Lines);
            this.uiTabPage2.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(817, 89);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "مشخصات فاکتور";
            // 
            // SBDetail
            // 
            this.SBDetail.AllowChangeHeight = false;
            this.SBDetail.AllowOnlineSearch = true;
            this.SBDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SBDetail.BackColor = System.Drawing.Color.Transparent;
            this.SBDetail.ColorScheme = null;
            this.SBDetail.Desc1FieldName = null;
            this.SBDetail.Desc1Value = "";
            this.SBDetail.Desc1With = 83;
            this.SBDetail.Desc2FieldName = null;
            this.SBDetail.Desc2Value = "";
            this.SBDetail.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBDetail.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBDetail.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.SBDetail.InfoColumnValue = null;
            this.SBDetail.KeyFieldName = null;
            this.SBDetail.KeyValue = null;
            this.SBDetail.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SBDetail.LabelText = "";
            this.SBDetail.LabelVisable = true;
            this.SBDetail.Location = new System.Drawing.Point(161, 18);
            this.SBDetail.MethodGetData = null;
            this.SBDetail.MultiSelect = false;
            this.SBDetail.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.SBDetail.Name = "SBDetail";
            this.SBDetail.NewRecordClass = null;
            this.SBDetail.ReadOnly = false;
            this.SBDetail.ReOpenDataTable = false;
            this.SBDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SBDetail.SaveGridInfo = null;
            this.SBDetail.ShowDesc2 = false;
            this.SBDetail.ShowOpenFormButton = false;
            this.SBDetail.Size = new System.Drawing.Size(103, 21);
            this.SBDetail.SpecifySelectedRow = true;
            this.SBDetail.TabIndex = 38;
            this.SBDetail.Tag1 = null;
            this.SBDetail.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.SBDetail.TreeModeOption = treeModeOptionClass3;
            this.SBDetail.Visible = false;
            this.SBDetail.VisualStyleManager = null;
            // 
            // SBCode_2
            // 
            this.SBCode_2.AllowChangeHeight = false;
            this.SBCode_2.AllowOnlineSearch = true;
            this.SBCode_2.BackColor = System.Drawing.Color.Transparent;
            this.SBCode_2.ColorScheme = null;
            this.SBCode_2.Desc1FieldName = null;
            this.SBCode_2.Desc1Value = "";
            this.SBCode_2.Desc1With = 218;
            this.SBCode_2.Desc2FieldName = null;
            this.SBCode_2.Desc2Value = "";
            this.SBCode_2.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBCode_2.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBCode_2.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.SBCode_2.InfoColumnValue = null;
            this.SBCode_2.KeyFieldName = null;
            this.SBCode_2.KeyValue = null;
            this.SBCode_2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SBCode_2.LabelText = "";
            this.SBCode_2.LabelVisable = false;
            this.SBCode_2.Location = new System.Drawing.Point(291, 18);
            this.SBCode_2.MethodGetData = null;
            this.SBCode_2.MultiSelect = false;
            this.SBCode_2.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.SBCode_2.Name = "SBCode_2";
            this.SBCode_2.NewRecordClass = null;
            this.SBCode_2.ReadOnly = false;
            this.SBCode_2.ReOpenDataTable = false;
            this.SBCode_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SBCode_2.SaveGridInfo = null;
            this.SBCode_2.ShowDesc2 = false;
            this.SBCode_2.ShowOpenFormButton = false;
            this.SBCode_2.Size = new System.Drawing.Size(238, 21);
            this.SBCode_2.SpecifySelectedRow = true;
            this.SBCode_2.TabIndex = 37;
            this.SBCode_2.Tag1 = null;
            this.SBCode_2.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.SBCode_2.TreeModeOption = treeModeOptionClass4;
            this.SBCode_2.Visible = false;
            this.SBCode_2.VisualStyleManager = null;
            // 
            // SBCode_3
            // 
            this.SBCode_3.AllowChangeHeight = false;
            this.SBCode_3.AllowOnlineSearch = true;
            this.SBCode_3.BackColor = System.Drawing.Color.Transparent;
            this.SBCode_3.ColorScheme = null;
            this.SBCode_3.Desc1FieldName = null;
            this.SBCode_3.Desc1Value = "";
            this.SBCode_3.Desc1With = 218;
            this.SBCode_3.Desc2FieldName = null;
            this.SBCode_3.Desc2Value = "";
            this.SBCode_3.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBCode_3.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBCode_3.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.SBCode_3.InfoColumnValue = null;
            this.SBCode_3.KeyFieldName = null;
            this.SBCode_3.KeyValue = null;
            this.SBCode_3.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SBCode_3.LabelText = "";
            this.SBCode_3.LabelVisable = false;
            this.SBCode_3.Location = new System.Drawing.Point(497, 18);
            this.SBCode_3.MethodGetData = null;
            this.SBCode_3.MultiSelect = false;
            this.SBCode_3.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.SBCode_3.Name = "SBCode_3";
            this.SBCode_3.NewRecordClass = null;
            this.SBCode_3.ReadOnly = false;
            this.SBCode_3.ReOpenDataTable = false;
            this.SBCode_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SBCode_3.SaveGridInfo = null;
            this.SBCode_3.ShowDesc2 = false;
            this.SBCode_3.ShowOpenFormButton = false;
            this.SBCode_3.Size = new System.Drawing.Size(238, 21);
            this.SBCode_3.SpecifySelectedRow = true;
            this.SBCode_3.TabIndex = 36;
            this.SBCode_3.Tag1 = null;
            this.SBCode_3.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.SBCode_3.TreeModeOption = treeModeOptionClass5;
            this.SBCode_3.Visible = false;
            this.SBCode_3.VisualStyleManager = null;
            // 
            // gridDetail_Lines
            // 
            this.gridDetail_Lines.AllowChangeData = true;
            this.gridDetail_Lines.AllowNewRecord = true;
            this.gridDetail_Lines.ContextMenuStrip = this.menuStringGrid2;
            this.gridDetail_Lines.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDetail_Lines.DoNotAddAnyRow = false;
            this.gridDetail_Lines.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridDetail_Lines.FuncMiladyToShamsi = null;
            this.gridDetail_Lines.FuncShamsiToMiladi = null;
            this.gridDetail_Lines.GetDate = null;
            this.gridDetail_Lines.GetTime = null;
            this.gridDetail_Lines.Location = new System.Drawing.Point(0, 0);
            this.gridDetail_Lines.MenuStringGrid = this.menuStringGrid1;
            this.gridDetail_Lines.Name = "gridDetail_Lines";
            this.gridDetail_Lines.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridDetail_Lines.ShowOkButton = false;
            this.gridDetail_Lines.ShowToolBar = false;
            this.gridDetail_Lines.ShowViewButton = false;
            this.gridDetail_Lines.Size = new System.Drawing.Size(817, 89);
            this.gridDetail_Lines.TabIndex = 34;
            this.gridDetail_Lines.VisableSelector = true;
            // 
            // menuStringGrid2
            // 
            this.menuStringGrid2.Name = "menuStringGrid2";
            this.menuStringGrid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStringGrid2.Size = new System.Drawing.Size(224, 276);
            this.menuStringGrid2.StringGrid = null;
            // 
            // GBShopFactor_Master
            // 
            this.GBShopFactor_Master.BackColor = System.Drawing.Color.Transparent;
            this.GBShopFactor_Master.Controls.Add(this.txtFactorDate);
            this.GBShopFactor_Master.Controls.Add(this.TxtRemaindPrice);
            this.GBShopFactor_Master.Controls.Add(this.label1);
            this.GBShopFactor_Master.Controls.Add(this.txtPayWayDays);
            this.GBShopFactor_Master.Controls.Add(this.sbDistributer);
            this.GBShopFactor_Master.Controls.Add(this.sbSaleMan);
            this.GBShopFactor_Master.Controls.Add(this.sbSeller);
            this.GBShopFactor_Master.Controls.Add(this.txtBankRadif);
            this.GBShopFactor_Master.Controls.Add(this.sbDeliverCenter);
            this.GBShopFactor_Master.Controls.Add(this.sbSalePayment);
            this.GBShopFactor_Master.Controls.Add(this.sbSaleCenter);
            this.GBShopFactor_Master.Controls.Add(this.searchNewSaleType);
            this.GBShopFactor_Master.Controls.Add(this.sbSaleType);
            this.GBShopFactor_Master.Controls.Add(this.sbStock);
            this.GBShopFactor_Master.Controls.Add(this.SBCode);
            this.GBShopFactor_Master.Controls.Add(this.TxtRegNo);
            this.GBShopFactor_Master.Dock = System.Windows.Forms.DockStyle.Top;
            this.GBShopFactor_Master.Location = new System.Drawing.Point(0, 0);
            this.GBShopFactor_Master.Name = "GBShopFactor_Master";
            this.GBShopFactor_Master.Size = new System.Drawing.Size(819, 68);
            this.GBShopFactor_Master.TabIndex = 3;
            this.GBShopFactor_Master.TabStop = false;
            this.GBShopFactor_Master.Text = "";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(183, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 55;
            this.label1.Text = "";
            // 
            // txtPayWayDays
            // 
            this.txtPayWayDays.AllowNegative = false;
            this.txtPayWayDays.AllowNewline = true;
            this.txtPayWayDays.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPayWayDays.CanShowBigTextEdit = true;
            this.txtPayWayDays.CanShowCalculate = false;
            this.txtPayWayDays.DesignMode = CustomControls.Common.eDesignMode.Numeric;
            this.txtPayWayDays.FloatCount = 4;
            this.txtPayWayDays.Formul = "";
            this.txtPayWayDays.IsCurency = true;
            this.txtPayWayDays.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPayWayDays.LabelText = "";
            this.txtPayWayDays.LabelVisable = true;
            this.txtPayWayDays.Location = new System.Drawing.Point(39, -7);
            this.txtPayWayDays.Name = "txtPayWayDays";
            this.txtPayWayDays.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPayWayDays.Size = new System.Drawing.Size(45, 21);
            this.txtPayWayDays.TabIndex = 54;
            this.txtPayWayDays.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.txtPayWayDays.Value = "";
            this.txtPayWayDays.Visible = false;
            // 
            // txtFactorDate
            // 
            this.txtFactorDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFactorDate.BackColor = System.Drawing.Color.Gainsboro;
            this.txtFactorDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtFactorDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtFactorDate.FuncMiladyToShamsi = null;
            this.txtFactorDate.FuncShamsiToMiladi = null;
            this.txtFactorDate.GetDate = null;
            this.txtFactorDate.GetTime = null;
            this.txtFactorDate.HourLenght = 2;
            this.txtFactorDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFactorDate.LabelText = "";
            this.txtFactorDate.LabelVisable = true;
            this.txtFactorDate.LinkMaskEdit = null;
            this.txtFactorDate.Location = new System.Drawing.Point(13, 20);
            this.txtFactorDate.Mask = "";
            this.txtFactorDate.Name = "txtFactorDate";
            this.txtFactorDate.ReadOnly = true;
            this.txtFactorDate.ShowMonthButton = false;
            this.txtFactorDate.Size = new System.Drawing.Size(43, 21);
            this.txtFactorDate.TabIndex = 8;
            this.txtFactorDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtFactorDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // sbDistributer
            // 
            this.sbDistributer.AllowChangeHeight = false;
            this.sbDistributer.AllowOnlineSearch = true;
            this.sbDistributer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbDistributer.BackColor = System.Drawing.Color.Transparent;
            this.sbDistributer.ColorScheme = null;
            this.sbDistributer.Desc1FieldName = null;
            this.sbDistributer.Desc1Value = "";
            this.sbDistributer.Desc1With = 1;
            this.sbDistributer.Desc2FieldName = null;
            this.sbDistributer.Desc2Value = "";
            this.sbDistributer.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDistributer.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDistributer.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.sbDistributer.InfoColumnValue = null;
            this.sbDistributer.KeyFieldName = null;
            this.sbDistributer.KeyValue = null;
            this.sbDistributer.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbDistributer.LabelText = "شریک / توزیع کننده";
            this.sbDistributer.LabelVisable = true;
            this.sbDistributer.Location = new System.Drawing.Point(10, 21);
            this.sbDistributer.MethodGetData = null;
            this.sbDistributer.MultiSelect = false;
            this.sbDistributer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.sbDistributer.Name = "sbDistributer";
            this.sbDistributer.NewRecordClass = null;
            this.sbDistributer.ReadOnly = false;
            this.sbDistributer.ReOpenDataTable = false;
            this.sbDistributer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDistributer.SaveGridInfo = null;
            this.sbDistributer.ShowDesc2 = false;
            this.sbDistributer.ShowOpenFormButton = false;
            this.sbDistributer.Size = new System.Drawing.Size(21, 21);
            this.sbDistributer.SpecifySelectedRow = true;
            this.sbDistributer.TabIndex = 53;
            this.sbDistributer.Tag1 = null;
            this.sbDistributer.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbDistributer.TreeModeOption = treeModeOptionClass6;
            this.sbDistributer.Visible = false;
            this.sbDistributer.VisualStyleManager = null;
            // 
            // sbSaleMan
            // 
            this.sbSaleMan.AllowChangeHeight = false;
            this.sbSaleMan.AllowOnlineSearch = true;
            this.sbSaleMan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSaleMan.BackColor = System.Drawing.Color.Transparent;
            this.sbSaleMan.ColorScheme = null;
            this.sbSaleMan.Desc1FieldName = null;
            this.sbSaleMan.Desc1Value = "";
            this.sbSaleMan.Desc1With = 1;
            this.sbSaleMan.Desc2FieldName = null;
            this.sbSaleMan.Desc2Value = "";
            this.sbSaleMan.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleMan.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleMan.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.sbSaleMan.InfoColumnValue = null;
            this.sbSaleMan.KeyFieldName = null;
            this.sbSaleMan.KeyValue = null;
            this.sbSaleMan.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSaleMan.LabelText = "نماینده فروش:";
            this.sbSaleMan.LabelVisable = true;
            this.sbSaleMan.Location = new System.Drawing.Point(12, 3);
            this.sbSaleMan.MethodGetData = null;
            this.sbSaleMan.MultiSelect = false;
            this.sbSaleMan.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.sbSaleMan.Name = "sbSaleMan";
            this.sbSaleMan.NewRecordClass = null;
            this.sbSaleMan.ReadOnly = false;
            this.sbSaleMan.ReOpenDataTable = false;
            this.sbSaleMan.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSaleMan.SaveGridInfo = null;
            this.sbSaleMan.ShowDesc2 = false;
            this.sbSaleMan.ShowOpenFormButton = false;
            this.sbSaleMan.Size = new System.Drawing.Size(21, 21);
            this.sbSaleMan.SpecifySelectedRow = true;
            this.sbSaleMan.TabIndex = 52;
            this.sbSaleMan.Tag1 = null;
            this.sbSaleMan.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.sbSaleMan.TreeModeOption = treeModeOptionClass7;
            this.sbSaleMan.Visible = false;
            this.sbSaleMan.VisualStyleManager = null;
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
            this.sbSeller.Desc1With = 1;
            this.sbSeller.Desc2FieldName = null;
            this.sbSeller.Desc2Value = "";
            this.sbSeller.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeller.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSeller.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.sbSeller.InfoColumnValue = null;
            this.sbSeller.KeyFieldName = null;
            this.sbSeller.KeyValue = null;
            this.sbSeller.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSeller.LabelText = "فروشنده";
            this.sbSeller.LabelVisable = true;
            this.sbSeller.Location = new System.Drawing.Point(-5, 20);
            this.sbSeller.MethodGetData = null;
            this.sbSeller.MultiSelect = false;
            this.sbSeller.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.sbSeller.Name = "sbSeller";
            this.sbSeller.NewRecordClass = null;
            this.sbSeller.ReadOnly = false;
            this.sbSeller.ReOpenDataTable = false;
            this.sbSeller.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSeller.SaveGridInfo = null;
            this.sbSeller.ShowDesc2 = false;
            this.sbSeller.ShowOpenFormButton = false;
            this.sbSeller.Size = new System.Drawing.Size(21, 21);
            this.sbSeller.SpecifySelectedRow = true;
            this.sbSeller.TabIndex = 51;
            this.sbSeller.Tag1 = null;
            this.sbSeller.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.sbSeller.TreeModeOption = treeModeOptionClass8;
            this.sbSeller.Visible = false;
            this.sbSeller.VisualStyleManager = null;
            // 
            // txtBankRadif
            // 
            this.txtBankRadif.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBankRadif.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBankRadif.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.txtBankRadif.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtBankRadif.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtBankRadif.FuncMiladyToShamsi = null;
            this.txtBankRadif.FuncShamsiToMiladi = null;
            this.txtBankRadif.GetDate = null;
            this.txtBankRadif.GetTime = null;
            this.txtBankRadif.HourLenght = 2;
            this.txtBankRadif.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtBankRadif.LabelText = "بانک:";
            this.txtBankRadif.LabelVisable = false;
            this.txtBankRadif.LinkMaskEdit = null;
            this.txtBankRadif.Location = new System.Drawing.Point(97, 20);
            this.txtBankRadif.Mask = "";
            this.txtBankRadif.Name = "txtBankRadif";
            this.txtBankRadif.ReadOnly = true;
            this.txtBankRadif.ShowMonthButton = false;
            this.txtBankRadif.Size = new System.Drawing.Size(86, 21);
            this.txtBankRadif.TabIndex = 7;
            this.txtBankRadif.TextType = CustomControls.CustomMaskEdit.eTextType.String;
            this.txtBankRadif.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // sbDeliverCenter
            // 
            this.sbDeliverCenter.AllowChangeHeight = false;
            this.sbDeliverCenter.AllowOnlineSearch = true;
            this.sbDeliverCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbDeliverCenter.BackColor = System.Drawing.Color.Transparent;
            this.sbDeliverCenter.ColorScheme = null;
            this.sbDeliverCenter.Desc1FieldName = null;
            this.sbDeliverCenter.Desc1Value = "";
            this.sbDeliverCenter.Desc1With = 1;
            this.sbDeliverCenter.Desc2FieldName = null;
            this.sbDeliverCenter.Desc2Value = "";
            this.sbDeliverCenter.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDeliverCenter.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDeliverCenter.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.sbDeliverCenter.InfoColumnValue = null;
            this.sbDeliverCenter.KeyFieldName = null;
            this.sbDeliverCenter.KeyValue = null;
            this.sbDeliverCenter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbDeliverCenter.LabelText = "مرکز صدور:";
            this.sbDeliverCenter.LabelVisable = true;
            this.sbDeliverCenter.Location = new System.Drawing.Point(-5, 3);
            this.sbDeliverCenter.MethodGetData = null;
            this.sbDeliverCenter.MultiSelect = false;
            this.sbDeliverCenter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.sbDeliverCenter.Name = "sbDeliverCenter";
            this.sbDeliverCenter.NewRecordClass = null;
            this.sbDeliverCenter.ReadOnly = false;
            this.sbDeliverCenter.ReOpenDataTable = false;
            this.sbDeliverCenter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDeliverCenter.SaveGridInfo = null;
            this.sbDeliverCenter.ShowDesc2 = false;
            this.sbDeliverCenter.ShowOpenFormButton = false;
            this.sbDeliverCenter.Size = new System.Drawing.Size(21, 21);
            this.sbDeliverCenter.SpecifySelectedRow = true;
            this.sbDeliverCenter.TabIndex = 50;
            this.sbDeliverCenter.Tag1 = null;
            this.sbDeliverCenter.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.sbDeliverCenter.TreeModeOption = treeModeOptionClass9;
            this.sbDeliverCenter.Visible = false;
            this.sbDeliverCenter.VisualStyleManager = null;
            // 
            // sbSalePayment
            // 
            this.sbSalePayment.AllowChangeHeight = false;
            this.sbSalePayment.AllowOnlineSearch = true;
            this.sbSalePayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSalePayment.BackColor = System.Drawing.Color.Transparent;
            this.sbSalePayment.ColorScheme = null;
            this.sbSalePayment.Desc1FieldName = null;
            this.sbSalePayment.Desc1Value = "";
            this.sbSalePayment.Desc1With = 0;
            this.sbSalePayment.Desc2FieldName = null;
            this.sbSalePayment.Desc2Value = "";
            this.sbSalePayment.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSalePayment.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSalePayment.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.sbSalePayment.InfoColumnValue = null;
            this.sbSalePayment.KeyFieldName = null;
            this.sbSalePayment.KeyValue = null;
            this.sbSalePayment.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSalePayment.LabelText = "شیوه پرداخت:";
            this.sbSalePayment.LabelVisable = true;
            this.sbSalePayment.Location = new System.Drawing.Point(-22, 3);
            this.sbSalePayment.MethodGetData = null;
            this.sbSalePayment.MultiSelect = false;
            this.sbSalePayment.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.sbSalePayment.Name = "sbSalePayment";
            this.sbSalePayment.NewRecordClass = null;
            this.sbSalePayment.ReadOnly = false;
            this.sbSalePayment.ReOpenDataTable = false;
            this.sbSalePayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSalePayment.SaveGridInfo = null;
            this.sbSalePayment.ShowDesc2 = false;
            this.sbSalePayment.ShowOpenFormButton = false;
            this.sbSalePayment.Size = new System.Drawing.Size(20, 21);
            this.sbSalePayment.SpecifySelectedRow = true;
            this.sbSalePayment.TabIndex = 48;
            this.sbSalePayment.Tag1 = null;
            this.sbSalePayment.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.sbSalePayment.TreeModeOption = treeModeOptionClass10;
            this.sbSalePayment.Visible = false;
            this.sbSalePayment.VisualStyleManager = null;
            // 
            // sbSaleCenter
            // 
            this.sbSaleCenter.AllowChangeHeight = false;
            this.sbSaleCenter.AllowOnlineSearch = true;
            this.sbSaleCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSaleCenter.BackColor = System.Drawing.Color.Transparent;
            this.sbSaleCenter.ColorScheme = null;
            this.sbSaleCenter.Desc1FieldName = null;
            this.sbSaleCenter.Desc1Value = "";
            this.sbSaleCenter.Desc1With = 1;
            this.sbSaleCenter.Desc2FieldName = null;
            this.sbSaleCenter.Desc2Value = "";
            this.sbSaleCenter.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleCenter.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleCenter.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.sbSaleCenter.InfoColumnValue = null;
            this.sbSaleCenter.KeyFieldName = null;
            this.sbSaleCenter.KeyValue = null;
            this.sbSaleCenter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSaleCenter.LabelText = "مرکز فروش";
            this.sbSaleCenter.LabelVisable = true;
            this.sbSaleCenter.Location = new System.Drawing.Point(-23, 21);
            this.sbSaleCenter.MethodGetData = null;
            this.sbSaleCenter.MultiSelect = false;
            this.sbSaleCenter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.sbSaleCenter.Name = "sbSaleCenter";
            this.sbSaleCenter.NewRecordClass = null;
            this.sbSaleCenter.ReadOnly = false;
            this.sbSaleCenter.ReOpenDataTable = false;
            this.sbSaleCenter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSaleCenter.SaveGridInfo = null;
            this.sbSaleCenter.ShowDesc2 = false;
            this.sbSaleCenter.ShowOpenFormButton = false;
            this.sbSaleCenter.Size = new System.Drawing.Size(21, 21);
            this.sbSaleCenter.SpecifySelectedRow = true;
            this.sbSaleCenter.TabIndex = 49;
            this.sbSaleCenter.Tag1 = null;
            this.sbSaleCenter.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.sbSaleCenter.TreeModeOption = treeModeOptionClass11;
            this.sbSaleCenter.Visible = false;
            this.sbSaleCenter.VisualStyleManager = null;
            // 
            // searchNewSaleType
            // 
            this.searchNewSaleType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchNewSaleType.Image = global::SaleF.Properties.Resources.Man16;
            this.searchNewSaleType.Location = new System.Drawing.Point(252, 19);
            this.searchNewSaleType.Name = "searchNewSaleType";
            this.searchNewSaleType.Size = new System.Drawing.Size(47, 23);
            this.searchNewSaleType.TabIndex = 6;
            this.searchNewSaleType.ToolTipText = "تعریف نوع فروش جدید";
            this.searchNewSaleType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.searchNewSaleType.Click += new System.EventHandler(this.searchNewSaleType_Click);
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
            this.sbSaleType.Desc1With = 0;
            this.sbSaleType.Desc2FieldName = null;
            this.sbSaleType.Desc2Value = "";
            this.sbSaleType.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleType.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSaleType.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.sbSaleType.InfoColumnValue = null;
            this.sbSaleType.KeyFieldName = null;
            this.sbSaleType.KeyValue = null;
            this.sbSaleType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSaleType.LabelText = "نوع فروش";
            this.sbSaleType.LabelVisable = true;
            this.sbSaleType.Location = new System.Drawing.Point(-41, 25);
            this.sbSaleType.MethodGetData = null;
            this.sbSaleType.MultiSelect = false;
            this.sbSaleType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.sbSaleType.Name = "sbSaleType";
            this.sbSaleType.NewRecordClass = null;
            this.sbSaleType.ReadOnly = false;
            this.sbSaleType.ReOpenDataTable = false;
            this.sbSaleType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSaleType.SaveGridInfo = null;
            this.sbSaleType.ShowDesc2 = false;
            this.sbSaleType.ShowOpenFormButton = false;
            this.sbSaleType.Size = new System.Drawing.Size(20, 21);
            this.sbSaleType.SpecifySelectedRow = true;
            this.sbSaleType.TabIndex = 46;
            this.sbSaleType.Tag1 = null;
            this.sbSaleType.TagSaveColumn = null;
            treeModeOptionClass12.ChildDataMember = null;
            treeModeOptionClass12.ExpandColumnDataMember = null;
            treeModeOptionClass12.ParentDataMember = null;
            this.sbSaleType.TreeModeOption = treeModeOptionClass12;
            this.sbSaleType.Visible = false;
            this.sbSaleType.VisualStyleManager = null;
            // 
            // sbStock
            // 
            this.sbStock.AllowChangeHeight = false;
            this.sbStock.AllowOnlineSearch = true;
            this.sbStock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbStock.BackColor = System.Drawing.Color.Transparent;
            this.sbStock.ColorScheme = null;
            this.sbStock.Desc1FieldName = null;
            this.sbStock.Desc1Value = "";
            this.sbStock.Desc1With = 0;
            this.sbStock.Desc2FieldName = null;
            this.sbStock.Desc2Value = "";
            this.sbStock.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbStock.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbStock.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.sbStock.InfoColumnValue = null;
            this.sbStock.KeyFieldName = null;
            this.sbStock.KeyValue = null;
            this.sbStock.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbStock.LabelText = "انبار";
            this.sbStock.LabelVisable = true;
            this.sbStock.Location = new System.Drawing.Point(-41, 3);
            this.sbStock.MethodGetData = null;
            this.sbStock.MultiSelect = false;
            this.sbStock.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.sbStock.Name = "sbStock";
            this.sbStock.NewRecordClass = null;
            this.sbStock.ReadOnly = false;
            this.sbStock.ReOpenDataTable = false;
            this.sbStock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbStock.SaveGridInfo = null;
            this.sbStock.ShowDesc2 = false;
            this.sbStock.ShowOpenFormButton = false;
            this.sbStock.Size = new System.Drawing.Size(20, 21);
            this.sbStock.SpecifySelectedRow = true;
            this.sbStock.TabIndex = 47;
            this.sbStock.Tag1 = null;
            this.sbStock.TagSaveColumn = null;
            treeModeOptionClass13.ChildDataMember = null;
            treeModeOptionClass13.ExpandColumnDataMember = null;
            treeModeOptionClass13.ParentDataMember = null;
            this.sbStock.TreeModeOption = treeModeOptionClass13;
            this.sbStock.Visible = false;
            this.sbStock.VisualStyleManager = null;
            // 
            // SBCode
            // 
            this.SBCode.AllowChangeHeight = false;
            this.SBCode.AllowOnlineSearch = true;
            this.SBCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SBCode.BackColor = System.Drawing.Color.Transparent;
            this.SBCode.ColorScheme = null;
            this.SBCode.Desc1FieldName = null;
            this.SBCode.Desc1Value = "";
            this.SBCode.Desc1With = 261;
            this.SBCode.Desc2FieldName = null;
            this.SBCode.Desc2Value = "";
            this.SBCode.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBCode.GridFont = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SBCode.GridShowMode = CustomControls.SearchBox.eGridShowMode.All;
            this.SBCode.InfoColumnValue = null;
            this.SBCode.KeyFieldName = null;
            this.SBCode.KeyValue = null;
            this.SBCode.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SBCode.LabelText = "حساب:";
            this.SBCode.LabelVisable = true;
            this.SBCode.Location = new System.Drawing.Point(301, 20);
            this.SBCode.MethodGetData = null;
            this.SBCode.MultiSelect = false;
            this.SBCode.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Label;
            this.SBCode.Name = "SBCode";
            this.SBCode.NewRecordClass = null;
            this.SBCode.ReadOnly = false;
            this.SBCode.ReOpenDataTable = false;
            this.SBCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SBCode.SaveGridInfo = null;
            this.SBCode.ShowDesc2 = false;
            this.SBCode.ShowOpenFormButton = false;
            this.SBCode.Size = new System.Drawing.Size(284, 21);
            this.SBCode.SpecifySelectedRow = true;
            this.SBCode.TabIndex = 3;
            this.SBCode.Tag1 = null;
            this.SBCode.TagSaveColumn = null;
            treeModeOptionClass14.ChildDataMember = null;
            treeModeOptionClass14.ExpandColumnDataMember = null;
            treeModeOptionClass14.ParentDataMember = null;
            this.SBCode.TreeModeOption = treeModeOptionClass14;
            this.SBCode.VisualStyleManager = null;
            this.SBCode.Selected += new CustomControls.SearchBox.OnSelected(this.sbCustomer_SelectedButtonClick);
            // 
            // TxtRegNo
            // 
            this.TxtRegNo.AllowNegative = false;
            this.TxtRegNo.AllowNewline = true;
            this.TxtRegNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtRegNo.CanShowBigTextEdit = true;
            this.TxtRegNo.CanShowCalculate = false;
            this.TxtRegNo.DesignMode = CustomControls.Common.eDesignMode.Numeric;
            this.TxtRegNo.FloatCount = 4;
            this.TxtRegNo.Formul = "";
            this.TxtRegNo.IsCurency = false;
            this.TxtRegNo.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.TxtRegNo.LabelText = "شماره فاکتور:";
            this.TxtRegNo.LabelVisable = true;
            this.TxtRegNo.Location = new System.Drawing.Point(638, 20);
            this.TxtRegNo.Name = "TxtRegNo";
            this.TxtRegNo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TxtRegNo.Size = new System.Drawing.Size(101, 21);
            this.TxtRegNo.TabIndex = 2;
            this.TxtRegNo.TextType = CustomControls.CustomEdit.eTextType.String;
            this.TxtRegNo.Value = "";
            // 
            // UITpgSearch
            // 
            this.UITpgSearch.Controls.Add(this.GridSearch);
            this.UITpgSearch.Controls.Add(this.panel1);
            this.UITpgSearch.Location = new System.Drawing.Point(1, 21);
            this.UITpgSearch.Name = "UITpgSearch";
            this.UITpgSearch.Size = new System.Drawing.Size(819, 470);
            this.UITpgSearch.TabStop = true;
            this.UITpgSearch.Text = "نتیجه جستجو";
            // 
            // GridSearch
            // 
            this.GridSearch.CustomCultureInfo = null;
            this.GridSearch.DataSource = null;
            this.GridSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridSearch.DoFilterWithCurrentRowChange = false;
            this.GridSearch.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GridSearch.FuncMiladyToShamsi = null;
            this.GridSearch.FuncShamsiToMiladi = null;
            this.GridSearch.GetDate = null;
            this.GridSearch.GetTime = null;
            this.GridSearch.GridBackColor = System.Drawing.SystemColors.Window;
            this.GridSearch.ImageList = null;
            this.GridSearch.janusSuperTip = null;
            this.GridSearch.KeyFieldName = null;
            this.GridSearch.Location = new System.Drawing.Point(0, 31);
            this.GridSearch.MustSaveColumn = false;
            this.GridSearch.MustSaveSort = true;
            this.GridSearch.Name = "GridSearch";
            this.GridSearch.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.SelectedColumnAndRows;
            this.GridSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GridSearch.ShowAddButton = false;
            this.GridSearch.ShowCancelButton = false;
            this.GridSearch.ShowChartButton = false;
            this.GridSearch.ShowColumnHeader = true;
            this.GridSearch.ShowColumnSettingButton = true;
            this.GridSearch.ShowConfirmButton = false;
            this.GridSearch.ShowFilterButton = true;
            this.GridSearch.ShowFilterEditor = false;
            this.GridSearch.ShowGroupButton = true;
            this.GridSearch.ShowPrintButton = true;
            this.GridSearch.ShowRefreshButton = false;
            this.GridSearch.ShowSaveButton = false;
            this.GridSearch.ShowSearchPanel = true;
            this.GridSearch.ShowSelectorButton = true;
            this.GridSearch.ShowSumPanel = false;
            this.GridSearch.ShowToolTip = true;
            this.GridSearch.ShowTotalRow = false;
            this.GridSearch.ShowUsageButton = false;
            this.GridSearch.ShowViewButton = true;
            this.GridSearch.Size = new System.Drawing.Size(819, 439);
            this.GridSearch.TabIndex = 1;
            this.GridSearch.TagSaveColumn = "";
            this.GridSearch.VisualFilter = null;
            this.GridSearch.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.dataGridMain_CurrentRowChanged);
            this.GridSearch.RowChanging += new CustomControls.CustomGrid.OnRowChanging(this._stringGrid_RowChanging);
            this.GridSearch.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.Grid_Main_ColumnSettingItemClick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.txtFRom);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(819, 31);
            this.panel1.TabIndex = 0;
            // 
            // txtFRom
            // 
            this.txtFRom.AllowNegative = false;
            this.txtFRom.AllowNewline = true;
            this.txtFRom.CanShowBigTextEdit = true;
            this.txtFRom.CanShowCalculate = false;
            this.txtFRom.DesignMode = CustomControls.Common.eDesignMode.Numeric;
            this.txtFRom.FloatCount = 4;
            this.txtFRom.Formul = "";
            this.txtFRom.IsCurency = false;
            this.txtFRom.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFRom.LabelText = "";
            this.txtFRom.LabelVisable = true;
            this.txtFRom.Location = new System.Drawing.Point(8, 3);
            this.txtFRom.Name = "txtFRom";
            this.txtFRom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFRom.Size = new System.Drawing.Size(43, 21);
            this.txtFRom.TabIndex = 3;
            this.txtFRom.Text = "++++++++++";
            this.txtFRom.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.Image = global::SaleF.Properties.Resources.save_as;
            this.btnSearch.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSearch.Location = new System.Drawing.Point(143, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 28);
            this.btnSearch.TabIndex = 20;
            this.btnSearch.Text = "جستجو          ";
            this.btnSearch.Visible = false;
            this.btnSearch.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnSelectFactor
            // 
            this.btnSelectFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectFactor.Image = global::SaleF.Properties.Resources.Save_24x24;
            this.btnSelectFactor.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSelectFactor.Location = new System.Drawing.Point(611, 2);
            this.btnSelectFactor.Name = "btnSelectFactor";
            this.btnSelectFactor.Size = new System.Drawing.Size(100, 28);
            this.btnSelectFactor.TabIndex = 19;
            this.btnSelectFactor.Text = "فاکتور منتخب    ";
            this.btnSelectFactor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnSelectFactor.Click += new System.EventHandler(this.btnSelectFactor_Click);
            // 
            // btnDeSelectFactor
            // 
            this.btnDeSelectFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeSelectFactor.Image = global::SaleF.Properties.Resources.cancel;
            this.btnDeSelectFactor.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDeSelectFactor.Location = new System.Drawing.Point(507, 2);
            this.btnDeSelectFactor.Name = "btnDeSelectFactor";
            this.btnDeSelectFactor.Size = new System.Drawing.Size(99, 28);
            this.btnDeSelectFactor.TabIndex = 18;
            this.btnDeSelectFactor.Text = "خروج از حالت جستجو    ";
            this.btnDeSelectFactor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnDeSelectFactor.Click += new System.EventHandler(this.btnDeSelectFactor_Click);
            // 
            // btnNextFactor
            // 
            this.btnNextFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNextFactor.Image = global::SaleF.Properties.Resources.resultset_last;
            this.btnNextFactor.ImageSize = new System.Drawing.Size(24, 24);
            this.btnNextFactor.Location = new System.Drawing.Point(100, 2);
            this.btnNextFactor.Name = "btnNextFactor";
            this.btnNextFactor.Size = new System.Drawing.Size(31, 29);
            this.btnNextFactor.TabIndex = 16;
            this.btnNextFactor.ToolTipText = "فاکتور بعدی";
            this.btnNextFactor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnNextFactor.Click += new System.EventHandler(this.btMoveNext_Click);
            // 
            // btnLastFactor
            // 
            this.btnLastFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnLastFactor.Image = global::SaleF.Properties.Resources.resultset_next;
            this.btnLastFactor.ImageSize = new System.Drawing.Size(24, 24);
            this.btnLastFactor.Location = new System.Drawing.Point(67, 2);
            this.btnLastFactor.Name = "btnLastFactor";
            this.btnLastFactor.Size = new System.Drawing.Size(31, 29);
            this.btnLastFactor.TabIndex = 15;
            this.btnLastFactor.ToolTipText = "آخرین فاکتور";
            this.btnLastFactor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnLastFactor.Click += new System.EventHandler(this.btMoveLast_Click);
            // 
            // btnPreviousFactor
            // 
            this.btnPreviousFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPreviousFactor.Image = global::SaleF.Properties.Resources.resultset_previous;
            this.btnPreviousFactor.ImageSize = new System.Drawing.Size(24, 24);
            this.btnPreviousFactor.Location = new System.Drawing.Point(34, 2);
            this.btnPreviousFactor.Name = "btnPreviousFactor";
            this.btnPreviousFactor.Size = new System.Drawing.Size(31, 29);
            this.btnPreviousFactor.TabIndex = 14;
            this.btnPreviousFactor.ToolTipText = "فاکتور قبلی";
            this.btnPreviousFactor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnPreviousFactor.Click += new System.EventHandler(this.btMoveBack_Click);
            // 
            // btnFirstFactor
            // 
            this.btnFirstFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFirstFactor.Image = global::SaleF.Properties.Resources.resultset_first;
            this.btnFirstFactor.ImageSize = new System.Drawing.Size(24, 24);
            this.btnFirstFactor.Location = new System.Drawing.Point(1, 2);
            this.btnFirstFactor.Name = "btnFirstFactor";
            this.btnFirstFactor.Size = new System.Drawing.Size(31, 29);
            this.btnFirstFactor.TabIndex = 13;
            this.btnFirstFactor.ToolTipText = "فاکتور اول";
            this.btnFirstFactor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnFirstFactor.Click += new System.EventHandler(this.btMoveFirst_Click);
            // 
            // BTNPrint_Search
            // 
            this.BTNPrint_Search.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTNPrint_Search.Image = global::SaleF.Properties.Resources.Print_24x24;
            this.BTNPrint_Search.ImageSize = new System.Drawing.Size(24, 24);
            this.BTNPrint_Search.Location = new System.Drawing.Point(300, 2);
            this.BTNPrint_Search.Name = "BTNPrint_Search";
            this.BTNPrint_Search.Size = new System.Drawing.Size(91, 29);
            this.BTNPrint_Search.TabIndex = 11;
            this.BTNPrint_Search.Text = "چاپ جستجو";
            this.BTNPrint_Search.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.BTNPrint_Search.Click += new System.EventHandler(this.BTNPrint_Search_Click);
            // 
            // btnDeleteFactor
            // 
            this.btnDeleteFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteFactor.Image = global::SaleF.Properties.Resources.delete;
            this.btnDeleteFactor.ImageSize = new System.Drawing.Size(24, 24);
            this.btnDeleteFactor.Location = new System.Drawing.Point(403, 2);
            this.btnDeleteFactor.Name = "btnDeleteFactor";
            this.btnDeleteFactor.Size = new System.Drawing.Size(99, 28);
            this.btnDeleteFactor.TabIndex = 11;
            this.btnDeleteFactor.Text = "حذف فاکتور      ";
            this.btnDeleteFactor.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnDeleteFactor.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSaveData
            // 
            this.btnSaveData.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveData.Image = global::SaleF.Properties.Resources.netvibes;
            this.btnSaveData.ImageSize = new System.Drawing.Size(24, 24);
            this.btnSaveData.Location = new System.Drawing.Point(715, 2);
            this.btnSaveData.Name = "btnSaveData";
            this.btnSaveData.Size = new System.Drawing.Size(99, 28);
            this.btnSaveData.TabIndex = 10;
            this.btnSaveData.Text = "ذخیره سازی    ";
            this.btnSaveData.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnSaveData.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // UIPanelToolbar
            // 
            this.UIPanelToolbar.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.UIPanelToolbar.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.UIPanelToolbar.InnerContainer = this.UIPanelInnerContainer1;
            this.UIPanelToolbar.Location = new System.Drawing.Point(0, 0);
            this.UIPanelToolbar.Name = "UIPanelToolbar";
            this.UIPanelToolbar.Size = new System.Drawing.Size(823, 38);
            this.UIPanelToolbar.TabIndex = 4;
            this.UIPanelToolbar.Text = "";
            // 
            // UIPanelInnerContainer1
            // 
            this.UIPanelInnerContainer1.Controls.Add(this.btnSearch);
            this.UIPanelInnerContainer1.Controls.Add(this.btnFirstFactor);
            this.UIPanelInnerContainer1.Controls.Add(this.BTNPrint_Search);
            this.UIPanelInnerContainer1.Controls.Add(this.btnSelectFactor);
            this.UIPanelInnerContainer1.Controls.Add(this.btnDeleteFactor);
            this.UIPanelInnerContainer1.Controls.Add(this.btnSaveData);
            this.UIPanelInnerContainer1.Controls.Add(this.btnDeSelectFactor);
            this.UIPanelInnerContainer1.Controls.Add(this.btnPreviousFactor);
            this.UIPanelInnerContainer1.Controls.Add(this.btnLastFactor);
            this.UIPanelInnerContainer1.Controls.Add(this.btnNextFactor);
            this.UIPanelInnerContainer1.Location = new System.Drawing.Point(1, 1);
            this.UIPanelInnerContainer1.Name = "UIPanelInnerContainer1";
            this.UIPanelInnerContainer1.Size = new System.Drawing.Size(821, 32);
            this.UIPanelInnerContainer1.TabIndex = 0;
            // 
            // rdoCashPay
            // 
            this.rdoCashPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoCashPay.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoCashPay.Image = global::SaleF.Properties.Resources.money;
            this.rdoCashPay.ImageSize = new System.Drawing.Size(24, 24);
            this.rdoCashPay.Location = new System.Drawing.Point(539, 5);
            this.rdoCashPay.Name = "rdoCashPay";
            this.rdoCashPay.Size = new System.Drawing.Size(90, 28);
            this.rdoCashPay.TabIndex = 58;
            this.rdoCashPay.Text = "پرداخت نقدی";
            this.rdoCashPay.TextAlignment = Janus.Windows.EditControls.TextAlignment.Center;
            this.rdoCashPay.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.rdoCashPay.Click += new System.EventHandler(this.rdoCashPay_Click);
            // 
            // rdoBankPay
            // 
            this.rdoBankPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoBankPay.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoBankPay.Image = global::SaleF.Properties.Resources.card_back;
            this.rdoBankPay.ImageSize = new System.Drawing.Size(24, 24);
            this.rdoBankPay.Location = new System.Drawing.Point(446, 5);
            this.rdoBankPay.Name = "rdoBankPay";
            this.rdoBankPay.Size = new System.Drawing.Size(90, 28);
            this.rdoBankPay.TabIndex = 59;
            this.rdoBankPay.Text = "پرداخت بانکی";
            this.rdoBankPay.TextAlignment = Janus.Windows.EditControls.TextAlignment.Center;
            this.rdoBankPay.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.rdoBankPay.Click += new System.EventHandler(this.rdoBankPay_Click);
            // 
            // rdoVoucherPay
            // 
            this.rdoVoucherPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoVoucherPay.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdoVoucherPay.Image = global::SaleF.Properties.Resources.report_edit;
            this.rdoVoucherPay.ImageSize = new System.Drawing.Size(24, 24);
            this.rdoVoucherPay.Location = new System.Drawing.Point(353, 5);
            this.rdoVoucherPay.Name = "rdoVoucherPay";
            this.rdoVoucherPay.Size = new System.Drawing.Size(90, 28);
            this.rdoVoucherPay.TabIndex = 60;
            this.rdoVoucherPay.Text = "برگشت از فروش";
            this.rdoVoucherPay.TextAlignment = Janus.Windows.EditControls.TextAlignment.Center;
            this.rdoVoucherPay.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.rdoVoucherPay.Click += new System.EventHandler(this.rdoVoucherPay_Click);
            // 
            // frmShopFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(823, 532);
            this.Controls.Add(this.UIPanelMain);
            this.Controls.Add(this.UIPanelToolbar);
            this.Font = new System.Drawing.Font("B Mitra", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "frmShopFactor";
            this.Text = "فاکتور خرید";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmShopFactor_FormClosing);
            this.Load += new System.EventHandler(this.frmShopFactor_Load);
            this.Shown += new System.EventHandler(this.frmShopFactor_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmShopFactor_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanelMain)).EndInit();
            this.UIPanelMain.ResumeLayout(false);
            this.PanelInnerContainerMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UITabMain)).EndInit();
            this.UITabMain.ResumeLayout(false);
            this.UITabPageLines.ResumeLayout(false);
            this.GBShopFactor_Details.ResumeLayout(false);
            this.GBShopFactor_Details.PerformLayout();
            this.pnlButtonGrid_Lines.ResumeLayout(false);
            this.GB_UsePrivateFactor.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabUpDown)).EndInit();
            this.tabUpDown.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            this.uiTabPage1.PerformLayout();
            this.panPrint.ResumeLayout(false);
            this.panPrint.PerformLayout();
            this.uiTabPage2.ResumeLayout(false);
            this.uiTabPage2.PerformLayout();
            this.GBShopFactor_Master.ResumeLayout(false);
            this.GBShopFactor_Master.PerformLayout();
            this.UITpgSearch.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UIPanelToolbar)).EndInit();
            this.UIPanelToolbar.ResumeLayout(false);
            this.UIPanelInnerContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private Janus.Windows.UI.Dock.UIPanel UIPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer PanelInnerContainerMain;
        private Janus.Windows.UI.Tab.UITab UITabMain;
        private Janus.Windows.UI.Tab.UITabPage UITabPageLines;
        private System.Windows.Forms.GroupBox GBShopFactor_Details;
        private CustomControls.StringGridEX DetailsGrid;
        private CustomControls.MenuStringGrid menuStringGrid1;
        private CustomControls.CustomEdit TxtRemaindPrice;
        private System.Windows.Forms.Panel pnlButtonGrid_Lines;
        private System.Windows.Forms.GroupBox GB_UsePrivateFactor;
        private Janus.Windows.EditControls.UIButton BTNUsePrivateShopFactor;
        private System.Windows.Forms.Panel pnlTop;
        private Janus.Windows.UI.Dock.UIPanel UIPanelToolbar;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UIPanelInnerContainer1;
        private Janus.Windows.UI.Tab.UITab tabUpDown;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private CustomControls.SearchBox SBDetail;
        private CustomControls.SearchBox SBCode_2;
        private CustomControls.SearchBox SBCode_3;
        private CustomControls.StringGridEX gridDetail_Lines;
        private CustomControls.MenuStringGrid menuStringGrid2;
        private System.Windows.Forms.GroupBox GBShopFactor_Master;
        private System.Windows.Forms.Label label1;
        private CustomControls.CustomMaskEdit txtBankRadif;
        private Janus.Windows.EditControls.UIButton searchNewSaleType;
        private CustomControls.SearchBox SBCode;
        private CustomControls.CustomEdit TxtRegNo;
        private Janus.Windows.EditControls.UIButton btnSaveData;
        private Janus.Windows.EditControls.UIButton btnDeleteFactor;
        private Janus.Windows.EditControls.UIButton BTNDeleteRow;
        private Janus.Windows.EditControls.UIButton BTNInsertRow;
        private Janus.Windows.EditControls.UIButton BTNAddRow;
        private CustomControls.CustomEdit txtFactorCode;
        private CustomControls.SearchBox Sb_Asas_Master;
        private CustomControls.CustomEdit LB_Oas_Master;
        private CustomControls.CustomEdit TXT_Oas_Master;
        private CustomControls.CustomEdit tosuonLasar_Master;
        private CustomControls.CustomEdit JamNaty_Master;
        private Janus.Windows.UI.Tab.UITabPage UITpgSearch;
        private CustomControls.CustomGrid GridSearch;
        private System.Windows.Forms.Panel panel1;
        private CustomControls.CustomEdit txtFRom;
        private Janus.Windows.EditControls.UIButton btnSearch;
        private Janus.Windows.EditControls.UIButton btnSelectFactor;
        private Janus.Windows.EditControls.UIButton btnDeSelectFactor;
        private Janus.Windows.EditControls.UIButton btnNextFactor;
        private Janus.Windows.EditControls.UIButton btnLastFactor;
        private Janus.Windows.EditControls.UIButton btnPreviousFactor;
        private Janus.Windows.EditControls.UIButton btnFirstFactor;
        private System.Windows.Forms.Panel panPrint;
        private CustomControls.CustomGrid dgDashboard;
        private Janus.Windows.EditControls.UIButton BTNPrint_Search;
        private Janus.Windows.EditControls.UIButton BTNPrint;
        private Janus.Windows.EditControls.UIButton BTNPishNevis;
        private System.Windows.Forms.Label label2;
        private CustomControls.CustomRadioButton rdoCashPay;
        private CustomControls.CustomRadioButton rdoBankPay;
        private CustomControls.CustomRadioButton rdoVoucherPay;
        private CustomControls.SearchBox SBCode_1;
    }
}
