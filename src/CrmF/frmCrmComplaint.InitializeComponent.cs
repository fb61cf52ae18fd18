/*
 * Creates and lays out the complaint form's controls, command bars, tabs and docked panels, and
 * wires their events to the form's handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CustomControls;
using ResourceStrings;

namespace CrmF
{
    public partial class frmCrmComplaint : BaseF2.frmBasicSimple
    {
        #region InitializeComponent
        /// <summary>
        /// Layout is suspended before the settings and resumed after them, so the controls are not
        /// laid out again after each one.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOption1 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrmComplaint));
            CustomControls.Common.TreeModeOptionClass treeModeOption2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption5 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption6 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption7 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption8 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption9 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption10 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption11 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption12 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.Common.SuperTipSettings superTipSettings1 = new Janus.Windows.Common.SuperTipSettings();
            CustomControls.Common.TreeModeOptionClass treeModeOption13 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem comboItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem comboItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            CustomControls.Common.TreeModeOptionClass treeModeOption14 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption15 = new CustomControls.Common.TreeModeOptionClass();
            customerSearchBox = new SearchBox();
            dateEdit = new CustomMaskEdit();
            codeEdit = new CustomEdit();
            addressEdit = new CustomEdit();
            phoneEdit = new CustomEdit();
            nameEdit = new CustomEdit();
            detailGroup = new Janus.Windows.EditControls.UIGroupBox();
            followGrid = new CustomGrid();
            checkPanel = new Panel();
            leftRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            topCommandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(components);
            bottomRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            newCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10558));
            editCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10578));
            deleteCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10600));
            saveCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10622));
            rightRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            topRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            printCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10642));
            contactCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10662));
            exitCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10684));
            cancelCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10706));
            detailPanel = new Panel();
            employeeSearch = new SearchBox();
            activeCheckBox = new CustomCheckBox();
            remarkEdit = new CustomEdit();
            amountEdit = new CustomEdit();
            noteEdit = new CustomEdit();
            mainTab = new Janus.Windows.UI.Tab.UITab();
            generalTabPage = new Janus.Windows.UI.Tab.UITabPage();
            customerCodeEdit = new CustomEdit();
            postalCodeLabel = new Label();
            cityLabel = new Label();
            companyFollowerSearch = new SearchBox();
            serviceCodeEdit = new CustomEdit();
            productSearch = new SearchBox();
            customerSearch = new SearchBox();
            voucherDateEdit = new CustomMaskEdit();
            callerSearch = new SearchBox();
            focusTrapText = new TextBox();
            contactTabPage = new Janus.Windows.UI.Tab.UITabPage();
            cityEdit = new CustomEdit();
            postalCodeEdit = new CustomEdit();
            contactNameLabel = new Label();
            contactPhoneLabel = new Label();
            contactEmailLabel = new Label();
            contactNameEdit = new CustomEdit();
            codeSearch = new SearchBox();
            contactPhoneEdit = new CustomEdit();
            contactEmailEdit = new CustomEdit();
            thirdFactorSearch = new SearchBox();
            districtSearch = new SearchBox();
            firstFactorSearch = new SearchBox();
            complaintTabPage = new Janus.Windows.UI.Tab.UITabPage();
            attachmentSearch = new SearchBox();
            attachmentCheckBox = new CustomCheckBox();
            voucherSearch = new SearchBox();
            searchButton = new Janus.Windows.EditControls.UIButton();
            browseButton = new Button();
            statusImages = new ImageList(components);
            durationEdit = new CustomMaskEdit();
            referText = new TextBox();
            referSearch = new SearchBox();
            priorityGroup = new GroupBox();
            disabledRadio = new CustomRadioButton();
            enabledRadio = new CustomRadioButton();
            statusLabel = new Label();
            statusCombo = new CustomComboBox();
            detailEdit = new CustomEdit();
            complaintsGrid = new CustomGrid();
            dueDateEdit = new CustomMaskEdit();
            followsTab = new Janus.Windows.UI.Tab.UITabPage();
            followsGrid = new CustomGrid();
            attachmentsTabPage = new Janus.Windows.UI.Tab.UITabPage();
            attachmentsGrid = new CustomGrid();
            referTabPage = new Janus.Windows.UI.Tab.UITabPage();
            defaultGrid = new CustomGrid();
            voucherTab = new Janus.Windows.UI.Tab.UITabPage();
            voucherGrid = new CustomGrid();
            alarmTabPage = new Janus.Windows.UI.Tab.UITabPage();
            alarmNoteEdit = new CustomEdit();
            alarmEdit = new CustomEdit();
            alarmSearch = new SearchBox();
            alarmLabel = new Label();
            attachmentTabPage = new Janus.Windows.UI.Tab.UITabPage();
            attachmentGrid = new CustomGrid();
            attachmentImages = new ImageList(components);
            addDetailCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10726));
            removeDetailCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10746));
            filterPanel = new Janus.Windows.UI.Dock.UIPanel();
            sidePanelContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            detailTabs = new Janus.Windows.UI.Tab.UITab();
            scheduleTabPage = new Janus.Windows.UI.Tab.UITabPage();
            costTabPage = new Janus.Windows.UI.Tab.UITabPage();
            costGrid = new CustomGrid();
            costPanel = new Panel();
            customerSearch2 = new SearchBox();
            pendingRadio = new CustomRadioButton();
            openRadio = new CustomRadioButton();
            closedRadio = new CustomRadioButton();
            addWorkCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10766));
            addReferCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10786));
            addVoucherCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10806));
            editVoucherCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10826));
            printVoucherCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10846));
            exportVoucherCommand = new Janus.Windows.UI.CommandBars.UICommand(StringTable.U4vtCF2Exn(10866));
            ((System.ComponentModel.ISupportInitialize)(BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(RightRebar1)).BeginInit();
            PanelContBaseBottom.SuspendLayout();
            pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlBaseBottom)).BeginInit();
            pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarFromSetting)).BeginInit();
            pnlJanusBaseGridContainer.SuspendLayout();
            pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlJanusBaseGrid)).BeginInit();
            pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(toolBarBaseMain)).BeginInit();
            toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gbBaseVoucherStat)).BeginInit();
            gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gbBaseCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(detailGroup)).BeginInit();
            detailGroup.SuspendLayout();
            checkPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(leftRebar)).BeginInit();
            leftRebar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(topCommandBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bottomRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rightRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(topRebar)).BeginInit();
            detailPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(mainTab)).BeginInit();
            mainTab.SuspendLayout();
            generalTabPage.SuspendLayout();
            contactTabPage.SuspendLayout();
            complaintTabPage.SuspendLayout();
            priorityGroup.SuspendLayout();
            followsTab.SuspendLayout();
            attachmentsTabPage.SuspendLayout();
            referTabPage.SuspendLayout();
            voucherTab.SuspendLayout();
            alarmTabPage.SuspendLayout();
            attachmentTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(filterPanel)).BeginInit();
            filterPanel.SuspendLayout();
            sidePanelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(detailTabs)).BeginInit();
            detailTabs.SuspendLayout();
            costTabPage.SuspendLayout();
            costPanel.SuspendLayout();
            SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            PanelContBaseBottom.Location = new Point(1, 2);
            PanelContBaseBottom.Size = new Size(993, 225);
            // 
            // pnlBaseControl
            // 
            pnlBaseControl.Controls.Add(mainTab);
            pnlBaseControl.Size = new Size(993, 225);
            pnlBaseControl.TabIndex = 100;
            pnlBaseControl.Controls.SetChildIndex(mainTab, 0);
            pnlBaseControl.Controls.SetChildIndex(sbReferDet, 0);
            pnlBaseControl.Controls.SetChildIndex(sbRefer, 0);
            // 
            // pnlBaseBottom
            // 
            pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            pnlBaseBottom.Location = new Point(0, 364);
            pnlBaseBottom.Size = new Size(995, 228);
            // 
            // CommandManagerBaseMain
            // 
            CommandManagerBaseMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
                addDetailCommand,
                addWorkCommand,
                addVoucherCommand,
                printVoucherCommand});
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new Point(928, 0);
            // 
            // base buttons
            // 
            btnBaseNew.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(10886))));
            btnBaseSave.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(10922))));
            btnBaseCancel.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(10960))));
            btnBaseDelete.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11002))));
            btnBaseRefresh.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11044))));
            btnBaseSelectLog.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11088))));
            btnBaseShowLog.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11136))));
            // 
            // pnlJanusBaseGridContainer
            // 
            pnlJanusBaseGridContainer.Size = new Size(995, 289);
            // 
            // pnlBaseMain
            // 
            pnlBaseMain.Size = new Size(995, 289);
            // 
            // MainGrid
            // 
            MainGrid.ImageList = statusImages;
            MainGrid.Size = new Size(995, 257);
            MainGrid.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(LoadRowDetails);
            MainGrid.RowChanging += new CustomGrid.OnRowChanging(HandleGridRowChanging);
            MainGrid.FormattingRow += new CustomGrid.OnFormattingRow(OnGridRowLoad);
            MainGrid.SelectColumnSettingItem += new CustomGrid.OnSelectColumnSettingItem(MainGrid_SelectColumnSettingItem);
            MainGrid.DrawCellImage += new CustomGrid.OnDrawCellImage(DrawWorkImage);
            // 
            // pnlJanusBaseGrid
            // 
            pnlJanusBaseGrid.Location = new Point(0, 75);
            pnlJanusBaseGrid.Size = new Size(995, 289);
            // 
            // lblVoucherStatus
            // 
            lblVoucherStatus.Location = new Point(-1604, 9);
            lblVoucherStatus.Size = new Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            toolBarBaseMain.Size = new Size(995, 28);
            btnBaseEdit.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11180))));
            btnBasePrint.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11218))));
            btnBaseDefualtReport.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11258))));
            btnBaseCrystalReport.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11314))));
            BtnDefaultValues.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11370))));
            btnCopy.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11418))));
            cmdNumbering.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11448))));
            // 
            // sbBaseMain
            // 
            sbBaseMain.Location = new Point(0, 592);
            sbBaseMain.Size = new Size(995, 23);
            // 
            // CommandBarBaseSetting
            // 
            CommandBarBaseSetting.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
                removeDetailCommand,
                addReferCommand,
                editVoucherCommand,
                exportVoucherCommand});
            CommandBarBaseSetting.Size = new Size(188, 28);
            CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(OnCommandClick);
            btnShowShortKeys.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11488))));
            cbOtherInfo.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11536))));
            // 
            // progressBaseMain
            // 
            progressBaseMain.Location = new Point(9, 368);
            progressBaseMain.Size = new Size(10, 16);
            btnBaseReadFromExcel.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11574))));
            // 
            // sbRefer
            // 
            sbRefer.Location = new Point(-5341, 3);
            // 
            // sbReferDet
            // 
            sbReferDet.Location = new Point(-5307, 3);
            // 
            // gbBaseVoucherStat
            // 
            gbBaseVoucherStat.Size = new Size(995, 32);
            // 
            // rbDeleted
            // 
            rbDeleted.Location = new Point(-4498, 7);
            // 
            // rbNormal
            // 
            rbNormal.Location = new Point(-4385, 7);
            // 
            // rbAllVoucher
            // 
            rbAllVoucher.Location = new Point(-4303, 7);
            cmdBaseLog.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11630))));
            cmdBaseLogInsert.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11666))));
            cmdBaseLogEdit.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11714))));
            cmdAccess.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11758))));
            btnItemAccess.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(11792))));
            // 
            // gbBaseCustomFields
            // 
            gbBaseCustomFields.Location = new Point(0, 615);
            gbBaseCustomFields.Size = new Size(995, 44);
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            pnlBaseBottom.Id = new Guid(StringTable.U4vtCF2Exn(11834));
            PanelManagerMain.Panels.Add(pnlBaseBottom);
            filterPanel.Id = new Guid(StringTable.U4vtCF2Exn(11910));
            PanelManagerMain.Panels.Add(filterPanel);
            pnlJanusBaseGrid.Id = new Guid(StringTable.U4vtCF2Exn(11986));
            PanelManagerMain.Panels.Add(pnlJanusBaseGrid);
            PanelManagerMain.BeginPanelInfo();
            PanelManagerMain.AddDockPanelInfo(new Guid(StringTable.U4vtCF2Exn(12062)), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new Size(995, 228), true);
            PanelManagerMain.AddDockPanelInfo(new Guid(StringTable.U4vtCF2Exn(12138)), Janus.Windows.UI.Dock.PanelDockStyle.Top, new Size(995, 47), true);
            PanelManagerMain.AddDockPanelInfo(new Guid(StringTable.U4vtCF2Exn(12214)), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new Size(995, 289), true);
            PanelManagerMain.AddFloatingPanelInfo(new Guid(StringTable.U4vtCF2Exn(12290)), new Point(195, 476), new Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid(StringTable.U4vtCF2Exn(12366)), new Point(327, 469), new Size(200, 200), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid(StringTable.U4vtCF2Exn(12442)), new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.AddFloatingPanelInfo(new Guid(StringTable.U4vtCF2Exn(12518)), new Point(-1, -1), new Size(-1, -1), false);
            PanelManagerMain.EndPanelInfo();
            // 
            // customerSearchBox
            // 
            customerSearchBox.AllowChangeHeight = false;
            customerSearchBox.AllowOnlineSearch = true;
            customerSearchBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            customerSearchBox.BackColor = Color.Transparent;
            customerSearchBox.ColorScheme = null;
            customerSearchBox.Desc1FieldName = null;
            customerSearchBox.Desc1Value = "";
            customerSearchBox.Desc1With = 355;
            customerSearchBox.Desc2FieldName = null;
            customerSearchBox.Desc2Value = "";
            customerSearchBox.Font = new Font(StringTable.U4vtCF2Exn(12594), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            customerSearchBox.GridFont = new Font(StringTable.U4vtCF2Exn(12610), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            customerSearchBox.GridShowMode = SearchBox.eGridShowMode.Normal;
            customerSearchBox.InfoColumnValue = null;
            customerSearchBox.KeyFieldName = null;
            customerSearchBox.KeyValue = null;
            customerSearchBox.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            customerSearchBox.LabelText = StringTable.U4vtCF2Exn(12626);
            customerSearchBox.LabelVisable = true;
            customerSearchBox.Location = new Point(274, 1);
            customerSearchBox.MethodGetData = null;
            customerSearchBox.MultiSelect = false;
            customerSearchBox.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            customerSearchBox.Name = StringTable.U4vtCF2Exn(12636);
            customerSearchBox.NewRecordClass = null;
            customerSearchBox.ReadOnly = false;
            customerSearchBox.ReOpenDataTable = true;
            customerSearchBox.RightToLeft = RightToLeft.Yes;
            customerSearchBox.SaveGridInfo = null;
            customerSearchBox.ShowDesc2 = false;
            customerSearchBox.ShowOpenFormButton = false;
            customerSearchBox.Size = new Size(375, 21);
            customerSearchBox.SpecifySelectedRow = true;
            customerSearchBox.TabIndex = 2;
            customerSearchBox.Tag1 = null;
            customerSearchBox.TagSaveColumn = null;
            treeModeOption1.ChildDataMember = null;
            treeModeOption1.ExpandColumnDataMember = null;
            treeModeOption1.ParentDataMember = null;
            customerSearchBox.TreeModeOption = treeModeOption1;
            customerSearchBox.VisualStyleManager = null;
            customerSearchBox.Selected += new SearchBox.OnSelected(OnCustomerSelected);
            customerSearchBox.Selecting += new SearchBox.OnSelecting(OnSelecting);
            // 
            // dateEdit
            // 
            dateEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dateEdit.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.Normal;
            dateEdit.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            dateEdit.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            dateEdit.FuncMiladyToShamsi = null;
            dateEdit.FuncShamsiToMiladi = null;
            dateEdit.GetDate = null;
            dateEdit.GetTime = null;
            dateEdit.HourLenght = 2;
            dateEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            dateEdit.LabelText = StringTable.U4vtCF2Exn(12658);
            dateEdit.LabelVisable = true;
            dateEdit.LinkMaskEdit = null;
            dateEdit.Location = new Point(828, 1);
            dateEdit.Mask = StringTable.U4vtCF2Exn(12668);
            dateEdit.Name = StringTable.U4vtCF2Exn(12692);
            dateEdit.ShowMonthButton = false;
            dateEdit.Size = new Size(90, 21);
            dateEdit.TabIndex = 0;
            dateEdit.TextType = CustomMaskEdit.eTextType.Date;
            dateEdit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // codeEdit
            // 
            codeEdit.AllowNegative = false;
            codeEdit.AllowNewline = true;
            codeEdit.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            codeEdit.CanShowBigTextEdit = true;
            codeEdit.CanShowCalculate = false;
            codeEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            codeEdit.FloatCount = 4;
            codeEdit.IsCurency = false;
            codeEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            codeEdit.LabelText = StringTable.U4vtCF2Exn(12724);
            codeEdit.LabelVisable = true;
            codeEdit.Location = new Point(3, 71);
            codeEdit.Multiline = true;
            codeEdit.Name = StringTable.U4vtCF2Exn(12734);
            codeEdit.RightToLeft = RightToLeft.Yes;
            codeEdit.Size = new Size(915, 86);
            codeEdit.TabIndex = 9;
            codeEdit.TextType = CustomEdit.eTextType.Text;
            codeEdit.Value = "";
            codeEdit.KeyDown += new KeyEventHandler(OnSearchBoxKeyDown);
            // 
            // addressEdit
            // 
            addressEdit.AllowNegative = false;
            addressEdit.AllowNewline = true;
            addressEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            addressEdit.CanShowBigTextEdit = true;
            addressEdit.CanShowCalculate = false;
            addressEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            addressEdit.FloatCount = 4;
            addressEdit.IsCurency = false;
            addressEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            addressEdit.LabelText = StringTable.U4vtCF2Exn(12788);
            addressEdit.LabelVisable = true;
            addressEdit.Location = new Point(274, 48);
            addressEdit.Name = StringTable.U4vtCF2Exn(12810);
            addressEdit.RightToLeft = RightToLeft.Yes;
            addressEdit.Size = new Size(644, 21);
            addressEdit.TabIndex = 5;
            addressEdit.TextType = CustomEdit.eTextType.Text;
            addressEdit.Value = "";
            // 
            // phoneEdit
            // 
            phoneEdit.AllowNegative = false;
            phoneEdit.AllowNewline = true;
            phoneEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            phoneEdit.CanShowBigTextEdit = true;
            phoneEdit.CanShowCalculate = false;
            phoneEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            phoneEdit.FloatCount = 4;
            phoneEdit.IsCurency = false;
            phoneEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            phoneEdit.LabelText = StringTable.U4vtCF2Exn(12834);
            phoneEdit.LabelVisable = true;
            phoneEdit.Location = new Point(534, 25);
            phoneEdit.Name = StringTable.U4vtCF2Exn(12844);
            phoneEdit.RightToLeft = RightToLeft.Yes;
            phoneEdit.Size = new Size(115, 21);
            phoneEdit.TabIndex = 4;
            phoneEdit.TextType = CustomEdit.eTextType.Text;
            phoneEdit.Value = "";
            // 
            // nameEdit
            // 
            nameEdit.AllowNegative = false;
            nameEdit.AllowNewline = true;
            nameEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            nameEdit.CanShowBigTextEdit = true;
            nameEdit.CanShowCalculate = false;
            nameEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            nameEdit.FloatCount = 4;
            nameEdit.IsCurency = false;
            nameEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            nameEdit.LabelText = StringTable.U4vtCF2Exn(12860);
            nameEdit.LabelVisable = true;
            nameEdit.Location = new Point(734, 25);
            nameEdit.Name = StringTable.U4vtCF2Exn(12882);
            nameEdit.RightToLeft = RightToLeft.Yes;
            nameEdit.Size = new Size(184, 21);
            nameEdit.TabIndex = 3;
            nameEdit.TextType = CustomEdit.eTextType.Text;
            nameEdit.Value = "";
            // 
            // detailGroup
            // 
            detailGroup.BackColor = Color.Transparent;
            detailGroup.Controls.Add(followGrid);
            detailGroup.Controls.Add(checkPanel);
            detailGroup.Controls.Add(detailPanel);
            detailGroup.Dock = DockStyle.Top;
            detailGroup.Location = new Point(0, 0);
            detailGroup.Name = StringTable.U4vtCF2Exn(12902);
            detailGroup.Size = new Size(991, 0);
            detailGroup.TabIndex = 50;
            detailGroup.Text = StringTable.U4vtCF2Exn(12916);
            // 
            // followGrid
            // 
            followGrid.CustomCultureInfo = null;
            followGrid.DataSource = null;
            followGrid.Dock = DockStyle.Fill;
            followGrid.DoFilterWithCurrentRowChange = false;
            followGrid.Font = new Font(StringTable.U4vtCF2Exn(12948), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            followGrid.FuncMiladyToShamsi = null;
            followGrid.FuncShamsiToMiladi = null;
            followGrid.GetDate = null;
            followGrid.GetTime = null;
            followGrid.GridBackColor = SystemColors.Window;
            followGrid.ImageList = null;
            followGrid.janusSuperTip = null;
            followGrid.KeyFieldName = null;
            followGrid.Location = new Point(3, 17);
            followGrid.MustSaveColumn = false;
            followGrid.MustSaveSort = true;
            followGrid.Name = StringTable.U4vtCF2Exn(12964);
            followGrid.PrintButtonMode = CustomGrid.ePrintButtonMode.Normal;
            followGrid.RightToLeft = RightToLeft.Yes;
            followGrid.ShowAddButton = false;
            followGrid.ShowCancelButton = false;
            followGrid.ShowChartButton = false;
            followGrid.ShowColumnHeader = true;
            followGrid.ShowColumnSettingButton = true;
            followGrid.ShowConfirmButton = false;
            followGrid.ShowFilterButton = true;
            followGrid.ShowFilterEditor = false;
            followGrid.ShowGroupButton = true;
            followGrid.ShowPrintButton = true;
            followGrid.ShowRefreshButton = false;
            followGrid.ShowSaveButton = false;
            followGrid.ShowSearchPanel = false;
            followGrid.ShowSelectorButton = true;
            followGrid.ShowSumPanel = false;
            followGrid.ShowToolBarPanel = false;
            followGrid.ShowTotalRow = false;
            followGrid.ShowUsageButton = false;
            followGrid.ShowViewButton = true;
            followGrid.Size = new Size(585, 0);
            followGrid.TabIndex = 56;
            followGrid.TagSaveColumn = "";
            followGrid.VisualFilter = null;
            followGrid.CellDoubleClick += new CustomGrid.OnCellDoubleClick(OpenCrmComplaintForm);
            followGrid.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(LoadDependentRow);
            followGrid.RowChanging += new CustomGrid.OnRowChanging(HandleDependentRowChanging);
            followGrid.SelectColumnSettingItem += new CustomGrid.OnSelectColumnSettingItem(OnMainGridColumnSettingAction);
            // 
            // checkPanel
            // 
            checkPanel.Controls.Add(leftRebar);
            checkPanel.Controls.Add(rightRebar);
            checkPanel.Controls.Add(bottomRebar);
            checkPanel.Dock = DockStyle.Right;
            checkPanel.Location = new Point(588, 17);
            checkPanel.Name = StringTable.U4vtCF2Exn(12994);
            checkPanel.Size = new Size(27, 0);
            checkPanel.TabIndex = 55;
            // 
            // leftRebar
            // 
            leftRebar.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
                topCommandBar});
            leftRebar.CommandManager = commandManager;
            leftRebar.Controls.Add(topCommandBar);
            leftRebar.Dock = DockStyle.Left;
            leftRebar.Location = new Point(0, 0);
            leftRebar.Name = StringTable.U4vtCF2Exn(13010);
            leftRebar.Size = new Size(104, 0);
            // 
            // topCommandBar
            // 
            topCommandBar.CommandManager = commandManager;
            topCommandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
                printCommand,
                contactCommand,
                exitCommand,
                cancelCommand});
            topCommandBar.DockStyle = Janus.Windows.UI.CommandBars.BarsDockStyle.Left;
            topCommandBar.FullRow = true;
            topCommandBar.Key = StringTable.U4vtCF2Exn(13034);
            topCommandBar.Location = new Point(0, 0);
            topCommandBar.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            topCommandBar.Name = StringTable.U4vtCF2Exn(13060);
            topCommandBar.RowIndex = 0;
            topCommandBar.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            topCommandBar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            topCommandBar.Size = new Size(104, 63);
            topCommandBar.Text = StringTable.U4vtCF2Exn(13090);
            topCommandBar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            topCommandBar.Wrappable = Janus.Windows.UI.InheritableBoolean.True;
            topCommandBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(OnDependentCommandClick);
            // 
            // commandManager
            // 
            commandManager.AllowMerge = false;
            commandManager.BottomRebar = bottomRebar;
            commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
                topCommandBar});
            commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
                newCommand,
                editCommand,
                deleteCommand,
                saveCommand});
            commandManager.ContainerControl = checkPanel;
            commandManager.Id = new Guid(StringTable.U4vtCF2Exn(13116));
            commandManager.LeftRebar = leftRebar;
            commandManager.RightRebar = rightRebar;
            commandManager.TopRebar = topRebar;
            commandManager.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // bottomRebar
            // 
            bottomRebar.CommandManager = commandManager;
            bottomRebar.Dock = DockStyle.Bottom;
            bottomRebar.Location = new Point(0, 0);
            bottomRebar.Name = StringTable.U4vtCF2Exn(13192);
            bottomRebar.Size = new Size(27, 0);
            // 
            // newCommand
            // 
            newCommand.Key = StringTable.U4vtCF2Exn(13220);
            newCommand.Name = StringTable.U4vtCF2Exn(13240);
            // 
            // editCommand
            // 
            editCommand.Key = StringTable.U4vtCF2Exn(13262);
            editCommand.Name = StringTable.U4vtCF2Exn(13284);
            // 
            // deleteCommand
            // 
            deleteCommand.Key = StringTable.U4vtCF2Exn(13306);
            deleteCommand.Name = StringTable.U4vtCF2Exn(13328);
            // 
            // saveCommand
            // 
            saveCommand.Key = StringTable.U4vtCF2Exn(13350);
            saveCommand.Name = StringTable.U4vtCF2Exn(13370);
            // 
            // rightRebar
            // 
            rightRebar.CommandManager = commandManager;
            rightRebar.Dock = DockStyle.Right;
            rightRebar.Location = new Point(27, 0);
            rightRebar.Name = StringTable.U4vtCF2Exn(13390);
            rightRebar.Size = new Size(0, 0);
            // 
            // topRebar
            // 
            topRebar.CommandManager = commandManager;
            topRebar.Dock = DockStyle.Top;
            topRebar.Location = new Point(0, 0);
            topRebar.Name = StringTable.U4vtCF2Exn(13416);
            topRebar.Size = new Size(94, 0);
            // 
            // printCommand
            // 
            printCommand.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(13438))));
            printCommand.Key = StringTable.U4vtCF2Exn(13466);
            printCommand.Name = StringTable.U4vtCF2Exn(13486);
            printCommand.ToolTipText = StringTable.U4vtCF2Exn(13502);
            // 
            // contactCommand
            // 
            contactCommand.Enabled = Janus.Windows.UI.InheritableBoolean.False;
            contactCommand.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(13514))));
            contactCommand.Key = StringTable.U4vtCF2Exn(13544);
            contactCommand.Name = StringTable.U4vtCF2Exn(13566);
            contactCommand.ToolTipText = StringTable.U4vtCF2Exn(13584);
            // 
            // exitCommand
            // 
            exitCommand.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(13598))));
            exitCommand.Key = StringTable.U4vtCF2Exn(13632);
            exitCommand.Name = StringTable.U4vtCF2Exn(13654);
            exitCommand.ToolTipText = StringTable.U4vtCF2Exn(13676);
            // 
            // cancelCommand
            // 
            cancelCommand.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(13686))));
            cancelCommand.Key = StringTable.U4vtCF2Exn(13720);
            cancelCommand.Name = StringTable.U4vtCF2Exn(13740);
            cancelCommand.ToolTipText = StringTable.U4vtCF2Exn(13762);
            // 
            // detailPanel
            // 
            detailPanel.Controls.Add(employeeSearch);
            detailPanel.Controls.Add(activeCheckBox);
            detailPanel.Controls.Add(remarkEdit);
            detailPanel.Controls.Add(amountEdit);
            detailPanel.Controls.Add(noteEdit);
            detailPanel.Dock = DockStyle.Right;
            detailPanel.Location = new Point(615, 17);
            detailPanel.Name = StringTable.U4vtCF2Exn(13772);
            detailPanel.Size = new Size(373, 0);
            detailPanel.TabIndex = 54;
            // 
            // employeeSearch
            // 
            employeeSearch.AllowChangeHeight = false;
            employeeSearch.AllowOnlineSearch = true;
            employeeSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            employeeSearch.BackColor = Color.Transparent;
            employeeSearch.ColorScheme = null;
            employeeSearch.Desc1FieldName = null;
            employeeSearch.Desc1Value = "";
            employeeSearch.Desc1With = 141;
            employeeSearch.Desc2FieldName = null;
            employeeSearch.Desc2Value = "";
            employeeSearch.Font = new Font(StringTable.U4vtCF2Exn(13788), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            employeeSearch.GridFont = new Font(StringTable.U4vtCF2Exn(13804), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            employeeSearch.GridShowMode = SearchBox.eGridShowMode.Normal;
            employeeSearch.InfoColumnValue = null;
            employeeSearch.KeyFieldName = null;
            employeeSearch.KeyValue = null;
            employeeSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            employeeSearch.LabelText = StringTable.U4vtCF2Exn(13820);
            employeeSearch.LabelVisable = true;
            employeeSearch.Location = new Point(142, 25);
            employeeSearch.MethodGetData = null;
            employeeSearch.MultiSelect = false;
            employeeSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            employeeSearch.Name = StringTable.U4vtCF2Exn(13830);
            employeeSearch.NewRecordClass = null;
            employeeSearch.ReadOnly = false;
            employeeSearch.ReOpenDataTable = false;
            employeeSearch.RightToLeft = RightToLeft.Yes;
            employeeSearch.SaveGridInfo = null;
            employeeSearch.ShowDesc2 = false;
            employeeSearch.ShowOpenFormButton = false;
            employeeSearch.Size = new Size(161, 21);
            employeeSearch.SpecifySelectedRow = true;
            employeeSearch.TabIndex = 12;
            employeeSearch.Tag1 = null;
            employeeSearch.TagSaveColumn = null;
            treeModeOption2.ChildDataMember = null;
            treeModeOption2.ExpandColumnDataMember = null;
            treeModeOption2.ParentDataMember = null;
            employeeSearch.TreeModeOption = treeModeOption2;
            employeeSearch.VisualStyleManager = null;
            employeeSearch.Selected += new SearchBox.OnSelected(OnContactSelected);
            // 
            // activeCheckBox
            // 
            activeCheckBox.Location = new Point(5, 47);
            activeCheckBox.Name = StringTable.U4vtCF2Exn(13860);
            activeCheckBox.Size = new Size(54, 22);
            activeCheckBox.TabIndex = 15;
            activeCheckBox.Text = StringTable.U4vtCF2Exn(13892);
            // 
            // remarkEdit
            // 
            remarkEdit.AllowNegative = false;
            remarkEdit.AllowNewline = true;
            remarkEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            remarkEdit.CanShowBigTextEdit = true;
            remarkEdit.CanShowCalculate = false;
            remarkEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            remarkEdit.FloatCount = 4;
            remarkEdit.IsCurency = false;
            remarkEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            remarkEdit.LabelText = StringTable.U4vtCF2Exn(13910);
            remarkEdit.LabelVisable = true;
            remarkEdit.Location = new Point(142, 48);
            remarkEdit.Name = StringTable.U4vtCF2Exn(13924);
            remarkEdit.RightToLeft = RightToLeft.Yes;
            remarkEdit.Size = new Size(161, 21);
            remarkEdit.TabIndex = 13;
            remarkEdit.TextType = CustomEdit.eTextType.Text;
            remarkEdit.Value = "";
            remarkEdit.TextChanged += new EventHandler(EnableSaveButton);
            // 
            // amountEdit
            // 
            amountEdit.AllowNegative = false;
            amountEdit.AllowNewline = true;
            amountEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            amountEdit.CanShowBigTextEdit = true;
            amountEdit.CanShowCalculate = false;
            amountEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            amountEdit.FloatCount = 4;
            amountEdit.IsCurency = false;
            amountEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            amountEdit.LabelText = StringTable.U4vtCF2Exn(13952);
            amountEdit.LabelVisable = true;
            amountEdit.Location = new Point(3, 71);
            amountEdit.Name = StringTable.U4vtCF2Exn(13970);
            amountEdit.RightToLeft = RightToLeft.Yes;
            amountEdit.Size = new Size(300, 21);
            amountEdit.TabIndex = 14;
            amountEdit.TextType = CustomEdit.eTextType.Text;
            amountEdit.Value = "";
            amountEdit.TextChanged += new EventHandler(EnableSaveButton);
            // 
            // noteEdit
            // 
            noteEdit.AllowNegative = false;
            noteEdit.AllowNewline = true;
            noteEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            noteEdit.CanShowBigTextEdit = true;
            noteEdit.CanShowCalculate = false;
            noteEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            noteEdit.FloatCount = 4;
            noteEdit.IsCurency = false;
            noteEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            noteEdit.LabelText = StringTable.U4vtCF2Exn(13994);
            noteEdit.LabelVisable = true;
            noteEdit.Location = new Point(142, 2);
            noteEdit.Name = StringTable.U4vtCF2Exn(14016);
            noteEdit.RightToLeft = RightToLeft.Yes;
            noteEdit.Size = new Size(161, 21);
            noteEdit.TabIndex = 11;
            noteEdit.TextType = CustomEdit.eTextType.Text;
            noteEdit.Value = "";
            noteEdit.TextChanged += new EventHandler(EnableSaveButton);
            // 
            // mainTab
            // 
            mainTab.Dock = DockStyle.Fill;
            mainTab.FirstTabOffset = 3;
            mainTab.Location = new Point(0, 0);
            mainTab.Name = StringTable.U4vtCF2Exn(14040);
            mainTab.Size = new Size(993, 225);
            mainTab.TabIndex = 10;
            mainTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
                generalTabPage,
                contactTabPage,
                complaintTabPage,
                followsTab,
                attachmentsTabPage,
                referTabPage,
                voucherTab,
                alarmTabPage,
                attachmentTabPage});
            mainTab.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            mainTab.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(OnTabSelectedChanged);
            // 
            // generalTabPage
            // 
            generalTabPage.Controls.Add(customerCodeEdit);
            generalTabPage.Controls.Add(postalCodeLabel);
            generalTabPage.Controls.Add(cityLabel);
            generalTabPage.Controls.Add(companyFollowerSearch);
            generalTabPage.Controls.Add(serviceCodeEdit);
            generalTabPage.Controls.Add(productSearch);
            generalTabPage.Controls.Add(customerSearch);
            generalTabPage.Controls.Add(voucherDateEdit);
            generalTabPage.Controls.Add(codeEdit);
            generalTabPage.Controls.Add(nameEdit);
            generalTabPage.Controls.Add(detailGroup);
            generalTabPage.Controls.Add(phoneEdit);
            generalTabPage.Controls.Add(addressEdit);
            generalTabPage.Controls.Add(dateEdit);
            generalTabPage.Controls.Add(customerSearchBox);
            generalTabPage.Controls.Add(callerSearch);
            generalTabPage.Controls.Add(focusTrapText);
            generalTabPage.Location = new Point(1, 21);
            generalTabPage.Name = StringTable.U4vtCF2Exn(14058);
            generalTabPage.Size = new Size(991, 203);
            generalTabPage.TabStop = true;
            generalTabPage.Text = StringTable.U4vtCF2Exn(14076);
            // 
            // customerCodeEdit
            // 
            customerCodeEdit.AllowNegative = false;
            customerCodeEdit.AllowNewline = true;
            customerCodeEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            customerCodeEdit.CanShowBigTextEdit = true;
            customerCodeEdit.CanShowCalculate = false;
            customerCodeEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            customerCodeEdit.FloatCount = 4;
            customerCodeEdit.IsCurency = false;
            customerCodeEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            customerCodeEdit.LabelText = StringTable.U4vtCF2Exn(14106);
            customerCodeEdit.LabelVisable = false;
            customerCodeEdit.Location = new Point(3, 159);
            customerCodeEdit.Multiline = true;
            customerCodeEdit.Name = StringTable.U4vtCF2Exn(14116);
            customerCodeEdit.RightToLeft = RightToLeft.Yes;
            customerCodeEdit.Size = new Size(915, 43);
            customerCodeEdit.TabIndex = 66;
            customerCodeEdit.TextType = CustomEdit.eTextType.Text;
            customerCodeEdit.Value = "";
            // 
            // postalCodeLabel
            // 
            postalCodeLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            postalCodeLabel.AutoSize = true;
            postalCodeLabel.BackColor = Color.Transparent;
            postalCodeLabel.Location = new Point(917, 178);
            postalCodeLabel.Name = StringTable.U4vtCF2Exn(14152);
            postalCodeLabel.Size = new Size(44, 13);
            postalCodeLabel.TabIndex = 72;
            postalCodeLabel.Text = StringTable.U4vtCF2Exn(14168);
            // 
            // cityLabel
            // 
            cityLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cityLabel.AutoSize = true;
            cityLabel.BackColor = Color.Transparent;
            cityLabel.Location = new Point(918, 161);
            cityLabel.Name = StringTable.U4vtCF2Exn(14182);
            cityLabel.Size = new Size(44, 13);
            cityLabel.TabIndex = 71;
            cityLabel.Text = StringTable.U4vtCF2Exn(14198);
            // 
            // companyFollowerSearch
            // 
            companyFollowerSearch.AllowChangeHeight = false;
            companyFollowerSearch.AllowOnlineSearch = true;
            companyFollowerSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            companyFollowerSearch.BackColor = Color.Transparent;
            companyFollowerSearch.ColorScheme = null;
            companyFollowerSearch.Desc1FieldName = null;
            companyFollowerSearch.Desc1Value = "";
            companyFollowerSearch.Desc1With = 155;
            companyFollowerSearch.Desc2FieldName = null;
            companyFollowerSearch.Desc2Value = "";
            companyFollowerSearch.Font = new Font(StringTable.U4vtCF2Exn(14216), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            companyFollowerSearch.GridFont = new Font(StringTable.U4vtCF2Exn(14232), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            companyFollowerSearch.GridShowMode = SearchBox.eGridShowMode.Normal;
            companyFollowerSearch.InfoColumnValue = null;
            companyFollowerSearch.KeyFieldName = null;
            companyFollowerSearch.KeyValue = null;
            companyFollowerSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            companyFollowerSearch.LabelText = StringTable.U4vtCF2Exn(14248);
            companyFollowerSearch.LabelVisable = true;
            companyFollowerSearch.Location = new Point(4, 25);
            companyFollowerSearch.MethodGetData = null;
            companyFollowerSearch.MultiSelect = false;
            companyFollowerSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            companyFollowerSearch.Name = StringTable.U4vtCF2Exn(14258);
            companyFollowerSearch.NewRecordClass = null;
            companyFollowerSearch.ReadOnly = false;
            companyFollowerSearch.ReOpenDataTable = true;
            companyFollowerSearch.RightToLeft = RightToLeft.Yes;
            companyFollowerSearch.SaveGridInfo = null;
            companyFollowerSearch.ShowDesc2 = false;
            companyFollowerSearch.ShowOpenFormButton = false;
            companyFollowerSearch.Size = new Size(175, 21);
            companyFollowerSearch.SpecifySelectedRow = true;
            companyFollowerSearch.TabIndex = 70;
            companyFollowerSearch.Tag1 = null;
            companyFollowerSearch.TagSaveColumn = null;
            treeModeOption3.ChildDataMember = null;
            treeModeOption3.ExpandColumnDataMember = null;
            treeModeOption3.ParentDataMember = null;
            companyFollowerSearch.TreeModeOption = treeModeOption3;
            companyFollowerSearch.VisualStyleManager = null;
            companyFollowerSearch.Selected += new SearchBox.OnSelected(OnFollowerSelected);
            companyFollowerSearch.Showing += new SearchBox.OnShowing(LoadFollowerName);
            // 
            // serviceCodeEdit
            // 
            serviceCodeEdit.AllowNegative = false;
            serviceCodeEdit.AllowNewline = true;
            serviceCodeEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            serviceCodeEdit.CanShowBigTextEdit = true;
            serviceCodeEdit.CanShowCalculate = false;
            serviceCodeEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            serviceCodeEdit.FloatCount = 4;
            serviceCodeEdit.IsCurency = false;
            serviceCodeEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            serviceCodeEdit.LabelText = StringTable.U4vtCF2Exn(14282);
            serviceCodeEdit.LabelVisable = true;
            serviceCodeEdit.Location = new Point(4, 48);
            serviceCodeEdit.Name = StringTable.U4vtCF2Exn(14322);
            serviceCodeEdit.RightToLeft = RightToLeft.Yes;
            serviceCodeEdit.Size = new Size(174, 21);
            serviceCodeEdit.TabIndex = 68;
            serviceCodeEdit.TextType = CustomEdit.eTextType.Text;
            serviceCodeEdit.Value = "";
            // 
            // productSearch
            // 
            productSearch.AllowChangeHeight = false;
            productSearch.AllowOnlineSearch = true;
            productSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            productSearch.BackColor = Color.Transparent;
            productSearch.ColorScheme = null;
            productSearch.Desc1FieldName = null;
            productSearch.Desc1Value = "";
            productSearch.Desc1With = 155;
            productSearch.Desc2FieldName = null;
            productSearch.Desc2Value = "";
            productSearch.Font = new Font(StringTable.U4vtCF2Exn(14356), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            productSearch.GridFont = new Font(StringTable.U4vtCF2Exn(14372), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            productSearch.GridShowMode = SearchBox.eGridShowMode.Normal;
            productSearch.InfoColumnValue = null;
            productSearch.KeyFieldName = null;
            productSearch.KeyValue = null;
            productSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            productSearch.LabelText = StringTable.U4vtCF2Exn(14388);
            productSearch.LabelVisable = true;
            productSearch.Location = new Point(4, 1);
            productSearch.MethodGetData = null;
            productSearch.MultiSelect = false;
            productSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            productSearch.Name = StringTable.U4vtCF2Exn(14398);
            productSearch.NewRecordClass = null;
            productSearch.ReadOnly = false;
            productSearch.ReOpenDataTable = false;
            productSearch.RightToLeft = RightToLeft.Yes;
            productSearch.SaveGridInfo = null;
            productSearch.ShowDesc2 = false;
            productSearch.ShowOpenFormButton = false;
            productSearch.Size = new Size(175, 21);
            productSearch.SpecifySelectedRow = true;
            productSearch.TabIndex = 67;
            productSearch.Tag1 = null;
            productSearch.TagSaveColumn = null;
            treeModeOption4.ChildDataMember = null;
            treeModeOption4.ExpandColumnDataMember = null;
            treeModeOption4.ParentDataMember = null;
            productSearch.TreeModeOption = treeModeOption4;
            productSearch.VisualStyleManager = null;
            productSearch.Selected += new SearchBox.OnSelected(OnSearchChangeKey);
            // 
            // customerSearch
            // 
            customerSearch.AllowChangeHeight = false;
            customerSearch.AllowOnlineSearch = true;
            customerSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            customerSearch.BackColor = Color.Transparent;
            customerSearch.ColorScheme = null;
            customerSearch.Desc1FieldName = null;
            customerSearch.Desc1Value = "";
            customerSearch.Desc1With = 155;
            customerSearch.Desc2FieldName = null;
            customerSearch.Desc2Value = "";
            customerSearch.Font = new Font(StringTable.U4vtCF2Exn(14426), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            customerSearch.GridFont = new Font(StringTable.U4vtCF2Exn(14442), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            customerSearch.GridShowMode = SearchBox.eGridShowMode.Normal;
            customerSearch.InfoColumnValue = null;
            customerSearch.KeyFieldName = null;
            customerSearch.KeyValue = null;
            customerSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            customerSearch.LabelText = StringTable.U4vtCF2Exn(14458);
            customerSearch.LabelVisable = true;
            customerSearch.Location = new Point(4, 1);
            customerSearch.MethodGetData = null;
            customerSearch.MultiSelect = false;
            customerSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            customerSearch.Name = StringTable.U4vtCF2Exn(14468);
            customerSearch.NewRecordClass = null;
            customerSearch.ReadOnly = false;
            customerSearch.ReOpenDataTable = true;
            customerSearch.RightToLeft = RightToLeft.Yes;
            customerSearch.SaveGridInfo = null;
            customerSearch.ShowDesc2 = false;
            customerSearch.ShowOpenFormButton = false;
            customerSearch.Size = new Size(175, 21);
            customerSearch.SpecifySelectedRow = true;
            customerSearch.TabIndex = 52;
            customerSearch.Tag1 = null;
            customerSearch.TagSaveColumn = null;
            treeModeOption5.ChildDataMember = null;
            treeModeOption5.ExpandColumnDataMember = null;
            treeModeOption5.ParentDataMember = null;
            customerSearch.TreeModeOption = treeModeOption5;
            customerSearch.VisualStyleManager = null;
            customerSearch.Selected += new SearchBox.OnSelected(OnSearchChangeKeyValue);
            // 
            // voucherDateEdit
            // 
            voucherDateEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            voucherDateEdit.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.Normal;
            voucherDateEdit.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            voucherDateEdit.FuncMiladyToShamsi = null;
            voucherDateEdit.FuncShamsiToMiladi = null;
            voucherDateEdit.GetDate = null;
            voucherDateEdit.GetTime = null;
            voucherDateEdit.HourLenght = 2;
            voucherDateEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            voucherDateEdit.LabelText = StringTable.U4vtCF2Exn(14502);
            voucherDateEdit.LabelVisable = true;
            voucherDateEdit.LinkMaskEdit = null;
            voucherDateEdit.Location = new Point(734, 1);
            voucherDateEdit.Mask = StringTable.U4vtCF2Exn(14512);
            voucherDateEdit.Name = StringTable.U4vtCF2Exn(14526);
            voucherDateEdit.ShowMonthButton = false;
            voucherDateEdit.Size = new Size(47, 21);
            voucherDateEdit.TabIndex = 51;
            voucherDateEdit.TextType = CustomMaskEdit.eTextType.Time;
            voucherDateEdit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // callerSearch
            // 
            callerSearch.AllowChangeHeight = false;
            callerSearch.AllowOnlineSearch = true;
            callerSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            callerSearch.BackColor = Color.Transparent;
            callerSearch.ColorScheme = null;
            callerSearch.Desc1FieldName = null;
            callerSearch.Desc1Value = "";
            callerSearch.Desc1With = 161;
            callerSearch.Desc2FieldName = null;
            callerSearch.Desc2Value = "";
            callerSearch.Font = new Font(StringTable.U4vtCF2Exn(14562), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            callerSearch.GridFont = new Font(StringTable.U4vtCF2Exn(14578), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            callerSearch.GridShowMode = SearchBox.eGridShowMode.Normal;
            callerSearch.InfoColumnValue = null;
            callerSearch.KeyFieldName = null;
            callerSearch.KeyValue = null;
            callerSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            callerSearch.LabelText = StringTable.U4vtCF2Exn(14594);
            callerSearch.LabelVisable = true;
            callerSearch.Location = new Point(274, 25);
            callerSearch.MethodGetData = null;
            callerSearch.MultiSelect = false;
            callerSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            callerSearch.Name = StringTable.U4vtCF2Exn(14604);
            callerSearch.NewRecordClass = null;
            callerSearch.ReadOnly = false;
            callerSearch.ReOpenDataTable = true;
            callerSearch.RightToLeft = RightToLeft.Yes;
            callerSearch.SaveGridInfo = null;
            callerSearch.ShowDesc2 = false;
            callerSearch.ShowOpenFormButton = false;
            callerSearch.Size = new Size(181, 21);
            callerSearch.SpecifySelectedRow = true;
            callerSearch.TabIndex = 6;
            callerSearch.Tag1 = null;
            callerSearch.TagSaveColumn = null;
            treeModeOption6.ChildDataMember = null;
            treeModeOption6.ExpandColumnDataMember = null;
            treeModeOption6.ParentDataMember = null;
            callerSearch.TreeModeOption = treeModeOption6;
            callerSearch.VisualStyleManager = null;
            callerSearch.Selected += new SearchBox.OnSelected(OnSearchOutput);
            callerSearch.Showing += new SearchBox.OnShowing(LoadCallerName);
            // 
            // focusTrapText
            // 
            focusTrapText.Location = new Point(852, 114);
            focusTrapText.Name = StringTable.U4vtCF2Exn(14624);
            focusTrapText.Size = new Size(1, 21);
            focusTrapText.TabIndex = 10;
            focusTrapText.Visible = false;
            focusTrapText.Enter += new EventHandler(OnDeferredFocusEnd);
            // 
            // contactTabPage
            // 
            contactTabPage.Controls.Add(cityEdit);
            contactTabPage.Controls.Add(postalCodeEdit);
            contactTabPage.Controls.Add(contactNameLabel);
            contactTabPage.Controls.Add(contactPhoneLabel);
            contactTabPage.Controls.Add(contactEmailLabel);
            contactTabPage.Controls.Add(contactNameEdit);
            contactTabPage.Controls.Add(codeSearch);
            contactTabPage.Controls.Add(contactPhoneEdit);
            contactTabPage.Controls.Add(contactEmailEdit);
            contactTabPage.Controls.Add(thirdFactorSearch);
            contactTabPage.Controls.Add(districtSearch);
            contactTabPage.Controls.Add(firstFactorSearch);
            contactTabPage.Location = new Point(1, 21);
            contactTabPage.Name = StringTable.U4vtCF2Exn(14644);
            contactTabPage.Size = new Size(991, 203);
            contactTabPage.TabStop = true;
            contactTabPage.Text = StringTable.U4vtCF2Exn(14672);
            // 
            // cityEdit
            // 
            cityEdit.AllowNegative = false;
            cityEdit.AllowNewline = true;
            cityEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            cityEdit.BackColor = Color.Gainsboro;
            cityEdit.CanShowBigTextEdit = true;
            cityEdit.CanShowCalculate = false;
            cityEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            cityEdit.FloatCount = 4;
            cityEdit.IsCurency = false;
            cityEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            cityEdit.LabelText = StringTable.U4vtCF2Exn(14704);
            cityEdit.LabelVisable = true;
            cityEdit.Location = new Point(244, 49);
            cityEdit.Name = StringTable.U4vtCF2Exn(14714);
            cityEdit.ReadOnly = true;
            cityEdit.RightToLeft = RightToLeft.Yes;
            cityEdit.Size = new Size(325, 21);
            cityEdit.TabIndex = 78;
            cityEdit.TextType = CustomEdit.eTextType.Text;
            cityEdit.Value = "";
            // 
            // postalCodeEdit
            // 
            postalCodeEdit.AllowNegative = false;
            postalCodeEdit.AllowNewline = true;
            postalCodeEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            postalCodeEdit.BackColor = Color.Gainsboro;
            postalCodeEdit.CanShowBigTextEdit = true;
            postalCodeEdit.CanShowCalculate = false;
            postalCodeEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            postalCodeEdit.FloatCount = 4;
            postalCodeEdit.IsCurency = false;
            postalCodeEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            postalCodeEdit.LabelText = StringTable.U4vtCF2Exn(14740);
            postalCodeEdit.LabelVisable = true;
            postalCodeEdit.Location = new Point(429, 26);
            postalCodeEdit.Name = StringTable.U4vtCF2Exn(14750);
            postalCodeEdit.ReadOnly = true;
            postalCodeEdit.RightToLeft = RightToLeft.Yes;
            postalCodeEdit.Size = new Size(140, 21);
            postalCodeEdit.TabIndex = 77;
            postalCodeEdit.TextType = CustomEdit.eTextType.Text;
            postalCodeEdit.Value = "";
            // 
            // contactNameLabel
            // 
            contactNameLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            contactNameLabel.AutoSize = true;
            contactNameLabel.BackColor = Color.Transparent;
            contactNameLabel.Location = new Point(0, 28);
            contactNameLabel.Name = StringTable.U4vtCF2Exn(14778);
            contactNameLabel.Size = new Size(20, 13);
            contactNameLabel.TabIndex = 75;
            contactNameLabel.Text = StringTable.U4vtCF2Exn(14794);
            // 
            // contactPhoneLabel
            // 
            contactPhoneLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            contactPhoneLabel.AutoSize = true;
            contactPhoneLabel.BackColor = Color.Transparent;
            contactPhoneLabel.Location = new Point(0, 4);
            contactPhoneLabel.Name = StringTable.U4vtCF2Exn(14804);
            contactPhoneLabel.Size = new Size(20, 13);
            contactPhoneLabel.TabIndex = 76;
            contactPhoneLabel.Text = StringTable.U4vtCF2Exn(14820);
            // 
            // contactEmailLabel
            // 
            contactEmailLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            contactEmailLabel.AutoSize = true;
            contactEmailLabel.BackColor = Color.Transparent;
            contactEmailLabel.Location = new Point(485, 4);
            contactEmailLabel.Name = StringTable.U4vtCF2Exn(14830);
            contactEmailLabel.Size = new Size(37, 13);
            contactEmailLabel.TabIndex = 74;
            contactEmailLabel.Text = StringTable.U4vtCF2Exn(14846);
            // 
            // contactNameEdit
            // 
            contactNameEdit.AllowNegative = false;
            contactNameEdit.AllowNewline = true;
            contactNameEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            contactNameEdit.BackColor = Color.Gainsboro;
            contactNameEdit.CanShowBigTextEdit = true;
            contactNameEdit.CanShowCalculate = false;
            contactNameEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            contactNameEdit.FloatCount = 4;
            contactNameEdit.IsCurency = false;
            contactNameEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            contactNameEdit.LabelText = StringTable.U4vtCF2Exn(14862);
            contactNameEdit.LabelVisable = true;
            contactNameEdit.Location = new Point(22, 2);
            contactNameEdit.Name = StringTable.U4vtCF2Exn(14872);
            contactNameEdit.ReadOnly = true;
            contactNameEdit.RightToLeft = RightToLeft.Yes;
            contactNameEdit.Size = new Size(43, 21);
            contactNameEdit.TabIndex = 72;
            contactNameEdit.TextType = CustomEdit.eTextType.Text;
            contactNameEdit.Value = "";
            // 
            // codeSearch
            // 
            codeSearch.AllowChangeHeight = false;
            codeSearch.AllowOnlineSearch = true;
            codeSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            codeSearch.BackColor = Color.Transparent;
            codeSearch.ColorScheme = null;
            codeSearch.Desc1FieldName = null;
            codeSearch.Desc1Value = "";
            codeSearch.Desc1With = 113;
            codeSearch.Desc2FieldName = null;
            codeSearch.Desc2Value = "";
            codeSearch.Font = new Font(StringTable.U4vtCF2Exn(14904), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            codeSearch.GridFont = new Font(StringTable.U4vtCF2Exn(14920), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            codeSearch.GridShowMode = SearchBox.eGridShowMode.Normal;
            codeSearch.InfoColumnValue = null;
            codeSearch.KeyFieldName = null;
            codeSearch.KeyValue = null;
            codeSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            codeSearch.LabelText = StringTable.U4vtCF2Exn(14936);
            codeSearch.LabelVisable = true;
            codeSearch.Location = new Point(244, 2);
            codeSearch.MethodGetData = null;
            codeSearch.MultiSelect = false;
            codeSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            codeSearch.Name = StringTable.U4vtCF2Exn(14946);
            codeSearch.NewRecordClass = null;
            codeSearch.ReadOnly = false;
            codeSearch.ReOpenDataTable = false;
            codeSearch.RightToLeft = RightToLeft.Yes;
            codeSearch.SaveGridInfo = null;
            codeSearch.ShowDesc2 = false;
            codeSearch.ShowOpenFormButton = false;
            codeSearch.Size = new Size(133, 21);
            codeSearch.SpecifySelectedRow = true;
            codeSearch.TabIndex = 71;
            codeSearch.Tag1 = null;
            codeSearch.TagSaveColumn = null;
            treeModeOption7.ChildDataMember = null;
            treeModeOption7.ExpandColumnDataMember = null;
            treeModeOption7.ParentDataMember = null;
            codeSearch.TreeModeOption = treeModeOption7;
            codeSearch.VisualStyleManager = null;
            // 
            // contactPhoneEdit
            // 
            contactPhoneEdit.AllowNegative = false;
            contactPhoneEdit.AllowNewline = true;
            contactPhoneEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            contactPhoneEdit.CanShowBigTextEdit = true;
            contactPhoneEdit.CanShowCalculate = false;
            contactPhoneEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            contactPhoneEdit.FloatCount = 4;
            contactPhoneEdit.IsCurency = false;
            contactPhoneEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            contactPhoneEdit.LabelText = StringTable.U4vtCF2Exn(14966);
            contactPhoneEdit.LabelVisable = true;
            contactPhoneEdit.Location = new Point(22, 25);
            contactPhoneEdit.Name = StringTable.U4vtCF2Exn(14976);
            contactPhoneEdit.RightToLeft = RightToLeft.Yes;
            contactPhoneEdit.Size = new Size(43, 21);
            contactPhoneEdit.TabIndex = 70;
            contactPhoneEdit.TextType = CustomEdit.eTextType.Text;
            contactPhoneEdit.Value = "";
            // 
            // contactEmailEdit
            // 
            contactEmailEdit.AllowNegative = false;
            contactEmailEdit.AllowNewline = true;
            contactEmailEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            contactEmailEdit.BackColor = Color.Gainsboro;
            contactEmailEdit.CanShowBigTextEdit = true;
            contactEmailEdit.CanShowCalculate = false;
            contactEmailEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            contactEmailEdit.FloatCount = 4;
            contactEmailEdit.IsCurency = false;
            contactEmailEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            contactEmailEdit.LabelText = StringTable.U4vtCF2Exn(15002);
            contactEmailEdit.LabelVisable = true;
            contactEmailEdit.Location = new Point(522, 2);
            contactEmailEdit.Name = StringTable.U4vtCF2Exn(15012);
            contactEmailEdit.ReadOnly = true;
            contactEmailEdit.RightToLeft = RightToLeft.Yes;
            contactEmailEdit.Size = new Size(47, 21);
            contactEmailEdit.TabIndex = 69;
            contactEmailEdit.TextType = CustomEdit.eTextType.Text;
            contactEmailEdit.Value = "";
            // 
            // thirdFactorSearch
            // 
            thirdFactorSearch.AllowChangeHeight = false;
            thirdFactorSearch.AllowOnlineSearch = true;
            thirdFactorSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            thirdFactorSearch.BackColor = Color.Transparent;
            thirdFactorSearch.ColorScheme = null;
            thirdFactorSearch.Desc1FieldName = null;
            thirdFactorSearch.Desc1Value = "";
            thirdFactorSearch.Desc1With = 120;
            thirdFactorSearch.Desc2FieldName = null;
            thirdFactorSearch.Desc2Value = "";
            thirdFactorSearch.Font = new Font(StringTable.U4vtCF2Exn(15032), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            thirdFactorSearch.GridFont = new Font(StringTable.U4vtCF2Exn(15048), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            thirdFactorSearch.GridShowMode = SearchBox.eGridShowMode.Normal;
            thirdFactorSearch.InfoColumnValue = null;
            thirdFactorSearch.KeyFieldName = null;
            thirdFactorSearch.KeyValue = null;
            thirdFactorSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            thirdFactorSearch.LabelText = StringTable.U4vtCF2Exn(15064);
            thirdFactorSearch.LabelVisable = true;
            thirdFactorSearch.Location = new Point(741, 50);
            thirdFactorSearch.MethodGetData = null;
            thirdFactorSearch.MultiSelect = false;
            thirdFactorSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            thirdFactorSearch.Name = StringTable.U4vtCF2Exn(15074);
            thirdFactorSearch.NewRecordClass = null;
            thirdFactorSearch.ReadOnly = false;
            thirdFactorSearch.ReOpenDataTable = false;
            thirdFactorSearch.RightToLeft = RightToLeft.Yes;
            thirdFactorSearch.SaveGridInfo = null;
            thirdFactorSearch.ShowDesc2 = false;
            thirdFactorSearch.ShowOpenFormButton = false;
            thirdFactorSearch.Size = new Size(140, 21);
            thirdFactorSearch.SpecifySelectedRow = true;
            thirdFactorSearch.TabIndex = 68;
            thirdFactorSearch.Tag1 = null;
            thirdFactorSearch.TagSaveColumn = null;
            treeModeOption8.ChildDataMember = null;
            treeModeOption8.ExpandColumnDataMember = null;
            treeModeOption8.ParentDataMember = null;
            thirdFactorSearch.TreeModeOption = treeModeOption8;
            thirdFactorSearch.VisualStyleManager = null;
            thirdFactorSearch.Selected += new SearchBox.OnSelected(OnThirdFactorSelected);
            // 
            // districtSearch
            // 
            districtSearch.AllowChangeHeight = false;
            districtSearch.AllowOnlineSearch = true;
            districtSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            districtSearch.BackColor = Color.Transparent;
            districtSearch.ColorScheme = null;
            districtSearch.Desc1FieldName = null;
            districtSearch.Desc1Value = "";
            districtSearch.Desc1With = 120;
            districtSearch.Desc2FieldName = null;
            districtSearch.Desc2Value = "";
            districtSearch.Font = new Font(StringTable.U4vtCF2Exn(15100), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            districtSearch.GridFont = new Font(StringTable.U4vtCF2Exn(15116), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            districtSearch.GridShowMode = SearchBox.eGridShowMode.Normal;
            districtSearch.InfoColumnValue = null;
            districtSearch.KeyFieldName = null;
            districtSearch.KeyValue = null;
            districtSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            districtSearch.LabelText = StringTable.U4vtCF2Exn(15132);
            districtSearch.LabelVisable = true;
            districtSearch.Location = new Point(741, 26);
            districtSearch.MethodGetData = null;
            districtSearch.MultiSelect = false;
            districtSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            districtSearch.Name = StringTable.U4vtCF2Exn(15142);
            districtSearch.NewRecordClass = null;
            districtSearch.ReadOnly = false;
            districtSearch.ReOpenDataTable = false;
            districtSearch.RightToLeft = RightToLeft.Yes;
            districtSearch.SaveGridInfo = null;
            districtSearch.ShowDesc2 = false;
            districtSearch.ShowOpenFormButton = false;
            districtSearch.Size = new Size(140, 21);
            districtSearch.SpecifySelectedRow = true;
            districtSearch.TabIndex = 67;
            districtSearch.Tag1 = null;
            districtSearch.TagSaveColumn = null;
            treeModeOption9.ChildDataMember = null;
            treeModeOption9.ExpandColumnDataMember = null;
            treeModeOption9.ParentDataMember = null;
            districtSearch.TreeModeOption = treeModeOption9;
            districtSearch.VisualStyleManager = null;
            districtSearch.Selected += new SearchBox.OnSelected(OnSecondFactorSelected);
            // 
            // firstFactorSearch
            // 
            firstFactorSearch.AllowChangeHeight = false;
            firstFactorSearch.AllowOnlineSearch = true;
            firstFactorSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            firstFactorSearch.BackColor = Color.Transparent;
            firstFactorSearch.ColorScheme = null;
            firstFactorSearch.Desc1FieldName = null;
            firstFactorSearch.Desc1Value = "";
            firstFactorSearch.Desc1With = 120;
            firstFactorSearch.Desc2FieldName = null;
            firstFactorSearch.Desc2Value = "";
            firstFactorSearch.Font = new Font(StringTable.U4vtCF2Exn(15164), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            firstFactorSearch.GridFont = new Font(StringTable.U4vtCF2Exn(15180), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            firstFactorSearch.GridShowMode = SearchBox.eGridShowMode.Normal;
            firstFactorSearch.InfoColumnValue = null;
            firstFactorSearch.KeyFieldName = null;
            firstFactorSearch.KeyValue = null;
            firstFactorSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            firstFactorSearch.LabelText = StringTable.U4vtCF2Exn(15196);
            firstFactorSearch.LabelVisable = true;
            firstFactorSearch.Location = new Point(741, 2);
            firstFactorSearch.MethodGetData = null;
            firstFactorSearch.MultiSelect = false;
            firstFactorSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            firstFactorSearch.Name = StringTable.U4vtCF2Exn(15206);
            firstFactorSearch.NewRecordClass = null;
            firstFactorSearch.ReadOnly = false;
            firstFactorSearch.ReOpenDataTable = false;
            firstFactorSearch.RightToLeft = RightToLeft.Yes;
            firstFactorSearch.SaveGridInfo = null;
            firstFactorSearch.ShowDesc2 = false;
            firstFactorSearch.ShowOpenFormButton = false;
            firstFactorSearch.Size = new Size(140, 21);
            firstFactorSearch.SpecifySelectedRow = true;
            firstFactorSearch.TabIndex = 66;
            firstFactorSearch.Tag1 = null;
            firstFactorSearch.TagSaveColumn = null;
            treeModeOption10.ChildDataMember = null;
            treeModeOption10.ExpandColumnDataMember = null;
            treeModeOption10.ParentDataMember = null;
            firstFactorSearch.TreeModeOption = treeModeOption10;
            firstFactorSearch.VisualStyleManager = null;
            firstFactorSearch.Selected += new SearchBox.OnSelected(OnFirstFactorSelected);
            // 
            // complaintTabPage
            // 
            complaintTabPage.Controls.Add(attachmentSearch);
            complaintTabPage.Controls.Add(attachmentCheckBox);
            complaintTabPage.Controls.Add(voucherSearch);
            complaintTabPage.Controls.Add(searchButton);
            complaintTabPage.Controls.Add(browseButton);
            complaintTabPage.Controls.Add(durationEdit);
            complaintTabPage.Controls.Add(referText);
            complaintTabPage.Controls.Add(referSearch);
            complaintTabPage.Controls.Add(priorityGroup);
            complaintTabPage.Controls.Add(statusLabel);
            complaintTabPage.Controls.Add(statusCombo);
            complaintTabPage.Controls.Add(detailEdit);
            complaintTabPage.Controls.Add(complaintsGrid);
            complaintTabPage.Controls.Add(dueDateEdit);
            complaintTabPage.Location = new Point(1, 21);
            complaintTabPage.Name = StringTable.U4vtCF2Exn(15232);
            complaintTabPage.Size = new Size(991, 203);
            complaintTabPage.TabStop = true;
            complaintTabPage.Text = StringTable.U4vtCF2Exn(15254);
            // 
            // attachmentSearch
            // 
            attachmentSearch.AllowChangeHeight = false;
            attachmentSearch.AllowOnlineSearch = true;
            attachmentSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            attachmentSearch.BackColor = Color.Transparent;
            attachmentSearch.ColorScheme = null;
            attachmentSearch.Desc1FieldName = null;
            attachmentSearch.Desc1Value = "";
            attachmentSearch.Desc1With = 146;
            attachmentSearch.Desc2FieldName = null;
            attachmentSearch.Desc2Value = "";
            attachmentSearch.Font = new Font(StringTable.U4vtCF2Exn(15276), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            attachmentSearch.GridFont = new Font(StringTable.U4vtCF2Exn(15292), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            attachmentSearch.GridShowMode = SearchBox.eGridShowMode.Normal;
            attachmentSearch.InfoColumnValue = null;
            attachmentSearch.KeyFieldName = null;
            attachmentSearch.KeyValue = null;
            attachmentSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            attachmentSearch.LabelText = StringTable.U4vtCF2Exn(15308);
            attachmentSearch.LabelVisable = true;
            attachmentSearch.Location = new Point(496, 26);
            attachmentSearch.MethodGetData = null;
            attachmentSearch.MultiSelect = false;
            attachmentSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            attachmentSearch.Name = StringTable.U4vtCF2Exn(15318);
            attachmentSearch.NewRecordClass = null;
            attachmentSearch.ReadOnly = false;
            attachmentSearch.ReOpenDataTable = false;
            attachmentSearch.RightToLeft = RightToLeft.Yes;
            attachmentSearch.SaveGridInfo = null;
            attachmentSearch.ShowDesc2 = false;
            attachmentSearch.ShowOpenFormButton = false;
            attachmentSearch.Size = new Size(166, 21);
            attachmentSearch.SpecifySelectedRow = true;
            attachmentSearch.TabIndex = 45;
            attachmentSearch.Tag1 = null;
            attachmentSearch.TagSaveColumn = null;
            treeModeOption11.ChildDataMember = null;
            treeModeOption11.ExpandColumnDataMember = null;
            treeModeOption11.ParentDataMember = null;
            attachmentSearch.TreeModeOption = treeModeOption11;
            attachmentSearch.Visible = false;
            attachmentSearch.VisualStyleManager = null;
            // 
            // attachmentCheckBox
            // 
            attachmentCheckBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            attachmentCheckBox.BackColor = Color.Transparent;
            attachmentCheckBox.Location = new Point(700, 24);
            attachmentCheckBox.Name = StringTable.U4vtCF2Exn(15342);
            attachmentCheckBox.Size = new Size(88, 23);
            attachmentCheckBox.TabIndex = 44;
            attachmentCheckBox.Text = StringTable.U4vtCF2Exn(15374);
            attachmentCheckBox.Visible = false;
            // 
            // voucherSearch
            // 
            voucherSearch.AllowChangeHeight = false;
            voucherSearch.AllowOnlineSearch = true;
            voucherSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            voucherSearch.BackColor = Color.Transparent;
            voucherSearch.ColorScheme = null;
            voucherSearch.Desc1FieldName = null;
            voucherSearch.Desc1Value = "";
            voucherSearch.Desc1With = 80;
            voucherSearch.Desc2FieldName = null;
            voucherSearch.Desc2Value = "";
            voucherSearch.Font = new Font(StringTable.U4vtCF2Exn(15398), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            voucherSearch.GridFont = new Font(StringTable.U4vtCF2Exn(15414), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            voucherSearch.GridShowMode = SearchBox.eGridShowMode.Normal;
            voucherSearch.InfoColumnValue = null;
            voucherSearch.KeyFieldName = null;
            voucherSearch.KeyValue = null;
            voucherSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            voucherSearch.LabelText = StringTable.U4vtCF2Exn(15430);
            voucherSearch.LabelVisable = true;
            voucherSearch.Location = new Point(800, 26);
            voucherSearch.MethodGetData = null;
            voucherSearch.MultiSelect = false;
            voucherSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            voucherSearch.Name = StringTable.U4vtCF2Exn(15440);
            voucherSearch.NewRecordClass = null;
            voucherSearch.ReadOnly = false;
            voucherSearch.ReOpenDataTable = false;
            voucherSearch.RightToLeft = RightToLeft.Yes;
            voucherSearch.SaveGridInfo = null;
            voucherSearch.ShowDesc2 = false;
            voucherSearch.ShowOpenFormButton = false;
            voucherSearch.Size = new Size(100, 21);
            voucherSearch.SpecifySelectedRow = true;
            voucherSearch.TabIndex = 43;
            voucherSearch.Tag1 = null;
            voucherSearch.TagSaveColumn = null;
            treeModeOption12.ChildDataMember = null;
            treeModeOption12.ExpandColumnDataMember = null;
            treeModeOption12.ParentDataMember = null;
            voucherSearch.TreeModeOption = treeModeOption12;
            voucherSearch.VisualStyleManager = null;
            // 
            // searchButton
            // 
            searchButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            searchButton.BackgroundImageLayout = ImageLayout.Center;
            searchButton.ButtonStyle = Janus.Windows.EditControls.ButtonStyle.NoBorder;
            searchButton.Location = new Point(902, 155);
            searchButton.Margin = new Padding(0);
            searchButton.Name = StringTable.U4vtCF2Exn(15464);
            searchButton.Size = new Size(22, 22);
            searchButton.TabIndex = 29;
            searchButton.Tag = StringTable.U4vtCF2Exn(15504);
            searchButton.Click += new EventHandler(OpenComplaintForm);
            // 
            // browseButton
            // 
            browseButton.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            browseButton.ImageAlign = ContentAlignment.MiddleRight;
            browseButton.ImageIndex = 0;
            browseButton.ImageList = statusImages;
            browseButton.Location = new Point(924, 154);
            browseButton.Name = StringTable.U4vtCF2Exn(15510);
            browseButton.Size = new Size(63, 23);
            superTipSettings1.ImageListProvider = null;
            superTipSettings1.Text = StringTable.U4vtCF2Exn(15536);
            BasejanusSuperTip.SetSuperTip(browseButton, superTipSettings1);
            browseButton.TabIndex = 28;
            browseButton.Text = StringTable.U4vtCF2Exn(15554);
            browseButton.TextAlign = ContentAlignment.MiddleLeft;
            browseButton.UseVisualStyleBackColor = true;
            browseButton.Visible = false;
            browseButton.Click += new EventHandler(OnFollowTabScheduleRequested);
            // 
            // statusImages
            // 
            statusImages.ImageStream = ((ImageListStreamer)(resources.GetObject(StringTable.U4vtCF2Exn(15572))));
            statusImages.TransparentColor = Color.Transparent;
            statusImages.Images.SetKeyName(0, StringTable.U4vtCF2Exn(15620));
            statusImages.Images.SetKeyName(1, StringTable.U4vtCF2Exn(15644));
            statusImages.Images.SetKeyName(2, StringTable.U4vtCF2Exn(15666));
            statusImages.Images.SetKeyName(3, StringTable.U4vtCF2Exn(15702));
            // 
            // durationEdit
            // 
            durationEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            durationEdit.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.Normal;
            durationEdit.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            durationEdit.FuncMiladyToShamsi = null;
            durationEdit.FuncShamsiToMiladi = null;
            durationEdit.GetDate = null;
            durationEdit.GetTime = null;
            durationEdit.HourLenght = 2;
            durationEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            durationEdit.LabelText = StringTable.U4vtCF2Exn(15724);
            durationEdit.LabelVisable = true;
            durationEdit.LinkMaskEdit = null;
            durationEdit.Location = new Point(498, 2);
            durationEdit.Mask = StringTable.U4vtCF2Exn(15734);
            durationEdit.Name = StringTable.U4vtCF2Exn(15748);
            durationEdit.ShowMonthButton = false;
            durationEdit.Size = new Size(47, 21);
            durationEdit.TabIndex = 27;
            durationEdit.TextType = CustomMaskEdit.eTextType.Time;
            durationEdit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // referText
            // 
            referText.Location = new Point(521, 1);
            referText.Name = StringTable.U4vtCF2Exn(15778);
            referText.Size = new Size(0, 21);
            referText.TabIndex = 26;
            referText.Visible = false;
            referText.Enter += new EventHandler(OnSearchBoxEnterFocusEndAgain);
            // 
            // referSearch
            // 
            referSearch.AllowChangeHeight = false;
            referSearch.AllowOnlineSearch = true;
            referSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            referSearch.BackColor = Color.Transparent;
            referSearch.ColorScheme = null;
            referSearch.Desc1FieldName = null;
            referSearch.Desc1Value = "";
            referSearch.Desc1With = 382;
            referSearch.Desc2FieldName = null;
            referSearch.Desc2Value = "";
            referSearch.Font = new Font(StringTable.U4vtCF2Exn(15798), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            referSearch.GridFont = new Font(StringTable.U4vtCF2Exn(15814), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            referSearch.GridShowMode = SearchBox.eGridShowMode.Normal;
            referSearch.InfoColumnValue = null;
            referSearch.KeyFieldName = null;
            referSearch.KeyValue = null;
            referSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            referSearch.LabelText = StringTable.U4vtCF2Exn(15830);
            referSearch.LabelVisable = true;
            referSearch.Location = new Point(498, 50);
            referSearch.MethodGetData = null;
            referSearch.MultiSelect = false;
            referSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.None;
            referSearch.Name = StringTable.U4vtCF2Exn(15840);
            referSearch.NewRecordClass = null;
            referSearch.ReadOnly = false;
            referSearch.ReOpenDataTable = true;
            referSearch.RightToLeft = RightToLeft.Yes;
            referSearch.SaveGridInfo = null;
            referSearch.ShowDesc2 = false;
            referSearch.ShowOpenFormButton = false;
            referSearch.Size = new Size(402, 21);
            referSearch.SpecifySelectedRow = true;
            referSearch.TabIndex = 22;
            referSearch.Tag1 = null;
            referSearch.TagSaveColumn = null;
            treeModeOption13.ChildDataMember = null;
            treeModeOption13.ExpandColumnDataMember = null;
            treeModeOption13.ParentDataMember = null;
            referSearch.TreeModeOption = treeModeOption13;
            referSearch.VisualStyleManager = null;
            // 
            // priorityGroup
            // 
            priorityGroup.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            priorityGroup.BackColor = Color.Transparent;
            priorityGroup.Controls.Add(disabledRadio);
            priorityGroup.Controls.Add(enabledRadio);
            priorityGroup.Location = new Point(498, 72);
            priorityGroup.Name = StringTable.U4vtCF2Exn(15860);
            priorityGroup.Size = new Size(402, 39);
            priorityGroup.TabIndex = 25;
            priorityGroup.TabStop = false;
            priorityGroup.Text = StringTable.U4vtCF2Exn(15882);
            // 
            // disabledRadio
            // 
            disabledRadio.BackColor = Color.Transparent;
            disabledRadio.Location = new Point(69, 15);
            disabledRadio.Name = StringTable.U4vtCF2Exn(15902);
            disabledRadio.Size = new Size(98, 23);
            disabledRadio.TabIndex = 24;
            disabledRadio.Text = StringTable.U4vtCF2Exn(15946);
            disabledRadio.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            disabledRadio.CheckedChanged += new EventHandler(OnRadioChanged);
            // 
            // enabledRadio
            // 
            enabledRadio.BackColor = Color.Transparent;
            enabledRadio.Location = new Point(267, 15);
            enabledRadio.Name = StringTable.U4vtCF2Exn(15968);
            enabledRadio.Size = new Size(70, 23);
            enabledRadio.TabIndex = 23;
            enabledRadio.Text = StringTable.U4vtCF2Exn(16012);
            enabledRadio.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            enabledRadio.CheckedChanged += new EventHandler(OnRadioChanged);
            enabledRadio.Enter += new EventHandler(OnSearchBoxEnterFocusEnd);
            // 
            // statusLabel
            // 
            statusLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            statusLabel.AutoSize = true;
            statusLabel.BackColor = Color.Transparent;
            statusLabel.Location = new Point(901, 9);
            statusLabel.Name = StringTable.U4vtCF2Exn(16030);
            statusLabel.Size = new Size(76, 13);
            statusLabel.TabIndex = 22;
            statusLabel.Text = StringTable.U4vtCF2Exn(16046);
            // 
            // statusCombo
            // 
            statusCombo.AllowChangeItem = true;
            statusCombo.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            comboItem1.FormatStyle.Alpha = 0;
            comboItem1.IsSeparator = false;
            comboItem1.Text = StringTable.U4vtCF2Exn(16074);
            comboItem1.Value = ((short)(1));
            comboItem2.FormatStyle.Alpha = 0;
            comboItem2.IsSeparator = false;
            comboItem2.Text = StringTable.U4vtCF2Exn(16102);
            comboItem2.Value = ((short)(2));
            statusCombo.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
                comboItem1,
                comboItem2});
            statusCombo.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            statusCombo.LabelText = StringTable.U4vtCF2Exn(16126);
            statusCombo.LabelVisable = false;
            statusCombo.Location = new Point(800, 2);
            statusCombo.Name = StringTable.U4vtCF2Exn(16136);
            statusCombo.Size = new Size(100, 21);
            statusCombo.TabIndex = 20;
            statusCombo.SelectedIndexChanged += new EventHandler(OnStatusComboChanged);
            // 
            // detailEdit
            // 
            detailEdit.AllowNegative = false;
            detailEdit.AllowNewline = true;
            detailEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            detailEdit.CanShowBigTextEdit = true;
            detailEdit.CanShowCalculate = false;
            detailEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            detailEdit.FloatCount = 4;
            detailEdit.IsCurency = false;
            detailEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            detailEdit.LabelText = StringTable.U4vtCF2Exn(16156);
            detailEdit.LabelVisable = true;
            detailEdit.Location = new Point(498, 114);
            detailEdit.Multiline = true;
            detailEdit.Name = StringTable.U4vtCF2Exn(16166);
            detailEdit.RightToLeft = RightToLeft.Yes;
            detailEdit.Size = new Size(402, 88);
            detailEdit.TabIndex = 25;
            detailEdit.TextType = CustomEdit.eTextType.Text;
            detailEdit.Value = "";
            detailEdit.KeyDown += new KeyEventHandler(OnGridKeyDown);
            // 
            // complaintsGrid
            // 
            complaintsGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            complaintsGrid.CustomCultureInfo = null;
            complaintsGrid.DataSource = null;
            complaintsGrid.DoFilterWithCurrentRowChange = false;
            complaintsGrid.Font = new Font(StringTable.U4vtCF2Exn(16198), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            complaintsGrid.FuncMiladyToShamsi = null;
            complaintsGrid.FuncShamsiToMiladi = null;
            complaintsGrid.GetDate = null;
            complaintsGrid.GetTime = null;
            complaintsGrid.GridBackColor = SystemColors.Window;
            complaintsGrid.ImageList = statusImages;
            complaintsGrid.janusSuperTip = null;
            complaintsGrid.KeyFieldName = null;
            complaintsGrid.Location = new Point(0, 0);
            complaintsGrid.MustSaveColumn = false;
            complaintsGrid.MustSaveSort = true;
            complaintsGrid.Name = StringTable.U4vtCF2Exn(16214);
            complaintsGrid.PrintButtonMode = CustomGrid.ePrintButtonMode.Normal;
            complaintsGrid.RightToLeft = RightToLeft.Yes;
            complaintsGrid.ShowAddButton = false;
            complaintsGrid.ShowCancelButton = false;
            complaintsGrid.ShowChartButton = false;
            complaintsGrid.ShowColumnHeader = true;
            complaintsGrid.ShowColumnSettingButton = true;
            complaintsGrid.ShowConfirmButton = false;
            complaintsGrid.ShowFilterButton = true;
            complaintsGrid.ShowFilterEditor = false;
            complaintsGrid.ShowGroupButton = true;
            complaintsGrid.ShowPrintButton = true;
            complaintsGrid.ShowRefreshButton = false;
            complaintsGrid.ShowSaveButton = false;
            complaintsGrid.ShowSearchPanel = true;
            complaintsGrid.ShowSelectorButton = true;
            complaintsGrid.ShowSumPanel = false;
            complaintsGrid.ShowToolBarPanel = false;
            complaintsGrid.ShowTotalRow = false;
            complaintsGrid.ShowUsageButton = false;
            complaintsGrid.ShowViewButton = true;
            complaintsGrid.Size = new Size(492, 203);
            complaintsGrid.TabIndex = 18;
            complaintsGrid.TagSaveColumn = "";
            complaintsGrid.VisualFilter = null;
            complaintsGrid.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(ShowFollowState);
            complaintsGrid.SelectColumnSettingItem += new CustomGrid.OnSelectColumnSettingItem(HandleTabColumnSetting);
            complaintsGrid.DrawCellImage += new CustomGrid.OnDrawCellImage(DrawIsEnableImage);
            // 
            // dueDateEdit
            // 
            dueDateEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            dueDateEdit.BehaviorMonthButton = CustomMaskEdit.eBehaviorMonthButton.Normal;
            dueDateEdit.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            dueDateEdit.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            dueDateEdit.FuncMiladyToShamsi = null;
            dueDateEdit.FuncShamsiToMiladi = null;
            dueDateEdit.GetDate = null;
            dueDateEdit.GetTime = null;
            dueDateEdit.HourLenght = 2;
            dueDateEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            dueDateEdit.LabelText = StringTable.U4vtCF2Exn(16238);
            dueDateEdit.LabelVisable = true;
            dueDateEdit.LinkMaskEdit = null;
            dueDateEdit.Location = new Point(641, 2);
            dueDateEdit.Mask = StringTable.U4vtCF2Exn(16248);
            dueDateEdit.Name = StringTable.U4vtCF2Exn(16272);
            dueDateEdit.ShowMonthButton = false;
            dueDateEdit.Size = new Size(100, 21);
            dueDateEdit.TabIndex = 21;
            dueDateEdit.TextType = CustomMaskEdit.eTextType.Date;
            dueDateEdit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // followsTab
            // 
            followsTab.Controls.Add(followsGrid);
            followsTab.Location = new Point(1, 21);
            followsTab.Name = StringTable.U4vtCF2Exn(16302);
            followsTab.Size = new Size(1084, 260);
            followsTab.TabStop = true;
            followsTab.TabVisible = false;
            followsTab.Text = StringTable.U4vtCF2Exn(16334);
            // 
            // followsGrid
            // 
            followsGrid.CustomCultureInfo = null;
            followsGrid.DataSource = null;
            followsGrid.Dock = DockStyle.Fill;
            followsGrid.DoFilterWithCurrentRowChange = false;
            followsGrid.Font = new Font(StringTable.U4vtCF2Exn(16368), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            followsGrid.FuncMiladyToShamsi = null;
            followsGrid.FuncShamsiToMiladi = null;
            followsGrid.GetDate = null;
            followsGrid.GetTime = null;
            followsGrid.GridBackColor = SystemColors.Window;
            followsGrid.ImageList = null;
            followsGrid.janusSuperTip = null;
            followsGrid.KeyFieldName = null;
            followsGrid.Location = new Point(0, 0);
            followsGrid.MustSaveColumn = false;
            followsGrid.MustSaveSort = true;
            followsGrid.Name = StringTable.U4vtCF2Exn(16384);
            followsGrid.PrintButtonMode = CustomGrid.ePrintButtonMode.Normal;
            followsGrid.RightToLeft = RightToLeft.Yes;
            followsGrid.ShowAddButton = false;
            followsGrid.ShowCancelButton = false;
            followsGrid.ShowChartButton = false;
            followsGrid.ShowColumnHeader = true;
            followsGrid.ShowColumnSettingButton = true;
            followsGrid.ShowConfirmButton = false;
            followsGrid.ShowFilterButton = true;
            followsGrid.ShowFilterEditor = false;
            followsGrid.ShowGroupButton = true;
            followsGrid.ShowPrintButton = true;
            followsGrid.ShowRefreshButton = false;
            followsGrid.ShowSaveButton = false;
            followsGrid.ShowSearchPanel = true;
            followsGrid.ShowSelectorButton = true;
            followsGrid.ShowSumPanel = false;
            followsGrid.ShowToolBarPanel = false;
            followsGrid.ShowTotalRow = false;
            followsGrid.ShowUsageButton = false;
            followsGrid.ShowViewButton = true;
            followsGrid.Size = new Size(1084, 260);
            followsGrid.TabIndex = 19;
            followsGrid.TagSaveColumn = "";
            followsGrid.VisualFilter = null;
            followsGrid.CellDoubleClick += new CustomGrid.OnCellDoubleClick(HandleCellDoubleClick);
            followsGrid.SelectColumnSettingItem += new CustomGrid.OnSelectColumnSettingItem(OnTabGridColumnSettingAction);
            // 
            // attachmentsTabPage
            // 
            attachmentsTabPage.Controls.Add(attachmentsGrid);
            attachmentsTabPage.Location = new Point(1, 21);
            attachmentsTabPage.Name = StringTable.U4vtCF2Exn(16420);
            attachmentsTabPage.Size = new Size(1084, 260);
            attachmentsTabPage.TabStop = true;
            attachmentsTabPage.TabVisible = false;
            attachmentsTabPage.Text = StringTable.U4vtCF2Exn(16454);
            // 
            // attachmentsGrid
            // 
            attachmentsGrid.CustomCultureInfo = null;
            attachmentsGrid.DataSource = null;
            attachmentsGrid.Dock = DockStyle.Fill;
            attachmentsGrid.DoFilterWithCurrentRowChange = false;
            attachmentsGrid.Font = new Font(StringTable.U4vtCF2Exn(16482), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            attachmentsGrid.FuncMiladyToShamsi = null;
            attachmentsGrid.FuncShamsiToMiladi = null;
            attachmentsGrid.GetDate = null;
            attachmentsGrid.GetTime = null;
            attachmentsGrid.GridBackColor = SystemColors.Window;
            attachmentsGrid.ImageList = null;
            attachmentsGrid.janusSuperTip = null;
            attachmentsGrid.KeyFieldName = null;
            attachmentsGrid.Location = new Point(0, 0);
            attachmentsGrid.MustSaveColumn = false;
            attachmentsGrid.MustSaveSort = true;
            attachmentsGrid.Name = StringTable.U4vtCF2Exn(16498);
            attachmentsGrid.PrintButtonMode = CustomGrid.ePrintButtonMode.Normal;
            attachmentsGrid.RightToLeft = RightToLeft.Yes;
            attachmentsGrid.ShowAddButton = false;
            attachmentsGrid.ShowCancelButton = false;
            attachmentsGrid.ShowChartButton = false;
            attachmentsGrid.ShowColumnHeader = true;
            attachmentsGrid.ShowColumnSettingButton = true;
            attachmentsGrid.ShowConfirmButton = false;
            attachmentsGrid.ShowFilterButton = true;
            attachmentsGrid.ShowFilterEditor = false;
            attachmentsGrid.ShowGroupButton = true;
            attachmentsGrid.ShowPrintButton = true;
            attachmentsGrid.ShowRefreshButton = false;
            attachmentsGrid.ShowSaveButton = false;
            attachmentsGrid.ShowSearchPanel = true;
            attachmentsGrid.ShowSelectorButton = true;
            attachmentsGrid.ShowSumPanel = false;
            attachmentsGrid.ShowToolBarPanel = false;
            attachmentsGrid.ShowTotalRow = false;
            attachmentsGrid.ShowUsageButton = false;
            attachmentsGrid.ShowViewButton = true;
            attachmentsGrid.Size = new Size(1084, 260);
            attachmentsGrid.TabIndex = 20;
            attachmentsGrid.TagSaveColumn = "";
            attachmentsGrid.VisualFilter = null;
            attachmentsGrid.CellDoubleClick += new CustomGrid.OnCellDoubleClick(HandleCellDoubleClick);
            attachmentsGrid.SelectColumnSettingItem += new CustomGrid.OnSelectColumnSettingItem(OnTabGridColumnSettingAction);
            // 
            // referTabPage
            // 
            referTabPage.Controls.Add(defaultGrid);
            referTabPage.Location = new Point(1, 21);
            referTabPage.Name = StringTable.U4vtCF2Exn(16534);
            referTabPage.Size = new Size(1084, 260);
            referTabPage.TabStop = true;
            referTabPage.TabVisible = false;
            referTabPage.Text = StringTable.U4vtCF2Exn(16564);
            // 
            // defaultGrid
            // 
            defaultGrid.CustomCultureInfo = null;
            defaultGrid.DataSource = null;
            defaultGrid.Dock = DockStyle.Fill;
            defaultGrid.DoFilterWithCurrentRowChange = false;
            defaultGrid.Font = new Font(StringTable.U4vtCF2Exn(16590), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            defaultGrid.FuncMiladyToShamsi = null;
            defaultGrid.FuncShamsiToMiladi = null;
            defaultGrid.GetDate = null;
            defaultGrid.GetTime = null;
            defaultGrid.GridBackColor = SystemColors.Window;
            defaultGrid.ImageList = null;
            defaultGrid.janusSuperTip = null;
            defaultGrid.KeyFieldName = null;
            defaultGrid.Location = new Point(0, 0);
            defaultGrid.MustSaveColumn = false;
            defaultGrid.MustSaveSort = true;
            defaultGrid.Name = StringTable.U4vtCF2Exn(16606);
            defaultGrid.PrintButtonMode = CustomGrid.ePrintButtonMode.Normal;
            defaultGrid.RightToLeft = RightToLeft.Yes;
            defaultGrid.ShowAddButton = false;
            defaultGrid.ShowCancelButton = false;
            defaultGrid.ShowChartButton = false;
            defaultGrid.ShowColumnHeader = true;
            defaultGrid.ShowColumnSettingButton = true;
            defaultGrid.ShowConfirmButton = false;
            defaultGrid.ShowFilterButton = true;
            defaultGrid.ShowFilterEditor = false;
            defaultGrid.ShowGroupButton = true;
            defaultGrid.ShowPrintButton = true;
            defaultGrid.ShowRefreshButton = false;
            defaultGrid.ShowSaveButton = false;
            defaultGrid.ShowSearchPanel = true;
            defaultGrid.ShowSelectorButton = true;
            defaultGrid.ShowSumPanel = false;
            defaultGrid.ShowToolBarPanel = false;
            defaultGrid.ShowTotalRow = false;
            defaultGrid.ShowUsageButton = false;
            defaultGrid.ShowViewButton = true;
            defaultGrid.Size = new Size(1084, 260);
            defaultGrid.TabIndex = 20;
            defaultGrid.TagSaveColumn = "";
            defaultGrid.VisualFilter = null;
            defaultGrid.CellDoubleClick += new CustomGrid.OnCellDoubleClick(HandleCellDoubleClick);
            defaultGrid.SelectColumnSettingItem += new CustomGrid.OnSelectColumnSettingItem(OnTabGridColumnSettingAction);
            // 
            // voucherTab
            // 
            voucherTab.Controls.Add(voucherGrid);
            voucherTab.Location = new Point(1, 21);
            voucherTab.Name = StringTable.U4vtCF2Exn(16638);
            voucherTab.Size = new Size(1084, 260);
            voucherTab.TabStop = true;
            voucherTab.TabVisible = false;
            voucherTab.Text = StringTable.U4vtCF2Exn(16668);
            // 
            // voucherGrid
            // 
            voucherGrid.CustomCultureInfo = null;
            voucherGrid.DataSource = null;
            voucherGrid.Dock = DockStyle.Fill;
            voucherGrid.DoFilterWithCurrentRowChange = false;
            voucherGrid.Font = new Font(StringTable.U4vtCF2Exn(16694), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            voucherGrid.FuncMiladyToShamsi = null;
            voucherGrid.FuncShamsiToMiladi = null;
            voucherGrid.GetDate = null;
            voucherGrid.GetTime = null;
            voucherGrid.GridBackColor = SystemColors.Window;
            voucherGrid.ImageList = null;
            voucherGrid.janusSuperTip = null;
            voucherGrid.KeyFieldName = null;
            voucherGrid.Location = new Point(0, 0);
            voucherGrid.MustSaveColumn = false;
            voucherGrid.MustSaveSort = true;
            voucherGrid.Name = StringTable.U4vtCF2Exn(16710);
            voucherGrid.PrintButtonMode = CustomGrid.ePrintButtonMode.Normal;
            voucherGrid.RightToLeft = RightToLeft.Yes;
            voucherGrid.ShowAddButton = false;
            voucherGrid.ShowCancelButton = false;
            voucherGrid.ShowChartButton = false;
            voucherGrid.ShowColumnHeader = true;
            voucherGrid.ShowColumnSettingButton = true;
            voucherGrid.ShowConfirmButton = false;
            voucherGrid.ShowFilterButton = true;
            voucherGrid.ShowFilterEditor = false;
            voucherGrid.ShowGroupButton = true;
            voucherGrid.ShowPrintButton = true;
            voucherGrid.ShowRefreshButton = false;
            voucherGrid.ShowSaveButton = false;
            voucherGrid.ShowSearchPanel = true;
            voucherGrid.ShowSelectorButton = true;
            voucherGrid.ShowSumPanel = false;
            voucherGrid.ShowToolBarPanel = false;
            voucherGrid.ShowTotalRow = false;
            voucherGrid.ShowUsageButton = false;
            voucherGrid.ShowViewButton = true;
            voucherGrid.Size = new Size(1084, 260);
            voucherGrid.TabIndex = 21;
            voucherGrid.TagSaveColumn = "";
            voucherGrid.VisualFilter = null;
            // 
            // alarmTabPage
            // 
            alarmTabPage.Controls.Add(alarmNoteEdit);
            alarmTabPage.Controls.Add(alarmEdit);
            alarmTabPage.Controls.Add(alarmSearch);
            alarmTabPage.Controls.Add(alarmLabel);
            alarmTabPage.Location = new Point(1, 21);
            alarmTabPage.Name = StringTable.U4vtCF2Exn(16728);
            alarmTabPage.Size = new Size(998, 228);
            alarmTabPage.TabStop = true;
            alarmTabPage.TabVisible = false;
            alarmTabPage.Text = StringTable.U4vtCF2Exn(16748);
            // 
            // alarmNoteEdit
            // 
            alarmNoteEdit.AllowNegative = false;
            alarmNoteEdit.AllowNewline = true;
            alarmNoteEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            alarmNoteEdit.CanShowBigTextEdit = true;
            alarmNoteEdit.CanShowCalculate = false;
            alarmNoteEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            alarmNoteEdit.FloatCount = 4;
            alarmNoteEdit.IsCurency = false;
            alarmNoteEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            alarmNoteEdit.LabelText = StringTable.U4vtCF2Exn(16774);
            alarmNoteEdit.LabelVisable = true;
            alarmNoteEdit.Location = new Point(503, 3);
            alarmNoteEdit.Name = StringTable.U4vtCF2Exn(16784);
            alarmNoteEdit.RightToLeft = RightToLeft.Yes;
            alarmNoteEdit.Size = new Size(127, 21);
            alarmNoteEdit.TabIndex = 7;
            alarmNoteEdit.TextType = CustomEdit.eTextType.Text;
            alarmNoteEdit.Value = "";
            // 
            // alarmEdit
            // 
            alarmEdit.AllowNegative = false;
            alarmEdit.AllowNewline = true;
            alarmEdit.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            alarmEdit.CanShowBigTextEdit = true;
            alarmEdit.CanShowCalculate = false;
            alarmEdit.DesignMode = CustomControls.Common.eDesignMode.Normal;
            alarmEdit.FloatCount = 4;
            alarmEdit.IsCurency = false;
            alarmEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            alarmEdit.LabelText = StringTable.U4vtCF2Exn(16824);
            alarmEdit.LabelVisable = true;
            alarmEdit.Location = new Point(503, 30);
            alarmEdit.Multiline = true;
            alarmEdit.Name = StringTable.U4vtCF2Exn(16834);
            alarmEdit.RightToLeft = RightToLeft.Yes;
            alarmEdit.Size = new Size(407, 180);
            alarmEdit.TabIndex = 6;
            alarmEdit.TextType = CustomEdit.eTextType.Text;
            alarmEdit.Value = "";
            // 
            // alarmSearch
            // 
            alarmSearch.AllowChangeHeight = false;
            alarmSearch.AllowOnlineSearch = true;
            alarmSearch.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            alarmSearch.BackColor = Color.Transparent;
            alarmSearch.ColorScheme = null;
            alarmSearch.Desc1FieldName = null;
            alarmSearch.Desc1Value = "";
            alarmSearch.Desc1With = 173;
            alarmSearch.Desc2FieldName = null;
            alarmSearch.Desc2Value = "";
            alarmSearch.Font = new Font(StringTable.U4vtCF2Exn(16862), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            alarmSearch.GridFont = new Font(StringTable.U4vtCF2Exn(16878), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            alarmSearch.GridShowMode = SearchBox.eGridShowMode.Normal;
            alarmSearch.InfoColumnValue = null;
            alarmSearch.KeyFieldName = null;
            alarmSearch.KeyValue = null;
            alarmSearch.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            alarmSearch.LabelText = StringTable.U4vtCF2Exn(16894);
            alarmSearch.LabelVisable = false;
            alarmSearch.Location = new Point(717, 3);
            alarmSearch.MethodGetData = null;
            alarmSearch.MultiSelect = true;
            alarmSearch.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.ShowList;
            alarmSearch.Name = StringTable.U4vtCF2Exn(16904);
            alarmSearch.NewRecordClass = null;
            alarmSearch.ReadOnly = false;
            alarmSearch.ReOpenDataTable = false;
            alarmSearch.RightToLeft = RightToLeft.Yes;
            alarmSearch.SaveGridInfo = null;
            alarmSearch.ShowDesc2 = false;
            alarmSearch.ShowOpenFormButton = false;
            alarmSearch.Size = new Size(193, 21);
            alarmSearch.SpecifySelectedRow = true;
            alarmSearch.TabIndex = 0;
            alarmSearch.Tag1 = null;
            alarmSearch.TagSaveColumn = null;
            treeModeOption14.ChildDataMember = null;
            treeModeOption14.ExpandColumnDataMember = null;
            treeModeOption14.ParentDataMember = null;
            alarmSearch.TreeModeOption = treeModeOption14;
            alarmSearch.VisualStyleManager = null;
            alarmSearch.Showing += new SearchBox.OnShowing(UpdateMultiSelect);
            // 
            // alarmLabel
            // 
            alarmLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            alarmLabel.AutoSize = true;
            alarmLabel.BackColor = Color.Transparent;
            alarmLabel.Location = new Point(909, 7);
            alarmLabel.Name = StringTable.U4vtCF2Exn(16928);
            alarmLabel.Size = new Size(62, 13);
            alarmLabel.TabIndex = 8;
            alarmLabel.Text = StringTable.U4vtCF2Exn(16944);
            // 
            // attachmentTabPage
            // 
            attachmentTabPage.Controls.Add(attachmentGrid);
            attachmentTabPage.Location = new Point(1, 21);
            attachmentTabPage.Name = StringTable.U4vtCF2Exn(16972);
            attachmentTabPage.Size = new Size(998, 203);
            attachmentTabPage.TabStop = true;
            attachmentTabPage.Text = StringTable.U4vtCF2Exn(17002);
            // 
            // attachmentGrid
            // 
            attachmentGrid.CustomCultureInfo = null;
            attachmentGrid.DataSource = null;
            attachmentGrid.Dock = DockStyle.Fill;
            attachmentGrid.DoFilterWithCurrentRowChange = false;
            attachmentGrid.Font = new Font(StringTable.U4vtCF2Exn(17026), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            attachmentGrid.FuncMiladyToShamsi = null;
            attachmentGrid.FuncShamsiToMiladi = null;
            attachmentGrid.GetDate = null;
            attachmentGrid.GetTime = null;
            attachmentGrid.GridBackColor = SystemColors.Window;
            attachmentGrid.ImageList = attachmentImages;
            attachmentGrid.janusSuperTip = null;
            attachmentGrid.KeyFieldName = null;
            attachmentGrid.Location = new Point(0, 0);
            attachmentGrid.MustSaveColumn = false;
            attachmentGrid.MustSaveSort = true;
            attachmentGrid.Name = StringTable.U4vtCF2Exn(17042);
            attachmentGrid.PrintButtonMode = CustomGrid.ePrintButtonMode.Normal;
            attachmentGrid.RightToLeft = RightToLeft.Yes;
            attachmentGrid.ShowAddButton = false;
            attachmentGrid.ShowCancelButton = false;
            attachmentGrid.ShowChartButton = false;
            attachmentGrid.ShowColumnHeader = true;
            attachmentGrid.ShowColumnSettingButton = true;
            attachmentGrid.ShowConfirmButton = false;
            attachmentGrid.ShowFilterButton = true;
            attachmentGrid.ShowFilterEditor = false;
            attachmentGrid.ShowGroupButton = true;
            attachmentGrid.ShowPrintButton = true;
            attachmentGrid.ShowRefreshButton = false;
            attachmentGrid.ShowSaveButton = false;
            attachmentGrid.ShowSearchPanel = true;
            attachmentGrid.ShowSelectorButton = true;
            attachmentGrid.ShowSumPanel = false;
            attachmentGrid.ShowToolBarPanel = false;
            attachmentGrid.ShowTotalRow = false;
            attachmentGrid.ShowUsageButton = false;
            attachmentGrid.ShowViewButton = true;
            attachmentGrid.Size = new Size(998, 203);
            attachmentGrid.TabIndex = 23;
            attachmentGrid.TagSaveColumn = "";
            attachmentGrid.VisualFilter = null;
            attachmentGrid.SelectColumnSettingItem += new CustomGrid.OnSelectColumnSettingItem(OnWorkFollowGridColumnSettingAction);
            attachmentGrid.DrawCellImage += new CustomGrid.OnDrawCellImage(DrawStateImage);
            // 
            // attachmentImages
            // 
            attachmentImages.ImageStream = ((ImageListStreamer)(resources.GetObject(StringTable.U4vtCF2Exn(17074))));
            attachmentImages.TransparentColor = Color.Transparent;
            attachmentImages.Images.SetKeyName(0, StringTable.U4vtCF2Exn(17122));
            attachmentImages.Images.SetKeyName(1, StringTable.U4vtCF2Exn(17152));
            attachmentImages.Images.SetKeyName(2, StringTable.U4vtCF2Exn(17184));
            attachmentImages.Images.SetKeyName(3, StringTable.U4vtCF2Exn(17202));
            attachmentImages.Images.SetKeyName(4, StringTable.U4vtCF2Exn(17226));
            // 
            // addDetailCommand
            // 
            addDetailCommand.Key = StringTable.U4vtCF2Exn(17248);
            addDetailCommand.Name = StringTable.U4vtCF2Exn(17268);
            // 
            // removeDetailCommand
            // 
            removeDetailCommand.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(17290))));
            removeDetailCommand.Key = StringTable.U4vtCF2Exn(17346);
            removeDetailCommand.Name = StringTable.U4vtCF2Exn(17366);
            removeDetailCommand.Text = StringTable.U4vtCF2Exn(17410);
            removeDetailCommand.Visible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // filterPanel
            // 
            filterPanel.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            filterPanel.AllowPanelDrop = Janus.Windows.UI.InheritableBoolean.False;
            filterPanel.AllowResize = Janus.Windows.UI.InheritableBoolean.False;
            filterPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            filterPanel.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            filterPanel.InnerContainer = sidePanelContainer;
            filterPanel.Location = new Point(0, 28);
            filterPanel.Name = StringTable.U4vtCF2Exn(17442);
            filterPanel.Size = new Size(995, 47);
            filterPanel.TabIndex = 4;
            filterPanel.Text = StringTable.U4vtCF2Exn(17462);
            // 
            // sidePanelContainer
            // 
            sidePanelContainer.Controls.Add(detailTabs);
            sidePanelContainer.Controls.Add(costPanel);
            sidePanelContainer.Location = new Point(1, 1);
            sidePanelContainer.Name = StringTable.U4vtCF2Exn(17480);
            sidePanelContainer.Size = new Size(993, 44);
            sidePanelContainer.TabIndex = 0;
            // 
            // detailTabs
            // 
            detailTabs.Dock = DockStyle.Fill;
            detailTabs.FirstTabOffset = 3;
            detailTabs.Location = new Point(0, 23);
            detailTabs.Name = StringTable.U4vtCF2Exn(17518);
            detailTabs.Size = new Size(993, 21);
            detailTabs.TabIndex = 4;
            detailTabs.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
                scheduleTabPage,
                costTabPage});
            detailTabs.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            detailTabs.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(OnTabChanged);
            // 
            // scheduleTabPage
            // 
            scheduleTabPage.Location = new Point(1, 21);
            scheduleTabPage.Name = StringTable.U4vtCF2Exn(17534);
            scheduleTabPage.Size = new Size(991, 0);
            scheduleTabPage.TabStop = true;
            scheduleTabPage.Text = StringTable.U4vtCF2Exn(17558);
            // 
            // costTabPage
            // 
            costTabPage.Controls.Add(costGrid);
            costTabPage.Location = new Point(1, 21);
            costTabPage.Name = StringTable.U4vtCF2Exn(17588);
            costTabPage.Size = new Size(1189, 0);
            costTabPage.TabStop = true;
            costTabPage.Text = StringTable.U4vtCF2Exn(17608);
            // 
            // costGrid
            // 
            costGrid.CustomCultureInfo = null;
            costGrid.DataSource = null;
            costGrid.Dock = DockStyle.Fill;
            costGrid.DoFilterWithCurrentRowChange = false;
            costGrid.Font = new Font(StringTable.U4vtCF2Exn(17632), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            costGrid.FuncMiladyToShamsi = null;
            costGrid.FuncShamsiToMiladi = null;
            costGrid.GetDate = null;
            costGrid.GetTime = null;
            costGrid.GridBackColor = SystemColors.Window;
            costGrid.ImageList = statusImages;
            costGrid.janusSuperTip = null;
            costGrid.KeyFieldName = null;
            costGrid.Location = new Point(0, 0);
            costGrid.MustSaveColumn = false;
            costGrid.MustSaveSort = true;
            costGrid.Name = StringTable.U4vtCF2Exn(17648);
            costGrid.PrintButtonMode = CustomGrid.ePrintButtonMode.Normal;
            costGrid.RightToLeft = RightToLeft.Yes;
            costGrid.ShowAddButton = false;
            costGrid.ShowCancelButton = false;
            costGrid.ShowChartButton = false;
            costGrid.ShowColumnHeader = true;
            costGrid.ShowColumnSettingButton = true;
            costGrid.ShowConfirmButton = false;
            costGrid.ShowFilterButton = true;
            costGrid.ShowFilterEditor = false;
            costGrid.ShowGroupButton = true;
            costGrid.ShowPrintButton = true;
            costGrid.ShowRefreshButton = false;
            costGrid.ShowSaveButton = false;
            costGrid.ShowSearchPanel = true;
            costGrid.ShowSelectorButton = true;
            costGrid.ShowSumPanel = false;
            costGrid.ShowTotalRow = false;
            costGrid.ShowUsageButton = false;
            costGrid.ShowViewButton = true;
            costGrid.Size = new Size(1189, 0);
            costGrid.TabIndex = 4;
            costGrid.TagSaveColumn = "";
            costGrid.VisualFilter = null;
            costGrid.SelectColumnSettingItem += new CustomGrid.OnSelectColumnSettingItem(OnComplaintGridColumnSettingAction);
            costGrid.DrawCellImage += new CustomGrid.OnDrawCellImage(DrawIsEnableImage);
            // 
            // costPanel
            // 
            costPanel.BackColor = Color.Transparent;
            costPanel.Controls.Add(customerSearch2);
            costPanel.Controls.Add(pendingRadio);
            costPanel.Controls.Add(openRadio);
            costPanel.Controls.Add(closedRadio);
            costPanel.Dock = DockStyle.Top;
            costPanel.Location = new Point(0, 0);
            costPanel.Name = StringTable.U4vtCF2Exn(17668);
            costPanel.Size = new Size(993, 23);
            costPanel.TabIndex = 6;
            // 
            // customerSearch2
            // 
            customerSearch2.AllowChangeHeight = false;
            customerSearch2.AllowOnlineSearch = true;
            customerSearch2.BackColor = Color.Transparent;
            customerSearch2.ColorScheme = null;
            customerSearch2.Desc1FieldName = null;
            customerSearch2.Desc1Value = "";
            customerSearch2.Desc1With = 160;
            customerSearch2.Desc2FieldName = null;
            customerSearch2.Desc2Value = "";
            customerSearch2.Font = new Font(StringTable.U4vtCF2Exn(17684), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            customerSearch2.GridFont = new Font(StringTable.U4vtCF2Exn(17700), 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            customerSearch2.GridShowMode = SearchBox.eGridShowMode.Normal;
            customerSearch2.InfoColumnValue = null;
            customerSearch2.KeyFieldName = null;
            customerSearch2.KeyValue = null;
            customerSearch2.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            customerSearch2.LabelText = StringTable.U4vtCF2Exn(17716);
            customerSearch2.LabelVisable = true;
            customerSearch2.Location = new Point(87, 1);
            customerSearch2.MethodGetData = null;
            customerSearch2.MultiSelect = true;
            customerSearch2.MultiSelectShowMode = SearchBox.eMultiSelectShowMode.ShowList;
            customerSearch2.Name = StringTable.U4vtCF2Exn(17748);
            customerSearch2.NewRecordClass = null;
            customerSearch2.ReadOnly = false;
            customerSearch2.ReOpenDataTable = false;
            customerSearch2.RightToLeft = RightToLeft.Yes;
            customerSearch2.SaveGridInfo = null;
            customerSearch2.ShowDesc2 = false;
            customerSearch2.ShowOpenFormButton = false;
            customerSearch2.Size = new Size(180, 21);
            customerSearch2.SpecifySelectedRow = true;
            customerSearch2.TabIndex = 68;
            customerSearch2.Tag1 = null;
            customerSearch2.TagSaveColumn = null;
            treeModeOption15.ChildDataMember = null;
            treeModeOption15.ExpandColumnDataMember = null;
            treeModeOption15.ParentDataMember = null;
            customerSearch2.TreeModeOption = treeModeOption15;
            customerSearch2.Visible = false;
            customerSearch2.VisualStyleManager = null;
            customerSearch2.Selected += new SearchBox.OnSelected(OnItemsSelected);
            customerSearch2.Cleared += new SearchBox.OnCleared(OnItemsCleared);
            // 
            // pendingRadio
            // 
            pendingRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pendingRadio.BackColor = Color.Transparent;
            pendingRadio.Location = new Point(931, 0);
            pendingRadio.Name = StringTable.U4vtCF2Exn(17784);
            pendingRadio.Size = new Size(45, 23);
            pendingRadio.TabIndex = 0;
            pendingRadio.TabStop = true;
            pendingRadio.Tag = StringTable.U4vtCF2Exn(17810);
            pendingRadio.Text = StringTable.U4vtCF2Exn(17816);
            pendingRadio.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            pendingRadio.CheckedChanged += new EventHandler(OnStatusModeChanged);
            // 
            // openRadio
            // 
            openRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            openRadio.BackColor = Color.Transparent;
            openRadio.Location = new Point(691, 0);
            openRadio.Name = StringTable.U4vtCF2Exn(17828);
            openRadio.Size = new Size(83, 23);
            openRadio.TabIndex = 2;
            openRadio.Tag = StringTable.U4vtCF2Exn(17858);
            openRadio.Text = StringTable.U4vtCF2Exn(17864);
            openRadio.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            openRadio.CheckedChanged += new EventHandler(OnStatusModeChanged);
            // 
            // closedRadio
            // 
            closedRadio.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            closedRadio.BackColor = Color.Transparent;
            closedRadio.Checked = true;
            closedRadio.Location = new Point(811, 0);
            closedRadio.Name = StringTable.U4vtCF2Exn(17888);
            closedRadio.Size = new Size(83, 23);
            closedRadio.TabIndex = 1;
            closedRadio.TabStop = true;
            closedRadio.Tag = StringTable.U4vtCF2Exn(17920);
            closedRadio.Text = StringTable.U4vtCF2Exn(17926);
            closedRadio.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            closedRadio.CheckedChanged += new EventHandler(OnStatusModeChanged);
            // 
            // addWorkCommand
            // 
            addWorkCommand.Key = StringTable.U4vtCF2Exn(17954);
            addWorkCommand.Name = StringTable.U4vtCF2Exn(17974);
            // 
            // addReferCommand
            // 
            addReferCommand.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(17994))));
            addReferCommand.Key = StringTable.U4vtCF2Exn(18036);
            addReferCommand.Name = StringTable.U4vtCF2Exn(18056);
            addReferCommand.Text = StringTable.U4vtCF2Exn(18086);
            addReferCommand.Visible = Janus.Windows.UI.InheritableBoolean.False;
            // 
            // addVoucherCommand
            // 
            addVoucherCommand.Key = StringTable.U4vtCF2Exn(18124);
            addVoucherCommand.Name = StringTable.U4vtCF2Exn(18144);
            // 
            // editVoucherCommand
            // 
            editVoucherCommand.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(18164))));
            editVoucherCommand.Key = StringTable.U4vtCF2Exn(18208);
            editVoucherCommand.Name = StringTable.U4vtCF2Exn(18228);
            editVoucherCommand.Text = StringTable.U4vtCF2Exn(18260);
            // 
            // printVoucherCommand
            // 
            printVoucherCommand.Key = StringTable.U4vtCF2Exn(18284);
            printVoucherCommand.Name = StringTable.U4vtCF2Exn(18304);
            // 
            // exportVoucherCommand
            // 
            exportVoucherCommand.Image = ((Image)(resources.GetObject(StringTable.U4vtCF2Exn(18324))));
            exportVoucherCommand.Key = StringTable.U4vtCF2Exn(18366);
            exportVoucherCommand.Name = StringTable.U4vtCF2Exn(18386);
            exportVoucherCommand.Text = StringTable.U4vtCF2Exn(18416);
            // 
            // frmCrmComplaint
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(995, 659);
            Controls.Add(filterPanel);
            Name = StringTable.U4vtCF2Exn(18440);
            Text = StringTable.U4vtCF2Exn(18474);
            Load += new EventHandler(OnFormLoad);
            Shown += new EventHandler(ApplyFormSize);
            Controls.SetChildIndex(toolBarBaseMain, 0);
            Controls.SetChildIndex(gbBaseCustomFields, 0);
            Controls.SetChildIndex(sbBaseMain, 0);
            Controls.SetChildIndex(pnlBaseBottom, 0);
            Controls.SetChildIndex(filterPanel, 0);
            Controls.SetChildIndex(pnlJanusBaseGrid, 0);
            Controls.SetChildIndex(progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(RightRebar1)).EndInit();
            PanelContBaseBottom.ResumeLayout(false);
            pnlBaseControl.ResumeLayout(false);
            pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlBaseBottom)).EndInit();
            pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(CommandBarFromSetting)).EndInit();
            pnlJanusBaseGridContainer.ResumeLayout(false);
            pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlJanusBaseGrid)).EndInit();
            pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(toolBarBaseMain)).EndInit();
            toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gbBaseVoucherStat)).EndInit();
            gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(detailGroup)).EndInit();
            detailGroup.ResumeLayout(false);
            checkPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(leftRebar)).EndInit();
            leftRebar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(topCommandBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bottomRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rightRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(topRebar)).EndInit();
            detailPanel.ResumeLayout(false);
            detailPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(mainTab)).EndInit();
            mainTab.ResumeLayout(false);
            generalTabPage.ResumeLayout(false);
            generalTabPage.PerformLayout();
            contactTabPage.ResumeLayout(false);
            contactTabPage.PerformLayout();
            complaintTabPage.ResumeLayout(false);
            complaintTabPage.PerformLayout();
            priorityGroup.ResumeLayout(false);
            followsTab.ResumeLayout(false);
            attachmentsTabPage.ResumeLayout(false);
            referTabPage.ResumeLayout(false);
            voucherTab.ResumeLayout(false);
            alarmTabPage.ResumeLayout(false);
            alarmTabPage.PerformLayout();
            attachmentTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(filterPanel)).EndInit();
            filterPanel.ResumeLayout(false);
            sidePanelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(detailTabs)).EndInit();
            detailTabs.ResumeLayout(false);
            costTabPage.ResumeLayout(false);
            costPanel.ResumeLayout(false);
            costPanel.PerformLayout();
            ResumeLayout(false);
        }
        #endregion
    }
}
