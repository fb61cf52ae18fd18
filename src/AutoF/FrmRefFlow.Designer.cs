namespace AutoF
{
    partial class FrmRefFlow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRefFlow));
            this.Panel1 = new System.Windows.Forms.Panel();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.txtReferenceType = new CustomControls.CustomEdit();
            this.txtReferencePriority = new CustomControls.CustomEdit();
            this.txtReferenceDate = new CustomControls.CustomEdit();
            this.txtReferenceSubject = new CustomControls.CustomEdit();
            this.txtReferenceDescription = new CustomControls.CustomEdit();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.rerbarMain = new Janus.Windows.UI.CommandBars.UIRebar();
            this.commandBar1 = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdExpnadAll = new Janus.Windows.UI.CommandBars.UICommand("cmdExpnadAll");
            this.cmdPrint = new Janus.Windows.UI.CommandBars.UICommand("cmdPrint");
            this.cmdSend = new Janus.Windows.UI.CommandBars.UICommand("cmdSend");
            this.cmdSave = new Janus.Windows.UI.CommandBars.UICommand("cmdSave");
            this.cmdAttach = new Janus.Windows.UI.CommandBars.UICommand("cmdAttach");
            this.cmdRefresh = new Janus.Windows.UI.CommandBars.UICommand("cmdRefresh");
            this.cmdLoadLayOut = new Janus.Windows.UI.CommandBars.UICommand("cmdLoadLayOut");
            this.cmdExit = new Janus.Windows.UI.CommandBars.UICommand("cmdExit");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.txtLetterDate = new CustomControls.CustomMaskEdit();
            this.txtLetterType = new CustomControls.CustomEdit();
            this.txtLetterNO = new CustomControls.CustomEdit();
            this.txtLetterSubject = new CustomControls.CustomEdit();
            this.txtIndicator = new CustomControls.CustomEdit();
            this.gridMain = new CustomControls.CustomGrid();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rerbarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // Panel1
            // 
            this.Panel1.Controls.Add(this.uiGroupBox2);
            this.Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Panel1.Location = new System.Drawing.Point(0, 489);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(648, 118);
            this.Panel1.TabIndex = 5;
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.uiGroupBox2.Controls.Add(this.txtReferenceType);
            this.uiGroupBox2.Controls.Add(this.txtReferencePriority);
            this.uiGroupBox2.Controls.Add(this.txtReferenceDate);
            this.uiGroupBox2.Controls.Add(this.txtReferenceSubject);
            this.uiGroupBox2.Controls.Add(this.txtReferenceDescription);
            this.uiGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(648, 118);
            this.uiGroupBox2.TabIndex = 2;
            this.uiGroupBox2.Text = "مشخصات نامه";
            // 
            // txtReferenceType
            // 
            this.txtReferenceType.AllowNegative = false;
            this.txtReferenceType.AllowNewline = true;
            this.txtReferenceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferenceType.CanShowBigTextEdit = true;
            this.txtReferenceType.CanShowCalculate = false;
            this.txtReferenceType.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtReferenceType.FloatCount = 4;
            this.txtReferenceType.IsCurency = false;
            this.txtReferenceType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReferenceType.LabelText = "نوع مکاتبه";
            this.txtReferenceType.LabelVisable = true;
            this.txtReferenceType.Location = new System.Drawing.Point(72, 46);
            this.txtReferenceType.Name = "txtReferenceType";
            this.txtReferenceType.ReadOnly = true;
            this.txtReferenceType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReferenceType.Size = new System.Drawing.Size(116, 21);
            this.txtReferenceType.TabIndex = 3;
            this.txtReferenceType.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtReferenceType.Value = "";
            // 
            // txtReferencePriority
            // 
            this.txtReferencePriority.AllowNegative = false;
            this.txtReferencePriority.AllowNewline = true;
            this.txtReferencePriority.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferencePriority.CanShowBigTextEdit = true;
            this.txtReferencePriority.CanShowCalculate = false;
            this.txtReferencePriority.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtReferencePriority.FloatCount = 4;
            this.txtReferencePriority.IsCurency = false;
            this.txtReferencePriority.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReferencePriority.LabelText = "اولویت ";
            this.txtReferencePriority.LabelVisable = true;
            this.txtReferencePriority.Location = new System.Drawing.Point(273, 47);
            this.txtReferencePriority.Name = "txtReferencePriority";
            this.txtReferencePriority.ReadOnly = true;
            this.txtReferencePriority.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReferencePriority.Size = new System.Drawing.Size(116, 21);
            this.txtReferencePriority.TabIndex = 3;
            this.txtReferencePriority.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtReferencePriority.Value = "";
            // 
            // txtReferenceDate
            // 
            this.txtReferenceDate.AllowNegative = false;
            this.txtReferenceDate.AllowNewline = true;
            this.txtReferenceDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferenceDate.CanShowBigTextEdit = true;
            this.txtReferenceDate.CanShowCalculate = false;
            this.txtReferenceDate.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtReferenceDate.FloatCount = 4;
            this.txtReferenceDate.IsCurency = false;
            this.txtReferenceDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReferenceDate.LabelText = "تاریخ مکاتبه";
            this.txtReferenceDate.LabelVisable = true;
            this.txtReferenceDate.Location = new System.Drawing.Point(464, 46);
            this.txtReferenceDate.Name = "txtReferenceDate";
            this.txtReferenceDate.ReadOnly = true;
            this.txtReferenceDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReferenceDate.Size = new System.Drawing.Size(116, 21);
            this.txtReferenceDate.TabIndex = 3;
            this.txtReferenceDate.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtReferenceDate.Value = "";
            // 
            // txtReferenceSubject
            // 
            this.txtReferenceSubject.AllowNegative = false;
            this.txtReferenceSubject.AllowNewline = true;
            this.txtReferenceSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferenceSubject.CanShowBigTextEdit = true;
            this.txtReferenceSubject.CanShowCalculate = false;
            this.txtReferenceSubject.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtReferenceSubject.FloatCount = 4;
            this.txtReferenceSubject.IsCurency = false;
            this.txtReferenceSubject.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReferenceSubject.LabelText = "موضوع مکاتبه";
            this.txtReferenceSubject.LabelVisable = true;
            this.txtReferenceSubject.Location = new System.Drawing.Point(72, 20);
            this.txtReferenceSubject.Name = "txtReferenceSubject";
            this.txtReferenceSubject.ReadOnly = true;
            this.txtReferenceSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReferenceSubject.Size = new System.Drawing.Size(508, 21);
            this.txtReferenceSubject.TabIndex = 0;
            this.txtReferenceSubject.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtReferenceSubject.Value = "";
            // 
            // txtReferenceDescription
            // 
            this.txtReferenceDescription.AllowNegative = false;
            this.txtReferenceDescription.AllowNewline = true;
            this.txtReferenceDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReferenceDescription.CanShowBigTextEdit = true;
            this.txtReferenceDescription.CanShowCalculate = false;
            this.txtReferenceDescription.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtReferenceDescription.FloatCount = 4;
            this.txtReferenceDescription.IsCurency = false;
            this.txtReferenceDescription.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtReferenceDescription.LabelText = "متن مکاتبه";
            this.txtReferenceDescription.LabelVisable = true;
            this.txtReferenceDescription.Location = new System.Drawing.Point(72, 71);
            this.txtReferenceDescription.Multiline = true;
            this.txtReferenceDescription.Name = "txtReferenceDescription";
            this.txtReferenceDescription.ReadOnly = true;
            this.txtReferenceDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtReferenceDescription.Size = new System.Drawing.Size(508, 41);
            this.txtReferenceDescription.TabIndex = 0;
            this.txtReferenceDescription.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtReferenceDescription.Value = "";
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.BottomRebar = this.rerbarMain;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.commandBar1});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdSend,
            this.cmdSave,
            this.cmdAttach,
            this.cmdRefresh,
            this.cmdLoadLayOut,
            this.cmdExit});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("d5c809a6-01c8-47b1-9f2b-134b3d2e59ab");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            // 
            // rerbarMain
            // 
            this.rerbarMain.CommandManager = this.uiCommandManager1;
            this.rerbarMain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.rerbarMain.Location = new System.Drawing.Point(0, 517);
            this.rerbarMain.Name = "rerbarMain";
            this.rerbarMain.Size = new System.Drawing.Size(598, 0);
            // 
            // commandBar1
            // 
            this.commandBar1.CommandManager = this.uiCommandManager1;
            this.commandBar1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdExpnadAll,
            this.cmdPrint});
            this.commandBar1.Key = "CommandBar1";
            this.commandBar1.Location = new System.Drawing.Point(0, 0);
            this.commandBar1.Name = "commandBar1";
            this.commandBar1.RowIndex = 0;
            this.commandBar1.Size = new System.Drawing.Size(69, 28);
            this.commandBar1.Text = "CommandBar1";
            this.commandBar1.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.commandManager1_CommandClick);
            // 
            // cmdExpnadAll
            // 
            this.cmdExpnadAll.Image = ((System.Drawing.Image)(resources.GetObject("cmdExpnadAll.Image")));
            this.cmdExpnadAll.Key = "cmdExpnadAll";
            this.cmdExpnadAll.Name = "cmdExpnadAll";
            this.cmdExpnadAll.ToolTipText = "جمع کردن همه";
            // 
            // cmdPrint
            // 
            this.cmdPrint.Key = "cmdPrint";
            this.cmdPrint.Name = "cmdPrint";
            // 
            // cmdSend
            // 
            this.cmdSend.Key = "cmdSend";
            this.cmdSend.Name = "cmdSend";
            // 
            // cmdSave
            // 
            this.cmdSave.Key = "cmdSave";
            this.cmdSave.Name = "cmdSave";
            // 
            // cmdAttach
            // 
            this.cmdAttach.Image = ((System.Drawing.Image)(resources.GetObject("cmdAttach.Image")));
            this.cmdAttach.Key = "cmdAttach";
            this.cmdAttach.Name = "cmdAttach";
            this.cmdAttach.ToolTipText = "ضمایم و موجودیت نامه";
            // 
            // cmdRefresh
            // 
            this.cmdRefresh.Key = "cmdRefresh";
            this.cmdRefresh.Name = "cmdRefresh";
            // 
            // cmdLoadLayOut
            // 
            this.cmdLoadLayOut.Key = "cmdLoadLayOut";
            this.cmdLoadLayOut.Name = "cmdLoadLayOut";
            // 
            // cmdExit
            // 
            this.cmdExit.Key = "cmdExit";
            this.cmdExit.Name = "cmdExit";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 489);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(598, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 489);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.commandBar1});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.commandBar1);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(648, 28);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.uiGroupBox1.Controls.Add(this.txtLetterDate);
            this.uiGroupBox1.Controls.Add(this.txtLetterType);
            this.uiGroupBox1.Controls.Add(this.txtLetterNO);
            this.uiGroupBox1.Controls.Add(this.txtLetterSubject);
            this.uiGroupBox1.Controls.Add(this.txtIndicator);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 28);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(648, 105);
            this.uiGroupBox1.TabIndex = 14;
            this.uiGroupBox1.Text = "مشخصات نامه";
            // 
            // txtLetterDate
            // 
            this.txtLetterDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLetterDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.txtLetterDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.txtLetterDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.txtLetterDate.FuncMiladyToShamsi = null;
            this.txtLetterDate.FuncShamsiToMiladi = null;
            this.txtLetterDate.GetDate = null;
            this.txtLetterDate.GetTime = null;
            this.txtLetterDate.HourLenght = 2;
            this.txtLetterDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLetterDate.LabelText = "مهلت ارسال تا";
            this.txtLetterDate.LabelVisable = true;
            this.txtLetterDate.LinkMaskEdit = null;
            this.txtLetterDate.Location = new System.Drawing.Point(496, 50);
            this.txtLetterDate.Mask = "9999/99/99";
            this.txtLetterDate.Name = "txtLetterDate";
            this.txtLetterDate.ReadOnly = true;
            this.txtLetterDate.ShowMonthButton = false;
            this.txtLetterDate.Size = new System.Drawing.Size(87, 21);
            this.txtLetterDate.TabIndex = 2;
            this.txtLetterDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.txtLetterDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            // 
            // txtLetterType
            // 
            this.txtLetterType.AllowNegative = false;
            this.txtLetterType.AllowNewline = true;
            this.txtLetterType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLetterType.CanShowBigTextEdit = true;
            this.txtLetterType.CanShowCalculate = false;
            this.txtLetterType.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtLetterType.FloatCount = 4;
            this.txtLetterType.IsCurency = false;
            this.txtLetterType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLetterType.LabelText = "تاریخ صدور";
            this.txtLetterType.LabelVisable = true;
            this.txtLetterType.Location = new System.Drawing.Point(496, 77);
            this.txtLetterType.Name = "txtLetterType";
            this.txtLetterType.ReadOnly = true;
            this.txtLetterType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLetterType.Size = new System.Drawing.Size(87, 21);
            this.txtLetterType.TabIndex = 0;
            this.txtLetterType.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtLetterType.Value = "";
            // 
            // txtLetterNO
            // 
            this.txtLetterNO.AllowNegative = false;
            this.txtLetterNO.AllowNewline = true;
            this.txtLetterNO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLetterNO.CanShowBigTextEdit = true;
            this.txtLetterNO.CanShowCalculate = false;
            this.txtLetterNO.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtLetterNO.FloatCount = 4;
            this.txtLetterNO.IsCurency = false;
            this.txtLetterNO.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLetterNO.LabelText = "شماره نامه";
            this.txtLetterNO.LabelVisable = true;
            this.txtLetterNO.Location = new System.Drawing.Point(75, 77);
            this.txtLetterNO.Name = "txtLetterNO";
            this.txtLetterNO.ReadOnly = true;
            this.txtLetterNO.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLetterNO.Size = new System.Drawing.Size(134, 21);
            this.txtLetterNO.TabIndex = 0;
            this.txtLetterNO.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtLetterNO.Value = "";
            // 
            // txtLetterSubject
            // 
            this.txtLetterSubject.AllowNegative = false;
            this.txtLetterSubject.AllowNewline = true;
            this.txtLetterSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtLetterSubject.CanShowBigTextEdit = true;
            this.txtLetterSubject.CanShowCalculate = false;
            this.txtLetterSubject.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtLetterSubject.FloatCount = 4;
            this.txtLetterSubject.IsCurency = false;
            this.txtLetterSubject.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtLetterSubject.LabelText = "عملکرد مکاتبه";
            this.txtLetterSubject.LabelVisable = true;
            this.txtLetterSubject.Location = new System.Drawing.Point(75, 20);
            this.txtLetterSubject.Multiline = true;
            this.txtLetterSubject.Name = "txtLetterSubject";
            this.txtLetterSubject.ReadOnly = true;
            this.txtLetterSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLetterSubject.Size = new System.Drawing.Size(508, 25);
            this.txtLetterSubject.TabIndex = 0;
            this.txtLetterSubject.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtLetterSubject.Value = "";
            // 
            // txtIndicator
            // 
            this.txtIndicator.AllowNegative = false;
            this.txtIndicator.AllowNewline = true;
            this.txtIndicator.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIndicator.CanShowBigTextEdit = true;
            this.txtIndicator.CanShowCalculate = false;
            this.txtIndicator.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtIndicator.FloatCount = 4;
            this.txtIndicator.IsCurency = false;
            this.txtIndicator.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtIndicator.LabelText = "تاریخ نامه";
            this.txtIndicator.LabelVisable = true;
            this.txtIndicator.Location = new System.Drawing.Point(75, 50);
            this.txtIndicator.Name = "txtIndicator";
            this.txtIndicator.ReadOnly = true;
            this.txtIndicator.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtIndicator.Size = new System.Drawing.Size(134, 21);
            this.txtIndicator.TabIndex = 0;
            this.txtIndicator.TextType = CustomControls.CustomEdit.eTextType.AnyThing;
            this.txtIndicator.Value = "";
            // 
            // gridMain
            // 
            this.gridMain.CustomCultureInfo = null;
            this.gridMain.DataSource = null;
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.DoFilterWithCurrentRowChange = false;
            this.gridMain.Font = new System.Drawing.Font("B Yekan", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridMain.FuncMiladyToShamsi = null;
            this.gridMain.FuncShamsiToMiladi = null;
            this.gridMain.GetDate = null;
            this.gridMain.GetTime = null;
            this.gridMain.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridMain.ImageList = null;
            this.gridMain.janusSuperTip = null;
            this.gridMain.KeyFieldName = null;
            this.gridMain.Location = new System.Drawing.Point(0, 133);
            this.gridMain.MustSaveColumn = false;
            this.gridMain.MustSaveSort = true;
            this.gridMain.Name = "gridMain";
            this.gridMain.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.gridMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridMain.ShowAddButton = false;
            this.gridMain.ShowCancelButton = false;
            this.gridMain.ShowChartButton = false;
            this.gridMain.ShowColumnHeader = true;
            this.gridMain.ShowColumnSettingButton = true;
            this.gridMain.ShowConfirmButton = false;
            this.gridMain.ShowFilterButton = true;
            this.gridMain.ShowFilterEditor = false;
            this.gridMain.ShowGroupButton = true;
            this.gridMain.ShowPrintButton = true;
            this.gridMain.ShowRefreshButton = false;
            this.gridMain.ShowSaveButton = false;
            this.gridMain.ShowSearchPanel = true;
            this.gridMain.ShowSelectorButton = true;
            this.gridMain.ShowSumPanel = false;
            this.gridMain.ShowTotalRow = false;
            this.gridMain.ShowUsageButton = true;
            this.gridMain.ShowViewButton = true;
            this.gridMain.Size = new System.Drawing.Size(648, 356);
            this.gridMain.TabIndex = 18;
            this.gridMain.TagSaveColumn = "";
            this.gridMain.VisualFilter = null;
            this.gridMain.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.gridMain_CurrentRowChanged);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // FrmRefFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 607);
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.uiGroupBox1);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.TopRebar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmRefFlow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشاهده جریان مکاتبه";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rerbarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Panel1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox2;
        private CustomControls.CustomEdit txtReferenceType;
        private CustomControls.CustomEdit txtReferencePriority;
        private CustomControls.CustomEdit txtReferenceDate;
        private CustomControls.CustomEdit txtReferenceSubject;
        private CustomControls.CustomEdit txtReferenceDescription;
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar rerbarMain;
        private Janus.Windows.UI.CommandBars.UICommandBar commandBar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private CustomControls.CustomMaskEdit txtLetterDate;
        private CustomControls.CustomEdit txtLetterType;
        private CustomControls.CustomEdit txtLetterNO;
        private CustomControls.CustomEdit txtLetterSubject;
        private CustomControls.CustomEdit txtIndicator;
        private CustomControls.CustomGrid gridMain;
        private Janus.Windows.UI.CommandBars.UICommand cmdExpnadAll;
        private Janus.Windows.UI.CommandBars.UICommand cmdSend;
        private Janus.Windows.UI.CommandBars.UICommand cmdAttach;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private Janus.Windows.UI.CommandBars.UICommand cmdSave;
        private Janus.Windows.UI.CommandBars.UICommand cmdRefresh;
        private Janus.Windows.UI.CommandBars.UICommand cmdLoadLayOut;
        private Janus.Windows.UI.CommandBars.UICommand cmdExit;
        private Janus.Windows.UI.CommandBars.UICommand cmdPrint;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

    }
}
