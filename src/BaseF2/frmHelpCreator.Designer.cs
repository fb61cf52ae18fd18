namespace BaseF2
{
    partial class frmHelpCreator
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHelpCreator));
            this.uiCommandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdSave = new Janus.Windows.UI.CommandBars.UICommand("cmdSave");
            this.cmdPreview = new Janus.Windows.UI.CommandBars.UICommand("cmdPreview");
            this.cmdCommand1 = new Janus.Windows.UI.CommandBars.UICommand("Command1");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiPanelMain = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.uiPanelPreviewGroup = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.uiPanelSource = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelSourceContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.rtbSource = new System.Windows.Forms.RichTextBox();
            this.uiPanelBrowser = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelBrowserContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.webBrowser = new System.Windows.Forms.WebBrowser();
            this.uiPanelTree = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelTreeContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.treeHelp = new System.Windows.Forms.TreeView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuInsertAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBigTitleAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMediumTitleAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSmallTitleAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.separatorAfter = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTextAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImageAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuListAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemAfter = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsertBefore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBigTitleBefore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMediumTitleBefore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSmallTitleBefore = new System.Windows.Forms.ToolStripMenuItem();
            this.separatorBefore = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTextBefore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImageBefore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuListBefore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemBefore = new System.Windows.Forms.ToolStripMenuItem();
            this.separatorDelete = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.uiPanelSpare = new Janus.Windows.UI.Dock.UIPanel();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).BeginInit();
            this.uiPanelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelPreviewGroup)).BeginInit();
            this.uiPanelPreviewGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelSource)).BeginInit();
            this.uiPanelSource.SuspendLayout();
            this.uiPanelSourceContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelBrowser)).BeginInit();
            this.uiPanelBrowser.SuspendLayout();
            this.uiPanelBrowserContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelTree)).BeginInit();
            this.uiPanelTree.SuspendLayout();
            this.uiPanelTreeContainer.SuspendLayout();
            this.contextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelSpare)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelMain.Id = new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a01");
            this.uiPanelMain.StaticGroup = true;
            this.uiPanelPreviewGroup.Id = new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a02");
            this.uiPanelPreviewGroup.StaticGroup = true;
            this.uiPanelSource.Id = new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a03");
            this.uiPanelPreviewGroup.Panels.Add(this.uiPanelSource);
            this.uiPanelBrowser.Id = new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a04");
            this.uiPanelPreviewGroup.Panels.Add(this.uiPanelBrowser);
            this.uiPanelMain.Panels.Add(this.uiPanelPreviewGroup);
            this.uiPanelTree.Id = new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a05");
            this.uiPanelMain.Panels.Add(this.uiPanelTree);
            this.PanelManagerMain.Panels.Add(this.uiPanelMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a01"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new System.Drawing.Size(801, 462), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a02"), new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a01"), Janus.Windows.UI.Dock.PanelGroupStyle.Tab, true, 564, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a03"), new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a02"), -1, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a04"), new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a02"), -1, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a05"), new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a01"), 233, true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a01"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a02"), Janus.Windows.UI.Dock.PanelGroupStyle.Tab, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a03"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a04"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a05"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiCommandManager
            // 
            this.uiCommandManager.AllowMerge = false;
            this.uiCommandManager.BottomRebar = this.BottomRebar1;
            this.uiCommandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar});
            this.uiCommandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdCommand1});
            this.uiCommandManager.ContainerControl = this;
            this.uiCommandManager.Id = new System.Guid("5b7e6f1a-2c3d-4e5f-8a9b-0c1d2e3f4a06");
            this.uiCommandManager.LeftRebar = this.LeftRebar1;
            this.uiCommandManager.RightRebar = this.RightRebar1;
            this.uiCommandManager.TopRebar = this.TopRebar1;
            this.uiCommandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiCommandManager.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandManager_CommandClick);
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 490);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(801, 0);
            // 
            // uiCommandBar
            // 
            this.uiCommandBar.CommandManager = this.uiCommandManager;
            this.uiCommandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdSave,
            this.cmdPreview});
            this.uiCommandBar.FullRow = true;
            this.uiCommandBar.Key = "CommandBar1";
            this.uiCommandBar.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar.LockCommandBar = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBar.Name = "uiCommandBar";
            this.uiCommandBar.RowIndex = 0;
            this.uiCommandBar.Size = new System.Drawing.Size(801, 28);
            this.uiCommandBar.Text = "CommandBar1";
            this.uiCommandBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.uiCommandManager_CommandClick);
            // 
            // cmdSave
            // 
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.Key = "cmdSave";
            this.cmdSave.Name = "cmdSave";
            // 
            // cmdPreview
            // 
            this.cmdPreview.Image = ((System.Drawing.Image)(resources.GetObject("cmdPreview.Image")));
            this.cmdPreview.Key = "cmdPreview";
            this.cmdPreview.Name = "cmdPreview";
            // 
            // cmdCommand1
            // 
            this.cmdCommand1.Key = "Command1";
            this.cmdCommand1.Name = "cmdCommand1";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 26);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 464);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(801, 26);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 464);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.uiCommandBar});
            this.TopRebar1.CommandManager = this.uiCommandManager;
            this.TopRebar1.Controls.Add(this.uiCommandBar);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(801, 28);
            // 
            // uiPanelMain
            // 
            this.uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles;
            this.uiPanelMain.Location = new System.Drawing.Point(0, 28);
            this.uiPanelMain.Name = "uiPanelMain";
            this.uiPanelMain.Size = new System.Drawing.Size(801, 462);
            this.uiPanelMain.TabIndex = 4;
            this.uiPanelMain.Text = "Main";
            // 
            // uiPanelPreviewGroup
            // 
            this.uiPanelPreviewGroup.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelPreviewGroup.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.Tab;
            this.uiPanelPreviewGroup.Location = new System.Drawing.Point(0, 0);
            this.uiPanelPreviewGroup.Name = "uiPanelPreviewGroup";
            this.uiPanelPreviewGroup.SelectedPanel = this.uiPanelBrowser;
            this.uiPanelPreviewGroup.Size = new System.Drawing.Size(564, 462);
            this.uiPanelPreviewGroup.TabIndex = 4;
            // 
            // uiPanelSource
            // 
            this.uiPanelSource.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelSource.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelSource.InnerContainer = this.uiPanelSourceContainer;
            this.uiPanelSource.Location = new System.Drawing.Point(0, 0);
            this.uiPanelSource.Name = "uiPanelSource";
            this.uiPanelSource.Size = new System.Drawing.Size(564, 443);
            this.uiPanelSource.TabIndex = 4;
            this.uiPanelSource.Text = "HTML";
            // 
            // uiPanelSourceContainer
            // 
            this.uiPanelSourceContainer.Controls.Add(this.rtbSource);
            this.uiPanelSourceContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelSourceContainer.Name = "uiPanelSourceContainer";
            this.uiPanelSourceContainer.Size = new System.Drawing.Size(562, 442);
            this.uiPanelSourceContainer.TabIndex = 0;
            // 
            // rtbSource
            // 
            this.rtbSource.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbSource.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbSource.Location = new System.Drawing.Point(0, 0);
            this.rtbSource.Name = "rtbSource";
            this.rtbSource.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.rtbSource.Size = new System.Drawing.Size(562, 442);
            this.rtbSource.TabIndex = 0;
            this.rtbSource.Text = "";
            // 
            // uiPanelBrowser
            // 
            this.uiPanelBrowser.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelBrowser.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelBrowser.InnerContainer = this.uiPanelBrowserContainer;
            this.uiPanelBrowser.Location = new System.Drawing.Point(0, 0);
            this.uiPanelBrowser.Name = "uiPanelBrowser";
            this.uiPanelBrowser.Size = new System.Drawing.Size(564, 443);
            this.uiPanelBrowser.TabIndex = 4;
            this.uiPanelBrowser.Text = "Preview";
            // 
            // uiPanelBrowserContainer
            // 
            this.uiPanelBrowserContainer.Controls.Add(this.webBrowser);
            this.uiPanelBrowserContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelBrowserContainer.Name = "uiPanelBrowserContainer";
            this.uiPanelBrowserContainer.Size = new System.Drawing.Size(562, 442);
            this.uiPanelBrowserContainer.TabIndex = 0;
            // 
            // webBrowser
            // 
            this.webBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.Size = new System.Drawing.Size(562, 442);
            this.webBrowser.TabIndex = 0;
            // 
            // uiPanelTree
            // 
            this.uiPanelTree.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.None;
            this.uiPanelTree.CaptionVisible = Janus.Windows.UI.InheritableBoolean.True;
            this.uiPanelTree.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelTree.InnerContainer = this.uiPanelTreeContainer;
            this.uiPanelTree.Location = new System.Drawing.Point(568, 0);
            this.uiPanelTree.Name = "uiPanelTree";
            this.uiPanelTree.Size = new System.Drawing.Size(233, 462);
            this.uiPanelTree.TabIndex = 4;
            this.uiPanelTree.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Near;
            // 
            // uiPanelTreeContainer
            // 
            this.uiPanelTreeContainer.Controls.Add(this.treeHelp);
            this.uiPanelTreeContainer.Location = new System.Drawing.Point(1, 23);
            this.uiPanelTreeContainer.Name = "uiPanelTreeContainer";
            this.uiPanelTreeContainer.Size = new System.Drawing.Size(231, 438);
            this.uiPanelTreeContainer.TabIndex = 0;
            // 
            // treeHelp
            // 
            this.treeHelp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.treeHelp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeHelp.HideSelection = false;
            this.treeHelp.ImageIndex = 0;
            this.treeHelp.ImageList = this.imageList;
            this.treeHelp.Indent = 19;
            this.treeHelp.ItemHeight = 20;
            this.treeHelp.LineColor = System.Drawing.Color.DarkGray;
            this.treeHelp.Location = new System.Drawing.Point(0, 0);
            this.treeHelp.Name = "treeHelp";
            this.treeHelp.RightToLeftLayout = true;
            this.treeHelp.SelectedImageIndex = 0;
            this.treeHelp.ShowLines = false;
            this.treeHelp.Size = new System.Drawing.Size(231, 438);
            this.treeHelp.TabIndex = 0;
            this.treeHelp.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeHelp_NodeMouseDoubleClick);
            this.treeHelp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeHelp_MouseDown);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "node");
            this.imageList.Images.SetKeyName(1, "bigTitle");
            this.imageList.Images.SetKeyName(2, "mediumTitle");
            this.imageList.Images.SetKeyName(3, "smallTitle");
            this.imageList.Images.SetKeyName(4, "text");
            this.imageList.Images.SetKeyName(5, "list");
            this.imageList.Images.SetKeyName(6, "item");
            this.imageList.Images.SetKeyName(7, "image");
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInsertAfter,
            this.mnuInsertBefore,
            this.separatorDelete,
            this.mnuDelete});
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenu.Size = new System.Drawing.Size(156, 98);
            this.contextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Opening);
            // 
            // mnuInsertAfter
            // 
            this.mnuInsertAfter.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBigTitleAfter,
            this.mnuMediumTitleAfter,
            this.mnuSmallTitleAfter,
            this.separatorAfter,
            this.mnuTextAfter,
            this.mnuImageAfter,
            this.mnuListAfter,
            this.mnuItemAfter});
            this.mnuInsertAfter.Name = "mnuInsertAfter";
            this.mnuInsertAfter.Size = new System.Drawing.Size(155, 22);
            this.mnuInsertAfter.Text = "Insert after";
            // 
            // mnuBigTitleAfter
            // 
            this.mnuBigTitleAfter.Name = "mnuBigTitleAfter";
            this.mnuBigTitleAfter.Size = new System.Drawing.Size(137, 22);
            this.mnuBigTitleAfter.Text = "Big title";
            this.mnuBigTitleAfter.Click += new System.EventHandler(this.mnuTitle_Click);
            // 
            // mnuMediumTitleAfter
            // 
            this.mnuMediumTitleAfter.Name = "mnuMediumTitleAfter";
            this.mnuMediumTitleAfter.Size = new System.Drawing.Size(137, 22);
            this.mnuMediumTitleAfter.Text = "Medium title";
            this.mnuMediumTitleAfter.Click += new System.EventHandler(this.mnuTitle_Click);
            // 
            // mnuSmallTitleAfter
            // 
            this.mnuSmallTitleAfter.Name = "mnuSmallTitleAfter";
            this.mnuSmallTitleAfter.Size = new System.Drawing.Size(137, 22);
            this.mnuSmallTitleAfter.Text = "Small title";
            this.mnuSmallTitleAfter.Click += new System.EventHandler(this.mnuTitle_Click);
            // 
            // separatorAfter
            // 
            this.separatorAfter.Name = "separatorAfter";
            this.separatorAfter.Size = new System.Drawing.Size(134, 6);
            // 
            // mnuTextAfter
            // 
            this.mnuTextAfter.Name = "mnuTextAfter";
            this.mnuTextAfter.Size = new System.Drawing.Size(137, 22);
            this.mnuTextAfter.Text = "Text";
            this.mnuTextAfter.Click += new System.EventHandler(this.mnuText_Click);
            // 
            // mnuImageAfter
            // 
            this.mnuImageAfter.Name = "mnuImageAfter";
            this.mnuImageAfter.Size = new System.Drawing.Size(137, 22);
            this.mnuImageAfter.Text = "Image";
            this.mnuImageAfter.Click += new System.EventHandler(this.mnuImage_Click);
            // 
            // mnuListAfter
            // 
            this.mnuListAfter.Name = "mnuListAfter";
            this.mnuListAfter.Size = new System.Drawing.Size(137, 22);
            this.mnuListAfter.Text = "List";
            this.mnuListAfter.Click += new System.EventHandler(this.mnuList_Click);
            // 
            // mnuItemAfter
            // 
            this.mnuItemAfter.Name = "mnuItemAfter";
            this.mnuItemAfter.Size = new System.Drawing.Size(137, 22);
            this.mnuItemAfter.Text = "Item";
            this.mnuItemAfter.Click += new System.EventHandler(this.mnuItem_Click);
            // 
            // mnuInsertBefore
            // 
            this.mnuInsertBefore.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBigTitleBefore,
            this.mnuMediumTitleBefore,
            this.mnuSmallTitleBefore,
            this.separatorBefore,
            this.mnuTextBefore,
            this.mnuImageBefore,
            this.mnuListBefore,
            this.mnuItemBefore});
            this.mnuInsertBefore.Name = "mnuInsertBefore";
            this.mnuInsertBefore.Size = new System.Drawing.Size(155, 22);
            this.mnuInsertBefore.Text = "Insert before";
            // 
            // mnuBigTitleBefore
            // 
            this.mnuBigTitleBefore.Name = "mnuBigTitleBefore";
            this.mnuBigTitleBefore.Size = new System.Drawing.Size(137, 22);
            this.mnuBigTitleBefore.Text = "Big title";
            this.mnuBigTitleBefore.Click += new System.EventHandler(this.mnuTitle_Click);
            // 
            // mnuMediumTitleBefore
            // 
            this.mnuMediumTitleBefore.Name = "mnuMediumTitleBefore";
            this.mnuMediumTitleBefore.Size = new System.Drawing.Size(137, 22);
            this.mnuMediumTitleBefore.Text = "Medium title";
            this.mnuMediumTitleBefore.Click += new System.EventHandler(this.mnuTitle_Click);
            // 
            // mnuSmallTitleBefore
            // 
            this.mnuSmallTitleBefore.Name = "mnuSmallTitleBefore";
            this.mnuSmallTitleBefore.Size = new System.Drawing.Size(137, 22);
            this.mnuSmallTitleBefore.Text = "Small title";
            this.mnuSmallTitleBefore.Click += new System.EventHandler(this.mnuTitle_Click);
            // 
            // separatorBefore
            // 
            this.separatorBefore.Name = "separatorBefore";
            this.separatorBefore.Size = new System.Drawing.Size(134, 6);
            // 
            // mnuTextBefore
            // 
            this.mnuTextBefore.Name = "mnuTextBefore";
            this.mnuTextBefore.ShowShortcutKeys = false;
            this.mnuTextBefore.Size = new System.Drawing.Size(137, 22);
            this.mnuTextBefore.Text = "Text";
            this.mnuTextBefore.Click += new System.EventHandler(this.mnuText_Click);
            // 
            // mnuImageBefore
            // 
            this.mnuImageBefore.Name = "mnuImageBefore";
            this.mnuImageBefore.Size = new System.Drawing.Size(137, 22);
            this.mnuImageBefore.Text = "Image";
            this.mnuImageBefore.Click += new System.EventHandler(this.mnuImage_Click);
            // 
            // mnuListBefore
            // 
            this.mnuListBefore.Name = "mnuListBefore";
            this.mnuListBefore.Size = new System.Drawing.Size(137, 22);
            this.mnuListBefore.Text = "List";
            this.mnuListBefore.Click += new System.EventHandler(this.mnuList_Click);
            // 
            // mnuItemBefore
            // 
            this.mnuItemBefore.Name = "mnuItemBefore";
            this.mnuItemBefore.Size = new System.Drawing.Size(137, 22);
            this.mnuItemBefore.Text = "Item";
            this.mnuItemBefore.Click += new System.EventHandler(this.mnuItem_Click);
            // 
            // separatorDelete
            // 
            this.separatorDelete.Name = "separatorDelete";
            this.separatorDelete.Size = new System.Drawing.Size(152, 6);
            // 
            // mnuDelete
            // 
            this.mnuDelete.Name = "mnuDelete";
            this.mnuDelete.Size = new System.Drawing.Size(155, 22);
            this.mnuDelete.Text = "Delete";
            this.mnuDelete.Click += new System.EventHandler(this.mnuDelete_Click);
            // 
            // uiPanelSpare
            // 
            this.uiPanelSpare.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelSpare.Location = new System.Drawing.Point(0, 0);
            this.uiPanelSpare.Name = "uiPanelSpare";
            this.uiPanelSpare.Size = new System.Drawing.Size(200, 262);
            this.uiPanelSpare.TabIndex = 4;
            this.uiPanelSpare.Text = "Panel";
            // 
            // frmHelpCreator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(801, 490);
            this.Controls.Add(this.uiPanelMain);
            this.Controls.Add(this.TopRebar1);
            this.Name = "frmHelpCreator";
            this.ShowFormInToolBar = true;
            this.Text = "Help creator";
            this.Shown += new System.EventHandler(this.frmHelpCreator_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).EndInit();
            this.uiPanelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelPreviewGroup)).EndInit();
            this.uiPanelPreviewGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelSource)).EndInit();
            this.uiPanelSource.ResumeLayout(false);
            this.uiPanelSourceContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelBrowser)).EndInit();
            this.uiPanelBrowser.ResumeLayout(false);
            this.uiPanelBrowserContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelTree)).EndInit();
            this.uiPanelTree.ResumeLayout(false);
            this.uiPanelTreeContainer.ResumeLayout(false);
            this.contextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelSpare)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.Dock.UIPanelGroup uiPanelMain;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.Dock.UIPanelGroup uiPanelPreviewGroup;
        private Janus.Windows.UI.Dock.UIPanel uiPanelBrowser;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelBrowserContainer;
        private Janus.Windows.UI.Dock.UIPanel uiPanelTree;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelTreeContainer;
        private System.Windows.Forms.TreeView treeHelp;
        private Janus.Windows.UI.Dock.UIPanel uiPanelSource;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelSourceContainer;
        private System.Windows.Forms.RichTextBox rtbSource;
        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertAfter;
        private System.Windows.Forms.ToolStripMenuItem mnuBigTitleAfter;
        private System.Windows.Forms.ToolStripMenuItem mnuMediumTitleAfter;
        private System.Windows.Forms.ToolStripMenuItem mnuSmallTitleAfter;
        private System.Windows.Forms.ToolStripSeparator separatorAfter;
        private System.Windows.Forms.ToolStripMenuItem mnuTextAfter;
        private System.Windows.Forms.ToolStripMenuItem mnuImageAfter;
        private System.Windows.Forms.ToolStripMenuItem mnuListAfter;
        private System.Windows.Forms.ToolStripMenuItem mnuItemAfter;
        private System.Windows.Forms.ToolStripMenuItem mnuInsertBefore;
        private System.Windows.Forms.ToolStripMenuItem mnuBigTitleBefore;
        private System.Windows.Forms.ToolStripMenuItem mnuMediumTitleBefore;
        private System.Windows.Forms.ToolStripMenuItem mnuSmallTitleBefore;
        private System.Windows.Forms.ToolStripSeparator separatorBefore;
        private System.Windows.Forms.ToolStripMenuItem mnuTextBefore;
        private System.Windows.Forms.ToolStripMenuItem mnuImageBefore;
        private System.Windows.Forms.ToolStripMenuItem mnuListBefore;
        private System.Windows.Forms.ToolStripMenuItem mnuItemBefore;
        private System.Windows.Forms.ToolStripSeparator separatorDelete;
        private System.Windows.Forms.ToolStripMenuItem mnuDelete;
        private Janus.Windows.UI.CommandBars.UICommand cmdCommand1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar;
        private Janus.Windows.UI.CommandBars.UICommand cmdSave;
        private Janus.Windows.UI.CommandBars.UICommand cmdPreview;
        private Janus.Windows.UI.Dock.UIPanel uiPanelSpare;
    }
}
