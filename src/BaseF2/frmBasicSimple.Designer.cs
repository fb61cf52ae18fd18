namespace BaseF2
{
    partial class frmBasicSimple : frmBase
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBasicSimple));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel1 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel2 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            Janus.Windows.UI.StatusBar.UIStatusBarPanel uiStatusBarPanel3 = new Janus.Windows.UI.StatusBar.UIStatusBarPanel();
            this.pnlBaseBottom = new Janus.Windows.UI.Dock.UIPanel();
            this.PanelContBaseBottom = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.pnlBaseControl = new System.Windows.Forms.Panel();
            this.sbReferDet = new CustomControls.SearchBox();
            this.sbRefer = new CustomControls.SearchBox();
            this.CommandManagerBaseMain = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.CommandBarBase = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.btnBaseNew = new Janus.Windows.UI.CommandBars.UICommand("btnBaseNew");
            this.btnBaseEdit = new Janus.Windows.UI.CommandBars.UICommand("btnBaseEdit");
            this.btnBaseSave = new Janus.Windows.UI.CommandBars.UICommand("btnBaseSave");
            this.btnBaseCancel = new Janus.Windows.UI.CommandBars.UICommand("btnBaseCancel");
            this.btnBaseDelete = new Janus.Windows.UI.CommandBars.UICommand("btnBaseDelete");
            this.Separator1 = new Janus.Windows.UI.CommandBars.UICommand("Separator1");
            this.btnBaseRefresh = new Janus.Windows.UI.CommandBars.UICommand("btnBaseRefresh");
            this.btnBasePrint = new Janus.Windows.UI.CommandBars.UICommand("btnBasePrint");
            this.btnCopy = new Janus.Windows.UI.CommandBars.UICommand("btnCopy");
            this.CommandBarFromSetting = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.btnBaseSelectLog = new Janus.Windows.UI.CommandBars.UICommand("btnBaseSelectLog");
            this.btnBaseShowLog = new Janus.Windows.UI.CommandBars.UICommand("btnBaseShowLog");
            this.BtnDefaultValues = new Janus.Windows.UI.CommandBars.UICommand("BtnDefaultValues");
            this.btnBaseNumbering = new Janus.Windows.UI.CommandBars.UICommand("btnBaseNumbering");
            this.btnShowShortKeys = new Janus.Windows.UI.CommandBars.UICommand("btnShowShortKeys");
            this.Separator12 = new Janus.Windows.UI.CommandBars.UICommand("Separator12");
            this.btnBaseReadFromExcel = new Janus.Windows.UI.CommandBars.UICommand("btnBaseReadFromExcel");
            this.CommandBarBaseSetting = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cbOtherInfo = new Janus.Windows.UI.CommandBars.UICommand("cbOtherInfo");
            this.Command0 = new Janus.Windows.UI.CommandBars.UICommand("Command0");
            this.Command1 = new Janus.Windows.UI.CommandBars.UICommand("Command1");
            this.Command2 = new Janus.Windows.UI.CommandBars.UICommand("Command2");
            this.cmdBasePrint = new Janus.Windows.UI.CommandBars.UICommand("cmdBasePrint");
            this.btnBaseDefualtReport = new Janus.Windows.UI.CommandBars.UICommand("btnBaseDefualtReport");
            this.btnBaseCrystalReport = new Janus.Windows.UI.CommandBars.UICommand("btnBaseCrystalReport");
            this.cmdSetting = new Janus.Windows.UI.CommandBars.UICommand("cmdSetting");
            this.cmdNumbering = new Janus.Windows.UI.CommandBars.UICommand("cmdNumbering");
            this.cmdOtherInfo = new Janus.Windows.UI.CommandBars.UICommand("cmdOtherInfo");
            this.cmdBaseLog = new Janus.Windows.UI.CommandBars.UICommand("cmdBaseLog");
            this.cmdBaseLogInsert = new Janus.Windows.UI.CommandBars.UICommand("cmdBaseLogInsert");
            this.cmdBaseLogEdit = new Janus.Windows.UI.CommandBars.UICommand("cmdBaseLogEdit");
            this.cmdbaselogcmd = new Janus.Windows.UI.CommandBars.UICommand("cmdbaselogcmd");
            this.cmdAccess = new Janus.Windows.UI.CommandBars.UICommand("cmdAccess");
            this.btnItemAccess = new Janus.Windows.UI.CommandBars.UICommand("btnItemAccess");
            this.btnRoleAccess = new Janus.Windows.UI.CommandBars.UICommand("btnRoleAccess");
            this.btnBaseTransferInfo = new Janus.Windows.UI.CommandBars.UICommand("btnBaseTransferInfo");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.toolBarBaseMain = new Janus.Windows.UI.CommandBars.UIRebar();
            this.lblVoucherStatus = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlJanusBaseGrid = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlJanusBaseGridContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.pnlBaseMain = new System.Windows.Forms.Panel();
            this.MainGrid = new CustomControls.CustomGrid();
            this.gbBaseVoucherStat = new Janus.Windows.EditControls.UIGroupBox();
            this.rbDeleted = new Janus.Windows.EditControls.UIRadioButton();
            this.rbNormal = new Janus.Windows.EditControls.UIRadioButton();
            this.rbAllVoucher = new Janus.Windows.EditControls.UIRadioButton();
            this.Separator11 = new Janus.Windows.UI.CommandBars.UICommand("Separator11");
            this.Separator8 = new Janus.Windows.UI.CommandBars.UICommand("Separator8");
            this.cmdBasePrint1 = new Janus.Windows.UI.CommandBars.UICommand("cmdBasePrint1");
            this.sbBaseMain = new Janus.Windows.UI.StatusBar.UIStatusBar();
            this.progressBaseMain = new Janus.Windows.EditControls.UIProgressBar();
            this.btnReadFromExcell = new Janus.Windows.UI.CommandBars.UICommand("btnReadFromExcell");
            this.btnReadFromExcel = new Janus.Windows.UI.CommandBars.UICommand("btnReadFromExcel");
            this.Command21 = new Janus.Windows.UI.CommandBars.UICommand("Command2");
            this.fpBaseCustomFields = new System.Windows.Forms.TableLayoutPanel();
            this.gbBaseCustomFields = new Janus.Windows.EditControls.UIGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
            this.gbBaseCustomFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(74)))), ((int)(((byte)(139)))));
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.PanelManagerMain.DefaultPanelSettings.TabStateStyles.SelectedFormatStyle.ForeColor = System.Drawing.Color.White;
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.SplitterSize = 1;
            this.pnlBaseBottom.Id = new System.Guid("863269e5-6b36-4005-96c3-237aaf61620c");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("7d3aae5e-8036-4ea6-bb92-374e99ab04cc");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("863269e5-6b36-4005-96c3-237aaf61620c"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1231, 158), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("7d3aae5e-8036-4ea6-bb92-374e99ab04cc"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1231, 387), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("863269e5-6b36-4005-96c3-237aaf61620c"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c93e6529-109b-4c9b-a58c-7407f3e4674f"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7d3aae5e-8036-4ea6-bb92-374e99ab04cc"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5419ffd8-b15d-49e0-aeac-d9ffbc5aaccc"), new System.Drawing.Point(779, 569), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.BorderPanel = Janus.Windows.UI.InheritableBoolean.True;
            this.pnlBaseBottom.CaptionDisplayMode = Janus.Windows.UI.Dock.PanelCaptionDisplayMode.Text;
            this.pnlBaseBottom.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.DockAndHide;
            this.pnlBaseBottom.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.FloatingLocation = new System.Drawing.Point(195, 476);
            this.pnlBaseBottom.Image = ((System.Drawing.Image)(resources.GetObject("pnlBaseBottom.Image")));
            this.pnlBaseBottom.ImageAlignment = Janus.Windows.UI.Dock.PanelImageAlignment.Default;
            this.pnlBaseBottom.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.pnlBaseBottom.InnerContainer = this.PanelContBaseBottom;
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 415);
            this.pnlBaseBottom.Name = "pnlBaseBottom";
            this.pnlBaseBottom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.pnlBaseBottom.Size = new System.Drawing.Size(1231, 158);
            this.pnlBaseBottom.TabIndex = 4;
            this.pnlBaseBottom.Text = "مشخصات سند";
            this.pnlBaseBottom.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Top;
            this.pnlBaseBottom.LocationChanged += new System.EventHandler(this.pnlBaseBottom_LocationChanged);
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Controls.Add(this.pnlBaseControl);
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 24);
            this.PanelContBaseBottom.Name = "PanelContBaseBottom";
            this.PanelContBaseBottom.Size = new System.Drawing.Size(1229, 133);
            this.PanelContBaseBottom.TabIndex = 0;
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.BackColor = System.Drawing.Color.Transparent;
            this.pnlBaseControl.Controls.Add(this.sbReferDet);
            this.pnlBaseControl.Controls.Add(this.sbRefer);
            this.pnlBaseControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBaseControl.Location = new System.Drawing.Point(0, 0);
            this.pnlBaseControl.Name = "pnlBaseControl";
            this.pnlBaseControl.Size = new System.Drawing.Size(1229, 133);
            this.pnlBaseControl.TabIndex = 0;
            // 
            // sbReferDet
            // 
            this.sbReferDet.AllowChangeHeight = false;
            this.sbReferDet.AllowOnlineSearch = true;
            this.sbReferDet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbReferDet.BackColor = System.Drawing.Color.Transparent;
            this.sbReferDet.ColorScheme = null;
            this.sbReferDet.Desc1FieldName = null;
            this.sbReferDet.Desc1Value = "";
            this.sbReferDet.Desc1With = 0;
            this.sbReferDet.Desc2FieldName = null;
            this.sbReferDet.Desc2Value = "";
            this.sbReferDet.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReferDet.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbReferDet.GridShowMode = CustomControls.SearchBox.eGridShowMode.Form;
            this.sbReferDet.InfoColumnValue = null;
            this.sbReferDet.KeyFieldName = null;
            this.sbReferDet.KeyValue = null;
            this.sbReferDet.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbReferDet.LabelText = "آیتم";
            this.sbReferDet.LabelVisable = false;
            this.sbReferDet.Location = new System.Drawing.Point(706, 13);
            this.sbReferDet.MethodGetData = null;
            this.sbReferDet.MultiSelect = false;
            this.sbReferDet.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Form;
            this.sbReferDet.Name = "sbReferDet";
            this.sbReferDet.NewRecordClass = null;
            this.sbReferDet.RasSourceDate = null;
            this.sbReferDet.ReadOnly = false;
            this.sbReferDet.ReOpenDataTable = true;
            this.sbReferDet.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbReferDet.SaveGridInfo = null;
            this.sbReferDet.ShowDesc2 = false;
            this.sbReferDet.ShowOpenFormButton = false;
            this.sbReferDet.ShowRasPanel = false;
            this.sbReferDet.Size = new System.Drawing.Size(20, 21);
            this.sbReferDet.SpecifySelectedRow = true;
            this.sbReferDet.TabIndex = 30;
            this.sbReferDet.Tag1 = null;
            this.sbReferDet.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbReferDet.TreeModeOption = treeModeOptionClass1;
            this.sbReferDet.Visible = false;
            this.sbReferDet.VisualStyleManager = null;
            this.sbReferDet.Selected += new CustomControls.SearchBox.OnSelected(this.sbReferDet_Selected);
            this.sbReferDet.Showing += new CustomControls.SearchBox.OnShowing(this.sbReferDet_Showing);
            // 
            // sbRefer
            // 
            this.sbRefer.AllowChangeHeight = false;
            this.sbRefer.AllowOnlineSearch = true;
            this.sbRefer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbRefer.BackColor = System.Drawing.Color.Transparent;
            this.sbRefer.ColorScheme = null;
            this.sbRefer.Desc1FieldName = null;
            this.sbRefer.Desc1Value = "";
            this.sbRefer.Desc1With = 38;
            this.sbRefer.Desc2FieldName = null;
            this.sbRefer.Desc2Value = "";
            this.sbRefer.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRefer.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbRefer.GridShowMode = CustomControls.SearchBox.eGridShowMode.Form;
            this.sbRefer.InfoColumnValue = null;
            this.sbRefer.KeyFieldName = null;
            this.sbRefer.KeyValue = null;
            this.sbRefer.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbRefer.LabelText = "ارجاع";
            this.sbRefer.LabelVisable = true;
            this.sbRefer.Location = new System.Drawing.Point(731, 13);
            this.sbRefer.MethodGetData = null;
            this.sbRefer.MultiSelect = false;
            this.sbRefer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Form;
            this.sbRefer.Name = "sbRefer";
            this.sbRefer.NewRecordClass = null;
            this.sbRefer.RasSourceDate = null;
            this.sbRefer.ReadOnly = false;
            this.sbRefer.ReOpenDataTable = true;
            this.sbRefer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbRefer.SaveGridInfo = null;
            this.sbRefer.ShowDesc2 = false;
            this.sbRefer.ShowOpenFormButton = false;
            this.sbRefer.ShowRasPanel = false;
            this.sbRefer.Size = new System.Drawing.Size(58, 21);
            this.sbRefer.SpecifySelectedRow = true;
            this.sbRefer.TabIndex = 28;
            this.sbRefer.Tag1 = null;
            this.sbRefer.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbRefer.TreeModeOption = treeModeOptionClass2;
            this.sbRefer.Visible = false;
            this.sbRefer.VisualStyleManager = null;
            this.sbRefer.Selected += new CustomControls.SearchBox.OnSelected(this.sbRefer_Selected);
            this.sbRefer.Showing += new CustomControls.SearchBox.OnShowing(this.sbRefer_Showing);
            // 
            // CommandManagerBaseMain
            // 
            this.CommandManagerBaseMain.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.CommandManagerBaseMain.AllowMerge = false;
            this.CommandManagerBaseMain.BottomRebar = this.BottomRebar1;
            this.CommandManagerBaseMain.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBarBase,
            this.CommandBarFromSetting,
            this.CommandBarBaseSetting});
            this.CommandManagerBaseMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.Command0,
            this.Command1,
            this.Command2,
            this.cmdBasePrint,
            this.cmdSetting,
            this.cmdNumbering,
            this.cmdOtherInfo,
            this.cmdBaseLog,
            this.cmdbaselogcmd,
            this.cmdAccess,
            this.btnBaseTransferInfo});
            this.CommandManagerBaseMain.ContainerControl = this;
            this.CommandManagerBaseMain.Id = new System.Guid("b27aaaf3-41de-4281-8e0a-3a9b2c8777dc");
            this.CommandManagerBaseMain.LeftRebar = this.LeftRebar1;
            this.CommandManagerBaseMain.LockCommandBars = true;
            this.CommandManagerBaseMain.RightRebar = this.RightRebar1;
            this.CommandManagerBaseMain.SettingsKey = "CommandManagerMain";
            this.CommandManagerBaseMain.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.CommandManagerBaseMain.TopRebar = this.toolBarBaseMain;
            this.CommandManagerBaseMain.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.CommandManagerBaseMain;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 363);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(409, 0);
            // 
            // CommandBarBase
            // 
            this.CommandBarBase.AllowMerge = Janus.Windows.UI.InheritableBoolean.False;
            this.CommandBarBase.CommandManager = this.CommandManagerBaseMain;
            this.CommandBarBase.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnBaseNew,
            this.btnBaseEdit,
            this.btnBaseSave,
            this.btnBaseCancel,
            this.btnBaseDelete,
            this.Separator1,
            this.btnBaseRefresh,
            this.btnBasePrint,
            this.btnCopy});
            this.CommandBarBase.FloatingLocation = new System.Drawing.Point(338, 176);
            this.CommandBarBase.FloatingSize = new System.Drawing.Size(190, 22);
            this.CommandBarBase.Key = "CommandBarBase";
            this.CommandBarBase.Location = new System.Drawing.Point(0, 0);
            this.CommandBarBase.Name = "CommandBarBase";
            this.CommandBarBase.RowIndex = 0;
            this.CommandBarBase.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.CommandBarBase.Size = new System.Drawing.Size(192, 28);
            this.CommandBarBase.Text = "Command Bar1";
            this.CommandBarBase.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarMain_CommandClick);
            // 
            // btnBaseNew
            // 
            this.btnBaseNew.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseNew.Image")));
            this.btnBaseNew.Key = "btnBaseNew";
            this.btnBaseNew.Name = "btnBaseNew";
            this.btnBaseNew.Text = "جدید";
            this.btnBaseNew.ToolTipText = "جدید";
            // 
            // btnBaseEdit
            // 
            this.btnBaseEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseEdit.Image")));
            this.btnBaseEdit.Key = "btnBaseEdit";
            this.btnBaseEdit.Name = "btnBaseEdit";
            this.btnBaseEdit.Text = "ویرایش";
            this.btnBaseEdit.ToolTipText = "ویرایش";
            // 
            // btnBaseSave
            // 
            this.btnBaseSave.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseSave.Image")));
            this.btnBaseSave.Key = "btnBaseSave";
            this.btnBaseSave.Name = "btnBaseSave";
            this.btnBaseSave.Text = "ذخیره";
            this.btnBaseSave.ToolTipText = "ذخیره";
            // 
            // btnBaseCancel
            // 
            this.btnBaseCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseCancel.Image")));
            this.btnBaseCancel.Key = "btnBaseCancel";
            this.btnBaseCancel.Name = "btnBaseCancel";
            this.btnBaseCancel.Text = "انصراف";
            this.btnBaseCancel.ToolTipText = "انصراف";
            // 
            // btnBaseDelete
            // 
            this.btnBaseDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseDelete.Image")));
            this.btnBaseDelete.Key = "btnBaseDelete";
            this.btnBaseDelete.Name = "btnBaseDelete";
            this.btnBaseDelete.Text = "حذف";
            this.btnBaseDelete.ToolTipText = "حذف";
            // 
            // Separator1
            // 
            this.Separator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator1.Key = "Separator1";
            this.Separator1.Name = "Separator1";
            // 
            // btnBaseRefresh
            // 
            this.btnBaseRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseRefresh.Image")));
            this.btnBaseRefresh.Key = "btnBaseRefresh";
            this.btnBaseRefresh.Name = "btnBaseRefresh";
            this.btnBaseRefresh.Shortcut = System.Windows.Forms.Shortcut.F5;
            this.btnBaseRefresh.Text = "بروزرسانی";
            this.btnBaseRefresh.ToolTipText = "بروزرسانی";
            // 
            // btnBasePrint
            // 
            this.btnBasePrint.Image = ((System.Drawing.Image)(resources.GetObject("btnBasePrint.Image")));
            this.btnBasePrint.Key = "btnBasePrint";
            this.btnBasePrint.Name = "btnBasePrint";
            this.btnBasePrint.Text = "چاپ";
            this.btnBasePrint.ToolTipText = "چاپ";
            // 
            // btnCopy
            // 
            this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
            this.btnCopy.Key = "btnCopy";
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Text = "کپی";
            this.btnCopy.ToolTipText = "کپی";
            // 
            // CommandBarFromSetting
            // 
            this.CommandBarFromSetting.CommandManager = this.CommandManagerBaseMain;
            this.CommandBarFromSetting.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnBaseSelectLog,
            this.btnBaseShowLog,
            this.BtnDefaultValues,
            this.btnBaseNumbering,
            this.btnShowShortKeys,
            this.Separator12,
            this.btnBaseReadFromExcel});
            this.CommandBarFromSetting.Key = "CommandBarFromSetting";
            this.CommandBarFromSetting.Location = new System.Drawing.Point(192, 0);
            this.CommandBarFromSetting.Name = "CommandBarFromSetting";
            this.CommandBarFromSetting.RowIndex = 0;
            this.CommandBarFromSetting.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.CommandBarFromSetting.Size = new System.Drawing.Size(163, 28);
            this.CommandBarFromSetting.Text = "Command Bar1";
            this.CommandBarFromSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarSetting_CommandClick);
            // 
            // btnBaseSelectLog
            // 
            this.btnBaseSelectLog.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseSelectLog.Image")));
            this.btnBaseSelectLog.Key = "btnBaseSelectLog";
            this.btnBaseSelectLog.Name = "btnBaseSelectLog";
            this.btnBaseSelectLog.Text = "گزارش گیری پروسس‌ها";
            this.btnBaseSelectLog.ToolTipText = "گزارش گیری پروسس‌ها";
            // 
            // btnBaseShowLog
            // 
            this.btnBaseShowLog.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseShowLog.Image")));
            this.btnBaseShowLog.Key = "btnBaseShowLog";
            this.btnBaseShowLog.Name = "btnBaseShowLog";
            this.btnBaseShowLog.Text = "مشاهده پروسس‌ها";
            this.btnBaseShowLog.ToolTipText = "مشاهده پروسس‌ها";
            // 
            // BtnDefaultValues
            // 
            this.BtnDefaultValues.Image = ((System.Drawing.Image)(resources.GetObject("BtnDefaultValues.Image")));
            this.BtnDefaultValues.Key = "BtnDefaultValues";
            this.BtnDefaultValues.Name = "BtnDefaultValues";
            this.BtnDefaultValues.Text = "ذخیره مقادیر پیش فرض";
            this.BtnDefaultValues.ToolTipText = "ذخیره مقادیر پیش فرض";
            // 
            // btnBaseNumbering
            // 
            this.btnBaseNumbering.Key = "btnBaseNumbering";
            this.btnBaseNumbering.Name = "btnBaseNumbering";
            this.btnBaseNumbering.Text = "مشخصه های مکرر";
            // 
            // btnShowShortKeys
            // 
            this.btnShowShortKeys.Image = ((System.Drawing.Image)(resources.GetObject("btnShowShortKeys.Image")));
            this.btnShowShortKeys.Key = "btnShowShortKeys";
            this.btnShowShortKeys.Name = "btnShowShortKeys";
            this.btnShowShortKeys.Text = "ویرایش کلیدهای میانبر";
            this.btnShowShortKeys.ToolTipText = "ویرایش کلیدهای میانبر";
            // 
            // Separator12
            // 
            this.Separator12.Image = ((System.Drawing.Image)(resources.GetObject("Separator12.Image")));
            this.Separator12.Key = "Separator12";
            this.Separator12.Name = "Separator12";
            this.Separator12.Text = "";
            this.Separator12.ToolTipText = "";
            // 
            // btnBaseReadFromExcel
            // 
            this.btnBaseReadFromExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseReadFromExcel.Image")));
            this.btnBaseReadFromExcel.Key = "btnBaseReadFromExcel";
            this.btnBaseReadFromExcel.Name = "btnBaseReadFromExcel";
            this.btnBaseReadFromExcel.Text = "ورود از فایل اکسل";
            this.btnBaseReadFromExcel.ToolTipText = "ورود از فایل اکسل";
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.CommandManager = this.CommandManagerBaseMain;
            this.CommandBarBaseSetting.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cbOtherInfo});
            this.CommandBarBaseSetting.FloatingLocation = new System.Drawing.Point(357, 166);
            this.CommandBarBaseSetting.FloatingSize = new System.Drawing.Size(63, 22);
            this.CommandBarBaseSetting.Key = "CommandBar1";
            this.CommandBarBaseSetting.Location = new System.Drawing.Point(355, 0);
            this.CommandBarBaseSetting.Name = "CommandBarBaseSetting";
            this.CommandBarBaseSetting.RowIndex = 0;
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            this.CommandBarBaseSetting.Text = "Command Bar1";
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarSetting_CommandClick);
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Image = ((System.Drawing.Image)(resources.GetObject("cbOtherInfo.Image")));
            this.cbOtherInfo.Key = "cmdOtherInfo";
            this.cbOtherInfo.Name = "cbOtherInfo";
            this.cbOtherInfo.Text = "سایر اطلاعات";
            this.cbOtherInfo.ToolTipText = "سایر اطلاعات";
            // 
            // Command0
            // 
            this.Command0.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Command0.Key = "Command0";
            this.Command0.Name = "Command0";
            // 
            // Command1
            // 
            this.Command1.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Command1.Key = "Command1";
            this.Command1.Name = "Command1";
            // 
            // Command2
            // 
            this.Command2.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.Command2.Key = "Command2";
            this.Command2.Name = "Command2";
            // 
            // cmdBasePrint
            // 
            this.cmdBasePrint.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnBaseDefualtReport,
            this.btnBaseCrystalReport});
            this.cmdBasePrint.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.cmdBasePrint.Key = "cmdBasePrint";
            this.cmdBasePrint.Name = "cmdBasePrint";
            // 
            // btnBaseDefualtReport
            // 
            this.btnBaseDefualtReport.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseDefualtReport.Image")));
            this.btnBaseDefualtReport.Key = "btnBaseDefualtReport";
            this.btnBaseDefualtReport.Name = "btnBaseDefualtReport";
            this.btnBaseDefualtReport.Text = "گزارش پیش‌فرض";
            // 
            // btnBaseCrystalReport
            // 
            this.btnBaseCrystalReport.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseCrystalReport.Image")));
            this.btnBaseCrystalReport.Key = "btnBaseCrystalReport";
            this.btnBaseCrystalReport.Name = "btnBaseCrystalReport";
            this.btnBaseCrystalReport.Text = "گزارشات اختصاصی(Crystal)";
            // 
            // cmdSetting
            // 
            this.cmdSetting.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.cmdSetting.Key = "cmdSetting";
            this.cmdSetting.Name = "cmdSetting";
            // 
            // cmdNumbering
            // 
            this.cmdNumbering.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.cmdNumbering.Image = ((System.Drawing.Image)(resources.GetObject("cmdNumbering.Image")));
            this.cmdNumbering.Key = "cmdNumbering";
            this.cmdNumbering.Name = "cmdNumbering";
            this.cmdNumbering.ToolTipText = "شماره گذاری ساختاری";
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.cmdOtherInfo.IsEditableControl = Janus.Windows.UI.InheritableBoolean.True;
            this.cmdOtherInfo.Key = "cmdOtherInfo";
            this.cmdOtherInfo.Name = "cmdOtherInfo";
            // 
            // cmdBaseLog
            // 
            this.cmdBaseLog.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdBaseLogInsert,
            this.cmdBaseLogEdit});
            this.cmdBaseLog.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.cmdBaseLog.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaseLog.Image")));
            this.cmdBaseLog.Key = "cmdBaseLog";
            this.cmdBaseLog.Name = "cmdBaseLog";
            this.cmdBaseLog.Text = "لاگ رویداد";
            // 
            // cmdBaseLogInsert
            // 
            this.cmdBaseLogInsert.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaseLogInsert.Image")));
            this.cmdBaseLogInsert.Key = "cmdBaseLogInsert";
            this.cmdBaseLogInsert.Name = "cmdBaseLogInsert";
            this.cmdBaseLogInsert.Text = "ایجاد";
            // 
            // cmdBaseLogEdit
            // 
            this.cmdBaseLogEdit.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaseLogEdit.Image")));
            this.cmdBaseLogEdit.Key = "cmdBaseLogEdit";
            this.cmdBaseLogEdit.Name = "cmdBaseLogEdit";
            this.cmdBaseLogEdit.Text = "ویرایش";
            // 
            // cmdbaselogcmd
            // 
            this.cmdbaselogcmd.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.cmdbaselogcmd.Key = "cmdbaselogcmd";
            this.cmdbaselogcmd.Name = "cmdbaselogcmd";
            // 
            // cmdAccess
            // 
            this.cmdAccess.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.btnItemAccess,
            this.btnRoleAccess});
            this.cmdAccess.CommandStyle = Janus.Windows.UI.CommandBars.CommandStyle.Image;
            this.cmdAccess.Image = ((System.Drawing.Image)(resources.GetObject("cmdAccess.Image")));
            this.cmdAccess.Key = "cmdAccess";
            this.cmdAccess.Name = "cmdAccess";
            // 
            // btnItemAccess
            // 
            this.btnItemAccess.Image = ((System.Drawing.Image)(resources.GetObject("btnItemAccess.Image")));
            this.btnItemAccess.Key = "btnItemAccess";
            this.btnItemAccess.Name = "btnItemAccess";
            this.btnItemAccess.Text = "دسترسی فعالیت";
            // 
            // btnRoleAccess
            // 
            this.btnRoleAccess.Image = ((System.Drawing.Image)(resources.GetObject("btnRoleAccess.Image")));
            this.btnRoleAccess.Key = "btnRoleAccess";
            this.btnRoleAccess.Name = "btnRoleAccess";
            this.btnRoleAccess.Text = "دسترسی نقش";
            // 
            // btnBaseTransferInfo
            // 
            this.btnBaseTransferInfo.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseTransferInfo.Image")));
            this.btnBaseTransferInfo.Key = "btnBaseTransferInfo";
            this.btnBaseTransferInfo.Name = "btnBaseTransferInfo";
            this.btnBaseTransferInfo.Text = "اطلاعات انتقال سند";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.CommandManagerBaseMain;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 335);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.CommandManagerBaseMain;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(543, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 335);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.CommandBarFromSetting,
            this.CommandBarBaseSetting,
            this.CommandBarBase});
            this.toolBarBaseMain.CommandManager = this.CommandManagerBaseMain;
            this.toolBarBaseMain.Controls.Add(this.lblVoucherStatus);
            this.toolBarBaseMain.Controls.Add(this.pictureBox1);
            this.toolBarBaseMain.Controls.Add(this.CommandBarFromSetting);
            this.toolBarBaseMain.Controls.Add(this.CommandBarBaseSetting);
            this.toolBarBaseMain.Controls.Add(this.CommandBarBase);
            this.toolBarBaseMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.toolBarBaseMain.Location = new System.Drawing.Point(0, 0);
            this.toolBarBaseMain.Name = "toolBarBaseMain";
            this.toolBarBaseMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolBarBaseMain.Size = new System.Drawing.Size(1231, 28);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVoucherStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblVoucherStatus.Location = new System.Drawing.Point(1122, 9);
            this.lblVoucherStatus.Name = "lblVoucherStatus";
            this.lblVoucherStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblVoucherStatus.Size = new System.Drawing.Size(97, 13);
            this.lblVoucherStatus.TabIndex = 3;
            this.lblVoucherStatus.Text = "وضعیت سند: ";
            this.lblVoucherStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblVoucherStatus.DoubleClick += new System.EventHandler(this.Escape_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Location = new System.Drawing.Point(1164, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(67, 28);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlJanusBaseGrid.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlJanusBaseGrid.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlJanusBaseGrid.BorderCaption = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlJanusBaseGrid.BorderPanel = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlJanusBaseGrid.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.DockAndHide;
            this.pnlJanusBaseGrid.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlJanusBaseGrid.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.pnlJanusBaseGrid.InnerContainer = this.pnlJanusBaseGridContainer;
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Name = "pnlJanusBaseGrid";
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(1231, 387);
            this.pnlJanusBaseGrid.TabIndex = 4;
            this.pnlJanusBaseGrid.Text = "pnlTree";
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Controls.Add(this.pnlBaseMain);
            this.pnlJanusBaseGridContainer.Location = new System.Drawing.Point(0, 0);
            this.pnlJanusBaseGridContainer.Name = "pnlJanusBaseGridContainer";
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(1231, 387);
            this.pnlJanusBaseGridContainer.TabIndex = 0;
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlBaseMain.Controls.Add(this.MainGrid);
            this.pnlBaseMain.Controls.Add(this.gbBaseVoucherStat);
            this.pnlBaseMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBaseMain.Location = new System.Drawing.Point(0, 0);
            this.pnlBaseMain.Name = "pnlBaseMain";
            this.pnlBaseMain.Size = new System.Drawing.Size(1231, 387);
            this.pnlBaseMain.TabIndex = 8;
            // 
            // MainGrid
            // 
            this.MainGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MainGrid.CustomCultureInfo = null;
            this.MainGrid.DataSource = null;
            this.MainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainGrid.DoFilterWithCurrentRowChange = false;
            this.MainGrid.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MainGrid.FuncMiladyToShamsi = null;
            this.MainGrid.FuncShamsiToMiladi = null;
            this.MainGrid.GetDate = null;
            this.MainGrid.GetTime = null;
            this.MainGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.MainGrid.ImageList = null;
            this.MainGrid.janusSuperTip = null;
            this.MainGrid.KeyFieldName = null;
            this.MainGrid.Location = new System.Drawing.Point(0, 32);
            this.MainGrid.MustSaveColumn = false;
            this.MainGrid.MustSaveSort = true;
            this.MainGrid.Name = "MainGrid";
            this.MainGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.MainGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MainGrid.ShowAddButton = false;
            this.MainGrid.ShowCancelButton = false;
            this.MainGrid.ShowChartButton = false;
            this.MainGrid.ShowColumnHeader = true;
            this.MainGrid.ShowColumnSettingButton = true;
            this.MainGrid.ShowConfirmButton = false;
            this.MainGrid.ShowFilterButton = true;
            this.MainGrid.ShowFilterEditor = false;
            this.MainGrid.ShowGroupButton = true;
            this.MainGrid.ShowPrintButton = false;
            this.MainGrid.ShowRefreshButton = false;
            this.MainGrid.ShowSaveButton = false;
            this.MainGrid.ShowSearchPanel = true;
            this.MainGrid.ShowSelectorButton = true;
            this.MainGrid.ShowSumPanel = false;
            this.MainGrid.ShowToolTip = true;
            this.MainGrid.ShowTotalRow = false;
            this.MainGrid.ShowUsageButton = false;
            this.MainGrid.ShowViewButton = true;
            this.MainGrid.Size = new System.Drawing.Size(1231, 355);
            this.MainGrid.TabIndex = 10;
            this.MainGrid.TagSaveColumn = "";
            this.MainGrid.VisualFilter = null;
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            this.MainGrid.RowChanging += new CustomControls.CustomGrid.OnRowChanging(this.MainGrid_RowChanging);
            this.MainGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.MainGrid_SelectColumnSettingItem);
            this.MainGrid.LoadingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.MainGrid_LoadingRow);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.BackColor = System.Drawing.Color.Transparent;
            this.gbBaseVoucherStat.Controls.Add(this.rbDeleted);
            this.gbBaseVoucherStat.Controls.Add(this.rbNormal);
            this.gbBaseVoucherStat.Controls.Add(this.rbAllVoucher);
            this.gbBaseVoucherStat.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBaseVoucherStat.Location = new System.Drawing.Point(0, 0);
            this.gbBaseVoucherStat.Name = "gbBaseVoucherStat";
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(1231, 32);
            this.gbBaseVoucherStat.TabIndex = 11;
            this.gbBaseVoucherStat.Visible = false;
            this.gbBaseVoucherStat.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // rbDeleted
            // 
            this.rbDeleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbDeleted.AutoCheck = false;
            this.rbDeleted.Location = new System.Drawing.Point(949, 7);
            this.rbDeleted.Name = "rbDeleted";
            this.rbDeleted.Size = new System.Drawing.Size(107, 19);
            this.rbDeleted.TabIndex = 3;
            this.rbDeleted.Tag = "2";
            this.rbDeleted.Text = "حذف شده";
            this.rbDeleted.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.rbDeleted.Click += new System.EventHandler(this.rbAllVoucher_Click);
            // 
            // rbNormal
            // 
            this.rbNormal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbNormal.AutoCheck = false;
            this.rbNormal.Location = new System.Drawing.Point(1062, 7);
            this.rbNormal.Name = "rbNormal";
            this.rbNormal.Size = new System.Drawing.Size(76, 19);
            this.rbNormal.TabIndex = 2;
            this.rbNormal.Tag = "1";
            this.rbNormal.Text = "عادی";
            this.rbNormal.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.rbNormal.Click += new System.EventHandler(this.rbAllVoucher_Click);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbAllVoucher.AutoCheck = false;
            this.rbAllVoucher.Checked = true;
            this.rbAllVoucher.Location = new System.Drawing.Point(1144, 7);
            this.rbAllVoucher.Name = "rbAllVoucher";
            this.rbAllVoucher.Size = new System.Drawing.Size(76, 19);
            this.rbAllVoucher.TabIndex = 0;
            this.rbAllVoucher.TabStop = true;
            this.rbAllVoucher.Tag = "0";
            this.rbAllVoucher.Text = "همه";
            this.rbAllVoucher.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            this.rbAllVoucher.Click += new System.EventHandler(this.rbAllVoucher_Click);
            // 
            // Separator11
            // 
            this.Separator11.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator11.Key = "Separator11";
            this.Separator11.Name = "Separator11";
            // 
            // Separator8
            // 
            this.Separator8.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.Separator8.Key = "Separator8";
            this.Separator8.Name = "Separator8";
            // 
            // cmdBasePrint1
            // 
            this.cmdBasePrint1.Key = "cmdBasePrint1";
            this.cmdBasePrint1.Name = "cmdBasePrint1";
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 617);
            this.sbBaseMain.Name = "sbBaseMain";
            uiStatusBarPanel1.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            uiStatusBarPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            uiStatusBarPanel1.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel1.Key = "";
            uiStatusBarPanel1.ProgressBarValue = 0;
            uiStatusBarPanel1.Text = "صرف◉";
            uiStatusBarPanel1.Width = 402;
            uiStatusBarPanel2.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            uiStatusBarPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            uiStatusBarPanel2.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel2.Key = "";
            uiStatusBarPanel2.ProgressBarValue = 0;
            uiStatusBarPanel2.Text = "صرف◉";
            uiStatusBarPanel2.Width = 402;
            uiStatusBarPanel3.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
            uiStatusBarPanel3.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
            uiStatusBarPanel3.BorderColor = System.Drawing.Color.Empty;
            uiStatusBarPanel3.Key = "";
            uiStatusBarPanel3.ProgressBarValue = 0;
            uiStatusBarPanel3.Text = "صرف◉";
            uiStatusBarPanel3.Width = 402;
            this.sbBaseMain.Panels.AddRange(new Janus.Windows.UI.StatusBar.UIStatusBarPanel[] {
            uiStatusBarPanel1,
            uiStatusBarPanel2,
            uiStatusBarPanel3});
            this.sbBaseMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbBaseMain.Size = new System.Drawing.Size(1231, 23);
            this.sbBaseMain.TabIndex = 10;
            this.sbBaseMain.Visible = false;
            this.sbBaseMain.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 221);
            this.progressBaseMain.Name = "progressBaseMain";
            this.progressBaseMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBaseMain.Size = new System.Drawing.Size(234, 16);
            this.progressBaseMain.TabIndex = 0;
            this.progressBaseMain.Visible = false;
            this.progressBaseMain.VisualStyle = Janus.Windows.UI.VisualStyle.OfficeXP;
            // 
            // btnReadFromExcell
            // 
            this.btnReadFromExcell.Key = "btnReadFromExcell";
            this.btnReadFromExcell.Name = "btnReadFromExcell";
            // 
            // btnReadFromExcel
            // 
            this.btnReadFromExcel.Key = "btnReadFromExcel";
            this.btnReadFromExcel.Name = "btnReadFromExcel";
            // 
            // Command2
            // 
            this.Command21.Key = "Command2";
            this.Command21.Name = "Command2";
            // 
            // fpBaseCustomFields
            // 
            this.fpBaseCustomFields.AutoScroll = true;
            this.fpBaseCustomFields.BackColor = System.Drawing.Color.Transparent;
            this.fpBaseCustomFields.ColumnCount = 4;
            this.fpBaseCustomFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.02935F));
            this.fpBaseCustomFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.04893F));
            this.fpBaseCustomFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.89236F));
            this.fpBaseCustomFields.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.02935F));
            this.fpBaseCustomFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpBaseCustomFields.Location = new System.Drawing.Point(3, 17);
            this.fpBaseCustomFields.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.fpBaseCustomFields.Name = "fpBaseCustomFields";
            this.fpBaseCustomFields.RowCount = 1;
            this.fpBaseCustomFields.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.fpBaseCustomFields.Size = new System.Drawing.Size(1225, 24);
            this.fpBaseCustomFields.TabIndex = 11;
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.BackColor = System.Drawing.SystemColors.Control;
            this.gbBaseCustomFields.BackgroundStyle = Janus.Windows.EditControls.BackgroundStyle.Transparent;
            this.gbBaseCustomFields.Controls.Add(this.fpBaseCustomFields);
            this.gbBaseCustomFields.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 573);
            this.gbBaseCustomFields.Name = "gbBaseCustomFields";
            this.gbBaseCustomFields.Size = new System.Drawing.Size(1231, 44);
            this.gbBaseCustomFields.TabIndex = 12;
            this.gbBaseCustomFields.Text = "فیلدهای سفارشی";
            this.gbBaseCustomFields.Visible = false;
            this.gbBaseCustomFields.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.Office2007;
            // 
            // frmBasicSimple
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1231, 640);
            this.Controls.Add(this.progressBaseMain);
            this.Controls.Add(this.pnlJanusBaseGrid);
            this.Controls.Add(this.pnlBaseBottom);
            this.Controls.Add(this.gbBaseCustomFields);
            this.Controls.Add(this.sbBaseMain);
            this.Controls.Add(this.toolBarBaseMain);
            this.Name = "frmBasicSimple";
            this.RootElement.ApplyShapeToControl = true;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBasicSimple_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBasicSimple_FormClosed);
            this.Load += new System.EventHandler(this.frmBasicSimple_Load);
            this.Shown += new System.EventHandler(this.frmBasicSimple_Shown);
            this.SizeChanged += new System.EventHandler(this.frmBasicSimple_SizeChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pnlJanusGrid_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            this.gbBaseCustomFields.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
