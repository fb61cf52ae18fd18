namespace AutoF
{
    partial class FrmDownloadFile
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDownloadFile));
            this.uiRibAuto = new Janus.Windows.Ribbon.Ribbon();
            this.ribTabMain = new Janus.Windows.Ribbon.RibbonTab();
            this.ribGroupSections = new Janus.Windows.Ribbon.RibbonGroup();
            this.btnTabAutomation = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnTabFiles = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnTabSystem = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribGroupActions = new Janus.Windows.Ribbon.RibbonGroup();
            this.btnRefresh = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnSpare = new Janus.Windows.Ribbon.ButtonCommand();
            this.ddDownloadTo = new Janus.Windows.Ribbon.DropDownCommand();
            this.btnDownload = new Janus.Windows.Ribbon.ButtonCommand();
            this.PnlDownload = new Janus.Windows.UI.Dock.UIPanel();
            this.PnlDownloadContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.PnlDownloadAutomation = new System.Windows.Forms.Panel();
            this.pnlAlert = new System.Windows.Forms.Panel();
            this.lblAlert = new System.Windows.Forms.Label();
            this.picAlert = new System.Windows.Forms.PictureBox();
            this.splitAutomation = new System.Windows.Forms.Splitter();
            this.pnlAutomationGrid = new System.Windows.Forms.Panel();
            this.grdInfoAuto = new CustomControls.CustomGrid();
            this.pnlFilter = new System.Windows.Forms.Panel();
            this.rbAllFile = new Janus.Windows.EditControls.UIRadioButton();
            this.rbRemovedFile = new Janus.Windows.EditControls.UIRadioButton();
            this.PnlFilesDock = new Janus.Windows.UI.Dock.UIPanel();
            this.PnlFilesContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.PnlFiles = new System.Windows.Forms.Panel();
            this.splitFiles = new System.Windows.Forms.Splitter();
            this.pnlFilesGrid = new System.Windows.Forms.Panel();
            this.grd_FileSystem = new CustomControls.CustomGrid();
            this.foldSaveFileTxt = new System.Windows.Forms.FolderBrowserDialog();
            this.PnlSystemDock = new Janus.Windows.UI.Dock.UIPanel();
            this.PnlSystemContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.PnlAuto = new System.Windows.Forms.Panel();
            this.splitSystem = new System.Windows.Forms.Splitter();
            this.grdSystem = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiRibAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlDownload)).BeginInit();
            this.PnlDownload.SuspendLayout();
            this.PnlDownloadContainer.SuspendLayout();
            this.PnlDownloadAutomation.SuspendLayout();
            this.pnlAlert.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAlert)).BeginInit();
            this.pnlAutomationGrid.SuspendLayout();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlFilesDock)).BeginInit();
            this.PnlFilesDock.SuspendLayout();
            this.PnlFilesContainer.SuspendLayout();
            this.pnlFilesGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlSystemDock)).BeginInit();
            this.PnlSystemDock.SuspendLayout();
            this.PnlSystemContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PnlDownload.Id = new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27704));
            this.PanelManagerMain.Panels.Add(this.PnlDownload);
            this.PnlSystemDock.Id = new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27780));
            this.PanelManagerMain.Panels.Add(this.PnlSystemDock);
            this.PnlFilesDock.Id = new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27856));
            this.PanelManagerMain.Panels.Add(this.PnlFilesDock);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(27932)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(856, 394), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28008)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(856, 394), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28084)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(856, 394), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28160)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28236)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28312)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiRibAuto
            // 
            this.uiRibAuto.AllowMerge = false;
            this.uiRibAuto.BackstageMenu.Name = null;
            this.uiRibAuto.BackstageMenu.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28388);
            this.uiRibAuto.ControlBoxMenu.SuperTipSettings.ImageListProvider = this.uiRibAuto.ControlBoxMenu;
            this.uiRibAuto.ControlBoxMode = Janus.Windows.Ribbon.ControlBoxMode.None;
            this.uiRibAuto.HandlesTitleBar = false;
            this.uiRibAuto.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28400))));
            this.uiRibAuto.HelpButton.Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28452);
            this.uiRibAuto.HelpButton.SuperTipSettings.ImageListProvider = this.uiRibAuto.HelpButton;
            this.uiRibAuto.HelpButton.Text = "";
            this.uiRibAuto.HelpButton.Visible = false;
            this.uiRibAuto.Location = new System.Drawing.Point(0, 0);
            this.uiRibAuto.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28476);
            this.uiRibAuto.ShowCaptionBar = false;
            this.uiRibAuto.ShowCustomizeButton = false;
            this.uiRibAuto.ShowQuickCustomizeMenu = false;
            this.uiRibAuto.Size = new System.Drawing.Size(856, 116);
            this.uiRibAuto.SuperTipComponent.AutoPopDelay = 2000;
            this.uiRibAuto.SuperTipComponent.Font = new System.Drawing.Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28494), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uiRibAuto.SuperTipComponent.ImageList = null;
            this.uiRibAuto.TabIndex = 4;
            this.uiRibAuto.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
            this.ribTabMain});
            this.uiRibAuto.Text = "";
            // 
            // ribTabMain
            // 
            this.ribTabMain.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribGroupSections,
            this.ribGroupActions});
            this.ribTabMain.Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28510);
            this.ribTabMain.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28534);
            this.ribTabMain.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28558);
            // 
            // ribGroupSections
            // 
            this.ribGroupSections.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.btnTabAutomation,
            this.btnTabFiles,
            this.btnTabSystem});
            this.ribGroupSections.DialogButtonSuperTipSettings.ImageListProvider = this.ribGroupSections;
            this.ribGroupSections.Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28574);
            this.ribGroupSections.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28602);
            this.ribGroupSections.SuperTipSettings.ImageListProvider = this.ribGroupSections;
            // 
            // btnTabAutomation
            // 
            this.btnTabAutomation.Image = ((System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28630))));
            this.btnTabAutomation.Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28664);
            this.btnTabAutomation.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28696);
            this.btnTabAutomation.SuperTipSettings.ImageListProvider = this.btnTabAutomation;
            this.btnTabAutomation.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28718);
            this.btnTabAutomation.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnTabAutomation_Click);
            // 
            // btnTabFiles
            // 
            this.btnTabFiles.Image = ((System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28750))));
            this.btnTabFiles.Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28778);
            this.btnTabFiles.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28810);
            this.btnTabFiles.SuperTipSettings.ImageListProvider = this.btnTabFiles;
            this.btnTabFiles.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28826);
            this.btnTabFiles.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnTabFiles_Click);
            // 
            // btnTabSystem
            // 
            this.btnTabSystem.Image = ((System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28836))));
            this.btnTabSystem.Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28870);
            this.btnTabSystem.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28902);
            this.btnTabSystem.SuperTipSettings.ImageListProvider = this.btnTabSystem;
            this.btnTabSystem.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28924);
            this.btnTabSystem.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnTabSystem_Click);
            // 
            // ribGroupActions
            // 
            this.ribGroupActions.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.btnRefresh,
            this.btnSpare,
            this.ddDownloadTo,
            this.btnDownload});
            this.ribGroupActions.DialogButtonSuperTipSettings.ImageListProvider = this.ribGroupActions;
            this.ribGroupActions.Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28956);
            this.ribGroupActions.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(28984);
            this.ribGroupActions.SuperTipSettings.ImageListProvider = this.ribGroupActions;
            this.ribGroupActions.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29012);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29028))));
            this.btnRefresh.Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29064);
            this.btnRefresh.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29096);
            this.btnRefresh.SuperTipSettings.ImageListProvider = this.btnRefresh;
            this.btnRefresh.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29120);
            this.btnRefresh.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnRefresh_Click);
            // 
            // btnSpare
            // 
            this.btnSpare.Image = ((System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29144))));
            this.btnSpare.Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29186);
            this.btnSpare.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29218);
            this.btnSpare.SuperTipSettings.ImageListProvider = this.btnSpare;
            this.btnSpare.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29248);
            this.btnSpare.Visible = false;
            // 
            // ddDownloadTo
            // 
            this.ddDownloadTo.DropDownStyle = Janus.Windows.Ribbon.DropDownButtonStyle.DropDownButton;
            this.ddDownloadTo.Image = ((System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29276))));
            this.ddDownloadTo.Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29314);
            this.ddDownloadTo.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29350);
            this.ddDownloadTo.SuperTipSettings.ImageListProvider = this.ddDownloadTo;
            this.ddDownloadTo.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29376);
            this.ddDownloadTo.Visible = false;
            this.ddDownloadTo.DropDownOpening += new Janus.Windows.Ribbon.CommandCancelEventHandler(this.ddDownloadTo_DropDownOpening);
            this.ddDownloadTo.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.Download_Click);
            // 
            // btnDownload
            // 
            this.btnDownload.Image = ((System.Drawing.Image)(resources.GetObject(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29392))));
            this.btnDownload.Key = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29428);
            this.btnDownload.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29460);
            this.btnDownload.SuperTipSettings.ImageListProvider = this.btnDownload;
            this.btnDownload.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29484);
            this.btnDownload.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.Download_Click);
            // 
            // PnlDownload
            // 
            this.PnlDownload.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PnlDownload.Closed = true;
            this.PnlDownload.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.PnlDownload.InnerContainer = this.PnlDownloadContainer;
            this.PnlDownload.Location = new System.Drawing.Point(0, 116);
            this.PnlDownload.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29500);
            this.PnlDownload.Size = new System.Drawing.Size(856, 394);
            this.PnlDownload.TabIndex = 4;
            this.PnlDownload.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29522);
            // 
            // PnlDownloadContainer
            // 
            this.PnlDownloadContainer.Controls.Add(this.PnlDownloadAutomation);
            this.PnlDownloadContainer.Controls.Add(this.splitAutomation);
            this.PnlDownloadContainer.Controls.Add(this.pnlAutomationGrid);
            this.PnlDownloadContainer.Location = new System.Drawing.Point(1, 23);
            this.PnlDownloadContainer.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29564);
            this.PnlDownloadContainer.Size = new System.Drawing.Size(854, 370);
            this.PnlDownloadContainer.TabIndex = 0;
            // 
            // PnlDownloadAutomation
            // 
            this.PnlDownloadAutomation.AutoScroll = true;
            this.PnlDownloadAutomation.BackColor = System.Drawing.Color.Transparent;
            this.PnlDownloadAutomation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlDownloadAutomation.Controls.Add(this.pnlAlert);
            this.PnlDownloadAutomation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlDownloadAutomation.Location = new System.Drawing.Point(0, 231);
            this.PnlDownloadAutomation.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29604);
            this.PnlDownloadAutomation.Size = new System.Drawing.Size(854, 139);
            this.PnlDownloadAutomation.TabIndex = 9;
            // 
            // pnlAlert
            // 
            this.pnlAlert.BackColor = System.Drawing.Color.Transparent;
            this.pnlAlert.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAlert.Controls.Add(this.lblAlert);
            this.pnlAlert.Controls.Add(this.picAlert);
            this.pnlAlert.Location = new System.Drawing.Point(355, 48);
            this.pnlAlert.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29642);
            this.pnlAlert.Size = new System.Drawing.Size(127, 42);
            this.pnlAlert.TabIndex = 22;
            this.pnlAlert.Visible = false;
            // 
            // lblAlert
            // 
            this.lblAlert.ForeColor = System.Drawing.Color.Maroon;
            this.lblAlert.Location = new System.Drawing.Point(48, 13);
            this.lblAlert.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29660);
            this.lblAlert.Size = new System.Drawing.Size(75, 23);
            this.lblAlert.TabIndex = 1;
            this.lblAlert.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29676);
            // 
            // picAlert
            // 
            this.picAlert.Image = global::AutoF.Properties.Resources._2;
            this.picAlert.Location = new System.Drawing.Point(1, 0);
            this.picAlert.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29706);
            this.picAlert.Size = new System.Drawing.Size(40, 40);
            this.picAlert.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picAlert.TabIndex = 0;
            this.picAlert.TabStop = false;
            // 
            // splitAutomation
            // 
            this.splitAutomation.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitAutomation.Location = new System.Drawing.Point(0, 228);
            this.splitAutomation.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29732);
            this.splitAutomation.Size = new System.Drawing.Size(854, 3);
            this.splitAutomation.TabIndex = 8;
            this.splitAutomation.TabStop = false;
            // 
            // pnlAutomationGrid
            // 
            this.pnlAutomationGrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlAutomationGrid.Controls.Add(this.grdInfoAuto);
            this.pnlAutomationGrid.Controls.Add(this.pnlFilter);
            this.pnlAutomationGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAutomationGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlAutomationGrid.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29754);
            this.pnlAutomationGrid.Size = new System.Drawing.Size(854, 228);
            this.pnlAutomationGrid.TabIndex = 10;
            // 
            // grdInfoAuto
            // 
            this.grdInfoAuto.CustomCultureInfo = null;
            this.grdInfoAuto.DataSource = null;
            this.grdInfoAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInfoAuto.Font = new System.Drawing.Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29770), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdInfoAuto.FuncMiladyToShamsi = null;
            this.grdInfoAuto.FuncShamsiToMiladi = null;
            this.grdInfoAuto.GetDate = null;
            this.grdInfoAuto.GetTime = null;
            this.grdInfoAuto.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdInfoAuto.ImageList = null;
            this.grdInfoAuto.KeyFieldName = null;
            this.grdInfoAuto.Location = new System.Drawing.Point(0, 22);
            this.grdInfoAuto.MustSaveColumn = false;
            this.grdInfoAuto.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29786);
            this.grdInfoAuto.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdInfoAuto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdInfoAuto.ShowAddButton = false;
            this.grdInfoAuto.ShowCancelButton = false;
            this.grdInfoAuto.ShowChartButton = false;
            this.grdInfoAuto.ShowColumnHeader = true;
            this.grdInfoAuto.ShowColumnSettingButton = true;
            this.grdInfoAuto.ShowConfirmButton = false;
            this.grdInfoAuto.ShowFilterButton = true;
            this.grdInfoAuto.ShowFilterEditor = false;
            this.grdInfoAuto.ShowGroupButton = true;
            this.grdInfoAuto.ShowPrintButton = true;
            this.grdInfoAuto.ShowSaveButton = false;
            this.grdInfoAuto.ShowSearchPanel = true;
            this.grdInfoAuto.ShowSelectorButton = true;
            this.grdInfoAuto.ShowSumPanel = false;
            this.grdInfoAuto.ShowToolBarPanel = false;
            this.grdInfoAuto.ShowTotalRow = false;
            this.grdInfoAuto.ShowUsageButton = true;
            this.grdInfoAuto.ShowViewButton = true;
            this.grdInfoAuto.Size = new System.Drawing.Size(854, 206);
            this.grdInfoAuto.TabIndex = 7;
            this.grdInfoAuto.TagSaveColumn = "";
            this.grdInfoAuto.VisualFilter = null;
            // 
            // pnlFilter
            // 
            this.pnlFilter.BackColor = System.Drawing.Color.Transparent;
            this.pnlFilter.Controls.Add(this.rbAllFile);
            this.pnlFilter.Controls.Add(this.rbRemovedFile);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(0, 0);
            this.pnlFilter.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29810);
            this.pnlFilter.Size = new System.Drawing.Size(854, 22);
            this.pnlFilter.TabIndex = 8;
            // 
            // rbAllFile
            // 
            this.rbAllFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAllFile.Location = new System.Drawing.Point(567, 3);
            this.rbAllFile.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29826);
            this.rbAllFile.Size = new System.Drawing.Size(135, 16);
            this.rbAllFile.TabIndex = 0;
            this.rbAllFile.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29848);
            this.rbAllFile.CheckedChanged += new System.EventHandler(this.rbAllFile_CheckedChanged);
            // 
            // rbRemovedFile
            // 
            this.rbRemovedFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbRemovedFile.Checked = true;
            this.rbRemovedFile.Location = new System.Drawing.Point(708, 2);
            this.rbRemovedFile.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29888);
            this.rbRemovedFile.Size = new System.Drawing.Size(135, 19);
            this.rbRemovedFile.TabIndex = 0;
            this.rbRemovedFile.TabStop = true;
            this.rbRemovedFile.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29906);
            this.rbRemovedFile.CheckedChanged += new System.EventHandler(this.rbRemovedFile_CheckedChanged);
            // 
            // PnlFilesDock
            // 
            this.PnlFilesDock.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PnlFilesDock.Closed = true;
            this.PnlFilesDock.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.PnlFilesDock.InnerContainer = this.PnlFilesContainer;
            this.PnlFilesDock.Location = new System.Drawing.Point(0, 116);
            this.PnlFilesDock.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29946);
            this.PnlFilesDock.Size = new System.Drawing.Size(856, 394);
            this.PnlFilesDock.TabIndex = 4;
            this.PnlFilesDock.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29962);
            // 
            // PnlFilesContainer
            // 
            this.PnlFilesContainer.Controls.Add(this.PnlFiles);
            this.PnlFilesContainer.Controls.Add(this.splitFiles);
            this.PnlFilesContainer.Controls.Add(this.pnlFilesGrid);
            this.PnlFilesContainer.Location = new System.Drawing.Point(1, 23);
            this.PnlFilesContainer.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(29972);
            this.PnlFilesContainer.Size = new System.Drawing.Size(854, 370);
            this.PnlFilesContainer.TabIndex = 0;
            // 
            // PnlFiles
            // 
            this.PnlFiles.BackColor = System.Drawing.Color.Transparent;
            this.PnlFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlFiles.Location = new System.Drawing.Point(0, 228);
            this.PnlFiles.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(30006);
            this.PnlFiles.Size = new System.Drawing.Size(854, 142);
            this.PnlFiles.TabIndex = 2;
            // 
            // splitFiles
            // 
            this.splitFiles.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitFiles.Location = new System.Drawing.Point(0, 225);
            this.splitFiles.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(30038);
            this.splitFiles.Size = new System.Drawing.Size(854, 3);
            this.splitFiles.TabIndex = 1;
            this.splitFiles.TabStop = false;
            // 
            // pnlFilesGrid
            // 
            this.pnlFilesGrid.BackColor = System.Drawing.Color.Transparent;
            this.pnlFilesGrid.Controls.Add(this.grd_FileSystem);
            this.pnlFilesGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilesGrid.Location = new System.Drawing.Point(0, 0);
            this.pnlFilesGrid.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(30060);
            this.pnlFilesGrid.Size = new System.Drawing.Size(854, 225);
            this.pnlFilesGrid.TabIndex = 0;
            // 
            // grd_FileSystem
            // 
            this.grd_FileSystem.CustomCultureInfo = null;
            this.grd_FileSystem.DataSource = null;
            this.grd_FileSystem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grd_FileSystem.Font = new System.Drawing.Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(30076), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grd_FileSystem.FuncMiladyToShamsi = null;
            this.grd_FileSystem.FuncShamsiToMiladi = null;
            this.grd_FileSystem.GetDate = null;
            this.grd_FileSystem.GetTime = null;
            this.grd_FileSystem.GridBackColor = System.Drawing.SystemColors.Window;
            this.grd_FileSystem.ImageList = null;
            this.grd_FileSystem.KeyFieldName = null;
            this.grd_FileSystem.Location = new System.Drawing.Point(0, 0);
            this.grd_FileSystem.MustSaveColumn = false;
            this.grd_FileSystem.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(30092);
            this.grd_FileSystem.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grd_FileSystem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grd_FileSystem.ShowAddButton = false;
            this.grd_FileSystem.ShowCancelButton = false;
            this.grd_FileSystem.ShowChartButton = false;
            this.grd_FileSystem.ShowColumnHeader = true;
            this.grd_FileSystem.ShowColumnSettingButton = true;
            this.grd_FileSystem.ShowConfirmButton = false;
            this.grd_FileSystem.ShowFilterButton = true;
            this.grd_FileSystem.ShowFilterEditor = false;
            this.grd_FileSystem.ShowGroupButton = true;
            this.grd_FileSystem.ShowPrintButton = true;
            this.grd_FileSystem.ShowSaveButton = false;
            this.grd_FileSystem.ShowSearchPanel = true;
            this.grd_FileSystem.ShowSelectorButton = true;
            this.grd_FileSystem.ShowSumPanel = false;
            this.grd_FileSystem.ShowToolBarPanel = false;
            this.grd_FileSystem.ShowTotalRow = false;
            this.grd_FileSystem.ShowUsageButton = true;
            this.grd_FileSystem.ShowViewButton = true;
            this.grd_FileSystem.Size = new System.Drawing.Size(854, 225);
            this.grd_FileSystem.TabIndex = 0;
            this.grd_FileSystem.TagSaveColumn = "";
            this.grd_FileSystem.VisualFilter = null;
            // 
            // PnlSystemDock
            // 
            this.PnlSystemDock.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PnlSystemDock.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.PnlSystemDock.InnerContainer = this.PnlSystemContainer;
            this.PnlSystemDock.Location = new System.Drawing.Point(0, 116);
            this.PnlSystemDock.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(30110);
            this.PnlSystemDock.Size = new System.Drawing.Size(856, 394);
            this.PnlSystemDock.TabIndex = 4;
            // 
            // PnlSystemContainer
            // 
            this.PnlSystemContainer.Controls.Add(this.PnlAuto);
            this.PnlSystemContainer.Controls.Add(this.splitSystem);
            this.PnlSystemContainer.Controls.Add(this.grdSystem);
            this.PnlSystemContainer.Location = new System.Drawing.Point(1, 23);
            this.PnlSystemContainer.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(30132);
            this.PnlSystemContainer.Size = new System.Drawing.Size(854, 370);
            this.PnlSystemContainer.TabIndex = 0;
            // 
            // PnlAuto
            // 
            this.PnlAuto.AutoScroll = true;
            this.PnlAuto.BackColor = System.Drawing.Color.Transparent;
            this.PnlAuto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PnlAuto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlAuto.Location = new System.Drawing.Point(0, 228);
            this.PnlAuto.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(30172);
            this.PnlAuto.Size = new System.Drawing.Size(854, 142);
            this.PnlAuto.TabIndex = 2;
            // 
            // splitSystem
            // 
            this.splitSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitSystem.Location = new System.Drawing.Point(0, 225);
            this.splitSystem.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(30208);
            this.splitSystem.Size = new System.Drawing.Size(854, 3);
            this.splitSystem.TabIndex = 1;
            this.splitSystem.TabStop = false;
            // 
            // grdSystem
            // 
            this.grdSystem.CustomCultureInfo = null;
            this.grdSystem.DataSource = null;
            this.grdSystem.Dock = System.Windows.Forms.DockStyle.Top;
            this.grdSystem.Font = new System.Drawing.Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(30230), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdSystem.FuncMiladyToShamsi = null;
            this.grdSystem.FuncShamsiToMiladi = null;
            this.grdSystem.GetDate = null;
            this.grdSystem.GetTime = null;
            this.grdSystem.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdSystem.ImageList = null;
            this.grdSystem.KeyFieldName = null;
            this.grdSystem.Location = new System.Drawing.Point(0, 0);
            this.grdSystem.MustSaveColumn = false;
            this.grdSystem.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(30246);
            this.grdSystem.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.grdSystem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdSystem.ShowAddButton = false;
            this.grdSystem.ShowCancelButton = false;
            this.grdSystem.ShowChartButton = false;
            this.grdSystem.ShowColumnHeader = true;
            this.grdSystem.ShowColumnSettingButton = true;
            this.grdSystem.ShowConfirmButton = false;
            this.grdSystem.ShowFilterButton = true;
            this.grdSystem.ShowFilterEditor = false;
            this.grdSystem.ShowGroupButton = true;
            this.grdSystem.ShowPrintButton = true;
            this.grdSystem.ShowSaveButton = false;
            this.grdSystem.ShowSearchPanel = true;
            this.grdSystem.ShowSelectorButton = true;
            this.grdSystem.ShowSumPanel = false;
            this.grdSystem.ShowToolBarPanel = true;
            this.grdSystem.ShowTotalRow = false;
            this.grdSystem.ShowUsageButton = true;
            this.grdSystem.ShowViewButton = true;
            this.grdSystem.Size = new System.Drawing.Size(854, 225);
            this.grdSystem.TabIndex = 0;
            this.grdSystem.TagSaveColumn = "";
            this.grdSystem.VisualFilter = null;
            // 
            // FrmDownloadFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(856, 510);
            this.Controls.Add(this.PnlFilesDock);
            this.Controls.Add(this.PnlSystemDock);
            this.Controls.Add(this.PnlDownload);
            this.Controls.Add(this.uiRibAuto);
            this.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(30268);
            this.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(30302);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDownloadFile_FormClosing);
            this.Load += new System.EventHandler(this.FrmDownloadFile_Load);
            this.Resize += new System.EventHandler(this.FrmDownloadFile_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiRibAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlDownload)).EndInit();
            this.PnlDownload.ResumeLayout(false);
            this.PnlDownloadContainer.ResumeLayout(false);
            this.PnlDownloadAutomation.ResumeLayout(false);
            this.pnlAlert.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picAlert)).EndInit();
            this.pnlAutomationGrid.ResumeLayout(false);
            this.pnlFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlFilesDock)).EndInit();
            this.PnlFilesDock.ResumeLayout(false);
            this.PnlFilesContainer.ResumeLayout(false);
            this.pnlFilesGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlSystemDock)).EndInit();
            this.PnlSystemDock.ResumeLayout(false);
            this.PnlSystemContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Janus.Windows.Ribbon.Ribbon uiRibAuto;
        private Janus.Windows.Ribbon.RibbonTab ribTabMain;
        private Janus.Windows.Ribbon.RibbonGroup ribGroupSections;
        private Janus.Windows.Ribbon.ButtonCommand btnTabAutomation;
        private Janus.Windows.Ribbon.ButtonCommand btnTabFiles;
        private Janus.Windows.Ribbon.ButtonCommand btnTabSystem;
        private Janus.Windows.Ribbon.RibbonGroup ribGroupActions;
        private Janus.Windows.Ribbon.ButtonCommand btnRefresh;
        private Janus.Windows.UI.Dock.UIPanel PnlDownload;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer PnlDownloadContainer;
        private System.Windows.Forms.Splitter splitAutomation;
        private System.Windows.Forms.Panel PnlDownloadAutomation;
        private System.Windows.Forms.Panel pnlAutomationGrid;
        private CustomControls.CustomGrid grdInfoAuto;
        private System.Windows.Forms.Panel pnlFilter;
        private Janus.Windows.EditControls.UIRadioButton rbAllFile;
        private Janus.Windows.EditControls.UIRadioButton rbRemovedFile;
        private System.Windows.Forms.Panel pnlAlert;
        private System.Windows.Forms.Label lblAlert;
        private System.Windows.Forms.PictureBox picAlert;
        private Janus.Windows.UI.Dock.UIPanel PnlFilesDock;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer PnlFilesContainer;
        private System.Windows.Forms.Panel PnlFiles;
        private System.Windows.Forms.Splitter splitFiles;
        private System.Windows.Forms.Panel pnlFilesGrid;
        private CustomControls.CustomGrid grd_FileSystem;
        private Janus.Windows.Ribbon.ButtonCommand btnSpare;
        private System.Windows.Forms.FolderBrowserDialog foldSaveFileTxt;
        private Janus.Windows.Ribbon.DropDownCommand ddDownloadTo;
        private Janus.Windows.Ribbon.ButtonCommand btnDownload;
        private Janus.Windows.UI.Dock.UIPanel PnlSystemDock;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer PnlSystemContainer;
        private System.Windows.Forms.Panel PnlAuto;
        private System.Windows.Forms.Splitter splitSystem;
        private CustomControls.CustomGrid grdSystem;
    }
}
