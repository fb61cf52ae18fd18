namespace BaseF2
{
    partial class frmEntityUsers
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
            this.components = new System.ComponentModel.Container();
            this.uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.tabMain = new Janus.Windows.UI.Tab.UITab();
            this.tabPageEntityUsers = new Janus.Windows.UI.Tab.UITabPage();
            this.splitEntityUsers = new System.Windows.Forms.SplitContainer();
            this.grdUsers = new CustomControls.CustomGrid();
            this.pnl_MainEntityIsOff_Info = new System.Windows.Forms.Panel();
            this.btnMainEntityIsOff = new Janus.Windows.EditControls.UIButton();
            this.lbl_MainEntityIsOff_Info = new System.Windows.Forms.Label();
            this.grdEntityUsers = new CustomControls.CustomGrid();
            this.pnl_UserEntityIsOff_Info = new System.Windows.Forms.Panel();
            this.btnUserEntityIsOff = new Janus.Windows.EditControls.UIButton();
            this.lbl_UserEntityIsOff_Info = new System.Windows.Forms.Label();
            this.tabPageVoucherTypes = new Janus.Windows.UI.Tab.UITabPage();
            this.splitVoucherTypes = new System.Windows.Forms.SplitContainer();
            this.grdVoucherUsers = new CustomControls.CustomGrid();
            this.splitVoucherCaptions = new System.Windows.Forms.SplitContainer();
            this.lblVoucherAvailableCaption = new System.Windows.Forms.Label();
            this.lblVoucherAssignedCaption = new System.Windows.Forms.Label();
            this.tblVoucherTypes = new System.Windows.Forms.TableLayoutPanel();
            this.pnlVoucherAvailable = new System.Windows.Forms.Panel();
            this.grdVoucherTypesAvailable = new CustomControls.CustomGrid();
            this.pnlVoucherAssigned = new System.Windows.Forms.Panel();
            this.grdVoucherTypesAssigned = new CustomControls.CustomGrid();
            this.pnlVoucherButtons = new System.Windows.Forms.Panel();
            this.btnRemoveVoucherType = new Janus.Windows.EditControls.UIButton();
            this.btnAddVoucherType = new Janus.Windows.EditControls.UIButton();
            this.tabPageAccountAccess = new Janus.Windows.UI.Tab.UITabPage();
            this.splitAccountAccess = new System.Windows.Forms.SplitContainer();
            this.splitAccountUsers = new System.Windows.Forms.SplitContainer();
            this.grdAccessUsers = new CustomControls.CustomGrid();
            this.grdSecondUsers = new CustomControls.CustomGrid();
            this.tblAccounts = new System.Windows.Forms.TableLayoutPanel();
            this.pnlAccountButtons = new System.Windows.Forms.Panel();
            this.btnRemoveAccount = new Janus.Windows.EditControls.UIButton();
            this.btnAddAccount = new Janus.Windows.EditControls.UIButton();
            this.grdAccounts = new CustomControls.CustomGrid();
            this.grdUserAccounts = new CustomControls.CustomGrid();
            this.splitAccountCaptions = new System.Windows.Forms.SplitContainer();
            this.lblAccountsCaption = new System.Windows.Forms.Label();
            this.lblUserAccountsCaption = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).BeginInit();
            this.uiPanelMain.SuspendLayout();
            this.uiPanelMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabPageEntityUsers.SuspendLayout();
            this.splitEntityUsers.Panel1.SuspendLayout();
            this.splitEntityUsers.Panel2.SuspendLayout();
            this.splitEntityUsers.SuspendLayout();
            this.pnl_MainEntityIsOff_Info.SuspendLayout();
            this.pnl_UserEntityIsOff_Info.SuspendLayout();
            this.tabPageVoucherTypes.SuspendLayout();
            this.splitVoucherTypes.Panel1.SuspendLayout();
            this.splitVoucherTypes.Panel2.SuspendLayout();
            this.splitVoucherTypes.SuspendLayout();
            this.splitVoucherCaptions.Panel1.SuspendLayout();
            this.splitVoucherCaptions.Panel2.SuspendLayout();
            this.splitVoucherCaptions.SuspendLayout();
            this.tblVoucherTypes.SuspendLayout();
            this.pnlVoucherAvailable.SuspendLayout();
            this.pnlVoucherAssigned.SuspendLayout();
            this.pnlVoucherButtons.SuspendLayout();
            this.tabPageAccountAccess.SuspendLayout();
            this.splitAccountAccess.Panel1.SuspendLayout();
            this.splitAccountAccess.Panel2.SuspendLayout();
            this.splitAccountAccess.SuspendLayout();
            this.splitAccountUsers.Panel1.SuspendLayout();
            this.splitAccountUsers.Panel2.SuspendLayout();
            this.splitAccountUsers.SuspendLayout();
            this.tblAccounts.SuspendLayout();
            this.pnlAccountButtons.SuspendLayout();
            this.splitAccountCaptions.Panel1.SuspendLayout();
            this.splitAccountCaptions.Panel2.SuspendLayout();
            this.splitAccountCaptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelMain.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanelMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(675, 754), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000006"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelMain
            // 
            this.uiPanelMain.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanelMain.InnerContainer = this.uiPanelMainContainer;
            this.uiPanelMain.Location = new System.Drawing.Point(0, 0);
            this.uiPanelMain.Name = "uiPanelMain";
            this.uiPanelMain.Size = new System.Drawing.Size(675, 754);
            this.uiPanelMain.TabIndex = 4;
            this.uiPanelMain.Text = "دسترسی کاربران";
            this.uiPanelMain.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Far;
            // 
            // uiPanelMainContainer
            // 
            this.uiPanelMainContainer.Controls.Add(this.tabMain);
            this.uiPanelMainContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelMainContainer.Name = "uiPanelMainContainer";
            this.uiPanelMainContainer.Size = new System.Drawing.Size(673, 752);
            this.uiPanelMainContainer.TabIndex = 0;
            // 
            // tabMain
            // 
            this.tabMain.BackColor = System.Drawing.Color.Transparent;
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.FirstTabOffset = 3;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.Size = new System.Drawing.Size(673, 752);
            this.tabMain.TabIndex = 1;
            this.tabMain.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tabPageEntityUsers,
            this.tabPageVoucherTypes,
            this.tabPageAccountAccess});
            this.tabMain.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            this.tabMain.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.tabMain_SelectedTabChanged);
            // 
            // tabPageEntityUsers
            // 
            this.tabPageEntityUsers.Controls.Add(this.splitEntityUsers);
            this.tabPageEntityUsers.Location = new System.Drawing.Point(1, 21);
            this.tabPageEntityUsers.Name = "tabPageEntityUsers";
            this.tabPageEntityUsers.Size = new System.Drawing.Size(671, 730);
            this.tabPageEntityUsers.TabStop = true;
            this.tabPageEntityUsers.Text = "کاربران";
            // 
            // splitEntityUsers
            // 
            this.splitEntityUsers.BackColor = System.Drawing.Color.Transparent;
            this.splitEntityUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitEntityUsers.Location = new System.Drawing.Point(0, 0);
            this.splitEntityUsers.Name = "splitEntityUsers";
            this.splitEntityUsers.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitEntityUsers.Panel1
            // 
            this.splitEntityUsers.Panel1.Controls.Add(this.grdUsers);
            this.splitEntityUsers.Panel1.Controls.Add(this.pnl_MainEntityIsOff_Info);
            this.splitEntityUsers.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitEntityUsers.Panel2
            // 
            this.splitEntityUsers.Panel2.Controls.Add(this.grdEntityUsers);
            this.splitEntityUsers.Panel2.Controls.Add(this.pnl_UserEntityIsOff_Info);
            this.splitEntityUsers.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitEntityUsers.Size = new System.Drawing.Size(671, 730);
            this.splitEntityUsers.SplitterDistance = 347;
            this.splitEntityUsers.TabIndex = 3;
            // 
            // grdUsers
            // 
            this.grdUsers.CustomCultureInfo = null;
            this.grdUsers.DataSource = null;
            this.grdUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUsers.DoFilterWithCurrentRowChange = false;
            this.grdUsers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdUsers.FuncMiladyToShamsi = null;
            this.grdUsers.FuncShamsiToMiladi = null;
            this.grdUsers.GetDate = null;
            this.grdUsers.GetTime = null;
            this.grdUsers.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdUsers.ImageList = null;
            this.grdUsers.janusSuperTip = null;
            this.grdUsers.KeyFieldName = null;
            this.grdUsers.Location = new System.Drawing.Point(0, 18);
            this.grdUsers.MustSaveColumn = false;
            this.grdUsers.MustSaveSort = true;
            this.grdUsers.Name = "grdUsers";
            this.grdUsers.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdUsers.ShowAddButton = false;
            this.grdUsers.ShowCancelButton = false;
            this.grdUsers.ShowChartButton = false;
            this.grdUsers.ShowColumnHeader = true;
            this.grdUsers.ShowColumnSettingButton = true;
            this.grdUsers.ShowConfirmButton = false;
            this.grdUsers.ShowFilterButton = true;
            this.grdUsers.ShowFilterEditor = false;
            this.grdUsers.ShowGroupButton = true;
            this.grdUsers.ShowPrintButton = true;
            this.grdUsers.ShowRefreshButton = false;
            this.grdUsers.ShowSaveButton = false;
            this.grdUsers.ShowSearchPanel = true;
            this.grdUsers.ShowSelectorButton = true;
            this.grdUsers.ShowSumPanel = false;
            this.grdUsers.ShowToolBarPanel = false;
            this.grdUsers.ShowToolTip = true;
            this.grdUsers.ShowTotalRow = false;
            this.grdUsers.ShowUsageButton = true;
            this.grdUsers.ShowViewButton = true;
            this.grdUsers.Size = new System.Drawing.Size(671, 329);
            this.grdUsers.TabIndex = 0;
            this.grdUsers.TagSaveColumn = "";
            this.grdUsers.VisualFilter = null;
            this.grdUsers.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdUsers_CurrentRowChanged);
            // 
            // pnl_MainEntityIsOff_Info
            // 
            this.pnl_MainEntityIsOff_Info.Controls.Add(this.btnMainEntityIsOff);
            this.pnl_MainEntityIsOff_Info.Controls.Add(this.lbl_MainEntityIsOff_Info);
            this.pnl_MainEntityIsOff_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_MainEntityIsOff_Info.Location = new System.Drawing.Point(0, 0);
            this.pnl_MainEntityIsOff_Info.Name = "pnl_MainEntityIsOff_Info";
            this.pnl_MainEntityIsOff_Info.Size = new System.Drawing.Size(671, 18);
            this.pnl_MainEntityIsOff_Info.TabIndex = 3;
            // 
            // btnMainEntityIsOff
            // 
            this.btnMainEntityIsOff.Image = global::BaseF2.Properties.Resources._1369749746_cross_button;
            this.btnMainEntityIsOff.Location = new System.Drawing.Point(3, 0);
            this.btnMainEntityIsOff.Name = "btnMainEntityIsOff";
            this.btnMainEntityIsOff.Size = new System.Drawing.Size(17, 16);
            this.btnMainEntityIsOff.TabIndex = 2;
            this.btnMainEntityIsOff.ToolTipText = "فعال کردن دوباره این بخش";
            this.btnMainEntityIsOff.Click += new System.EventHandler(this.btnMainEntityIsOff_Click);
            // 
            // lbl_MainEntityIsOff_Info
            // 
            this.lbl_MainEntityIsOff_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_MainEntityIsOff_Info.BackColor = System.Drawing.Color.Crimson;
            this.lbl_MainEntityIsOff_Info.ForeColor = System.Drawing.Color.Blue;
            this.lbl_MainEntityIsOff_Info.Location = new System.Drawing.Point(3, 0);
            this.lbl_MainEntityIsOff_Info.Name = "lbl_MainEntityIsOff_Info";
            this.lbl_MainEntityIsOff_Info.Size = new System.Drawing.Size(665, 16);
            this.lbl_MainEntityIsOff_Info.TabIndex = 1;
            this.lbl_MainEntityIsOff_Info.Text = "این بخش در تنظیمات سیستم غیرفعال شده است";
            // 
            // grdEntityUsers
            // 
            this.grdEntityUsers.CustomCultureInfo = null;
            this.grdEntityUsers.DataSource = null;
            this.grdEntityUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEntityUsers.DoFilterWithCurrentRowChange = false;
            this.grdEntityUsers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdEntityUsers.FuncMiladyToShamsi = null;
            this.grdEntityUsers.FuncShamsiToMiladi = null;
            this.grdEntityUsers.GetDate = null;
            this.grdEntityUsers.GetTime = null;
            this.grdEntityUsers.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdEntityUsers.ImageList = null;
            this.grdEntityUsers.janusSuperTip = null;
            this.grdEntityUsers.KeyFieldName = null;
            this.grdEntityUsers.Location = new System.Drawing.Point(0, 18);
            this.grdEntityUsers.MustSaveColumn = false;
            this.grdEntityUsers.MustSaveSort = true;
            this.grdEntityUsers.Name = "grdEntityUsers";
            this.grdEntityUsers.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdEntityUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdEntityUsers.ShowAddButton = false;
            this.grdEntityUsers.ShowCancelButton = false;
            this.grdEntityUsers.ShowChartButton = false;
            this.grdEntityUsers.ShowColumnHeader = true;
            this.grdEntityUsers.ShowColumnSettingButton = true;
            this.grdEntityUsers.ShowConfirmButton = false;
            this.grdEntityUsers.ShowFilterButton = true;
            this.grdEntityUsers.ShowFilterEditor = false;
            this.grdEntityUsers.ShowGroupButton = true;
            this.grdEntityUsers.ShowPrintButton = true;
            this.grdEntityUsers.ShowRefreshButton = false;
            this.grdEntityUsers.ShowSaveButton = false;
            this.grdEntityUsers.ShowSearchPanel = true;
            this.grdEntityUsers.ShowSelectorButton = true;
            this.grdEntityUsers.ShowSumPanel = false;
            this.grdEntityUsers.ShowToolBarPanel = false;
            this.grdEntityUsers.ShowToolTip = true;
            this.grdEntityUsers.ShowTotalRow = false;
            this.grdEntityUsers.ShowUsageButton = true;
            this.grdEntityUsers.ShowViewButton = true;
            this.grdEntityUsers.Size = new System.Drawing.Size(671, 361);
            this.grdEntityUsers.TabIndex = 2;
            this.grdEntityUsers.TagSaveColumn = "";
            this.grdEntityUsers.VisualFilter = null;
            this.grdEntityUsers.SaveBottonClick += new System.EventHandler(this.grdEntityUsers_SaveBottonClick);
            this.grdEntityUsers.CellMouseDown += new CustomControls.CustomGrid.OnCellMouseDown(this.grdEntityUsers_CellMouseDown);
            // 
            // pnl_UserEntityIsOff_Info
            // 
            this.pnl_UserEntityIsOff_Info.Controls.Add(this.btnUserEntityIsOff);
            this.pnl_UserEntityIsOff_Info.Controls.Add(this.lbl_UserEntityIsOff_Info);
            this.pnl_UserEntityIsOff_Info.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_UserEntityIsOff_Info.Location = new System.Drawing.Point(0, 0);
            this.pnl_UserEntityIsOff_Info.Name = "pnl_UserEntityIsOff_Info";
            this.pnl_UserEntityIsOff_Info.Size = new System.Drawing.Size(671, 18);
            this.pnl_UserEntityIsOff_Info.TabIndex = 4;
            this.pnl_UserEntityIsOff_Info.Visible = false;
            // 
            // btnUserEntityIsOff
            // 
            this.btnUserEntityIsOff.Image = global::BaseF2.Properties.Resources._1369749746_cross_button;
            this.btnUserEntityIsOff.Location = new System.Drawing.Point(3, 0);
            this.btnUserEntityIsOff.Name = "btnUserEntityIsOff";
            this.btnUserEntityIsOff.Size = new System.Drawing.Size(17, 16);
            this.btnUserEntityIsOff.TabIndex = 2;
            this.btnUserEntityIsOff.ToolTipText = "فعال کردن دوباره این بخش برای کاربر";
            this.btnUserEntityIsOff.Click += new System.EventHandler(this.btnUserEntityIsOff_Click);
            // 
            // lbl_UserEntityIsOff_Info
            // 
            this.lbl_UserEntityIsOff_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_UserEntityIsOff_Info.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbl_UserEntityIsOff_Info.ForeColor = System.Drawing.Color.Blue;
            this.lbl_UserEntityIsOff_Info.Location = new System.Drawing.Point(3, 0);
            this.lbl_UserEntityIsOff_Info.Name = "lbl_UserEntityIsOff_Info";
            this.lbl_UserEntityIsOff_Info.Size = new System.Drawing.Size(665, 16);
            this.lbl_UserEntityIsOff_Info.TabIndex = 1;
            this.lbl_UserEntityIsOff_Info.Text = "این بخش برای کاربر انتخاب شده غیرفعال شده است";
            // 
            // tabPageVoucherTypes
            // 
            this.tabPageVoucherTypes.Controls.Add(this.splitVoucherTypes);
            this.tabPageVoucherTypes.Location = new System.Drawing.Point(1, 21);
            this.tabPageVoucherTypes.Name = "tabPageVoucherTypes";
            this.tabPageVoucherTypes.Size = new System.Drawing.Size(639, 730);
            this.tabPageVoucherTypes.TabStop = true;
            this.tabPageVoucherTypes.Text = "انواع سند";
            // 
            // splitVoucherTypes
            // 
            this.splitVoucherTypes.BackColor = System.Drawing.Color.Transparent;
            this.splitVoucherTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitVoucherTypes.Location = new System.Drawing.Point(0, 0);
            this.splitVoucherTypes.Name = "splitVoucherTypes";
            this.splitVoucherTypes.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitVoucherTypes.Panel1
            // 
            this.splitVoucherTypes.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.splitVoucherTypes.Panel1.Controls.Add(this.grdVoucherUsers);
            this.splitVoucherTypes.Panel1.Controls.Add(this.splitVoucherCaptions);
            this.splitVoucherTypes.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitVoucherTypes.Panel2
            // 
            this.splitVoucherTypes.Panel2.Controls.Add(this.tblVoucherTypes);
            this.splitVoucherTypes.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitVoucherTypes.Size = new System.Drawing.Size(639, 730);
            this.splitVoucherTypes.SplitterDistance = 392;
            this.splitVoucherTypes.TabIndex = 5;
            // 
            // grdVoucherUsers
            // 
            this.grdVoucherUsers.CustomCultureInfo = null;
            this.grdVoucherUsers.DataSource = null;
            this.grdVoucherUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVoucherUsers.DoFilterWithCurrentRowChange = false;
            this.grdVoucherUsers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdVoucherUsers.FuncMiladyToShamsi = null;
            this.grdVoucherUsers.FuncShamsiToMiladi = null;
            this.grdVoucherUsers.GetDate = null;
            this.grdVoucherUsers.GetTime = null;
            this.grdVoucherUsers.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdVoucherUsers.ImageList = null;
            this.grdVoucherUsers.janusSuperTip = null;
            this.grdVoucherUsers.KeyFieldName = null;
            this.grdVoucherUsers.Location = new System.Drawing.Point(0, 0);
            this.grdVoucherUsers.MustSaveColumn = false;
            this.grdVoucherUsers.MustSaveSort = true;
            this.grdVoucherUsers.Name = "grdVoucherUsers";
            this.grdVoucherUsers.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdVoucherUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdVoucherUsers.ShowAddButton = false;
            this.grdVoucherUsers.ShowCancelButton = false;
            this.grdVoucherUsers.ShowChartButton = false;
            this.grdVoucherUsers.ShowColumnHeader = true;
            this.grdVoucherUsers.ShowColumnSettingButton = true;
            this.grdVoucherUsers.ShowConfirmButton = false;
            this.grdVoucherUsers.ShowFilterButton = true;
            this.grdVoucherUsers.ShowFilterEditor = false;
            this.grdVoucherUsers.ShowGroupButton = true;
            this.grdVoucherUsers.ShowPrintButton = true;
            this.grdVoucherUsers.ShowRefreshButton = false;
            this.grdVoucherUsers.ShowSaveButton = false;
            this.grdVoucherUsers.ShowSearchPanel = true;
            this.grdVoucherUsers.ShowSelectorButton = true;
            this.grdVoucherUsers.ShowSumPanel = false;
            this.grdVoucherUsers.ShowToolBarPanel = false;
            this.grdVoucherUsers.ShowToolTip = true;
            this.grdVoucherUsers.ShowTotalRow = false;
            this.grdVoucherUsers.ShowUsageButton = true;
            this.grdVoucherUsers.ShowViewButton = true;
            this.grdVoucherUsers.Size = new System.Drawing.Size(639, 376);
            this.grdVoucherUsers.TabIndex = 6;
            this.grdVoucherUsers.TagSaveColumn = "";
            this.grdVoucherUsers.VisualFilter = null;
            this.grdVoucherUsers.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdVoucherUsers_CurrentRowChanged);
            // 
            // splitVoucherCaptions
            // 
            this.splitVoucherCaptions.BackColor = System.Drawing.Color.Transparent;
            this.splitVoucherCaptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitVoucherCaptions.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitVoucherCaptions.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitVoucherCaptions.Location = new System.Drawing.Point(0, 376);
            this.splitVoucherCaptions.Name = "splitVoucherCaptions";
            // 
            // splitVoucherCaptions.Panel1
            // 
            this.splitVoucherCaptions.Panel1.Controls.Add(this.lblVoucherAvailableCaption);
            this.splitVoucherCaptions.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitVoucherCaptions.Panel2
            // 
            this.splitVoucherCaptions.Panel2.Controls.Add(this.lblVoucherAssignedCaption);
            this.splitVoucherCaptions.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitVoucherCaptions.Size = new System.Drawing.Size(639, 16);
            this.splitVoucherCaptions.SplitterDistance = 307;
            this.splitVoucherCaptions.TabIndex = 5;
            // 
            // lblVoucherAvailableCaption
            // 
            this.lblVoucherAvailableCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVoucherAvailableCaption.AutoSize = true;
            this.lblVoucherAvailableCaption.ForeColor = System.Drawing.Color.Blue;
            this.lblVoucherAvailableCaption.Location = new System.Drawing.Point(189, 0);
            this.lblVoucherAvailableCaption.Name = "lblVoucherAvailableCaption";
            this.lblVoucherAvailableCaption.Size = new System.Drawing.Size(111, 13);
            this.lblVoucherAvailableCaption.TabIndex = 0;
            this.lblVoucherAvailableCaption.Text = "انواع سند قابل انتخاب";
            // 
            // lblVoucherAssignedCaption
            // 
            this.lblVoucherAssignedCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVoucherAssignedCaption.AutoSize = true;
            this.lblVoucherAssignedCaption.ForeColor = System.Drawing.Color.Red;
            this.lblVoucherAssignedCaption.Location = new System.Drawing.Point(194, 0);
            this.lblVoucherAssignedCaption.Name = "lblVoucherAssignedCaption";
            this.lblVoucherAssignedCaption.Size = new System.Drawing.Size(127, 13);
            this.lblVoucherAssignedCaption.TabIndex = 1;
            this.lblVoucherAssignedCaption.Text = "انواع سند دارای دسترسی";
            // 
            // tblVoucherTypes
            // 
            this.tblVoucherTypes.ColumnCount = 3;
            this.tblVoucherTypes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblVoucherTypes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tblVoucherTypes.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblVoucherTypes.Controls.Add(this.pnlVoucherAvailable, 0, 0);
            this.tblVoucherTypes.Controls.Add(this.pnlVoucherAssigned, 2, 0);
            this.tblVoucherTypes.Controls.Add(this.pnlVoucherButtons, 1, 0);
            this.tblVoucherTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblVoucherTypes.Location = new System.Drawing.Point(0, 0);
            this.tblVoucherTypes.Name = "tblVoucherTypes";
            this.tblVoucherTypes.RowCount = 1;
            this.tblVoucherTypes.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblVoucherTypes.Size = new System.Drawing.Size(639, 334);
            this.tblVoucherTypes.TabIndex = 0;
            // 
            // pnlVoucherAvailable
            // 
            this.pnlVoucherAvailable.Controls.Add(this.grdVoucherTypesAvailable);
            this.pnlVoucherAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVoucherAvailable.Location = new System.Drawing.Point(336, 3);
            this.pnlVoucherAvailable.Name = "pnlVoucherAvailable";
            this.pnlVoucherAvailable.Size = new System.Drawing.Size(300, 328);
            this.pnlVoucherAvailable.TabIndex = 0;
            // 
            // grdVoucherTypesAvailable
            // 
            this.grdVoucherTypesAvailable.CustomCultureInfo = null;
            this.grdVoucherTypesAvailable.DataSource = null;
            this.grdVoucherTypesAvailable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVoucherTypesAvailable.DoFilterWithCurrentRowChange = false;
            this.grdVoucherTypesAvailable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdVoucherTypesAvailable.FuncMiladyToShamsi = null;
            this.grdVoucherTypesAvailable.FuncShamsiToMiladi = null;
            this.grdVoucherTypesAvailable.GetDate = null;
            this.grdVoucherTypesAvailable.GetTime = null;
            this.grdVoucherTypesAvailable.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdVoucherTypesAvailable.ImageList = null;
            this.grdVoucherTypesAvailable.janusSuperTip = null;
            this.grdVoucherTypesAvailable.KeyFieldName = null;
            this.grdVoucherTypesAvailable.Location = new System.Drawing.Point(0, 0);
            this.grdVoucherTypesAvailable.MustSaveColumn = false;
            this.grdVoucherTypesAvailable.MustSaveSort = true;
            this.grdVoucherTypesAvailable.Name = "grdVoucherTypesAvailable";
            this.grdVoucherTypesAvailable.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdVoucherTypesAvailable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdVoucherTypesAvailable.ShowAddButton = false;
            this.grdVoucherTypesAvailable.ShowCancelButton = false;
            this.grdVoucherTypesAvailable.ShowChartButton = false;
            this.grdVoucherTypesAvailable.ShowColumnHeader = true;
            this.grdVoucherTypesAvailable.ShowColumnSettingButton = true;
            this.grdVoucherTypesAvailable.ShowConfirmButton = false;
            this.grdVoucherTypesAvailable.ShowFilterButton = true;
            this.grdVoucherTypesAvailable.ShowFilterEditor = false;
            this.grdVoucherTypesAvailable.ShowGroupButton = true;
            this.grdVoucherTypesAvailable.ShowPrintButton = true;
            this.grdVoucherTypesAvailable.ShowRefreshButton = false;
            this.grdVoucherTypesAvailable.ShowSaveButton = false;
            this.grdVoucherTypesAvailable.ShowSearchPanel = true;
            this.grdVoucherTypesAvailable.ShowSelectorButton = true;
            this.grdVoucherTypesAvailable.ShowSumPanel = false;
            this.grdVoucherTypesAvailable.ShowToolBarPanel = false;
            this.grdVoucherTypesAvailable.ShowToolTip = true;
            this.grdVoucherTypesAvailable.ShowTotalRow = false;
            this.grdVoucherTypesAvailable.ShowUsageButton = true;
            this.grdVoucherTypesAvailable.ShowViewButton = true;
            this.grdVoucherTypesAvailable.Size = new System.Drawing.Size(300, 328);
            this.grdVoucherTypesAvailable.TabIndex = 2;
            this.grdVoucherTypesAvailable.TagSaveColumn = "";
            this.grdVoucherTypesAvailable.VisualFilter = null;
            // 
            // pnlVoucherAssigned
            // 
            this.pnlVoucherAssigned.Controls.Add(this.grdVoucherTypesAssigned);
            this.pnlVoucherAssigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVoucherAssigned.Location = new System.Drawing.Point(3, 3);
            this.pnlVoucherAssigned.Name = "pnlVoucherAssigned";
            this.pnlVoucherAssigned.Size = new System.Drawing.Size(301, 328);
            this.pnlVoucherAssigned.TabIndex = 1;
            // 
            // grdVoucherTypesAssigned
            // 
            this.grdVoucherTypesAssigned.CustomCultureInfo = null;
            this.grdVoucherTypesAssigned.DataSource = null;
            this.grdVoucherTypesAssigned.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVoucherTypesAssigned.DoFilterWithCurrentRowChange = false;
            this.grdVoucherTypesAssigned.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdVoucherTypesAssigned.FuncMiladyToShamsi = null;
            this.grdVoucherTypesAssigned.FuncShamsiToMiladi = null;
            this.grdVoucherTypesAssigned.GetDate = null;
            this.grdVoucherTypesAssigned.GetTime = null;
            this.grdVoucherTypesAssigned.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdVoucherTypesAssigned.ImageList = null;
            this.grdVoucherTypesAssigned.janusSuperTip = null;
            this.grdVoucherTypesAssigned.KeyFieldName = null;
            this.grdVoucherTypesAssigned.Location = new System.Drawing.Point(0, 0);
            this.grdVoucherTypesAssigned.MustSaveColumn = false;
            this.grdVoucherTypesAssigned.MustSaveSort = true;
            this.grdVoucherTypesAssigned.Name = "grdVoucherTypesAssigned";
            this.grdVoucherTypesAssigned.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdVoucherTypesAssigned.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdVoucherTypesAssigned.ShowAddButton = false;
            this.grdVoucherTypesAssigned.ShowCancelButton = false;
            this.grdVoucherTypesAssigned.ShowChartButton = false;
            this.grdVoucherTypesAssigned.ShowColumnHeader = true;
            this.grdVoucherTypesAssigned.ShowColumnSettingButton = true;
            this.grdVoucherTypesAssigned.ShowConfirmButton = false;
            this.grdVoucherTypesAssigned.ShowFilterButton = true;
            this.grdVoucherTypesAssigned.ShowFilterEditor = false;
            this.grdVoucherTypesAssigned.ShowGroupButton = true;
            this.grdVoucherTypesAssigned.ShowPrintButton = true;
            this.grdVoucherTypesAssigned.ShowRefreshButton = false;
            this.grdVoucherTypesAssigned.ShowSaveButton = false;
            this.grdVoucherTypesAssigned.ShowSearchPanel = true;
            this.grdVoucherTypesAssigned.ShowSelectorButton = true;
            this.grdVoucherTypesAssigned.ShowSumPanel = false;
            this.grdVoucherTypesAssigned.ShowToolBarPanel = false;
            this.grdVoucherTypesAssigned.ShowToolTip = true;
            this.grdVoucherTypesAssigned.ShowTotalRow = false;
            this.grdVoucherTypesAssigned.ShowUsageButton = true;
            this.grdVoucherTypesAssigned.ShowViewButton = true;
            this.grdVoucherTypesAssigned.Size = new System.Drawing.Size(301, 328);
            this.grdVoucherTypesAssigned.TabIndex = 3;
            this.grdVoucherTypesAssigned.TagSaveColumn = "";
            this.grdVoucherTypesAssigned.VisualFilter = null;
            // 
            // pnlVoucherButtons
            // 
            this.pnlVoucherButtons.Controls.Add(this.btnRemoveVoucherType);
            this.pnlVoucherButtons.Controls.Add(this.btnAddVoucherType);
            this.pnlVoucherButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlVoucherButtons.Location = new System.Drawing.Point(310, 3);
            this.pnlVoucherButtons.Name = "pnlVoucherButtons";
            this.pnlVoucherButtons.Size = new System.Drawing.Size(20, 328);
            this.pnlVoucherButtons.TabIndex = 2;
            // 
            // btnRemoveVoucherType
            // 
            this.btnRemoveVoucherType.Image = global::BaseF2.Properties.Resources.arrowdel16;
            this.btnRemoveVoucherType.Location = new System.Drawing.Point(0, 120);
            this.btnRemoveVoucherType.Name = "btnRemoveVoucherType";
            this.btnRemoveVoucherType.Size = new System.Drawing.Size(20, 20);
            this.btnRemoveVoucherType.TabIndex = 3;
            this.btnRemoveVoucherType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnRemoveVoucherType.Click += new System.EventHandler(this.btnRemoveVoucherType_Click);
            // 
            // btnAddVoucherType
            // 
            this.btnAddVoucherType.Image = global::BaseF2.Properties.Resources.arrowadd16;
            this.btnAddVoucherType.Location = new System.Drawing.Point(0, 74);
            this.btnAddVoucherType.Name = "btnAddVoucherType";
            this.btnAddVoucherType.Size = new System.Drawing.Size(20, 20);
            this.btnAddVoucherType.TabIndex = 2;
            this.btnAddVoucherType.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnAddVoucherType.Click += new System.EventHandler(this.btnAddVoucherType_Click);
            // 
            // tabPageAccountAccess
            // 
            this.tabPageAccountAccess.Controls.Add(this.splitAccountAccess);
            this.tabPageAccountAccess.Location = new System.Drawing.Point(1, 21);
            this.tabPageAccountAccess.Name = "tabPageAccountAccess";
            this.tabPageAccountAccess.Size = new System.Drawing.Size(639, 730);
            this.tabPageAccountAccess.TabStop = true;
            this.tabPageAccountAccess.Text = "حساب ها";
            // 
            // splitAccountAccess
            // 
            this.splitAccountAccess.BackColor = System.Drawing.Color.Transparent;
            this.splitAccountAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitAccountAccess.Location = new System.Drawing.Point(0, 0);
            this.splitAccountAccess.Name = "splitAccountAccess";
            this.splitAccountAccess.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitAccountAccess.Panel1
            // 
            this.splitAccountAccess.Panel1.Controls.Add(this.splitAccountUsers);
            this.splitAccountAccess.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitAccountAccess.Panel2
            // 
            this.splitAccountAccess.Panel2.Controls.Add(this.tblAccounts);
            this.splitAccountAccess.Panel2.Controls.Add(this.splitAccountCaptions);
            this.splitAccountAccess.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitAccountAccess.Size = new System.Drawing.Size(639, 730);
            this.splitAccountAccess.SplitterDistance = 473;
            this.splitAccountAccess.TabIndex = 8;
            // 
            // splitAccountUsers
            // 
            this.splitAccountUsers.BackColor = System.Drawing.Color.Transparent;
            this.splitAccountUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitAccountUsers.Location = new System.Drawing.Point(0, 0);
            this.splitAccountUsers.Name = "splitAccountUsers";
            this.splitAccountUsers.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitAccountUsers.Panel1
            // 
            this.splitAccountUsers.Panel1.Controls.Add(this.grdAccessUsers);
            this.splitAccountUsers.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitAccountUsers.Panel2
            // 
            this.splitAccountUsers.Panel2.Controls.Add(this.grdSecondUsers);
            this.splitAccountUsers.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitAccountUsers.Size = new System.Drawing.Size(639, 473);
            this.splitAccountUsers.SplitterDistance = 232;
            this.splitAccountUsers.TabIndex = 7;
            // 
            // grdAccessUsers
            // 
            this.grdAccessUsers.CustomCultureInfo = null;
            this.grdAccessUsers.DataSource = null;
            this.grdAccessUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAccessUsers.DoFilterWithCurrentRowChange = false;
            this.grdAccessUsers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdAccessUsers.FuncMiladyToShamsi = null;
            this.grdAccessUsers.FuncShamsiToMiladi = null;
            this.grdAccessUsers.GetDate = null;
            this.grdAccessUsers.GetTime = null;
            this.grdAccessUsers.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdAccessUsers.ImageList = null;
            this.grdAccessUsers.janusSuperTip = null;
            this.grdAccessUsers.KeyFieldName = null;
            this.grdAccessUsers.Location = new System.Drawing.Point(0, 0);
            this.grdAccessUsers.MustSaveColumn = false;
            this.grdAccessUsers.MustSaveSort = true;
            this.grdAccessUsers.Name = "grdAccessUsers";
            this.grdAccessUsers.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdAccessUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdAccessUsers.ShowAddButton = false;
            this.grdAccessUsers.ShowCancelButton = false;
            this.grdAccessUsers.ShowChartButton = false;
            this.grdAccessUsers.ShowColumnHeader = true;
            this.grdAccessUsers.ShowColumnSettingButton = true;
            this.grdAccessUsers.ShowConfirmButton = false;
            this.grdAccessUsers.ShowFilterButton = true;
            this.grdAccessUsers.ShowFilterEditor = false;
            this.grdAccessUsers.ShowGroupButton = true;
            this.grdAccessUsers.ShowPrintButton = true;
            this.grdAccessUsers.ShowRefreshButton = false;
            this.grdAccessUsers.ShowSaveButton = false;
            this.grdAccessUsers.ShowSearchPanel = true;
            this.grdAccessUsers.ShowSelectorButton = true;
            this.grdAccessUsers.ShowSumPanel = false;
            this.grdAccessUsers.ShowToolBarPanel = false;
            this.grdAccessUsers.ShowToolTip = true;
            this.grdAccessUsers.ShowTotalRow = false;
            this.grdAccessUsers.ShowUsageButton = true;
            this.grdAccessUsers.ShowViewButton = true;
            this.grdAccessUsers.Size = new System.Drawing.Size(639, 232);
            this.grdAccessUsers.TabIndex = 0;
            this.grdAccessUsers.TagSaveColumn = "";
            this.grdAccessUsers.VisualFilter = null;
            this.grdAccessUsers.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdAccessUsers_CurrentRowChanged);
            // 
            // grdSecondUsers
            // 
            this.grdSecondUsers.CustomCultureInfo = null;
            this.grdSecondUsers.DataSource = null;
            this.grdSecondUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSecondUsers.DoFilterWithCurrentRowChange = false;
            this.grdSecondUsers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdSecondUsers.FuncMiladyToShamsi = null;
            this.grdSecondUsers.FuncShamsiToMiladi = null;
            this.grdSecondUsers.GetDate = null;
            this.grdSecondUsers.GetTime = null;
            this.grdSecondUsers.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdSecondUsers.ImageList = null;
            this.grdSecondUsers.janusSuperTip = null;
            this.grdSecondUsers.KeyFieldName = null;
            this.grdSecondUsers.Location = new System.Drawing.Point(0, 0);
            this.grdSecondUsers.MustSaveColumn = false;
            this.grdSecondUsers.MustSaveSort = true;
            this.grdSecondUsers.Name = "grdSecondUsers";
            this.grdSecondUsers.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdSecondUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdSecondUsers.ShowAddButton = false;
            this.grdSecondUsers.ShowCancelButton = false;
            this.grdSecondUsers.ShowChartButton = false;
            this.grdSecondUsers.ShowColumnHeader = true;
            this.grdSecondUsers.ShowColumnSettingButton = true;
            this.grdSecondUsers.ShowConfirmButton = false;
            this.grdSecondUsers.ShowFilterButton = true;
            this.grdSecondUsers.ShowFilterEditor = false;
            this.grdSecondUsers.ShowGroupButton = true;
            this.grdSecondUsers.ShowPrintButton = true;
            this.grdSecondUsers.ShowRefreshButton = false;
            this.grdSecondUsers.ShowSaveButton = false;
            this.grdSecondUsers.ShowSearchPanel = true;
            this.grdSecondUsers.ShowSelectorButton = true;
            this.grdSecondUsers.ShowSumPanel = false;
            this.grdSecondUsers.ShowToolBarPanel = false;
            this.grdSecondUsers.ShowToolTip = true;
            this.grdSecondUsers.ShowTotalRow = false;
            this.grdSecondUsers.ShowUsageButton = true;
            this.grdSecondUsers.ShowViewButton = true;
            this.grdSecondUsers.Size = new System.Drawing.Size(639, 237);
            this.grdSecondUsers.TabIndex = 6;
            this.grdSecondUsers.TagSaveColumn = "";
            this.grdSecondUsers.VisualFilter = null;
            this.grdSecondUsers.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdSecondUsers_CurrentRowChanged);
            // 
            // tblAccounts
            // 
            this.tblAccounts.BackColor = System.Drawing.Color.Transparent;
            this.tblAccounts.ColumnCount = 3;
            this.tblAccounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAccounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tblAccounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAccounts.Controls.Add(this.pnlAccountButtons, 1, 0);
            this.tblAccounts.Controls.Add(this.grdAccounts, 0, 0);
            this.tblAccounts.Controls.Add(this.grdUserAccounts, 2, 0);
            this.tblAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblAccounts.Location = new System.Drawing.Point(0, 16);
            this.tblAccounts.Name = "tblAccounts";
            this.tblAccounts.RowCount = 1;
            this.tblAccounts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblAccounts.Size = new System.Drawing.Size(639, 237);
            this.tblAccounts.TabIndex = 7;
            // 
            // pnlAccountButtons
            // 
            this.pnlAccountButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlAccountButtons.Controls.Add(this.btnRemoveAccount);
            this.pnlAccountButtons.Controls.Add(this.btnAddAccount);
            this.pnlAccountButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAccountButtons.Location = new System.Drawing.Point(310, 3);
            this.pnlAccountButtons.Name = "pnlAccountButtons";
            this.pnlAccountButtons.Size = new System.Drawing.Size(19, 231);
            this.pnlAccountButtons.TabIndex = 0;
            // 
            // btnRemoveAccount
            // 
            this.btnRemoveAccount.Image = global::BaseF2.Properties.Resources.arrowdel16;
            this.btnRemoveAccount.Location = new System.Drawing.Point(0, 90);
            this.btnRemoveAccount.Name = "btnRemoveAccount";
            this.btnRemoveAccount.Size = new System.Drawing.Size(19, 20);
            this.btnRemoveAccount.TabIndex = 1;
            this.btnRemoveAccount.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnRemoveAccount.Click += new System.EventHandler(this.btnRemoveAccount_Click);
            // 
            // btnAddAccount
            // 
            this.btnAddAccount.Image = global::BaseF2.Properties.Resources.arrowadd16;
            this.btnAddAccount.Location = new System.Drawing.Point(0, 48);
            this.btnAddAccount.Name = "btnAddAccount";
            this.btnAddAccount.Size = new System.Drawing.Size(19, 20);
            this.btnAddAccount.TabIndex = 0;
            this.btnAddAccount.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnAddAccount.Click += new System.EventHandler(this.btnAddAccount_Click);
            // 
            // grdAccounts
            // 
            this.grdAccounts.CustomCultureInfo = null;
            this.grdAccounts.DataSource = null;
            this.grdAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAccounts.DoFilterWithCurrentRowChange = false;
            this.grdAccounts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdAccounts.FuncMiladyToShamsi = null;
            this.grdAccounts.FuncShamsiToMiladi = null;
            this.grdAccounts.GetDate = null;
            this.grdAccounts.GetTime = null;
            this.grdAccounts.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdAccounts.ImageList = null;
            this.grdAccounts.janusSuperTip = null;
            this.grdAccounts.KeyFieldName = null;
            this.grdAccounts.Location = new System.Drawing.Point(335, 3);
            this.grdAccounts.MustSaveColumn = false;
            this.grdAccounts.MustSaveSort = true;
            this.grdAccounts.Name = "grdAccounts";
            this.grdAccounts.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdAccounts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdAccounts.ShowAddButton = false;
            this.grdAccounts.ShowCancelButton = false;
            this.grdAccounts.ShowChartButton = false;
            this.grdAccounts.ShowColumnHeader = true;
            this.grdAccounts.ShowColumnSettingButton = true;
            this.grdAccounts.ShowConfirmButton = false;
            this.grdAccounts.ShowFilterButton = true;
            this.grdAccounts.ShowFilterEditor = false;
            this.grdAccounts.ShowGroupButton = true;
            this.grdAccounts.ShowPrintButton = true;
            this.grdAccounts.ShowRefreshButton = false;
            this.grdAccounts.ShowSaveButton = false;
            this.grdAccounts.ShowSearchPanel = true;
            this.grdAccounts.ShowSelectorButton = true;
            this.grdAccounts.ShowSumPanel = false;
            this.grdAccounts.ShowToolBarPanel = false;
            this.grdAccounts.ShowToolTip = true;
            this.grdAccounts.ShowTotalRow = false;
            this.grdAccounts.ShowUsageButton = true;
            this.grdAccounts.ShowViewButton = true;
            this.grdAccounts.Size = new System.Drawing.Size(301, 231);
            this.grdAccounts.TabIndex = 1;
            this.grdAccounts.TagSaveColumn = "";
            this.grdAccounts.VisualFilter = null;
            // 
            // grdUserAccounts
            // 
            this.grdUserAccounts.CustomCultureInfo = null;
            this.grdUserAccounts.DataSource = null;
            this.grdUserAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUserAccounts.DoFilterWithCurrentRowChange = false;
            this.grdUserAccounts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdUserAccounts.FuncMiladyToShamsi = null;
            this.grdUserAccounts.FuncShamsiToMiladi = null;
            this.grdUserAccounts.GetDate = null;
            this.grdUserAccounts.GetTime = null;
            this.grdUserAccounts.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdUserAccounts.ImageList = null;
            this.grdUserAccounts.janusSuperTip = null;
            this.grdUserAccounts.KeyFieldName = null;
            this.grdUserAccounts.Location = new System.Drawing.Point(3, 3);
            this.grdUserAccounts.MustSaveColumn = false;
            this.grdUserAccounts.MustSaveSort = true;
            this.grdUserAccounts.Name = "grdUserAccounts";
            this.grdUserAccounts.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdUserAccounts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdUserAccounts.ShowAddButton = false;
            this.grdUserAccounts.ShowCancelButton = false;
            this.grdUserAccounts.ShowChartButton = false;
            this.grdUserAccounts.ShowColumnHeader = true;
            this.grdUserAccounts.ShowColumnSettingButton = true;
            this.grdUserAccounts.ShowConfirmButton = false;
            this.grdUserAccounts.ShowFilterButton = true;
            this.grdUserAccounts.ShowFilterEditor = false;
            this.grdUserAccounts.ShowGroupButton = true;
            this.grdUserAccounts.ShowPrintButton = true;
            this.grdUserAccounts.ShowRefreshButton = false;
            this.grdUserAccounts.ShowSaveButton = false;
            this.grdUserAccounts.ShowSearchPanel = true;
            this.grdUserAccounts.ShowSelectorButton = true;
            this.grdUserAccounts.ShowSumPanel = false;
            this.grdUserAccounts.ShowToolBarPanel = false;
            this.grdUserAccounts.ShowToolTip = true;
            this.grdUserAccounts.ShowTotalRow = false;
            this.grdUserAccounts.ShowUsageButton = true;
            this.grdUserAccounts.ShowViewButton = true;
            this.grdUserAccounts.Size = new System.Drawing.Size(301, 231);
            this.grdUserAccounts.TabIndex = 2;
            this.grdUserAccounts.TagSaveColumn = "";
            this.grdUserAccounts.VisualFilter = null;
            // 
            // splitAccountCaptions
            // 
            this.splitAccountCaptions.BackColor = System.Drawing.Color.Transparent;
            this.splitAccountCaptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitAccountCaptions.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitAccountCaptions.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitAccountCaptions.Location = new System.Drawing.Point(0, 0);
            this.splitAccountCaptions.Name = "splitAccountCaptions";
            // 
            // splitAccountCaptions.Panel1
            // 
            this.splitAccountCaptions.Panel1.Controls.Add(this.lblAccountsCaption);
            this.splitAccountCaptions.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitAccountCaptions.Panel2
            // 
            this.splitAccountCaptions.Panel2.Controls.Add(this.lblUserAccountsCaption);
            this.splitAccountCaptions.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.splitAccountCaptions.Size = new System.Drawing.Size(639, 16);
            this.splitAccountCaptions.SplitterDistance = 312;
            this.splitAccountCaptions.TabIndex = 6;
            // 
            // lblAccountsCaption
            // 
            this.lblAccountsCaption.AutoSize = true;
            this.lblAccountsCaption.ForeColor = System.Drawing.Color.Blue;
            this.lblAccountsCaption.Location = new System.Drawing.Point(75, -1);
            this.lblAccountsCaption.Name = "lblAccountsCaption";
            this.lblAccountsCaption.Size = new System.Drawing.Size(112, 13);
            this.lblAccountsCaption.TabIndex = 0;
            this.lblAccountsCaption.Text = "حساب های قابل انتخاب";
            // 
            // lblUserAccountsCaption
            // 
            this.lblUserAccountsCaption.AutoSize = true;
            this.lblUserAccountsCaption.ForeColor = System.Drawing.Color.Red;
            this.lblUserAccountsCaption.Location = new System.Drawing.Point(91, -1);
            this.lblUserAccountsCaption.Name = "lblUserAccountsCaption";
            this.lblUserAccountsCaption.Size = new System.Drawing.Size(96, 13);
            this.lblUserAccountsCaption.TabIndex = 1;
            this.lblUserAccountsCaption.Text = "حساب های دارای دسترسی";
            // 
            // frmEntityUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 754);
            this.Controls.Add(this.uiPanelMain);
            this.Name = "frmEntityUsers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دسترسی کاربران";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).EndInit();
            this.uiPanelMain.ResumeLayout(false);
            this.uiPanelMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMain)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabPageEntityUsers.ResumeLayout(false);
            this.splitEntityUsers.Panel1.ResumeLayout(false);
            this.splitEntityUsers.Panel2.ResumeLayout(false);
            this.splitEntityUsers.ResumeLayout(false);
            this.pnl_MainEntityIsOff_Info.ResumeLayout(false);
            this.pnl_UserEntityIsOff_Info.ResumeLayout(false);
            this.tabPageVoucherTypes.ResumeLayout(false);
            this.splitVoucherTypes.Panel1.ResumeLayout(false);
            this.splitVoucherTypes.Panel2.ResumeLayout(false);
            this.splitVoucherTypes.ResumeLayout(false);
            this.splitVoucherCaptions.Panel1.ResumeLayout(false);
            this.splitVoucherCaptions.Panel1.PerformLayout();
            this.splitVoucherCaptions.Panel2.ResumeLayout(false);
            this.splitVoucherCaptions.Panel2.PerformLayout();
            this.splitVoucherCaptions.ResumeLayout(false);
            this.tblVoucherTypes.ResumeLayout(false);
            this.pnlVoucherAvailable.ResumeLayout(false);
            this.pnlVoucherAssigned.ResumeLayout(false);
            this.pnlVoucherButtons.ResumeLayout(false);
            this.tabPageAccountAccess.ResumeLayout(false);
            this.splitAccountAccess.Panel1.ResumeLayout(false);
            this.splitAccountAccess.Panel2.ResumeLayout(false);
            this.splitAccountAccess.ResumeLayout(false);
            this.splitAccountUsers.Panel1.ResumeLayout(false);
            this.splitAccountUsers.Panel2.ResumeLayout(false);
            this.splitAccountUsers.ResumeLayout(false);
            this.tblAccounts.ResumeLayout(false);
            this.pnlAccountButtons.ResumeLayout(false);
            this.splitAccountCaptions.Panel1.ResumeLayout(false);
            this.splitAccountCaptions.Panel1.PerformLayout();
            this.splitAccountCaptions.Panel2.ResumeLayout(false);
            this.splitAccountCaptions.Panel2.PerformLayout();
            this.splitAccountCaptions.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Janus.Windows.UI.Dock.UIPanel uiPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMainContainer;
        private CustomControls.CustomGrid grdUsers;
        private Janus.Windows.UI.Tab.UITab tabMain;
        private Janus.Windows.UI.Tab.UITabPage tabPageEntityUsers;
        private Janus.Windows.UI.Tab.UITabPage tabPageAccountAccess;
        private CustomControls.CustomGrid grdEntityUsers;
        private Janus.Windows.UI.Tab.UITabPage tabPageVoucherTypes;
        private CustomControls.CustomGrid grdVoucherTypesAvailable;
        private Janus.Windows.EditControls.UIButton btnRemoveVoucherType;
        private Janus.Windows.EditControls.UIButton btnAddVoucherType;
        private CustomControls.CustomGrid grdVoucherTypesAssigned;
        private CustomControls.CustomGrid grdAccessUsers;
        private CustomControls.CustomGrid grdSecondUsers;
        private System.Windows.Forms.SplitContainer splitEntityUsers;
        private System.Windows.Forms.SplitContainer splitVoucherTypes;
        private CustomControls.CustomGrid grdVoucherUsers;
        private System.Windows.Forms.SplitContainer splitVoucherCaptions;
        private System.Windows.Forms.Label lblVoucherAvailableCaption;
        private System.Windows.Forms.Label lblVoucherAssignedCaption;
        private System.Windows.Forms.TableLayoutPanel tblVoucherTypes;
        private System.Windows.Forms.Panel pnlVoucherAvailable;
        private System.Windows.Forms.Panel pnlVoucherAssigned;
        private System.Windows.Forms.Panel pnlVoucherButtons;
        private System.Windows.Forms.SplitContainer splitAccountAccess;
        private System.Windows.Forms.SplitContainer splitAccountUsers;
        private System.Windows.Forms.TableLayoutPanel tblAccounts;
        private System.Windows.Forms.Panel pnlAccountButtons;
        private Janus.Windows.EditControls.UIButton btnRemoveAccount;
        private Janus.Windows.EditControls.UIButton btnAddAccount;
        private CustomControls.CustomGrid grdAccounts;
        private CustomControls.CustomGrid grdUserAccounts;
        private System.Windows.Forms.SplitContainer splitAccountCaptions;
        private System.Windows.Forms.Label lblAccountsCaption;
        private System.Windows.Forms.Label lblUserAccountsCaption;
        private Janus.Windows.EditControls.UIButton btnMainEntityIsOff;
        private System.Windows.Forms.Label lbl_MainEntityIsOff_Info;
        private System.Windows.Forms.Panel pnl_MainEntityIsOff_Info;
        private System.Windows.Forms.Panel pnl_UserEntityIsOff_Info;
        private Janus.Windows.EditControls.UIButton btnUserEntityIsOff;
        private System.Windows.Forms.Label lbl_UserEntityIsOff_Info;
    }
}
