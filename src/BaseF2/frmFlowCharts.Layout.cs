/*
 * Lays out the flow-chart form: a ribbon whose commands call chart handlers sits above a tab area,
 * and an auto-hiding side panel group docks on the right.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Janus.Windows.UI.Dock;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using System.Data.SqlClient;
using Reports;

namespace BaseF2
{
    public partial class frmFlowCharts : frmBase
    {
       
        Dictionary<String, CustomControls.ChartFlowPage> m_dictpnlPanels = new Dictionary<string, CustomControls.ChartFlowPage>();

        /// <summary>
        /// Each panel's Id must match the Guid passed to AddDockPanelInfo for that panel, or the
        /// panel manager cannot place it.
        /// </summary>
        private void InitializeComponent()
        {
            this.comp = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFlowCharts));
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup1 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarGroup buttonBarGroup2 = new Janus.Windows.ButtonBar.ButtonBarGroup();
            Janus.Windows.ButtonBar.ButtonBarItem buttonBarItem1 = new Janus.Windows.ButtonBar.ButtonBarItem();
            Janus.Windows.ButtonBar.ButtonBarItem buttonBarItem2 = new Janus.Windows.ButtonBar.ButtonBarItem();
            this.pnlMain = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.tabCharts = new System.Windows.Forms.TabControl();
            this.ribbonMain = new Janus.Windows.Ribbon.Ribbon();
            this.ribbonTabHome = new Janus.Windows.Ribbon.RibbonTab();
            this.ribbonGroupHome = new Janus.Windows.Ribbon.RibbonGroup();
            this.buttonGroupFile = new Janus.Windows.Ribbon.ButtonGroup();
            this.cmdFile1 = new Janus.Windows.Ribbon.ButtonCommand();
            this.cmdFile2 = new Janus.Windows.Ribbon.ButtonCommand();
            this.commandBoxEdit = new Janus.Windows.Ribbon.CommandBox();
            this.cmdEdit1 = new Janus.Windows.Ribbon.ButtonCommand();
            this.cmdEdit2 = new Janus.Windows.Ribbon.ButtonCommand();
            this.cmdEditDropDown = new Janus.Windows.Ribbon.DropDownCommand();
            this.cmdHome1 = new Janus.Windows.Ribbon.ButtonCommand();
            this.cmdHome2 = new Janus.Windows.Ribbon.ButtonCommand();
            this.cmdHome3 = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribbonTabTools = new Janus.Windows.Ribbon.RibbonTab();
            this.ribbonGroupTools = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmdTools1 = new Janus.Windows.Ribbon.ButtonCommand();
            this.cmdTools2 = new Janus.Windows.Ribbon.ButtonCommand();
            this.cmdTools3 = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribbonGroupView = new Janus.Windows.Ribbon.RibbonGroup();
            this.cmdView1 = new Janus.Windows.Ribbon.ButtonCommand();
            this.cmdView2 = new Janus.Windows.Ribbon.ButtonCommand();
            this.pnlGroupSide = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.pnlSide = new Janus.Windows.UI.Dock.UIPanel();
            this.pnlSideContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.barCharts = new Janus.Windows.ButtonBar.ButtonBar();
            this.barTools = new Janus.Windows.ButtonBar.ButtonBar();
            this.lstCharts = new System.Windows.Forms.ListBox();
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.comp);
            this.rebarBottom = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdCommand1 = new Janus.Windows.UI.CommandBars.UICommand("cmdCommand1");
            this.cmdWindowList = new Janus.Windows.UI.CommandBars.UICommand("cmdWindowList");
            this.rebarLeft = new Janus.Windows.UI.CommandBars.UIRebar();
            this.rebarRight = new Janus.Windows.UI.CommandBars.UIRebar();
            this.rebarTop = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlMainContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGroupSide)).BeginInit();
            this.pnlGroupSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSide)).BeginInit();
            this.pnlSide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barCharts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barTools)).BeginInit();
            this.barTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rebarBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rebarLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rebarRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rebarTop)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.AllowPanelDrag = false;
            this.PanelManagerMain.AllowPanelDrop = false;
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlGroupSide.Id = new System.Guid("6a1f0c52-3b7e-4d21-9e40-2c8d5f7a1b02");
            this.pnlGroupSide.StaticGroup = true;
            this.pnlSide.Id = new System.Guid("6a1f0c52-3b7e-4d21-9e40-2c8d5f7a1b03");
            this.pnlGroupSide.Panels.Add(this.pnlSide);
            this.PanelManagerMain.Panels.Add(this.pnlGroupSide);
            this.pnlMain.Id = new System.Guid("6a1f0c52-3b7e-4d21-9e40-2c8d5f7a1b01");
            this.PanelManagerMain.Panels.Add(this.pnlMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6a1f0c52-3b7e-4d21-9e40-2c8d5f7a1b01"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1300, 754), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6a1f0c52-3b7e-4d21-9e40-2c8d5f7a1b02"), Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator, Janus.Windows.UI.Dock.PanelDockStyle.Right, true, new System.Drawing.Size(350, 691), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6a1f0c52-3b7e-4d21-9e40-2c8d5f7a1b03"), new System.Guid("6a1f0c52-3b7e-4d21-9e40-2c8d5f7a1b02"), -1, true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6a1f0c52-3b7e-4d21-9e40-2c8d5f7a1b02"), Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6a1f0c52-3b7e-4d21-9e40-2c8d5f7a1b03"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6a1f0c52-3b7e-4d21-9e40-2c8d5f7a1b04"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6a1f0c52-3b7e-4d21-9e40-2c8d5f7a1b05"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6a1f0c52-3b7e-4d21-9e40-2c8d5f7a1b06"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // pnlMain
            // 
            this.pnlMain.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.pnlMain.InnerContainer = this.pnlMainContainer;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1300, 754);
            this.pnlMain.TabIndex = 4;
            this.pnlMain.Text = "Flow Charts";
            // 
            // pnlMainContainer
            // 
            this.pnlMainContainer.Controls.Add(this.tabCharts);
            this.pnlMainContainer.Controls.Add(this.ribbonMain);
            this.pnlMainContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainContainer.Location = new System.Drawing.Point(1, 1);
            this.pnlMainContainer.Name = "pnlMainContainer";
            this.pnlMainContainer.Size = new System.Drawing.Size(1298, 752);
            this.pnlMainContainer.TabIndex = 0;
            // 
            // tabCharts
            // 
            this.tabCharts.AllowDrop = true;
            this.tabCharts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCharts.Location = new System.Drawing.Point(0, 114);
            this.tabCharts.Name = "tabCharts";
            this.tabCharts.SelectedIndex = 0;
            this.tabCharts.Size = new System.Drawing.Size(1298, 638);
            this.tabCharts.TabIndex = 1;
            // 
            // ribbonMain
            // 
            this.ribbonMain.BackstageMenu.Name = null;
            this.ribbonMain.BackstageMenu.Text = "File";
            this.ribbonMain.ControlBoxMenu.SuperTipSettings.ImageListProvider = this.ribbonMain.ControlBoxMenu;
            this.ribbonMain.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject("ribbonMain.HelpButton.Image")));
            this.ribbonMain.HelpButton.Key = "HelpButton";
            this.ribbonMain.HelpButton.SuperTipSettings.ImageListProvider = this.ribbonMain.HelpButton;
            this.ribbonMain.HelpButton.Text = "";
            this.ribbonMain.HelpButton.Visible = false;
            this.ribbonMain.Location = new System.Drawing.Point(0, 0);
            this.ribbonMain.Name = "ribbonMain";
            this.ribbonMain.OfficeCustomColor = System.Drawing.SystemColors.Control;
            this.ribbonMain.ShowCaptionBar = false;
            this.ribbonMain.ShowCustomizeButton = false;
            this.ribbonMain.ShowQuickCustomizeMenu = false;
            this.ribbonMain.Size = new System.Drawing.Size(1298, 114);
            this.ribbonMain.SuperTipComponent.AutoPopDelay = 2000;
            this.ribbonMain.SuperTipComponent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbonMain.SuperTipComponent.ImageList = null;
            this.ribbonMain.TabIndex = 2;
            this.ribbonMain.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
            this.ribbonTabHome,
            this.ribbonTabTools});
            this.ribbonMain.Text = "";
            this.ribbonMain.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
            // 
            // ribbonTabHome
            // 
            this.ribbonTabHome.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribbonGroupHome});
            this.ribbonTabHome.Key = "ribbonTabHome";
            this.ribbonTabHome.Name = "ribbonTabHome";
            this.ribbonTabHome.Text = "Home";
            // 
            // ribbonGroupHome
            // 
            this.ribbonGroupHome.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonGroupFile,
            this.commandBoxEdit,
            this.cmdHome1,
            this.cmdHome2,
            this.cmdHome3});
            this.ribbonGroupHome.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupHome;
            this.ribbonGroupHome.ImageKey = "";
            this.ribbonGroupHome.Key = "ribbonGroupHome";
            this.ribbonGroupHome.Name = "ribbonGroupHome";
            this.ribbonGroupHome.SuperTipSettings.ImageListProvider = this.ribbonGroupHome;
            this.ribbonGroupHome.Text = "Chart";
            // 
            // buttonGroupFile
            // 
            this.buttonGroupFile.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdFile1,
            this.cmdFile2});
            this.buttonGroupFile.Key = "buttonGroupFile";
            this.buttonGroupFile.Name = "buttonGroupFile";
            // 
            // cmdFile1
            // 
            this.cmdFile1.Image = ((System.Drawing.Image)(resources.GetObject("cmdFile1.Image")));
            this.cmdFile1.Key = "cmdFile1";
            this.cmdFile1.Name = "cmdFile1";
            this.cmdFile1.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.cmdFile1.Style = Janus.Windows.Ribbon.CommandStyle.Image;
            this.cmdFile1.SuperTipSettings.ImageListProvider = this.cmdFile1;
            this.cmdFile1.Text = "Command 1";
            this.cmdFile1.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnChartSave_Click);
            // 
            // cmdFile2
            // 
            this.cmdFile2.Image = ((System.Drawing.Image)(resources.GetObject("cmdFile2.Image")));
            this.cmdFile2.Key = "cmdFile2";
            this.cmdFile2.Name = "cmdFile2";
            this.cmdFile2.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.cmdFile2.SuperTipSettings.ImageListProvider = this.cmdFile2;
            this.cmdFile2.Text = "Command 2";
            this.cmdFile2.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnChartDelete_Click);
            // 
            // commandBoxEdit
            // 
            this.commandBoxEdit.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdEdit1,
            this.cmdEdit2,
            this.cmdEditDropDown});
            this.commandBoxEdit.Key = "commandBoxEdit";
            this.commandBoxEdit.Name = "commandBoxEdit";
            // 
            // cmdEdit1
            // 
            this.cmdEdit1.Image = ((System.Drawing.Image)(resources.GetObject("cmdEdit1.Image")));
            this.cmdEdit1.Key = "cmdEdit1";
            this.cmdEdit1.Name = "cmdEdit1";
            this.cmdEdit1.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Medium;
            this.cmdEdit1.SuperTipSettings.ImageListProvider = this.cmdEdit1;
            this.cmdEdit1.Text = "Command 3";
            this.cmdEdit1.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ddlSimple_ExecuteCommand);
            // 
            // cmdEdit2
            // 
            this.cmdEdit2.Image = ((System.Drawing.Image)(resources.GetObject("cmdEdit2.Image")));
            this.cmdEdit2.Key = "cmdEdit2";
            this.cmdEdit2.Name = "cmdEdit2";
            this.cmdEdit2.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Medium;
            this.cmdEdit2.SuperTipSettings.ImageListProvider = this.cmdEdit2;
            this.cmdEdit2.Text = "Command 4";
            this.cmdEdit2.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ddlAdvince_Click);
            // 
            // cmdEditDropDown
            // 
            this.cmdEditDropDown.Image = ((System.Drawing.Image)(resources.GetObject("cmdEditDropDown.Image")));
            this.cmdEditDropDown.Key = "cmdEditDropDown";
            this.cmdEditDropDown.Name = "cmdEditDropDown";
            this.cmdEditDropDown.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Medium;
            this.cmdEditDropDown.SuperTipSettings.ImageListProvider = this.cmdEditDropDown;
            this.cmdEditDropDown.Text = "Command 5";
            this.cmdEditDropDown.DropDownOpening += new Janus.Windows.Ribbon.CommandCancelEventHandler(this.ddc_EditMenuOpening);
            // 
            // cmdHome1
            // 
            this.cmdHome1.Image = ((System.Drawing.Image)(resources.GetObject("cmdHome1.Image")));
            this.cmdHome1.Key = "cmdHome1";
            this.cmdHome1.Name = "cmdHome1";
            this.cmdHome1.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Medium;
            this.cmdHome1.SuperTipSettings.ImageListProvider = this.cmdHome1;
            this.cmdHome1.Text = "Command 6";
            this.cmdHome1.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnChartNew_Click);
            // 
            // cmdHome2
            // 
            this.cmdHome2.Image = ((System.Drawing.Image)(resources.GetObject("cmdHome2.Image")));
            this.cmdHome2.Key = "cmdHome2";
            this.cmdHome2.Name = "cmdHome2";
            this.cmdHome2.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Medium;
            this.cmdHome2.SuperTipSettings.ImageListProvider = this.cmdHome2;
            this.cmdHome2.Text = "Command 7";
            this.cmdHome2.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnSaveXmlToCpmras_Click);
            // 
            // cmdHome3
            // 
            this.cmdHome3.Key = "cmdHome3";
            this.cmdHome3.Name = "cmdHome3";
            this.cmdHome3.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Medium;
            this.cmdHome3.SuperTipSettings.ImageListProvider = this.cmdHome3;
            this.cmdHome3.Text = "Command 8";
            this.cmdHome3.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnLoadXmlFromCpmras_Click);
            // 
            // ribbonTabTools
            // 
            this.ribbonTabTools.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribbonGroupTools,
            this.ribbonGroupView});
            this.ribbonTabTools.Key = "ribbonTabTools";
            this.ribbonTabTools.Name = "ribbonTabTools";
            this.ribbonTabTools.Text = "Tools";
            // 
            // ribbonGroupTools
            // 
            this.ribbonGroupTools.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdTools1,
            this.cmdTools2,
            this.cmdTools3});
            this.ribbonGroupTools.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupTools;
            this.ribbonGroupTools.ImageKey = "";
            this.ribbonGroupTools.Key = "ribbonGroupTools";
            this.ribbonGroupTools.Name = "ribbonGroupTools";
            this.ribbonGroupTools.SuperTipSettings.ImageListProvider = this.ribbonGroupTools;
            this.ribbonGroupTools.Text = "Tools";
            // 
            // cmdTools1
            // 
            this.cmdTools1.Key = "cmdTools1";
            this.cmdTools1.LargeImage = ((System.Drawing.Image)(resources.GetObject("cmdTools1.LargeImage")));
            this.cmdTools1.Name = "cmdTools1";
            this.cmdTools1.SuperTipSettings.ImageListProvider = this.cmdTools1;
            this.cmdTools1.Text = "Command 9";
            this.cmdTools1.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnOperationConstControl_Click);
            // 
            // cmdTools2
            // 
            this.cmdTools2.Key = "cmdTools2";
            this.cmdTools2.LargeImage = ((System.Drawing.Image)(resources.GetObject("cmdTools2.LargeImage")));
            this.cmdTools2.Name = "cmdTools2";
            this.cmdTools2.SuperTipSettings.ImageListProvider = this.cmdTools2;
            this.cmdTools2.Text = "Command 10";
            this.cmdTools2.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnClosedPropertyPanel_Click);
            // 
            // cmdTools3
            // 
            this.cmdTools3.Image = ((System.Drawing.Image)(resources.GetObject("cmdTools3.Image")));
            this.cmdTools3.Key = "cmdTools3";
            this.cmdTools3.Name = "cmdTools3";
            this.cmdTools3.SuperTipSettings.ImageListProvider = this.cmdTools3;
            this.cmdTools3.Text = "Command 11";
            this.cmdTools3.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnRenamedChart_Click);
            // 
            // ribbonGroupView
            // 
            this.ribbonGroupView.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdView1,
            this.cmdView2});
            this.ribbonGroupView.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupView;
            this.ribbonGroupView.Key = "ribbonGroupView";
            this.ribbonGroupView.Name = "ribbonGroupView";
            this.ribbonGroupView.SuperTipSettings.ImageListProvider = this.ribbonGroupView;
            this.ribbonGroupView.Text = "View";
            // 
            // cmdView1
            // 
            this.cmdView1.Image = ((System.Drawing.Image)(resources.GetObject("cmdView1.Image")));
            this.cmdView1.Key = "cmdView1";
            this.cmdView1.Name = "cmdView1";
            this.cmdView1.SuperTipSettings.ImageListProvider = this.cmdView1;
            this.cmdView1.Text = "Command 12";
            this.cmdView1.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnOpenFlowChart_Click);
            // 
            // cmdView2
            // 
            this.cmdView2.Image = ((System.Drawing.Image)(resources.GetObject("cmdView2.Image")));
            this.cmdView2.Key = "cmdView2";
            this.cmdView2.Name = "cmdView2";
            this.cmdView2.SuperTipSettings.ImageListProvider = this.cmdView2;
            this.cmdView2.Text = "Command 13";
            this.cmdView2.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.UIButton2_Click);
            // 
            // pnlGroupSide
            // 
            this.pnlGroupSide.AutoHide = true;
            this.pnlGroupSide.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.OutlookNavigator;
            this.pnlGroupSide.Location = new System.Drawing.Point(510, 0);
            this.pnlGroupSide.Name = "pnlGroupSide";
            this.pnlGroupSide.SelectedPanel = this.pnlSide;
            this.pnlGroupSide.Size = new System.Drawing.Size(350, 691);
            this.pnlGroupSide.TabIndex = 4;
            this.pnlGroupSide.Text = "Side Panel";
            // 
            // pnlSide
            // 
            this.pnlSide.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSide.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSide.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSide.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.pnlSide.InnerContainer = this.pnlSideContainer;
            this.pnlSide.Location = new System.Drawing.Point(4, 0);
            this.pnlSide.Name = "pnlSide";
            this.pnlSide.Size = new System.Drawing.Size(346, 619);
            this.pnlSide.TabIndex = 4;
            // 
            // pnlSideContainer
            // 
            this.pnlSideContainer.Location = new System.Drawing.Point(1, 24);
            this.pnlSideContainer.Name = "pnlSideContainer";
            this.pnlSideContainer.Size = new System.Drawing.Size(344, 595);
            this.pnlSideContainer.TabIndex = 0;
            // 
            // barCharts
            // 
            this.barCharts.AllowDragGroups = false;
            this.barCharts.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonBarGroup1.Key = "Group1";
            buttonBarGroup1.Text = "Group 1";
            buttonBarGroup1.View = Janus.Windows.ButtonBar.ButtonBarView.LargeIcons;
            this.barCharts.Groups.AddRange(new Janus.Windows.ButtonBar.ButtonBarGroup[] {
            buttonBarGroup1});
            this.barCharts.HeaderGroupVisible = false;
            this.barCharts.Location = new System.Drawing.Point(0, 0);
            this.barCharts.Name = "barCharts";
            this.barCharts.SelectionArea = Janus.Windows.ButtonBar.SelectionArea.FullItem;
            this.barCharts.Size = new System.Drawing.Size(197, 545);
            this.barCharts.TabIndex = 1;
            this.barCharts.Text = "barCharts";
            this.barCharts.VisualStyle = Janus.Windows.ButtonBar.VisualStyle.Office2010;
            // 
            // barTools
            // 
            this.barTools.AllowDragGroups = false;
            this.barTools.Controls.Add(this.lstCharts);
            this.barTools.Dock = System.Windows.Forms.DockStyle.Fill;
            buttonBarItem1.Key = "Item1";
            buttonBarItem1.TagString = "1";
            buttonBarItem1.Text = "Item 1";
            buttonBarItem2.Key = "Item2";
            buttonBarItem2.TagString = "2";
            buttonBarItem2.Text = "Item 2";
            buttonBarGroup2.Items.AddRange(new Janus.Windows.ButtonBar.ButtonBarItem[] {
            buttonBarItem1,
            buttonBarItem2});
            buttonBarGroup2.Key = "Group2";
            buttonBarGroup2.Text = "Group 2";
            this.barTools.Groups.AddRange(new Janus.Windows.ButtonBar.ButtonBarGroup[] {
            buttonBarGroup2});
            this.barTools.HeaderGroupVisible = false;
            this.barTools.Location = new System.Drawing.Point(0, 0);
            this.barTools.Name = "barTools";
            this.barTools.SelectionArea = Janus.Windows.ButtonBar.SelectionArea.FullItem;
            this.barTools.Size = new System.Drawing.Size(197, 577);
            this.barTools.TabIndex = 2;
            this.barTools.Text = "barTools";
            this.barTools.VisualStyle = Janus.Windows.ButtonBar.VisualStyle.Office2010;
            this.barTools.ItemClick += new Janus.Windows.ButtonBar.ItemEventHandler(this.ribbon1_ItemClicked);
            // 
            // lstCharts
            // 
            this.lstCharts.FormattingEnabled = true;
            this.lstCharts.Location = new System.Drawing.Point(44, 228);
            this.lstCharts.Name = "lstCharts";
            this.lstCharts.Size = new System.Drawing.Size(120, 160);
            this.lstCharts.TabIndex = 2;
            this.lstCharts.Visible = false;
            this.lstCharts.Click += new System.EventHandler(this.ribbon1_Click);
            this.lstCharts.SelectedIndexChanged += new System.EventHandler(this.btnFindRouts_Click);
            // 
            // commandManager
            // 
            this.commandManager.BottomRebar = this.rebarBottom;
            this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdCommand1,
            this.cmdWindowList});
            this.commandManager.ContainerControl = this;
            this.commandManager.Id = new System.Guid("6a1f0c52-3b7e-4d21-9e40-2c8d5f7a1b07");
            this.commandManager.LeftRebar = this.rebarLeft;
            this.commandManager.RightRebar = this.rebarRight;
            this.commandManager.TopRebar = this.rebarTop;
            this.commandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // rebarBottom
            // 
            this.rebarBottom.CommandManager = this.commandManager;
            this.rebarBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rebarBottom.Location = new System.Drawing.Point(0, 519);
            this.rebarBottom.Name = "rebarBottom";
            this.rebarBottom.Size = new System.Drawing.Size(686, 0);
            // 
            // cmdCommand1
            // 
            this.cmdCommand1.Key = "cmdCommand1";
            this.cmdCommand1.Name = "cmdCommand1";
            // 
            // cmdWindowList
            // 
            this.cmdWindowList.CommandType = Janus.Windows.UI.CommandBars.CommandType.MdiWindowList;
            this.cmdWindowList.Key = "cmdWindowList";
            this.cmdWindowList.Name = "cmdWindowList";
            // 
            // rebarLeft
            // 
            this.rebarLeft.CommandManager = this.commandManager;
            this.rebarLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.rebarLeft.Location = new System.Drawing.Point(0, 28);
            this.rebarLeft.Name = "rebarLeft";
            this.rebarLeft.Size = new System.Drawing.Size(0, 491);
            // 
            // rebarRight
            // 
            this.rebarRight.CommandManager = this.commandManager;
            this.rebarRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.rebarRight.Location = new System.Drawing.Point(686, 28);
            this.rebarRight.Name = "rebarRight";
            this.rebarRight.Size = new System.Drawing.Size(0, 491);
            // 
            // rebarTop
            // 
            this.rebarTop.CommandManager = this.commandManager;
            this.rebarTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.rebarTop.Location = new System.Drawing.Point(0, 0);
            this.rebarTop.Name = "rebarTop";
            this.rebarTop.Size = new System.Drawing.Size(1326, 0);
            // 
            // frmFlowCharts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1326, 754);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.rebarTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmFlowCharts";
            this.Text = "Flow Charts";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmFlowCharts_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMainContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGroupSide)).EndInit();
            this.pnlGroupSide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSide)).EndInit();
            this.pnlSide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barCharts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barTools)).EndInit();
            this.barTools.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rebarBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rebarLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rebarRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rebarTop)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
