using BaseF2;
using BaseOperationClass.System;
namespace AutoF
{
    partial class frmSessions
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
            Janus.Windows.Common.SuperTipSettings superToolTip1 = new Janus.Windows.Common.SuperTipSettings();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSessions));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem1 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem2 = new Janus.Windows.EditControls.UIComboBoxItem();
            Janus.Windows.EditControls.UIComboBoxItem uiComboBoxItem3 = new Janus.Windows.EditControls.UIComboBoxItem();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            this.uiTab1 = new Janus.Windows.UI.Tab.UITab();
            this.uiTabPage1 = new Janus.Windows.UI.Tab.UITabPage();
            this.btnCreateCopy_Telegram = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SearchBoxTableId = new CustomControls.SearchBox();
            this.txtTimeTo = new CustomControls.CustomMaskEdit();
            this.ComboRepalnnerStatus = new CustomControls.CustomComboBox();
            this.txtDescr = new CustomControls.CustomEdit();
            this.SearchBox = new CustomControls.SearchBox();
            this.SearchBoxBoss = new CustomControls.SearchBox();
            this.txtTimeFrom = new CustomControls.CustomMaskEdit();
            this.txtSubject = new CustomControls.CustomEdit();
            this.SearchBoxPriority = new CustomControls.SearchBox();
            this.txtSessionNumber = new CustomControls.CustomEdit();
            this.txtEffectDate = new CustomControls.CustomMaskEdit();
            this.uiTabPage2 = new Janus.Windows.UI.Tab.UITabPage();
            this.SearchBoxPerson = new CustomControls.SearchBox();
            this.gridEX_Participant = new CustomControls.StringGridEX();
            this.contextPrimaryGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemNewRow = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemDeleteRow = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxtPageReportCmd = new Janus.Windows.UI.CommandBars.UICommand("ctxtPageReportCmd");
            this.commandMsgTelegramPersonLine = new Janus.Windows.UI.CommandBars.UICommand("commandMsgTelegramPersonLine");
            this.cmdCmdReport = new Janus.Windows.UI.CommandBars.UICommand("cmdCmdReport");
            this.commandTelegramPagePersonLineReport = new Janus.Windows.UI.CommandBars.UICommand("commandTelegramPagePersonLineReport");
            this.commandTelegramGenReport = new Janus.Windows.UI.CommandBars.UICommand("commandTelegramGenReport");
            this.commandTelegramMessageGroup = new Janus.Windows.UI.CommandBars.UICommand("commandTelegramMessageGroup");
            this.cbReminder = new Janus.Windows.UI.CommandBars.UICommand("cbReminder");
            this.commandAttach_Scan = new Janus.Windows.UI.CommandBars.UICommand("commandAttach_Scan");
            this.commandEvents = new Janus.Windows.UI.CommandBars.UICommand("commandEvents");
            this.HallDefine = new Janus.Windows.UI.CommandBars.UICommand("HallDefine");
            this.cbCopyPerson = new Janus.Windows.UI.CommandBars.UICommand("cbCopyPerson");
            this.ctxMURLLoad = new Janus.Windows.UI.CommandBars.UICommand("ctxMURLLoad");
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
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).BeginInit();
            this.uiTab1.SuspendLayout();
            this.uiTabPage1.SuspendLayout();
            this.uiTabPage2.SuspendLayout();
            this.contextPrimaryGrid.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(944, 181);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.uiTab1);
            this.pnlBaseControl.Size = new System.Drawing.Size(944, 181);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.uiTab1, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 411);
            this.pnlBaseBottom.Size = new System.Drawing.Size(946, 206);
            // 
            // CommandManagerBaseMain
            // 
            this.CommandManagerBaseMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.ctxtPageReportCmd,
            this.commandMsgTelegramPersonLine,
            this.commandTelegramPagePersonLineReport,
            this.commandTelegramGenReport,
            this.commandTelegramMessageGroup,
            this.cbCopyPerson,
            this.ctxMURLLoad});
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(879, 0);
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
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(946, 383);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(946, 383);
            // 
            // MainGrid
            // 
            this.MainGrid.ImageList = this.imageList1;
            this.MainGrid.Size = new System.Drawing.Size(946, 351);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.frmSessions_CurrentRowChanged);
            this.MainGrid.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.Grid_DrawCellImage);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(946, 383);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-2308, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(946, 28);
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
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 617);
            this.sbBaseMain.Size = new System.Drawing.Size(946, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdCmdReport,
            this.cbReminder,
            this.HallDefine,
            this.commandEvents});
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(412, 28);
            this.CommandBarBaseSetting.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.CommandBarBaseSetting_CommandClick);
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Image = ((System.Drawing.Image)(resources.GetObject("cbOtherInfo.Image")));
            // 
            // cmdOtherInfo
            // 
            this.cmdOtherInfo.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.commandAttach_Scan});
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 415);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 0;
            this.sbRefer.Location = new System.Drawing.Point(-2754, 0);
            this.sbRefer.Size = new System.Drawing.Size(10, 21);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-2758, 2);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(946, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-2502, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-2389, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-2307, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 640);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(946, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("d48461c8-d17d-4cd0-a1f0-1e8a70aa9c81");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("d08e68ef-b7ec-42b8-bd5d-9357702eced4");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d48461c8-d17d-4cd0-a1f0-1e8a70aa9c81"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(946, 206), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("d08e68ef-b7ec-42b8-bd5d-9357702eced4"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(946, 383), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("da4131be-6cc2-4fbf-aa00-186659774310"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b83f9835-0cc4-4b91-87f3-e89658cbe6bb"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a6a0f6dd-afff-406b-b8ab-87b94c7fd39e"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiTab1
            // 
            this.uiTab1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiTab1.FirstTabOffset = 3;
            this.uiTab1.Location = new System.Drawing.Point(0, 0);
            this.uiTab1.Name = "uiTab1";
            this.uiTab1.Size = new System.Drawing.Size(944, 181);
            this.uiTab1.TabIndex = 39;
            this.uiTab1.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.uiTabPage1,
            this.uiTabPage2});
            this.uiTab1.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.VS2005;
            // 
            // uiTabPage1
            // 
            this.uiTabPage1.Controls.Add(this.btnCreateCopy_Telegram);
            this.uiTabPage1.Controls.Add(this.SearchBoxTableId);
            this.uiTabPage1.Controls.Add(this.txtTimeTo);
            this.uiTabPage1.Controls.Add(this.ComboRepalnnerStatus);
            this.uiTabPage1.Controls.Add(this.txtDescr);
            this.uiTabPage1.Controls.Add(this.SearchBox);
            this.uiTabPage1.Controls.Add(this.SearchBoxBoss);
            this.uiTabPage1.Controls.Add(this.txtTimeFrom);
            this.uiTabPage1.Controls.Add(this.txtSubject);
            this.uiTabPage1.Controls.Add(this.SearchBoxPriority);
            this.uiTabPage1.Controls.Add(this.txtSessionNumber);
            this.uiTabPage1.Controls.Add(this.txtEffectDate);
            this.uiTabPage1.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage1.Name = "uiTabPage1";
            this.uiTabPage1.Size = new System.Drawing.Size(942, 159);
            this.uiTabPage1.TabStop = true;
            this.uiTabPage1.Text = "اطلاعات جلسه";
            // 
            // btnCreateCopy_Telegram
            // 
            this.btnCreateCopy_Telegram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreateCopy_Telegram.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCreateCopy_Telegram.ImageIndex = 2;
            this.btnCreateCopy_Telegram.ImageList = this.imageList1;
            this.btnCreateCopy_Telegram.Location = new System.Drawing.Point(475, 1);
            this.btnCreateCopy_Telegram.Name = "btnCreateCopy_Telegram";
            this.btnCreateCopy_Telegram.Size = new System.Drawing.Size(63, 23);
            superToolTip1.ImageListProvider = null;
            superToolTip1.Text = "کپی کردن اطلاعات جلسه با فرمت مناسب جهت ارسال در تلگرام";
            this.BasejanusSuperTip.SetSuperTip(this.btnCreateCopy_Telegram, superToolTip1);
            this.btnCreateCopy_Telegram.TabIndex = 50;
            this.btnCreateCopy_Telegram.Text = "کپی";
            this.btnCreateCopy_Telegram.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCreateCopy_Telegram.UseVisualStyleBackColor = true;
            this.btnCreateCopy_Telegram.Visible = false;
            this.btnCreateCopy_Telegram.Click += new System.EventHandler(this.btnCreateCopy_Telegram_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "DontInvite.png");
            this.imageList1.Images.SetKeyName(1, "UnSign.png");
            this.imageList1.Images.SetKeyName(2, "Copy.png");
            this.imageList1.Images.SetKeyName(3, "Maintry1.png");
            // 
            // SearchBoxTableId
            // 
            this.SearchBoxTableId.AllowChangeHeight = false;
            this.SearchBoxTableId.AllowOnlineSearch = true;
            this.SearchBoxTableId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBoxTableId.BackColor = System.Drawing.Color.Transparent;
            this.SearchBoxTableId.ColorScheme = null;
            this.SearchBoxTableId.Desc1FieldName = null;
            this.SearchBoxTableId.Desc1Value = "";
            this.SearchBoxTableId.Desc1With = 201;
            this.SearchBoxTableId.Desc2FieldName = null;
            this.SearchBoxTableId.Desc2Value = "";
            this.SearchBoxTableId.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxTableId.GridFont = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxTableId.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.SearchBoxTableId.InfoColumnValue = null;
            this.SearchBoxTableId.KeyFieldName = null;
            this.SearchBoxTableId.KeyValue = null;
            this.SearchBoxTableId.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.SearchBoxTableId.LabelText = "مکان جلسه:";
            this.SearchBoxTableId.LabelVisable = true;
            this.SearchBoxTableId.Location = new System.Drawing.Point(131, 3);
            this.SearchBoxTableId.MethodGetData = null;
            this.SearchBoxTableId.MultiSelect = false;
            this.SearchBoxTableId.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Window;
            this.SearchBoxTableId.Name = "SearchBoxTableId";
            this.SearchBoxTableId.NewRecordClass = null;
            this.SearchBoxTableId.ReadOnly = false;
            this.SearchBoxTableId.ReOpenDataTable = false;
            this.SearchBoxTableId.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBoxTableId.SaveGridInfo = null;
            this.SearchBoxTableId.ShowDesc2 = false;
            this.SearchBoxTableId.ShowOpenFormButton = false;
            this.SearchBoxTableId.Size = new System.Drawing.Size(221, 21);
            this.SearchBoxTableId.SpecifySelectedRow = true;
            this.SearchBoxTableId.TabIndex = 49;
            this.SearchBoxTableId.Tag1 = null;
            this.SearchBoxTableId.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.SearchBoxTableId.TreeModeOption = treeModeOptionClass1;
            this.SearchBoxTableId.VisualStyleManager = null;
            // 
            // txtTimeTo
            // 
            this.txtTimeTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTimeTo.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Automatic;
            this.txtTimeTo.CalendarType = CustomControls.Common.eCalendarType.Custom;
            this.txtTimeTo.FuncMiladyToShamsi = null;
            this.txtTimeTo.FuncShamsiToMiladi = null;
            this.txtTimeTo.GetDate = null;
            this.txtTimeTo.GetTime = null;
            this.txtTimeTo.HourLenght = 2;
            this.txtTimeTo.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtTimeTo.LabelText = "تا ساعت:";
            this.txtTimeTo.LabelVisable = true;
            this.txtTimeTo.LinkMaskEdit = null;
            this.txtTimeTo.Location = new System.Drawing.Point(131, 56);
            this.txtTimeTo.Mask = "00:00";
            this.txtTimeTo.Name = "txtTimeTo";
            this.txtTimeTo.ShowMonthButton = false;
            this.txtTimeTo.Size = new System.Drawing.Size(55, 21);
            this.txtTimeTo.TabIndex = 48;
            this.txtTimeTo.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            this.txtTimeTo.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // ComboRepalnnerStatus
            // 
            this.ComboRepalnnerStatus.AllowChangeItem = true;
            this.ComboRepalnnerStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ComboRepalnnerStatus.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            uiComboBoxItem1.FormatStyle.Alpha = 0;
            uiComboBoxItem1.IsSeparator = false;
            uiComboBoxItem1.Text = "باز";
            uiComboBoxItem1.Value = ((short)(0));
            uiComboBoxItem2.FormatStyle.Alpha = 0;
            uiComboBoxItem2.IsSeparator = false;
            uiComboBoxItem2.Text = "ملغی";
            uiComboBoxItem2.Value = ((short)(1));
            uiComboBoxItem3.FormatStyle.Alpha = 0;
            uiComboBoxItem3.IsSeparator = false;
            uiComboBoxItem3.Text = "بسته شده";
            uiComboBoxItem3.Value = ((short)(2));
            this.ComboRepalnnerStatus.Items.AddRange(new Janus.Windows.EditControls.UIComboBoxItem[] {
            uiComboBoxItem1,
            uiComboBoxItem2,
            uiComboBoxItem3});
            this.ComboRepalnnerStatus.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.ComboRepalnnerStatus.LabelText = "وضعیت:";
            this.ComboRepalnnerStatus.LabelVisable = true;
            this.ComboRepalnnerStatus.Location = new System.Drawing.Point(547, 2);
            this.ComboRepalnnerStatus.Name = "ComboRepalnnerStatus";
            this.ComboRepalnnerStatus.Size = new System.Drawing.Size(100, 21);
            this.ComboRepalnnerStatus.TabIndex = 47;
            // 
            // txtDescr
            // 
            this.txtDescr.AllowNegative = false;
            this.txtDescr.AllowNewline = true;
            this.txtDescr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescr.CanShowBigTextEdit = true;
            this.txtDescr.CanShowCalculate = false;
            this.txtDescr.DesignMode = CustomControls.Common.eDesignMode.UserDesign;
            this.txtDescr.FloatCount = 4;
            this.txtDescr.Formul = "";
            this.txtDescr.IsCurency = false;
            this.txtDescr.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtDescr.LabelText = "شرح:";
            this.txtDescr.LabelVisable = true;
            this.txtDescr.Location = new System.Drawing.Point(131, 110);
            this.txtDescr.Multiline = true;
            this.txtDescr.Name = "txtDescr";
            this.txtDescr.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescr.Size = new System.Drawing.Size(731, 44);
            this.txtDescr.TabIndex = 46;
            this.txtDescr.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtDescr.Value = "";
            // 
            // SearchBox
            // 
            this.SearchBox.AllowChangeHeight = false;
            this.SearchBox.AllowOnlineSearch = true;
            this.SearchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBox.BackColor = System.Drawing.Color.Transparent;
            this.SearchBox.ColorScheme = null;
            this.SearchBox.Desc1FieldName = null;
            this.SearchBox.Desc1Value = "";
            this.SearchBox.Desc1With = 201;
            this.SearchBox.Desc2FieldName = null;
            this.SearchBox.Desc2Value = "";
            this.SearchBox.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox.GridFont = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBox.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.SearchBox.InfoColumnValue = null;
            this.SearchBox.KeyFieldName = null;
            this.SearchBox.KeyValue = null;
            this.SearchBox.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.SearchBox.LabelText = "منشی جلسه:";
            this.SearchBox.LabelVisable = true;
            this.SearchBox.Location = new System.Drawing.Point(131, 83);
            this.SearchBox.MethodGetData = null;
            this.SearchBox.MultiSelect = false;
            this.SearchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Window;
            this.SearchBox.Name = "SearchBox";
            this.SearchBox.NewRecordClass = null;
            this.SearchBox.ReadOnly = false;
            this.SearchBox.ReOpenDataTable = false;
            this.SearchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBox.SaveGridInfo = null;
            this.SearchBox.ShowDesc2 = false;
            this.SearchBox.ShowOpenFormButton = false;
            this.SearchBox.Size = new System.Drawing.Size(221, 21);
            this.SearchBox.SpecifySelectedRow = true;
            this.SearchBox.TabIndex = 45;
            this.SearchBox.Tag1 = null;
            this.SearchBox.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.SearchBox.TreeModeOption = treeModeOptionClass2;
            this.SearchBox.VisualStyleManager = null;
            // 
            // SearchBoxBoss
            // 
            this.SearchBoxBoss.AllowChangeHeight = false;
            this.SearchBoxBoss.AllowOnlineSearch = true;
            this.SearchBoxBoss.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBoxBoss.BackColor = System.Drawing.Color.Transparent;
            this.SearchBoxBoss.ColorScheme = null;
            this.SearchBoxBoss.Desc1FieldName = null;
            this.SearchBoxBoss.Desc1Value = "";
            this.SearchBoxBoss.Desc1With = 295;
            this.SearchBoxBoss.Desc2FieldName = null;
            this.SearchBoxBoss.Desc2Value = "";
            this.SearchBoxBoss.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxBoss.GridFont = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxBoss.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.SearchBoxBoss.InfoColumnValue = null;
            this.SearchBoxBoss.KeyFieldName = null;
            this.SearchBoxBoss.KeyValue = null;
            this.SearchBoxBoss.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.SearchBoxBoss.LabelText = "دبیر جلسه:";
            this.SearchBoxBoss.LabelVisable = true;
            this.SearchBoxBoss.Location = new System.Drawing.Point(547, 83);
            this.SearchBoxBoss.MethodGetData = null;
            this.SearchBoxBoss.MultiSelect = false;
            this.SearchBoxBoss.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Window;
            this.SearchBoxBoss.Name = "SearchBoxBoss";
            this.SearchBoxBoss.NewRecordClass = null;
            this.SearchBoxBoss.ReadOnly = false;
            this.SearchBoxBoss.ReOpenDataTable = false;
            this.SearchBoxBoss.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBoxBoss.SaveGridInfo = null;
            this.SearchBoxBoss.ShowDesc2 = false;
            this.SearchBoxBoss.ShowOpenFormButton = false;
            this.SearchBoxBoss.Size = new System.Drawing.Size(315, 21);
            this.SearchBoxBoss.SpecifySelectedRow = true;
            this.SearchBoxBoss.TabIndex = 44;
            this.SearchBoxBoss.Tag1 = null;
            this.SearchBoxBoss.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.SearchBoxBoss.TreeModeOption = treeModeOptionClass3;
            this.SearchBoxBoss.VisualStyleManager = null;
            // 
            // txtTimeFrom
            // 
            this.txtTimeFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTimeFrom.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Automatic;
            this.txtTimeFrom.CalendarType = CustomControls.Common.eCalendarType.Custom;
            this.txtTimeFrom.FuncMiladyToShamsi = null;
            this.txtTimeFrom.FuncShamsiToMiladi = null;
            this.txtTimeFrom.GetDate = null;
            this.txtTimeFrom.GetTime = null;
            this.txtTimeFrom.HourLenght = 2;
            this.txtTimeFrom.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtTimeFrom.LabelText = "از ساعت:";
            this.txtTimeFrom.LabelVisable = true;
            this.txtTimeFrom.LinkMaskEdit = null;
            this.txtTimeFrom.Location = new System.Drawing.Point(297, 56);
            this.txtTimeFrom.Mask = "00:00";
            this.txtTimeFrom.Name = "txtTimeFrom";
            this.txtTimeFrom.ShowMonthButton = false;
            this.txtTimeFrom.Size = new System.Drawing.Size(55, 21);
            this.txtTimeFrom.TabIndex = 43;
            this.txtTimeFrom.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            this.txtTimeFrom.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // txtSubject
            // 
            this.txtSubject.AllowNegative = false;
            this.txtSubject.AllowNewline = true;
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.CanShowBigTextEdit = true;
            this.txtSubject.CanShowCalculate = false;
            this.txtSubject.DesignMode = CustomControls.Common.eDesignMode.UserDesign;
            this.txtSubject.FloatCount = 4;
            this.txtSubject.Formul = "";
            this.txtSubject.IsCurency = false;
            this.txtSubject.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtSubject.LabelText = "عنوان:";
            this.txtSubject.LabelVisable = true;
            this.txtSubject.Location = new System.Drawing.Point(131, 29);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSubject.Size = new System.Drawing.Size(731, 21);
            this.txtSubject.TabIndex = 42;
            this.txtSubject.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtSubject.Value = "";
            // 
            // SearchBoxPriority
            // 
            this.SearchBoxPriority.AllowChangeHeight = false;
            this.SearchBoxPriority.AllowOnlineSearch = true;
            this.SearchBoxPriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBoxPriority.BackColor = System.Drawing.Color.Transparent;
            this.SearchBoxPriority.ColorScheme = null;
            this.SearchBoxPriority.Desc1FieldName = null;
            this.SearchBoxPriority.Desc1Value = "";
            this.SearchBoxPriority.Desc1With = 95;
            this.SearchBoxPriority.Desc2FieldName = null;
            this.SearchBoxPriority.Desc2Value = "";
            this.SearchBoxPriority.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxPriority.GridFont = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxPriority.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.SearchBoxPriority.InfoColumnValue = null;
            this.SearchBoxPriority.KeyFieldName = null;
            this.SearchBoxPriority.KeyValue = null;
            this.SearchBoxPriority.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.SearchBoxPriority.LabelText = "اهمیت:";
            this.SearchBoxPriority.LabelVisable = true;
            this.SearchBoxPriority.Location = new System.Drawing.Point(747, 56);
            this.SearchBoxPriority.MethodGetData = null;
            this.SearchBoxPriority.MultiSelect = false;
            this.SearchBoxPriority.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Window;
            this.SearchBoxPriority.Name = "SearchBoxPriority";
            this.SearchBoxPriority.NewRecordClass = null;
            this.SearchBoxPriority.ReadOnly = false;
            this.SearchBoxPriority.ReOpenDataTable = false;
            this.SearchBoxPriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBoxPriority.SaveGridInfo = null;
            this.SearchBoxPriority.ShowDesc2 = false;
            this.SearchBoxPriority.ShowOpenFormButton = false;
            this.SearchBoxPriority.Size = new System.Drawing.Size(115, 21);
            this.SearchBoxPriority.SpecifySelectedRow = true;
            this.SearchBoxPriority.TabIndex = 40;
            this.SearchBoxPriority.Tag1 = null;
            this.SearchBoxPriority.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.SearchBoxPriority.TreeModeOption = treeModeOptionClass4;
            this.SearchBoxPriority.VisualStyleManager = null;
            // 
            // txtSessionNumber
            // 
            this.txtSessionNumber.AllowNegative = false;
            this.txtSessionNumber.AllowNewline = true;
            this.txtSessionNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSessionNumber.CanShowBigTextEdit = true;
            this.txtSessionNumber.CanShowCalculate = false;
            this.txtSessionNumber.DesignMode = CustomControls.Common.eDesignMode.UserDesign;
            this.txtSessionNumber.FloatCount = 4;
            this.txtSessionNumber.Formul = "";
            this.txtSessionNumber.IsCurency = false;
            this.txtSessionNumber.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtSessionNumber.LabelText = "شماره جلسه:";
            this.txtSessionNumber.LabelVisable = true;
            this.txtSessionNumber.Location = new System.Drawing.Point(747, 2);
            this.txtSessionNumber.Name = "txtSessionNumber";
            this.txtSessionNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSessionNumber.Size = new System.Drawing.Size(115, 21);
            this.txtSessionNumber.TabIndex = 39;
            this.txtSessionNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtSessionNumber.Value = "";
            // 
            // txtEffectDate
            // 
            this.txtEffectDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEffectDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Automatic;
            this.txtEffectDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Calendar;
            this.txtEffectDate.CalendarType = CustomControls.Common.eCalendarType.Custom;
            this.txtEffectDate.FuncMiladyToShamsi = null;
            this.txtEffectDate.FuncShamsiToMiladi = null;
            this.txtEffectDate.GetDate = null;
            this.txtEffectDate.GetTime = null;
            this.txtEffectDate.HourLenght = 2;
            this.txtEffectDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtEffectDate.LabelText = "تاریخ:";
            this.txtEffectDate.LabelVisable = true;
            this.txtEffectDate.LinkMaskEdit = null;
            this.txtEffectDate.Location = new System.Drawing.Point(547, 56);
            this.txtEffectDate.Mask = "0000/00/00";
            this.txtEffectDate.Name = "txtEffectDate";
            this.txtEffectDate.ShowMonthButton = false;
            this.txtEffectDate.Size = new System.Drawing.Size(100, 21);
            this.txtEffectDate.TabIndex = 41;
            this.txtEffectDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtEffectDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // uiTabPage2
            // 
            this.uiTabPage2.Controls.Add(this.SearchBoxPerson);
            this.uiTabPage2.Controls.Add(this.gridEX_Participant);
            this.uiTabPage2.Location = new System.Drawing.Point(1, 21);
            this.uiTabPage2.Name = "uiTabPage2";
            this.uiTabPage2.Size = new System.Drawing.Size(849, 159);
            this.uiTabPage2.TabStop = true;
            this.uiTabPage2.Text = "شرکت کنندگان";
            // 
            // SearchBoxPerson
            // 
            this.SearchBoxPerson.AllowChangeHeight = false;
            this.SearchBoxPerson.AllowOnlineSearch = true;
            this.SearchBoxPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SearchBoxPerson.BackColor = System.Drawing.Color.Transparent;
            this.SearchBoxPerson.ColorScheme = null;
            this.SearchBoxPerson.Desc1FieldName = null;
            this.SearchBoxPerson.Desc1Value = "";
            this.SearchBoxPerson.Desc1With = 213;
            this.SearchBoxPerson.Desc2FieldName = null;
            this.SearchBoxPerson.Desc2Value = "";
            this.SearchBoxPerson.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxPerson.GridFont = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.SearchBoxPerson.GridShowMode = CustomControls.SearchBox.eGridShowMode.None;
            this.SearchBoxPerson.InfoColumnValue = null;
            this.SearchBoxPerson.KeyFieldName = null;
            this.SearchBoxPerson.KeyValue = null;
            this.SearchBoxPerson.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.SearchBoxPerson.LabelText = "نام شخص:";
            this.SearchBoxPerson.LabelVisable = true;
            this.SearchBoxPerson.Location = new System.Drawing.Point(577, 3);
            this.SearchBoxPerson.MethodGetData = null;
            this.SearchBoxPerson.MultiSelect = true;
            this.SearchBoxPerson.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Window;
            this.SearchBoxPerson.Name = "SearchBoxPerson";
            this.SearchBoxPerson.NewRecordClass = null;
            this.SearchBoxPerson.ReadOnly = false;
            this.SearchBoxPerson.ReOpenDataTable = true;
            this.SearchBoxPerson.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SearchBoxPerson.SaveGridInfo = null;
            this.SearchBoxPerson.ShowDesc2 = false;
            this.SearchBoxPerson.ShowOpenFormButton = false;
            this.SearchBoxPerson.Size = new System.Drawing.Size(233, 21);
            this.SearchBoxPerson.SpecifySelectedRow = true;
            this.SearchBoxPerson.TabIndex = 46;
            this.SearchBoxPerson.Tag1 = null;
            this.SearchBoxPerson.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.SearchBoxPerson.TreeModeOption = treeModeOptionClass5;
            this.SearchBoxPerson.Visible = false;
            this.SearchBoxPerson.VisualStyleManager = null;
            // 
            // gridEX_Participant
            // 
            this.gridEX_Participant.AllowChangeData = true;
            this.gridEX_Participant.AllowNewRecord = true;
            this.gridEX_Participant.ContextMenuStrip = this.contextPrimaryGrid;
            this.gridEX_Participant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEX_Participant.DoNotAddAnyRow = false;
            this.gridEX_Participant.Font = new System.Drawing.Font("B Titr", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridEX_Participant.FuncMiladyToShamsi = null;
            this.gridEX_Participant.FuncShamsiToMiladi = null;
            this.gridEX_Participant.GetDate = null;
            this.gridEX_Participant.GetTime = null;
            this.gridEX_Participant.Location = new System.Drawing.Point(0, 0);
            this.gridEX_Participant.MenuStringGrid = null;
            this.gridEX_Participant.Name = "gridEX_Participant";
            this.gridEX_Participant.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridEX_Participant.ShowOkButton = false;
            this.gridEX_Participant.ShowToolBar = true;
            this.gridEX_Participant.ShowViewButton = false;
            this.gridEX_Participant.Size = new System.Drawing.Size(849, 159);
            this.gridEX_Participant.TabIndex = 0;
            this.gridEX_Participant.VisableSelector = true;
            this.gridEX_Participant.RowChanged += new System.EventHandler(this.gridEX_Participant_RowChanged);
            // 
            // contextPrimaryGrid
            // 
            this.contextPrimaryGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemNewRow,
            this.menuItemDeleteRow});
            this.contextPrimaryGrid.Name = "contextPrimaryGrid";
            this.contextPrimaryGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextPrimaryGrid.Size = new System.Drawing.Size(127, 48);
            // 
            // menuItemNewRow
            // 
            this.menuItemNewRow.Name = "menuItemNewRow";
            this.menuItemNewRow.Size = new System.Drawing.Size(126, 22);
            this.menuItemNewRow.Text = "ردیف جدید";
            this.menuItemNewRow.Click += new System.EventHandler(this.menuItemNewRow_Click);
            // 
            // menuItemDeleteRow
            // 
            this.menuItemDeleteRow.Name = "menuItemDeleteRow";
            this.menuItemDeleteRow.Size = new System.Drawing.Size(126, 22);
            this.menuItemDeleteRow.Text = "حذف ردیف";
            this.menuItemDeleteRow.Click += new System.EventHandler(this.menuItemDeleteRow_Click);
            // 
            // ctxtPageReportCmd
            // 
            this.ctxtPageReportCmd.Key = "ctxtPageReportCmd";
            this.ctxtPageReportCmd.Name = "ctxtPageReportCmd";
            // 
            // commandMsgTelegramPersonLine
            // 
            this.commandMsgTelegramPersonLine.Key = "commandMsgTelegramPersonLine";
            this.commandMsgTelegramPersonLine.Name = "commandMsgTelegramPersonLine";
            // 
            // cmdCmdReport
            // 
            this.cmdCmdReport.Image = ((System.Drawing.Image)(resources.GetObject("cmdCmdReport.Image")));
            this.cmdCmdReport.Key = "cmdCmdReport";
            this.cmdCmdReport.Name = "cmdCmdReport";
            this.cmdCmdReport.Text = "گزارش";
            // 
            // commandTelegramPagePersonLineReport
            // 
            this.commandTelegramPagePersonLineReport.Key = "commandTelegramPagePersonLineReport";
            this.commandTelegramPagePersonLineReport.Name = "commandTelegramPagePersonLineReport";
            // 
            // commandTelegramGenReport
            // 
            this.commandTelegramGenReport.Key = "commandTelegramGenReport";
            this.commandTelegramGenReport.Name = "commandTelegramGenReport";
            // 
            // cbReminder
            // 
            this.cbReminder.Image = ((System.Drawing.Image)(resources.GetObject("cbReminder.Image")));
            this.cbReminder.Key = "cbReminder";
            this.cbReminder.Name = "cbReminder";
            this.cbReminder.Text = "ارسال یادآور";
            this.cbReminder.ToolTipText = "نمایش فرم یادآوری و اطلاعیه خودکار";
            // 
            // commandTelegramMessageGroup
            // 
            this.commandTelegramMessageGroup.Key = "commandTelegramMessageGroup";
            this.commandTelegramMessageGroup.Name = "commandTelegramMessageGroup";
            // 
            // commandAttach_Scan
            // 
            this.commandAttach_Scan.Image = ((System.Drawing.Image)(resources.GetObject("commandAttach_Scan.Image")));
            this.commandAttach_Scan.Key = "commandAttach_Scan";
            this.commandAttach_Scan.Name = "commandAttach_Scan";
            this.commandAttach_Scan.Text = "ضمائم";
            this.commandAttach_Scan.ToolTipText = "ضمائم جلسه";
            // 
            // cbCopyPerson
            // 
            this.cbCopyPerson.Key = "cbCopyPerson";
            this.cbCopyPerson.Name = "cbCopyPerson";
            // 
            // HallDefine
            // 
            this.HallDefine.Image = ((System.Drawing.Image)(resources.GetObject("HallDefine.Image")));
            this.HallDefine.Key = "HallDefine";
            this.HallDefine.Name = "HallDefine";
            this.HallDefine.Text = "تعریف سالن";
            // 
            // ctxMURLLoad
            // 
            this.ctxMURLLoad.Key = "ctxMURLLoad";
            this.ctxMURLLoad.Name = "ctxMURLLoad";
            // 
            // commandEvents
            // 
            this.commandEvents.Image = ((System.Drawing.Image)(resources.GetObject("commandEvents.Image")));
            this.commandEvents.Key = "commandEvents";
            this.commandEvents.Name = "commandEvents";
            this.commandEvents.Text = "رویدادها";
            // 
            // frmSessions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 684);
            this.Name = "frmSessions";
            this.Text = "فرم مدیریت جلسات";
            this.Load += new System.EventHandler(this.frmSessions_Load);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.uiTab1)).EndInit();
            this.uiTab1.ResumeLayout(false);
            this.uiTabPage1.ResumeLayout(false);
            this.uiTabPage1.PerformLayout();
            this.uiTabPage2.ResumeLayout(false);
            this.uiTabPage2.PerformLayout();
            this.contextPrimaryGrid.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private CustomControls.CustomMaskEdit txtTimeTo;
        private CustomControls.CustomComboBox ComboRepalnnerStatus;
        private CustomControls.CustomEdit txtDescr;
        private CustomControls.SearchBox SearchBox;
        private CustomControls.SearchBox SearchBoxBoss;
        private CustomControls.CustomMaskEdit txtTimeFrom;
        private CustomControls.CustomEdit txtSubject;
        private CustomControls.SearchBox SearchBoxPriority;
        private CustomControls.CustomEdit txtSessionNumber;
        private CustomControls.CustomMaskEdit txtEffectDate;
        private System.Windows.Forms.Button btnCreateCopy_Telegram;
        private Janus.Windows.UI.Tab.UITab uiTab1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage1;
        private Janus.Windows.UI.Tab.UITabPage uiTabPage2;
        private CustomControls.StringGridEX gridEX_Participant;
        private System.Windows.Forms.ContextMenuStrip contextPrimaryGrid;
        private System.Windows.Forms.ToolStripMenuItem menuItemNewRow;
        private System.Windows.Forms.ToolStripMenuItem menuItemDeleteRow;
        private Janus.Windows.UI.CommandBars.UICommand ctxtPageReportCmd;
        private CustomControls.SearchBox SearchBoxPerson;
        private Janus.Windows.UI.CommandBars.UICommand commandMsgTelegramPersonLine;
        private Janus.Windows.UI.CommandBars.UICommand commandTelegramPagePersonLineReport;
        private Janus.Windows.UI.CommandBars.UICommand cmdCmdReport;
        private Janus.Windows.UI.CommandBars.UICommand commandTelegramGenReport;
        private Janus.Windows.UI.CommandBars.UICommand commandTelegramMessageGroup;
        private CustomControls.SearchBox SearchBoxTableId;
        private System.Windows.Forms.ImageList imageList1;
        private Janus.Windows.UI.CommandBars.UICommand cbReminder;
        private Janus.Windows.UI.CommandBars.UICommand commandAttach_Scan;
        private Janus.Windows.UI.CommandBars.UICommand commandEvents;
        private Janus.Windows.UI.CommandBars.UICommand HallDefine;
        private Janus.Windows.UI.CommandBars.UICommand cbCopyPerson;
        private Janus.Windows.UI.CommandBars.UICommand ctxMURLLoad;
    }
}
