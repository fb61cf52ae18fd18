namespace AutoF
{
    partial class frmWorkRefer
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
            this.pnlGroupMain = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.pnlRefer = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlReferContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridRefer = new CustomControls.CustomGrid();
            this.pnlButtons = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlButtonsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnSave = new Janus.Windows.EditControls.UIButton();
            this.btnAdd = new Janus.Windows.EditControls.UIButton();
            this.btnDelete = new Janus.Windows.EditControls.UIButton();
            this.pnlUsers = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlUsersContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridUsers = new CustomControls.CustomGrid();
            this.pnlDetails = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlDetailsContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.txtFollowDate = new CustomControls.CustomMaskEdit();
            this.txtSenderDesc = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGroupMain)).BeginInit();
            this.pnlGroupMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRefer)).BeginInit();
            this.pnlRefer.SuspendLayout();
            this.pnlReferContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.pnlButtonsContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlUsers)).BeginInit();
            this.pnlUsers.SuspendLayout();
            this.pnlUsersContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetails)).BeginInit();
            this.pnlDetails.SuspendLayout();
            this.pnlDetailsContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlDetails.Id = new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(101974));
            this.PanelManagerMain.Panels.Add(this.pnlDetails);
            this.pnlGroupMain.Id = new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(102050));
            this.pnlGroupMain.StaticGroup = true;
            this.pnlRefer.Id = new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(102126));
            this.pnlGroupMain.Panels.Add(this.pnlRefer);
            this.pnlButtons.Id = new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(102202));
            this.pnlGroupMain.Panels.Add(this.pnlButtons);
            this.pnlUsers.Id = new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(102278));
            this.pnlGroupMain.Panels.Add(this.pnlUsers);
            this.PanelManagerMain.Panels.Add(this.pnlGroupMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(102354)), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new System.Drawing.Size(907, 438), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(102430)), new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(102506)), 379, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(102582)), new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(102658)), 32, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(102734)), new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(102810)), 317, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(102886)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(907, 78), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(102962)), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103038)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103114)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103190)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103266)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlGroupMain
            // 
            this.pnlGroupMain.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlGroupMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlGroupMain.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlGroupMain.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles;
            this.pnlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.pnlGroupMain.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103342);
            this.pnlGroupMain.Size = new System.Drawing.Size(907, 438);
            this.pnlGroupMain.TabIndex = 4;
            this.pnlGroupMain.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103362);
            // 
            // pnlRefer
            // 
            this.pnlRefer.InnerContainer = this.pnlReferContainer;
            this.pnlRefer.Location = new System.Drawing.Point(0, 0);
            this.pnlRefer.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103380);
            this.pnlRefer.Size = new System.Drawing.Size(469, 438);
            this.pnlRefer.TabIndex = 4;
            this.pnlRefer.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103400);
            this.pnlRefer.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Center;
            // 
            // pnlReferContainer
            // 
            this.pnlReferContainer.Controls.Add(this.gridRefer);
            this.pnlReferContainer.Location = new System.Drawing.Point(1, 23);
            this.pnlReferContainer.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103440);
            this.pnlReferContainer.Size = new System.Drawing.Size(467, 414);
            this.pnlReferContainer.TabIndex = 0;
            // 
            // gridRefer
            // 
            this.gridRefer.CustomCultureInfo = null;
            this.gridRefer.DataSource = null;
            this.gridRefer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRefer.DoFilterWithCurrentRowChange = false;
            this.gridRefer.Font = new System.Drawing.Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103478), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridRefer.FuncMiladyToShamsi = null;
            this.gridRefer.FuncShamsiToMiladi = null;
            this.gridRefer.GetDate = null;
            this.gridRefer.GetTime = null;
            this.gridRefer.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridRefer.ImageList = null;
            this.gridRefer.janusSuperTip = null;
            this.gridRefer.KeyFieldName = null;
            this.gridRefer.Location = new System.Drawing.Point(0, 0);
            this.gridRefer.MustSaveColumn = false;
            this.gridRefer.MustSaveSort = true;
            this.gridRefer.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103494);
            this.gridRefer.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.gridRefer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridRefer.ShowAddButton = false;
            this.gridRefer.ShowCancelButton = false;
            this.gridRefer.ShowChartButton = false;
            this.gridRefer.ShowColumnHeader = true;
            this.gridRefer.ShowColumnSettingButton = true;
            this.gridRefer.ShowConfirmButton = false;
            this.gridRefer.ShowFilterButton = true;
            this.gridRefer.ShowFilterEditor = false;
            this.gridRefer.ShowGroupButton = true;
            this.gridRefer.ShowPrintButton = true;
            this.gridRefer.ShowRefreshButton = false;
            this.gridRefer.ShowSaveButton = false;
            this.gridRefer.ShowSearchPanel = true;
            this.gridRefer.ShowSelectorButton = true;
            this.gridRefer.ShowSumPanel = false;
            this.gridRefer.ShowTotalRow = false;
            this.gridRefer.ShowUsageButton = false;
            this.gridRefer.ShowViewButton = true;
            this.gridRefer.Size = new System.Drawing.Size(467, 414);
            this.gridRefer.TabIndex = 1;
            this.gridRefer.TagSaveColumn = "";
            this.gridRefer.VisualFilter = null;
            this.gridRefer.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.gridRefer_CurrentRowChanged);
            this.gridRefer.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridColumnsSetting1_SelectColumnSettingItem);
            // 
            // pnlButtons
            // 
            this.pnlButtons.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlButtons.InnerContainer = this.pnlButtonsContainer;
            this.pnlButtons.Location = new System.Drawing.Point(473, 0);
            this.pnlButtons.MinimumSize = new System.Drawing.Size(20, -1);
            this.pnlButtons.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103514);
            this.pnlButtons.Size = new System.Drawing.Size(39, 438);
            this.pnlButtons.TabIndex = 4;
            // 
            // pnlButtonsContainer
            // 
            this.pnlButtonsContainer.Controls.Add(this.btnSave);
            this.pnlButtonsContainer.Controls.Add(this.btnAdd);
            this.pnlButtonsContainer.Controls.Add(this.btnDelete);
            this.pnlButtonsContainer.Location = new System.Drawing.Point(1, 23);
            this.pnlButtonsContainer.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103534);
            this.pnlButtonsContainer.Size = new System.Drawing.Size(37, 414);
            this.pnlButtonsContainer.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = Properties.Resources.save16;
            this.btnSave.Location = new System.Drawing.Point(6, 385);
            this.btnSave.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103572);
            this.btnSave.ShowFocusRectangle = false;
            this.btnSave.Size = new System.Drawing.Size(24, 24);
            this.btnSave.TabIndex = 14;
            this.btnSave.ToolTipText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103594);
            this.btnSave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Image = Properties.Resources.arrowadd16;
            this.btnAdd.Location = new System.Drawing.Point(7, 107);
            this.btnAdd.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103624);
            this.btnAdd.Size = new System.Drawing.Size(24, 24);
            this.btnAdd.TabIndex = 12;
            this.btnAdd.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Image = Properties.Resources.arrowdel16;
            this.btnDelete.Location = new System.Drawing.Point(7, 169);
            this.btnDelete.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103640);
            this.btnDelete.ShowFocusRectangle = false;
            this.btnDelete.Size = new System.Drawing.Size(24, 24);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // pnlUsers
            // 
            this.pnlUsers.InnerContainer = this.pnlUsersContainer;
            this.pnlUsers.Location = new System.Drawing.Point(516, 0);
            this.pnlUsers.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103656);
            this.pnlUsers.Size = new System.Drawing.Size(391, 438);
            this.pnlUsers.TabIndex = 4;
            this.pnlUsers.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103676);
            this.pnlUsers.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Center;
            // 
            // pnlUsersContainer
            // 
            this.pnlUsersContainer.Controls.Add(this.gridUsers);
            this.pnlUsersContainer.Location = new System.Drawing.Point(1, 23);
            this.pnlUsersContainer.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103702);
            this.pnlUsersContainer.Size = new System.Drawing.Size(389, 414);
            this.pnlUsersContainer.TabIndex = 0;
            // 
            // gridUsers
            // 
            this.gridUsers.CustomCultureInfo = null;
            this.gridUsers.DataSource = null;
            this.gridUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUsers.DoFilterWithCurrentRowChange = false;
            this.gridUsers.Font = new System.Drawing.Font(CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103740), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridUsers.FuncMiladyToShamsi = null;
            this.gridUsers.FuncShamsiToMiladi = null;
            this.gridUsers.GetDate = null;
            this.gridUsers.GetTime = null;
            this.gridUsers.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridUsers.ImageList = null;
            this.gridUsers.janusSuperTip = null;
            this.gridUsers.KeyFieldName = null;
            this.gridUsers.Location = new System.Drawing.Point(0, 0);
            this.gridUsers.MustSaveColumn = false;
            this.gridUsers.MustSaveSort = true;
            this.gridUsers.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103756);
            this.gridUsers.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.gridUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridUsers.ShowAddButton = false;
            this.gridUsers.ShowCancelButton = false;
            this.gridUsers.ShowChartButton = false;
            this.gridUsers.ShowColumnHeader = true;
            this.gridUsers.ShowColumnSettingButton = true;
            this.gridUsers.ShowConfirmButton = false;
            this.gridUsers.ShowFilterButton = true;
            this.gridUsers.ShowFilterEditor = false;
            this.gridUsers.ShowGroupButton = true;
            this.gridUsers.ShowPrintButton = true;
            this.gridUsers.ShowRefreshButton = false;
            this.gridUsers.ShowSaveButton = false;
            this.gridUsers.ShowSearchPanel = true;
            this.gridUsers.ShowSelectorButton = true;
            this.gridUsers.ShowSumPanel = false;
            this.gridUsers.ShowTotalRow = false;
            this.gridUsers.ShowUsageButton = false;
            this.gridUsers.ShowViewButton = true;
            this.gridUsers.Size = new System.Drawing.Size(389, 414);
            this.gridUsers.TabIndex = 0;
            this.gridUsers.TagSaveColumn = "";
            this.gridUsers.VisualFilter = null;
            this.gridUsers.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridUsers_SelectColumnSettingItem);
            // 
            // pnlDetails
            // 
            this.pnlDetails.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlDetails.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlDetails.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.pnlDetails.InnerContainer = this.pnlDetailsContainer;
            this.pnlDetails.Location = new System.Drawing.Point(0, 438);
            this.pnlDetails.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103778);
            this.pnlDetails.Size = new System.Drawing.Size(907, 78);
            this.pnlDetails.TabIndex = 4;
            this.pnlDetails.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103798);
            this.pnlDetails.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Center;
            // 
            // pnlDetailsContainer
            // 
            this.pnlDetailsContainer.Controls.Add(this.txtFollowDate);
            this.pnlDetailsContainer.Controls.Add(this.txtSenderDesc);
            this.pnlDetailsContainer.Location = new System.Drawing.Point(1, 27);
            this.pnlDetailsContainer.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103832);
            this.pnlDetailsContainer.Size = new System.Drawing.Size(905, 50);
            this.pnlDetailsContainer.TabIndex = 0;
            // 
            // txtFollowDate
            // 
            this.txtFollowDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.txtFollowDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.txtFollowDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtFollowDate.FuncMiladyToShamsi = null;
            this.txtFollowDate.FuncShamsiToMiladi = null;
            this.txtFollowDate.GetDate = null;
            this.txtFollowDate.GetTime = null;
            this.txtFollowDate.HourLenght = 2;
            this.txtFollowDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFollowDate.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103870);
            this.txtFollowDate.LabelVisable = true;
            this.txtFollowDate.LinkMaskEdit = null;
            this.txtFollowDate.Location = new System.Drawing.Point(710, 2);
            this.txtFollowDate.Mask = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103898);
            this.txtFollowDate.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103922);
            this.txtFollowDate.ShowMonthButton = false;
            this.txtFollowDate.Size = new System.Drawing.Size(100, 21);
            this.txtFollowDate.TabIndex = 41;
            this.txtFollowDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtFollowDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.txtFollowDate.TextChanged += new System.EventHandler(this.txtFields_TextChanged);
            // 
            // txtSenderDesc
            // 
            this.txtSenderDesc.AllowNegative = false;
            this.txtSenderDesc.AllowNewline = true;
            this.txtSenderDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSenderDesc.CanShowBigTextEdit = true;
            this.txtSenderDesc.CanShowCalculate = false;
            this.txtSenderDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtSenderDesc.FloatCount = 4;
            this.txtSenderDesc.IsCurency = false;
            this.txtSenderDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtSenderDesc.LabelText = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103950);
            this.txtSenderDesc.LabelVisable = true;
            this.txtSenderDesc.Location = new System.Drawing.Point(3, 27);
            this.txtSenderDesc.Multiline = true;
            this.txtSenderDesc.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103968);
            this.txtSenderDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSenderDesc.Size = new System.Drawing.Size(807, 21);
            this.txtSenderDesc.TabIndex = 40;
            this.txtSenderDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtSenderDesc.Value = "";
            this.txtSenderDesc.TextChanged += new System.EventHandler(this.txtFields_TextChanged);
            // 
            // frmWorkRefer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(907, 516);
            this.Controls.Add(this.pnlGroupMain);
            this.Controls.Add(this.pnlDetails);
            this.Name = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(103998);
            this.Text = CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr(104026);
            this.Load += new System.EventHandler(this.frmMonthBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGroupMain)).EndInit();
            this.pnlGroupMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRefer)).EndInit();
            this.pnlRefer.ResumeLayout(false);
            this.pnlReferContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.pnlButtonsContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlUsers)).EndInit();
            this.pnlUsers.ResumeLayout(false);
            this.pnlUsersContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetails)).EndInit();
            this.pnlDetails.ResumeLayout(false);
            this.pnlDetailsContainer.ResumeLayout(false);
            this.pnlDetailsContainer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.Dock.UIPanelGroup pnlGroupMain;
        private Janus.Windows.UI.Dock.UIPanel pnlDetails;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlDetailsContainer;
        private Janus.Windows.UI.Dock.UIPanel pnlRefer;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlReferContainer;
        private Janus.Windows.UI.Dock.UIPanel pnlButtons;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlButtonsContainer;
        private Janus.Windows.UI.Dock.UIPanel pnlUsers;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlUsersContainer;
        private Janus.Windows.EditControls.UIButton btnAdd;
        private Janus.Windows.EditControls.UIButton btnDelete;
        private CustomControls.CustomEdit txtSenderDesc;
        private CustomControls.CustomGrid gridRefer;
        private CustomControls.CustomGrid gridUsers;
        private CustomControls.CustomMaskEdit txtFollowDate;
        private Janus.Windows.EditControls.UIButton btnSave;
    }
}
