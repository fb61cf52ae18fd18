namespace StfF
{
    public partial class frmDayWorkReport_new : BaseF2.frmBase
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass TreeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager Resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDayWorkReport_new));
            CustomControls.Common.DateFilterSettingClass DateFilterSettingClass1 = new CustomControls.Common.DateFilterSettingClass();
            this.SearchBox1 = new CustomControls.SearchBox();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGetFingerData = new System.Windows.Forms.ToolStripMenuItem();
            this.UiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiCommandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdClearFilter = new Janus.Windows.UI.CommandBars.UICommand("cmdClearFilter");
            this.InsertCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdSmartSearch");
            this.DeleteCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdRefreshUC");
            this.deleteCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdShowCard");
            this.ViewCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdConfirmPersonAll");
            this.PrintCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdConfirmVisualFilter");
            this.cmdExit = new Janus.Windows.UI.CommandBars.UICommand("cmdExit");
            this.cmdRefresh = new Janus.Windows.UI.CommandBars.UICommand("cmdRefresh");
            this.cmdSave = new Janus.Windows.UI.CommandBars.UICommand("cmdSave");
            this.cmdRefreshForm = new Janus.Windows.UI.CommandBars.UICommand("cmdRefreshForm");
            this.cmdFooter = new Janus.Windows.UI.CommandBars.UICommand("cmdFooter");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.refreshCheckBox = new CustomControls.CustomCheckBox();
            this.Tabs = new Janus.Windows.UI.Tab.UITab();
            this.DayWork_tab = new Janus.Windows.UI.Tab.UITabPage();
            this.dailyGrid = new CustomControls.CustomGrid();
            this.ShiftPairing_tab = new Janus.Windows.UI.Tab.UITabPage();
            this.detailGrid = new CustomControls.CustomGrid();
            this.ReportGrid = new CustomControls.CustomGrid();
            this.YearFilter = new CustomControls.VisualFilter();
            this.staffCheckBox = new CustomControls.CustomCheckBox();
            this.AbbreviatedCheckBox = new CustomControls.CustomCheckBox();
            this.DateGridPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.UIPanelInnerContainer1 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.PersonGrd = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeAdornerMain)).BeginInit();
            this.cmsMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).BeginInit();
            this.Tabs.SuspendLayout();
            this.DayWork_tab.SuspendLayout();
            this.ShiftPairing_tab.SuspendLayout();
            this.YearFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DateGridPanel)).BeginInit();
            this.DateGridPanel.SuspendLayout();
            this.UIPanelInnerContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.DateGridPanel.Id = new System.Guid("d62831ec-4ab8-4cc3-b04a-138f7a1a915f");
            this.PanelManagerMain.Panels.Add(this.DateGridPanel);

            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d62831ec-4ab8-4cc3-b04a-138f7a1a915f"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1088, 574), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("53eb44ad-4aa1-4bc5-bfce-67cff82d45ff"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // SearchBox1
            // 
            this.SearchBox1.AllowChangeHeight = false;
            this.SearchBox1.AllowOnlineSearch = true;
            this.SearchBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBox1.BackColor = System.Drawing.Color.Transparent;
            this.SearchBox1.ColorScheme = null;
            this.SearchBox1.Desc1FieldName = null;
            this.SearchBox1.Desc1Value = "";
            this.SearchBox1.Desc1With = 100;
            this.SearchBox1.Desc2FieldName = null;
            this.SearchBox1.Desc2Value = "";
            this.SearchBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.SearchBox1.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.SearchBox1.GridShowMode = CustomControls.SearchBox.eGridShowMode.Auto;
            this.SearchBox1.InfoColumnValue = null;
            this.SearchBox1.KeyFieldName = null;
            this.SearchBox1.KeyValue = null;
            this.SearchBox1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.SearchBox1.LabelText = "";
            this.SearchBox1.LabelVisable = true;
            this.SearchBox1.Location = new System.Drawing.Point(3, 87);
            this.SearchBox1.MethodGetData = null;
            this.SearchBox1.MultiSelect = true;
            this.SearchBox1.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.WithoutDesc;
            this.SearchBox1.Name = "SearchBox1";
            this.SearchBox1.NewRecordClass = null;
            this.SearchBox1.ReadOnly = false;
            this.SearchBox1.ReOpenDataTable = false;
            this.SearchBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBox1.SaveGridInfo = null;
            this.SearchBox1.ShowDesc2 = true;
            this.SearchBox1.ShowOpenFormButton = false;
            this.SearchBox1.Size = new System.Drawing.Size(759, 21);
            this.SearchBox1.SpecifySelectedRow = true;
            this.SearchBox1.TabIndex = 19;
            this.SearchBox1.Tag1 = null;
            this.SearchBox1.TagSaveColumn = null;
            TreeModeOptionClass1.ChildDataMember = null;
            TreeModeOptionClass1.ExpandColumnDataMember = null;
            TreeModeOptionClass1.ParentDataMember = null;
            this.SearchBox1.TreeModeOption = TreeModeOptionClass1;
            this.SearchBox1.Visible = false;
            this.SearchBox1.VisualStyleManager = null;
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addMenuItem, this.editMenuItem, this.tsmiGetFingerData });
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(199, 70);
            this.cmsMenu.Text = "";
            this.cmsMenu.Opening += new System.ComponentModel.CancelEventHandler(this.OnMenuOpening);
            // 
            // addMenuItem
            // 
            this.addMenuItem.Name = "tsmiShowCalendarMove";
            this.addMenuItem.Size = new System.Drawing.Size(198, 22);
            this.addMenuItem.Text = "نمایش تقویم جا به جایی";
            this.addMenuItem.Click += new System.EventHandler(this.OnCloseTab);
            // 
            // editMenuItem
            // 
            this.editMenuItem.Name = "tsmiShowCalendarContracter";
            this.editMenuItem.Size = new System.Drawing.Size(198, 22);
            this.editMenuItem.Text = "نمایش تقویم پیمانکار";
            this.editMenuItem.Click += new System.EventHandler(this.OnResetTabs);
            // 
            // tsmiGetFingerData
            // 
            this.tsmiGetFingerData.Name = "tsmiGetFingerData";
            this.tsmiGetFingerData.Size = new System.Drawing.Size(198, 22);
            this.tsmiGetFingerData.Text = "ثبت رخدادهای  فرد";
            this.tsmiGetFingerData.Click += new System.EventHandler(this.ShowAllTabPages);
            // 
            // UiCommandManager1
            // 
            this.UiCommandManager1.AllowMerge = false;
            this.UiCommandManager1.BottomRebar = this.BottomRebar1;
            this.UiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] { this.uiCommandBar1 });
            this.UiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { this.InsertCommand, this.DeleteCommand, this.deleteCommand, this.ViewCommand, this.PrintCommand });
            this.UiCommandManager1.ContainerControl = this;
            this.UiCommandManager1.Id = new System.Guid("0f076e30-ddfd-4599-a6e0-150367403100");
            this.UiCommandManager1.LeftRebar = this.LeftRebar1;
            this.UiCommandManager1.LockCommandBars = true;
            this.UiCommandManager1.RightRebar = this.RightRebar1;
            this.UiCommandManager1.TopRebar = this.TopRebar1;
            this.UiCommandManager1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.UiCommandManager1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.OnCommandClick);
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.UiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 566);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(992, 0);
            // 
            // uiCommandBar1
            // 
            this.uiCommandBar1.AllowMerge = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBar1.CommandManager = this.UiCommandManager1;
            this.uiCommandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] { this.cmdClearFilter, this.cmdExit, this.cmdRefresh, this.cmdSave, this.cmdRefreshForm, this.cmdFooter });
            this.uiCommandBar1.Key = "CommandBar1";
            this.uiCommandBar1.Location = new System.Drawing.Point(0, 0);
            this.uiCommandBar1.Name = "uiCommandBar1";
            this.uiCommandBar1.RowIndex = 0;
            this.uiCommandBar1.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.uiCommandBar1.Size = new System.Drawing.Size(575, 28);
            this.uiCommandBar1.Text = "CommandBar1";
            // 
            // cmdClearFilter
            // 
            this.cmdClearFilter.Key = "cmdClearFilter";
            this.cmdClearFilter.Name = "cmdClearFilter";
            // 
            // InsertCommand
            // 
            this.InsertCommand.Image = ((System.Drawing.Image)(Resources.GetObject("cmdSmartSearch.Icon")));
            this.InsertCommand.Key = "cmdSmartSearch";
            this.InsertCommand.Name = "cmdSmartSearch";
            this.InsertCommand.Text = "جستجوی هوشمند جدول- F6";
            // 
            // DeleteCommand
            // 
            this.DeleteCommand.Image = ((System.Drawing.Image)(Resources.GetObject("cmdRefreshUC.Icon")));
            this.DeleteCommand.Key = "cmdRefreshUC";
            this.DeleteCommand.Name = "cmdRefreshUC";
            this.DeleteCommand.Text = "  بازخوانی گزارش / جدول فعال -F2";
            // 
            // deleteCommand
            // 
            this.deleteCommand.DropDownButtonStyle = Janus.Windows.UI.CommandBars.DropDownButtonStyle.SplitButton;
            this.deleteCommand.Image = ((System.Drawing.Image)(Resources.GetObject("cmdShowCard.Icon")));
            this.deleteCommand.Key = "cmdShowCard";
            this.deleteCommand.Name = "cmdShowCard";
            this.deleteCommand.Text = "نمایش کارت کارکرد";
            // 
            // ViewCommand
            // 
            this.ViewCommand.Image = ((System.Drawing.Image)(Resources.GetObject("cmdConfirmPersonAll.Image")));
            this.ViewCommand.Key = "cmdConfirmPersonAll";
            this.ViewCommand.Name = "cmdConfirmPersonAll";
            this.ViewCommand.Text = "تایید فیلتر پرسنل";
            this.ViewCommand.Visible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // PrintCommand
            // 
            this.PrintCommand.Key = "cmdConfirmVisualFilter";
            this.PrintCommand.Name = "cmdConfirmVisualFilter";
            this.PrintCommand.Text = "تایید جستجوی بازه ای";
            this.PrintCommand.ToolTipText = "ثبت رخداد های روزانه پرسنل";
            // 
            // cmdExit
            // 
            this.cmdExit.Key = "cmdExit";
            this.cmdExit.Name = "cmdExit";
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Key = "cmdRefresh";
            this.cmdRefresh.Name = "cmdRefresh";
            // 
            // cmdSave
            // 
            this.cmdSave.Key = "cmdSave";
            this.cmdSave.Name = "cmdSave";
            // 
            // cmdRefreshForm
            // 
            this.cmdRefreshForm.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.cmdRefreshForm.Key = "cmdRefreshForm";
            this.cmdRefreshForm.Name = "cmdRefreshForm";
            // 
            // cmdFooter
            // 
            this.cmdFooter.Key = "cmdFooter";
            this.cmdFooter.Name = "cmdFooter";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.UiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 538);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.UiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(992, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 538);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] { this.uiCommandBar1 });
            this.TopRebar1.CommandManager = this.UiCommandManager1;
            this.TopRebar1.Controls.Add(this.refreshCheckBox);
            this.TopRebar1.Controls.Add(this.uiCommandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(1088, 28);
            // 
            // refreshCheckBox
            // 
            this.refreshCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.refreshCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.refreshCheckBox.Location = new System.Drawing.Point(992, 3);
            this.refreshCheckBox.Name = "checkAll";
            this.refreshCheckBox.Size = new System.Drawing.Size(84, 23);
            this.refreshCheckBox.TabIndex = 1;
            this.refreshCheckBox.Text = "انتخاب همه";
            this.refreshCheckBox.Visible = false;
            this.refreshCheckBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.refreshCheckBox.CheckedChanged += new System.EventHandler(this.chkShowDetail_CheckedChanged);
            // 
            // Tabs
            // 
            this.Tabs.ContextMenuStrip = this.cmsMenu;
            this.Tabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tabs.FirstTabOffset = 3;
            this.Tabs.Location = new System.Drawing.Point(0, 47);
            this.Tabs.MultiLine = true;
            this.Tabs.Name = "UiTab1";
            this.Tabs.ShowToolTips = false;
            this.Tabs.Size = new System.Drawing.Size(1086, 525);
            this.Tabs.TabIndex = 7;
            this.Tabs.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] { this.DayWork_tab, this.ShiftPairing_tab });
            this.Tabs.TextOrientation = Janus.Windows.UI.Tab.TextOrientation.Horizontal;
            this.Tabs.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            this.Tabs.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.OnTabChanged);
            // 
            // DayWork_tab
            // 
            this.DayWork_tab.Controls.Add(this.dailyGrid);
            this.DayWork_tab.Icon = ((System.Drawing.Icon)(Resources.GetObject("DayWork_tab.Icon")));
            this.DayWork_tab.Location = new System.Drawing.Point(1, 23);
            this.DayWork_tab.Margin = new System.Windows.Forms.Padding(0);
            this.DayWork_tab.Name = "DayWork_tab";
            this.DayWork_tab.Size = new System.Drawing.Size(1084, 501);
            this.DayWork_tab.TabStop = true;
            this.DayWork_tab.Text = "کارکرد روزانه";
            // 
            // dailyGrid
            // 
            this.dailyGrid.ContextMenuStrip = this.cmsMenu;
            this.dailyGrid.CustomCultureInfo = null;
            this.dailyGrid.DataSource = null;
            this.dailyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dailyGrid.DoFilterWithCurrentRowChange = false;
            this.dailyGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.dailyGrid.FuncMiladyToShamsi = null;
            this.dailyGrid.FuncShamsiToMiladi = null;
            this.dailyGrid.GetDate = null;
            this.dailyGrid.GetTime = null;
            this.dailyGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.dailyGrid.ImageList = null;
            this.dailyGrid.janusSuperTip = this.BasejanusSuperTip;
            this.dailyGrid.KeyFieldName = null;
            this.dailyGrid.Location = new System.Drawing.Point(0, 0);
            this.dailyGrid.MustSaveColumn = false;
            this.dailyGrid.MustSaveSort = true;
            this.dailyGrid.Name = "DayWorkGrd";
            this.dailyGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Crystal;
            this.dailyGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dailyGrid.ShowAddButton = false;
            this.dailyGrid.ShowCancelButton = false;
            this.dailyGrid.ShowChartButton = false;
            this.dailyGrid.ShowColumnHeader = true;
            this.dailyGrid.ShowColumnSettingButton = true;
            this.dailyGrid.ShowConfirmButton = false;
            this.dailyGrid.ShowFilterButton = true;
            this.dailyGrid.ShowFilterEditor = false;
            this.dailyGrid.ShowGroupButton = true;
            this.dailyGrid.ShowPrintButton = true;
            this.dailyGrid.ShowRefreshButton = false;
            this.dailyGrid.ShowSaveButton = false;
            this.dailyGrid.ShowSearchPanel = true;
            this.dailyGrid.ShowSelectorButton = true;
            this.dailyGrid.ShowSumPanel = false;
            this.dailyGrid.ShowToolBarPanel = false;
            this.dailyGrid.ShowToolTip = false;
            this.dailyGrid.ShowTotalRow = true;
            this.dailyGrid.ShowUsageButton = true;
            this.dailyGrid.ShowViewButton = true;
            this.dailyGrid.Size = new System.Drawing.Size(1084, 501);
            this.dailyGrid.TabIndex = 36;
            this.dailyGrid.TagSaveColumn = "";
            this.dailyGrid.VisualFilter = null;
            this.dailyGrid.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.Ret_FormatRowEx);
            this.dailyGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.CustomGrid_Rpt_SelectColumnSettingItemClick);
            this.dailyGrid.CrystalButtonClick += new CustomControls.CustomGrid.onCrystalButtonClick(this.btnPrintPreview_btnPrintClick);
            // 
            // ShiftPairing_tab
            // 
            this.ShiftPairing_tab.Controls.Add(this.detailGrid);
            this.ShiftPairing_tab.Controls.Add(this.ReportGrid);
            this.ShiftPairing_tab.Image = ((System.Drawing.Image)(Resources.GetObject("ShiftPairing_tab.Image")));
            this.ShiftPairing_tab.Location = new System.Drawing.Point(1, 23);
            this.ShiftPairing_tab.Margin = new System.Windows.Forms.Padding(0);
            this.ShiftPairing_tab.Name = "ShiftPairing_tab";
            this.ShiftPairing_tab.Size = new System.Drawing.Size(988, 405);
            this.ShiftPairing_tab.TabStop = true;
            this.ShiftPairing_tab.Text = "شیفت به شیفت";
            // 
            // detailGrid
            // 
            this.detailGrid.CustomCultureInfo = null;
            this.detailGrid.DataSource = null;
            this.detailGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailGrid.DoFilterWithCurrentRowChange = false;
            this.detailGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.detailGrid.FuncMiladyToShamsi = null;
            this.detailGrid.FuncShamsiToMiladi = null;
            this.detailGrid.GetDate = null;
            this.detailGrid.GetTime = null;
            this.detailGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.detailGrid.ImageList = null;
            this.detailGrid.janusSuperTip = this.BasejanusSuperTip;
            this.detailGrid.KeyFieldName = null;
            this.detailGrid.Location = new System.Drawing.Point(0, 0);
            this.detailGrid.MustSaveColumn = false;
            this.detailGrid.MustSaveSort = true;
            this.detailGrid.Name = "ShiftPairingGrd";
            this.detailGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Crystal;
            this.detailGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.detailGrid.ShowAddButton = false;
            this.detailGrid.ShowCancelButton = false;
            this.detailGrid.ShowChartButton = false;
            this.detailGrid.ShowColumnHeader = true;
            this.detailGrid.ShowColumnSettingButton = true;
            this.detailGrid.ShowConfirmButton = false;
            this.detailGrid.ShowFilterButton = true;
            this.detailGrid.ShowFilterEditor = false;
            this.detailGrid.ShowGroupButton = true;
            this.detailGrid.ShowPrintButton = true;
            this.detailGrid.ShowRefreshButton = false;
            this.detailGrid.ShowSaveButton = false;
            this.detailGrid.ShowSearchPanel = true;
            this.detailGrid.ShowSelectorButton = true;
            this.detailGrid.ShowSumPanel = true;
            this.detailGrid.ShowToolBarPanel = false;
            this.detailGrid.ShowToolTip = true;
            this.detailGrid.ShowTotalRow = true;
            this.detailGrid.ShowUsageButton = true;
            this.detailGrid.ShowViewButton = true;
            this.detailGrid.Size = new System.Drawing.Size(988, 405);
            this.detailGrid.TabIndex = 36;
            this.detailGrid.TagSaveColumn = "";
            this.detailGrid.Visible = false;
            this.detailGrid.VisualFilter = null;
            this.detailGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.CurrentGrid_Adj_CurrentRowSelected);
            this.detailGrid.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.OnRowLoad);
            this.detailGrid.CrystalButtonClick += new CustomControls.CustomGrid.onCrystalButtonClick(this.btnPrintPreview_btnPrintClick);
            // 
            // ReportGrid
            // 
            this.ReportGrid.CustomCultureInfo = null;
            this.ReportGrid.DataSource = null;
            this.ReportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportGrid.DoFilterWithCurrentRowChange = false;
            this.ReportGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.ReportGrid.FuncMiladyToShamsi = null;
            this.ReportGrid.FuncShamsiToMiladi = null;
            this.ReportGrid.GetDate = null;
            this.ReportGrid.GetTime = null;
            this.ReportGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.ReportGrid.ImageList = null;
            this.ReportGrid.janusSuperTip = this.BasejanusSuperTip;
            this.ReportGrid.KeyFieldName = null;
            this.ReportGrid.Location = new System.Drawing.Point(0, 0);
            this.ReportGrid.MustSaveColumn = false;
            this.ReportGrid.MustSaveSort = true;
            this.ReportGrid.Name = "DateGridGrd";
            this.ReportGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Crystal;
            this.ReportGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ReportGrid.ShowAddButton = false;
            this.ReportGrid.ShowCancelButton = false;
            this.ReportGrid.ShowChartButton = false;
            this.ReportGrid.ShowColumnHeader = true;
            this.ReportGrid.ShowColumnSettingButton = true;
            this.ReportGrid.ShowConfirmButton = false;
            this.ReportGrid.ShowFilterButton = true;
            this.ReportGrid.ShowFilterEditor = false;
            this.ReportGrid.ShowGroupButton = true;
            this.ReportGrid.ShowPrintButton = true;
            this.ReportGrid.ShowRefreshButton = false;
            this.ReportGrid.ShowSaveButton = false;
            this.ReportGrid.ShowSearchPanel = true;
            this.ReportGrid.ShowSelectorButton = true;
            this.ReportGrid.ShowSumPanel = false;
            this.ReportGrid.ShowToolBarPanel = false;
            this.ReportGrid.ShowToolTip = true;
            this.ReportGrid.ShowTotalRow = false;
            this.ReportGrid.ShowUsageButton = false;
            this.ReportGrid.ShowViewButton = false;
            this.ReportGrid.Size = new System.Drawing.Size(988, 405);
            this.ReportGrid.TabIndex = 35;
            this.ReportGrid.TagSaveColumn = "";
            this.ReportGrid.VisualFilter = null;
            this.ReportGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.OnCellDoubleClick);
            this.ReportGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.CurrentGrid_Rpt_CurrentRowSelected);
            this.ReportGrid.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.OnRowLoad);
            this.ReportGrid.CrystalButtonClick += new CustomControls.CustomGrid.onCrystalButtonClick(this.btnPrintPreview_btnPrintClick);
            // 
            // YearFilter
            // 
            this.YearFilter.BackColor = System.Drawing.Color.Transparent;
            this.YearFilter.ColorScheme = null;
            this.YearFilter.Controls.Add(this.staffCheckBox);
            this.YearFilter.Controls.Add(this.AbbreviatedCheckBox);
            DateFilterSettingClass1.DateAlias = null;
            DateFilterSettingClass1.YearIdAlias = null;
            this.YearFilter.DateFilterSetting = DateFilterSettingClass1;
            this.YearFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.YearFilter.FinishDateFieldName = "DATE_TO";
            this.YearFilter.FuncMiladyToShamsi = null;
            this.YearFilter.FuncShamsiToMiladi = null;
            this.YearFilter.GetDate = null;
            this.YearFilter.GetTime = null;
            this.YearFilter.Hide = false;
            this.YearFilter.Location = new System.Drawing.Point(0, 0);
            this.YearFilter.MaxItem = 5;
            this.YearFilter.MethodName = null;
            this.YearFilter.MiddleLayer = null;
            this.YearFilter.Name = "VisualFilter1";
            this.YearFilter.SessionId = 0L;
            this.YearFilter.Size = new System.Drawing.Size(1086, 47);
            this.YearFilter.StartDateFieldName = "DATE_FROM";
            this.YearFilter.TabIndex = 34;
            this.YearFilter.ButtonConfirmClick += new CustomControls.VisualFilter.OnButtonConfirmClick(this.btnRun_Click);
            // 
            // staffCheckBox
            // 
            this.staffCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.staffCheckBox.Location = new System.Drawing.Point(20, 24);
            this.staffCheckBox.Name = "MyShift";
            this.staffCheckBox.Size = new System.Drawing.Size(120, 23);
            this.staffCheckBox.TabIndex = 27;
            this.staffCheckBox.Text = "محاسبه شیفت";
            this.staffCheckBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // AbbreviatedCheckBox
            // 
            this.AbbreviatedCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.AbbreviatedCheckBox.Checked = true;
            this.AbbreviatedCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.AbbreviatedCheckBox.Location = new System.Drawing.Point(51, 0);
            this.AbbreviatedCheckBox.Name = "ShemsiDate";
            this.AbbreviatedCheckBox.Size = new System.Drawing.Size(89, 23);
            this.AbbreviatedCheckBox.TabIndex = 26;
            this.AbbreviatedCheckBox.Text = "تبدیل سال هجری شمسی";
            this.AbbreviatedCheckBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.AbbreviatedCheckBox.CheckedChanged += new System.EventHandler(this.chkIsAbbrReport_CheckedChanged);
            // 
            // DateGridPanel
            // 
            this.DateGridPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.DateGridPanel.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.DateGridPanel.InnerContainer = this.UIPanelInnerContainer1;
            this.DateGridPanel.Location = new System.Drawing.Point(0, 28);
            this.DateGridPanel.Name = "DateGridPanel";
            this.DateGridPanel.Size = new System.Drawing.Size(1088, 574);
            this.DateGridPanel.TabIndex = 4;
            this.DateGridPanel.Text = "پرسنلی";
            // 
            // UIPanelInnerContainer1
            // 
            this.UIPanelInnerContainer1.Controls.Add(this.Tabs);
            this.UIPanelInnerContainer1.Controls.Add(this.YearFilter);
            this.UIPanelInnerContainer1.Location = new System.Drawing.Point(1, 1);
            this.UIPanelInnerContainer1.Name = "UIPanelInnerContainer1";
            this.UIPanelInnerContainer1.Size = new System.Drawing.Size(1086, 572);
            this.UIPanelInnerContainer1.TabIndex = 0;
            // 
            // PersonGrd
            // 
            this.PersonGrd.CustomCultureInfo = null;
            this.PersonGrd.DataSource = null;
            this.PersonGrd.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PersonGrd.DoFilterWithCurrentRowChange = false;
            this.PersonGrd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.PersonGrd.FuncMiladyToShamsi = null;
            this.PersonGrd.FuncShamsiToMiladi = null;
            this.PersonGrd.GetDate = null;
            this.PersonGrd.GetTime = null;
            this.PersonGrd.GridBackColor = System.Drawing.SystemColors.Window;
            this.PersonGrd.ImageList = null;
            this.PersonGrd.janusSuperTip = null;
            this.PersonGrd.KeyFieldName = null;
            this.PersonGrd.Location = new System.Drawing.Point(0, 602);
            this.PersonGrd.MustSaveColumn = false;
            this.PersonGrd.MustSaveSort = true;
            this.PersonGrd.Name = "PersonGrd";
            this.PersonGrd.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Simple;
            this.PersonGrd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.PersonGrd.ShowAddButton = false;
            this.PersonGrd.ShowCancelButton = false;
            this.PersonGrd.ShowChartButton = false;
            this.PersonGrd.ShowColumnHeader = true;
            this.PersonGrd.ShowColumnSettingButton = true;
            this.PersonGrd.ShowConfirmButton = false;
            this.PersonGrd.ShowFilterButton = true;
            this.PersonGrd.ShowFilterEditor = false;
            this.PersonGrd.ShowGroupButton = true;
            this.PersonGrd.ShowPrintButton = true;
            this.PersonGrd.ShowRefreshButton = false;
            this.PersonGrd.ShowSaveButton = false;
            this.PersonGrd.ShowSearchPanel = false;
            this.PersonGrd.ShowSelectorButton = true;
            this.PersonGrd.ShowSumPanel = false;
            this.PersonGrd.ShowToolBarPanel = false;
            this.PersonGrd.ShowToolTip = true;
            this.PersonGrd.ShowTotalRow = false;
            this.PersonGrd.ShowUsageButton = false;
            this.PersonGrd.ShowViewButton = true;
            this.PersonGrd.Size = new System.Drawing.Size(1088, 60);
            this.PersonGrd.TabIndex = 6;
            this.PersonGrd.TagSaveColumn = "";
            this.PersonGrd.Visible = false;
            this.PersonGrd.VisualFilter = null;
            this.PersonGrd.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.CustomGrid_Detail_SelectColumnSettingItemClick);
            // 
            // frmDayWorkReport_new
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1088, 662);
            this.Controls.Add(this.DateGridPanel);
            this.Controls.Add(this.PersonGrd);
            this.Controls.Add(this.TopRebar1);
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "frmDayWorkReport_new";
            this.Text = "مشاهده و ویرایش کارکرد روزانه";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CustomGrid_Detail_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.officeAdornerMain)).EndInit();
            this.cmsMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tabs)).EndInit();
            this.Tabs.ResumeLayout(false);
            this.DayWork_tab.ResumeLayout(false);
            this.ShiftPairing_tab.ResumeLayout(false);
            this.YearFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DateGridPanel)).EndInit();
            this.DateGridPanel.ResumeLayout(false);
            this.UIPanelInnerContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        private System.ComponentModel.IContainer components = null;
        private CustomControls.SearchBox SearchBox1;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem addMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiGetFingerData;
        private Janus.Windows.UI.CommandBars.UICommandManager UiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar uiCommandBar1;
        private Janus.Windows.UI.CommandBars.UICommand cmdClearFilter;
        private Janus.Windows.UI.CommandBars.UICommand InsertCommand;
        private Janus.Windows.UI.CommandBars.UICommand DeleteCommand;
        private Janus.Windows.UI.CommandBars.UICommand deleteCommand;
        private Janus.Windows.UI.CommandBars.UICommand ViewCommand;
        private Janus.Windows.UI.CommandBars.UICommand PrintCommand;
        private Janus.Windows.UI.CommandBars.UICommand cmdExit;
        private Janus.Windows.UI.CommandBars.UICommand cmdRefresh;
        private Janus.Windows.UI.CommandBars.UICommand cmdSave;
        private Janus.Windows.UI.CommandBars.UICommand cmdRefreshForm;
        private Janus.Windows.UI.CommandBars.UICommand cmdFooter;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private CustomControls.CustomCheckBox refreshCheckBox;
        private Janus.Windows.UI.Tab.UITab Tabs;
        private Janus.Windows.UI.Tab.UITabPage DayWork_tab;
        private CustomControls.CustomGrid dailyGrid;
        private Janus.Windows.UI.Tab.UITabPage ShiftPairing_tab;
        private CustomControls.CustomGrid detailGrid;
        private CustomControls.CustomGrid ReportGrid;
        private CustomControls.VisualFilter YearFilter;
        private CustomControls.CustomCheckBox staffCheckBox;
        private CustomControls.CustomCheckBox AbbreviatedCheckBox;
        private Janus.Windows.UI.Dock.UIPanel DateGridPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UIPanelInnerContainer1;
        private CustomControls.CustomGrid PersonGrd;
    }
}
