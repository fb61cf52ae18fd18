#pragma warning disable 1591

namespace BaseF2
{
    partial class frmUserAccess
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
            this.components = new System.ComponentModel.Container();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            this.uiAccessPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.uiAccessPanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.tabAccess = new Janus.Windows.UI.Tab.UITab();
            this.tabForms = new Janus.Windows.UI.Tab.UITabPage();
            this.FormGrid = new CustomControls.CustomGrid();
            this.tabCashier = new Janus.Windows.UI.Tab.UITabPage();
            this.tabTankhahdar = new Janus.Windows.UI.Tab.UITabPage();
            this.tabStock = new Janus.Windows.UI.Tab.UITabPage();
            this.pnlStock = new System.Windows.Forms.Panel();
            this.lblStockHint = new System.Windows.Forms.Label();
            this.StockRGrid = new CustomControls.CustomGrid();
            this.btnOneToRigth = new Janus.Windows.EditControls.UIButton();
            this.StockLGrid = new CustomControls.CustomGrid();
            this.btnOneToLeft = new Janus.Windows.EditControls.UIButton();
            this.tabAccount = new Janus.Windows.UI.Tab.UITabPage();
            this.tabTafsili = new Janus.Windows.UI.Tab.UITabPage();
            this.tabYear = new Janus.Windows.UI.Tab.UITabPage();
            this.tabPlace = new Janus.Windows.UI.Tab.UITabPage();
            this.pnlFormsTop = new System.Windows.Forms.Panel();
            this.cmbAccessScope = new CustomControls.CustomComboBox();
            this.btnAddFromGroup = new Janus.Windows.EditControls.UIButton();
            this.btnResetAccess = new Janus.Windows.EditControls.UIButton();
            this.lblFormsHint = new System.Windows.Forms.Label();
            this.uiGridPanelCont.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGridPanel)).BeginInit();
            this.uiGridPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiAccessPanel)).BeginInit();
            this.uiAccessPanel.SuspendLayout();
            this.uiAccessPanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabAccess)).BeginInit();
            this.tabAccess.SuspendLayout();
            this.tabForms.SuspendLayout();
            this.tabStock.SuspendLayout();
            this.pnlStock.SuspendLayout();
            this.pnlFormsTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGridPanelCont
            // 
            this.uiGridPanelCont.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGridPanelCont.Size = new System.Drawing.Size(991, 179);
            // 
            // MainGrid
            // 
            this.MainGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.MainGrid.Size = new System.Drawing.Size(991, 179);
            this.MainGrid.SaveBottonClick += new System.EventHandler(this.MainGrid_SaveBottonClick);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            this.MainGrid.RowChanging += new CustomControls.CustomGrid.OnRowChanging(this.MainGrid_RowChanging);
            // 
            // uiGridPanel
            // 
            this.uiGridPanel.Location = new System.Drawing.Point(0, 0);
            this.uiGridPanel.Size = new System.Drawing.Size(993, 185);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiGridPanel.Id = new System.Guid("f9273281-257b-4a24-bccb-da12620250a7");
            this.PanelManagerMain.Panels.Add(this.uiGridPanel);
            this.uiAccessPanel.Id = new System.Guid("47b832bd-b54d-4378-acc0-876072894fc0");
            this.PanelManagerMain.Panels.Add(this.uiAccessPanel);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("f9273281-257b-4a24-bccb-da12620250a7"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(993, 185), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("47b832bd-b54d-4378-acc0-876072894fc0"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(993, 523), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("775f100d-e07e-4b80-8233-3b038d457726"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(700, 178), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("994d1229-19d7-4dd9-b531-5b2a9902c1a6"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(700, 370), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("f9273281-257b-4a24-bccb-da12620250a7"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("263fa47c-569a-47e4-a20e-de39aa6c9b7f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("47b832bd-b54d-4378-acc0-876072894fc0"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiAccessPanel
            // 
            this.uiAccessPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiAccessPanel.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseToolbarColorScheme;
            this.uiAccessPanel.InnerContainer = this.uiAccessPanelContainer;
            this.uiAccessPanel.Location = new System.Drawing.Point(0, 185);
            this.uiAccessPanel.Name = "L6a7930Dsh";
            this.uiAccessPanel.Size = new System.Drawing.Size(993, 523);
            this.uiAccessPanel.TabIndex = 4;
            // 
            // uiAccessPanelContainer
            // 
            this.uiAccessPanelContainer.Controls.Add(this.tabAccess);
            this.uiAccessPanelContainer.Controls.Add(this.pnlFormsTop);
            this.uiAccessPanelContainer.Location = new System.Drawing.Point(1, 1);
            this.uiAccessPanelContainer.Name = "oDN7XhtUJy";
            this.uiAccessPanelContainer.Size = new System.Drawing.Size(991, 521);
            this.uiAccessPanelContainer.TabIndex = 0;
            // 
            // tabAccess
            // 
            this.tabAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabAccess.FirstTabOffset = 3;
            this.tabAccess.Location = new System.Drawing.Point(0, 27);
            this.tabAccess.MultiLine = true;
            this.tabAccess.Name = "nxW7v3XwB5";
            this.tabAccess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabAccess.Size = new System.Drawing.Size(991, 494);
            this.tabAccess.TabIndex = 0;
            this.tabAccess.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tabForms,
            this.tabCashier,
            this.tabTankhahdar,
            this.tabStock,
            this.tabAccount,
            this.tabTafsili,
            this.tabYear,
            this.tabPlace});
            this.tabAccess.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.OneNote;
            this.tabAccess.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.tabAccess_SelectedTabChanged);
            // 
            // tabForms
            // 
            this.tabForms.Controls.Add(this.FormGrid);
            this.tabForms.Location = new System.Drawing.Point(1, 21);
            this.tabForms.Name = "Iqy7wqpl1O";
            this.tabForms.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabForms.Size = new System.Drawing.Size(989, 472);
            this.tabForms.TabStop = true;
            this.tabForms.Text = "جدول دسترسی";
            // 
            // FormGrid
            // 
            this.FormGrid.CustomCultureInfo = null;
            this.FormGrid.DataSource = null;
            this.FormGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FormGrid.DoFilterWithCurrentRowChange = false;
            this.FormGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormGrid.FuncMiladyToShamsi = null;
            this.FormGrid.FuncShamsiToMiladi = null;
            this.FormGrid.GetDate = null;
            this.FormGrid.GetTime = null;
            this.FormGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.FormGrid.ImageList = null;
            this.FormGrid.janusSuperTip = null;
            this.FormGrid.KeyFieldName = null;
            this.FormGrid.Location = new System.Drawing.Point(0, 0);
            this.FormGrid.MustSaveColumn = false;
            this.FormGrid.MustSaveSort = true;
            this.FormGrid.Name = "YGD7x4BQaI";
            this.FormGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Always;
            this.FormGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.FormGrid.ShowAddButton = false;
            this.FormGrid.ShowCancelButton = false;
            this.FormGrid.ShowChartButton = false;
            this.FormGrid.ShowColumnHeader = true;
            this.FormGrid.ShowColumnSettingButton = true;
            this.FormGrid.ShowConfirmButton = false;
            this.FormGrid.ShowFilterButton = true;
            this.FormGrid.ShowFilterEditor = false;
            this.FormGrid.ShowGroupButton = true;
            this.FormGrid.ShowPrintButton = true;
            this.FormGrid.ShowRefreshButton = false;
            this.FormGrid.ShowSaveButton = false;
            this.FormGrid.ShowSearchPanel = true;
            this.FormGrid.ShowSelectorButton = true;
            this.FormGrid.ShowSumPanel = false;
            this.FormGrid.ShowToolBarPanel = false;
            this.FormGrid.ShowToolTip = true;
            this.FormGrid.ShowTotalRow = false;
            this.FormGrid.ShowUsageButton = false;
            this.FormGrid.ShowViewButton = true;
            this.FormGrid.Size = new System.Drawing.Size(989, 472);
            this.FormGrid.TabIndex = 5;
            this.FormGrid.TagSaveColumn = "";
            this.FormGrid.VisualFilter = null;
            this.FormGrid.CellMouseDown += new CustomControls.CustomGrid.OnCellMouseDown(this.FormGrid_CellMouseDown);
            // 
            // tabCashier
            // 
            this.tabCashier.Location = new System.Drawing.Point(1, 21);
            this.tabCashier.Name = "Jml7uESi7S";
            this.tabCashier.Size = new System.Drawing.Size(866, 440);
            this.tabCashier.TabStop = true;
            this.tabCashier.Text = "صندوقداران شعب مجاز";
            // 
            // tabTankhahdar
            // 
            this.tabTankhahdar.Location = new System.Drawing.Point(1, 21);
            this.tabTankhahdar.Name = "n7p7QAZ3tb";
            this.tabTankhahdar.Size = new System.Drawing.Size(866, 440);
            this.tabTankhahdar.TabStop = true;
            this.tabTankhahdar.Text = "تنخواهداران شعب مجاز";
            // 
            // tabStock
            // 
            this.tabStock.Controls.Add(this.pnlStock);
            this.tabStock.Location = new System.Drawing.Point(1, 21);
            this.tabStock.Name = "IbE73kKPgK";
            this.tabStock.Size = new System.Drawing.Size(866, 440);
            this.tabStock.TabStop = true;
            this.tabStock.Text = "دسترسی انبار شعب";
            // 
            // pnlStock
            // 
            this.pnlStock.BackColor = System.Drawing.Color.Transparent;
            this.pnlStock.Controls.Add(this.lblStockHint);
            this.pnlStock.Controls.Add(this.StockRGrid);
            this.pnlStock.Controls.Add(this.btnOneToRigth);
            this.pnlStock.Controls.Add(this.StockLGrid);
            this.pnlStock.Controls.Add(this.btnOneToLeft);
            this.pnlStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStock.Location = new System.Drawing.Point(0, 0);
            this.pnlStock.Name = "RR47cVbiL7";
            this.pnlStock.Size = new System.Drawing.Size(866, 440);
            this.pnlStock.TabIndex = 15;
            // 
            // lblStockHint
            // 
            this.lblStockHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStockHint.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStockHint.ForeColor = System.Drawing.Color.Maroon;
            this.lblStockHint.Location = new System.Drawing.Point(315, 4);
            this.lblStockHint.Name = "q5R7Atj1Le";
            this.lblStockHint.Size = new System.Drawing.Size(549, 13);
            this.lblStockHint.TabIndex = 17;
            this.lblStockHint.Text = "برای انجام تغییرات در انبارها و تعیین دسترسی هر کاربر مجاز، از فرم تعریف تامین کن" +
    "ندگان مشتریان استفاده کنید.";
            // 
            // StockRGrid
            // 
            this.StockRGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.StockRGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StockRGrid.CustomCultureInfo = null;
            this.StockRGrid.DataSource = null;
            this.StockRGrid.DoFilterWithCurrentRowChange = false;
            this.StockRGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.StockRGrid.FuncMiladyToShamsi = null;
            this.StockRGrid.FuncShamsiToMiladi = null;
            this.StockRGrid.GetDate = null;
            this.StockRGrid.GetTime = null;
            this.StockRGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.StockRGrid.ImageList = null;
            this.StockRGrid.janusSuperTip = null;
            this.StockRGrid.KeyFieldName = null;
            this.StockRGrid.Location = new System.Drawing.Point(485, 20);
            this.StockRGrid.MustSaveColumn = false;
            this.StockRGrid.MustSaveSort = true;
            this.StockRGrid.Name = "eXdNxWLhx3dme";
            this.StockRGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Always;
            this.StockRGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StockRGrid.ShowAddButton = false;
            this.StockRGrid.ShowCancelButton = false;
            this.StockRGrid.ShowChartButton = false;
            this.StockRGrid.ShowColumnHeader = true;
            this.StockRGrid.ShowColumnSettingButton = true;
            this.StockRGrid.ShowConfirmButton = false;
            this.StockRGrid.ShowFilterButton = true;
            this.StockRGrid.ShowFilterEditor = false;
            this.StockRGrid.ShowGroupButton = false;
            this.StockRGrid.ShowPrintButton = true;
            this.StockRGrid.ShowRefreshButton = false;
            this.StockRGrid.ShowSaveButton = false;
            this.StockRGrid.ShowSearchPanel = true;
            this.StockRGrid.ShowSelectorButton = true;
            this.StockRGrid.ShowSumPanel = false;
            this.StockRGrid.ShowToolTip = true;
            this.StockRGrid.ShowTotalRow = false;
            this.StockRGrid.ShowUsageButton = false;
            this.StockRGrid.ShowViewButton = true;
            this.StockRGrid.Size = new System.Drawing.Size(376, 417);
            this.StockRGrid.TabIndex = 16;
            this.StockRGrid.TagSaveColumn = "";
            this.StockRGrid.VisualFilter = null;
            this.StockRGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.StockRGrid_CurrentRowChanged);
            // 
            // btnOneToRigth
            // 
            this.btnOneToRigth.Image = global::BaseF2.Properties.Resources.arrowdel16;
            this.btnOneToRigth.Location = new System.Drawing.Point(457, 72);
            this.btnOneToRigth.Name = "btnOneToRigth";
            this.btnOneToRigth.Size = new System.Drawing.Size(23, 23);
            this.btnOneToRigth.TabIndex = 1;
            this.btnOneToRigth.Click += new System.EventHandler(this.RemoveAccess2DB);
            // 
            // StockLGrid
            // 
            this.StockLGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.StockLGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.StockLGrid.CustomCultureInfo = null;
            this.StockLGrid.DataSource = null;
            this.StockLGrid.DoFilterWithCurrentRowChange = false;
            this.StockLGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.StockLGrid.FuncMiladyToShamsi = null;
            this.StockLGrid.FuncShamsiToMiladi = null;
            this.StockLGrid.GetDate = null;
            this.StockLGrid.GetTime = null;
            this.StockLGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.StockLGrid.ImageList = null;
            this.StockLGrid.janusSuperTip = null;
            this.StockLGrid.KeyFieldName = null;
            this.StockLGrid.Location = new System.Drawing.Point(2, 1);
            this.StockLGrid.MustSaveColumn = false;
            this.StockLGrid.MustSaveSort = true;
            this.StockLGrid.Name = "El8kCaIwop";
            this.StockLGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Always;
            this.StockLGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StockLGrid.ShowAddButton = false;
            this.StockLGrid.ShowCancelButton = false;
            this.StockLGrid.ShowChartButton = false;
            this.StockLGrid.ShowColumnHeader = true;
            this.StockLGrid.ShowColumnSettingButton = true;
            this.StockLGrid.ShowConfirmButton = false;
            this.StockLGrid.ShowFilterButton = true;
            this.StockLGrid.ShowFilterEditor = false;
            this.StockLGrid.ShowGroupButton = false;
            this.StockLGrid.ShowPrintButton = true;
            this.StockLGrid.ShowRefreshButton = false;
            this.StockLGrid.ShowSaveButton = false;
            this.StockLGrid.ShowSearchPanel = true;
            this.StockLGrid.ShowSelectorButton = true;
            this.StockLGrid.ShowSumPanel = false;
            this.StockLGrid.ShowToolTip = true;
            this.StockLGrid.ShowTotalRow = false;
            this.StockLGrid.ShowUsageButton = false;
            this.StockLGrid.ShowViewButton = true;
            this.StockLGrid.Size = new System.Drawing.Size(449, 438);
            this.StockLGrid.TabIndex = 14;
            this.StockLGrid.TagSaveColumn = "";
            this.StockLGrid.VisualFilter = null;
            this.StockLGrid.CellMouseDown += new CustomControls.CustomGrid.OnCellMouseDown(this.StockLGrid_CellMouseDown);
            // 
            // btnOneToLeft
            // 
            this.btnOneToLeft.Image = global::BaseF2.Properties.Resources.arrowadd16;
            this.btnOneToLeft.Location = new System.Drawing.Point(457, 46);
            this.btnOneToLeft.Name = "btnOneToLeft";
            this.btnOneToLeft.Size = new System.Drawing.Size(23, 23);
            this.btnOneToLeft.TabIndex = 0;
            this.btnOneToLeft.Click += new System.EventHandler(this.InsertAccess2DB);
            // 
            // tabAccount
            // 
            this.tabAccount.Location = new System.Drawing.Point(1, 39);
            this.tabAccount.Name = "Nsk7kLE9Im";
            this.tabAccount.Size = new System.Drawing.Size(1096, 366);
            this.tabAccount.TabStop = true;
            this.tabAccount.Text = "دسترسی به حسابهای کل شعب";
            // 
            // tabTafsili
            // 
            this.tabTafsili.Location = new System.Drawing.Point(1, 21);
            this.tabTafsili.Name = "vyk7LSvVgK";
            this.tabTafsili.Size = new System.Drawing.Size(1046, 402);
            this.tabTafsili.TabStop = true;
            this.tabTafsili.Text = "دسترسی به حسابهای معین شعب";
            // 
            // tabYear
            // 
            this.tabYear.Location = new System.Drawing.Point(1, 21);
            this.tabYear.Name = "dyS7Yr3ru7";
            this.tabYear.Size = new System.Drawing.Size(1046, 402);
            this.tabYear.TabStop = true;
            this.tabYear.Text = "دسترسی به سالهای مالی شعب";
            // 
            // tabPlace
            // 
            this.tabPlace.Location = new System.Drawing.Point(1, 21);
            this.tabPlace.Name = "ITx7FwaZhG";
            this.tabPlace.Size = new System.Drawing.Size(772, 264);
            this.tabPlace.TabStop = true;
            this.tabPlace.Text = "دسترسی به بانکهای شعب";
            // 
            // pnlFormsTop
            // 
            this.pnlFormsTop.BackColor = System.Drawing.Color.Transparent;
            this.pnlFormsTop.Controls.Add(this.cmbAccessScope);
            this.pnlFormsTop.Controls.Add(this.btnAddFromGroup);
            this.pnlFormsTop.Controls.Add(this.btnResetAccess);
            this.pnlFormsTop.Controls.Add(this.lblFormsHint);
            this.pnlFormsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFormsTop.Location = new System.Drawing.Point(0, 0);
            this.pnlFormsTop.Name = "YG47feUZR3";
            this.pnlFormsTop.Size = new System.Drawing.Size(991, 27);
            this.pnlFormsTop.TabIndex = 1;
            // 
            // cmbAccessScope
            // 
            this.cmbAccessScope.AllowChangeItem = true;
            this.cmbAccessScope.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbAccessScope.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "کل شعب";
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "همه کاربران شعب";
            this.cmbAccessScope.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2});
            this.cmbAccessScope.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.cmbAccessScope.LabelText = "سقف دسترسی کاربر";
            this.cmbAccessScope.LabelVisable = true;
            this.cmbAccessScope.Location = new System.Drawing.Point(362, 3);
            this.cmbAccessScope.Name = "U9b7BQTPLD";
            this.cmbAccessScope.Size = new System.Drawing.Size(112, 21);
            this.cmbAccessScope.TabIndex = 22;
            this.cmbAccessScope.SelectedIndexChanged += new System.EventHandler(this.cmbAccessScope_SelectedIndexChanged);
            // 
            // btnAddFromGroup
            // 
            this.btnAddFromGroup.Image = global::BaseF2.Properties.Resources.Add;
            this.btnAddFromGroup.Location = new System.Drawing.Point(36, 3);
            this.btnAddFromGroup.Name = "wCM7n95FvV";
            this.btnAddFromGroup.Size = new System.Drawing.Size(21, 21);
            this.btnAddFromGroup.TabIndex = 20;
            this.btnAddFromGroup.ToolTipText = "افزودن شعبه یا کاربر جدید";
            this.btnAddFromGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnAddFromGroup.Click += new System.EventHandler(this.btnAddFromGroup_Click);
            // 
            // btnResetAccess
            // 
            this.btnResetAccess.Image = global::BaseF2.Properties.Resources.Delete_32x32;
            this.btnResetAccess.Location = new System.Drawing.Point(11, 3);
            this.btnResetAccess.Name = "wgI7HIiYFv";
            this.btnResetAccess.Size = new System.Drawing.Size(21, 21);
            this.btnResetAccess.TabIndex = 18;
            this.btnResetAccess.ToolTipText = "حذف شعبه یا کاربر";
            this.btnResetAccess.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnResetAccess.Click += new System.EventHandler(this.btnResetAccess_Click);
            // 
            // lblFormsHint
            // 
            this.lblFormsHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFormsHint.AutoSize = true;
            this.lblFormsHint.BackColor = System.Drawing.Color.Transparent;
            this.lblFormsHint.ForeColor = System.Drawing.Color.Maroon;
            this.lblFormsHint.Location = new System.Drawing.Point(611, 6);
            this.lblFormsHint.Name = "QYq7EifxEf";
            this.lblFormsHint.Size = new System.Drawing.Size(377, 13);
            this.lblFormsHint.TabIndex = 19;
            this.lblFormsHint.Text = "برای تعریف شعب جدید و انتخاب کاربران آن از فرم تعریف تامین کنندگان مشتریان استفا" +
    "ده کنید.";
            // 
            // frmUserAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(993, 708);
            this.Controls.Add(this.uiAccessPanel);
            this.Name = "Ana6FglwXs";
            this.Load += new System.EventHandler(this.frmUserAccess_Load);
            this.Controls.SetChildIndex(this.uiGridPanel, 0);
            this.Controls.SetChildIndex(this.uiAccessPanel, 0);
            this.uiGridPanelCont.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGridPanel)).EndInit();
            this.uiGridPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiAccessPanel)).EndInit();
            this.uiAccessPanel.ResumeLayout(false);
            this.uiAccessPanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabAccess)).EndInit();
            this.tabAccess.ResumeLayout(false);
            this.tabForms.ResumeLayout(false);
            this.tabStock.ResumeLayout(false);
            this.pnlStock.ResumeLayout(false);
            this.pnlFormsTop.ResumeLayout(false);
            this.pnlFormsTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.Dock.UIPanel uiAccessPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiAccessPanelContainer;
        private Janus.Windows.UI.Tab.UITab tabAccess;
        private Janus.Windows.UI.Tab.UITabPage tabForms;
        private Janus.Windows.UI.Tab.UITabPage tabCashier;
        protected CustomControls.CustomGrid FormGrid;
        private Janus.Windows.UI.Tab.UITabPage tabTankhahdar;
        private Janus.Windows.UI.Tab.UITabPage tabStock;
        private Janus.Windows.UI.Tab.UITabPage tabAccount;
        private Janus.Windows.UI.Tab.UITabPage tabTafsili;
        private Janus.Windows.UI.Tab.UITabPage tabYear;
        private Janus.Windows.UI.Tab.UITabPage tabPlace;
        private System.Windows.Forms.Panel pnlStock;
        protected CustomControls.CustomGrid StockRGrid;
        protected Janus.Windows.EditControls.UIButton btnOneToRigth;
        protected Janus.Windows.EditControls.UIButton btnOneToLeft;
        protected CustomControls.CustomGrid StockLGrid;
        private System.Windows.Forms.Panel pnlFormsTop;
        private Janus.Windows.EditControls.UIButton btnAddFromGroup;
        private Janus.Windows.EditControls.UIButton btnResetAccess;
        private System.Windows.Forms.Label lblFormsHint;
        private System.Windows.Forms.Label lblStockHint;
        private CustomControls.CustomComboBox cmbAccessScope;


    }
}

#pragma warning restore 1591
