using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Janus.Windows.GridEX;
using BaseOperationClass;
using Janus.Windows.UI.Dock;
using Janus.Windows.Ribbon;
using Janus.Windows.ButtonBar;
using Janus.Windows.EditControls;
using ClientService;
using MHSession;
using CustomControls;

namespace BaseF2
{
	public partial class frmControl
	{
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmControl));
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
			this.MainGrid = new CustomControls.CustomGrid();
			this.pnlReportType = new Janus.Windows.UI.Dock.UIPanel();
			this.pnlReportTypeContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.chkNewReportList = new CustomControls.CustomCheckBox();
			this.btnRefresh = new Janus.Windows.EditControls.UIButton();
			this.rdoStatistical = new Janus.Windows.EditControls.UIRadioButton();
			this.rdoAll = new Janus.Windows.EditControls.UIRadioButton();
			this.rdoDetailed = new Janus.Windows.EditControls.UIRadioButton();
			this.rdoGeneral = new Janus.Windows.EditControls.UIRadioButton();
			this.ribbonMain = new Janus.Windows.Ribbon.Ribbon();
			this.tabHome = new Janus.Windows.Ribbon.RibbonTab();
			this.grpList = new Janus.Windows.Ribbon.RibbonGroup();
			this.cmdNewList = new Janus.Windows.Ribbon.ButtonCommand();
			this.cmdTools = new Janus.Windows.Ribbon.ButtonCommand();
			this.grpClipboard = new Janus.Windows.Ribbon.RibbonGroup();
			this.cmdPrint = new Janus.Windows.Ribbon.ButtonCommand();
			this.cmdExcel = new Janus.Windows.Ribbon.ButtonCommand();
			this.cmdRalbeto = new Janus.Windows.Ribbon.ButtonCommand();
			this.grpShipping = new Janus.Windows.Ribbon.RibbonGroup();
			this.cmdCeremony = new Janus.Windows.Ribbon.ButtonCommand();
			this.cmdBoardHistory = new Janus.Windows.Ribbon.ButtonCommand();
			this.cmdArchive = new Janus.Windows.Ribbon.ButtonCommand();
			this.cmdRestoreBelowMinimum = new Janus.Windows.Ribbon.ButtonCommand();
			this.grpActions = new Janus.Windows.Ribbon.RibbonGroup();
			this.galReportHeaders = new Janus.Windows.Ribbon.Gallery();
			this.cmdNoReply = new Janus.Windows.Ribbon.ButtonCommand();
			this.cmdNoReplyIncident = new Janus.Windows.Ribbon.ButtonCommand();
			this.cmdDelayCompilation = new Janus.Windows.Ribbon.ButtonCommand();
			this.cmdDelayApproval = new Janus.Windows.Ribbon.ButtonCommand();
			this.cmdConditionalBelowMinimum = new Janus.Windows.Ribbon.ButtonCommand();
			this.cmdQuantityQuality = new Janus.Windows.Ribbon.ButtonCommand();
			this.cmdMaxSessionLength = new Janus.Windows.Ribbon.ButtonCommand();
			this.grpSupport = new Janus.Windows.Ribbon.RibbonGroup();
			this.cmdBackColor = new Janus.Windows.Ribbon.ButtonCommand();
			this.sbReview = new CustomControls.SearchBox();
			this.gridDetail = new CustomControls.CustomGrid();
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlReportType)).BeginInit();
			this.pnlReportType.SuspendLayout();
			this.pnlReportTypeContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).BeginInit();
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
			this.PanelManagerMain.VisualStyle = Janus.Windows.UI.Dock.PanelVisualStyle.VS2010;
			this.pnlReportType.Id = new System.Guid("5b974361-44f9-44bf-87b5-5d21a57b69ac");
			this.PanelManagerMain.Panels.Add(this.pnlReportType);
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("5b974361-44f9-44bf-87b5-5d21a57b69ac"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1362, 33), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("29868ebb-418f-48aa-8092-65f09a6c894a"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("08cdefe6-b9d8-4d51-828a-d886e1d4b7d0"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.EndPanelInfo();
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
			this.MainGrid.Location = new System.Drawing.Point(0, 147);
			this.MainGrid.MustSaveColumn = true;
			this.MainGrid.MustSaveSort = false;
			this.MainGrid.Name = "MainGrid";
			this.MainGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Landscape;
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
			this.MainGrid.ShowPrintButton = true;
			this.MainGrid.ShowRefreshButton = false;
			this.MainGrid.ShowSaveButton = false;
			this.MainGrid.ShowSearchPanel = true;
			this.MainGrid.ShowSelectorButton = true;
			this.MainGrid.ShowSumPanel = false;
			this.MainGrid.ShowToolTip = true;
			this.MainGrid.ShowTotalRow = false;
			this.MainGrid.ShowUsageButton = false;
			this.MainGrid.ShowViewButton = true;
			this.MainGrid.Size = new System.Drawing.Size(1362, 533);
			this.MainGrid.TabIndex = 13;
			this.MainGrid.TagSaveColumn = "";
			this.MainGrid.VisualFilter = null;
			this.MainGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.MainGrid_CellDoubleClick);
			this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GetLastControl);
			this.MainGrid.FormattingRow += new CustomControls.CustomGrid.OnFormattingRow(this.MainGrid_RowLoaded);
			this.MainGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.MainGrid_SelectColumnSettingItemClick);
			// 
			// pnlReportType
			// 
			this.pnlReportType.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
			this.pnlReportType.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
			this.pnlReportType.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.pnlReportType.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
			this.pnlReportType.InnerContainer = this.pnlReportTypeContainer;
			this.pnlReportType.Location = new System.Drawing.Point(0, 114);
			this.pnlReportType.Name = "sRPEVL5UFw";
			this.pnlReportType.Size = new System.Drawing.Size(1362, 33);
			this.pnlReportType.TabIndex = 4;
			this.pnlReportType.Text = "رديف بندي";
			// 
			// pnlReportTypeContainer
			// 
			this.pnlReportTypeContainer.Controls.Add(this.chkNewReportList);
			this.pnlReportTypeContainer.Controls.Add(this.btnRefresh);
			this.pnlReportTypeContainer.Controls.Add(this.rdoStatistical);
			this.pnlReportTypeContainer.Controls.Add(this.rdoAll);
			this.pnlReportTypeContainer.Controls.Add(this.rdoDetailed);
			this.pnlReportTypeContainer.Controls.Add(this.rdoGeneral);
			this.pnlReportTypeContainer.Location = new System.Drawing.Point(1, 1);
			this.pnlReportTypeContainer.Name = "pXdEi8kXi8";
			this.pnlReportTypeContainer.Size = new System.Drawing.Size(1360, 27);
			this.pnlReportTypeContainer.TabIndex = 0;
			// 
			// chkNewReportList
			// 
			this.chkNewReportList.BackColor = System.Drawing.Color.Transparent;
			this.chkNewReportList.Location = new System.Drawing.Point(33, 2);
			this.chkNewReportList.Name = "tBiEwMaRtX";
			this.chkNewReportList.Size = new System.Drawing.Size(207, 20);
			this.chkNewReportList.TabIndex = 5;
			this.chkNewReportList.Text = "لیست جدید گزارش (شماره 2)";
			this.chkNewReportList.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Image = global::BaseF2.Properties.Resources.Refresh_16x16;
			this.btnRefresh.Location = new System.Drawing.Point(3, 2);
			this.btnRefresh.Name = "yqcE67AXR7";
			this.btnRefresh.Size = new System.Drawing.Size(24, 22);
			this.btnRefresh.TabIndex = 4;
			this.btnRefresh.Click += new System.EventHandler(this.IsNew_selected_controll_rList_MainShowNewDataTableCompleted);
			// 
			// rdoStatistical
			// 
			this.rdoStatistical.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.rdoStatistical.BackColor = System.Drawing.Color.Transparent;
			this.rdoStatistical.Location = new System.Drawing.Point(1003, 6);
			this.rdoStatistical.Name = "gQoEhEoFd9";
			this.rdoStatistical.Size = new System.Drawing.Size(104, 14);
			this.rdoStatistical.TabIndex = 3;
			this.rdoStatistical.Text = "آماری";
			this.rdoStatistical.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
			this.rdoStatistical.CheckedChanged += new System.EventHandler(this.rbCurrentStat_CheckedChanged);
			// 
			// rdoAll
			// 
			this.rdoAll.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.rdoAll.BackColor = System.Drawing.Color.Transparent;
			this.rdoAll.Location = new System.Drawing.Point(1113, 6);
			this.rdoAll.Name = "VRsEmTft8E";
			this.rdoAll.Size = new System.Drawing.Size(79, 14);
			this.rdoAll.TabIndex = 2;
			this.rdoAll.Text = "همه";
			this.rdoAll.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
			this.rdoAll.CheckedChanged += new System.EventHandler(this.rbCurrentStat_CheckedChanged);
			// 
			// rdoDetailed
			// 
			this.rdoDetailed.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.rdoDetailed.BackColor = System.Drawing.Color.Transparent;
			this.rdoDetailed.Checked = true;
			this.rdoDetailed.Location = new System.Drawing.Point(1195, 6);
			this.rdoDetailed.Name = "yFsENpSEIm";
			this.rdoDetailed.Size = new System.Drawing.Size(85, 14);
			this.rdoDetailed.TabIndex = 1;
			this.rdoDetailed.TabStop = true;
			this.rdoDetailed.Text = "تفصیلی";
			this.rdoDetailed.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
			this.rdoDetailed.CheckedChanged += new System.EventHandler(this.rbCurrentStat_CheckedChanged);
			// 
			// rdoGeneral
			// 
			this.rdoGeneral.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.rdoGeneral.BackColor = System.Drawing.Color.Transparent;
			this.rdoGeneral.Location = new System.Drawing.Point(1283, 6);
			this.rdoGeneral.Name = "UmMEt9Gn0l";
			this.rdoGeneral.Size = new System.Drawing.Size(69, 14);
			this.rdoGeneral.TabIndex = 0;
			this.rdoGeneral.Text = "عمومی";
			this.rdoGeneral.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
			this.rdoGeneral.CheckedChanged += new System.EventHandler(this.rbCurrentStat_CheckedChanged);
			// 
			// ribbonMain
			// 
			this.ribbonMain.BackstageMenu.Enabled = false;
			this.ribbonMain.BackstageMenu.Name = null;
			this.ribbonMain.BackstageMenu.Text = "پشتیبانی";
			this.ribbonMain.BackstageMenu.Visible = false;
			this.ribbonMain.ControlBoxMenu.SuperTipSettings.ImageListProvider = this.ribbonMain.ControlBoxMenu;
			this.ribbonMain.ControlBoxMode = Janus.Windows.Ribbon.ControlBoxMode.ControlBox;
			this.ribbonMain.HandlesTitleBar = false;
			this.ribbonMain.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject("jgeEolwj3o.HelpButton.Image")));
			this.ribbonMain.HelpButton.Key = "Help";
			this.ribbonMain.HelpButton.SuperTipSettings.ImageListProvider = this.ribbonMain.HelpButton;
			this.ribbonMain.HelpButton.Text = "";
			this.ribbonMain.HelpButton.Visible = false;
			this.ribbonMain.Location = new System.Drawing.Point(0, 0);
			this.ribbonMain.Name = "jgeEolwj3o";
			this.ribbonMain.ShowCaptionBar = false;
			this.ribbonMain.ShowCustomizeButton = false;
			this.ribbonMain.ShowQuickCustomizeMenu = false;
			this.ribbonMain.Size = new System.Drawing.Size(1362, 114);
			this.ribbonMain.SuperTipComponent.AutoPopDelay = 2000;
			this.ribbonMain.SuperTipComponent.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ribbonMain.SuperTipComponent.ImageList = null;
			this.ribbonMain.TabIndex = 14;
			this.ribbonMain.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
            this.tabHome});
			this.ribbonMain.Text = "";
			this.ribbonMain.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2007;
			// 
			// tabHome
			// 
			this.tabHome.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.grpList,
            this.grpClipboard,
            this.grpShipping,
            this.grpActions,
            this.grpSupport});
			this.tabHome.Key = "HomeTab";
			this.tabHome.Name = "o4iEgY2gnK";
			this.tabHome.Text = "ارزیابی";
			// 
			// grpList
			// 
			this.grpList.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdNewList,
            this.cmdTools});
			this.grpList.DialogButtonSuperTipSettings.ImageListProvider = this.grpList;
			this.grpList.Key = "radif";
			this.grpList.Name = "QH9EGHJ72Z";
			this.grpList.SuperTipSettings.ImageListProvider = this.grpList;
			// 
			// cmdNewList
			// 
			this.cmdNewList.Image = ((System.Drawing.Image)(resources.GetObject("MRvE9Qiodg.Image")));
			this.cmdNewList.Key = "newlist";
			this.cmdNewList.Name = "MRvE9Qiodg";
			this.cmdNewList.SuperTipSettings.ImageListProvider = this.cmdNewList;
			this.cmdNewList.SuperTipSettings.Text = "لیست جدید";
			this.cmdNewList.Text = "لیست جدید";
			this.cmdNewList.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ProcessCommand_Click);
			// 
			// cmdTools
			// 
			this.cmdTools.Image = ((System.Drawing.Image)(resources.GetObject("fsTEZyHoOA.Image")));
			this.cmdTools.Key = "tools";
			this.cmdTools.Name = "fsTEZyHoOA";
			this.cmdTools.SuperTipSettings.ImageListProvider = this.cmdTools;
			this.cmdTools.SuperTipSettings.Text = "ابزار";
			this.cmdTools.Text = "ابزار";
			this.cmdTools.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ProcessCommand_Click);
			// 
			// grpClipboard
			// 
			this.grpClipboard.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdPrint,
            this.cmdExcel,
            this.cmdRalbeto});
			this.grpClipboard.DialogButtonSuperTipSettings.ImageListProvider = this.grpClipboard;
			this.grpClipboard.Key = "clipboard";
			this.grpClipboard.Name = "WkdEDaBJe7";
			this.grpClipboard.SuperTipSettings.ImageListProvider = this.grpClipboard;
			// 
			// cmdPrint
			// 
			this.cmdPrint.Image = ((System.Drawing.Image)(resources.GetObject("OcwE5j2nyR.Image")));
			this.cmdPrint.Key = "print";
			this.cmdPrint.Name = "OcwE5j2nyR";
			this.cmdPrint.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
			this.cmdPrint.SuperTipSettings.ImageListProvider = this.cmdPrint;
			this.cmdPrint.SuperTipSettings.Text = "چاپ";
			this.cmdPrint.Text = "چاپ";
			this.cmdPrint.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ProcessCommand_Click);
			// 
			// cmdExcel
			// 
			this.cmdExcel.Image = ((System.Drawing.Image)(resources.GetObject("aggEymUCNC.Image")));
			this.cmdExcel.Key = "excel";
			this.cmdExcel.Name = "aggEymUCNC";
			this.cmdExcel.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
			this.cmdExcel.SuperTipSettings.ImageListProvider = this.cmdExcel;
			this.cmdExcel.SuperTipSettings.Text = "اکسل";
			this.cmdExcel.Text = "اکسل";
			this.cmdExcel.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ProcessCommand_Click);
			// 
			// cmdRalbeto
			// 
			this.cmdRalbeto.Image = ((System.Drawing.Image)(resources.GetObject("vCqEjJ2AJS.Image")));
			this.cmdRalbeto.Key = "ralbeto";
			this.cmdRalbeto.Name = "vCqEjJ2AJS";
			this.cmdRalbeto.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
			this.cmdRalbeto.SuperTipSettings.ImageListProvider = this.cmdRalbeto;
			this.cmdRalbeto.SuperTipSettings.Text = "پیامک";
			this.cmdRalbeto.Text = "پیامک";
			this.cmdRalbeto.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ProcessCommand_Click);
			// 
			// grpShipping
			// 
			this.grpShipping.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdCeremony,
            this.cmdBoardHistory,
            this.cmdArchive,
            this.cmdRestoreBelowMinimum});
			this.grpShipping.DialogButtonSuperTipSettings.ImageListProvider = this.grpShipping;
			this.grpShipping.Key = "ShippingGroup";
			this.grpShipping.Name = "dFbEpSQy0y";
			this.grpShipping.SuperTipSettings.ImageListProvider = this.grpShipping;
			// 
			// cmdCeremony
			// 
			this.cmdCeremony.Image = ((System.Drawing.Image)(resources.GetObject("N71EWBgbxC.Image")));
			this.cmdCeremony.Key = "marasem";
			this.cmdCeremony.Name = "N71EWBgbxC";
			this.cmdCeremony.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
			this.cmdCeremony.SuperTipSettings.ImageListProvider = this.cmdCeremony;
			this.cmdCeremony.SuperTipSettings.Text = "مراسم در روز بورس";
			this.cmdCeremony.Text = "مراسم در روز بورس";
			this.cmdCeremony.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.B_New_Click);
			// 
			// cmdBoardHistory
			// 
			this.cmdBoardHistory.Image = ((System.Drawing.Image)(resources.GetObject("ldoEMTQIR2.Image")));
			this.cmdBoardHistory.Key = "aztaaddad";
			this.cmdBoardHistory.Name = "ldoEMTQIR2";
			this.cmdBoardHistory.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Normal;
			this.cmdBoardHistory.SuperTipSettings.ImageListProvider = this.cmdBoardHistory;
			this.cmdBoardHistory.SuperTipSettings.Text = "تاریخچه هیات رئیسه";
			this.cmdBoardHistory.Text = "تاریخچه هیات رئیسه";
			this.cmdBoardHistory.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.B_Edit_Click);
			// 
			// cmdArchive
			// 
			this.cmdArchive.Image = ((System.Drawing.Image)(resources.GetObject("OstERDE6qn.Image")));
			this.cmdArchive.Key = "baviat";
			this.cmdArchive.Name = "OstERDE6qn";
			this.cmdArchive.SuperTipSettings.ImageListProvider = this.cmdArchive;
			this.cmdArchive.SuperTipSettings.Text = "بایگانی";
			this.cmdArchive.Text = "بایگانی";
			this.cmdArchive.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.miAddControl_Click);
			// 
			// cmdRestoreBelowMinimum
			// 
			this.cmdRestoreBelowMinimum.Image = ((System.Drawing.Image)(resources.GetObject("uUnEubFsTY.Image")));
			this.cmdRestoreBelowMinimum.Key = "linekafi";
			this.cmdRestoreBelowMinimum.Name = "uUnEubFsTY";
			this.cmdRestoreBelowMinimum.SuperTipSettings.ImageListProvider = this.cmdRestoreBelowMinimum;
			this.cmdRestoreBelowMinimum.Text = "بازگردان زیر کفی";
			this.cmdRestoreBelowMinimum.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.miHistory_Click);
			// 
			// grpActions
			// 
			this.grpActions.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.galReportHeaders,
            this.cmdNoReply,
            this.cmdNoReplyIncident,
            this.cmdDelayCompilation,
            this.cmdDelayApproval,
            this.cmdConditionalBelowMinimum,
            this.cmdQuantityQuality,
            this.cmdMaxSessionLength});
			this.grpActions.DialogButtonSuperTipSettings.ImageListProvider = this.grpActions;
			this.grpActions.Key = "actions";
			this.grpActions.Name = "YSNEsIqo2v";
			this.grpActions.SuperTipSettings.ImageListProvider = this.grpActions;
			// 
			// galReportHeaders
			// 
			this.galReportHeaders.ImageSize = new System.Drawing.Size(0, 0);
			this.galReportHeaders.ItemsBackColor = System.Drawing.Color.Empty;
			this.galReportHeaders.Key = "Gallery";
			this.galReportHeaders.MaxGalleryColumns = 1;
			this.galReportHeaders.Name = "WlFEq8Se1G";
			this.galReportHeaders.Style = Janus.Windows.Ribbon.CommandStyle.DropDownGallery;
			this.galReportHeaders.SuperTipSettings.ImageListProvider = this.galReportHeaders;
			this.galReportHeaders.Text = "هدر گزارشها";
			this.galReportHeaders.Visible = false;
			this.galReportHeaders.SelectedItemChanged += new System.EventHandler(this.IsNew_selected_controll_rList_MainShowNewDataTableCompleted);
			// 
			// cmdNoReply
			// 
			this.cmdNoReply.Image = ((System.Drawing.Image)(resources.GetObject("wDBEkOOP5B.Image")));
			this.cmdNoReply.Key = "replyO";
			this.cmdNoReply.Name = "wDBEkOOP5B";
			this.cmdNoReply.SuperTipSettings.ImageListProvider = this.cmdNoReply;
			this.cmdNoReply.Text = "عدم پاسخ سوالات";
			this.cmdNoReply.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.NewCommand_Click);
			// 
			// cmdNoReplyIncident
			// 
			this.cmdNoReplyIncident.Image = ((System.Drawing.Image)(resources.GetObject("eAOEL6QyrY.Image")));
			this.cmdNoReplyIncident.Key = "replyowah";
			this.cmdNoReplyIncident.Name = "eAOEL6QyrY";
			this.cmdNoReplyIncident.SuperTipSettings.ImageListProvider = this.cmdNoReplyIncident;
			this.cmdNoReplyIncident.Text = "عدم پاسخ سوالات و حادثه";
			this.cmdNoReplyIncident.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.NewCommand_Click);
			// 
			// cmdDelayCompilation
			// 
			this.cmdDelayCompilation.Image = ((System.Drawing.Image)(resources.GetObject("t9PEYq0wm0.Image")));
			this.cmdDelayCompilation.Key = "deleyedenav";
			this.cmdDelayCompilation.Name = "t9PEYq0wm0";
			this.cmdDelayCompilation.SuperTipSettings.ImageListProvider = this.cmdDelayCompilation;
			this.cmdDelayCompilation.Text = "تعویق در نوبت تدوین";
			this.cmdDelayCompilation.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.NewCommand_Click);
			// 
			// cmdDelayApproval
			// 
			this.cmdDelayApproval.Image = ((System.Drawing.Image)(resources.GetObject("kUcEF3rxcp.Image")));
			this.cmdDelayApproval.Key = "deleyedanb";
			this.cmdDelayApproval.Name = "kUcEF3rxcp";
			this.cmdDelayApproval.SuperTipSettings.ImageListProvider = this.cmdDelayApproval;
			this.cmdDelayApproval.Text = "تعویق در نوبت تصویب";
			this.cmdDelayApproval.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.NewCommand_Click);
			// 
			// cmdConditionalBelowMinimum
			// 
			this.cmdConditionalBelowMinimum.Image = ((System.Drawing.Image)(resources.GetObject("TkUEcEkBik.Image")));
			this.cmdConditionalBelowMinimum.Key = "zirkafi";
			this.cmdConditionalBelowMinimum.Name = "TkUEcEkBik";
			this.cmdConditionalBelowMinimum.SuperTipSettings.ImageListProvider = this.cmdConditionalBelowMinimum;
			this.cmdConditionalBelowMinimum.Text = "شرطی زیر کفی";
			this.cmdConditionalBelowMinimum.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.NewCommand_Click);
			// 
			// cmdQuantityQuality
			// 
			this.cmdQuantityQuality.Image = ((System.Drawing.Image)(resources.GetObject("kZ0EfjtM9w.Image")));
			this.cmdQuantityQuality.Key = "meghdar";
			this.cmdQuantityQuality.Name = "kZ0EfjtM9w";
			this.cmdQuantityQuality.SuperTipSettings.ImageListProvider = this.cmdQuantityQuality;
			this.cmdQuantityQuality.Text = "کمیت/کیفیت/در حد نصاب/عالی";
			this.cmdQuantityQuality.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.NewCommand_Click);
			// 
			// cmdMaxSessionLength
			// 
			this.cmdMaxSessionLength.Image = ((System.Drawing.Image)(resources.GetObject("Q5FEnPNcKf.Image")));
			this.cmdMaxSessionLength.Key = "commGSmall";
			this.cmdMaxSessionLength.Name = "Q5FEnPNcKf";
			this.cmdMaxSessionLength.SuperTipSettings.ImageListProvider = this.cmdMaxSessionLength;
			this.cmdMaxSessionLength.Text = "حداکثر طول جلسه";
			this.cmdMaxSessionLength.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.NewCommand_Click);
			// 
			// grpSupport
			// 
			this.grpSupport.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.cmdBackColor});
			this.grpSupport.DialogButtonSuperTipSettings.ImageListProvider = this.grpSupport;
			this.grpSupport.Key = "support";
			this.grpSupport.Name = "MdPEvywsLx";
			this.grpSupport.SuperTipSettings.ImageListProvider = this.grpSupport;
			// 
			// cmdBackColor
			// 
			this.cmdBackColor.Image = ((System.Drawing.Image)(resources.GetObject("ss7E3tZf9x.Image")));
			this.cmdBackColor.Key = "backdesign";
			this.cmdBackColor.Name = "ss7E3tZf9x";
			this.cmdBackColor.SuperTipSettings.ImageListProvider = this.cmdBackColor;
			this.cmdBackColor.Text = "رنگ پس زمینه";
			this.cmdBackColor.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.ButtonCommandF7_Click);
			// 
			// sbReview
			// 
			this.sbReview.AllowChangeHeight = false;
			this.sbReview.AllowOnlineSearch = true;
			this.sbReview.BackColor = System.Drawing.Color.Transparent;
			this.sbReview.ColorScheme = null;
			this.sbReview.Desc1FieldName = null;
			this.sbReview.Desc1Value = "";
			this.sbReview.Desc1With = 44;
			this.sbReview.Desc2FieldName = null;
			this.sbReview.Desc2Value = "";
			this.sbReview.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbReview.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.sbReview.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
			this.sbReview.InfoColumnValue = null;
			this.sbReview.KeyFieldName = null;
			this.sbReview.KeyValue = null;
			this.sbReview.LabelPosition = CustomControls.Common.eLabelPosition.Left;
			this.sbReview.LabelText =  "رسیدگی:";
			this.sbReview.LabelVisable = true;
			this.sbReview.Location = new System.Drawing.Point(859, 153);
			this.sbReview.MethodGetData = null;
			this.sbReview.MultiSelect = false;
			this.sbReview.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.KeyValue;
			this.sbReview.Name = "kCbEXWd62k";
			this.sbReview.NewRecordClass = null;
			this.sbReview.RasSourceDate = null;
			this.sbReview.ReadOnly = false;
			this.sbReview.ReOpenDataTable = false;
			this.sbReview.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.sbReview.SaveGridInfo = null;
			this.sbReview.ShowDesc2 = false;
			this.sbReview.ShowOpenFormButton = false;
			this.sbReview.ShowRasPanel = false;
			this.sbReview.Size = new System.Drawing.Size(64, 21);
			this.sbReview.SpecifySelectedRow = true;
			this.sbReview.TabIndex = 15;
			this.sbReview.Tag1 = null;
			this.sbReview.TagSaveColumn = null;
			treeModeOptionClass1.ChildDataMember = null;
			treeModeOptionClass1.ExpandColumnDataMember = null;
			treeModeOptionClass1.ParentDataMember = null;
			this.sbReview.TreeModeOption = treeModeOptionClass1;
			this.sbReview.Visible = false;
			this.sbReview.VisualStyleManager = null;
			this.sbReview.Selected += new CustomControls.SearchBox.OnSelected(this.SearchBoxUser_AfterSearchButtonClick);
			// 
			// gridDetail
			// 
			this.gridDetail.CustomCultureInfo = null;
			this.gridDetail.DataSource = null;
			this.gridDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.gridDetail.DoFilterWithCurrentRowChange = false;
			this.gridDetail.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.gridDetail.FuncMiladyToShamsi = null;
			this.gridDetail.FuncShamsiToMiladi = null;
			this.gridDetail.GetDate = null;
			this.gridDetail.GetTime = null;
			this.gridDetail.GridBackColor = System.Drawing.SystemColors.Window;
			this.gridDetail.ImageList = null;
			this.gridDetail.janusSuperTip = null;
			this.gridDetail.KeyFieldName = null;
			this.gridDetail.Location = new System.Drawing.Point(0, 680);
			this.gridDetail.MustSaveColumn = false;
			this.gridDetail.MustSaveSort = true;
			this.gridDetail.Name = "s8YEQG9A0B";
			this.gridDetail.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Landscape;
			this.gridDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.gridDetail.ShowAddButton = false;
			this.gridDetail.ShowCancelButton = false;
			this.gridDetail.ShowChartButton = false;
			this.gridDetail.ShowColumnHeader = true;
			this.gridDetail.ShowColumnSettingButton = true;
			this.gridDetail.ShowConfirmButton = false;
			this.gridDetail.ShowFilterButton = true;
			this.gridDetail.ShowFilterEditor = false;
			this.gridDetail.ShowGroupButton = false;
			this.gridDetail.ShowPrintButton = true;
			this.gridDetail.ShowRefreshButton = false;
			this.gridDetail.ShowSaveButton = false;
			this.gridDetail.ShowSearchPanel = false;
			this.gridDetail.ShowSelectorButton = true;
			this.gridDetail.ShowSumPanel = false;
			this.gridDetail.ShowToolBarPanel = false;
			this.gridDetail.ShowToolTip = true;
			this.gridDetail.ShowTotalRow = false;
			this.gridDetail.ShowUsageButton = false;
			this.gridDetail.ShowViewButton = true;
			this.gridDetail.Size = new System.Drawing.Size(1362, 62);
			this.gridDetail.TabIndex = 16;
			this.gridDetail.TagSaveColumn = "";
			this.gridDetail.Visible = false;
			this.gridDetail.VisualFilter = null;
			this.gridDetail.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.SelectColumnF7_RegisterBtnAccepted);
			// 
			// frmControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(1362, 742);
			this.Controls.Add(this.sbReview);
			this.Controls.Add(this.MainGrid);
			this.Controls.Add(this.pnlReportType);
			this.Controls.Add(this.gridDetail);
			this.Controls.Add(this.ribbonMain);
			this.Name = "frmControl";
			this.RootElement.ApplyShapeToControl = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.Load += new System.EventHandler(this.frmControl_Load);
			this.Shown += new System.EventHandler(this.frmControl_Shown);
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlReportType)).EndInit();
			this.pnlReportType.ResumeLayout(false);
			this.pnlReportTypeContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ribbonMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
