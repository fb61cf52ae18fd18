namespace AutoF
{
    partial class FrmScheduler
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmScheduler));
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdBarMain = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdExtra = new Janus.Windows.UI.CommandBars.UICommand("cmdExtra");
            this.cmdSave = new Janus.Windows.UI.CommandBars.UICommand("cmdSave");
            this.cmdClose = new Janus.Windows.UI.CommandBars.UICommand("cmdClose");
            this.cmdExtraBase = new Janus.Windows.UI.CommandBars.UICommand("cmdExtra");
            this.cmdSaveBase = new Janus.Windows.UI.CommandBars.UICommand("cmdSave");
            this.cmdCloseBase = new Janus.Windows.UI.CommandBars.UICommand("cmdClose");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.grpAppointment = new Janus.Windows.EditControls.UIGroupBox();
            this.grpDuration = new System.Windows.Forms.GroupBox();
            this.rdbNoEndDate = new System.Windows.Forms.RadioButton();
            this.rdbPeriod = new System.Windows.Forms.RadioButton();
            this.lblStartDate = new System.Windows.Forms.Label();
            this.EndDate = new CustomControls.CustomMaskEdit();
            this.StartDate = new CustomControls.CustomMaskEdit();
            this.grpDailyFrequency = new System.Windows.Forms.GroupBox();
            this.grpPerDay = new System.Windows.Forms.Panel();
            this.nupInterval = new System.Windows.Forms.NumericUpDown();
            this.flatComboBox2 = new System.Windows.Forms.ComboBox();
            this.lblPerDayOnce = new System.Windows.Forms.Label();
            this.lblPerDayEvery = new System.Windows.Forms.Label();
            this.pnlAtTime = new System.Windows.Forms.Panel();
            this.nupCountDaily = new System.Windows.Forms.NumericUpDown();
            this.nupDayValue = new System.Windows.Forms.NumericUpDown();
            this.lblAtTime = new System.Windows.Forms.Label();
            this.lblAtTimeColon = new System.Windows.Forms.Label();
            this.pnlSeparator = new System.Windows.Forms.Panel();
            this.rdbDaily = new System.Windows.Forms.RadioButton();
            this.rdbAppointment = new System.Windows.Forms.RadioButton();
            this.lblRecurType = new System.Windows.Forms.Label();
            this.flatComboBox1 = new System.Windows.Forms.ComboBox();
            this.pnlMonthly = new System.Windows.Forms.Panel();
            this.rdbWeekDays = new System.Windows.Forms.RadioButton();
            this.rdbMounth = new System.Windows.Forms.RadioButton();
            this.grpMonth = new System.Windows.Forms.GroupBox();
            this.lblMonthMonths = new System.Windows.Forms.Label();
            this.nupMonthDay = new System.Windows.Forms.NumericUpDown();
            this.nupSetTime = new System.Windows.Forms.NumericUpDown();
            this.lblMonthEvery = new System.Windows.Forms.Label();
            this.lblMonthDay = new System.Windows.Forms.Label();
            this.grpWeek = new System.Windows.Forms.GroupBox();
            this.cboDayValue = new System.Windows.Forms.ComboBox();
            this.HowManyMonth = new System.Windows.Forms.NumericUpDown();
            this.lblWeekMonths = new System.Windows.Forms.Label();
            this.cboIndex = new System.Windows.Forms.ComboBox();
            this.lblWeekEvery = new System.Windows.Forms.Label();
            this.lblWeekOn = new System.Windows.Forms.Label();
            this.pnlDaily = new System.Windows.Forms.Panel();
            this.lblDailyEvery = new System.Windows.Forms.Label();
            this.nupWeekValue = new System.Windows.Forms.NumericUpDown();
            this.lblDailyDays = new System.Windows.Forms.Label();
            this.pnlWeekly = new System.Windows.Forms.Panel();
            this.chkThursday = new System.Windows.Forms.CheckBox();
            this.nupMonthValue = new System.Windows.Forms.NumericUpDown();
            this.chkTuesday = new System.Windows.Forms.CheckBox();
            this.chkSunday = new System.Windows.Forms.CheckBox();
            this.chkFriday = new System.Windows.Forms.CheckBox();
            this.chkWednesday = new System.Windows.Forms.CheckBox();
            this.chkMonday = new System.Windows.Forms.CheckBox();
            this.chkSaturday = new System.Windows.Forms.CheckBox();
            this.lblWeeklyEvery = new System.Windows.Forms.Label();
            this.lblWeeklyOn = new System.Windows.Forms.Label();
            this.lblWeeklyWeeks = new System.Windows.Forms.Label();
            this.grpOnce = new Janus.Windows.EditControls.UIGroupBox();
            this.nupCountHourDaily = new System.Windows.Forms.NumericUpDown();
            this.nupCountDayDaily = new System.Windows.Forms.NumericUpDown();
            this.txtTime = new CustomControls.CustomMaskEdit();
            this.lblOnceColon = new System.Windows.Forms.Label();
            this.lblOnceRepeat = new System.Windows.Forms.Label();
            this.lblOnceAt = new System.Windows.Forms.Label();
            this.rdbWeekly = new System.Windows.Forms.RadioButton();
            this.rdbOnce = new System.Windows.Forms.RadioButton();
            this.grpDescription = new Janus.Windows.EditControls.UIGroupBox();
            this.txtString = new System.Windows.Forms.RichTextBox();
            this.rdbOther = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBarMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAppointment)).BeginInit();
            this.grpAppointment.SuspendLayout();
            this.grpDuration.SuspendLayout();
            this.grpDailyFrequency.SuspendLayout();
            this.grpPerDay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupInterval)).BeginInit();
            this.pnlAtTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupCountDaily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDayValue)).BeginInit();
            this.pnlMonthly.SuspendLayout();
            this.grpMonth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupMonthDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSetTime)).BeginInit();
            this.grpWeek.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HowManyMonth)).BeginInit();
            this.pnlDaily.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupWeekValue)).BeginInit();
            this.pnlWeekly.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupMonthValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOnce)).BeginInit();
            this.grpOnce.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupCountHourDaily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCountDayDaily)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDescription)).BeginInit();
            this.grpDescription.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdBarMain});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdExtraBase,
            this.cmdSaveBase,
            this.cmdCloseBase});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("3f2b9c4e-7a1d-4e5b-9c2a-1b7d8e6f0a51");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 456);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(487, 0);
            // 
            // cmdBarMain
            // 
            this.cmdBarMain.CommandManager = this.uiCommandManager1;
            this.cmdBarMain.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdExtra,
            this.cmdSave,
            this.cmdClose});
            this.cmdBarMain.Key = "cmdBarMain";
            this.cmdBarMain.Location = new System.Drawing.Point(0, 0);
            this.cmdBarMain.Name = "cmdBarMain";
            this.cmdBarMain.RowIndex = 0;
            this.cmdBarMain.Size = new System.Drawing.Size(92, 28);
            this.cmdBarMain.Text = "cmdBarMain";
            this.cmdBarMain.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.btnExit_Click);
            // 
            // cmdExtra
            // 
            this.cmdExtra.Image = ((System.Drawing.Image)(resources.GetObject("cmdExtra.Image")));
            this.cmdExtra.Key = "cmdExtra";
            this.cmdExtra.Name = "cmdExtra";
            // 
            // cmdSave
            // 
            this.cmdSave.Image = ((System.Drawing.Image)(resources.GetObject("cmdSave.Image")));
            this.cmdSave.Key = "cmdSave";
            this.cmdSave.Name = "cmdSave";
            // 
            // cmdClose
            // 
            this.cmdClose.Image = ((System.Drawing.Image)(resources.GetObject("cmdClose.Image")));
            this.cmdClose.Key = "cmdClose";
            this.cmdClose.Name = "cmdClose";
            // 
            // cmdExtraBase
            // 
            this.cmdExtraBase.Key = "cmdExtra";
            this.cmdExtraBase.Name = "cmdExtraBase";
            // 
            // cmdSaveBase
            // 
            this.cmdSaveBase.Key = "cmdSave";
            this.cmdSaveBase.Name = "cmdSaveBase";
            // 
            // cmdCloseBase
            // 
            this.cmdCloseBase.Key = "cmdClose";
            this.cmdCloseBase.Name = "cmdCloseBase";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 28);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 428);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(487, 28);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 428);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.cmdBarMain});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.cmdBarMain);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(487, 28);
            // 
            // grpAppointment
            // 
            this.grpAppointment.BorderColor = System.Drawing.Color.Black;
            this.grpAppointment.Controls.Add(this.grpDuration);
            this.grpAppointment.Controls.Add(this.grpDailyFrequency);
            this.grpAppointment.Controls.Add(this.lblRecurType);
            this.grpAppointment.Controls.Add(this.flatComboBox1);
            this.grpAppointment.Controls.Add(this.pnlMonthly);
            this.grpAppointment.Controls.Add(this.pnlDaily);
            this.grpAppointment.Controls.Add(this.pnlWeekly);
            this.grpAppointment.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpAppointment.Location = new System.Drawing.Point(0, 28);
            this.grpAppointment.Name = "grpAppointment";
            this.grpAppointment.Size = new System.Drawing.Size(487, 291);
            this.grpAppointment.TabIndex = 11;
            this.grpAppointment.Text = "اجرای دوره‌ای";
            // 
            // grpDuration
            // 
            this.grpDuration.Controls.Add(this.rdbNoEndDate);
            this.grpDuration.Controls.Add(this.rdbPeriod);
            this.grpDuration.Controls.Add(this.lblStartDate);
            this.grpDuration.Controls.Add(this.EndDate);
            this.grpDuration.Controls.Add(this.StartDate);
            this.grpDuration.Location = new System.Drawing.Point(21, 222);
            this.grpDuration.Name = "grpDuration";
            this.grpDuration.Size = new System.Drawing.Size(440, 68);
            this.grpDuration.TabIndex = 8;
            this.grpDuration.TabStop = false;
            this.grpDuration.Text = "محدوده اجرا";
            // 
            // rdbNoEndDate
            // 
            this.rdbNoEndDate.AutoSize = true;
            this.rdbNoEndDate.Checked = true;
            this.rdbNoEndDate.Location = new System.Drawing.Point(176, 46);
            this.rdbNoEndDate.Name = "rdbNoEndDate";
            this.rdbNoEndDate.Size = new System.Drawing.Size(68, 17);
            this.rdbNoEndDate.TabIndex = 2;
            this.rdbNoEndDate.TabStop = true;
            this.rdbNoEndDate.Text = "بدون پایان";
            this.rdbNoEndDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbNoEndDate.UseVisualStyleBackColor = true;
            // 
            // rdbPeriod
            // 
            this.rdbPeriod.AutoSize = true;
            this.rdbPeriod.Location = new System.Drawing.Point(189, 24);
            this.rdbPeriod.Name = "rdbPeriod";
            this.rdbPeriod.Size = new System.Drawing.Size(55, 17);
            this.rdbPeriod.TabIndex = 2;
            this.rdbPeriod.Text = "تا تاریخ";
            this.rdbPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdbPeriod.UseVisualStyleBackColor = true;
            this.rdbPeriod.CheckedChanged += new System.EventHandler(this.rdbDate_CheckedChanged);
            // 
            // lblStartDate
            // 
            this.lblStartDate.AutoSize = true;
            this.lblStartDate.Location = new System.Drawing.Point(365, 26);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(69, 13);
            this.lblStartDate.TabIndex = 9;
            this.lblStartDate.Text = "تاریخ شروع";
            // 
            // EndDate
            // 
            this.EndDate.Enabled = false;
            this.EndDate.FuncMiladyToShamsi = null;
            this.EndDate.FuncShamsiToMiladi = null;
            this.EndDate.GetDate = null;
            this.EndDate.GetTime = null;
            this.EndDate.LabelText = "تاریخ پایان";
            this.EndDate.LabelVisable = false;
            this.EndDate.LinkMaskEdit = null;
            this.EndDate.Location = new System.Drawing.Point(72, 21);
            this.EndDate.Mask = "0000/00/00";
            this.EndDate.Name = "EndDate";
            this.EndDate.ShowMonthButton = false;
            this.EndDate.Size = new System.Drawing.Size(100, 21);
            this.EndDate.TabIndex = 0;
            this.EndDate.TextChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // StartDate
            // 
            this.StartDate.FuncMiladyToShamsi = null;
            this.StartDate.FuncShamsiToMiladi = null;
            this.StartDate.GetDate = null;
            this.StartDate.GetTime = null;
            this.StartDate.LabelText = "تاریخ شروع";
            this.StartDate.LabelVisable = false;
            this.StartDate.LinkMaskEdit = null;
            this.StartDate.Location = new System.Drawing.Point(264, 21);
            this.StartDate.Mask = "0000/00/00";
            this.StartDate.Name = "StartDate";
            this.StartDate.ShowMonthButton = false;
            this.StartDate.Size = new System.Drawing.Size(100, 21);
            this.StartDate.TabIndex = 0;
            this.StartDate.TextChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // grpDailyFrequency
            // 
            this.grpDailyFrequency.Controls.Add(this.grpPerDay);
            this.grpDailyFrequency.Controls.Add(this.pnlAtTime);
            this.grpDailyFrequency.Controls.Add(this.pnlSeparator);
            this.grpDailyFrequency.Controls.Add(this.rdbDaily);
            this.grpDailyFrequency.Controls.Add(this.rdbAppointment);
            this.grpDailyFrequency.Location = new System.Drawing.Point(21, 145);
            this.grpDailyFrequency.Name = "grpDailyFrequency";
            this.grpDailyFrequency.Size = new System.Drawing.Size(440, 77);
            this.grpDailyFrequency.TabIndex = 7;
            this.grpDailyFrequency.TabStop = false;
            this.grpDailyFrequency.Text = "تکرار در روز";
            // 
            // grpPerDay
            // 
            this.grpPerDay.Controls.Add(this.nupInterval);
            this.grpPerDay.Controls.Add(this.flatComboBox2);
            this.grpPerDay.Controls.Add(this.lblPerDayOnce);
            this.grpPerDay.Controls.Add(this.lblPerDayEvery);
            this.grpPerDay.Enabled = false;
            this.grpPerDay.Location = new System.Drawing.Point(54, 45);
            this.grpPerDay.Name = "grpPerDay";
            this.grpPerDay.Size = new System.Drawing.Size(159, 24);
            this.grpPerDay.TabIndex = 13;
            // 
            // nupInterval
            // 
            this.nupInterval.Location = new System.Drawing.Point(99, 1);
            this.nupInterval.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nupInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupInterval.Name = "nupInterval";
            this.nupInterval.Size = new System.Drawing.Size(40, 21);
            this.nupInterval.TabIndex = 11;
            this.nupInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupInterval.ValueChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // flatComboBox2
            // 
            this.flatComboBox2.FormattingEnabled = true;
            this.flatComboBox2.Items.AddRange(new object[] {
            "ساعت",
            "دقیقه"});
            this.flatComboBox2.Location = new System.Drawing.Point(29, 1);
            this.flatComboBox2.Name = "flatComboBox2";
            this.flatComboBox2.Size = new System.Drawing.Size(67, 21);
            this.flatComboBox2.TabIndex = 10;
            this.flatComboBox2.Text = "ساعت";
            this.flatComboBox2.SelectedIndexChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // lblPerDayOnce
            // 
            this.lblPerDayOnce.AutoSize = true;
            this.lblPerDayOnce.Location = new System.Drawing.Point(-1, 5);
            this.lblPerDayOnce.Name = "lblPerDayOnce";
            this.lblPerDayOnce.Size = new System.Drawing.Size(27, 13);
            this.lblPerDayOnce.TabIndex = 8;
            this.lblPerDayOnce.Text = "یکبار";
            // 
            // lblPerDayEvery
            // 
            this.lblPerDayEvery.AutoSize = true;
            this.lblPerDayEvery.Location = new System.Drawing.Point(138, 5);
            this.lblPerDayEvery.Name = "lblPerDayEvery";
            this.lblPerDayEvery.Size = new System.Drawing.Size(20, 13);
            this.lblPerDayEvery.TabIndex = 9;
            this.lblPerDayEvery.Text = "هر";
            // 
            // pnlAtTime
            // 
            this.pnlAtTime.Controls.Add(this.nupCountDaily);
            this.pnlAtTime.Controls.Add(this.nupDayValue);
            this.pnlAtTime.Controls.Add(this.lblAtTime);
            this.pnlAtTime.Controls.Add(this.lblAtTimeColon);
            this.pnlAtTime.Location = new System.Drawing.Point(69, 14);
            this.pnlAtTime.Name = "pnlAtTime";
            this.pnlAtTime.Size = new System.Drawing.Size(144, 21);
            this.pnlAtTime.TabIndex = 12;
            // 
            // nupCountDaily
            // 
            this.nupCountDaily.Location = new System.Drawing.Point(53, 0);
            this.nupCountDaily.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nupCountDaily.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupCountDaily.Name = "nupCountDaily";
            this.nupCountDaily.Size = new System.Drawing.Size(40, 21);
            this.nupCountDaily.TabIndex = 11;
            this.nupCountDaily.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nupCountDaily.ValueChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // nupDayValue
            // 
            this.nupDayValue.Location = new System.Drawing.Point(2, 0);
            this.nupDayValue.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nupDayValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupDayValue.Name = "nupDayValue";
            this.nupDayValue.Size = new System.Drawing.Size(40, 21);
            this.nupDayValue.TabIndex = 11;
            this.nupDayValue.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nupDayValue.ValueChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // lblAtTime
            // 
            this.lblAtTime.AutoSize = true;
            this.lblAtTime.Location = new System.Drawing.Point(92, 4);
            this.lblAtTime.Name = "lblAtTime";
            this.lblAtTime.Size = new System.Drawing.Size(50, 13);
            this.lblAtTime.TabIndex = 10;
            this.lblAtTime.Text = "در ساعت";
            // 
            // lblAtTimeColon
            // 
            this.lblAtTimeColon.AutoSize = true;
            this.lblAtTimeColon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtTimeColon.Location = new System.Drawing.Point(42, 4);
            this.lblAtTimeColon.Name = "lblAtTimeColon";
            this.lblAtTimeColon.Size = new System.Drawing.Size(10, 13);
            this.lblAtTimeColon.TabIndex = 9;
            this.lblAtTimeColon.Text = ":";
            // 
            // pnlSeparator
            // 
            this.pnlSeparator.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSeparator.Location = new System.Drawing.Point(94, 41);
            this.pnlSeparator.Name = "pnlSeparator";
            this.pnlSeparator.Size = new System.Drawing.Size(300, 1);
            this.pnlSeparator.TabIndex = 11;
            // 
            // rdbDaily
            // 
            this.rdbDaily.AutoSize = true;
            this.rdbDaily.Location = new System.Drawing.Point(341, 49);
            this.rdbDaily.Name = "rdbDaily";
            this.rdbDaily.Size = new System.Drawing.Size(92, 17);
            this.rdbDaily.TabIndex = 0;
            this.rdbDaily.Text = "اجرای مکرر";
            this.rdbDaily.UseVisualStyleBackColor = true;
            this.rdbDaily.CheckedChanged += new System.EventHandler(this.rdbDaily_CheckedChanged);
            // 
            // rdbAppointment
            // 
            this.rdbAppointment.AutoSize = true;
            this.rdbAppointment.Checked = true;
            this.rdbAppointment.Location = new System.Drawing.Point(299, 19);
            this.rdbAppointment.Name = "rdbAppointment";
            this.rdbAppointment.Size = new System.Drawing.Size(122, 17);
            this.rdbAppointment.TabIndex = 0;
            this.rdbAppointment.TabStop = true;
            this.rdbAppointment.Text = "یکبار در روز";
            this.rdbAppointment.UseVisualStyleBackColor = true;
            this.rdbAppointment.CheckedChanged += new System.EventHandler(this.rdbAppointmentTime_CheckedChanged);
            // 
            // lblRecurType
            // 
            this.lblRecurType.AutoSize = true;
            this.lblRecurType.Location = new System.Drawing.Point(424, 25);
            this.lblRecurType.Name = "lblRecurType";
            this.lblRecurType.Size = new System.Drawing.Size(46, 13);
            this.lblRecurType.TabIndex = 4;
            this.lblRecurType.Text = "تکرار";
            // 
            // flatComboBox1
            // 
            this.flatComboBox1.FormattingEnabled = true;
            this.flatComboBox1.Items.AddRange(new object[] {
            "روزانه",
            "هفتگی",
            "ماهانه"});
            this.flatComboBox1.Location = new System.Drawing.Point(296, 19);
            this.flatComboBox1.Name = "flatComboBox1";
            this.flatComboBox1.Size = new System.Drawing.Size(121, 21);
            this.flatComboBox1.TabIndex = 3;
            this.flatComboBox1.SelectedIndexChanged += new System.EventHandler(this.flatComboBox1_SelectedIndexChanged);
            // 
            // pnlMonthly
            // 
            this.pnlMonthly.Controls.Add(this.rdbWeekDays);
            this.pnlMonthly.Controls.Add(this.rdbMounth);
            this.pnlMonthly.Controls.Add(this.grpMonth);
            this.pnlMonthly.Controls.Add(this.grpWeek);
            this.pnlMonthly.Location = new System.Drawing.Point(23, 53);
            this.pnlMonthly.Name = "pnlMonthly";
            this.pnlMonthly.Size = new System.Drawing.Size(440, 89);
            this.pnlMonthly.TabIndex = 4;
            // 
            // rdbWeekDays
            // 
            this.rdbWeekDays.AutoSize = true;
            this.rdbWeekDays.Checked = true;
            this.rdbWeekDays.Location = new System.Drawing.Point(416, 4);
            this.rdbWeekDays.Name = "rdbWeekDays";
            this.rdbWeekDays.Size = new System.Drawing.Size(14, 13);
            this.rdbWeekDays.TabIndex = 0;
            this.rdbWeekDays.TabStop = true;
            this.rdbWeekDays.UseVisualStyleBackColor = true;
            this.rdbWeekDays.CheckedChanged += new System.EventHandler(this.rdbWeekDays_CheckedChanged);
            // 
            // rdbMounth
            // 
            this.rdbMounth.AutoSize = true;
            this.rdbMounth.Location = new System.Drawing.Point(417, 47);
            this.rdbMounth.Name = "rdbMounth";
            this.rdbMounth.Size = new System.Drawing.Size(14, 13);
            this.rdbMounth.TabIndex = 0;
            this.rdbMounth.UseVisualStyleBackColor = true;
            this.rdbMounth.CheckedChanged += new System.EventHandler(this.rdbMounth_CheckedChanged);
            // 
            // grpMonth
            // 
            this.grpMonth.Controls.Add(this.lblMonthMonths);
            this.grpMonth.Controls.Add(this.nupMonthDay);
            this.grpMonth.Controls.Add(this.nupSetTime);
            this.grpMonth.Controls.Add(this.lblMonthEvery);
            this.grpMonth.Controls.Add(this.lblMonthDay);
            this.grpMonth.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMonth.Enabled = false;
            this.grpMonth.Location = new System.Drawing.Point(0, 45);
            this.grpMonth.Name = "grpMonth";
            this.grpMonth.Size = new System.Drawing.Size(440, 43);
            this.grpMonth.TabIndex = 0;
            this.grpMonth.TabStop = false;
            this.grpMonth.Text = "روز مشخص از ماه";
            // 
            // lblMonthMonths
            // 
            this.lblMonthMonths.AutoSize = true;
            this.lblMonthMonths.Location = new System.Drawing.Point(148, 21);
            this.lblMonthMonths.Name = "lblMonthMonths";
            this.lblMonthMonths.Size = new System.Drawing.Size(44, 13);
            this.lblMonthMonths.TabIndex = 2;
            this.lblMonthMonths.Text = "ماه";
            // 
            // nupMonthDay
            // 
            this.nupMonthDay.Location = new System.Drawing.Point(317, 19);
            this.nupMonthDay.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.nupMonthDay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupMonthDay.Name = "nupMonthDay";
            this.nupMonthDay.Size = new System.Drawing.Size(40, 21);
            this.nupMonthDay.TabIndex = 11;
            this.nupMonthDay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupMonthDay.ValueChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // nupSetTime
            // 
            this.nupSetTime.Location = new System.Drawing.Point(191, 19);
            this.nupSetTime.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nupSetTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupSetTime.Name = "nupSetTime";
            this.nupSetTime.Size = new System.Drawing.Size(40, 21);
            this.nupSetTime.TabIndex = 11;
            this.nupSetTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupSetTime.ValueChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // lblMonthEvery
            // 
            this.lblMonthEvery.AutoSize = true;
            this.lblMonthEvery.Location = new System.Drawing.Point(233, 21);
            this.lblMonthEvery.Name = "lblMonthEvery";
            this.lblMonthEvery.Size = new System.Drawing.Size(86, 13);
            this.lblMonthEvery.TabIndex = 2;
            this.lblMonthEvery.Text = "از هر";
            // 
            // lblMonthDay
            // 
            this.lblMonthDay.AutoSize = true;
            this.lblMonthDay.Location = new System.Drawing.Point(363, 21);
            this.lblMonthDay.Name = "lblMonthDay";
            this.lblMonthDay.Size = new System.Drawing.Size(16, 13);
            this.lblMonthDay.TabIndex = 2;
            this.lblMonthDay.Text = "روز";
            // 
            // grpWeek
            // 
            this.grpWeek.Controls.Add(this.cboDayValue);
            this.grpWeek.Controls.Add(this.HowManyMonth);
            this.grpWeek.Controls.Add(this.lblWeekMonths);
            this.grpWeek.Controls.Add(this.cboIndex);
            this.grpWeek.Controls.Add(this.lblWeekEvery);
            this.grpWeek.Controls.Add(this.lblWeekOn);
            this.grpWeek.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpWeek.Location = new System.Drawing.Point(0, 0);
            this.grpWeek.Name = "grpWeek";
            this.grpWeek.Size = new System.Drawing.Size(440, 45);
            this.grpWeek.TabIndex = 1;
            this.grpWeek.TabStop = false;
            this.grpWeek.Text = "روز مشخص از هفته";
            // 
            // cboDayValue
            // 
            this.cboDayValue.FormattingEnabled = true;
            this.cboDayValue.Items.AddRange(new object[] {
            "شنبه",
            "یکشنبه",
            "دوشنبه",
            "سه شنبه",
            "چهارشنبه",
            "پنجشنبه",
            "جمعه"});
            this.cboDayValue.Location = new System.Drawing.Point(220, 18);
            this.cboDayValue.Name = "cboDayValue";
            this.cboDayValue.Size = new System.Drawing.Size(67, 21);
            this.cboDayValue.TabIndex = 3;
            // 
            // HowManyMonth
            // 
            this.HowManyMonth.Location = new System.Drawing.Point(153, 21);
            this.HowManyMonth.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.HowManyMonth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.HowManyMonth.Name = "HowManyMonth";
            this.HowManyMonth.Size = new System.Drawing.Size(40, 21);
            this.HowManyMonth.TabIndex = 11;
            this.HowManyMonth.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.HowManyMonth.ValueChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // lblWeekMonths
            // 
            this.lblWeekMonths.AutoSize = true;
            this.lblWeekMonths.Location = new System.Drawing.Point(108, 23);
            this.lblWeekMonths.Name = "lblWeekMonths";
            this.lblWeekMonths.Size = new System.Drawing.Size(44, 13);
            this.lblWeekMonths.TabIndex = 2;
            this.lblWeekMonths.Text = "ماه";
            // 
            // cboIndex
            // 
            this.cboIndex.FormattingEnabled = true;
            this.cboIndex.Items.AddRange(new object[] {
            "اول",
            "دوم",
            "سوم",
            "چهارم"});
            this.cboIndex.Location = new System.Drawing.Point(293, 18);
            this.cboIndex.Name = "cboIndex";
            this.cboIndex.Size = new System.Drawing.Size(67, 21);
            this.cboIndex.TabIndex = 3;
            // 
            // lblWeekEvery
            // 
            this.lblWeekEvery.AutoSize = true;
            this.lblWeekEvery.Location = new System.Drawing.Point(200, 23);
            this.lblWeekEvery.Name = "lblWeekEvery";
            this.lblWeekEvery.Size = new System.Drawing.Size(20, 13);
            this.lblWeekEvery.TabIndex = 2;
            this.lblWeekEvery.Text = "هر";
            // 
            // lblWeekOn
            // 
            this.lblWeekOn.AutoSize = true;
            this.lblWeekOn.Location = new System.Drawing.Point(363, 22);
            this.lblWeekOn.Name = "lblWeekOn";
            this.lblWeekOn.Size = new System.Drawing.Size(16, 13);
            this.lblWeekOn.TabIndex = 2;
            this.lblWeekOn.Text = "در";
            // 
            // pnlDaily
            // 
            this.pnlDaily.Controls.Add(this.lblDailyEvery);
            this.pnlDaily.Controls.Add(this.nupWeekValue);
            this.pnlDaily.Controls.Add(this.lblDailyDays);
            this.pnlDaily.Location = new System.Drawing.Point(21, 63);
            this.pnlDaily.Name = "pnlDaily";
            this.pnlDaily.Size = new System.Drawing.Size(440, 30);
            this.pnlDaily.TabIndex = 0;
            // 
            // lblDailyEvery
            // 
            this.lblDailyEvery.AutoSize = true;
            this.lblDailyEvery.Location = new System.Drawing.Point(378, 8);
            this.lblDailyEvery.Name = "lblDailyEvery";
            this.lblDailyEvery.Size = new System.Drawing.Size(20, 13);
            this.lblDailyEvery.TabIndex = 2;
            this.lblDailyEvery.Text = "هر";
            // 
            // nupWeekValue
            // 
            this.nupWeekValue.Location = new System.Drawing.Point(330, 4);
            this.nupWeekValue.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nupWeekValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupWeekValue.Name = "nupWeekValue";
            this.nupWeekValue.Size = new System.Drawing.Size(40, 21);
            this.nupWeekValue.TabIndex = 11;
            this.nupWeekValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupWeekValue.ValueChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // lblDailyDays
            // 
            this.lblDailyDays.AutoSize = true;
            this.lblDailyDays.Location = new System.Drawing.Point(281, 7);
            this.lblDailyDays.Name = "lblDailyDays";
            this.lblDailyDays.Size = new System.Drawing.Size(43, 13);
            this.lblDailyDays.TabIndex = 2;
            this.lblDailyDays.Text = "روز یکبار";
            // 
            // pnlWeekly
            // 
            this.pnlWeekly.Controls.Add(this.chkThursday);
            this.pnlWeekly.Controls.Add(this.nupMonthValue);
            this.pnlWeekly.Controls.Add(this.chkTuesday);
            this.pnlWeekly.Controls.Add(this.chkSunday);
            this.pnlWeekly.Controls.Add(this.chkFriday);
            this.pnlWeekly.Controls.Add(this.chkWednesday);
            this.pnlWeekly.Controls.Add(this.chkMonday);
            this.pnlWeekly.Controls.Add(this.chkSaturday);
            this.pnlWeekly.Controls.Add(this.lblWeeklyEvery);
            this.pnlWeekly.Controls.Add(this.lblWeeklyOn);
            this.pnlWeekly.Controls.Add(this.lblWeeklyWeeks);
            this.pnlWeekly.Location = new System.Drawing.Point(21, 49);
            this.pnlWeekly.Name = "pnlWeekly";
            this.pnlWeekly.Size = new System.Drawing.Size(440, 95);
            this.pnlWeekly.TabIndex = 3;
            // 
            // chkThursday
            // 
            this.chkThursday.AutoSize = true;
            this.chkThursday.Location = new System.Drawing.Point(134, 72);
            this.chkThursday.Name = "chkThursday";
            this.chkThursday.Size = new System.Drawing.Size(66, 17);
            this.chkThursday.TabIndex = 7;
            this.chkThursday.Text = "پنجشنبه";
            this.chkThursday.UseVisualStyleBackColor = true;
            this.chkThursday.CheckedChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // nupMonthValue
            // 
            this.nupMonthValue.Location = new System.Drawing.Point(361, 11);
            this.nupMonthValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupMonthValue.Name = "nupMonthValue";
            this.nupMonthValue.Size = new System.Drawing.Size(40, 21);
            this.nupMonthValue.TabIndex = 11;
            this.nupMonthValue.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupMonthValue.ValueChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // chkTuesday
            // 
            this.chkTuesday.AutoSize = true;
            this.chkTuesday.Location = new System.Drawing.Point(221, 72);
            this.chkTuesday.Name = "chkTuesday";
            this.chkTuesday.Size = new System.Drawing.Size(71, 17);
            this.chkTuesday.TabIndex = 7;
            this.chkTuesday.Text = "سه شنبه";
            this.chkTuesday.UseVisualStyleBackColor = true;
            this.chkTuesday.CheckedChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // chkSunday
            // 
            this.chkSunday.AutoSize = true;
            this.chkSunday.Location = new System.Drawing.Point(338, 72);
            this.chkSunday.Name = "chkSunday";
            this.chkSunday.Size = new System.Drawing.Size(61, 17);
            this.chkSunday.TabIndex = 7;
            this.chkSunday.Text = "یکشنبه";
            this.chkSunday.UseVisualStyleBackColor = true;
            this.chkSunday.CheckedChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // chkFriday
            // 
            this.chkFriday.AutoSize = true;
            this.chkFriday.Location = new System.Drawing.Point(37, 55);
            this.chkFriday.Name = "chkFriday";
            this.chkFriday.Size = new System.Drawing.Size(52, 17);
            this.chkFriday.TabIndex = 7;
            this.chkFriday.Text = "جمعه";
            this.chkFriday.UseVisualStyleBackColor = true;
            this.chkFriday.CheckedChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // chkWednesday
            // 
            this.chkWednesday.AutoSize = true;
            this.chkWednesday.Location = new System.Drawing.Point(129, 55);
            this.chkWednesday.Name = "chkWednesday";
            this.chkWednesday.Size = new System.Drawing.Size(71, 17);
            this.chkWednesday.TabIndex = 7;
            this.chkWednesday.Text = "چهارشنبه";
            this.chkWednesday.UseVisualStyleBackColor = true;
            this.chkWednesday.CheckedChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // chkMonday
            // 
            this.chkMonday.AutoSize = true;
            this.chkMonday.Location = new System.Drawing.Point(231, 55);
            this.chkMonday.Name = "chkMonday";
            this.chkMonday.Size = new System.Drawing.Size(61, 17);
            this.chkMonday.TabIndex = 7;
            this.chkMonday.Text = "دوشنبه";
            this.chkMonday.UseVisualStyleBackColor = true;
            this.chkMonday.CheckedChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // chkSaturday
            // 
            this.chkSaturday.AutoSize = true;
            this.chkSaturday.Location = new System.Drawing.Point(348, 55);
            this.chkSaturday.Name = "chkSaturday";
            this.chkSaturday.Size = new System.Drawing.Size(51, 17);
            this.chkSaturday.TabIndex = 7;
            this.chkSaturday.Text = "شنبه";
            this.chkSaturday.UseVisualStyleBackColor = true;
            this.chkSaturday.CheckedChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // lblWeeklyEvery
            // 
            this.lblWeeklyEvery.AutoSize = true;
            this.lblWeeklyEvery.Location = new System.Drawing.Point(411, 13);
            this.lblWeeklyEvery.Name = "lblWeeklyEvery";
            this.lblWeeklyEvery.Size = new System.Drawing.Size(20, 13);
            this.lblWeeklyEvery.TabIndex = 5;
            this.lblWeeklyEvery.Text = "هر";
            // 
            // lblWeeklyOn
            // 
            this.lblWeeklyOn.AutoSize = true;
            this.lblWeeklyOn.Location = new System.Drawing.Point(370, 38);
            this.lblWeeklyOn.Name = "lblWeeklyOn";
            this.lblWeeklyOn.Size = new System.Drawing.Size(56, 13);
            this.lblWeeklyOn.TabIndex = 4;
            this.lblWeeklyOn.Text = "در روزهای";
            // 
            // lblWeeklyWeeks
            // 
            this.lblWeeklyWeeks.AutoSize = true;
            this.lblWeeklyWeeks.Location = new System.Drawing.Point(301, 13);
            this.lblWeeklyWeeks.Name = "lblWeeklyWeeks";
            this.lblWeeklyWeeks.Size = new System.Drawing.Size(54, 13);
            this.lblWeeklyWeeks.TabIndex = 4;
            this.lblWeeklyWeeks.Text = "هفته یکبار";
            // 
            // grpOnce
            // 
            this.grpOnce.BorderColor = System.Drawing.Color.Black;
            this.grpOnce.Controls.Add(this.nupCountHourDaily);
            this.grpOnce.Controls.Add(this.nupCountDayDaily);
            this.grpOnce.Controls.Add(this.txtTime);
            this.grpOnce.Controls.Add(this.lblOnceColon);
            this.grpOnce.Controls.Add(this.lblOnceRepeat);
            this.grpOnce.Controls.Add(this.lblOnceAt);
            this.grpOnce.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpOnce.Enabled = false;
            this.grpOnce.Location = new System.Drawing.Point(0, 319);
            this.grpOnce.Name = "grpOnce";
            this.grpOnce.Size = new System.Drawing.Size(487, 48);
            this.grpOnce.TabIndex = 12;
            this.grpOnce.Text = "اجرا در یک زمان مشخص";
            // 
            // nupCountHourDaily
            // 
            this.nupCountHourDaily.Location = new System.Drawing.Point(150, 21);
            this.nupCountHourDaily.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nupCountHourDaily.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupCountHourDaily.Name = "nupCountHourDaily";
            this.nupCountHourDaily.Size = new System.Drawing.Size(40, 21);
            this.nupCountHourDaily.TabIndex = 13;
            this.nupCountHourDaily.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nupCountHourDaily.ValueChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // nupCountDayDaily
            // 
            this.nupCountDayDaily.Location = new System.Drawing.Point(99, 21);
            this.nupCountDayDaily.Maximum = new decimal(new int[] {
            24,
            0,
            0,
            0});
            this.nupCountDayDaily.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nupCountDayDaily.Name = "nupCountDayDaily";
            this.nupCountDayDaily.Size = new System.Drawing.Size(40, 21);
            this.nupCountDayDaily.TabIndex = 12;
            this.nupCountDayDaily.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nupCountDayDaily.ValueChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // txtTime
            // 
            this.txtTime.FuncMiladyToShamsi = null;
            this.txtTime.FuncShamsiToMiladi = null;
            this.txtTime.GetDate = null;
            this.txtTime.GetTime = null;
            this.txtTime.LabelText = "ساعت";
            this.txtTime.LabelVisable = false;
            this.txtTime.LinkMaskEdit = null;
            this.txtTime.Location = new System.Drawing.Point(281, 20);
            this.txtTime.Mask = "00:00";
            this.txtTime.Name = "txtTime";
            this.txtTime.ShowMonthButton = false;
            this.txtTime.Size = new System.Drawing.Size(100, 21);
            this.txtTime.TabIndex = 3;
            this.txtTime.TextChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // lblOnceColon
            // 
            this.lblOnceColon.AutoSize = true;
            this.lblOnceColon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOnceColon.Location = new System.Drawing.Point(140, 25);
            this.lblOnceColon.Name = "lblOnceColon";
            this.lblOnceColon.Size = new System.Drawing.Size(10, 13);
            this.lblOnceColon.TabIndex = 9;
            this.lblOnceColon.Text = ":";
            // 
            // lblOnceRepeat
            // 
            this.lblOnceRepeat.AutoSize = true;
            this.lblOnceRepeat.Location = new System.Drawing.Point(189, 25);
            this.lblOnceRepeat.Name = "lblOnceRepeat";
            this.lblOnceRepeat.Size = new System.Drawing.Size(50, 13);
            this.lblOnceRepeat.TabIndex = 9;
            this.lblOnceRepeat.Text = "تکرار هر";
            // 
            // lblOnceAt
            // 
            this.lblOnceAt.AutoSize = true;
            this.lblOnceAt.Location = new System.Drawing.Point(388, 25);
            this.lblOnceAt.Name = "lblOnceAt";
            this.lblOnceAt.Size = new System.Drawing.Size(40, 13);
            this.lblOnceAt.TabIndex = 9;
            this.lblOnceAt.Text = "ساعت";
            // 
            // rdbWeekly
            // 
            this.rdbWeekly.Checked = true;
            this.rdbWeekly.Location = new System.Drawing.Point(462, 28);
            this.rdbWeekly.Name = "rdbWeekly";
            this.rdbWeekly.Size = new System.Drawing.Size(16, 16);
            this.rdbWeekly.TabIndex = 9;
            this.rdbWeekly.TabStop = true;
            this.rdbWeekly.UseVisualStyleBackColor = true;
            this.rdbWeekly.CheckedChanged += new System.EventHandler(this.rdbAppointment_CheckedChanged);
            // 
            // rdbOnce
            // 
            this.rdbOnce.Location = new System.Drawing.Point(462, 320);
            this.rdbOnce.Name = "rdbOnce";
            this.rdbOnce.Size = new System.Drawing.Size(16, 16);
            this.rdbOnce.TabIndex = 9;
            this.rdbOnce.UseVisualStyleBackColor = true;
            this.rdbOnce.CheckedChanged += new System.EventHandler(this.rdbOnce_CheckedChanged);
            // 
            // grpDescription
            // 
            this.grpDescription.BorderColor = System.Drawing.Color.Black;
            this.grpDescription.Controls.Add(this.txtString);
            this.grpDescription.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpDescription.Location = new System.Drawing.Point(0, 384);
            this.grpDescription.Name = "grpDescription";
            this.grpDescription.Size = new System.Drawing.Size(487, 72);
            this.grpDescription.TabIndex = 13;
            this.grpDescription.Text = "شرح زمان‌بندی";
            // 
            // txtString
            // 
            this.txtString.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtString.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtString.Location = new System.Drawing.Point(3, 17);
            this.txtString.Name = "txtString";
            this.txtString.Size = new System.Drawing.Size(481, 52);
            this.txtString.TabIndex = 0;
            this.txtString.Text = "";
            // 
            // rdbOther
            // 
            this.rdbOther.AutoSize = true;
            this.rdbOther.Dock = System.Windows.Forms.DockStyle.Top;
            this.rdbOther.Location = new System.Drawing.Point(0, 367);
            this.rdbOther.Name = "rdbOther";
            this.rdbOther.Size = new System.Drawing.Size(487, 17);
            this.rdbOther.TabIndex = 14;
            this.rdbOther.Text = "اجرا در یک بازه زمانی مشخص در روز";
            this.rdbOther.UseVisualStyleBackColor = true;
            this.rdbOther.CheckedChanged += new System.EventHandler(this.ScheduleInput_Changed);
            // 
            // FrmScheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(487, 456);
            this.Controls.Add(this.rdbOnce);
            this.Controls.Add(this.rdbWeekly);
            this.Controls.Add(this.grpDescription);
            this.Controls.Add(this.rdbOther);
            this.Controls.Add(this.grpOnce);
            this.Controls.Add(this.grpAppointment);
            this.Controls.Add(this.LeftRebar1);
            this.Controls.Add(this.RightRebar1);
            this.Controls.Add(this.BottomRebar1);
            this.Controls.Add(this.TopRebar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmScheduler";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "زمان‌بندی اجرا";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdBarMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpAppointment)).EndInit();
            this.grpAppointment.ResumeLayout(false);
            this.grpAppointment.PerformLayout();
            this.grpDuration.ResumeLayout(false);
            this.grpDuration.PerformLayout();
            this.grpDailyFrequency.ResumeLayout(false);
            this.grpDailyFrequency.PerformLayout();
            this.grpPerDay.ResumeLayout(false);
            this.grpPerDay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupInterval)).EndInit();
            this.pnlAtTime.ResumeLayout(false);
            this.pnlAtTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupCountDaily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupDayValue)).EndInit();
            this.pnlMonthly.ResumeLayout(false);
            this.pnlMonthly.PerformLayout();
            this.grpMonth.ResumeLayout(false);
            this.grpMonth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupMonthDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupSetTime)).EndInit();
            this.grpWeek.ResumeLayout(false);
            this.grpWeek.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.HowManyMonth)).EndInit();
            this.pnlDaily.ResumeLayout(false);
            this.pnlDaily.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupWeekValue)).EndInit();
            this.pnlWeekly.ResumeLayout(false);
            this.pnlWeekly.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupMonthValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOnce)).EndInit();
            this.grpOnce.ResumeLayout(false);
            this.grpOnce.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupCountHourDaily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupCountDayDaily)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDescription)).EndInit();
            this.grpDescription.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar cmdBarMain;
        private Janus.Windows.UI.CommandBars.UICommand cmdExtra;
        private Janus.Windows.UI.CommandBars.UICommand cmdSave;
        private Janus.Windows.UI.CommandBars.UICommand cmdClose;
        private Janus.Windows.UI.CommandBars.UICommand cmdExtraBase;
        private Janus.Windows.UI.CommandBars.UICommand cmdSaveBase;
        private Janus.Windows.UI.CommandBars.UICommand cmdCloseBase;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.EditControls.UIGroupBox grpDescription;
        private Janus.Windows.EditControls.UIGroupBox grpOnce;
        private System.Windows.Forms.RadioButton rdbOnce;
        private CustomControls.CustomMaskEdit txtTime;
        private System.Windows.Forms.Label lblOnceRepeat;
        private System.Windows.Forms.Label lblOnceAt;
        private Janus.Windows.EditControls.UIGroupBox grpAppointment;
        private System.Windows.Forms.RadioButton rdbWeekly;
        private System.Windows.Forms.GroupBox grpDuration;
        private System.Windows.Forms.RadioButton rdbNoEndDate;
        private System.Windows.Forms.RadioButton rdbPeriod;
        private System.Windows.Forms.Label lblStartDate;
        private CustomControls.CustomMaskEdit EndDate;
        private CustomControls.CustomMaskEdit StartDate;
        private System.Windows.Forms.GroupBox grpDailyFrequency;
        private System.Windows.Forms.Panel grpPerDay;
        private System.Windows.Forms.ComboBox flatComboBox2;
        private System.Windows.Forms.Label lblPerDayOnce;
        private System.Windows.Forms.Label lblPerDayEvery;
        private System.Windows.Forms.Panel pnlAtTime;
        private System.Windows.Forms.Label lblAtTime;
        private System.Windows.Forms.Label lblAtTimeColon;
        private System.Windows.Forms.Panel pnlSeparator;
        private System.Windows.Forms.RadioButton rdbDaily;
        private System.Windows.Forms.RadioButton rdbAppointment;
        private System.Windows.Forms.Panel pnlDaily;
        private System.Windows.Forms.Label lblDailyEvery;
        private System.Windows.Forms.Label lblDailyDays;
        private System.Windows.Forms.Panel pnlMonthly;
        private System.Windows.Forms.GroupBox grpMonth;
        private System.Windows.Forms.Label lblMonthMonths;
        private System.Windows.Forms.Label lblMonthEvery;
        private System.Windows.Forms.Label lblMonthDay;
        private System.Windows.Forms.RadioButton rdbMounth;
        private System.Windows.Forms.GroupBox grpWeek;
        private System.Windows.Forms.ComboBox cboDayValue;
        private System.Windows.Forms.Label lblWeekMonths;
        private System.Windows.Forms.ComboBox cboIndex;
        private System.Windows.Forms.RadioButton rdbWeekDays;
        private System.Windows.Forms.Label lblWeekEvery;
        private System.Windows.Forms.Label lblWeekOn;
        private System.Windows.Forms.Panel pnlWeekly;
        private System.Windows.Forms.CheckBox chkThursday;
        private System.Windows.Forms.CheckBox chkTuesday;
        private System.Windows.Forms.CheckBox chkSunday;
        private System.Windows.Forms.CheckBox chkFriday;
        private System.Windows.Forms.CheckBox chkWednesday;
        private System.Windows.Forms.CheckBox chkMonday;
        private System.Windows.Forms.CheckBox chkSaturday;
        private System.Windows.Forms.Label lblWeeklyEvery;
        private System.Windows.Forms.Label lblWeeklyOn;
        private System.Windows.Forms.Label lblWeeklyWeeks;
        private System.Windows.Forms.Label lblRecurType;
        private System.Windows.Forms.ComboBox flatComboBox1;
        private System.Windows.Forms.RichTextBox txtString;
        private System.Windows.Forms.RadioButton rdbOther;
        private System.Windows.Forms.NumericUpDown nupCountHourDaily;
        private System.Windows.Forms.NumericUpDown nupCountDayDaily;
        private System.Windows.Forms.Label lblOnceColon;
        private System.Windows.Forms.NumericUpDown nupInterval;
        private System.Windows.Forms.NumericUpDown nupCountDaily;
        private System.Windows.Forms.NumericUpDown nupDayValue;
        private System.Windows.Forms.NumericUpDown nupMonthValue;
        private System.Windows.Forms.NumericUpDown nupWeekValue;
        private System.Windows.Forms.NumericUpDown nupMonthDay;
        private System.Windows.Forms.NumericUpDown nupSetTime;
        private System.Windows.Forms.NumericUpDown HowManyMonth;
    }
}
