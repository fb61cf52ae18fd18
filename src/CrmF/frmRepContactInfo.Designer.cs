using System;
namespace CrmF
{
    partial class frmRepContactInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRepContactInfo));
            CustomControls.Common.DateFilterSettingClass dateFilterSettingClass1 = new CustomControls.Common.DateFilterSettingClass();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup1 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarItem buttonBarItem1 = new Janus.Windows.ButtonBar.ButtonBarItem();
            Janus.Windows.ButtonBar.ButtonBarItem buttonBarItem2 = new Janus.Windows.ButtonBar.ButtonBarItem();
            Janus.Windows.ButtonBar.ButtonBarItem buttonBarItem3 = new Janus.Windows.ButtonBar.ButtonBarItem();
            this.uiPanelGrid = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelGridContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridContacts = new CustomControls.CustomGrid();
            this.visualFilter = new CustomControls.VisualFilter();
            this.buttonBarMode = new Janus.Windows.ButtonBar.ButtonBar();
            this.chkInnerCalls = new CustomControls.CustomCheckBox();
            this.uiPanelQuickFilter = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelQuickFilterContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.chkLastCustomerCall = new CustomControls.CustomCheckBox();
            this.chkOutAndBusyCalls = new CustomControls.CustomCheckBox();
            this.chkOutCalls = new CustomControls.CustomCheckBox();
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.bottomRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.commandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdView = new Janus.Windows.UI.CommandBars.UICommand("مشاهده");
            this.cmdSaveVoice = new Janus.Windows.UI.CommandBars.UICommand("ذخیره فایل صدای مکالمه");
            this.cmdSeparator1 = new Janus.Windows.UI.CommandBars.UICommand("بروز رسانی");
            this.cmdViewContact = new Janus.Windows.UI.CommandBars.UICommand("مشاهده مخاطب");
            this.cmdSeparator2 = new Janus.Windows.UI.CommandBars.UICommand("جایگزین");
            this.cmdSeparator3 = new Janus.Windows.UI.CommandBars.UICommand("تطبیق مشتریان");
            this.cmdCorrectInfo = new Janus.Windows.UI.CommandBars.UICommand("اصلاح اطلاعات");
            this.cmdExtra1 = new Janus.Windows.UI.CommandBars.UICommand("cmdExtra1");
            this.cmdExtra2 = new Janus.Windows.UI.CommandBars.UICommand("cmdExtra2");
            this.cmdExtra3 = new Janus.Windows.UI.CommandBars.UICommand("cmdExtra3");
            this.cmdExtra4 = new Janus.Windows.UI.CommandBars.UICommand("cmdExtra4");
            this.leftRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.rightRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.topRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).BeginInit();
            this.uiPanelGrid.SuspendLayout();
            this.uiPanelGridContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.buttonBarMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelQuickFilter)).BeginInit();
            this.uiPanelQuickFilter.SuspendLayout();
            this.uiPanelQuickFilterContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topRebar)).BeginInit();
            this.topRebar.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelQuickFilter.Id = new System.Guid("14cedca6-33c1-46f2-9a45-e0f603f67f3f");
            this.PanelManagerMain.Panels.Add(this.uiPanelQuickFilter);
            this.uiPanelGrid.Id = new System.Guid("c4435fd9-e7be-441a-b389-f25cc2da3dd7");
            this.PanelManagerMain.Panels.Add(this.uiPanelGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("14cedca6-33c1-46f2-9a45-e0f603f67f3f"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(935, 27), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c4435fd9-e7be-441a-b389-f25cc2da3dd7"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(935, 591), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("516b3e6b-5166-470a-9490-e804ef6e3590"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b369e703-eee4-404f-95cd-5b0add29786e"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("f3c362c7-c7d5-455e-9e51-38d194e75650"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("816adb5c-c4ea-46ed-9b02-d165ba7c5eb6"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelGrid
            // 
            this.uiPanelGrid.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGrid.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGrid.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.uiPanelGrid.InnerContainer = this.uiPanelGridContainer;
            this.uiPanelGrid.Location = new System.Drawing.Point(0, 55);
            this.uiPanelGrid.Name = "uiPanelGrid";
            this.uiPanelGrid.Size = new System.Drawing.Size(935, 591);
            this.uiPanelGrid.TabIndex = 4;
            // 
            // uiPanelGridContainer
            // 
            this.uiPanelGridContainer.Controls.Add(this.gridContacts);
            this.uiPanelGridContainer.Controls.Add(this.visualFilter);
            this.uiPanelGridContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelGridContainer.Name = "uiPanelGridContainer";
            this.uiPanelGridContainer.Size = new System.Drawing.Size(933, 589);
            this.uiPanelGridContainer.TabIndex = 0;
            // 
            // gridContacts
            // 
            this.gridContacts.CustomCultureInfo = null;
            this.gridContacts.DataSource = null;
            this.gridContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContacts.DoFilterWithCurrentRowChange = false;
            this.gridContacts.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridContacts.FuncMiladyToShamsi = null;
            this.gridContacts.FuncShamsiToMiladi = null;
            this.gridContacts.GetDate = null;
            this.gridContacts.GetTime = null;
            this.gridContacts.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridContacts.ImageList = null;
            this.gridContacts.janusSuperTip = null;
            this.gridContacts.KeyFieldName = null;
            this.gridContacts.Location = new System.Drawing.Point(0, 58);
            this.gridContacts.MustSaveColumn = false;
            this.gridContacts.MustSaveSort = true;
            this.gridContacts.Name = "gridContacts";
            this.gridContacts.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.gridContacts.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridContacts.ShowAddButton = false;
            this.gridContacts.ShowCancelButton = false;
            this.gridContacts.ShowChartButton = false;
            this.gridContacts.ShowColumnHeader = true;
            this.gridContacts.ShowColumnSettingButton = true;
            this.gridContacts.ShowConfirmButton = false;
            this.gridContacts.ShowFilterButton = true;
            this.gridContacts.ShowFilterEditor = false;
            this.gridContacts.ShowGroupButton = true;
            this.gridContacts.ShowPrintButton = true;
            this.gridContacts.ShowRefreshButton = false;
            this.gridContacts.ShowSaveButton = false;
            this.gridContacts.ShowSearchPanel = true;
            this.gridContacts.ShowSelectorButton = true;
            this.gridContacts.ShowSumPanel = false;
            this.gridContacts.ShowToolTip = true;
            this.gridContacts.ShowTotalRow = false;
            this.gridContacts.ShowUsageButton = false;
            this.gridContacts.ShowViewButton = true;
            this.gridContacts.Size = new System.Drawing.Size(933, 531);
            this.gridContacts.TabIndex = 0;
            this.gridContacts.TagSaveColumn = "";
            this.gridContacts.VisualFilter = null;
            this.gridContacts.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.gridContacts_CellDoubleClick);
            this.gridContacts.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.gridContacts_FormattingRow);
            this.gridContacts.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridContacts_SelectColumnSettingItem);
            // 
            // visualFilter
            // 
            this.visualFilter.BackColor = System.Drawing.Color.Transparent;
            this.visualFilter.ColorScheme = null;
            dateFilterSettingClass1.DateAlias = null;
            dateFilterSettingClass1.YearIdAlias = null;
            this.visualFilter.DateFilterSetting = dateFilterSettingClass1;
            this.visualFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.visualFilter.FinishDateFieldName = "";
            this.visualFilter.FuncMiladyToShamsi = null;
            this.visualFilter.FuncShamsiToMiladi = null;
            this.visualFilter.GetDate = null;
            this.visualFilter.GetTime = null;
            this.visualFilter.Hide = false;
            this.visualFilter.Location = new System.Drawing.Point(0, 0);
            this.visualFilter.MaxItem = 5;
            this.visualFilter.MethodName = null;
            this.visualFilter.MiddleLayer = null;
            this.visualFilter.Name = "visualFilter";
            this.visualFilter.SessionId = 0;
            this.visualFilter.ShowSaveItem = true;
            this.visualFilter.Size = new System.Drawing.Size(933, 58);
            this.visualFilter.StartDateFieldName = "";
            this.visualFilter.TabIndex = 1;
            this.visualFilter.ButtonConfirmClick += new CustomControls.VisualFilter.OnButtonConfirmClick(this.visualFilter_ButtonConfirmClick);
            // 
            // buttonBarMode
            // 
            this.buttonBarMode.AllowDragGroups = false;
            this.buttonBarMode.Dock = System.Windows.Forms.DockStyle.Right;
            buttonBarItem1.Key = "1000";
            buttonBarItem1.TagString = "0";
            buttonBarItem1.Text = "پیش شماره";
            buttonBarItem1.TextAlignment = Janus.Windows.ButtonBar.Alignment.Far;
            buttonBarItem2.Key = "1001";
            buttonBarItem2.TagString = "1";
            buttonBarItem2.Text = "پیش شماره+شماره";
            buttonBarItem2.TextAlignment = Janus.Windows.ButtonBar.Alignment.Far;
            buttonBarItem3.Key = "1002";
            buttonBarItem3.TagString = "2";
            buttonBarItem3.Text = "پیش شماره+شماره+زمان";
            buttonBarItem3.TextAlignment = Janus.Windows.ButtonBar.Alignment.Far;
            buttonBarGroup1.Items.AddRange(new Janus.Windows.ButtonBar.ButtonBarItem[] {
            buttonBarItem1,
            buttonBarItem2,
            buttonBarItem3});
            buttonBarGroup1.Key = "Group";
            this.buttonBarMode.Groups.AddRange(new Janus.Windows.ButtonBar.ButtonBarGroup[] {
            buttonBarGroup1});
            this.buttonBarMode.HeaderGroupVisible = false;
            this.buttonBarMode.Location = new System.Drawing.Point(935, 28);
            this.buttonBarMode.Name = "buttonBarMode";
            this.buttonBarMode.SelectionArea = Janus.Windows.ButtonBar.SelectionArea.Border;
            this.buttonBarMode.ShadowOnHover = true;
            this.buttonBarMode.Size = new System.Drawing.Size(137, 618);
            this.buttonBarMode.TabIndex = 5;
            this.buttonBarMode.UseCompatibleTextRendering = false;
            this.buttonBarMode.VisualStyle = Janus.Windows.ButtonBar.VisualStyle.Office2010;
            this.buttonBarMode.ItemClick += new Janus.Windows.ButtonBar.ItemEventHandler(this.buttonBarMode_ItemClick);
            // 
            // chkInnerCalls
            // 
            this.chkInnerCalls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkInnerCalls.BackColor = System.Drawing.Color.Transparent;
            this.chkInnerCalls.Checked = true;
            this.chkInnerCalls.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInnerCalls.ForeColor = System.Drawing.Color.Green;
            this.chkInnerCalls.Location = new System.Drawing.Point(787, -1);
            this.chkInnerCalls.Name = "chkInnerCalls";
            this.chkInnerCalls.Size = new System.Drawing.Size(104, 23);
            this.chkInnerCalls.TabIndex = 2;
            this.chkInnerCalls.Text = "تماس های داخلی";
            // 
            // uiPanelQuickFilter
            // 
            this.uiPanelQuickFilter.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelQuickFilter.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.uiPanelQuickFilter.InnerContainer = this.uiPanelQuickFilterContainer;
            this.uiPanelQuickFilter.Location = new System.Drawing.Point(0, 28);
            this.uiPanelQuickFilter.Name = "uiPanelQuickFilter";
            this.uiPanelQuickFilter.Size = new System.Drawing.Size(935, 27);
            this.uiPanelQuickFilter.TabIndex = 4;
            this.uiPanelQuickFilter.Text = "فیلتر سریع";
            // 
            // uiPanelQuickFilterContainer
            // 
            this.uiPanelQuickFilterContainer.Controls.Add(this.chkLastCustomerCall);
            this.uiPanelQuickFilterContainer.Controls.Add(this.chkOutAndBusyCalls);
            this.uiPanelQuickFilterContainer.Controls.Add(this.chkOutCalls);
            this.uiPanelQuickFilterContainer.Controls.Add(this.chkInnerCalls);
            this.uiPanelQuickFilterContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelQuickFilterContainer.Name = "uiPanelQuickFilterContainer";
            this.uiPanelQuickFilterContainer.Size = new System.Drawing.Size(933, 21);
            this.uiPanelQuickFilterContainer.TabIndex = 0;
            // 
            // chkLastCustomerCall
            // 
            this.chkLastCustomerCall.BackColor = System.Drawing.Color.Transparent;
            this.chkLastCustomerCall.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.chkLastCustomerCall.Location = new System.Drawing.Point(0, -1);
            this.chkLastCustomerCall.Name = "chkLastCustomerCall";
            this.chkLastCustomerCall.Size = new System.Drawing.Size(171, 23);
            this.chkLastCustomerCall.TabIndex = 5;
            this.chkLastCustomerCall.Text = "فیلتر بر اساس تماس آخر مشتریان";
            // 
            // chkOutAndBusyCalls
            // 
            this.chkOutAndBusyCalls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOutAndBusyCalls.BackColor = System.Drawing.Color.Transparent;
            this.chkOutAndBusyCalls.ForeColor = System.Drawing.Color.DarkMagenta;
            this.chkOutAndBusyCalls.Location = new System.Drawing.Point(508, -1);
            this.chkOutAndBusyCalls.Name = "chkOutAndBusyCalls";
            this.chkOutAndBusyCalls.Size = new System.Drawing.Size(129, 23);
            this.chkOutAndBusyCalls.TabIndex = 4;
            this.chkOutAndBusyCalls.Text = "تماس های خروجی و مشغول";
            // 
            // chkOutCalls
            // 
            this.chkOutCalls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkOutCalls.BackColor = System.Drawing.Color.Transparent;
            this.chkOutCalls.Checked = true;
            this.chkOutCalls.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOutCalls.ForeColor = System.Drawing.Color.Blue;
            this.chkOutCalls.Location = new System.Drawing.Point(658, -1);
            this.chkOutCalls.Name = "chkOutCalls";
            this.chkOutCalls.Size = new System.Drawing.Size(104, 23);
            this.chkOutCalls.TabIndex = 3;
            this.chkOutCalls.Text = "تماس های خروجی";
            // 
            // commandManager
            // 
            this.commandManager.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.BottomRebar = this.bottomRebar;
            this.commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.commandBar});
            this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdExtra1,
            this.cmdExtra2,
            this.cmdExtra3,
            this.cmdExtra4});
            this.commandManager.ContainerControl = this;
            this.commandManager.Id = new System.Guid("000b1d3e-59c6-4ede-a12d-570b95cfd13d");
            this.commandManager.LeftRebar = this.leftRebar;
            this.commandManager.LockCommandBars = true;
            this.commandManager.RightRebar = this.rightRebar;
            this.commandManager.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.TopRebar = this.topRebar;
            this.commandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // bottomRebar
            // 
            this.bottomRebar.CommandManager = this.commandManager;
            this.bottomRebar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomRebar.Location = new System.Drawing.Point(0, 566);
            this.bottomRebar.Name = "bottomRebar";
            this.bottomRebar.Size = new System.Drawing.Size(992, 0);
            // 
            // commandBar
            // 
            this.commandBar.CommandManager = this.commandManager;
            this.commandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdView,
            this.cmdSaveVoice,
            this.cmdSeparator1,
            this.cmdViewContact,
            this.cmdSeparator2,
            this.cmdSeparator3,
            this.cmdCorrectInfo});
            this.commandBar.Key = "VdgQuWVQN79Dyz=p8=4=VajS?pKly@@=3k3<85uLBKlBBtCi5EHdo8nozIXQryWH5hmszNDoIj6bC3nnP0";
            this.commandBar.Location = new System.Drawing.Point(0, 0);
            this.commandBar.Name = "commandBar";
            this.commandBar.RowIndex = 0;
            this.commandBar.Size = new System.Drawing.Size(236, 28);
            this.commandBar.Text = "CommandBar1";
            this.commandBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.commandBar_CommandClick);
            // 
            // cmdView
            // 
            this.cmdView.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            this.cmdView.Image = ((System.Drawing.Image)(resources.GetObject("f5y2U5o9CR.Image")));
            this.cmdView.ImageReplaceableColor = System.Drawing.Color.Transparent;
            this.cmdView.Key = "title1";
            this.cmdView.Name = "cmdView";
            this.cmdView.Text = "مشاهده";
            // 
            // cmdSaveVoice
            // 
            this.cmdSaveVoice.Image = ((System.Drawing.Image)(resources.GetObject("SXO25dQf9H.Image")));
            this.cmdSaveVoice.Key = "title1196";
            this.cmdSaveVoice.Name = "cmdSaveVoice";
            this.cmdSaveVoice.Text = "ذخیره فایل صدای مکالمه";
            this.cmdSaveVoice.Visible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // cmdSeparator1
            // 
            this.cmdSeparator1.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.cmdSeparator1.Key = "title2";
            this.cmdSeparator1.Name = "cmdSeparator1";
            // 
            // cmdViewContact
            // 
            this.cmdViewContact.Image = ((System.Drawing.Image)(resources.GetObject("XZ52pZGXuh.Image")));
            this.cmdViewContact.Key = "p77fPo2vnGj36lNgMjPm5F0gpCV=6L9uugLd@k4yWEesmKVmkTQUBcnlvJMU5gAHjhwH3Vdyl2irjsFX3VaJ2Qdu";
            this.cmdViewContact.Name = "cmdViewContact";
            this.cmdViewContact.Text = "مشاهده مخاطب";
            // 
            // cmdSeparator2
            // 
            this.cmdSeparator2.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.cmdSeparator2.Key = "title2";
            this.cmdSeparator2.Name = "cmdSeparator2";
            // 
            // cmdSeparator3
            // 
            this.cmdSeparator3.CommandType = Janus.Windows.UI.CommandBars.CommandType.Separator;
            this.cmdSeparator3.Key = "title2";
            this.cmdSeparator3.Name = "cmdSeparator3";
            // 
            // cmdCorrectInfo
            // 
            this.cmdCorrectInfo.Image = ((System.Drawing.Image)(resources.GetObject("C3P2MK9HkK.Image")));
            this.cmdCorrectInfo.Key = "title3092";
            this.cmdCorrectInfo.Name = "cmdCorrectInfo";
            this.cmdCorrectInfo.Text = "اصلاح اطلاعات";
            // 
            // cmdExtra1
            // 
            this.cmdExtra1.Key = "title2888";
            this.cmdExtra1.Name = "cmdExtra1";
            // 
            // cmdExtra2
            // 
            this.cmdExtra2.Key = "title3488";
            this.cmdExtra2.Name = "cmdExtra2";
            // 
            // cmdExtra3
            // 
            this.cmdExtra3.Key = "title9932";
            this.cmdExtra3.Name = "cmdExtra3";
            // 
            // cmdExtra4
            // 
            this.cmdExtra4.Key = "KXetSpr8N1NT60A0TmQOIlPdWSPqsMRNiF8MVSvL9k3MhvvBlZUcxpdRKpOcOp36lr2JOa8W2DAtiIRCfqIN0" +
                "A==";
            this.cmdExtra4.Name = "cmdExtra4";
            // 
            // leftRebar
            // 
            this.leftRebar.CommandManager = this.commandManager;
            this.leftRebar.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftRebar.Location = new System.Drawing.Point(0, 28);
            this.leftRebar.Name = "leftRebar";
            this.leftRebar.Size = new System.Drawing.Size(0, 538);
            // 
            // rightRebar
            // 
            this.rightRebar.CommandManager = this.commandManager;
            this.rightRebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightRebar.Location = new System.Drawing.Point(992, 28);
            this.rightRebar.Name = "rightRebar";
            this.rightRebar.Size = new System.Drawing.Size(0, 538);
            // 
            // topRebar
            // 
            this.topRebar.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.commandBar});
            this.topRebar.CommandManager = this.commandManager;
            this.topRebar.Controls.Add(this.commandBar);
            this.topRebar.Dock = System.Windows.Forms.DockStyle.Top;
            this.topRebar.Location = new System.Drawing.Point(0, 0);
            this.topRebar.Name = "topRebar";
            this.topRebar.Size = new System.Drawing.Size(1072, 28);
            // 
            // frmRepContactInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 646);
            this.Controls.Add(this.uiPanelGrid);
            this.Controls.Add(this.uiPanelQuickFilter);
            this.Controls.Add(this.buttonBarMode);
            this.Controls.Add(this.topRebar);
            this.Name = "frmRepContactInfo";
            this.Text = "گزارش مخاطبین";
            this.Load += new System.EventHandler(this.frmRepContactInfo_Load);
            this.Shown += new System.EventHandler(this.frmRepContactInfo_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).EndInit();
            this.uiPanelGrid.ResumeLayout(false);
            this.uiPanelGridContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.buttonBarMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelQuickFilter)).EndInit();
            this.uiPanelQuickFilter.ResumeLayout(false);
            this.uiPanelQuickFilterContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leftRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topRebar)).EndInit();
            this.topRebar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BaseOperationClass.Common.ComContactPhone _contactPhone;
        private Janus.Windows.UI.Dock.UIPanel uiPanelGrid;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelGridContainer;
        private CustomControls.CustomGrid gridContacts;
        private CustomControls.VisualFilter visualFilter;
        const int ModePrefix = 0;
        const int ModePrefixNumber = 1;
        const int ModePrefixNumberTime = 2;
        private BaseOperationClass.Common.ComContactPhone _correctionContactPhone;
        private Janus.Windows.ButtonBar.ButtonBar buttonBarMode;
        private CustomControls.CustomCheckBox chkInnerCalls;
        private Janus.Windows.UI.Dock.UIPanel uiPanelQuickFilter;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelQuickFilterContainer;
        private Janus.Windows.UI.CommandBars.UICommandManager commandManager;
        private Janus.Windows.UI.CommandBars.UIRebar bottomRebar;
        private Janus.Windows.UI.CommandBars.UICommandBar commandBar;
        private Janus.Windows.UI.CommandBars.UICommand cmdView;
        private Janus.Windows.UI.CommandBars.UICommand cmdViewContact;
        private Janus.Windows.UI.CommandBars.UICommand cmdCorrectInfo;
        private Janus.Windows.UI.CommandBars.UICommand cmdExtra1;
        private Janus.Windows.UI.CommandBars.UICommand cmdExtra2;
        private Janus.Windows.UI.CommandBars.UICommand cmdExtra3;
        private Janus.Windows.UI.CommandBars.UIRebar topRebar;
        private BaseOperationClass.Auto.AutoAttachment _attachment;
        private Janus.Windows.UI.CommandBars.UIRebar leftRebar;
        protected Janus.Windows.GridEX.GridEXFormatStyle _InStyle;
        protected Janus.Windows.GridEX.GridEXFormatStyle _OutStyle;
        protected Janus.Windows.GridEX.GridEXFormatStyle _NoAnswerStyle;
        protected Janus.Windows.GridEX.GridEXFormatStyle _CallerIDStyle;
        protected int? _UserId;
        private Janus.Windows.UI.CommandBars.UIRebar rightRebar;
        private Janus.Windows.UI.CommandBars.UICommand cmdSeparator3;
        private BaseOperationClass.Common.ComContactPhone _voiceContactPhone;
        private Janus.Windows.UI.CommandBars.UICommand cmdSeparator2;
        private CustomControls.CustomCheckBox chkOutAndBusyCalls;
        private CustomControls.CustomCheckBox chkOutCalls;
        private CustomControls.CustomCheckBox chkLastCustomerCall;
        private Janus.Windows.UI.CommandBars.UICommand cmdSaveVoice;
        private Janus.Windows.UI.CommandBars.UICommand cmdSeparator1;
        private Janus.Windows.UI.CommandBars.UICommand cmdExtra4;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
    }
}
