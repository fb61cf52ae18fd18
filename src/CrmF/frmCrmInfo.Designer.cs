namespace CrmF
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class frmCrmInfo : BaseF2.frmBasicSimple
	{
		/// <summary>
		/// Designer layout; the handlers wired here must exist in the form's other partial file.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass10 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass11 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass12 = new CustomControls.Common.TreeModeOptionClass();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass13 = new CustomControls.Common.TreeModeOptionClass();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrmInfo));
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass14 = new CustomControls.Common.TreeModeOptionClass();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass15 = new CustomControls.Common.TreeModeOptionClass();
			Janus.Windows.Common.SuperTipSettings superTipSettings4 = new Janus.Windows.Common.SuperTipSettings();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass16 = new CustomControls.Common.TreeModeOptionClass();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem4 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem5 = new Janus.Windows.EditControls.UIComboBoxItem();
			Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem6 = new Janus.Windows.EditControls.UIComboBoxItem();
			CustomControls.Common.TreeModeOptionClass treeModeOptionClass17 = new CustomControls.Common.TreeModeOptionClass();
			this.softwareSearch = new CustomControls.SearchBox();
			this.guildSearch = new CustomControls.SearchBox();
			this.callerSearch = new CustomControls.SearchBox();
			this.CompanySearch = new CustomControls.SearchBox();
			this.acquaintanceSearch = new CustomControls.SearchBox();
			this.voucherDateEdit = new CustomControls.CustomMaskEdit();
			this.generalRequirementEdit = new CustomControls.CustomEdit();
			this.AddressEdit = new CustomControls.CustomEdit();
			this.FaxEdit = new CustomControls.CustomEdit();
			this.PhoneEdit = new CustomControls.CustomEdit();
			this.searchGroupBox = new Janus.Windows.EditControls.UIGroupBox();
			this.PersonGrid = new CustomControls.CustomGrid();
			this.filterPanel = new System.Windows.Forms.Panel();
			this.sideRebar = new Janus.Windows.UI.CommandBars.UIRebar();
			this.topCommandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
			this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
			this.bottomRebar = new Janus.Windows.UI.CommandBars.UIRebar();
			this.firstCommand = new Janus.Windows.UI.CommandBars.UICommand("mbtnDocAdd");
			this.secondCommand = new Janus.Windows.UI.CommandBars.UICommand("mbtnDocConfirm");
			this.thirdCommand = new Janus.Windows.UI.CommandBars.UICommand("mbtnDocEdit");
			this.seventhCommand = new Janus.Windows.UI.CommandBars.UICommand("mbtnDocDelete");
			this.extraRebar = new Janus.Windows.UI.CommandBars.UIRebar();
			this.topRebar = new Janus.Windows.UI.CommandBars.UIRebar();
			this.NewCommand = new Janus.Windows.UI.CommandBars.UICommand("mbtnDocAdd");
			this.SaveCommand = new Janus.Windows.UI.CommandBars.UICommand("mbtnDocConfirm");
			this.EditCommand = new Janus.Windows.UI.CommandBars.UICommand("mbtnDocEdit");
			this.CancelCommand = new Janus.Windows.UI.CommandBars.UICommand("mbtnDocDelete");
			this.mainPanel = new System.Windows.Forms.Panel();
			this.browseButton = new Janus.Windows.EditControls.UIButton();
			this.PositionSearch = new CustomControls.SearchBox();
			this.optionCheckBox = new CustomControls.CustomCheckBox();
			this.PersonMobileEdit = new CustomControls.CustomEdit();
			this.DependentDescEdit = new CustomControls.CustomEdit();
			this.PersonNameEdit = new CustomControls.CustomEdit();
			this.MainTabs = new Janus.Windows.UI.Tab.UITab();
			this.followTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this.voucherDescEdit = new CustomControls.CustomEdit();
			this.MobileEdit = new CustomControls.CustomEdit();
			this.noteTextBox = new System.Windows.Forms.TextBox();
			this.gridTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this.priorityComboBox = new CustomControls.CustomComboBox();
			this.statusSearch = new CustomControls.SearchBox();
			this.confirmButton = new Janus.Windows.EditControls.UIButton();
			this.actionButton = new System.Windows.Forms.Button();
			this.toolbarImages = new System.Windows.Forms.ImageList(this.components);
			this.followTimeEdit = new CustomControls.CustomMaskEdit();
			this.positionTextBox = new System.Windows.Forms.TextBox();
			this.dependentSearch = new CustomControls.SearchBox();
			this.dependentGroupBox = new System.Windows.Forms.GroupBox();
			this.radioOptionFive = new CustomControls.CustomRadioButton();
			this.callerSellerRadio = new CustomControls.CustomRadioButton();
			this.captionLabel = new System.Windows.Forms.Label();
			this.statusComboBox = new CustomControls.CustomComboBox();
			this.followDescEdit = new CustomControls.CustomEdit();
			this.FollowGrid = new CustomControls.CustomGrid();
			this.followDateEdit = new CustomControls.CustomMaskEdit();
			this.ProformaTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this.ProformaGrid = new CustomControls.CustomGrid();
			this.ContractTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this.ContractGrid = new CustomControls.CustomGrid();
			this.referTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this.FactorGrid = new CustomControls.CustomGrid();
			this.attachmentTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this.attachmentGrid = new CustomControls.CustomGrid();
			this.contactTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this.createDateEdit = new CustomControls.CustomEdit();
			this.referDescEdit = new CustomControls.CustomEdit();
			this.userSearch = new CustomControls.SearchBox();
			this.dateLabel = new System.Windows.Forms.Label();
			this.logTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this.logGrid = new CustomControls.CustomGrid();
			this.commandImages = new System.Windows.Forms.ImageList(this.components);
			this.detailsTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this.BuySaleTypeEdit = new CustomControls.CustomEdit();
			this.PaymentWayEdit = new CustomControls.CustomEdit();
			this.GeoDescEdit = new CustomControls.CustomEdit();
			this.GrandEdit = new CustomControls.CustomEdit();
			this.CustomerStatusEdit = new CustomControls.CustomEdit();
			this.CustomerRelaterEdit = new CustomControls.CustomEdit();
			this.CustomerDescEdit = new CustomControls.CustomEdit();
			this.addFollowCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdCreateCustomer");
			this.CreateCustomerCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdCreateCustomer");
			this.sidePanel = new Janus.Windows.UI.Dock.UIPanel();
			this.sidePanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
			this.DetailTabs = new Janus.Windows.UI.Tab.UITab();
			this.summaryTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this.CustomerTabPage = new Janus.Windows.UI.Tab.UITabPage();
			this.CustomerGrid = new CustomControls.CustomGrid();
			this.historyPanel = new System.Windows.Forms.Panel();
			this.radioOptionOne = new CustomControls.CustomRadioButton();
			this.radioOptionFour = new CustomControls.CustomRadioButton();
			this.radioOptionTwo = new CustomControls.CustomRadioButton();
			this.radioOptionThree = new CustomControls.CustomRadioButton();
			this.ninthCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdShowRefer");
			this.ShowReferCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdShowRefer");
			this.eleventhCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdFollowUp");
			this.FollowUpCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdFollowUp");
			this.thirteenthCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdViewCustomer");
			this.ViewCustomerCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdViewCustomer");
			this.fifteenthCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdCall");
			this.CallCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdCall");
			this.MeetingCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdMeeting");
			this.TaskCommand = new Janus.Windows.UI.CommandBars.UICommand("cmdTask");
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
			this.PanelContBaseBottom.SuspendLayout();
			this.pnlBaseControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
			this.pnlBaseBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
			this.pnlJanusBaseGridContainer.SuspendLayout();
			this.pnlBaseMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
			this.pnlJanusBaseGrid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
			this.toolBarBaseMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
			this.gbBaseVoucherStat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchGroupBox)).BeginInit();
			this.searchGroupBox.SuspendLayout();
			this.filterPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sideRebar)).BeginInit();
			this.sideRebar.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.topCommandBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomRebar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.extraRebar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.topRebar)).BeginInit();
			this.mainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.MainTabs)).BeginInit();
			this.MainTabs.SuspendLayout();
			this.followTabPage.SuspendLayout();
			this.gridTabPage.SuspendLayout();
			this.dependentGroupBox.SuspendLayout();
			this.ProformaTabPage.SuspendLayout();
			this.ContractTabPage.SuspendLayout();
			this.referTabPage.SuspendLayout();
			this.attachmentTabPage.SuspendLayout();
			this.contactTabPage.SuspendLayout();
			this.logTabPage.SuspendLayout();
			this.detailsTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sidePanel)).BeginInit();
			this.sidePanel.SuspendLayout();
			this.sidePanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DetailTabs)).BeginInit();
			this.DetailTabs.SuspendLayout();
			this.CustomerTabPage.SuspendLayout();
			this.historyPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelContBaseBottom
			// 
			this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
			this.PanelContBaseBottom.Size = new System.Drawing.Size(1160, 282);
			// 
			// pnlBaseControl
			// 
			this.pnlBaseControl.Controls.Add(this.MainTabs);
			this.pnlBaseControl.Size = new System.Drawing.Size(1160, 282);
			this.pnlBaseControl.TabIndex = 100;
			this.pnlBaseControl.Controls.SetChildIndex(this.MainTabs, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
			this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
			// 
			// pnlBaseBottom
			// 
			this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.pnlBaseBottom.Location = new System.Drawing.Point(0, 394);
			this.pnlBaseBottom.Size = new System.Drawing.Size(1162, 285);
			// 
			// CommandManagerBaseMain
			// 
			this.CommandManagerBaseMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.addFollowCommand,
            this.ninthCommand,
            this.eleventhCommand,
            this.thirteenthCommand,
            this.fifteenthCommand});
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(1095, 0);
			// 
			// btnBaseNew
			// 
			this.btnBaseNew.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseNew.Image")));
			// 
			// btnBaseSave
			// 
			this.btnBaseSave.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseSave.Image")));
			// 
			// btnBaseCancel
			// 
			this.btnBaseCancel.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseCancel.Image")));
			// 
			// btnBaseDelete
			// 
			this.btnBaseDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseDelete.Image")));
			// 
			// btnBaseRefresh
			// 
			this.btnBaseRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseRefresh.Image")));
			// 
			// btnBaseSelectLog
			// 
			this.btnBaseSelectLog.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseSelectLog.Image")));
			// 
			// btnBaseShowLog
			// 
			this.btnBaseShowLog.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseShowLog.Image")));
			// 
			// pnlJanusBaseGridContainer
			// 
			this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(1162, 319);
			// 
			// pnlBaseMain
			// 
			this.pnlBaseMain.Size = new System.Drawing.Size(1162, 319);
			// 
			// MainGrid
			// 
			this.MainGrid.ImageList = this.toolbarImages;
			this.MainGrid.Size = new System.Drawing.Size(1162, 287);
			this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.ShowRowDetails);
			this.MainGrid.RowChanging += new CustomControls.CustomGrid.OnRowChanging(this.OnRowChanging);
			this.MainGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.MainGrid_SelectColumnSettingItem);
			this.MainGrid.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.OnDrawFollowCellImage);
			// 
			// pnlJanusBaseGrid
			// 
			this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 75);
			this.pnlJanusBaseGrid.Size = new System.Drawing.Size(1162, 319);
			// 
			// lblVoucherStatus
			// 
			this.lblVoucherStatus.Location = new System.Drawing.Point(4008, 9);
			this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
			// 
			// toolBarBaseMain
			// 
			this.toolBarBaseMain.Size = new System.Drawing.Size(1162, 28);
			// 
			// btnBaseEdit
			// 
			this.btnBaseEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseEdit.Image")));
			// 
			// btnBasePrint
			// 
			this.btnBasePrint.Image = ((System.Drawing.Image)(resources.GetObject("btnBasePrint.Image")));
			// 
			// btnBaseDefualtReport
			// 
			this.btnBaseDefualtReport.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseDefualtReport.Image")));
			// 
			// btnBaseCrystalReport
			// 
			this.btnBaseCrystalReport.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseCrystalReport.Image")));
			// 
			// BtnDefaultValues
			// 
			this.BtnDefaultValues.Image = ((System.Drawing.Image)(resources.GetObject("BtnDefaultValues.Image")));
			// 
			// btnCopy
			// 
			this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
			// 
			// cmdNumbering
			// 
			this.cmdNumbering.Image = ((System.Drawing.Image)(resources.GetObject("cmdNumbering.Image")));
			// 
			// sbBaseMain
			// 
			this.sbBaseMain.Location = new System.Drawing.Point(0, 679);
			this.sbBaseMain.Size = new System.Drawing.Size(1162, 23);
			// 
			// CommandBarBaseSetting
			// 
			this.CommandBarBaseSetting.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.CreateCustomerCommand,
            this.ShowReferCommand,
            this.FollowUpCommand,
            this.ViewCustomerCommand});
			this.CommandBarBaseSetting.Size = new System.Drawing.Size(424, 28);
			this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.OnCommandClicked);
			// 
			// btnShowShortKeys
			// 
			this.btnShowShortKeys.Image = ((System.Drawing.Image)(resources.GetObject("btnShowShortKeys.Image")));
			// 
			// cbOtherInfo
			// 
			this.cbOtherInfo.Image = ((System.Drawing.Image)(resources.GetObject("cbOtherInfo.Image")));
			// 
			// cmdOtherInfo
			// 
			this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.CallCommand,
            this.MeetingCommand,
            this.TaskCommand});
			// 
			// progressBaseMain
			// 
			this.progressBaseMain.Location = new System.Drawing.Point(9, 398);
			this.progressBaseMain.Size = new System.Drawing.Size(10, 16);
			// 
			// btnBaseReadFromExcel
			// 
			this.btnBaseReadFromExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnBaseReadFromExcel.Image")));
			// 
			// sbRefer
			// 
			this.sbRefer.Location = new System.Drawing.Point(271, 3);
			// 
			// sbReferDet
			// 
			this.sbReferDet.Location = new System.Drawing.Point(305, 3);
			// 
			// gbBaseVoucherStat
			// 
			this.gbBaseVoucherStat.Size = new System.Drawing.Size(1162, 32);
			// 
			// rbDeleted
			// 
			this.rbDeleted.Location = new System.Drawing.Point(1114, 7);
			// 
			// rbNormal
			// 
			this.rbNormal.Location = new System.Drawing.Point(1227, 7);
			// 
			// rbAllVoucher
			// 
			this.rbAllVoucher.Location = new System.Drawing.Point(1309, 7);
			// 
			// cmdBaseLog
			// 
			this.cmdBaseLog.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaseLog.Image")));
			// 
			// cmdBaseLogInsert
			// 
			this.cmdBaseLogInsert.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaseLogInsert.Image")));
			// 
			// cmdBaseLogEdit
			// 
			this.cmdBaseLogEdit.Image = ((System.Drawing.Image)(resources.GetObject("cmdBaseLogEdit.Image")));
			// 
			// cmdAccess
			// 
			this.cmdAccess.Image = ((System.Drawing.Image)(resources.GetObject("cmdAccess.Image")));
			// 
			// btnItemAccess
			// 
			this.btnItemAccess.Image = ((System.Drawing.Image)(resources.GetObject("btnItemAccess.Image")));
			// 
			// gbBaseCustomFields
			// 
			this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 702);
			this.gbBaseCustomFields.Size = new System.Drawing.Size(1162, 44);
			// 
			// PanelManagerMain
			// 
			this.PanelManagerMain.PanelPadding.Bottom = 0;
			this.PanelManagerMain.PanelPadding.Left = 0;
			this.PanelManagerMain.PanelPadding.Right = 0;
			this.PanelManagerMain.PanelPadding.Top = 0;
			this.pnlBaseBottom.Id = new System.Guid("030aa5ed-5fba-40c4-8cb0-ff5ace0e6ab1");
			this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
			this.sidePanel.Id = new System.Guid("26721aba-b594-48ca-8905-8defee8b1fcf");
			this.PanelManagerMain.Panels.Add(this.sidePanel);
			this.pnlJanusBaseGrid.Id = new System.Guid("a63a4ded-e96c-4409-8cd1-876d1226db3a");
			this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
			this.PanelManagerMain.BeginPanelInfo();
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("030aa5ed-5fba-40c4-8cb0-ff5ace0e6ab1"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1162, 285), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("26721aba-b594-48ca-8905-8defee8b1fcf"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1162, 47), true);
			this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a63a4ded-e96c-4409-8cd1-876d1226db3a"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1162, 319), true);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5a70c0fe-9b55-4372-9363-7c7bc80f36a0"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c6327ad4-3c55-4ad4-97ca-f03ff41afbaa"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("4b1e2d7a-0c3f-4e55-9a61-2f8d3c7b9e10"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("8d5f1c2b-6a4e-4f93-b027-91c3e8a5d6f2"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
			this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("e2a7c9d4-3b1f-4d68-8c55-0f6b2a9e4d13"), new System.Drawing.Point(779, 569), new System.Drawing.Size(200, 200), false);
			this.PanelManagerMain.EndPanelInfo();
			// 
			// softwareSearch
			// 
			this.softwareSearch.AllowChangeHeight = false;
			this.softwareSearch.AllowOnlineSearch = true;
			this.softwareSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.softwareSearch.BackColor = System.Drawing.Color.Transparent;
			this.softwareSearch.ColorScheme = null;
			this.softwareSearch.Desc1FieldName = null;
			this.softwareSearch.Desc1Value = "";
			this.softwareSearch.Desc1With = 92;
			this.softwareSearch.Desc2FieldName = null;
			this.softwareSearch.Desc2Value = "";
			this.softwareSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.softwareSearch.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.softwareSearch.GridShowMode = CustomControls.SearchBox.eGridShowMode.ColumnsHeaderAndRecords;
			this.softwareSearch.InfoColumnValue = null;
			this.softwareSearch.KeyFieldName = null;
			this.softwareSearch.KeyValue = null;
			this.softwareSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.softwareSearch.LabelText = "صندوق فروش";
			this.softwareSearch.LabelVisable = true;
			this.softwareSearch.Location = new System.Drawing.Point(170, 3);
			this.softwareSearch.MethodGetData = null;
			this.softwareSearch.MultiSelect = false;
			this.softwareSearch.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.KeyValue;
			this.softwareSearch.Name = "softwareSearch";
			this.softwareSearch.NewRecordClass = null;
			this.softwareSearch.ReadOnly = false;
			this.softwareSearch.ReOpenDataTable = true;
			this.softwareSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.softwareSearch.SaveGridInfo = null;
			this.softwareSearch.ShowDesc2 = false;
			this.softwareSearch.ShowOpenFormButton = false;
			this.softwareSearch.Size = new System.Drawing.Size(112, 21);
			this.softwareSearch.SpecifySelectedRow = true;
			this.softwareSearch.TabIndex = 8;
			this.softwareSearch.Tag1 = null;
			this.softwareSearch.TagSaveColumn = null;
			treeModeOptionClass1.ChildDataMember = null;
			treeModeOptionClass1.ExpandColumnDataMember = null;
			treeModeOptionClass1.ParentDataMember = null;
			this.softwareSearch.TreeModeOption = treeModeOptionClass1;
			this.softwareSearch.VisualStyleManager = null;
			this.softwareSearch.Selected += new CustomControls.SearchBox.OnSelected(this.OnSearchFormResult);
			this.softwareSearch.Showing += new CustomControls.SearchBox.OnShowing(this.LoadSoftwareNameTable);
			// 
			// guildSearch
			// 
			this.guildSearch.AllowChangeHeight = false;
			this.guildSearch.AllowOnlineSearch = true;
			this.guildSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.guildSearch.BackColor = System.Drawing.Color.Transparent;
			this.guildSearch.ColorScheme = null;
			this.guildSearch.Desc1FieldName = null;
			this.guildSearch.Desc1Value = "";
			this.guildSearch.Desc1With = 105;
			this.guildSearch.Desc2FieldName = null;
			this.guildSearch.Desc2Value = "";
			this.guildSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.guildSearch.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.guildSearch.GridShowMode = CustomControls.SearchBox.eGridShowMode.ColumnsHeaderAndRecords;
			this.guildSearch.InfoColumnValue = null;
			this.guildSearch.KeyFieldName = null;
			this.guildSearch.KeyValue = null;
			this.guildSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.guildSearch.LabelText = "یادآوری";
			this.guildSearch.LabelVisable = true;
			this.guildSearch.Location = new System.Drawing.Point(688, 1);
			this.guildSearch.MethodGetData = null;
			this.guildSearch.MultiSelect = false;
			this.guildSearch.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.KeyValue;
			this.guildSearch.Name = "guildSearch";
			this.guildSearch.NewRecordClass = null;
			this.guildSearch.ReadOnly = false;
			this.guildSearch.ReOpenDataTable = true;
			this.guildSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.guildSearch.SaveGridInfo = null;
			this.guildSearch.ShowDesc2 = false;
			this.guildSearch.ShowOpenFormButton = false;
			this.guildSearch.Size = new System.Drawing.Size(125, 21);
			this.guildSearch.SpecifySelectedRow = true;
			this.guildSearch.TabIndex = 1;
			this.guildSearch.Tag1 = null;
			this.guildSearch.TagSaveColumn = null;
			treeModeOptionClass10.ChildDataMember = null;
			treeModeOptionClass10.ExpandColumnDataMember = null;
			treeModeOptionClass10.ParentDataMember = null;
			this.guildSearch.TreeModeOption = treeModeOptionClass10;
			this.guildSearch.VisualStyleManager = null;
			this.guildSearch.Selected += new CustomControls.SearchBox.OnSelected(this.OnSearchFormResult);
			this.guildSearch.Showing += new CustomControls.SearchBox.OnShowing(this.LoadGuildNameTable);
			// 
			// callerSearch
			// 
			this.callerSearch.AllowChangeHeight = false;
			this.callerSearch.AllowOnlineSearch = true;
			this.callerSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.callerSearch.BackColor = System.Drawing.Color.Transparent;
			this.callerSearch.ColorScheme = null;
			this.callerSearch.Desc1FieldName = null;
			this.callerSearch.Desc1Value = "";
			this.callerSearch.Desc1With = 170;
			this.callerSearch.Desc2FieldName = null;
			this.callerSearch.Desc2Value = "";
			this.callerSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.callerSearch.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.callerSearch.GridShowMode = CustomControls.SearchBox.eGridShowMode.ColumnsHeaderAndRecords;
			this.callerSearch.InfoColumnValue = null;
			this.callerSearch.KeyFieldName = null;
			this.callerSearch.KeyValue = null;
			this.callerSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.callerSearch.LabelText = "یاداوری";
			this.callerSearch.LabelVisable = true;
			this.callerSearch.Location = new System.Drawing.Point(377, 1);
			this.callerSearch.MethodGetData = null;
			this.callerSearch.MultiSelect = false;
			this.callerSearch.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.KeyValue;
			this.callerSearch.Name = "callerSearch";
			this.callerSearch.NewRecordClass = null;
			this.callerSearch.ReadOnly = false;
			this.callerSearch.ReOpenDataTable = true;
			this.callerSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.callerSearch.SaveGridInfo = null;
			this.callerSearch.ShowDesc2 = false;
			this.callerSearch.ShowOpenFormButton = false;
			this.callerSearch.Size = new System.Drawing.Size(190, 21);
			this.callerSearch.SpecifySelectedRow = true;
			this.callerSearch.TabIndex = 6;
			this.callerSearch.Tag1 = null;
			this.callerSearch.TagSaveColumn = null;
			treeModeOptionClass11.ChildDataMember = null;
			treeModeOptionClass11.ExpandColumnDataMember = null;
			treeModeOptionClass11.ParentDataMember = null;
			this.callerSearch.TreeModeOption = treeModeOptionClass11;
			this.callerSearch.VisualStyleManager = null;
			this.callerSearch.Selected += new CustomControls.SearchBox.OnSelected(this.OnSearchFormResult);
			this.callerSearch.Showing += new CustomControls.SearchBox.OnShowing(this.LoadCallerNameTable);
			// 
			// CompanySearch
			// 
			this.CompanySearch.AllowChangeHeight = false;
			this.CompanySearch.AllowOnlineSearch = true;
			this.CompanySearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CompanySearch.BackColor = System.Drawing.Color.Transparent;
			this.CompanySearch.ColorScheme = null;
			this.CompanySearch.Desc1FieldName = null;
			this.CompanySearch.Desc1Value = "";
			this.CompanySearch.Desc1With = 357;
			this.CompanySearch.Desc2FieldName = null;
			this.CompanySearch.Desc2Value = "";
			this.CompanySearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.CompanySearch.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.CompanySearch.GridShowMode = CustomControls.SearchBox.eGridShowMode.ColumnsHeaderAndRecords;
			this.CompanySearch.InfoColumnValue = null;
			this.CompanySearch.KeyFieldName = null;
			this.CompanySearch.KeyValue = null;
			this.CompanySearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.CompanySearch.LabelText = "کد شرکت";
			this.CompanySearch.LabelVisable = true;
			this.CompanySearch.Location = new System.Drawing.Point(688, 25);
			this.CompanySearch.MethodGetData = null;
			this.CompanySearch.MultiSelect = false;
			this.CompanySearch.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.KeyValue;
			this.CompanySearch.Name = "CompanySearch";
			this.CompanySearch.NewRecordClass = null;
			this.CompanySearch.ReadOnly = false;
			this.CompanySearch.ReOpenDataTable = true;
			this.CompanySearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CompanySearch.SaveGridInfo = null;
			this.CompanySearch.ShowDesc2 = false;
			this.CompanySearch.ShowOpenFormButton = false;
			this.CompanySearch.Size = new System.Drawing.Size(377, 21);
			this.CompanySearch.SpecifySelectedRow = true;
			this.CompanySearch.TabIndex = 2;
			this.CompanySearch.Tag1 = null;
			this.CompanySearch.TagSaveColumn = null;
			treeModeOptionClass12.ChildDataMember = null;
			treeModeOptionClass12.ExpandColumnDataMember = null;
			treeModeOptionClass12.ParentDataMember = null;
			this.CompanySearch.TreeModeOption = treeModeOptionClass12;
			this.CompanySearch.VisualStyleManager = null;
			this.CompanySearch.Selected += new CustomControls.SearchBox.OnSelected(this.OnPersonSearchSelected);
			this.CompanySearch.Selecting += new CustomControls.SearchBox.OnSelecting(this.OnSelectingNoOp);
			// 
			// acquaintanceSearch
			// 
			this.acquaintanceSearch.AllowChangeHeight = false;
			this.acquaintanceSearch.AllowOnlineSearch = true;
			this.acquaintanceSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.acquaintanceSearch.BackColor = System.Drawing.Color.Transparent;
			this.acquaintanceSearch.ColorScheme = null;
			this.acquaintanceSearch.Desc1FieldName = null;
			this.acquaintanceSearch.Desc1Value = "";
			this.acquaintanceSearch.Desc1With = 377;
			this.acquaintanceSearch.Desc2FieldName = null;
			this.acquaintanceSearch.Desc2Value = "";
			this.acquaintanceSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.acquaintanceSearch.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.acquaintanceSearch.GridShowMode = CustomControls.SearchBox.eGridShowMode.ColumnsHeaderAndRecords;
			this.acquaintanceSearch.InfoColumnValue = null;
			this.acquaintanceSearch.KeyFieldName = null;
			this.acquaintanceSearch.KeyValue = null;
			this.acquaintanceSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.acquaintanceSearch.LabelText = "تصویر";
			this.acquaintanceSearch.LabelVisable = true;
			this.acquaintanceSearch.Location = new System.Drawing.Point(170, 25);
			this.acquaintanceSearch.MethodGetData = null;
			this.acquaintanceSearch.MultiSelect = false;
			this.acquaintanceSearch.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.KeyValue;
			this.acquaintanceSearch.Name = "acquaintanceSearch";
			this.acquaintanceSearch.NewRecordClass = null;
			this.acquaintanceSearch.ReadOnly = false;
			this.acquaintanceSearch.ReOpenDataTable = false;
			this.acquaintanceSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.acquaintanceSearch.SaveGridInfo = null;
			this.acquaintanceSearch.ShowDesc2 = false;
			this.acquaintanceSearch.ShowOpenFormButton = false;
			this.acquaintanceSearch.Size = new System.Drawing.Size(397, 21);
			this.acquaintanceSearch.SpecifySelectedRow = true;
			this.acquaintanceSearch.TabIndex = 7;
			this.acquaintanceSearch.Tag1 = null;
			this.acquaintanceSearch.TagSaveColumn = null;
			treeModeOptionClass13.ChildDataMember = null;
			treeModeOptionClass13.ExpandColumnDataMember = null;
			treeModeOptionClass13.ParentDataMember = null;
			this.acquaintanceSearch.TreeModeOption = treeModeOptionClass13;
			this.acquaintanceSearch.VisualStyleManager = null;
			this.acquaintanceSearch.Showing += new CustomControls.SearchBox.OnShowing(this.OnNoAction);
			// 
			// voucherDateEdit
			// 
			this.voucherDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.voucherDateEdit.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.SetNull;
			this.voucherDateEdit.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
			this.voucherDateEdit.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
			this.voucherDateEdit.FuncMiladyToShamsi = null;
			this.voucherDateEdit.FuncShamsiToMiladi = null;
			this.voucherDateEdit.GetDate = null;
			this.voucherDateEdit.GetTime = null;
			this.voucherDateEdit.HourLenght = 2;
			this.voucherDateEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.voucherDateEdit.LabelText = "تاریخ فاکتور";
			this.voucherDateEdit.LabelVisable = true;
			this.voucherDateEdit.LinkMaskEdit = null;
			this.voucherDateEdit.Location = new System.Drawing.Point(975, 1);
			this.voucherDateEdit.Mask = "0000/00/00";
			this.voucherDateEdit.Name = "voucherDateEdit";
			this.voucherDateEdit.ShowMonthButton = false;
			this.voucherDateEdit.Size = new System.Drawing.Size(90, 21);
			this.voucherDateEdit.TabIndex = 0;
			this.voucherDateEdit.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
			this.voucherDateEdit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
			// 
			// generalRequirementEdit
			// 
			this.generalRequirementEdit.AllowNegative = false;
			this.generalRequirementEdit.AllowNewline = true;
			this.generalRequirementEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.generalRequirementEdit.CanShowBigTextEdit = true;
			this.generalRequirementEdit.CanShowCalculate = false;
			this.generalRequirementEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.generalRequirementEdit.FloatCount = 4;
			this.generalRequirementEdit.Formul = "";
			this.generalRequirementEdit.IsCurency = false;
			this.generalRequirementEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.generalRequirementEdit.LabelText = "تگ";
			this.generalRequirementEdit.LabelVisable = true;
			this.generalRequirementEdit.Location = new System.Drawing.Point(377, 97);
			this.generalRequirementEdit.Multiline = true;
			this.generalRequirementEdit.Name = "generalRequirementEdit";
			this.generalRequirementEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.generalRequirementEdit.Size = new System.Drawing.Size(688, 48);
			this.generalRequirementEdit.TabIndex = 9;
			this.generalRequirementEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.generalRequirementEdit.Value = "";
			this.generalRequirementEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnReturnKeyPressed);
			// 
			// AddressEdit
			// 
			this.AddressEdit.AllowNegative = false;
			this.AddressEdit.AllowNewline = true;
			this.AddressEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.AddressEdit.CanShowBigTextEdit = true;
			this.AddressEdit.CanShowCalculate = false;
			this.AddressEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.AddressEdit.FloatCount = 4;
			this.AddressEdit.Formul = "";
			this.AddressEdit.IsCurency = false;
			this.AddressEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.AddressEdit.LabelText = "فیلد دیگر";
			this.AddressEdit.LabelVisable = true;
			this.AddressEdit.Location = new System.Drawing.Point(5, 73);
			this.AddressEdit.Name = "AddressEdit";
			this.AddressEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.AddressEdit.Size = new System.Drawing.Size(1060, 21);
			this.AddressEdit.TabIndex = 5;
			this.AddressEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.AddressEdit.Value = "";
			// 
			// FaxEdit
			// 
			this.FaxEdit.AllowNegative = false;
			this.FaxEdit.AllowNewline = true;
			this.FaxEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.FaxEdit.CanShowBigTextEdit = true;
			this.FaxEdit.CanShowCalculate = false;
			this.FaxEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.FaxEdit.FloatCount = 4;
			this.FaxEdit.Formul = "";
			this.FaxEdit.IsCurency = false;
			this.FaxEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.FaxEdit.LabelText = "ایمیل";
			this.FaxEdit.LabelVisable = true;
			this.FaxEdit.Location = new System.Drawing.Point(170, 49);
			this.FaxEdit.Name = "FaxEdit";
			this.FaxEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.FaxEdit.Size = new System.Drawing.Size(142, 21);
			this.FaxEdit.TabIndex = 4;
			this.FaxEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.FaxEdit.Value = "";
			// 
			// PhoneEdit
			// 
			this.PhoneEdit.AllowNegative = false;
			this.PhoneEdit.AllowNewline = true;
			this.PhoneEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PhoneEdit.CanShowBigTextEdit = true;
			this.PhoneEdit.CanShowCalculate = false;
			this.PhoneEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.PhoneEdit.FloatCount = 4;
			this.PhoneEdit.Formul = "";
			this.PhoneEdit.IsCurency = false;
			this.PhoneEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.PhoneEdit.LabelText = "تلفی همراه";
			this.PhoneEdit.LabelVisable = true;
			this.PhoneEdit.Location = new System.Drawing.Point(688, 49);
			this.PhoneEdit.Name = "PhoneEdit";
			this.PhoneEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.PhoneEdit.Size = new System.Drawing.Size(377, 21);
			this.PhoneEdit.TabIndex = 3;
			this.PhoneEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.PhoneEdit.Value = "";
			this.PhoneEdit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnPhoneKeyReplaceComma);
			// 
			// searchGroupBox
			// 
			this.searchGroupBox.BackColor = System.Drawing.Color.Transparent;
			this.searchGroupBox.Controls.Add(this.PersonGrid);
			this.searchGroupBox.Controls.Add(this.filterPanel);
			this.searchGroupBox.Controls.Add(this.mainPanel);
			this.searchGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.searchGroupBox.Location = new System.Drawing.Point(0, 145);
			this.searchGroupBox.Name = "searchGroupBox";
			this.searchGroupBox.Size = new System.Drawing.Size(1158, 115);
			this.searchGroupBox.TabIndex = 50;
			this.searchGroupBox.Text = "مدارک پیوستی";
			// 
			// PersonGrid
			// 
			this.PersonGrid.CustomCultureInfo = null;
			this.PersonGrid.DataSource = null;
			this.PersonGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PersonGrid.DoFilterWithCurrentRowChange = false;
			this.PersonGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.PersonGrid.FuncMiladyToShamsi = null;
			this.PersonGrid.FuncShamsiToMiladi = null;
			this.PersonGrid.GetDate = null;
			this.PersonGrid.GetTime = null;
			this.PersonGrid.GridBackColor = System.Drawing.SystemColors.Window;
			this.PersonGrid.ImageList = null;
			this.PersonGrid.janusSuperTip = null;
			this.PersonGrid.KeyFieldName = null;
			this.PersonGrid.Location = new System.Drawing.Point(3, 17);
			this.PersonGrid.MustSaveColumn = false;
			this.PersonGrid.MustSaveSort = true;
			this.PersonGrid.Name = "PersonGrid";
			this.PersonGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.AllRows;
			this.PersonGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.PersonGrid.ShowAddButton = false;
			this.PersonGrid.ShowCancelButton = false;
			this.PersonGrid.ShowChartButton = false;
			this.PersonGrid.ShowColumnHeader = true;
			this.PersonGrid.ShowColumnSettingButton = true;
			this.PersonGrid.ShowConfirmButton = false;
			this.PersonGrid.ShowFilterButton = true;
			this.PersonGrid.ShowFilterEditor = false;
			this.PersonGrid.ShowGroupButton = true;
			this.PersonGrid.ShowPrintButton = true;
			this.PersonGrid.ShowRefreshButton = false;
			this.PersonGrid.ShowSaveButton = false;
			this.PersonGrid.ShowSearchPanel = false;
			this.PersonGrid.ShowSelectorButton = true;
			this.PersonGrid.ShowSumPanel = false;
			this.PersonGrid.ShowToolBarPanel = false;
			this.PersonGrid.ShowToolTip = true;
			this.PersonGrid.ShowTotalRow = false;
			this.PersonGrid.ShowUsageButton = false;
			this.PersonGrid.ShowViewButton = true;
			this.PersonGrid.Size = new System.Drawing.Size(752, 95);
			this.PersonGrid.TabIndex = 56;
			this.PersonGrid.TagSaveColumn = "";
			this.PersonGrid.VisualFilter = null;
			this.PersonGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.OnGridDoubleClick);
			this.PersonGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.DisplayPersonDetails);
			this.PersonGrid.RowChanging += new CustomControls.CustomGrid.OnRowChanging(this.OnRowChanging);
			this.PersonGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.OnSelectColumnSettingAction);
			// 
			// filterPanel
			// 
			this.filterPanel.Controls.Add(this.sideRebar);
			this.filterPanel.Controls.Add(this.extraRebar);
			this.filterPanel.Controls.Add(this.bottomRebar);
			this.filterPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.filterPanel.Location = new System.Drawing.Point(755, 17);
			this.filterPanel.Name = "filterPanel";
			this.filterPanel.Size = new System.Drawing.Size(27, 95);
			this.filterPanel.TabIndex = 55;
			// 
			// sideRebar
			// 
			this.sideRebar.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.topCommandBar});
			this.sideRebar.CommandManager = this.commandManager;
			this.sideRebar.Controls.Add(this.topCommandBar);
			this.sideRebar.Dock = System.Windows.Forms.DockStyle.Left;
			this.sideRebar.Location = new System.Drawing.Point(0, 0);
			this.sideRebar.Name = "sideRebar";
			this.sideRebar.Size = new System.Drawing.Size(26, 95);
			// 
			// topCommandBar
			// 
			this.topCommandBar.CommandManager = this.commandManager;
			this.topCommandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.NewCommand,
            this.SaveCommand,
            this.EditCommand,
            this.CancelCommand});
			this.topCommandBar.DockStyle = Janus.Windows.UI.CommandBars.BarsDockStyle.Left;
			this.topCommandBar.FullRow = true;
			this.topCommandBar.Key = "mbtnPayView";
			this.topCommandBar.Location = new System.Drawing.Point(0, 0);
			this.topCommandBar.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
			this.topCommandBar.Name = "topCommandBar";
			this.topCommandBar.RowIndex = 0;
			this.topCommandBar.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
			this.topCommandBar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
			this.topCommandBar.Size = new System.Drawing.Size(26, 95);
			this.topCommandBar.Text = "mbtnPayView";
			this.topCommandBar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.topCommandBar.Wrappable = Janus.Windows.UI.InheritableBoolean.True;
			this.topCommandBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.OnContactCommand);
			// 
			// commandManager
			// 
			this.commandManager.AllowMerge = false;
			this.commandManager.BottomRebar = this.bottomRebar;
			this.commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.topCommandBar});
			this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.firstCommand,
            this.secondCommand,
            this.thirdCommand,
            this.seventhCommand});
			this.commandManager.ContainerControl = this.filterPanel;
			this.commandManager.Id = new System.Guid("28ee4958-6101-4b54-9d53-5507fd55399b");
			this.commandManager.LeftRebar = this.sideRebar;
			this.commandManager.RightRebar = this.extraRebar;
			this.commandManager.TopRebar = this.topRebar;
			this.commandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			// 
			// bottomRebar
			// 
			this.bottomRebar.CommandManager = this.commandManager;
			this.bottomRebar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomRebar.Location = new System.Drawing.Point(0, 95);
			this.bottomRebar.Name = "bottomRebar";
			this.bottomRebar.Size = new System.Drawing.Size(27, 0);
			// 
			// firstCommand
			// 
			this.firstCommand.Key = "mbtnDocAdd";
			this.firstCommand.Name = "firstCommand";
			// 
			// secondCommand
			// 
			this.secondCommand.Key = "mbtnDocConfirm";
			this.secondCommand.Name = "secondCommand";
			// 
			// thirdCommand
			// 
			this.thirdCommand.Key = "mbtnDocEdit";
			this.thirdCommand.Name = "thirdCommand";
			// 
			// seventhCommand
			// 
			this.seventhCommand.Key = "mbtnDocDelete";
			this.seventhCommand.Name = "seventhCommand";
			// 
			// extraRebar
			// 
			this.extraRebar.CommandManager = this.commandManager;
			this.extraRebar.Dock = System.Windows.Forms.DockStyle.Right;
			this.extraRebar.Location = new System.Drawing.Point(27, 0);
			this.extraRebar.Name = "extraRebar";
			this.extraRebar.Size = new System.Drawing.Size(0, 95);
			// 
			// topRebar
			// 
			this.topRebar.CommandManager = this.commandManager;
			this.topRebar.Dock = System.Windows.Forms.DockStyle.Top;
			this.topRebar.Location = new System.Drawing.Point(0, 0);
			this.topRebar.Name = "topRebar";
			this.topRebar.Size = new System.Drawing.Size(94, 0);
			// 
			// NewCommand
			// 
			this.NewCommand.Image = ((System.Drawing.Image)(resources.GetObject("NewCommand.Image")));
			this.NewCommand.Key = "mbtnDocAdd";
			this.NewCommand.Name = "NewCommand";
			this.NewCommand.ToolTipText = "ثبت شخص جدید";
			// 
			// SaveCommand
			// 
			this.SaveCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
			this.SaveCommand.Image = ((System.Drawing.Image)(resources.GetObject("SaveCommand.Image")));
			this.SaveCommand.Key = "mbtnDocConfirm";
			this.SaveCommand.Name = "SaveCommand";
			this.SaveCommand.ToolTipText = "ذخیره تغییرات";
			// 
			// EditCommand
			// 
			this.EditCommand.Image = ((System.Drawing.Image)(resources.GetObject("EditCommand.Image")));
			this.EditCommand.Key = "mbtnDocEdit";
			this.EditCommand.Name = "EditCommand";
			this.EditCommand.ToolTipText = "تغییر اطلاعات سطر جاری";
			// 
			// CancelCommand
			// 
			this.CancelCommand.Image = ((System.Drawing.Image)(resources.GetObject("CancelCommand.Image")));
			this.CancelCommand.Key = "mbtnDocDelete";
			this.CancelCommand.Name = "CancelCommand";
			this.CancelCommand.ToolTipText = "انصراف";
			// 
			// mainPanel
			// 
			this.mainPanel.Controls.Add(this.browseButton);
			this.mainPanel.Controls.Add(this.PositionSearch);
			this.mainPanel.Controls.Add(this.optionCheckBox);
			this.mainPanel.Controls.Add(this.PersonMobileEdit);
			this.mainPanel.Controls.Add(this.DependentDescEdit);
			this.mainPanel.Controls.Add(this.PersonNameEdit);
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.mainPanel.Location = new System.Drawing.Point(782, 17);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(373, 95);
			this.mainPanel.TabIndex = 54;
			// 
			// browseButton
			// 
			this.browseButton.Image = CrmF.Properties.Resources.if_Telegram_2460228_3_;
			this.browseButton.ImageSize = new System.Drawing.Size(24, 24);
			this.browseButton.Location = new System.Drawing.Point(5, 3);
			this.browseButton.Name = "browseButton";
			this.browseButton.Size = new System.Drawing.Size(25, 25);
			this.browseButton.TabIndex = 16;
			this.browseButton.Click += new System.EventHandler(this.HandlePlaceholderEvent);
			// 
			// PositionSearch
			// 
			this.PositionSearch.AllowChangeHeight = false;
			this.PositionSearch.AllowOnlineSearch = true;
			this.PositionSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PositionSearch.BackColor = System.Drawing.Color.Transparent;
			this.PositionSearch.ColorScheme = null;
			this.PositionSearch.Desc1FieldName = null;
			this.PositionSearch.Desc1Value = "";
			this.PositionSearch.Desc1With = 141;
			this.PositionSearch.Desc2FieldName = null;
			this.PositionSearch.Desc2Value = "";
			this.PositionSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.PositionSearch.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.PositionSearch.GridShowMode = CustomControls.SearchBox.eGridShowMode.ColumnsHeaderAndRecords;
			this.PositionSearch.InfoColumnValue = null;
			this.PositionSearch.KeyFieldName = null;
			this.PositionSearch.KeyValue = null;
			this.PositionSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.PositionSearch.LabelText = "یاداوری";
			this.PositionSearch.LabelVisable = true;
			this.PositionSearch.Location = new System.Drawing.Point(142, 25);
			this.PositionSearch.MethodGetData = null;
			this.PositionSearch.MultiSelect = false;
			this.PositionSearch.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.KeyValue;
			this.PositionSearch.Name = "PositionSearch";
			this.PositionSearch.NewRecordClass = null;
			this.PositionSearch.ReadOnly = false;
			this.PositionSearch.ReOpenDataTable = false;
			this.PositionSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.PositionSearch.SaveGridInfo = null;
			this.PositionSearch.ShowDesc2 = false;
			this.PositionSearch.ShowOpenFormButton = false;
			this.PositionSearch.Size = new System.Drawing.Size(161, 21);
			this.PositionSearch.SpecifySelectedRow = true;
			this.PositionSearch.TabIndex = 12;
			this.PositionSearch.Tag1 = null;
			this.PositionSearch.TagSaveColumn = null;
			treeModeOptionClass14.ChildDataMember = null;
			treeModeOptionClass14.ExpandColumnDataMember = null;
			treeModeOptionClass14.ParentDataMember = null;
			this.PositionSearch.TreeModeOption = treeModeOptionClass14;
			this.PositionSearch.VisualStyleManager = null;
			this.PositionSearch.Selected += new CustomControls.SearchBox.OnSelected(this.OnSearchEnableButton);
			// 
			// optionCheckBox
			// 
			this.optionCheckBox.Location = new System.Drawing.Point(5, 47);
			this.optionCheckBox.Name = "optionCheckBox";
			this.optionCheckBox.Size = new System.Drawing.Size(54, 22);
			this.optionCheckBox.TabIndex = 15;
			this.optionCheckBox.Text = "مهم";
			// 
			// PersonMobileEdit
			// 
			this.PersonMobileEdit.AllowNegative = false;
			this.PersonMobileEdit.AllowNewline = true;
			this.PersonMobileEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PersonMobileEdit.CanShowBigTextEdit = true;
			this.PersonMobileEdit.CanShowCalculate = false;
			this.PersonMobileEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.PersonMobileEdit.FloatCount = 4;
			this.PersonMobileEdit.Formul = "";
			this.PersonMobileEdit.IsCurency = false;
			this.PersonMobileEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.PersonMobileEdit.LabelText = "تاریخ پیگیری";
			this.PersonMobileEdit.LabelVisable = true;
			this.PersonMobileEdit.Location = new System.Drawing.Point(142, 48);
			this.PersonMobileEdit.Name = "PersonMobileEdit";
			this.PersonMobileEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.PersonMobileEdit.Size = new System.Drawing.Size(161, 21);
			this.PersonMobileEdit.TabIndex = 13;
			this.PersonMobileEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.PersonMobileEdit.Value = "";
			this.PersonMobileEdit.TextChanged += new System.EventHandler(this.ResetSaveState);
			// 
			// DependentDescEdit
			// 
			this.DependentDescEdit.AllowNegative = false;
			this.DependentDescEdit.AllowNewline = true;
			this.DependentDescEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.DependentDescEdit.CanShowBigTextEdit = true;
			this.DependentDescEdit.CanShowCalculate = false;
			this.DependentDescEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.DependentDescEdit.FloatCount = 4;
			this.DependentDescEdit.Formul = "";
			this.DependentDescEdit.IsCurency = false;
			this.DependentDescEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.DependentDescEdit.LabelText = "تاریخ پیگیری";
			this.DependentDescEdit.LabelVisable = true;
			this.DependentDescEdit.Location = new System.Drawing.Point(3, 71);
			this.DependentDescEdit.Name = "DependentDescEdit";
			this.DependentDescEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.DependentDescEdit.Size = new System.Drawing.Size(300, 21);
			this.DependentDescEdit.TabIndex = 14;
			this.DependentDescEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.DependentDescEdit.Value = "";
			this.DependentDescEdit.TextChanged += new System.EventHandler(this.ResetSaveState);
			// 
			// PersonNameEdit
			// 
			this.PersonNameEdit.AllowNegative = false;
			this.PersonNameEdit.AllowNewline = true;
			this.PersonNameEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PersonNameEdit.CanShowBigTextEdit = true;
			this.PersonNameEdit.CanShowCalculate = false;
			this.PersonNameEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.PersonNameEdit.FloatCount = 4;
			this.PersonNameEdit.Formul = "";
			this.PersonNameEdit.IsCurency = false;
			this.PersonNameEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.PersonNameEdit.LabelText = "رخداد در";
			this.PersonNameEdit.LabelVisable = true;
			this.PersonNameEdit.Location = new System.Drawing.Point(142, 2);
			this.PersonNameEdit.Name = "PersonNameEdit";
			this.PersonNameEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.PersonNameEdit.Size = new System.Drawing.Size(161, 21);
			this.PersonNameEdit.TabIndex = 11;
			this.PersonNameEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.PersonNameEdit.Value = "";
			this.PersonNameEdit.TextChanged += new System.EventHandler(this.ResetSaveState);
			// 
			// MainTabs
			// 
			this.MainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MainTabs.FirstTabOffset = 3;
			this.MainTabs.Location = new System.Drawing.Point(0, 0);
			this.MainTabs.Name = "MainTabs";
			this.MainTabs.Size = new System.Drawing.Size(1160, 282);
			this.MainTabs.TabIndex = 10;
			this.MainTabs.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.followTabPage,
            this.gridTabPage,
            this.ProformaTabPage,
            this.ContractTabPage,
            this.referTabPage,
            this.attachmentTabPage,
            this.contactTabPage,
            this.logTabPage,
            this.detailsTabPage});
			this.MainTabs.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
			this.MainTabs.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.OnMainTabSelectionChanged);
			// 
			// followTabPage
			// 
			this.followTabPage.Controls.Add(this.voucherDescEdit);
			this.followTabPage.Controls.Add(this.MobileEdit);
			this.followTabPage.Controls.Add(this.generalRequirementEdit);
			this.followTabPage.Controls.Add(this.PhoneEdit);
			this.followTabPage.Controls.Add(this.searchGroupBox);
			this.followTabPage.Controls.Add(this.FaxEdit);
			this.followTabPage.Controls.Add(this.AddressEdit);
			this.followTabPage.Controls.Add(this.guildSearch);
			this.followTabPage.Controls.Add(this.softwareSearch);
			this.followTabPage.Controls.Add(this.voucherDateEdit);
			this.followTabPage.Controls.Add(this.acquaintanceSearch);
			this.followTabPage.Controls.Add(this.CompanySearch);
			this.followTabPage.Controls.Add(this.callerSearch);
			this.followTabPage.Controls.Add(this.noteTextBox);
			this.followTabPage.Location = new System.Drawing.Point(1, 21);
			this.followTabPage.Name = "followTabPage";
			this.followTabPage.Size = new System.Drawing.Size(1158, 260);
			this.followTabPage.TabStop = true;
			this.followTabPage.Text = "اطلاعات مشتری";
			// 
			// voucherDescEdit
			// 
			this.voucherDescEdit.AllowNegative = false;
			this.voucherDescEdit.AllowNewline = true;
			this.voucherDescEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.voucherDescEdit.CanShowBigTextEdit = true;
			this.voucherDescEdit.CanShowCalculate = false;
			this.voucherDescEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.voucherDescEdit.FloatCount = 4;
			this.voucherDescEdit.Formul = "";
			this.voucherDescEdit.IsCurency = false;
			this.voucherDescEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.voucherDescEdit.LabelText = "شماره تماس";
			this.voucherDescEdit.LabelVisable = true;
			this.voucherDescEdit.Location = new System.Drawing.Point(6, 97);
			this.voucherDescEdit.Multiline = true;
			this.voucherDescEdit.Name = "voucherDescEdit";
			this.voucherDescEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.voucherDescEdit.Size = new System.Drawing.Size(306, 48);
			this.voucherDescEdit.TabIndex = 52;
			this.voucherDescEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.voucherDescEdit.Value = "";
			// 
			// MobileEdit
			// 
			this.MobileEdit.AllowNegative = false;
			this.MobileEdit.AllowNewline = true;
			this.MobileEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.MobileEdit.CanShowBigTextEdit = true;
			this.MobileEdit.CanShowCalculate = false;
			this.MobileEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.MobileEdit.FloatCount = 4;
			this.MobileEdit.Formul = "";
			this.MobileEdit.IsCurency = false;
			this.MobileEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.MobileEdit.LabelText = "آدرس";
			this.MobileEdit.LabelVisable = true;
			this.MobileEdit.Location = new System.Drawing.Point(377, 49);
			this.MobileEdit.Name = "MobileEdit";
			this.MobileEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.MobileEdit.Size = new System.Drawing.Size(189, 21);
			this.MobileEdit.TabIndex = 51;
			this.MobileEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.MobileEdit.Value = "";
			// 
			// noteTextBox
			// 
			this.noteTextBox.Location = new System.Drawing.Point(852, 114);
			this.noteTextBox.Name = "noteTextBox";
			this.noteTextBox.Size = new System.Drawing.Size(1, 21);
			this.noteTextBox.TabIndex = 10;
			this.noteTextBox.Enter += new System.EventHandler(this.OnSecondaryControlFocus);
			// 
			// gridTabPage
			// 
			this.gridTabPage.Controls.Add(this.priorityComboBox);
			this.gridTabPage.Controls.Add(this.statusSearch);
			this.gridTabPage.Controls.Add(this.confirmButton);
			this.gridTabPage.Controls.Add(this.actionButton);
			this.gridTabPage.Controls.Add(this.followTimeEdit);
			this.gridTabPage.Controls.Add(this.positionTextBox);
			this.gridTabPage.Controls.Add(this.dependentSearch);
			this.gridTabPage.Controls.Add(this.dependentGroupBox);
			this.gridTabPage.Controls.Add(this.captionLabel);
			this.gridTabPage.Controls.Add(this.statusComboBox);
			this.gridTabPage.Controls.Add(this.followDescEdit);
			this.gridTabPage.Controls.Add(this.FollowGrid);
			this.gridTabPage.Controls.Add(this.followDateEdit);
			this.gridTabPage.Location = new System.Drawing.Point(1, 21);
			this.gridTabPage.Name = "gridTabPage";
			this.gridTabPage.Size = new System.Drawing.Size(1142, 260);
			this.gridTabPage.TabStop = true;
			this.gridTabPage.Text = "مشخصات پروژه";
			// 
			// priorityComboBox
			// 
			this.priorityComboBox.AllowChangeItem = true;
			this.priorityComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.priorityComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			uiComboBoxItem1.FormatStyle.Alpha = 0;
			uiComboBoxItem1.IsSeparator = false;
			uiComboBoxItem1.Text = "عدم تغییر وضعیت";
			uiComboBoxItem1.Value = ((short)(1));
			uiComboBoxItem2.FormatStyle.Alpha = 0;
			uiComboBoxItem2.IsSeparator = false;
			uiComboBoxItem2.Text = "کسر 1 روز";
			uiComboBoxItem2.Value = ((short)(2));
			uiComboBoxItem3.FormatStyle.Alpha = 0;
			uiComboBoxItem3.IsSeparator = false;
			uiComboBoxItem3.Text = "کسر 1 ماه";
			uiComboBoxItem3.Value = ((short)(3));
			this.priorityComboBox.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
			this.priorityComboBox.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.priorityComboBox.LabelText = "تنظیم تاریخ";
			this.priorityComboBox.LabelVisable = true;
			this.priorityComboBox.Location = new System.Drawing.Point(649, 31);
			this.priorityComboBox.Name = "priorityComboBox";
			this.priorityComboBox.Size = new System.Drawing.Size(100, 21);
			this.priorityComboBox.TabIndex = 44;
			this.priorityComboBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.priorityComboBox.SelectedIndexChanged += new System.EventHandler(this.CopySelectedValueToTag);
			// 
			// statusSearch
			// 
			this.statusSearch.AllowChangeHeight = false;
			this.statusSearch.AllowOnlineSearch = true;
			this.statusSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.statusSearch.BackColor = System.Drawing.Color.Transparent;
			this.statusSearch.ColorScheme = null;
			this.statusSearch.Desc1FieldName = null;
			this.statusSearch.Desc1Value = "";
			this.statusSearch.Desc1With = 90;
			this.statusSearch.Desc2FieldName = null;
			this.statusSearch.Desc2Value = "";
			this.statusSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.statusSearch.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.statusSearch.GridShowMode = CustomControls.SearchBox.eGridShowMode.ColumnsHeaderAndRecords;
			this.statusSearch.InfoColumnValue = null;
			this.statusSearch.KeyFieldName = null;
			this.statusSearch.KeyValue = null;
			this.statusSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.statusSearch.LabelText = "وضعیت";
			this.statusSearch.LabelVisable = true;
			this.statusSearch.Location = new System.Drawing.Point(759, 5);
			this.statusSearch.MethodGetData = null;
			this.statusSearch.MultiSelect = false;
			this.statusSearch.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.KeyValue;
			this.statusSearch.Name = "statusSearch";
			this.statusSearch.NewRecordClass = null;
			this.statusSearch.ReadOnly = false;
			this.statusSearch.ReOpenDataTable = false;
			this.statusSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.statusSearch.SaveGridInfo = null;
			this.statusSearch.ShowDesc2 = false;
			this.statusSearch.ShowOpenFormButton = false;
			this.statusSearch.Size = new System.Drawing.Size(110, 21);
			this.statusSearch.SpecifySelectedRow = true;
			this.statusSearch.TabIndex = 43;
			this.statusSearch.Tag1 = null;
			this.statusSearch.TagSaveColumn = null;
			treeModeOptionClass15.ChildDataMember = null;
			treeModeOptionClass15.ExpandColumnDataMember = null;
			treeModeOptionClass15.ParentDataMember = null;
			this.statusSearch.TreeModeOption = treeModeOptionClass15;
			this.statusSearch.VisualStyleManager = null;
			// 
			// confirmButton
			// 
			this.confirmButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.confirmButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.confirmButton.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.Image;
			this.confirmButton.Location = new System.Drawing.Point(1053, 155);
			this.confirmButton.Margin = new System.Windows.Forms.Padding(0);
			this.confirmButton.Name = "confirmButton";
			this.confirmButton.Size = new System.Drawing.Size(22, 22);
			this.confirmButton.TabIndex = 29;
			this.confirmButton.Tag = "CrmForm";
			this.confirmButton.Click += new System.EventHandler(this.OpenCrmFormDialog);
			// 
			// actionButton
			// 
			this.actionButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.actionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.actionButton.ImageIndex = 0;
			this.actionButton.ImageList = this.toolbarImages;
			this.actionButton.Location = new System.Drawing.Point(1075, 154);
			this.actionButton.Name = "actionButton";
			this.actionButton.Size = new System.Drawing.Size(63, 23);
			superTipSettings4.ImageListProvider = null;
			superTipSettings4.Text = "نمایش تصویر";
			BasejanusSuperTip.SetSuperTip(this.actionButton, superTipSettings4);
			this.actionButton.TabIndex = 28;
			this.actionButton.Text = "نمایش";
			this.actionButton.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.actionButton.UseVisualStyleBackColor = true;
			this.actionButton.Visible = false;
			this.actionButton.Click += new System.EventHandler(this.OnGridRowChanged);
			// 
			// toolbarImages
			// 
			this.toolbarImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("toolbarImages.ImageStream")));
			this.toolbarImages.TransparentColor = System.Drawing.Color.Transparent;
			this.toolbarImages.Images.SetKeyName(0, "01.ico");
			this.toolbarImages.Images.SetKeyName(1, "img_Minus_round.ico");
			this.toolbarImages.Images.SetKeyName(2, "pll.ico");
			this.toolbarImages.Images.SetKeyName(3, "r.ico");
			this.toolbarImages.Images.SetKeyName(4, "close_32px_1137370_easyicon.net.png");
			// 
			// followTimeEdit
			// 
			this.followTimeEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.followTimeEdit.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.SetNull;
			this.followTimeEdit.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
			this.followTimeEdit.FuncMiladyToShamsi = null;
			this.followTimeEdit.FuncShamsiToMiladi = null;
			this.followTimeEdit.GetDate = null;
			this.followTimeEdit.GetTime = null;
			this.followTimeEdit.HourLenght = 2;
			this.followTimeEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.followTimeEdit.LabelText = "ساعت";
			this.followTimeEdit.LabelVisable = true;
			this.followTimeEdit.LinkMaskEdit = null;
			this.followTimeEdit.Location = new System.Drawing.Point(822, 32);
			this.followTimeEdit.Mask = "00:00";
			this.followTimeEdit.Name = "followTimeEdit";
			this.followTimeEdit.ShowMonthButton = false;
			this.followTimeEdit.Size = new System.Drawing.Size(47, 21);
			this.followTimeEdit.TabIndex = 27;
			this.followTimeEdit.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
			this.followTimeEdit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
			// 
			// positionTextBox
			// 
			this.positionTextBox.Location = new System.Drawing.Point(521, 1);
			this.positionTextBox.Name = "positionTextBox";
			this.positionTextBox.Size = new System.Drawing.Size(0, 21);
			this.positionTextBox.TabIndex = 26;
			this.positionTextBox.Visible = false;
			this.positionTextBox.Enter += new System.EventHandler(this.OnMainControlFocus);
			// 
			// dependentSearch
			// 
			this.dependentSearch.AllowChangeHeight = false;
			this.dependentSearch.AllowOnlineSearch = true;
			this.dependentSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dependentSearch.BackColor = System.Drawing.Color.Transparent;
			this.dependentSearch.ColorScheme = null;
			this.dependentSearch.Desc1FieldName = null;
			this.dependentSearch.Desc1Value = "";
			this.dependentSearch.Desc1With = 382;
			this.dependentSearch.Desc2FieldName = null;
			this.dependentSearch.Desc2Value = "";
			this.dependentSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.dependentSearch.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.dependentSearch.GridShowMode = CustomControls.SearchBox.eGridShowMode.ColumnsHeaderAndRecords;
			this.dependentSearch.InfoColumnValue = null;
			this.dependentSearch.KeyFieldName = null;
			this.dependentSearch.KeyValue = null;
			this.dependentSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.dependentSearch.LabelText = "گروه";
			this.dependentSearch.LabelVisable = true;
			this.dependentSearch.Location = new System.Drawing.Point(649, 59);
			this.dependentSearch.MethodGetData = null;
			this.dependentSearch.MultiSelect = false;
			this.dependentSearch.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.KeyValue;
			this.dependentSearch.Name = "dependentSearch";
			this.dependentSearch.NewRecordClass = null;
			this.dependentSearch.ReadOnly = false;
			this.dependentSearch.ReOpenDataTable = true;
			this.dependentSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.dependentSearch.SaveGridInfo = null;
			this.dependentSearch.ShowDesc2 = false;
			this.dependentSearch.ShowOpenFormButton = false;
			this.dependentSearch.Size = new System.Drawing.Size(402, 21);
			this.dependentSearch.SpecifySelectedRow = true;
			this.dependentSearch.TabIndex = 22;
			this.dependentSearch.Tag1 = null;
			this.dependentSearch.TagSaveColumn = null;
			treeModeOptionClass16.ChildDataMember = null;
			treeModeOptionClass16.ExpandColumnDataMember = null;
			treeModeOptionClass16.ParentDataMember = null;
			this.dependentSearch.TreeModeOption = treeModeOptionClass16;
			this.dependentSearch.VisualStyleManager = null;
			// 
			// dependentGroupBox
			// 
			this.dependentGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dependentGroupBox.BackColor = System.Drawing.Color.Transparent;
			this.dependentGroupBox.Controls.Add(this.radioOptionFive);
			this.dependentGroupBox.Controls.Add(this.callerSellerRadio);
			this.dependentGroupBox.Location = new System.Drawing.Point(649, 85);
			this.dependentGroupBox.Name = "dependentGroupBox";
			this.dependentGroupBox.Size = new System.Drawing.Size(402, 42);
			this.dependentGroupBox.TabIndex = 25;
			this.dependentGroupBox.TabStop = false;
			this.dependentGroupBox.Text = "تماس";
			// 
			// radioOptionFive
			// 
			this.radioOptionFive.BackColor = System.Drawing.Color.Transparent;
			this.radioOptionFive.Location = new System.Drawing.Point(69, 15);
			this.radioOptionFive.Name = "radioOptionFive";
			this.radioOptionFive.Size = new System.Drawing.Size(98, 23);
			this.radioOptionFive.TabIndex = 24;
			this.radioOptionFive.Text = "تماس موردی";
			this.radioOptionFive.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.radioOptionFive.CheckedChanged += new System.EventHandler(this.OnRadioCheckedMarkChanged);
			// 
			// callerSellerRadio
			// 
			this.callerSellerRadio.BackColor = System.Drawing.Color.Transparent;
			this.callerSellerRadio.Location = new System.Drawing.Point(267, 15);
			this.callerSellerRadio.Name = "callerSellerRadio";
			this.callerSellerRadio.Size = new System.Drawing.Size(70, 23);
			this.callerSellerRadio.TabIndex = 23;
			this.callerSellerRadio.Text = "تماس دوره ای";
			this.callerSellerRadio.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.callerSellerRadio.CheckedChanged += new System.EventHandler(this.OnRadioCheckedMarkChanged);
			this.callerSellerRadio.Enter += new System.EventHandler(this.OnControlEnterFocus);
			// 
			// captionLabel
			// 
			this.captionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.captionLabel.AutoSize = true;
			this.captionLabel.BackColor = System.Drawing.Color.Transparent;
			this.captionLabel.Location = new System.Drawing.Point(1052, 9);
			this.captionLabel.Name = "captionLabel";
			this.captionLabel.Size = new System.Drawing.Size(76, 13);
			this.captionLabel.TabIndex = 22;
			this.captionLabel.Text = "فهرست کلی";
			// 
			// statusComboBox
			// 
			this.statusComboBox.AllowChangeItem = true;
			this.statusComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.statusComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
			uiComboBoxItem4.FormatStyle.Alpha = 0;
			uiComboBoxItem4.IsSeparator = false;
			uiComboBoxItem4.Text = "عدم تغییر وضعیت";
			uiComboBoxItem4.Value = ((short)(1));
			uiComboBoxItem5.FormatStyle.Alpha = 0;
			uiComboBoxItem5.IsSeparator = false;
			uiComboBoxItem5.Text = "کسر 1 روز";
			uiComboBoxItem5.Value = ((short)(2));
			uiComboBoxItem6.FormatStyle.Alpha = 0;
			uiComboBoxItem6.IsSeparator = false;
			uiComboBoxItem6.Text = "کسر 1 ماه";
			uiComboBoxItem6.Value = ((short)(3));
			this.statusComboBox.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem4,
            uiComboBoxItem5,
            uiComboBoxItem6});
			this.statusComboBox.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.statusComboBox.LabelText = "تنظیم تاریخ";
			this.statusComboBox.LabelVisable = false;
			this.statusComboBox.Location = new System.Drawing.Point(951, 5);
			this.statusComboBox.Name = "statusComboBox";
			this.statusComboBox.Size = new System.Drawing.Size(100, 21);
			this.statusComboBox.TabIndex = 20;
			this.statusComboBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.statusComboBox.SelectedIndexChanged += new System.EventHandler(this.OnComboSelectedValueChanged);
			// 
			// followDescEdit
			// 
			this.followDescEdit.AllowNegative = false;
			this.followDescEdit.AllowNewline = true;
			this.followDescEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.followDescEdit.CanShowBigTextEdit = true;
			this.followDescEdit.CanShowCalculate = false;
			this.followDescEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.followDescEdit.FloatCount = 4;
			this.followDescEdit.Formul = "";
			this.followDescEdit.IsCurency = false;
			this.followDescEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.followDescEdit.LabelText = "";
			this.followDescEdit.LabelVisable = true;
			this.followDescEdit.Location = new System.Drawing.Point(649, 130);
			this.followDescEdit.Multiline = true;
			this.followDescEdit.Name = "followDescEdit";
			this.followDescEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.followDescEdit.Size = new System.Drawing.Size(402, 128);
			this.followDescEdit.TabIndex = 25;
			this.followDescEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.followDescEdit.Value = "";
			this.followDescEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEnterKeyAllowFocus);
			// 
			// FollowGrid
			// 
			this.FollowGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FollowGrid.CustomCultureInfo = null;
			this.FollowGrid.DataSource = null;
			this.FollowGrid.DoFilterWithCurrentRowChange = false;
			this.FollowGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.FollowGrid.FuncMiladyToShamsi = null;
			this.FollowGrid.FuncShamsiToMiladi = null;
			this.FollowGrid.GetDate = null;
			this.FollowGrid.GetTime = null;
			this.FollowGrid.GridBackColor = System.Drawing.SystemColors.Window;
			this.FollowGrid.ImageList = this.toolbarImages;
			this.FollowGrid.janusSuperTip = null;
			this.FollowGrid.KeyFieldName = null;
			this.FollowGrid.Location = new System.Drawing.Point(0, 0);
			this.FollowGrid.MustSaveColumn = false;
			this.FollowGrid.MustSaveSort = true;
			this.FollowGrid.Name = "FollowGrid";
			this.FollowGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.AllRows;
			this.FollowGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.FollowGrid.ShowAddButton = false;
			this.FollowGrid.ShowCancelButton = false;
			this.FollowGrid.ShowChartButton = false;
			this.FollowGrid.ShowColumnHeader = true;
			this.FollowGrid.ShowColumnSettingButton = true;
			this.FollowGrid.ShowConfirmButton = false;
			this.FollowGrid.ShowFilterButton = true;
			this.FollowGrid.ShowFilterEditor = false;
			this.FollowGrid.ShowGroupButton = true;
			this.FollowGrid.ShowPrintButton = true;
			this.FollowGrid.ShowRefreshButton = false;
			this.FollowGrid.ShowSaveButton = false;
			this.FollowGrid.ShowSearchPanel = true;
			this.FollowGrid.ShowSelectorButton = true;
			this.FollowGrid.ShowSumPanel = false;
			this.FollowGrid.ShowToolTip = true;
			this.FollowGrid.ShowTotalRow = false;
			this.FollowGrid.ShowUsageButton = false;
			this.FollowGrid.ShowViewButton = true;
			this.FollowGrid.Size = new System.Drawing.Size(643, 260);
			this.FollowGrid.TabIndex = 18;
			this.FollowGrid.TagSaveColumn = "";
			this.FollowGrid.VisualFilter = null;
			this.FollowGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.FillControlsFromRow);
			this.FollowGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.OnTabSelectColumnSettingItem);
			this.FollowGrid.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.OnDrawStatusCellImage);
			// 
			// followDateEdit
			// 
			this.followDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.followDateEdit.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.SetNull;
			this.followDateEdit.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
			this.followDateEdit.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
			this.followDateEdit.FuncMiladyToShamsi = null;
			this.followDateEdit.FuncShamsiToMiladi = null;
			this.followDateEdit.GetDate = null;
			this.followDateEdit.GetTime = null;
			this.followDateEdit.HourLenght = 2;
			this.followDateEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.followDateEdit.LabelText = "تاریخ";
			this.followDateEdit.LabelVisable = true;
			this.followDateEdit.LinkMaskEdit = null;
			this.followDateEdit.Location = new System.Drawing.Point(951, 32);
			this.followDateEdit.Mask = "0000/00/00";
			this.followDateEdit.Name = "followDateEdit";
			this.followDateEdit.ShowMonthButton = false;
			this.followDateEdit.Size = new System.Drawing.Size(100, 21);
			this.followDateEdit.TabIndex = 21;
			this.followDateEdit.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
			this.followDateEdit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
			// 
			// ProformaTabPage
			// 
			this.ProformaTabPage.Controls.Add(this.ProformaGrid);
			this.ProformaTabPage.Location = new System.Drawing.Point(1, 21);
			this.ProformaTabPage.Name = "ProformaTabPage";
			this.ProformaTabPage.Size = new System.Drawing.Size(1078, 260);
			this.ProformaTabPage.TabStop = true;
			this.ProformaTabPage.Text = "تاریخچه پیگیری";
			// 
			// ProformaGrid
			// 
			this.ProformaGrid.CustomCultureInfo = null;
			this.ProformaGrid.DataSource = null;
			this.ProformaGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ProformaGrid.DoFilterWithCurrentRowChange = false;
			this.ProformaGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ProformaGrid.FuncMiladyToShamsi = null;
			this.ProformaGrid.FuncShamsiToMiladi = null;
			this.ProformaGrid.GetDate = null;
			this.ProformaGrid.GetTime = null;
			this.ProformaGrid.GridBackColor = System.Drawing.SystemColors.Window;
			this.ProformaGrid.ImageList = null;
			this.ProformaGrid.janusSuperTip = null;
			this.ProformaGrid.KeyFieldName = null;
			this.ProformaGrid.Location = new System.Drawing.Point(0, 0);
			this.ProformaGrid.MustSaveColumn = false;
			this.ProformaGrid.MustSaveSort = true;
			this.ProformaGrid.Name = "ProformaGrid";
			this.ProformaGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.AllRows;
			this.ProformaGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ProformaGrid.ShowAddButton = false;
			this.ProformaGrid.ShowCancelButton = false;
			this.ProformaGrid.ShowChartButton = false;
			this.ProformaGrid.ShowColumnHeader = true;
			this.ProformaGrid.ShowColumnSettingButton = true;
			this.ProformaGrid.ShowConfirmButton = false;
			this.ProformaGrid.ShowFilterButton = true;
			this.ProformaGrid.ShowFilterEditor = false;
			this.ProformaGrid.ShowGroupButton = true;
			this.ProformaGrid.ShowPrintButton = true;
			this.ProformaGrid.ShowRefreshButton = false;
			this.ProformaGrid.ShowSaveButton = false;
			this.ProformaGrid.ShowSearchPanel = true;
			this.ProformaGrid.ShowSelectorButton = true;
			this.ProformaGrid.ShowSumPanel = false;
			this.ProformaGrid.ShowToolBarPanel = false;
			this.ProformaGrid.ShowToolTip = true;
			this.ProformaGrid.ShowTotalRow = false;
			this.ProformaGrid.ShowUsageButton = false;
			this.ProformaGrid.ShowViewButton = true;
			this.ProformaGrid.Size = new System.Drawing.Size(1078, 260);
			this.ProformaGrid.TabIndex = 19;
			this.ProformaGrid.TagSaveColumn = "";
			this.ProformaGrid.VisualFilter = null;
			this.ProformaGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.OnGridCellDoubleClick);
			this.ProformaGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.OnVoucherColumnSettingAction);
			// 
			// ContractTabPage
			// 
			this.ContractTabPage.Controls.Add(this.ContractGrid);
			this.ContractTabPage.Location = new System.Drawing.Point(1, 21);
			this.ContractTabPage.Name = "ContractTabPage";
			this.ContractTabPage.Size = new System.Drawing.Size(1126, 260);
			this.ContractTabPage.TabStop = true;
			this.ContractTabPage.Text = "پیغام های مرتبط";
			// 
			// ContractGrid
			// 
			this.ContractGrid.CustomCultureInfo = null;
			this.ContractGrid.DataSource = null;
			this.ContractGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ContractGrid.DoFilterWithCurrentRowChange = false;
			this.ContractGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.ContractGrid.FuncMiladyToShamsi = null;
			this.ContractGrid.FuncShamsiToMiladi = null;
			this.ContractGrid.GetDate = null;
			this.ContractGrid.GetTime = null;
			this.ContractGrid.GridBackColor = System.Drawing.SystemColors.Window;
			this.ContractGrid.ImageList = null;
			this.ContractGrid.janusSuperTip = null;
			this.ContractGrid.KeyFieldName = null;
			this.ContractGrid.Location = new System.Drawing.Point(0, 0);
			this.ContractGrid.MustSaveColumn = false;
			this.ContractGrid.MustSaveSort = true;
			this.ContractGrid.Name = "ContractGrid";
			this.ContractGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.AllRows;
			this.ContractGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ContractGrid.ShowAddButton = false;
			this.ContractGrid.ShowCancelButton = false;
			this.ContractGrid.ShowChartButton = false;
			this.ContractGrid.ShowColumnHeader = true;
			this.ContractGrid.ShowColumnSettingButton = true;
			this.ContractGrid.ShowConfirmButton = false;
			this.ContractGrid.ShowFilterButton = true;
			this.ContractGrid.ShowFilterEditor = false;
			this.ContractGrid.ShowGroupButton = true;
			this.ContractGrid.ShowPrintButton = true;
			this.ContractGrid.ShowRefreshButton = false;
			this.ContractGrid.ShowSaveButton = false;
			this.ContractGrid.ShowSearchPanel = true;
			this.ContractGrid.ShowSelectorButton = true;
			this.ContractGrid.ShowSumPanel = false;
			this.ContractGrid.ShowToolBarPanel = false;
			this.ContractGrid.ShowToolTip = true;
			this.ContractGrid.ShowTotalRow = false;
			this.ContractGrid.ShowUsageButton = false;
			this.ContractGrid.ShowViewButton = true;
			this.ContractGrid.Size = new System.Drawing.Size(1126, 260);
			this.ContractGrid.TabIndex = 20;
			this.ContractGrid.TagSaveColumn = "";
			this.ContractGrid.VisualFilter = null;
			this.ContractGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.OnGridCellDoubleClick);
			this.ContractGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.OnVoucherColumnSettingAction);
			// 
			// referTabPage
			// 
			this.referTabPage.Controls.Add(this.FactorGrid);
			this.referTabPage.Location = new System.Drawing.Point(1, 21);
			this.referTabPage.Name = "referTabPage";
			this.referTabPage.Size = new System.Drawing.Size(1094, 260);
			this.referTabPage.TabStop = true;
			this.referTabPage.Text = "ارجاعات مرتبط";
			// 
			// FactorGrid
			// 
			this.FactorGrid.CustomCultureInfo = null;
			this.FactorGrid.DataSource = null;
			this.FactorGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FactorGrid.DoFilterWithCurrentRowChange = false;
			this.FactorGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.FactorGrid.FuncMiladyToShamsi = null;
			this.FactorGrid.FuncShamsiToMiladi = null;
			this.FactorGrid.GetDate = null;
			this.FactorGrid.GetTime = null;
			this.FactorGrid.GridBackColor = System.Drawing.SystemColors.Window;
			this.FactorGrid.ImageList = null;
			this.FactorGrid.janusSuperTip = null;
			this.FactorGrid.KeyFieldName = null;
			this.FactorGrid.Location = new System.Drawing.Point(0, 0);
			this.FactorGrid.MustSaveColumn = false;
			this.FactorGrid.MustSaveSort = true;
			this.FactorGrid.Name = "FactorGrid";
			this.FactorGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.AllRows;
			this.FactorGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.FactorGrid.ShowAddButton = false;
			this.FactorGrid.ShowCancelButton = false;
			this.FactorGrid.ShowChartButton = false;
			this.FactorGrid.ShowColumnHeader = true;
			this.FactorGrid.ShowColumnSettingButton = true;
			this.FactorGrid.ShowConfirmButton = false;
			this.FactorGrid.ShowFilterButton = true;
			this.FactorGrid.ShowFilterEditor = false;
			this.FactorGrid.ShowGroupButton = true;
			this.FactorGrid.ShowPrintButton = true;
			this.FactorGrid.ShowRefreshButton = false;
			this.FactorGrid.ShowSaveButton = false;
			this.FactorGrid.ShowSearchPanel = true;
			this.FactorGrid.ShowSelectorButton = true;
			this.FactorGrid.ShowSumPanel = false;
			this.FactorGrid.ShowToolBarPanel = false;
			this.FactorGrid.ShowToolTip = true;
			this.FactorGrid.ShowTotalRow = false;
			this.FactorGrid.ShowUsageButton = false;
			this.FactorGrid.ShowViewButton = true;
			this.FactorGrid.Size = new System.Drawing.Size(1094, 260);
			this.FactorGrid.TabIndex = 20;
			this.FactorGrid.TagSaveColumn = "";
			this.FactorGrid.VisualFilter = null;
			this.FactorGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.OnGridCellDoubleClick);
			this.FactorGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.OnVoucherColumnSettingAction);
			// 
			// attachmentTabPage
			// 
			this.attachmentTabPage.Controls.Add(this.attachmentGrid);
			this.attachmentTabPage.Location = new System.Drawing.Point(1, 21);
			this.attachmentTabPage.Name = "attachmentTabPage";
			this.attachmentTabPage.Size = new System.Drawing.Size(1142, 260);
			this.attachmentTabPage.TabStop = true;
			this.attachmentTabPage.Text = "فایل های پیوست";
			// 
			// attachmentGrid
			// 
			this.attachmentGrid.CustomCultureInfo = null;
			this.attachmentGrid.DataSource = null;
			this.attachmentGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.attachmentGrid.DoFilterWithCurrentRowChange = false;
			this.attachmentGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.attachmentGrid.FuncMiladyToShamsi = null;
			this.attachmentGrid.FuncShamsiToMiladi = null;
			this.attachmentGrid.GetDate = null;
			this.attachmentGrid.GetTime = null;
			this.attachmentGrid.GridBackColor = System.Drawing.SystemColors.Window;
			this.attachmentGrid.ImageList = null;
			this.attachmentGrid.janusSuperTip = null;
			this.attachmentGrid.KeyFieldName = null;
			this.attachmentGrid.Location = new System.Drawing.Point(0, 0);
			this.attachmentGrid.MustSaveColumn = false;
			this.attachmentGrid.MustSaveSort = true;
			this.attachmentGrid.Name = "attachmentGrid";
			this.attachmentGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.AllRows;
			this.attachmentGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.attachmentGrid.ShowAddButton = false;
			this.attachmentGrid.ShowCancelButton = false;
			this.attachmentGrid.ShowChartButton = false;
			this.attachmentGrid.ShowColumnHeader = true;
			this.attachmentGrid.ShowColumnSettingButton = true;
			this.attachmentGrid.ShowConfirmButton = false;
			this.attachmentGrid.ShowFilterButton = true;
			this.attachmentGrid.ShowFilterEditor = false;
			this.attachmentGrid.ShowGroupButton = true;
			this.attachmentGrid.ShowPrintButton = true;
			this.attachmentGrid.ShowRefreshButton = false;
			this.attachmentGrid.ShowSaveButton = false;
			this.attachmentGrid.ShowSearchPanel = true;
			this.attachmentGrid.ShowSelectorButton = true;
			this.attachmentGrid.ShowSumPanel = false;
			this.attachmentGrid.ShowToolBarPanel = false;
			this.attachmentGrid.ShowToolTip = true;
			this.attachmentGrid.ShowTotalRow = false;
			this.attachmentGrid.ShowUsageButton = false;
			this.attachmentGrid.ShowViewButton = true;
			this.attachmentGrid.Size = new System.Drawing.Size(1142, 260);
			this.attachmentGrid.TabIndex = 21;
			this.attachmentGrid.TagSaveColumn = "";
			this.attachmentGrid.VisualFilter = null;
			// 
			// contactTabPage
			// 
			this.contactTabPage.Controls.Add(this.createDateEdit);
			this.contactTabPage.Controls.Add(this.referDescEdit);
			this.contactTabPage.Controls.Add(this.userSearch);
			this.contactTabPage.Controls.Add(this.dateLabel);
			this.contactTabPage.Location = new System.Drawing.Point(1, 21);
			this.contactTabPage.Name = "contactTabPage";
			this.contactTabPage.Size = new System.Drawing.Size(1062, 260);
			this.contactTabPage.TabStop = true;
			this.contactTabPage.TabVisible = false;
			this.contactTabPage.Text = "ثبت ارجاع";
			// 
			// createDateEdit
			// 
			this.createDateEdit.AllowNegative = false;
			this.createDateEdit.AllowNewline = true;
			this.createDateEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.createDateEdit.CanShowBigTextEdit = true;
			this.createDateEdit.CanShowCalculate = false;
			this.createDateEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.createDateEdit.FloatCount = 4;
			this.createDateEdit.Formul = "";
			this.createDateEdit.IsCurency = false;
			this.createDateEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.createDateEdit.LabelText = "موضوع";
			this.createDateEdit.LabelVisable = true;
			this.createDateEdit.Location = new System.Drawing.Point(567, 3);
			this.createDateEdit.Name = "createDateEdit";
			this.createDateEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.createDateEdit.Size = new System.Drawing.Size(127, 21);
			this.createDateEdit.TabIndex = 7;
			this.createDateEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.createDateEdit.Value = "";
			// 
			// referDescEdit
			// 
			this.referDescEdit.AllowNegative = false;
			this.referDescEdit.AllowNewline = true;
			this.referDescEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.referDescEdit.CanShowBigTextEdit = true;
			this.referDescEdit.CanShowCalculate = false;
			this.referDescEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.referDescEdit.FloatCount = 4;
			this.referDescEdit.Formul = "";
			this.referDescEdit.IsCurency = false;
			this.referDescEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.referDescEdit.LabelText = "";
			this.referDescEdit.LabelVisable = true;
			this.referDescEdit.Location = new System.Drawing.Point(567, 30);
			this.referDescEdit.Multiline = true;
			this.referDescEdit.Name = "referDescEdit";
			this.referDescEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.referDescEdit.Size = new System.Drawing.Size(407, 212);
			this.referDescEdit.TabIndex = 6;
			this.referDescEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.referDescEdit.Value = "";
			// 
			// userSearch
			// 
			this.userSearch.AllowChangeHeight = false;
			this.userSearch.AllowOnlineSearch = true;
			this.userSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.userSearch.BackColor = System.Drawing.Color.Transparent;
			this.userSearch.ColorScheme = null;
			this.userSearch.Desc1FieldName = null;
			this.userSearch.Desc1Value = "";
			this.userSearch.Desc1With = 173;
			this.userSearch.Desc2FieldName = null;
			this.userSearch.Desc2Value = "";
			this.userSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.userSearch.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.userSearch.GridShowMode = CustomControls.SearchBox.eGridShowMode.ColumnsHeaderAndRecords;
			this.userSearch.InfoColumnValue = null;
			this.userSearch.KeyFieldName = null;
			this.userSearch.KeyValue = null;
			this.userSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.userSearch.LabelText = "گیرنده";
			this.userSearch.LabelVisable = false;
			this.userSearch.Location = new System.Drawing.Point(781, 3);
			this.userSearch.MethodGetData = null;
			this.userSearch.MultiSelect = true;
			this.userSearch.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Desc1;
			this.userSearch.Name = "userSearch";
			this.userSearch.NewRecordClass = null;
			this.userSearch.ReadOnly = false;
			this.userSearch.ReOpenDataTable = false;
			this.userSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.userSearch.SaveGridInfo = null;
			this.userSearch.ShowDesc2 = false;
			this.userSearch.ShowOpenFormButton = false;
			this.userSearch.Size = new System.Drawing.Size(193, 21);
			this.userSearch.SpecifySelectedRow = true;
			this.userSearch.TabIndex = 0;
			this.userSearch.Tag1 = null;
			this.userSearch.TagSaveColumn = null;
			treeModeOptionClass17.ChildDataMember = null;
			treeModeOptionClass17.ExpandColumnDataMember = null;
			treeModeOptionClass17.ParentDataMember = null;
			this.userSearch.TreeModeOption = treeModeOptionClass17;
			this.userSearch.VisualStyleManager = null;
			this.userSearch.Showing += new CustomControls.SearchBox.OnShowing(this.UpdateMultiSelectMode);
			// 
			// dateLabel
			// 
			this.dateLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dateLabel.AutoSize = true;
			this.dateLabel.BackColor = System.Drawing.Color.Transparent;
			this.dateLabel.Location = new System.Drawing.Point(973, 7);
			this.dateLabel.Name = "dateLabel";
			this.dateLabel.Size = new System.Drawing.Size(62, 13);
			this.dateLabel.TabIndex = 8;
			this.dateLabel.Text = "ملاحظات";
			// 
			// logTabPage
			// 
			this.logTabPage.Controls.Add(this.logGrid);
			this.logTabPage.Location = new System.Drawing.Point(1, 21);
			this.logTabPage.Name = "logTabPage";
			this.logTabPage.Size = new System.Drawing.Size(1142, 260);
			this.logTabPage.TabStop = true;
			this.logTabPage.Text = "سوابق تغییرات";
			// 
			// logGrid
			// 
			this.logGrid.CustomCultureInfo = null;
			this.logGrid.DataSource = null;
			this.logGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.logGrid.DoFilterWithCurrentRowChange = false;
			this.logGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.logGrid.FuncMiladyToShamsi = null;
			this.logGrid.FuncShamsiToMiladi = null;
			this.logGrid.GetDate = null;
			this.logGrid.GetTime = null;
			this.logGrid.GridBackColor = System.Drawing.SystemColors.Window;
			this.logGrid.ImageList = this.commandImages;
			this.logGrid.janusSuperTip = null;
			this.logGrid.KeyFieldName = null;
			this.logGrid.Location = new System.Drawing.Point(0, 0);
			this.logGrid.MustSaveColumn = false;
			this.logGrid.MustSaveSort = true;
			this.logGrid.Name = "logGrid";
			this.logGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.AllRows;
			this.logGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.logGrid.ShowAddButton = false;
			this.logGrid.ShowCancelButton = false;
			this.logGrid.ShowChartButton = false;
			this.logGrid.ShowColumnHeader = true;
			this.logGrid.ShowColumnSettingButton = true;
			this.logGrid.ShowConfirmButton = false;
			this.logGrid.ShowFilterButton = true;
			this.logGrid.ShowFilterEditor = false;
			this.logGrid.ShowGroupButton = true;
			this.logGrid.ShowPrintButton = true;
			this.logGrid.ShowRefreshButton = false;
			this.logGrid.ShowSaveButton = false;
			this.logGrid.ShowSearchPanel = true;
			this.logGrid.ShowSelectorButton = true;
			this.logGrid.ShowSumPanel = false;
			this.logGrid.ShowToolTip = true;
			this.logGrid.ShowTotalRow = false;
			this.logGrid.ShowUsageButton = false;
			this.logGrid.ShowViewButton = true;
			this.logGrid.Size = new System.Drawing.Size(1142, 260);
			this.logGrid.TabIndex = 22;
			this.logGrid.TagSaveColumn = "";
			this.logGrid.VisualFilter = null;
			this.logGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.OnDetailColumnSettingAction);
			this.logGrid.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.OnDrawLogStateCellImage);
			// 
			// commandImages
			// 
			this.commandImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("commandImages.ImageStream")));
			this.commandImages.TransparentColor = System.Drawing.Color.Transparent;
			this.commandImages.Images.SetKeyName(0, "insert.png");
			this.commandImages.Images.SetKeyName(1, "edit.png");
			this.commandImages.Images.SetKeyName(2, "delete.png");
			// 
			// detailsTabPage
			// 
			this.detailsTabPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.detailsTabPage.Controls.Add(this.BuySaleTypeEdit);
			this.detailsTabPage.Controls.Add(this.PaymentWayEdit);
			this.detailsTabPage.Controls.Add(this.GeoDescEdit);
			this.detailsTabPage.Controls.Add(this.GrandEdit);
			this.detailsTabPage.Controls.Add(this.CustomerStatusEdit);
			this.detailsTabPage.Controls.Add(this.CustomerRelaterEdit);
			this.detailsTabPage.Controls.Add(this.CustomerDescEdit);
			this.detailsTabPage.Location = new System.Drawing.Point(1, 21);
			this.detailsTabPage.Name = "detailsTabPage";
			this.detailsTabPage.Size = new System.Drawing.Size(1158, 260);
			this.detailsTabPage.TabStop = true;
			this.detailsTabPage.Text = "اطلاعات تکمیلی";
			// 
			// BuySaleTypeEdit
			// 
			this.BuySaleTypeEdit.AllowNegative = false;
			this.BuySaleTypeEdit.AllowNewline = true;
			this.BuySaleTypeEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.BuySaleTypeEdit.CanShowBigTextEdit = true;
			this.BuySaleTypeEdit.CanShowCalculate = false;
			this.BuySaleTypeEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.BuySaleTypeEdit.FloatCount = 4;
			this.BuySaleTypeEdit.Formul = "";
			this.BuySaleTypeEdit.IsCurency = false;
			this.BuySaleTypeEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.BuySaleTypeEdit.LabelText = "نوع خرید و فروش";
			this.BuySaleTypeEdit.LabelVisable = true;
			this.BuySaleTypeEdit.Location = new System.Drawing.Point(901, 12);
			this.BuySaleTypeEdit.Name = "BuySaleTypeEdit";
			this.BuySaleTypeEdit.ReadOnly = true;
			this.BuySaleTypeEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.BuySaleTypeEdit.Size = new System.Drawing.Size(143, 21);
			this.BuySaleTypeEdit.TabIndex = 0;
			this.BuySaleTypeEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.BuySaleTypeEdit.Value = "";
			// 
			// PaymentWayEdit
			// 
			this.PaymentWayEdit.AllowNegative = false;
			this.PaymentWayEdit.AllowNewline = true;
			this.PaymentWayEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.PaymentWayEdit.CanShowBigTextEdit = true;
			this.PaymentWayEdit.CanShowCalculate = false;
			this.PaymentWayEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.PaymentWayEdit.FloatCount = 4;
			this.PaymentWayEdit.Formul = "";
			this.PaymentWayEdit.IsCurency = false;
			this.PaymentWayEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.PaymentWayEdit.LabelText = "روش پرداخت";
			this.PaymentWayEdit.LabelVisable = true;
			this.PaymentWayEdit.Location = new System.Drawing.Point(901, 39);
			this.PaymentWayEdit.Name = "PaymentWayEdit";
			this.PaymentWayEdit.ReadOnly = true;
			this.PaymentWayEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.PaymentWayEdit.Size = new System.Drawing.Size(143, 21);
			this.PaymentWayEdit.TabIndex = 0;
			this.PaymentWayEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.PaymentWayEdit.Value = "";
			// 
			// GeoDescEdit
			// 
			this.GeoDescEdit.AllowNegative = false;
			this.GeoDescEdit.AllowNewline = true;
			this.GeoDescEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GeoDescEdit.CanShowBigTextEdit = true;
			this.GeoDescEdit.CanShowCalculate = false;
			this.GeoDescEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.GeoDescEdit.FloatCount = 4;
			this.GeoDescEdit.Formul = "";
			this.GeoDescEdit.IsCurency = false;
			this.GeoDescEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.GeoDescEdit.LabelText = "موقعیت جغرافیایی";
			this.GeoDescEdit.LabelVisable = true;
			this.GeoDescEdit.Location = new System.Drawing.Point(664, 66);
			this.GeoDescEdit.Name = "GeoDescEdit";
			this.GeoDescEdit.ReadOnly = true;
			this.GeoDescEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.GeoDescEdit.Size = new System.Drawing.Size(143, 21);
			this.GeoDescEdit.TabIndex = 0;
			this.GeoDescEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.GeoDescEdit.Value = "";
			// 
			// GrandEdit
			// 
			this.GrandEdit.AllowNegative = false;
			this.GrandEdit.AllowNewline = true;
			this.GrandEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.GrandEdit.CanShowBigTextEdit = true;
			this.GrandEdit.CanShowCalculate = false;
			this.GrandEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.GrandEdit.FloatCount = 4;
			this.GrandEdit.Formul = "";
			this.GrandEdit.IsCurency = false;
			this.GrandEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.GrandEdit.LabelText = "درجه";
			this.GrandEdit.LabelVisable = true;
			this.GrandEdit.Location = new System.Drawing.Point(901, 66);
			this.GrandEdit.Name = "GrandEdit";
			this.GrandEdit.ReadOnly = true;
			this.GrandEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.GrandEdit.Size = new System.Drawing.Size(143, 21);
			this.GrandEdit.TabIndex = 0;
			this.GrandEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.GrandEdit.Value = "";
			// 
			// CustomerStatusEdit
			// 
			this.CustomerStatusEdit.AllowNegative = false;
			this.CustomerStatusEdit.AllowNewline = true;
			this.CustomerStatusEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CustomerStatusEdit.CanShowBigTextEdit = true;
			this.CustomerStatusEdit.CanShowCalculate = false;
			this.CustomerStatusEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.CustomerStatusEdit.FloatCount = 4;
			this.CustomerStatusEdit.Formul = "";
			this.CustomerStatusEdit.IsCurency = false;
			this.CustomerStatusEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.CustomerStatusEdit.LabelText = "وضعیت مشتری";
			this.CustomerStatusEdit.LabelVisable = true;
			this.CustomerStatusEdit.Location = new System.Drawing.Point(664, 12);
			this.CustomerStatusEdit.Name = "CustomerStatusEdit";
			this.CustomerStatusEdit.ReadOnly = true;
			this.CustomerStatusEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CustomerStatusEdit.Size = new System.Drawing.Size(143, 21);
			this.CustomerStatusEdit.TabIndex = 0;
			this.CustomerStatusEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.CustomerStatusEdit.Value = "";
			// 
			// CustomerRelaterEdit
			// 
			this.CustomerRelaterEdit.AllowNegative = false;
			this.CustomerRelaterEdit.AllowNewline = true;
			this.CustomerRelaterEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CustomerRelaterEdit.CanShowBigTextEdit = true;
			this.CustomerRelaterEdit.CanShowCalculate = false;
			this.CustomerRelaterEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.CustomerRelaterEdit.FloatCount = 4;
			this.CustomerRelaterEdit.Formul = "";
			this.CustomerRelaterEdit.IsCurency = false;
			this.CustomerRelaterEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.CustomerRelaterEdit.LabelText = "رابط مشتری";
			this.CustomerRelaterEdit.LabelVisable = true;
			this.CustomerRelaterEdit.Location = new System.Drawing.Point(664, 39);
			this.CustomerRelaterEdit.Name = "CustomerRelaterEdit";
			this.CustomerRelaterEdit.ReadOnly = true;
			this.CustomerRelaterEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CustomerRelaterEdit.Size = new System.Drawing.Size(143, 21);
			this.CustomerRelaterEdit.TabIndex = 0;
			this.CustomerRelaterEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.CustomerRelaterEdit.Value = "";
			// 
			// CustomerDescEdit
			// 
			this.CustomerDescEdit.AllowNegative = false;
			this.CustomerDescEdit.AllowNewline = true;
			this.CustomerDescEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.CustomerDescEdit.CanShowBigTextEdit = true;
			this.CustomerDescEdit.CanShowCalculate = false;
			this.CustomerDescEdit.DesignMode = CustomControls.Common.eDesignMode.None;
			this.CustomerDescEdit.FloatCount = 4;
			this.CustomerDescEdit.Formul = "";
			this.CustomerDescEdit.IsCurency = false;
			this.CustomerDescEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
			this.CustomerDescEdit.LabelText = "توضیحات مشتری";
			this.CustomerDescEdit.LabelVisable = true;
			this.CustomerDescEdit.Location = new System.Drawing.Point(664, 93);
			this.CustomerDescEdit.Multiline = true;
			this.CustomerDescEdit.Name = "CustomerDescEdit";
			this.CustomerDescEdit.ReadOnly = true;
			this.CustomerDescEdit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CustomerDescEdit.Size = new System.Drawing.Size(380, 50);
			this.CustomerDescEdit.TabIndex = 0;
			this.CustomerDescEdit.TextType = CustomControls.CustomEdit.eTextType.String;
			this.CustomerDescEdit.Value = "";
			// 
			// addFollowCommand
			// 
			this.addFollowCommand.Key = "cmdCreateCustomer";
			this.addFollowCommand.Name = "addFollowCommand";
			// 
			// CreateCustomerCommand
			// 
			this.CreateCustomerCommand.Image = ((System.Drawing.Image)(resources.GetObject("CreateCustomerCommand.Image")));
			this.CreateCustomerCommand.Key = "cmdCreateCustomer";
			this.CreateCustomerCommand.Name = "CreateCustomerCommand";
			this.CreateCustomerCommand.Text = "ایجاد مشتری";
			// 
			// sidePanel
			// 
			this.sidePanel.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
			this.sidePanel.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
			this.sidePanel.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
			this.sidePanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
			this.sidePanel.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormStyle;
			this.sidePanel.InnerContainer = this.sidePanelContainer;
			this.sidePanel.Location = new System.Drawing.Point(0, 28);
			this.sidePanel.Name = "sidePanel";
			this.sidePanel.Size = new System.Drawing.Size(1162, 47);
			this.sidePanel.TabIndex = 4;
			this.sidePanel.Text = "اطلاعات مشتری";
			// 
			// sidePanelContainer
			// 
			this.sidePanelContainer.Controls.Add(this.DetailTabs);
			this.sidePanelContainer.Controls.Add(this.historyPanel);
			this.sidePanelContainer.Location = new System.Drawing.Point(1, 1);
			this.sidePanelContainer.Name = "sidePanelContainer";
			this.sidePanelContainer.Size = new System.Drawing.Size(1160, 44);
			this.sidePanelContainer.TabIndex = 0;
			// 
			// DetailTabs
			// 
			this.DetailTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DetailTabs.FirstTabOffset = 3;
			this.DetailTabs.Location = new System.Drawing.Point(0, 23);
			this.DetailTabs.Name = "DetailTabs";
			this.DetailTabs.Size = new System.Drawing.Size(1160, 21);
			this.DetailTabs.TabIndex = 4;
			this.DetailTabs.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.summaryTabPage,
            this.CustomerTabPage});
			this.DetailTabs.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
			this.DetailTabs.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.OnTabPageChanged);
			// 
			// summaryTabPage
			// 
			this.summaryTabPage.Location = new System.Drawing.Point(1, 21);
			this.summaryTabPage.Name = "summaryTabPage";
			this.summaryTabPage.Size = new System.Drawing.Size(1158, 0);
			this.summaryTabPage.TabStop = true;
			this.summaryTabPage.Text = "فهرست خرید";
			// 
			// CustomerTabPage
			// 
			this.CustomerTabPage.Controls.Add(this.CustomerGrid);
			this.CustomerTabPage.Location = new System.Drawing.Point(1, 21);
			this.CustomerTabPage.Name = "CustomerTabPage";
			this.CustomerTabPage.Size = new System.Drawing.Size(1078, 0);
			this.CustomerTabPage.TabStop = true;
			this.CustomerTabPage.Text = "مشتریان";
			// 
			// CustomerGrid
			// 
			this.CustomerGrid.CustomCultureInfo = null;
			this.CustomerGrid.DataSource = null;
			this.CustomerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.CustomerGrid.DoFilterWithCurrentRowChange = false;
			this.CustomerGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.CustomerGrid.FuncMiladyToShamsi = null;
			this.CustomerGrid.FuncShamsiToMiladi = null;
			this.CustomerGrid.GetDate = null;
			this.CustomerGrid.GetTime = null;
			this.CustomerGrid.GridBackColor = System.Drawing.SystemColors.Window;
			this.CustomerGrid.ImageList = this.toolbarImages;
			this.CustomerGrid.janusSuperTip = null;
			this.CustomerGrid.KeyFieldName = null;
			this.CustomerGrid.Location = new System.Drawing.Point(0, 0);
			this.CustomerGrid.MustSaveColumn = false;
			this.CustomerGrid.MustSaveSort = true;
			this.CustomerGrid.Name = "CustomerGrid";
			this.CustomerGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.AllRows;
			this.CustomerGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.CustomerGrid.ShowAddButton = false;
			this.CustomerGrid.ShowCancelButton = false;
			this.CustomerGrid.ShowChartButton = false;
			this.CustomerGrid.ShowColumnHeader = true;
			this.CustomerGrid.ShowColumnSettingButton = true;
			this.CustomerGrid.ShowConfirmButton = false;
			this.CustomerGrid.ShowFilterButton = true;
			this.CustomerGrid.ShowFilterEditor = false;
			this.CustomerGrid.ShowGroupButton = true;
			this.CustomerGrid.ShowPrintButton = true;
			this.CustomerGrid.ShowRefreshButton = false;
			this.CustomerGrid.ShowSaveButton = false;
			this.CustomerGrid.ShowSearchPanel = true;
			this.CustomerGrid.ShowSelectorButton = true;
			this.CustomerGrid.ShowSumPanel = false;
			this.CustomerGrid.ShowToolTip = true;
			this.CustomerGrid.ShowTotalRow = false;
			this.CustomerGrid.ShowUsageButton = false;
			this.CustomerGrid.ShowViewButton = true;
			this.CustomerGrid.Size = new System.Drawing.Size(1078, 0);
			this.CustomerGrid.TabIndex = 4;
			this.CustomerGrid.TagSaveColumn = "";
			this.CustomerGrid.VisualFilter = null;
			this.CustomerGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.OnCrmColumnSettingAction);
			this.CustomerGrid.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.OnDrawStatusCellImage);
			// 
			// historyPanel
			// 
			this.historyPanel.BackColor = System.Drawing.Color.Transparent;
			this.historyPanel.Controls.Add(this.radioOptionOne);
			this.historyPanel.Controls.Add(this.radioOptionFour);
			this.historyPanel.Controls.Add(this.radioOptionTwo);
			this.historyPanel.Controls.Add(this.radioOptionThree);
			this.historyPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.historyPanel.Location = new System.Drawing.Point(0, 0);
			this.historyPanel.Name = "historyPanel";
			this.historyPanel.Size = new System.Drawing.Size(1160, 23);
			this.historyPanel.TabIndex = 6;
			// 
			// radioOptionOne
			// 
			this.radioOptionOne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radioOptionOne.BackColor = System.Drawing.Color.Transparent;
			this.radioOptionOne.Location = new System.Drawing.Point(766, 0);
			this.radioOptionOne.Name = "radioOptionOne";
			this.radioOptionOne.Size = new System.Drawing.Size(73, 23);
			this.radioOptionOne.TabIndex = 3;
			this.radioOptionOne.Tag = "3";
			this.radioOptionOne.Text = "حذف شده";
			this.radioOptionOne.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.radioOptionOne.CheckedChanged += new System.EventHandler(this.OnStatusRadioChecked);
			// 
			// radioOptionFour
			// 
			this.radioOptionFour.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radioOptionFour.BackColor = System.Drawing.Color.Transparent;
			this.radioOptionFour.Location = new System.Drawing.Point(1098, 0);
			this.radioOptionFour.Name = "radioOptionFour";
			this.radioOptionFour.Size = new System.Drawing.Size(45, 23);
			this.radioOptionFour.TabIndex = 0;
			this.radioOptionFour.TabStop = true;
			this.radioOptionFour.Tag = "0";
			this.radioOptionFour.Text = "همه";
			this.radioOptionFour.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.radioOptionFour.CheckedChanged += new System.EventHandler(this.OnStatusRadioChecked);
			// 
			// radioOptionTwo
			// 
			this.radioOptionTwo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radioOptionTwo.BackColor = System.Drawing.Color.Transparent;
			this.radioOptionTwo.Location = new System.Drawing.Point(876, 0);
			this.radioOptionTwo.Name = "radioOptionTwo";
			this.radioOptionTwo.Size = new System.Drawing.Size(65, 23);
			this.radioOptionTwo.TabIndex = 2;
			this.radioOptionTwo.Tag = "2";
			this.radioOptionTwo.Text = "غیرفعال";
			this.radioOptionTwo.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.radioOptionTwo.CheckedChanged += new System.EventHandler(this.OnStatusRadioChecked);
			// 
			// radioOptionThree
			// 
			this.radioOptionThree.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.radioOptionThree.BackColor = System.Drawing.Color.Transparent;
			this.radioOptionThree.Checked = true;
			this.radioOptionThree.Location = new System.Drawing.Point(978, 0);
			this.radioOptionThree.Name = "radioOptionThree";
			this.radioOptionThree.Size = new System.Drawing.Size(83, 23);
			this.radioOptionThree.TabIndex = 1;
			this.radioOptionThree.TabStop = true;
			this.radioOptionThree.Tag = "1";
			this.radioOptionThree.Text = "فعال";
			this.radioOptionThree.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
			this.radioOptionThree.CheckedChanged += new System.EventHandler(this.OnStatusRadioChecked);
			// 
			// ninthCommand
			// 
			this.ninthCommand.Key = "cmdShowRefer";
			this.ninthCommand.Name = "ninthCommand";
			// 
			// ShowReferCommand
			// 
			this.ShowReferCommand.Image = ((System.Drawing.Image)(resources.GetObject("ShowReferCommand.Image")));
			this.ShowReferCommand.Key = "cmdShowRefer";
			this.ShowReferCommand.Name = "ShowReferCommand";
			this.ShowReferCommand.Text = "ارجاعات";
			// 
			// eleventhCommand
			// 
			this.eleventhCommand.Key = "cmdFollowUp";
			this.eleventhCommand.Name = "eleventhCommand";
			// 
			// FollowUpCommand
			// 
			this.FollowUpCommand.Image = ((System.Drawing.Image)(resources.GetObject("FollowUpCommand.Image")));
			this.FollowUpCommand.Key = "cmdFollowUp";
			this.FollowUpCommand.Name = "FollowUpCommand";
			this.FollowUpCommand.Text = "پیگیری مشتریان";
			// 
			// thirteenthCommand
			// 
			this.thirteenthCommand.Key = "cmdViewCustomer";
			this.thirteenthCommand.Name = "thirteenthCommand";
			// 
			// ViewCustomerCommand
			// 
			this.ViewCustomerCommand.Image = ((System.Drawing.Image)(resources.GetObject("ViewCustomerCommand.Image")));
			this.ViewCustomerCommand.Key = "cmdViewCustomer";
			this.ViewCustomerCommand.Name = "ViewCustomerCommand";
			this.ViewCustomerCommand.Text = "مشاهده مشتری";
			// 
			// fifteenthCommand
			// 
			this.fifteenthCommand.Key = "cmdCall";
			this.fifteenthCommand.Name = "fifteenthCommand";
			// 
			// CallCommand
			// 
			this.CallCommand.Image = ((System.Drawing.Image)(resources.GetObject("CallCommand.Image")));
			this.CallCommand.Key = "cmdCall";
			this.CallCommand.Name = "CallCommand";
			this.CallCommand.Text = "تماس";
			// 
			// MeetingCommand
			// 
			this.MeetingCommand.Image = ((System.Drawing.Image)(resources.GetObject("MeetingCommand.Image")));
			this.MeetingCommand.Key = "cmdMeeting";
			this.MeetingCommand.Name = "MeetingCommand";
			this.MeetingCommand.Text = "جلسه";
			// 
			// TaskCommand
			// 
			this.TaskCommand.Image = ((System.Drawing.Image)(resources.GetObject("TaskCommand.Image")));
			this.TaskCommand.Key = "cmdTask";
			this.TaskCommand.Name = "TaskCommand";
			this.TaskCommand.Text = "وظیفه";
			// 
			// frmCrmInfo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1162, 746);
			this.Controls.Add(this.sidePanel);
			this.Name = "frmCrmInfo";
			this.Text = "frmCost_Center2";
			this.Load += new System.EventHandler(this.OnFormLoad);
			this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
			this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
			this.Controls.SetChildIndex(this.sbBaseMain, 0);
			this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
			this.Controls.SetChildIndex(this.sidePanel, 0);
			this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
			this.Controls.SetChildIndex(this.progressBaseMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
			this.PanelContBaseBottom.ResumeLayout(false);
			this.pnlBaseControl.ResumeLayout(false);
			this.pnlBaseControl.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
			this.pnlBaseBottom.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
			this.pnlJanusBaseGridContainer.ResumeLayout(false);
			this.pnlBaseMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
			this.pnlJanusBaseGrid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
			this.toolBarBaseMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
			this.gbBaseVoucherStat.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchGroupBox)).EndInit();
			this.searchGroupBox.ResumeLayout(false);
			this.filterPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.sideRebar)).EndInit();
			this.sideRebar.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.topCommandBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bottomRebar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.extraRebar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.topRebar)).EndInit();
			this.mainPanel.ResumeLayout(false);
			this.mainPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.MainTabs)).EndInit();
			this.MainTabs.ResumeLayout(false);
			this.followTabPage.ResumeLayout(false);
			this.followTabPage.PerformLayout();
			this.gridTabPage.ResumeLayout(false);
			this.gridTabPage.PerformLayout();
			this.dependentGroupBox.ResumeLayout(false);
			this.ProformaTabPage.ResumeLayout(false);
			this.ContractTabPage.ResumeLayout(false);
			this.referTabPage.ResumeLayout(false);
			this.attachmentTabPage.ResumeLayout(false);
			this.contactTabPage.ResumeLayout(false);
			this.contactTabPage.PerformLayout();
			this.logTabPage.ResumeLayout(false);
			this.detailsTabPage.ResumeLayout(false);
			this.detailsTabPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sidePanel)).EndInit();
			this.sidePanel.ResumeLayout(false);
			this.sidePanelContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DetailTabs)).EndInit();
			this.DetailTabs.ResumeLayout(false);
			this.CustomerTabPage.ResumeLayout(false);
			this.historyPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
