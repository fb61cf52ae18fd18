/*
 * Shows bookable time slots for one day, or for a Saturday-to-Friday week in seven day grids
 * beside an hour-label grid, and books, changes, deletes and sets reminders on them. Each load
 * asks AutoAppointment.ShowAppointment for one date with the chosen step, start time, room and
 * person, and binds a copy to one grid. The shared currentGrid field names the target grid and, by
 * its enum value, the date that GetCurrentDateShamsi, GetWeekDay and ShowAllAppoint use, so
 * callers set it first. Dragging picks a range: mouse-down starts DoDragDrop, DragDrop checks the
 * rows in between, and timer3 places a button that opens FrmNewApp.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Auto;
using BaseOperationClass.System;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using DataApp;
using FarsiLibrary.Win.Controls;
using Types;
using Janus.Windows.EditControls;
using CustomControls;
namespace AutoF
{

    /// <summary>
    /// The form derives from frmBase. FData, FFormInfo, PanelManagerMain, _arrInfoColumnValue and
    /// FindGridAndSaveColumn are not declared in this class, so they come from that base.
    /// FData.MiddleLayer backs every query, conversion and message shown here.
    /// </summary>
    public class FrmAppointment : frmBase
    {
        /// <summary>
        /// The calendar is built in code, not in the designer. Its SelectedDateTime is the one
        /// source of the date that every day and week load starts from.
        /// </summary>
        FAMonthView monthView;
        /// <summary>
        /// This instance feeds the slot grids: the day grid, the hour grid and the seven day
        /// columns. Its MainTable is refilled on every load, which is why ShowAllAppoint binds
        /// copies.
        /// </summary>
        AutoAppointment Appointment;
        /// <summary>
        /// The four styles differ only in colour: PowderBlue marks booked slots, SkyBlue marks the
        /// drag selection and the current row, White marks free slots, and Cornsilk marks bookings
        /// with a reminder. The first two names differ only by letter case.
        /// </summary>
        protected GridEXFormatStyle _BlueformatStyle, _Blueformatstyle, _Whiteformatstyle, _HaveAppointStyle;
        /// <summary>
        /// This is the row index where the current drag began. DragEnter writes it, and DragDrop
        /// reads it as one end of the range.
        /// </summary>
        protected int _StartRowId;
        /// <summary>
        /// Row height in px. It is recomputed whenever a grid is sized and then used as the
        /// baseline for the next fit check.
        /// </summary>
        protected int _CurrentHeigh = 20;
        /// <summary>
        /// This is the last vertical scroll position of panel2. The drag, row-change and timer
        /// handlers write it back twice after each action.
        /// </summary>
        protected int _CurrectVScrool;
        /// <summary>
        /// The value is null until a room is picked. The extra list entry added in
        /// GetRoomForConbAppointment gives 0, so the room filter can be null, 0 or a real room id.
        /// </summary>
        protected int? _RoomId;
        protected bool _FormIsLoaded;
        /// <summary>
        /// The list is null until the first GetWeekAppointment call, so btnChange_Click tests for
        /// null before calling IndexOf.
        /// </summary>
        protected List<string> _lstWeekDates;
        /// <summary>
        /// The default matches the value GetDistanceWeek returns for 60-minute steps.
        /// </summary>
        protected string _DistanceWeek = "ifYou";

        /// <summary>
        /// This is a second AutoAppointment, separate from Appointment. It feeds only the
        /// person-sessions list in customGrid1, so loading that list leaves the slot grids' data
        /// untouched.
        /// </summary>
        AutoAppointment AutoAppointment;
        SysUserAccess SysUserAccess;
        /// <summary>
        /// This object supplies the room list. GetRoomForConbAppointment adds one extra row to its
        /// MainTable before binding it to the room combo.
        /// </summary>
        AutoSessionRoom AutoSessionRoom = null;
        /// <summary>
        /// Most methods read this field instead of taking a grid argument. GetPrimaryGrid,
        /// GetCurrentDateShamsi, GetWeekDay and SetGridHeights all branch on it, so an assignment
        /// here changes the target of each later call.
        /// </summary>
        CurrentGrid currentGrid;

        /// <summary>
        /// The declaration order is load-bearing. GetCurrentDateShamsi and GetWeekDay turn
        /// (int)currentGrid into a day offset, so Shanbe..Jome must stay 1..7 in Saturday-to-Friday
        /// order. MainGrid is the single-day view and Appointment is the hour-label grid.
        /// </summary>
        protected enum CurrentGrid
        {
            /// <summary>
            /// Appointment (value 8) has no case in GetPrimaryGrid, so it falls through to the day
            /// grid there.
            /// </summary>
            MainGrid, Shanbe, Shanbe1, Shanbe2, Shanbe3, Shanbe4, Shanbe5, Jome, Appointment
        }
        /// <summary>
        /// The button is created in code and added to whichever grid is current on each timer3
        /// tick. It floats over the grid until it is clicked or the row changes.
        /// </summary>
        private UIButton UiButton1;

        /// <summary>
        /// This constructor only builds the designer controls. The Appointment objects, the
        /// calendar and the inner-grid events are set up only by the TData constructors, through
        /// InitializeMyForm.
        /// </summary>
        public FrmAppointment()
        {

            InitializeComponent();
        }

        public FrmAppointment(DataApp.TData AData)
            : base(AData)
        {
            InitializeMyForm(AData, "");
        }

        /// <summary>
        /// The person id stays in _personIds and filters every slot load, the person-sessions list
        /// and the FrmNewApp call. The date is stored before InitializeMyForm, which stores it
        /// again.
        /// </summary>
        public FrmAppointment(DataApp.TData AData, int PersonId, string AppointDate)
            : base(AData)
        {
            _personIds = PersonId;
            _AppointDate = AppointDate;
            InitializeMyForm(AData, AppointDate);
        }

        public FrmAppointment(DataApp.TData AData, bool IsSession)
            : base(AData)
        {
            InitializeMyForm(AData, "");
        }
        public FrmAppointment(DataApp.TData AData, string AppointDate)
            : base(AData)
        {
            InitializeMyForm(AData, AppointDate);
        }
        /// <summary>
        /// The order matters. The middle-layer objects and the calendar must exist before the first
        /// load, which calls GetCurrentDateShamsi and ShowAppointment. The event hookups that
        /// follow are made on the inner stringGrid of each wrapper, while the designer binds the
        /// wrapper-level events.
        /// </summary>
        private void InitializeMyForm(TData AData, string AppointDate)
        {
            InitializeComponent();
            _AppointDate = AppointDate;
            Appointment = new AutoAppointment(FData.MiddleLayer);
            AutoSessionRoom = new AutoSessionRoom(FData.MiddleLayer);
            monthView = new FAMonthView();
            monthView.DefaultCulture = new System.Globalization.CultureInfo("fa-IR");
            // Every later calendar change runs the same load handler that the constructor calls
            // once directly below.
            monthView.SelectedDateTimeChanged += new System.EventHandler(monthView_SelectedDateTimeChanged);

            // The month calendar goes under the two group boxes, with a 10 px gap.
            monthView.Top = uiGroupBox0.Height + uiGroupBox1.Height + 10;
            // The calendar sits in the right-hand dock panel, below the Interval and Time group
            // boxes.
            uiPanel0Container.Controls.Add(monthView);
            // The grid's row change, which the first load raises under Mono, hides UiButton1.
            UiButton1 = new UIButton();
            // The first load runs before the row styles below are created.
            monthView_SelectedDateTimeChanged(null, null);

            _BlueformatStyle = new GridEXFormatStyle();
            _BlueformatStyle.BackColor = Color.PowderBlue;
            _Blueformatstyle = new GridEXFormatStyle();
            _Blueformatstyle.BackColor = Color.SkyBlue;
            _Whiteformatstyle = new GridEXFormatStyle();
            _Whiteformatstyle.BackColor = Color.White;

            _HaveAppointStyle = new GridEXFormatStyle();
            _HaveAppointStyle.BackColor = Color.Cornsilk;


            (stringGridEXP.stringGrid).RowDoubleClick += new RowActionEventHandler(stringGridEXP_RowDoubleClick);
            (stringGridEXshanbeh.stringGrid).RowDoubleClick += new RowActionEventHandler(stringGridEXP_RowDoubleClick);
            (stringGridEXshanbe1.stringGrid).RowDoubleClick += new RowActionEventHandler(stringGridEXP_RowDoubleClick);
            (stringGridEXshanbe2.stringGrid).RowDoubleClick += new RowActionEventHandler(stringGridEXP_RowDoubleClick);
            (stringGridEXshanbe3.stringGrid).RowDoubleClick += new RowActionEventHandler(stringGridEXP_RowDoubleClick);
            (stringGridEXshanbe4.stringGrid).RowDoubleClick += new RowActionEventHandler(stringGridEXP_RowDoubleClick);
            (stringGridEXshanbe5.stringGrid).RowDoubleClick += new RowActionEventHandler(stringGridEXP_RowDoubleClick);
            (stringGridEXjome.stringGrid).RowDoubleClick += new RowActionEventHandler(stringGridEXP_RowDoubleClick);

            // This handler starts each drag. It is attached once per grid here. The drag code
            // later detaches it and reattaches it, so at most one subscription should remain
            // active per grid.
            stringGridEXP.stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
            stringGridEXshanbeh.stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
            stringGridEXshanbe1.stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
            stringGridEXshanbe2.stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
            stringGridEXshanbe3.stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
            stringGridEXshanbe4.stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
            stringGridEXshanbe5.stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
            stringGridEXjome.stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);


            (stringGridEXshanbeh.stringGrid).MouseHover += new EventHandler(CustomGrid_MouseHover);
            (stringGridEXshanbe1.stringGrid).MouseHover += new EventHandler(CustomGrid_MouseHover);
            (stringGridEXshanbe2.stringGrid).MouseHover += new EventHandler(CustomGrid_MouseHover);
            (stringGridEXshanbe3.stringGrid).MouseHover += new EventHandler(CustomGrid_MouseHover);
            (stringGridEXshanbe4.stringGrid).MouseHover += new EventHandler(CustomGrid_MouseHover);
            (stringGridEXshanbe5.stringGrid).MouseHover += new EventHandler(CustomGrid_MouseHover);
            (stringGridEXjome.stringGrid).MouseHover += new EventHandler(CustomGrid_MouseHover);

            (stringGridEXP.stringGrid).SizingColumn += new SizingColumnEventHandler(stringGridEX1_SizingColumn);
            (stringGridEXshanbeh.stringGrid).SizingColumn += new SizingColumnEventHandler(stringGridEX1_SizingColumn);
            (stringGridEXshanbe1.stringGrid).SizingColumn += new SizingColumnEventHandler(stringGridEX1_SizingColumn);
            (stringGridEXshanbe2.stringGrid).SizingColumn += new SizingColumnEventHandler(stringGridEX1_SizingColumn);
            (stringGridEXshanbe3.stringGrid).SizingColumn += new SizingColumnEventHandler(stringGridEX1_SizingColumn);
            (stringGridEXshanbe4.stringGrid).SizingColumn += new SizingColumnEventHandler(stringGridEX1_SizingColumn);
            (stringGridEXshanbe5.stringGrid).SizingColumn += new SizingColumnEventHandler(stringGridEX1_SizingColumn);
            (stringGridEXjome.stringGrid).SizingColumn += new SizingColumnEventHandler(stringGridEX1_SizingColumn);
            (stringGridEXh.stringGrid).SizingColumn += new SizingColumnEventHandler(stringGridEX1_SizingColumn);
            // The person-sessions grid starts inside the slot container.
            // buttonCommandAddSession4Person_Click moves it into panel1 when that view is shown.
            customGrid1.Parent = uiPanel1Container;

            AutoAppointment = new AutoAppointment(FData.MiddleLayer);
        }

        /// <summary>
        /// Column resizing is always cancelled; widths are set only in code.
        /// </summary>
        void stringGridEX1_SizingColumn(object sender, SizingColumnEventArgs e)
        {
            e.Cancel = true;
        }

        void CustomGrid_MouseHover(object sender, EventArgs e)
        {
            // Remember the week panel's scroll position on hover. Later handlers write it back, so
            // clicks and drags do not make the panel jump.
            _CurrectVScrool = panel2.VerticalScroll.Value;
        }

        /// <summary>
        /// timer3_Tick adds this handler on every tick, so one click can run it more than once. The
        /// Visible check, together with hiding the button at the end, lets only the first run act.
        /// </summary>
        void UiButton1_Click(object sender, System.EventArgs e)
        {
            if (UiButton1.Visible)
            {
                // Reattach mouse-down first, then open the editor for the selected range. IsEvent
                // decides between editing a booking and creating one.
                bool IsEvent = System.Convert.ToBoolean(GetPrimaryGrid().stringGrid[Appointment.IsInEvent.GridFieldName].Value);
                // Removing and then adding the handler leaves exactly one subscription when there
                // were zero or one before. This rearms drag starts after the drag path detached
                // it.
                GetPrimaryGrid().stringGrid.CellMouseDown -= new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
                GetPrimaryGrid().stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
                AddAppointment(IsEvent, false);
                UiButton1.Visible = false;
            }
        }

        /// <summary>
        /// In the week view, GetCurrentDateShamsi maps the picked date through currentGrid's day
        /// column. The check therefore compares that column's date in the newly picked week against
        /// the week that is cached.
        /// </summary>
        void monthView_SelectedDateTimeChanged(object sender, System.EventArgs e)
        {
            if (!panel2.Visible)
            {
                // The week grids may have left currentGrid on a day column, so it is pointed back
                // at the day grid before the reload.
                currentGrid = CurrentGrid.MainGrid;
                ShowAllAppoint(stringGridEXP);
            }
            else
            {
                // In the week view, a new date only reloads when it falls outside the seven cached
                // dates.
                if (_lstWeekDates.IndexOf(GetCurrentDateShamsi()) == -1)
                    GetWeekAppointment();
            }
        }

        /// <summary>
        /// The method returns the Shamsi yyyy/mm/dd text for the grid named by currentGrid. It
        /// builds a Gregorian year/month/day string without zero padding, converts it through the
        /// middle layer, and cuts the result to 10 characters.
        /// </summary>
        private string GetCurrentDateShamsi()
        {
            // A date passed to the constructor wins over the calendar until timer2_Tick clears it
            // after the form is shown. Until then every grid, including all seven week columns,
            // reads this same date.
            if (_AppointDate != "") return _AppointDate;
            int year = 0;
            int month = 0;
            int day = 0;
            if (currentGrid == CurrentGrid.MainGrid)
            {
                year = monthView.SelectedDateTime.Value.Year;
                month = monthView.SelectedDateTime.Value.Month;
                day = monthView.SelectedDateTime.Value.Day;
            }
            else
            {
                // The date is rebuilt from its parts, so any time of day on the calendar value is
                // dropped before the offset is added.
                DateTime d = new DateTime(monthView.SelectedDateTime.Value.Year, monthView.SelectedDateTime.Value.Month, monthView.SelectedDateTime.Value.Day);
                // Week grids map to days by enum value. With Sunday=0 and Saturday=6 the offset is
                // (enum - 2 - dayOfWeek), plus 7 when the picked day is Saturday, so every week
                // runs Saturday through Friday. Example: for a picked Monday (1), Shanbe (1) gives
                // 1-2-1 = -2, the Saturday before, and Jome (7) gives 7-2-1 = +4, the Friday
                // after. For a picked Saturday (6), Shanbe gives 1-2-6+7 = 0, the same day.
                d = d.AddDays((int)currentGrid - 2 - (int)d.DayOfWeek + (d.DayOfWeek == DayOfWeek.Saturday ? 7 : 0));
                year = d.Year;
                month = d.Month;
                day = d.Day;
            }
            string R = "";
            FData.MiddleLayer.MiladiToShamsi(FData.SessionId, year + "/" + month + "/" + day, true, ref R);
            // The middle layer result is cut to its first 10 characters, the yyyy/mm/dd part. A
            // shorter or empty result throws here.
            return R.Substring(0, 10);
        }

        /// <summary>
        /// The step key follows the radio buttons: UiRadioButton3 is the 15-minute option,
        /// UiRadioButton2 the 30-minute option, and anything else, meaning UiRadioButton1, the
        /// 60-minute option. The same key goes to ShowAppointment and is stored in _DistanceWeek.
        /// </summary>
        private string GetDistanceWeek()
        {
            if (UiRadioButton3.Checked) return "15Minutes";
            else if (UiRadioButton2.Checked) return "30Minutes";
            else return "ifYou";
        }

        /// <summary>
        /// This is the form Load handler. Each grid gets its columns while currentGrid names that
        /// grid, so its header shows that day. The day grid is set back as current at the end,
        /// before the first row height and the room list are set.
        /// </summary>
        private void UIRadioButton1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Only the day grid gets multiple selection here. The week columns keep their
            // defaults.
            stringGridEXP.stringGrid.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            currentGrid = CurrentGrid.MainGrid;
            InitializeStringGridEx(stringGridEXP, true);
            _FormIsLoaded = false;
            // The form opens in the day view, with the week panel hidden.
            panel2.Visible = false;

            currentGrid = CurrentGrid.Appointment;
            InitializeStringGridEx(stringGridEXh, true);

            currentGrid = CurrentGrid.Shanbe;
            InitializeStringGridEx(stringGridEXshanbeh, false);
            currentGrid = CurrentGrid.Shanbe1;
            InitializeStringGridEx(stringGridEXshanbe1, false);
            currentGrid = CurrentGrid.Shanbe2;
            InitializeStringGridEx(stringGridEXshanbe2, false);
            currentGrid = CurrentGrid.Shanbe3;
            InitializeStringGridEx(stringGridEXshanbe3, false);
            currentGrid = CurrentGrid.Shanbe4;
            InitializeStringGridEx(stringGridEXshanbe4, false);
            currentGrid = CurrentGrid.Shanbe5;
            InitializeStringGridEx(stringGridEXshanbe5, false);
            currentGrid = CurrentGrid.Jome;
            InitializeStringGridEx(stringGridEXjome, false);

            currentGrid = CurrentGrid.MainGrid;
            (stringGridEXP.stringGrid).RootTable.RowHeight = (stringGridEXP.Height < uiPanel1.Height - 3 ? uiPanel1.Height / (stringGridEXP.stringGrid).RowCount : 20);
            // The room combo is filled last, after all grids have their columns.
            GetRoomForConbAppointment();
        }

        /// <summary>
        /// The method fills the room combo from ShowForPerson. When that call returns null, an
        /// error is shown and the combo stays unbound.
        /// </summary>
        private void GetRoomForConbAppointment()
        {
            if (AutoSessionRoom.ShowForPerson(FData.SessionId) == null)
            {
                FData.ShowMessageError();
                return;
            }
            // Add an extra "all" entry with RoomId 0. Choosing it gives _RoomId 0, not null.
            DataRow R = AutoSessionRoom.MainTable.NewRow();
            R[AutoSessionRoom.RoomId.GridFieldName] = 0;
            R[AutoSessionRoom.RoomName.GridFieldName] = "همه";
            AutoSessionRoom.MainTable.Rows.Add(R);
            comboBoxCommand2.ComboBox.DataSource = AutoSessionRoom.MainTable;
            comboBoxCommand2.ComboBox.DisplayMember = AutoSessionRoom.RoomName.GridFieldName;
            comboBoxCommand2.ComboBox.ValueMember = AutoSessionRoom.RoomId.GridFieldName;
            // The handler is detached while the default text is set, so filling the list does not
            // trigger a reload.
            comboBoxCommand2.ComboBox.SelectedItemChanged -= new System.EventHandler(comboBoxCommand2_SelectedItemChanged);
            comboBoxCommand2.ComboBox.Text = "همه";
            comboBoxCommand2.ComboBox.SelectedItemChanged += new System.EventHandler(comboBoxCommand2_SelectedItemChanged);
        }

        /// <summary>
        /// Nine columns are appended in a fixed order. Only the Appointment time column and the
        /// EventPersons text column can be visible. The hidden ones carry the id, persons, subject,
        /// text, times, booked flag and sort order that AddAppointment, delete and the reminder
        /// code read back from grid cells. Each call adds to ColInfo, and the Load handler calls it
        /// once per grid.
        /// </summary>
        private void InitializeStringGridEx(StringGridEX stringGridex, bool AppointmentVisiabled)
        {
            ColumnInfo c1 = new ColumnInfo(Appointment.AppointmentId.GridFieldName, Appointment.AppointmentId.Caption, 100);
            c1.ColumnType = ColumnInfo.eColumnType.Number;
            c1.ReadOnly = true;
            c1.Visable = false;
            stringGridex.stringGrid.ColInfo.Add(c1);


            c1 = new ColumnInfo(Appointment.Appointment.GridFieldName, Appointment.Appointment.Caption, 68);
            c1.ColumnType = ColumnInfo.eColumnType.String;
            c1.Visable = AppointmentVisiabled;
            c1.ReadOnly = true;
            stringGridex.stringGrid.ColInfo.Add(c1);

            c1 = new ColumnInfo(Appointment.PersonIds.GridFieldName, Appointment.PersonIds.Caption, 100);
            c1.ColumnType = ColumnInfo.eColumnType.String;
            c1.ReadOnly = true;
            c1.Visable = false;
            stringGridex.stringGrid.ColInfo.Add(c1);

            c1 = new ColumnInfo(Appointment.Subject.GridFieldName, Appointment.Subject.Caption, 100);
            c1.ColumnType = ColumnInfo.eColumnType.String;
            c1.ReadOnly = true;
            c1.Visable = false;
            stringGridex.stringGrid.ColInfo.Add(c1);

            c1 = new ColumnInfo(Appointment.Text.GridFieldName, Appointment.Text.Caption, 100);
            c1.ColumnType = ColumnInfo.eColumnType.String;
            c1.ReadOnly = true;
            c1.Visable = false;
            stringGridex.stringGrid.ColInfo.Add(c1);

            c1 = new ColumnInfo(Appointment.Times.GridFieldName, Appointment.Times.Caption, 500);
            c1.ColumnType = ColumnInfo.eColumnType.String;
            c1.Visable = false;
            c1.ReadOnly = true;
            stringGridex.stringGrid.ColInfo.Add(c1);

            // The visible column is captioned with the weekday and date. It fills the day grid
            // minus 100 px; in the week view it is 92 px.
            c1 = new ColumnInfo(Appointment.EventPersons.GridFieldName, GetWeekDay(monthView.SelectedDateTime.Value.ToShortDateString()), (currentGrid == CurrentGrid.MainGrid ? (stringGridex.Width - 100) : 92));
            c1.ColumnType = ColumnInfo.eColumnType.String;
            // This column shows in the day grid and the week day columns. It is hidden in the hour
            // grid, which shows the Appointment time column instead.
            c1.Visable = !AppointmentVisiabled || currentGrid == CurrentGrid.MainGrid;
            c1.ReadOnly = true;
            stringGridex.stringGrid.ColInfo.Add(c1);

            // IsInEvent is the only column left editable. It is a bit column, and every "is this
            // slot booked" check in the form reads it.
            c1 = new ColumnInfo(Appointment.IsInEvent.GridFieldName);
            c1.Visable = false;
            c1.ColumnType = ColumnInfo.eColumnType.Bit;
            stringGridex.stringGrid.ColInfo.Add(c1);

            c1 = new ColumnInfo(Appointment.OrderBy.GridFieldName, Appointment.OrderBy.Caption, 100);
            c1.ColumnType = ColumnInfo.eColumnType.Number;
            c1.ReadOnly = true;
            c1.Visable = false;
            stringGridex.stringGrid.ColInfo.Add(c1);

            stringGridex.stringGrid.ShowColumn(StringGrid.eShowColumnType.NotVisibleColumnInGrid);

        }

        /// <summary>
        /// The method loads the slots for the date that currentGrid implies and binds them to the
        /// given grid. The start-time text comes from comboBoxCommand1, plus the room and person
        /// filters. When it runs for the day grid or for Saturday, it also rebuilds the start-time
        /// list. Errors in the sizing and caption step are ignored.
        /// </summary>
        private void ShowAllAppoint(StringGridEX grid)
        {
            // The flag is true only for the day grid and for Saturday. It marks the first load of
            // a pass, which is also when the start-time list is rebuilt below. A null result means
            // the load failed, and the grid keeps its old data.
            if (Appointment.ShowAppointment(FData.SessionId, GetCurrentDateShamsi(), GetDistanceWeek(), (currentGrid == CurrentGrid.MainGrid || currentGrid == CurrentGrid.Shanbe), comboBoxCommand1.Text, _RoomId, _personIds) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("در نمایش قرارها مشکلی رخ داده است");
                return;
            }
            if (currentGrid == CurrentGrid.MainGrid || currentGrid == CurrentGrid.Shanbe)
            {
                GetRoom();
            }

            // Each grid gets its own copy, because Appointment.MainTable is refilled for the next
            // day.
            grid.stringGrid.DataSource = Appointment.MainTable.Copy();
            // The hour-label grid takes a copy of Saturday's table, so its rows line up with the
            // day columns.
            if (currentGrid == CurrentGrid.Shanbe) stringGridEXh.stringGrid.DataSource = Appointment.MainTable.Copy();
            // Each day column records its date while loading. GetWeekAppointment resets this list,
            // so it always holds the week on screen.
            if (currentGrid != CurrentGrid.MainGrid) _lstWeekDates.Add(GetCurrentDateShamsi());
            try
            {
                if (currentGrid == CurrentGrid.MainGrid)
                {
                    (stringGridEXP.stringGrid).RootTable.RowHeight = ((stringGridEXP.stringGrid).RowCount * _CurrentHeigh < uiPanel1.Height - 3 ? uiPanel1.Height / (stringGridEXP.stringGrid).RowCount - 1 : 20);
                    // The new height becomes the baseline for the next fit check in this method
                    // and in SetGridHeights.
                    _CurrentHeigh = (stringGridEXP.stringGrid).RootTable.RowHeight;
                }
                // The caption is set on the grid that currentGrid names, which is the grid just
                // loaded on every call made in this file.
                GetPrimaryGrid().stringGrid[Appointment.EventPersons.GridFieldName].caption = GetWeekDay(monthView.SelectedDateTime.Value.ToShortDateString());
            }
            catch { }
        }

        /// <summary>
        /// The method fills the start-time choices, not rooms. It runs only on the first load of a
        /// pass, so the list holds the day grid's or Saturday's slot times.
        /// </summary>
        private void GetRoom()
        {
            comboBoxCommand1.Items.Clear();
            // The start-time list holds every slot time in string order. Zero-padded "HH:mm"
            // values therefore sort by clock time. The previous choice is kept when it is still in
            // the list.
            comboBoxCommand1.Items.AddRange(Appointment.MainTable.AsEnumerable().OrderBy(x => x.Field<string>(Appointment.Times.GridFieldName)).Select(x => x.Field<string>(Appointment.Times.GridFieldName)).ToArray());
            int index = comboBoxCommand1.Items.IndexOf(comboBoxCommand1.Text);
            if (index >= 0)
                comboBoxCommand1.SelectedItem = comboBoxCommand1.Items[index];

        }

        /// <summary>
        /// This is the New button. It requires insert permission and opens the editor for the
        /// selected free range, with a null id.
        /// </summary>
        private void buttonCommand1_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            if (!FFormInfo.CanInsert)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("شما قادر به افزودن تقویم نیستید");
                return;
            }
            AddAppointment(false, true);
        }

        /// <summary>
        /// The method opens FrmNewApp for either the booking under the cursor or the selected free
        /// range. IsEvent picks the mode. NewItem forces a null AppointmentId even when the current
        /// row has one. Times, persons, categories, subject and text are read from the first row of
        /// the range. The grid is reloaded after the modal dialog closes.
        /// </summary>
        private void AddAppointment(bool IsEvent, bool NewItem)
        {
            // The row index is saved before the dialog, so the cursor can be put back after the
            // reload.
            int i = GetPrimaryGrid().stringGrid.Row;
            List<GridEXRow> R = new List<GridEXRow>();
            // An existing booking is edited as all its rows: every booked row that shares the
            // current row's AppointmentId.
            if (IsEvent)
                R = GetPrimaryGrid().stringGrid.GetRows().AsEnumerable().Where(x => System.Convert.ToInt16(x.Cells[Appointment.IsInEvent.GridFieldName].Value) == 1 && x.Cells[Appointment.AppointmentId.GridFieldName].Value.ToString() == GetPrimaryGrid().stringGrid[Appointment.AppointmentId.GridFieldName].Value.ToString()).ToList();
            else
            {
                // Sorting the checked rows by the OrderBy column puts the earliest slot first,
                // whatever direction the drag went. With nothing checked, the current row alone is
                // used, so R is never empty below.
                R = GetPrimaryGrid().stringGrid.GetCheckedRows().AsEnumerable().OrderBy(x => x.Cells[Appointment.OrderBy.GridFieldName].Value).ToList();
                if (R.Count == 0)
                {
                    R.Add(GetPrimaryGrid().stringGrid.GetRow());
                }
            }
            string time1 = "";
            string time2 = "";

            // The first row of the range supplies CategoryId, HaveReminder and, for a booking, the
            // stored start and end times.
            DataRow Row = CustomControls.CustomExtensions.GetDataRow(R[0]);
            if (!IsEvent)
            {
                // time2 holds the start, taken from the earliest slot, and time1 the end.
                // FrmNewApp receives them in that order, after the two copies of the current date.
                time2 = R[0].Cells[Appointment.Times.GridFieldName].Value.ToString();
                // R always holds at least one row here, so this is the last selected slot.
                time1 = R[(R.Count == 0 ? 0 : R.Count()) - 1].Cells[Appointment.Times.GridFieldName].Value.ToString();

                // The end time is the start of the last selected slot plus one step. Example: with
                // 30-minute steps and a last slot of 10:30, the end is 11:00. Only the hour and
                // minute from "HH:mm" are used; the date part comes from the calendar.
                DateTime T20 = new DateTime(monthView.SelectedDateTime.Value.Year, monthView.SelectedDateTime.Value.Month, monthView.SelectedDateTime.Value.Day, Convert.ToInt16(time1.Substring(0, 2)), Convert.ToInt16(time1.Substring(3, 2)), 0);
                T20 = T20.AddMinutes((UiRadioButton3.Checked ? 15 : (UiRadioButton2.Checked ? 30 : 60)));
                // TimeOfDay formats as hh:mm:ss, and the first five characters give HH:mm.
                // Example: a last slot of 23:30 with a 60-minute step crosses midnight, and the
                // end becomes "00:30".
                time1 = T20.TimeOfDay.ToString().Substring(0, 5);
            }
            else
            {
                // For an existing booking the stored start and end times are used directly, not
                // the selected slots.
                time2 = Row[Appointment.StartTime.GridFieldName].ToString();
                time1 = Row[Appointment.EndTime.GridFieldName].ToString();
            }

            // CategoryIds is read from the bound DataRowView. For a booking, a DBNull or null
            // value becomes an empty array, and any other value is split on commas.
            var P = (R[0].DataRow as DataRowView)["CategoryIds"];

            // For a booking, the name passed in is cut from EventPersons: it starts 4 characters
            // after the last comma, and its length is the index of "(" minus the index of that
            // comma. The last two arguments are the update and insert person names from the
            // current row.
            FrmNewApp F = new FrmNewApp(FData, (NewItem ? null : GetPrimaryGrid().stringGrid["AppointmentId"].Value), GetCurrentDateShamsi(), GetCurrentDateShamsi(), time2, time1,
                (!IsEvent ? null : R[0].Cells[Appointment.PersonIds.GridFieldName].Value.ToString().Split(',').Select(x => (object)x).ToArray()),
                (!IsEvent ? "" : R[0].Cells[Appointment.EventPersons.GridFieldName].Value.ToString().Substring(R[0].Cells[Appointment.EventPersons.GridFieldName].Value.ToString().LastIndexOf(",") + 4, R[0].Cells[Appointment.EventPersons.GridFieldName].Value.ToString().IndexOf("(") - R[0].Cells[Appointment.EventPersons.GridFieldName].Value.ToString().LastIndexOf(","))),
                (!IsEvent ? null : (P != System.DBNull.Value && P != null ? P.ToString().Split(',').Select(x => (object)x).ToArray() : new object[] { })),
                (!IsEvent ? "" : (R[0].DataRow as DataRowView)["category"].ToStringDBNULL()),
                (!IsEvent ? "" : R[0].Cells[Appointment.Subject.GridFieldName].Value.ToString()),
                (!IsEvent ? "" : R[0].Cells[Appointment.Text.GridFieldName].Value.ToString()),
                Row[Appointment.CategoryId.GridFieldName],
                Convert.ToBoolean(Row[Appointment.HaveReminder.GridFieldName]),
                FFormInfo.CanUpdate, FFormInfo.CanInsert, _personIds,
                CustomControls.CustomExtensions.GetDataRow(GetPrimaryGrid().stringGrid.CurrentRow)[Appointment.UpdatePersonName.GridFieldName].ToString(),
                CustomControls.CustomExtensions.GetDataRow(GetPrimaryGrid().stringGrid.CurrentRow)[Appointment.InsertPersonName.GridFieldName].ToString());
            F.ShowDialog();
            // Reload after the dialog closes, then put the cursor on the last slot of the edited
            // range.
            ShowAllAppoint(GetPrimaryGrid());
            // Example: if the cursor was on row 4 and the range held 3 rows, the cursor lands on
            // row 6 after the reload.
            GetPrimaryGrid().stringGrid.Row = i + R.Count() - 1;
        }

        /// <summary>
        /// The designer binds this handler to UiRadioButton2, the 30-minute option. CheckedChanged
        /// fires on both the button that gets unchecked and the one that gets checked, so testing
        /// Checked limits a switch to one reload.
        /// </summary>
        private void UIRadioButton1_CheckedChanged_1(object sender, System.EventArgs e)
        {
            if (UiRadioButton2.Checked)
            {
                if (!panel2.Visible)
                {
                    ShowAllAppoint(stringGridEXP);
                    return;
                }

                // The week panel is hidden during the reload, so the grids are not redrawn seven
                // times.
                panel2.Visible = false;
                GetWeekAppointment();
                panel2.Visible = true;

            }
        }

        /// <summary>
        /// In the day branch only the row height and the panel height are set; _CurrentHeigh is
        /// left as it was. In the week branch currentGrid is never MainGrid, so the divisor is
        /// GetMaxRowCount. Example: 16 rows at 20 px is 320, which is less than 473, so the rows
        /// get 476/16 - 1 = 28 px and the panels get 28*16 + 37 = 485 px.
        /// </summary>
        void SetGridHeights()
        {
            if (currentGrid == CurrentGrid.MainGrid)
            {
                (stringGridEXP.stringGrid).RootTable.RowHeight = ((stringGridEXP.stringGrid).RowCount * _CurrentHeigh < uiPanel1.Height - 3 ? uiPanel1.Height / (stringGridEXP.stringGrid).RowCount - 1 : 20);
                // Example: with _CurrentHeigh at 22 and 20 rows, the day grid and its dock panel
                // become 22*20 + 37 = 477 px tall.
                uiPanel1.Height = stringGridEXP.Height = (_CurrentHeigh) * (stringGridEXP.stringGrid).RowCount + (GetDistanceWeek() == "Ifor5" ? 33 : 37);
                return;
            }
            GridEXTable T0 = (stringGridEXh.stringGrid).RootTable;
            GridEXTable T1 = (stringGridEXshanbeh.stringGrid).RootTable;
            GridEXTable T2 = (stringGridEXshanbe1.stringGrid).RootTable;
            GridEXTable T3 = (stringGridEXshanbe2.stringGrid).RootTable;
            GridEXTable T4 = (stringGridEXshanbe3.stringGrid).RootTable;
            GridEXTable T5 = (stringGridEXshanbe4.stringGrid).RootTable;
            GridEXTable T6 = (stringGridEXshanbe5.stringGrid).RootTable;
            GridEXTable T7 = (stringGridEXjome.stringGrid).RootTable;
            // All eight week tables share one row height so that rows line up across days. The
            // divisor is the tallest day, so no column overflows the panel.
            T0.RowHeight = T1.RowHeight = T2.RowHeight = T3.RowHeight = T4.RowHeight = T5.RowHeight = T6.RowHeight = T7.RowHeight = (stringGridEXh.stringGrid).RowCount * _CurrentHeigh < panel2.Height - 3 ? panel2.Height / (currentGrid == CurrentGrid.MainGrid ? (stringGridEXh.stringGrid).RowCount : GetMaxRowCount()) - 1 : 20;
            _CurrentHeigh = (stringGridEXh.stringGrid).RootTable.RowHeight;

            Panel p = panel;
            // Every week grid and the inner panel get the same total height: rows times row height
            // plus a header allowance.
            p.Height = stringGridEXh.Height = stringGridEXshanbeh.Height = stringGridEXshanbe1.Height = stringGridEXshanbe2.Height = stringGridEXshanbe3.Height = stringGridEXshanbe4.Height = stringGridEXshanbe5.Height = stringGridEXjome.Height = _CurrentHeigh * GetMaxRowCount() + (GetDistanceWeek() == "Ifor5" ? 30 : 37);


        }

        /// <summary>
        /// The designer binds this handler to UiRadioButton1, the 60-minute option. Like the
        /// 30-minute handler, it reloads the visible view only when its own button becomes checked.
        /// </summary>
        private void UIRadioButton3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (UiRadioButton1.Checked)
            {
                if (!panel2.Visible)
                {
                    ShowAllAppoint(stringGridEXP);
                    return;
                }
                panel2.Visible = false;
                GetWeekAppointment();
                panel2.Visible = true;
            }
        }

        /// <summary>
        /// The designer binds this handler to UiRadioButton3, the 15-minute option.
        /// </summary>
        private void UIRadioButton2_CheckedChanged_1(object sender, System.EventArgs e)
        {
            if (UiRadioButton3.Checked)
            {
                if (!panel2.Visible)
                {
                    ShowAllAppoint(stringGridEXP);
                    return;
                }
                panel2.Visible = false;
                GetWeekAppointment();
                panel2.Visible = true;
            }
        }

        /// <summary>
        /// The designer binds this handler to the Delete button, buttonCommand2. It needs delete
        /// permission and a booked current row, and asks for confirmation before deleting.
        /// </summary>
        private void buttonCommand3_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            if (!FFormInfo.CanDelete)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("شما مجاز به مجاز به تقویم وجود ندارد");
                return;
            }
            // An empty slot has a DBNull id, so there is nothing to delete.
            if ((GetPrimaryGrid().stringGrid)[Appointment.AppointmentId.GridFieldName].Value == Convert.DBNull) return;

            int i = GetPrimaryGrid().stringGrid.Row;

            // The rows to delete are gathered by matching PersonIds, but the delete itself is
            // keyed only on the current row's AppointmentId.
            List<GridEXRow> R = GetPrimaryGrid().stringGrid.GetRows().AsEnumerable().Where(x => System.Convert.ToInt16(x.Cells[Appointment.IsInEvent.GridFieldName].Value) == 1 && x.Cells[Appointment.PersonIds.GridFieldName].Value.ToString() == GetPrimaryGrid().stringGrid[Appointment.PersonIds.GridFieldName].Value.ToString()).ToList();
            string time1 = "";

            // The end shown in the confirmation is the last matched slot plus one step, the same
            // rule AddAppointment uses.
            time1 = R[(R.Count == 0 ? 0 : R.Count()) - 1].Cells[Appointment.Times.GridFieldName].Value.ToString();
            DateTime T20 = new DateTime(monthView.SelectedDateTime.Value.Year, monthView.SelectedDateTime.Value.Month, monthView.SelectedDateTime.Value.Day, Convert.ToInt16(time1.Substring(0, 2)), Convert.ToInt16(time1.Substring(3, 2)), 0);
            T20 = T20.AddMinutes((UiRadioButton3.Checked ? 15 : (UiRadioButton2.Checked ? 30 : 60)));
            time1 = T20.TimeOfDay.ToString().Substring(0, 5);


            // Answering no leaves the grid and the data unchanged.
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مایل به حذف این بازه زمانی در تاریخ " + GetCurrentDateShamsi() + " و زمان " + R[0].Cells[Appointment.Times.GridFieldName].Value.ToString() + " و " + time1 + " هستید؟"))
                return;

            // The id is set on the shared Appointment object, and MainDelete works from that
            // object.
            Appointment.AppointmentId.Value = GetPrimaryGrid().stringGrid[Appointment.AppointmentId.GridFieldName].Value;
            if (Appointment.MainDelete(FData.SessionId))
            {
                ShowAllAppoint(GetPrimaryGrid());
                // The cursor goes back to the same position that AddAppointment uses: the saved
                // row plus the matched count, minus one.
                GetPrimaryGrid().stringGrid.Row = i + R.Count() - 1;
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("در حذف قرار مشکلی رخ داده است");
            }


        }

        /// <summary>
        /// The method maps currentGrid to its grid control. The hour grid is never returned, so it
        /// is never the target of edits or reloads.
        /// </summary>
        private CustomControls.StringGridEX GetPrimaryGrid()
        {
            switch (currentGrid)
            {
                case CurrentGrid.MainGrid: { return stringGridEXP; }
                case CurrentGrid.Shanbe: { return stringGridEXshanbeh; }
                case CurrentGrid.Shanbe1: { return stringGridEXshanbe1; }
                case CurrentGrid.Shanbe2: { return stringGridEXshanbe2; }
                case CurrentGrid.Shanbe3: { return stringGridEXshanbe3; }
                case CurrentGrid.Shanbe4: { return stringGridEXshanbe4; }
                case CurrentGrid.Shanbe5: { return stringGridEXshanbe5; }
                case CurrentGrid.Jome: { return stringGridEXjome; }
                default: { return stringGridEXP; }
            }
        }

        /// <summary>
        /// The method builds a column header from a Gregorian short-date string, parsed with
        /// Convert.ToDateTime under the current culture. The weekday comes from that Gregorian date
        /// shifted by the column offset. The date text comes from GetCurrentDateShamsi, so both
        /// parts depend on currentGrid.
        /// </summary>
        private string GetWeekDay(string containStringShamsi)
        {
            new SysValue(FData.MiddleLayer);
            string ret = "";
            DayOfWeek Day;
            DateTime Date;

            if (currentGrid == CurrentGrid.MainGrid)
            {
                Date = Convert.ToDateTime(containStringShamsi);
                Day = Date.DayOfWeek;
            }
            else
            {
                Date = Convert.ToDateTime(containStringShamsi);
                // Same day offset as in GetCurrentDateShamsi, but without the Saturday correction.
                // Example: for a picked Monday, Shanbe2 (3) gives 3-2-1 = 0, so its header names
                // Monday.
                Date = Date.AddDays((int)currentGrid - 2 - (int)Convert.ToDateTime(containStringShamsi).DayOfWeek);
                Day = Date.DayOfWeek;
            }
            // Each DayOfWeek value has a case, so ret is never left empty.
            switch (Day)
            {

                case DayOfWeek.Saturday:
                    {
                        ret = "شنبه";
                        break;
                    }
                case DayOfWeek.Sunday:
                    {
                        ret = "یکشنبه";
                        break;
                    }
                case DayOfWeek.Monday:
                    {
                        ret = "دوشنبه";
                        break;
                    }
                case DayOfWeek.Tuesday:
                    {
                        ret = "سه شنبه";
                        break;
                    }
                case DayOfWeek.Wednesday:
                    {
                        ret = "چهار شنبه";
                        break;
                    }
                case DayOfWeek.Thursday:
                    {
                        ret = "پنج شنبه";
                        break;
                    }
                case DayOfWeek.Friday:
                    {
                        ret = "جمعه";
                        break;
                    }

            }
            // The header is the weekday name plus the date with its first two characters dropped:
            // yyyy/mm/dd becomes yy/mm/dd.
            return ret + " , " + GetCurrentDateShamsi().Substring(2, 8);
        }

        /// <summary>
        /// Example: with the form 1082 px wide and the calendar panel 174 px, the text column
        /// becomes 1082 - 174 - 94 = 814 px.
        /// </summary>
        private void FrmAppointment_Resize(object sender, EventArgs e)
        {
            try
            {
                // The day grid's text column takes the form width minus the calendar panel and 94
                // px. Errors before the grid is built are ignored.
                this.stringGridEXP.stringGrid[Appointment.EventPersons.GridFieldName].width = this.Width - uiPanel0.Width - 94;
                // The width is set on both the custom column info and the underlying grid column,
                // so the two stay equal.
                this.stringGridEXP.stringGrid.Tables[0].Columns[Appointment.EventPersons.GridFieldName].Width = this.stringGridEXP.stringGrid[Appointment.EventPersons.GridFieldName].width;
            }
            catch { }
        }

        /// <summary>
        /// DragEnter fires on the grid the pointer enters. The start row is taken from that grid's
        /// current row, which the mouse-down just set.
        /// </summary>
        private void stringGridEXP_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Link;
            _StartRowId = (sender as StringGridEX).stringGrid.Row;
            // The mouse-down handler is detached while a drag is in progress, so moving over cells
            // cannot start a nested DoDragDrop. Each path that ends the drag reattaches it: the
            // drop miss, the timer3 tick, the button click, and the view switches.
            GetPrimaryGrid().stringGrid.CellMouseDown -= new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
            panel2.VerticalScroll.Value = _CurrectVScrool;
            panel2.VerticalScroll.Value = _CurrectVScrool;
        }

        /// <summary>
        /// A press on a header or on empty space has no cell or row and starts no drag. The drag
        /// payload is the row's bound DataRow, with the Link effect, which matches the effect that
        /// DragEnter allows.
        /// </summary>
        private void CustomGrid_CellMouseDown(object sender, CustomControls.CellMouseDownEventArgs e)
        {

            if (e.Cell == null || e.Cell.Row == null)
                return;
            // DoDragDrop blocks until the drop finishes, so stringGridEXP_DragDrop reads the start
            // row saved in DragEnter. The assignment below only runs after the drag is over.
            this.DoDragDrop(e.Cell.Row.DataRow, DragDropEffects.Link);

            _StartRowId = (sender as StringGrid).Row;

            panel2.VerticalScroll.Value = _CurrectVScrool;
            panel2.VerticalScroll.Value = _CurrectVScrool;
        }

        /// <summary>
        /// The method turns a drop into a checked range on the current grid. It clears the old
        /// selection on free slots, finds the drop row, checks every row between it and
        /// _StartRowId, and then arms timer3 or rearms mouse-down.
        /// </summary>
        private void stringGridEXP_DragDrop(object sender, DragEventArgs e)
        {
            bool OtherEventSelect = false;
            // Clear the previous drag selection on free slots only. Booked rows keep their checked
            // state, so a range that runs over them sets OtherEventSelect below.
            foreach (GridEXRow row in GetPrimaryGrid().stringGrid.GetRows().AsEnumerable().Where(x => !Convert.ToBoolean(x.Cells[Appointment.IsInEvent.GridFieldName].Value)))
            {
                row.CheckState = RowCheckState.Unchecked;
            }
            int EndRowId = 0;
            try
            {
                // The drag event gives screen coordinates, so they are converted to the grid's
                // client coordinates before the hit test.
                Point p1 = new Point(e.X, e.Y);
                p1 = GetPrimaryGrid().stringGrid.PointToClient(p1);
                // A drop outside any cell cancels the selection. The handler is reattached here
                // because timer3 will not run on this path.
                if (GetPrimaryGrid().stringGrid.HitTest(p1.X, p1.Y) == GridArea.Cell)
                {
                    EndRowId = GetPrimaryGrid().stringGrid.RowPositionFromPoint(p1.X, p1.Y);
                }
                else
                {
                    GetPrimaryGrid().stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
                    return;
                }
            }
            catch { }

            // The drag can run up or down. Both branches check every row between the two ends,
            // inclusive, and paint it in the selection style. In the week view the matching row of
            // the hour grid is painted too, so the time label lines up.
            if (_StartRowId <= EndRowId)
            {
                // Example: a drag from row 3 down to row 5 checks rows 3, 4 and 5.
                for (int i = _StartRowId; i <= EndRowId; i++)
                {
                    // The clearing loop above unchecked every free row, so a row that is still
                    // checked here is a booked row.
                    if (!GetPrimaryGrid().stringGrid.GetRow(i).IsChecked)
                    {
                        GetPrimaryGrid().stringGrid.GetRow(i).RowStyle = _Blueformatstyle;
                        GetPrimaryGrid().stringGrid.GetRow(i).CheckState = RowCheckState.Checked;
                        if (currentGrid != CurrentGrid.MainGrid)
                            stringGridEXh.stringGrid.GetRow(i).RowStyle = _Blueformatstyle;
                    }
                    else
                        OtherEventSelect = true;
                }
            }
            else if (_StartRowId > EndRowId)
            {
                // Example: a drag from row 5 up to row 3 also checks rows 3, 4 and 5.
                for (int i = EndRowId; i <= _StartRowId; i++)
                {
                    if (!GetPrimaryGrid().stringGrid.GetRow(i).IsChecked)
                    {
                        GetPrimaryGrid().stringGrid.GetRow(i).RowStyle = _Blueformatstyle;
                        GetPrimaryGrid().stringGrid.GetRow(i).CheckState = RowCheckState.Checked;
                        if (currentGrid != CurrentGrid.MainGrid)
                            stringGridEXh.stringGrid.GetRow(i).RowStyle = _Blueformatstyle;
                    }
                    else
                        OtherEventSelect = true;
                }
            }
            // Show the New/Change button only when the range touched no other booking, or when the
            // drop row itself is checked. Otherwise the drag is dropped and mouse-down is rearmed.
            if (!OtherEventSelect || GetPrimaryGrid().stringGrid.CurrentRow.IsChecked)
                timer3.Enabled = true;
            else GetPrimaryGrid().stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);

            panel2.VerticalScroll.Value = _CurrectVScrool;
            panel2.VerticalScroll.Value = _CurrectVScrool;
        }



        /// <summary>
        /// A reminder takes precedence over the booked colour.
        /// </summary>
        private void stringGridEXP_FormattingRow(object sender, RowLoadEventArgs e)
        {
            if (Convert.ToBoolean((e.Row.DataRow as System.Data.DataRowView).Row[Appointment.HaveReminder.GridFieldName]))
            {
                e.Row.RowStyle = _HaveAppointStyle;
            }
            else if (Convert.ToBoolean((e.Row.DataRow as System.Data.DataRowView).Row[Appointment.IsInEvent.GridFieldName]))
            {
                e.Row.RowStyle = _BlueformatStyle;
            }
        }

        private void stringGridEXP_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The double-clicked row's booked flag picks the mode. AddAppointment itself then works
        /// from the grid's current row and its checked rows.
        /// </summary>
        private void stringGridEXP_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            AddAppointment(Convert.ToBoolean(e.Row.Cells[Appointment.IsInEvent.GridFieldName].Value), false);
        }
        /// <summary>
        /// The handler is bound to RowChanged on the day grid and the seven week columns. It points
        /// currentGrid at the sender first, so every later call in the handler works on that grid.
        /// buttonCommand3 is the Reminder button, and buttonCommand2 is Delete.
        /// </summary>
        void primaryGrid1_RowChanged(object sender, EventArgs e)
        {
            SetCurrentGrid((sender as StringGridEX).Name);
            // Reminder is enabled only on a booked slot, and shown as pressed when that booking
            // has a reminder.
            buttonCommand3.Enabled = !(CustomControls.CustomExtensions.GetDataRow((sender as StringGridEX).stringGrid.CurrentRow)[Appointment.AppointmentId.GridFieldName] == System.DBNull.Value);
            buttonCommand3.Checked = Convert.ToBoolean(CustomControls.CustomExtensions.GetDataRow((sender as StringGridEX).stringGrid.CurrentRow)[Appointment.HaveReminder.GridFieldName]);
            try
            {
                var IsEvent = Convert.ToBoolean((GetPrimaryGrid().stringGrid.CurrentRow).Cells[Appointment.IsInEvent.GridFieldName].Value);
                // Delete is enabled only on a booked slot.
                buttonCommand2.Enabled = IsEvent;
                // Repaint every row: free slots white, booked slots with a reminder in cornsilk,
                // other booked slots blue. The hour grid goes white, and the current row is
                // highlighted.
                foreach (GridEXRow row in GetPrimaryGrid().stringGrid.GetRows())
                {
                    if (!Convert.ToBoolean(row.Cells[Appointment.IsInEvent.GridFieldName].Value))
                    {
                        row.RowStyle = _Whiteformatstyle;
                    }
                    else if (Convert.ToBoolean(CustomControls.CustomExtensions.GetDataRow(row)[Appointment.HaveReminder.GridFieldName]))
                    {
                        row.RowStyle = _HaveAppointStyle;
                    }
                    else { row.RowStyle = _BlueformatStyle; }
                }
                foreach (GridEXRow row in stringGridEXh.stringGrid.GetRows())
                {
                    row.RowStyle = _Whiteformatstyle;
                }
                GetPrimaryGrid().stringGrid.CurrentRow.RowStyle = _Blueformatstyle;
            }
            catch { }

            // Moving to another row hides any pending New or Change button.
            UiButton1.Visible = false;
            panel2.VerticalScroll.Value = _CurrectVScrool;
            panel2.VerticalScroll.Value = _CurrectVScrool;
        }

        /// <summary>
        /// This is the Week button. It does nothing when the week is already shown.
        /// </summary>
        private void btnChange_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            if (panel2.Visible)
            {
                return;
            }
            // Switching to the week view reuses the cached week when the date and step size are
            // unchanged.
            if (_lstWeekDates != null && _lstWeekDates.IndexOf(GetCurrentDateShamsi()) >= 0 && _DistanceWeek == GetDistanceWeek())
            {
                currentGrid = CurrentGrid.Shanbe;
                // The single statement shows the week panel and hides the day grid, since the
                // assignment yields true.
                stringGridEXP.Visible = !(panel2.Visible = true);
                return;
            }
            GetPrimaryGrid().stringGrid.CellMouseDown -= new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
            GetPrimaryGrid().stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);

            GetWeekAppointment();
            stringGridEXP.Visible = !(panel2.Visible = true);
            // Store the step size the cached week was built with.
            _DistanceWeek = GetDistanceWeek();

        }

        /// <summary>
        /// Load Saturday first. That pass refreshes the start-time list and the hour grid; the
        /// other six days reuse them.
        /// </summary>
        private void GetWeekAppointment()
        {
            // The method loads Saturday through Friday by setting currentGrid before each
            // ShowAllAppoint, so each column gets its own date. It returns with currentGrid left
            // at Jome, and SetGridHeights relies on that to take the week branch.
            panel2.Visible = false;
            _lstWeekDates = new List<string>();
            currentGrid = CurrentGrid.Shanbe;
            ShowAllAppoint(stringGridEXshanbeh);
            currentGrid = CurrentGrid.Shanbe1;
            ShowAllAppoint(stringGridEXshanbe1);
            currentGrid = CurrentGrid.Shanbe2;
            ShowAllAppoint(stringGridEXshanbe2);
            currentGrid = CurrentGrid.Shanbe3;
            ShowAllAppoint(stringGridEXshanbe3);
            currentGrid = CurrentGrid.Shanbe4;
            ShowAllAppoint(stringGridEXshanbe4);
            currentGrid = CurrentGrid.Shanbe5;
            ShowAllAppoint(stringGridEXshanbe5);
            currentGrid = CurrentGrid.Jome;
            ShowAllAppoint(stringGridEXjome);
            SetGridHeights();
            // timer2 sizes the day columns once the panel is visible again.
            timer2.Enabled = true;
            panel2.Visible = true;
        }

        /// <summary>
        /// The designer binds this handler to the Day button, btnriginal. It rearms mouse-down and
        /// reloads the day grid.
        /// </summary>
        private void buttonCommand2_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            GetPrimaryGrid().stringGrid.CellMouseDown -= new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
            GetPrimaryGrid().stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);

            // The day view always shows the calendar's own date.
            currentGrid = CurrentGrid.MainGrid;
            ShowAllAppoint(stringGridEXP);
            stringGridEXP.Visible = !(panel2.Visible = false);

        }

        /// <summary>
        /// This handler is bound to Shown. It moves the calendar to the date passed in, then clears
        /// that date so later navigation follows the calendar.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            (stringGridEXP.stringGrid).AllowCardSizing = false;
            (stringGridEXP.stringGrid).AllowColumnDrag = false;
            if (_AppointDate != "")
            {
                string R = "";
                FData.MiddleLayer.ShamsiToMiladi(FData.SessionId, _AppointDate, null, ref R);
                monthView.SelectedDateTime = DateTime.Parse(R);
                _AppointDate = "";
            }
        }

        private void btnTopWeek_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            // Seven equal day columns share the width left beside the hour grid. Example: (906 -
            // 68)/7 - 1 = 118 px each.
            stringGridEXjome.Width = stringGridEXshanbe5.Width = stringGridEXshanbe4.Width = stringGridEXshanbe3.Width = stringGridEXshanbe2.Width = stringGridEXshanbe1.Width = stringGridEXshanbeh.Width = (panel2.Width - stringGridEXh.Width) / 7 - 1;
            GridEXColumn ColumnJome = (stringGridEXjome.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            GridEXColumn ColumnShanbe5 = (stringGridEXshanbe5.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            GridEXColumn ColumnShanbe4 = (stringGridEXshanbe4.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            GridEXColumn ColumnShanbe3 = (stringGridEXshanbe3.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            GridEXColumn ColumnShanbe2 = (stringGridEXshanbe2.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            GridEXColumn ColumnShanbe1 = (stringGridEXshanbe1.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            GridEXColumn ColumnShanbeh = (stringGridEXshanbeh.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            ColumnJome.Width = ColumnShanbe5.Width = ColumnShanbe4.Width = ColumnShanbe3.Width = ColumnShanbe2.Width = ColumnShanbe1.Width = ColumnShanbeh.Width = (panel2.Width - stringGridEXh.Width) / 7 - 1;
        }

        /// <summary>
        /// This is a one-shot timer. Column widths are applied after the week is shown, once panel2
        /// has its final width, and then the timer stops.
        /// </summary>
        private void timer2_Tick_1(object sender, EventArgs e)
        {
            stringGridEXjome.Width = stringGridEXshanbe5.Width = stringGridEXshanbe4.Width = stringGridEXshanbe3.Width = stringGridEXshanbe2.Width = stringGridEXshanbe1.Width = stringGridEXshanbeh.Width = (panel2.Width - stringGridEXh.Width) / 7 - 1;
            GridEXColumn ColumnJome = (stringGridEXjome.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            GridEXColumn ColumnShanbe5 = (stringGridEXshanbe5.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            GridEXColumn ColumnShanbe4 = (stringGridEXshanbe4.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            GridEXColumn ColumnShanbe3 = (stringGridEXshanbe3.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            GridEXColumn ColumnShanbe2 = (stringGridEXshanbe2.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            GridEXColumn ColumnShanbe1 = (stringGridEXshanbe1.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            GridEXColumn ColumnShanbeh = (stringGridEXshanbeh.stringGrid).Tables[0].Columns[Appointment.EventPersons.GridFieldName];
            // Each day's text column is set to the full width of its grid, so no horizontal space
            // is left over in a column.
            ColumnJome.Width = ColumnShanbe5.Width = ColumnShanbe4.Width = ColumnShanbe3.Width = ColumnShanbe2.Width = ColumnShanbe1.Width = ColumnShanbeh.Width = (panel2.Width - stringGridEXh.Width) / 7 - 1;
            timer2.Enabled = false;
        }

        /// <summary>
        /// The method maps a grid's control name to currentGrid. Any other name, including the hour
        /// grid's, leaves currentGrid unchanged.
        /// </summary>
        private void SetCurrentGrid(string gridName)
        {
            switch (gridName)
            {
                case "stringGridEXP":
                    currentGrid = CurrentGrid.MainGrid;
                    break;
                case "stringGridEXshanbeh":
                    currentGrid = CurrentGrid.Shanbe;
                    break;
                case "stringGridEXshanbe1":
                    currentGrid = CurrentGrid.Shanbe1;
                    break;
                case "stringGridEXshanbe2":
                    currentGrid = CurrentGrid.Shanbe2;
                    break;
                case "stringGridEXshanbe3":
                    currentGrid = CurrentGrid.Shanbe3;
                    break;
                case "stringGridEXshanbe4":
                    currentGrid = CurrentGrid.Shanbe4;
                    break;
                case "stringGridEXshanbe5":
                    currentGrid = CurrentGrid.Shanbe5;
                    break;
                case "stringGridEXjome":
                    currentGrid = CurrentGrid.Jome;
                    break;
            }
        }

        /// <summary>
        /// When focus leaves a grid, free slots lose the selection colour. Booked rows keep the
        /// colour that the row-change handler gave them.
        /// </summary>
        private void stringGridEX_Leave(object sender, EventArgs e)
        {
            SetCurrentGrid((sender as StringGridEX).Name);
            try
            {
                foreach (GridEXRow row in GetPrimaryGrid().stringGrid.GetRows().AsEnumerable().Where(x => !Convert.ToBoolean(x.Cells[Appointment.IsInEvent.GridFieldName].Value)))
                {
                    row.RowStyle = _Whiteformatstyle;
                }
            }
            catch { }
        }

        private void btnNext_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            ChangeDate(1);
        }

        private void btnPrevious_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            ChangeDate(-1);
        }

        /// <summary>
        /// The day view moves by days; the week view moves by days times 7. A value of 0 just
        /// reloads.
        /// </summary>
        private void ChangeDate(int days)
        {
            // In the day view the calendar moves by days. Otherwise it moves by whole weeks.
            // Example: days = -1 in the week view moves back 7 days and reloads all seven columns.
            if (currentGrid == CurrentGrid.MainGrid)
            {
                monthView.SelectedDateTime = monthView.SelectedDateTime.Value.AddDays(days);
                ShowAllAppoint(stringGridEXP);
                return;
            }
            monthView.SelectedDateTime = monthView.SelectedDateTime.Value.AddDays(days * 7);
            // The week is reloaded directly here, without the cached-week check.
            GetWeekAppointment();
        }

        /// <summary>
        /// The designer's components container holds both timers and the image list, and they are
        /// disposed with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.ImageList ilImages;
        private Janus.Windows.Ribbon.Ribbon ribbon1;
        private Janus.Windows.Ribbon.RibbonTab ribbonTab1;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup1;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand1;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand2;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommand3;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroup2;
        private Janus.Windows.Ribbon.ButtonCommand btnriginal;
        private Janus.Windows.Ribbon.ButtonCommand btnChange;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Timer timer2;
        private Janus.Windows.Ribbon.ButtonCommand btnNext;
        private Janus.Windows.Ribbon.ButtonCommand btnPrevious;
        private System.Windows.Forms.Timer timer3;
        private Janus.Windows.Ribbon.SeparatorCommand btnSeparator;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.DomainUpDown comboBoxCommand1;
        private System.Windows.Forms.Label labelCommand1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox0;
        private CustomRadioButton UiRadioButton1;
        private CustomRadioButton UiRadioButton2;
        private CustomRadioButton UiRadioButton3;
        private CustomGrid customGrid1;
        private StringGridEX stringGridEXP;
        private StringGridEX stringGridEXh;
        private StringGridEX stringGridEXshanbeh;
        private StringGridEX stringGridEXshanbe5;
        private StringGridEX stringGridEXjome;
        private StringGridEX stringGridEXshanbe4;
        private StringGridEX stringGridEXshanbe3;
        private StringGridEX stringGridEXshanbe2;
        private StringGridEX stringGridEXshanbe1;
        private Janus.Windows.Ribbon.SeparatorCommand buttonCommand3A;
        private CustomControls.CustomEdit numEdtYear;
        private Janus.Windows.Ribbon.ButtonCommand buttonCommandAddSession4Person;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupRoom;
        private Janus.Windows.Ribbon.ComboBoxCommand comboBoxCommand2;

        /// <summary>
        /// The value is null unless the PersonId constructor ran. It passes unchanged to
        /// ShowAppointment, FrmNewApp and ShowPersonAppointments.
        /// </summary>
        private object _personIds;

        /// <summary>
        /// An empty string means no date override. GetCurrentDateShamsi and timer2_Tick both test
        /// it against "".
        /// </summary>
        protected string _AppointDate = "";
        private System.ComponentModel.IContainer components;
        private Janus.Windows.Ribbon.RibbonGroup Show;
        /// <summary>
        /// The method builds reminder text for the booking whose AppointmentId is in the given row.
        /// It queries that booking again through a new AutoAppointment, filtering for equality on
        /// the id, and formats the text from the first returned row.
        /// </summary>
        public static string ShowAppAlarm(DataApp.TData FData, System.Data.DataRow Row)
        {
            try
            {
                AutoAppointment tmpAppointment = new AutoAppointment(FData.MiddleLayer);
                BaseOperationClass.TBaseOperation.TMethodInfo tmpMethodInfo = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
                tmpMethodInfo.Filters.AddManualFilters(tmpAppointment.AppointmentId.FieldName, Row["AppointmentId"], Types.FilterInfo.eOperationType.Equal);
                // A failed query and a missing row both give an empty string.
                if (tmpAppointment.MainShow(FData.SessionId, tmpMethodInfo) == null || tmpAppointment.MainTable.Rows.Count == 0)
                {

                    return "";
                }

                Row = tmpAppointment.MainTable.Rows[0];

                // StartTime is read as a date in characters 0-9 and "HH:mm" in characters 11-15. A
                // missing row or any error gives an empty string.
                return "  نوبت روز " + Row[tmpAppointment.StartTime.GridFieldName].ToString().Substring(0, 10) + " از ساعت " + Row[tmpAppointment.StartTime.GridFieldName].ToString().Substring(11, 5) + " تا ساعت " + Row[tmpAppointment.EndTime.GridFieldName].ToString().Substring(11, 5);
            }
            catch { return ""; }
        }


        /// <summary>
        /// Refresh re-binds customGrid1 through SetDataGrid1 without column info. SaveUserChange
        /// stores the user's column layout. Refresh does nothing before AutoAppointment exists.
        /// </summary>
        private void customGrid1_SelectColumnSettingItem(object sender, CustomControls.SelectColumnSettingItemEventArgs e)
        {
            if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.Refresh)
            {
                if (AutoAppointment == null) return;

                string ErrorString = "";

                if (!AutoAppointment.SetDataGrid1(customGrid1, null, ref ErrorString, null))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(ErrorString);
                    return;
                }
            }
            else if (e.Action == CustomControls.SelectColumnSettingItemEventArgs.eAction.SaveUserChange) FindGridAndSaveColumn(customGrid1);
        }


        private void customGrid1_DrawCellImage(object sender, CustomControls.DrawCellImageEventArgs e)
        {
            e.ImageIndex = -1;
            // Image 0 in ilImages is the reminder icon, shown only in the reminder column when the
            // value reads "True".
            if (e.Column.DataMember == AutoAppointment.HaveReminder.GridFieldName && e.Value.ToString() == "True") e.ImageIndex = 0;
        }

        /// <summary>
        /// The designer binds this handler to the Reminder button. In the slot view it opens
        /// FrmReminder for the booking under the cursor. It passes the booking's person ids, the
        /// name taken from EventPersons and any category ids, then reloads the grid.
        /// </summary>
        private void buttonCommand3_Click_1(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            // In the person-sessions list the button acts as a double-click on the selected
            // session.
            if (panel1.Visible)
            {
                customGrid1_CellDoubleClick(sender, null);
                return;
            }
            int i = GetPrimaryGrid().stringGrid.Row;

            object aa = GetPrimaryGrid().stringGrid.CurrentRow.Cells[Appointment.AppointmentId.GridFieldName].Value;
            // A free slot has no id, so there is no booking to attach a reminder to.
            if (aa == null || aa == System.DBNull.Value)
                return;
            List<GridEXRow> R1 = GetPrimaryGrid().stringGrid.GetRows().AsEnumerable().Where(x => System.Convert.ToInt16(x.Cells[Appointment.IsInEvent.GridFieldName].Value) == 1 && x.Cells[Appointment.AppointmentId.GridFieldName].Value.ToString() == GetPrimaryGrid().stringGrid[Appointment.AppointmentId.GridFieldName].Value.ToString()).ToList();
            // ob is a string array of person ids. Array covariance lets the as-object[] cast below
            // read it as object[].
            object ob = R1[0].Cells[Appointment.PersonIds.GridFieldName].Value.ToString().Split(',').ToArray();

            string FullName = R1[0].Cells[Appointment.EventPersons.GridFieldName].Value.ToString();
            // Unlike AddAppointment, the name is cut starting from the first comma.
            FullName = FullName.Substring(FullName.IndexOf(",") + 4, FullName.IndexOf("(") - FullName.IndexOf(","));
            string categoryIds = (R1[0].DataRow as System.Data.DataRowView)["CategoryIds"].ToStringDBNULL();
            string[] categoryIds1 = categoryIds.Split(',').ToArray();
            string _FullName = (R1[0].DataRow as System.Data.DataRowView)["category"].ToString();
            object[] Objs = new object[] { ob, FullName };
            // Category ids are appended after the person ids, and the category text after the
            // name, separated by ";".
            if (!string.IsNullOrEmpty(categoryIds))
            {
                var obs = (Objs[0] as object[]).ToList();
                obs.AddRange(categoryIds1);
                Objs[0] = obs.ToArray();
                FullName += ";" + _FullName;
                Objs[1] = FullName;
            }

            FrmReminder F = new FrmReminder(FData, Appointment.MainOpInfo.TableId, Convert.ToInt32(aa),
              null, 2, new int[] { 6 }, true, true, false, Objs, "");
            var time = GetCurrentDateShamsi();
            var time2 = CustomControls.CustomExtensions.GetDataRow(R1[0])[Appointment.StartTime.GridFieldName].ToString();
            // The reminder gets the day and the booking's start time, joined by "-".
            F.ExtraData = time + "-" + time2;
            F.ShowDialog();

            ShowAllAppoint(GetPrimaryGrid());
            // After the reload the cursor returns to the same row index.
            GetPrimaryGrid().stringGrid.Row = i;
        }

        /// <summary>
        /// The designer binds this handler to the ribbon's MinimizedChanged event, so the grids are
        /// resized whenever the ribbon is minimized or restored.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            SetGridHeights();
        }

        /// <summary>
        /// The designer binds this handler to customGrid1's CurrentRowChanged. The Reminder button
        /// shows as pressed when the selected session has a reminder.
        /// </summary>
        private void ShowInformationsForAPerson(DataRow Row)
        {
            if (Row == null) return;
            buttonCommand3.Checked = Convert.ToBoolean(Row[AutoAppointment.HaveReminder.GridFieldName]);
        }


        /// <summary>
        /// The Reminder button also calls this handler with a null argument, which is ignored. The
        /// handler works only from customGrid1's current row: it opens FrmReminder for that session
        /// and passes the session's start time as ExtraData.
        /// </summary>
        private void customGrid1_CellDoubleClick(object sender, CustomControls.CellDoubleClickEventArgs e)
        {
            DataRow CurrentRow = customGrid1.GetCurrentRow(false);
            int AppointmentId = Convert.ToInt32(CurrentRow[AutoAppointment.AppointmentId.GridFieldName]);
            object ob = CurrentRow[Appointment.PersonIds.GridFieldName].ToString().Split(',').ToArray();
            String FullName = CurrentRow[Appointment.PersonFullName.GridFieldName].ToString();

            FrmReminder F = new FrmReminder(FData, Appointment.MainOpInfo.TableId, AppointmentId,
                null, 2, new int[] { 6 }, true, true, false,
                new object[] { ob, FullName }, "");
            F.ExtraData = CurrentRow[Appointment.StartTime.GridFieldName].ToString();
            F.ShowDialog();
            ShowAllAppoint(GetPrimaryGrid());
            LoadPersonSessions();
            // After the reminder dialog, both views reload and the edited session is selected
            // again.
            customGrid1.selectRow(Appointment.AppointmentId.FieldName, AppointmentId);

            buttonCommand3.Enabled = true;
        }

        private void comboBoxCommand2_SelectedItemChanged(object sender, EventArgs e)
        {
            if (comboBoxCommand2.ComboBox.SelectedValue != null)
            {
                // The extra room entry has value 0, so choosing it gives _RoomId 0. A null
                // SelectedValue clears the filter to null.
                _RoomId = Convert.ToInt32(comboBoxCommand2.ComboBox.SelectedValue);
            }
            else _RoomId = null;
            // A zero-day change reloads the current day or week with the new room filter.
            ChangeDate(0);
        }

        /// <summary>
        /// timer3 runs once, 10 ms after a drop, so the button is placed after the drag-drop call
        /// has returned. The label reads "new" for an empty slot and "change" when the current row
        /// already has an AppointmentId.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes each armed tick run once.
            timer3.Enabled = false;
            UiButton1.Text = GetPrimaryGrid().stringGrid["AppointmentId"].Value == Convert.DBNull ? "جدید" : "تغییر";

            // The cursor's screen position is converted into the coordinates of the grid that
            // receives the button.
            Point p1 = GetPrimaryGrid().PointToClient(new Point(Cursor.Position.X, Cursor.Position.Y));
            {
                UiButton1.VisualStyleManager = FData.StyleManager;
                UiButton1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
                // A new Click subscription is added on every tick. The Visible guard in
                // UiButton1_Click keeps the extra calls from acting.
                UiButton1.Click += new System.EventHandler(this.UiButton1_Click);
                GetPrimaryGrid().Controls.Add(UiButton1);
                // The button is 40x30 and sits 30 px left of the cursor, in the coordinates of the
                // grid it is added to.
                UiButton1.SetBounds(p1.X - 30, p1.Y, 40, 30);
                UiButton1.Visible = true;
                UiButton1.BringToFront();
            }
            GetPrimaryGrid().stringGrid.CellMouseDown += new StringGrid.OnCellMouseDown(CustomGrid_CellMouseDown);
            panel2.VerticalScroll.Value = _CurrectVScrool;
            panel2.VerticalScroll.Value = _CurrectVScrool;
        }

        /// <summary>
        /// Changing the start time reloads the view that is shown, through ChangeDate(0).
        /// </summary>
        private void comboBoxCommand1_SelectedItemChanged(object sender, EventArgs e)
        {
            numEdtYear.Text = comboBoxCommand1.Text;
            // Reload with the new start time. numEdtYear only mirrors the chosen value.
            ChangeDate(0);
        }

        private int GetMaxRowCount()
        {
            // The tallest of the seven day columns sets the shared row count.
            return new int[] { stringGridEXshanbeh.stringGrid.RowCount, stringGridEXshanbe1.stringGrid.RowCount, stringGridEXshanbe2.stringGrid.RowCount, stringGridEXshanbe3.stringGrid.RowCount, stringGridEXshanbe4.stringGrid.RowCount, stringGridEXshanbe5.stringGrid.RowCount, stringGridEXjome.stringGrid.RowCount }.Max();
        }

        private void comboBoxCommand1_KeyDown(object sender, KeyEventArgs e)
        {
            // The left and right arrows are swallowed so they cannot step the time list.
            if (new Keys[] { Keys.Left, Keys.Right }.Contains(e.KeyCode))
            {
                e.Handled = true;

            }


        }

        /// <summary>
        /// The toggle reads panel1.Visible before it flips. Example: while the sessions list is
        /// showing, showTimes is true, so the calendar and the slot buttons come back and the list
        /// is hidden.
        /// </summary>
        private void buttonCommandAddSession4Person_Click(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            // Toggle between the slot grids and the person-sessions list. The list is loaded only
            // when it is about to be shown. Day, week and navigation buttons work only in the slot
            // view.
            if (!panel1.Visible) LoadPersonSessions();
            bool showTimes = panel1.Visible;
            uiPanel0.Visible = showTimes;
            btnPrevious.Enabled = btnNext.Enabled = btnChange.Enabled = btnriginal.Enabled = buttonCommand2.Enabled = buttonCommand1.Enabled = showTimes;
            panel1.Visible = !showTimes;
            // customGrid1 is moved into panel1 on every toggle, out of the slot container it was
            // placed in at construction.
            customGrid1.Parent = panel1;
            buttonCommandAddSession4Person.Text = panel1.Visible ? "مشاهده بازه زمانی نوبت" : "افزودن زمان به نوبت";
            buttonCommand3.Enabled = true;
        }

        /// <summary>
        /// The method loads the person's sessions into AutoAppointment and binds them to
        /// customGrid1 with the base form's column info.
        /// </summary>
        private void LoadPersonSessions()
        {
            // A failed load shows a message, but the grid is still bound.
            if (AutoAppointment.ShowPersonAppointments(FData.SessionId, _personIds) == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("در بازیابی وضعیت اطلاعات فردی مشکل وجود دارد");
            }
            string ErrorString = "";
            AutoAppointment.SetDataGrid1(customGrid1, _arrInfoColumnValue, ref ErrorString, null);
        }

        /// <summary>
        /// Designer layout and wiring. Load runs UIRadioButton1_CheckedChanged, and Shown runs
        /// timer2_Tick. The Delete button runs buttonCommand3_Click, the Day button
        /// buttonCommand2_Click, and the Reminder button buttonCommand3_Click_1. timer3 ticks after
        /// 10 ms, and timer2 keeps the default interval. The 30-minute option starts checked, and
        /// the start time starts at "08:00". The hour grid has no row, drag or leave handlers, and
        /// it sits at the right edge of the week panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAppointment));
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBoxCommand1 = new System.Windows.Forms.DomainUpDown();
            this.labelCommand1 = new System.Windows.Forms.Label();
            this.numEdtYear = new CustomControls.CustomEdit();
            this.uiGroupBox0 = new Janus.Windows.EditControls.UIGroupBox();
            this.UiRadioButton1 = new CustomControls.CustomRadioButton();
            this.UiRadioButton3 = new CustomControls.CustomRadioButton();
            this.UiRadioButton2 = new CustomControls.CustomRadioButton();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel = new System.Windows.Forms.Panel();
            this.stringGridEXjome = new CustomControls.StringGridEX();
            this.stringGridEXshanbe5 = new CustomControls.StringGridEX();
            this.stringGridEXshanbe4 = new CustomControls.StringGridEX();
            this.stringGridEXshanbe3 = new CustomControls.StringGridEX();
            this.stringGridEXshanbe2 = new CustomControls.StringGridEX();
            this.stringGridEXshanbe1 = new CustomControls.StringGridEX();
            this.stringGridEXshanbeh = new CustomControls.StringGridEX();
            this.stringGridEXh = new CustomControls.StringGridEX();
            this.stringGridEXP = new CustomControls.StringGridEX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.customGrid1 = new CustomControls.CustomGrid();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.ribbon1 = new Janus.Windows.Ribbon.Ribbon();
            this.ribbonTab1 = new Janus.Windows.Ribbon.RibbonTab();
            this.ribbonGroup1 = new Janus.Windows.Ribbon.RibbonGroup();
            this.buttonCommand1 = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommand2 = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribbonGroup2 = new Janus.Windows.Ribbon.RibbonGroup();
            this.btnriginal = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnChange = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnSeparator = new Janus.Windows.Ribbon.SeparatorCommand();
            this.btnNext = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnPrevious = new Janus.Windows.Ribbon.ButtonCommand();
            this.buttonCommand3A = new Janus.Windows.Ribbon.SeparatorCommand();
            this.buttonCommandAddSession4Person = new Janus.Windows.Ribbon.ButtonCommand();
            this.Show = new Janus.Windows.Ribbon.RibbonGroup();
            this.buttonCommand3 = new Janus.Windows.Ribbon.ButtonCommand();
            this.ribbonGroupRoom = new Janus.Windows.Ribbon.RibbonGroup();
            this.comboBoxCommand2 = new Janus.Windows.Ribbon.ComboBoxCommand();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox0)).BeginInit();
            this.uiGroupBox0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon1)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.uiPanel1.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(174, 478), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(908, 478), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(908, 144);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(174, 478);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Calendar";
            this.uiPanel0.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Far;
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.uiGroupBox1);
            this.uiPanel0Container.Controls.Add(this.uiGroupBox0);
            this.uiPanel0Container.Location = new System.Drawing.Point(5, 23);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(168, 454);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.comboBoxCommand1);
            this.uiGroupBox1.Controls.Add(this.labelCommand1);
            this.uiGroupBox1.Controls.Add(this.numEdtYear);
            this.uiGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 96);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(168, 56);
            this.uiGroupBox1.TabIndex = 2;
            this.uiGroupBox1.Text = "Time";
            // 
            // comboBoxCommand1
            // 
            this.comboBoxCommand1.Location = new System.Drawing.Point(81, 22);
            this.comboBoxCommand1.Name = "comboBoxCommand1";
            this.comboBoxCommand1.Size = new System.Drawing.Size(17, 21);
            this.comboBoxCommand1.TabIndex = 4;
            this.comboBoxCommand1.Text = "08:00";
            this.comboBoxCommand1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.comboBoxCommand1.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.comboBoxCommand1.SelectedItemChanged += new System.EventHandler(this.comboBoxCommand1_SelectedItemChanged);
            this.comboBoxCommand1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxCommand1_KeyDown);
            // 
            // labelCommand1
            // 
            this.labelCommand1.AutoSize = true;
            this.labelCommand1.Location = new System.Drawing.Point(98, 25);
            this.labelCommand1.Name = "labelCommand1";
            this.labelCommand1.Size = new System.Drawing.Size(38, 13);
            this.labelCommand1.TabIndex = 1;
            this.labelCommand1.Text = "Start";
            // 
            // numEdtYear
            // 
            this.numEdtYear.AllowNegative = false;
            this.numEdtYear.AllowNewline = true;
            this.numEdtYear.CanShowBigTextEdit = true;
            this.numEdtYear.CanShowCalculate = false;
            this.numEdtYear.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.numEdtYear.FloatCount = 4;
            this.numEdtYear.Formul = "";
            this.numEdtYear.IsCurency = false;
            this.numEdtYear.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.numEdtYear.LabelText = "";
            this.numEdtYear.LabelVisable = false;
            this.numEdtYear.Location = new System.Drawing.Point(32, 22);
            this.numEdtYear.Name = "numEdtYear";
            this.numEdtYear.ReadOnly = true;
            this.numEdtYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.numEdtYear.Size = new System.Drawing.Size(50, 21);
            this.numEdtYear.TabIndex = 5;
            this.numEdtYear.Text = "";
            this.numEdtYear.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.numEdtYear.Value = "";
            // 
            // uiGroupBox0
            // 
            this.uiGroupBox0.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox0.Controls.Add(this.UiRadioButton1);
            this.uiGroupBox0.Controls.Add(this.UiRadioButton3);
            this.uiGroupBox0.Controls.Add(this.UiRadioButton2);
            this.uiGroupBox0.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox0.Location = new System.Drawing.Point(0, 0);
            this.uiGroupBox0.Name = "uiGroupBox0";
            this.uiGroupBox0.Size = new System.Drawing.Size(168, 96);
            this.uiGroupBox0.TabIndex = 1;
            this.uiGroupBox0.Text = "Interval";
            // 
            // UiRadioButton1
            // 
            this.UiRadioButton1.Location = new System.Drawing.Point(83, 72);
            this.UiRadioButton1.Name = "UiRadioButton1";
            this.UiRadioButton1.Size = new System.Drawing.Size(59, 23);
            this.UiRadioButton1.TabIndex = 2;
            this.UiRadioButton1.Text = "60 min";
            this.UiRadioButton1.CheckedChanged += new System.EventHandler(this.UIRadioButton3_CheckedChanged);
            // 
            // UiRadioButton3
            // 
            this.UiRadioButton3.Location = new System.Drawing.Point(83, 20);
            this.UiRadioButton3.Name = "UiRadioButton3";
            this.UiRadioButton3.Size = new System.Drawing.Size(59, 23);
            this.UiRadioButton3.TabIndex = 0;
            this.UiRadioButton3.Text = "15 min";
            this.UiRadioButton3.CheckedChanged += new System.EventHandler(this.UIRadioButton2_CheckedChanged_1);
            // 
            // UiRadioButton2
            // 
            this.UiRadioButton2.Checked = true;
            this.UiRadioButton2.Location = new System.Drawing.Point(83, 46);
            this.UiRadioButton2.Name = "UiRadioButton2";
            this.UiRadioButton2.Size = new System.Drawing.Size(59, 23);
            this.UiRadioButton2.TabIndex = 1;
            this.UiRadioButton2.TabStop = true;
            this.UiRadioButton2.Text = "30 min";
            this.UiRadioButton2.CheckedChanged += new System.EventHandler(this.UIRadioButton1_CheckedChanged_1);
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 144);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(908, 478);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Center;
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.panel2);
            this.uiPanel1Container.Controls.Add(this.stringGridEXP);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(906, 476);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.panel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(906, 476);
            this.panel2.TabIndex = 1;
            // 
            // panel
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel.Controls.Add(this.stringGridEXjome);
            this.panel.Controls.Add(this.stringGridEXshanbe5);
            this.panel.Controls.Add(this.stringGridEXshanbe4);
            this.panel.Controls.Add(this.stringGridEXshanbe3);
            this.panel.Controls.Add(this.stringGridEXshanbe2);
            this.panel.Controls.Add(this.stringGridEXshanbe1);
            this.panel.Controls.Add(this.stringGridEXshanbeh);
            this.panel.Controls.Add(this.stringGridEXh);
            this.panel.Location = new System.Drawing.Point(0, -4);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(904, 17);
            this.panel.TabIndex = 0;
            // 
            // stringGridEXjome
            // 
            this.stringGridEXjome.AllowChangeData = true;
            this.stringGridEXjome.AllowDrop = true;
            this.stringGridEXjome.AllowNewRecord = false;
            this.stringGridEXjome.Dock = System.Windows.Forms.DockStyle.Right;
            this.stringGridEXjome.DoNotAddAnyRow = false;
            this.stringGridEXjome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEXjome.FuncMiladyToShamsi = null;
            this.stringGridEXjome.FuncShamsiToMiladi = null;
            this.stringGridEXjome.GetDate = null;
            this.stringGridEXjome.GetTime = null;
            this.stringGridEXjome.Location = new System.Drawing.Point(73, 0);
            this.stringGridEXjome.MenuStringGrid = null;
            this.stringGridEXjome.Name = "stringGridEXjome";
            this.stringGridEXjome.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEXjome.ShowOkButton = false;
            this.stringGridEXjome.ShowToolBar = false;
            this.stringGridEXjome.ShowViewButton = false;
            this.stringGridEXjome.Size = new System.Drawing.Size(109, 17);
            this.stringGridEXjome.TabIndex = 28;
            this.stringGridEXjome.VisableRowNumber = false;
            this.stringGridEXjome.VisableSelector = false;
            this.stringGridEXjome.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.stringGridEXP_FormattingRow);
            this.stringGridEXjome.RowChanged += new System.EventHandler(this.primaryGrid1_RowChanged);
            this.stringGridEXjome.DragDrop += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragDrop);
            this.stringGridEXjome.DragEnter += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragEnter);
            this.stringGridEXjome.Leave += new System.EventHandler(this.stringGridEX_Leave);
            // 
            // stringGridEXshanbe5
            // 
            this.stringGridEXshanbe5.AllowChangeData = true;
            this.stringGridEXshanbe5.AllowDrop = true;
            this.stringGridEXshanbe5.AllowNewRecord = false;
            this.stringGridEXshanbe5.Dock = System.Windows.Forms.DockStyle.Right;
            this.stringGridEXshanbe5.DoNotAddAnyRow = false;
            this.stringGridEXshanbe5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEXshanbe5.FuncMiladyToShamsi = null;
            this.stringGridEXshanbe5.FuncShamsiToMiladi = null;
            this.stringGridEXshanbe5.GetDate = null;
            this.stringGridEXshanbe5.GetTime = null;
            this.stringGridEXshanbe5.Location = new System.Drawing.Point(182, 0);
            this.stringGridEXshanbe5.MenuStringGrid = null;
            this.stringGridEXshanbe5.Name = "stringGridEXshanbe5";
            this.stringGridEXshanbe5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEXshanbe5.ShowOkButton = false;
            this.stringGridEXshanbe5.ShowToolBar = false;
            this.stringGridEXshanbe5.ShowViewButton = false;
            this.stringGridEXshanbe5.Size = new System.Drawing.Size(109, 17);
            this.stringGridEXshanbe5.TabIndex = 27;
            this.stringGridEXshanbe5.VisableRowNumber = false;
            this.stringGridEXshanbe5.VisableSelector = false;
            this.stringGridEXshanbe5.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.stringGridEXP_FormattingRow);
            this.stringGridEXshanbe5.RowChanged += new System.EventHandler(this.primaryGrid1_RowChanged);
            this.stringGridEXshanbe5.DragDrop += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragDrop);
            this.stringGridEXshanbe5.DragEnter += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragEnter);
            this.stringGridEXshanbe5.Leave += new System.EventHandler(this.stringGridEX_Leave);
            // 
            // stringGridEXshanbe4
            // 
            this.stringGridEXshanbe4.AllowChangeData = true;
            this.stringGridEXshanbe4.AllowDrop = true;
            this.stringGridEXshanbe4.AllowNewRecord = false;
            this.stringGridEXshanbe4.Dock = System.Windows.Forms.DockStyle.Right;
            this.stringGridEXshanbe4.DoNotAddAnyRow = false;
            this.stringGridEXshanbe4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEXshanbe4.FuncMiladyToShamsi = null;
            this.stringGridEXshanbe4.FuncShamsiToMiladi = null;
            this.stringGridEXshanbe4.GetDate = null;
            this.stringGridEXshanbe4.GetTime = null;
            this.stringGridEXshanbe4.Location = new System.Drawing.Point(291, 0);
            this.stringGridEXshanbe4.MenuStringGrid = null;
            this.stringGridEXshanbe4.Name = "stringGridEXshanbe4";
            this.stringGridEXshanbe4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEXshanbe4.ShowOkButton = false;
            this.stringGridEXshanbe4.ShowToolBar = false;
            this.stringGridEXshanbe4.ShowViewButton = false;
            this.stringGridEXshanbe4.Size = new System.Drawing.Size(109, 17);
            this.stringGridEXshanbe4.TabIndex = 26;
            this.stringGridEXshanbe4.VisableRowNumber = false;
            this.stringGridEXshanbe4.VisableSelector = false;
            this.stringGridEXshanbe4.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.stringGridEXP_FormattingRow);
            this.stringGridEXshanbe4.RowChanged += new System.EventHandler(this.primaryGrid1_RowChanged);
            this.stringGridEXshanbe4.DragDrop += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragDrop);
            this.stringGridEXshanbe4.DragEnter += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragEnter);
            this.stringGridEXshanbe4.Leave += new System.EventHandler(this.stringGridEX_Leave);
            // 
            // stringGridEXshanbe3
            // 
            this.stringGridEXshanbe3.AllowChangeData = true;
            this.stringGridEXshanbe3.AllowDrop = true;
            this.stringGridEXshanbe3.AllowNewRecord = false;
            this.stringGridEXshanbe3.Dock = System.Windows.Forms.DockStyle.Right;
            this.stringGridEXshanbe3.DoNotAddAnyRow = false;
            this.stringGridEXshanbe3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEXshanbe3.FuncMiladyToShamsi = null;
            this.stringGridEXshanbe3.FuncShamsiToMiladi = null;
            this.stringGridEXshanbe3.GetDate = null;
            this.stringGridEXshanbe3.GetTime = null;
            this.stringGridEXshanbe3.Location = new System.Drawing.Point(400, 0);
            this.stringGridEXshanbe3.MenuStringGrid = null;
            this.stringGridEXshanbe3.Name = "stringGridEXshanbe3";
            this.stringGridEXshanbe3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEXshanbe3.ShowOkButton = false;
            this.stringGridEXshanbe3.ShowToolBar = false;
            this.stringGridEXshanbe3.ShowViewButton = false;
            this.stringGridEXshanbe3.Size = new System.Drawing.Size(109, 17);
            this.stringGridEXshanbe3.TabIndex = 25;
            this.stringGridEXshanbe3.VisableRowNumber = false;
            this.stringGridEXshanbe3.VisableSelector = false;
            this.stringGridEXshanbe3.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.stringGridEXP_FormattingRow);
            this.stringGridEXshanbe3.RowChanged += new System.EventHandler(this.primaryGrid1_RowChanged);
            this.stringGridEXshanbe3.DragDrop += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragDrop);
            this.stringGridEXshanbe3.DragEnter += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragEnter);
            this.stringGridEXshanbe3.Leave += new System.EventHandler(this.stringGridEX_Leave);
            // 
            // stringGridEXshanbe2
            // 
            this.stringGridEXshanbe2.AllowChangeData = true;
            this.stringGridEXshanbe2.AllowDrop = true;
            this.stringGridEXshanbe2.AllowNewRecord = false;
            this.stringGridEXshanbe2.Dock = System.Windows.Forms.DockStyle.Right;
            this.stringGridEXshanbe2.DoNotAddAnyRow = false;
            this.stringGridEXshanbe2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEXshanbe2.FuncMiladyToShamsi = null;
            this.stringGridEXshanbe2.FuncShamsiToMiladi = null;
            this.stringGridEXshanbe2.GetDate = null;
            this.stringGridEXshanbe2.GetTime = null;
            this.stringGridEXshanbe2.Location = new System.Drawing.Point(509, 0);
            this.stringGridEXshanbe2.MenuStringGrid = null;
            this.stringGridEXshanbe2.Name = "stringGridEXshanbe2";
            this.stringGridEXshanbe2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEXshanbe2.ShowOkButton = false;
            this.stringGridEXshanbe2.ShowToolBar = false;
            this.stringGridEXshanbe2.ShowViewButton = false;
            this.stringGridEXshanbe2.Size = new System.Drawing.Size(109, 17);
            this.stringGridEXshanbe2.TabIndex = 24;
            this.stringGridEXshanbe2.VisableRowNumber = false;
            this.stringGridEXshanbe2.VisableSelector = false;
            this.stringGridEXshanbe2.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.stringGridEXP_FormattingRow);
            this.stringGridEXshanbe2.RowChanged += new System.EventHandler(this.primaryGrid1_RowChanged);
            this.stringGridEXshanbe2.DragDrop += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragDrop);
            this.stringGridEXshanbe2.DragEnter += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragEnter);
            this.stringGridEXshanbe2.Leave += new System.EventHandler(this.stringGridEX_Leave);
            // 
            // stringGridEXshanbe1
            // 
            this.stringGridEXshanbe1.AllowChangeData = true;
            this.stringGridEXshanbe1.AllowDrop = true;
            this.stringGridEXshanbe1.AllowNewRecord = false;
            this.stringGridEXshanbe1.Dock = System.Windows.Forms.DockStyle.Right;
            this.stringGridEXshanbe1.DoNotAddAnyRow = false;
            this.stringGridEXshanbe1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEXshanbe1.FuncMiladyToShamsi = null;
            this.stringGridEXshanbe1.FuncShamsiToMiladi = null;
            this.stringGridEXshanbe1.GetDate = null;
            this.stringGridEXshanbe1.GetTime = null;
            this.stringGridEXshanbe1.Location = new System.Drawing.Point(618, 0);
            this.stringGridEXshanbe1.MenuStringGrid = null;
            this.stringGridEXshanbe1.Name = "stringGridEXshanbe1";
            this.stringGridEXshanbe1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEXshanbe1.ShowOkButton = false;
            this.stringGridEXshanbe1.ShowToolBar = false;
            this.stringGridEXshanbe1.ShowViewButton = false;
            this.stringGridEXshanbe1.Size = new System.Drawing.Size(109, 17);
            this.stringGridEXshanbe1.TabIndex = 23;
            this.stringGridEXshanbe1.VisableRowNumber = false;
            this.stringGridEXshanbe1.VisableSelector = false;
            this.stringGridEXshanbe1.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.stringGridEXP_FormattingRow);
            this.stringGridEXshanbe1.RowChanged += new System.EventHandler(this.primaryGrid1_RowChanged);
            this.stringGridEXshanbe1.DragDrop += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragDrop);
            this.stringGridEXshanbe1.DragEnter += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragEnter);
            this.stringGridEXshanbe1.Leave += new System.EventHandler(this.stringGridEX_Leave);
            // 
            // stringGridEXshanbeh
            // 
            this.stringGridEXshanbeh.AllowChangeData = true;
            this.stringGridEXshanbeh.AllowDrop = true;
            this.stringGridEXshanbeh.AllowNewRecord = false;
            this.stringGridEXshanbeh.Dock = System.Windows.Forms.DockStyle.Right;
            this.stringGridEXshanbeh.DoNotAddAnyRow = false;
            this.stringGridEXshanbeh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEXshanbeh.FuncMiladyToShamsi = null;
            this.stringGridEXshanbeh.FuncShamsiToMiladi = null;
            this.stringGridEXshanbeh.GetDate = null;
            this.stringGridEXshanbeh.GetTime = null;
            this.stringGridEXshanbeh.Location = new System.Drawing.Point(727, 0);
            this.stringGridEXshanbeh.MenuStringGrid = null;
            this.stringGridEXshanbeh.Name = "stringGridEXshanbeh";
            this.stringGridEXshanbeh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEXshanbeh.ShowOkButton = false;
            this.stringGridEXshanbeh.ShowToolBar = false;
            this.stringGridEXshanbeh.ShowViewButton = false;
            this.stringGridEXshanbeh.Size = new System.Drawing.Size(109, 17);
            this.stringGridEXshanbeh.TabIndex = 22;
            this.stringGridEXshanbeh.VisableRowNumber = false;
            this.stringGridEXshanbeh.VisableSelector = false;
            this.stringGridEXshanbeh.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.stringGridEXP_FormattingRow);
            this.stringGridEXshanbeh.RowChanged += new System.EventHandler(this.primaryGrid1_RowChanged);
            this.stringGridEXshanbeh.DragDrop += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragDrop);
            this.stringGridEXshanbeh.DragEnter += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragEnter);
            this.stringGridEXshanbeh.Leave += new System.EventHandler(this.stringGridEX_Leave);
            // 
            // stringGridEXh
            // 
            this.stringGridEXh.AllowChangeData = true;
            this.stringGridEXh.AllowDrop = true;
            this.stringGridEXh.AllowNewRecord = false;
            this.stringGridEXh.Dock = System.Windows.Forms.DockStyle.Right;
            this.stringGridEXh.DoNotAddAnyRow = false;
            this.stringGridEXh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEXh.FuncMiladyToShamsi = null;
            this.stringGridEXh.FuncShamsiToMiladi = null;
            this.stringGridEXh.GetDate = null;
            this.stringGridEXh.GetTime = null;
            this.stringGridEXh.Location = new System.Drawing.Point(836, 0);
            this.stringGridEXh.MenuStringGrid = null;
            this.stringGridEXh.Name = "stringGridEXh";
            this.stringGridEXh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEXh.ShowOkButton = false;
            this.stringGridEXh.ShowToolBar = false;
            this.stringGridEXh.ShowViewButton = false;
            this.stringGridEXh.Size = new System.Drawing.Size(68, 17);
            this.stringGridEXh.TabIndex = 0;
            this.stringGridEXh.VisableRowNumber = false;
            this.stringGridEXh.VisableSelector = false;
            // 
            // stringGridEXP
            // 
            this.stringGridEXP.AllowChangeData = true;
            this.stringGridEXP.AllowDrop = true;
            this.stringGridEXP.AllowNewRecord = false;
            this.stringGridEXP.BackColor = System.Drawing.SystemColors.ControlText;
            this.stringGridEXP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stringGridEXP.DoNotAddAnyRow = false;
            this.stringGridEXP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEXP.FuncMiladyToShamsi = null;
            this.stringGridEXP.FuncShamsiToMiladi = null;
            this.stringGridEXP.GetDate = null;
            this.stringGridEXP.GetTime = null;
            this.stringGridEXP.Location = new System.Drawing.Point(0, 0);
            this.stringGridEXP.MenuStringGrid = null;
            this.stringGridEXP.Name = "stringGridEXP";
            this.stringGridEXP.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEXP.ShowOkButton = false;
            this.stringGridEXP.ShowToolBar = false;
            this.stringGridEXP.ShowViewButton = false;
            this.stringGridEXP.Size = new System.Drawing.Size(906, 476);
            this.stringGridEXP.TabIndex = 0;
            this.stringGridEXP.VisableRowNumber = false;
            this.stringGridEXP.VisableSelector = false;
            this.stringGridEXP.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.stringGridEXP_FormattingRow);
            this.stringGridEXP.RowChanged += new System.EventHandler(this.primaryGrid1_RowChanged);
            this.stringGridEXP.DragDrop += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragDrop);
            this.stringGridEXP.DragEnter += new System.Windows.Forms.DragEventHandler(this.stringGridEXP_DragEnter);
            this.stringGridEXP.DoubleClick += new System.EventHandler(this.stringGridEXP_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.customGrid1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 144);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(908, 478);
            this.panel1.TabIndex = 1;
            this.panel1.Visible = false;
            // 
            // customGrid1
            // 
            this.customGrid1.CustomCultureInfo = null;
            this.customGrid1.DataSource = null;
            this.customGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGrid1.DoFilterWithCurrentRowChange = false;
            this.customGrid1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGrid1.FuncMiladyToShamsi = null;
            this.customGrid1.FuncShamsiToMiladi = null;
            this.customGrid1.GetDate = null;
            this.customGrid1.GetTime = null;
            this.customGrid1.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGrid1.ImageList = this.ilImages;
            this.customGrid1.janusSuperTip = null;
            this.customGrid1.KeyFieldName = null;
            this.customGrid1.Location = new System.Drawing.Point(0, 0);
            this.customGrid1.MustSaveColumn = false;
            this.customGrid1.MustSaveSort = true;
            this.customGrid1.Name = "customGrid1";
            this.customGrid1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.customGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGrid1.ShowAddButton = false;
            this.customGrid1.ShowCancelButton = false;
            this.customGrid1.ShowChartButton = false;
            this.customGrid1.ShowColumnHeader = true;
            this.customGrid1.ShowColumnSettingButton = true;
            this.customGrid1.ShowConfirmButton = false;
            this.customGrid1.ShowFilterButton = true;
            this.customGrid1.ShowFilterEditor = false;
            this.customGrid1.ShowGroupButton = true;
            this.customGrid1.ShowPrintButton = true;
            this.customGrid1.ShowRefreshButton = false;
            this.customGrid1.ShowSaveButton = false;
            this.customGrid1.ShowSearchPanel = true;
            this.customGrid1.ShowSelectorButton = true;
            this.customGrid1.ShowSumPanel = false;
            this.customGrid1.ShowToolTip = true;
            this.customGrid1.ShowTotalRow = false;
            this.customGrid1.ShowUsageButton = false;
            this.customGrid1.ShowViewButton = true;
            this.customGrid1.Size = new System.Drawing.Size(908, 478);
            this.customGrid1.TabIndex = 0;
            this.customGrid1.TagSaveColumn = "";
            this.customGrid1.VisualFilter = null;
            this.customGrid1.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.customGrid1_CellDoubleClick);
            this.customGrid1.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.ShowInformationsForAPerson);
            this.customGrid1.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.customGrid1_SelectColumnSettingItem);
            this.customGrid1.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.customGrid1_DrawCellImage);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Transparent;
            this.ilImages.Images.SetKeyName(0, "reminder.png");
            // 
            // ribbon1
            // 
            this.ribbon1.AllowMerge = false;
            this.ribbon1.AllowMinimize = false;
            this.ribbon1.BackstageMenu.Name = null;
            this.ribbon1.BackstageMenu.Text = "";
            this.ribbon1.ControlBoxMenu.SuperTipSettings.ImageListProvider = this.ribbon1.ControlBoxMenu;
            this.ribbon1.ControlBoxMode = Janus.Windows.Ribbon.ControlBoxMode.None;
            this.ribbon1.EnableGlassEffect = false;
            this.ribbon1.HelpButton.Image = ((System.Drawing.Image)(resources.GetObject("ribbon1.HelpButton.Image")));
            this.ribbon1.HelpButton.Key = "HelpButton";
            this.ribbon1.HelpButton.SuperTipSettings.ImageListProvider = this.ribbon1.HelpButton;
            this.ribbon1.HelpButton.Text = "";
            this.ribbon1.HelpButton.Visible = false;
            this.ribbon1.Location = new System.Drawing.Point(0, 0);
            this.ribbon1.Name = "ribbon1";
            this.ribbon1.ShowCustomizeButton = false;
            this.ribbon1.ShowQuickCustomizeMenu = false;
            this.ribbon1.Size = new System.Drawing.Size(1082, 144);
            this.ribbon1.SuperTipComponent.AutoPopDelay = 2000;
            this.ribbon1.SuperTipComponent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ribbon1.SuperTipComponent.ImageList = null;
            this.ribbon1.TabIndex = 5;
            this.ribbon1.Tabs.AddRange(new Janus.Windows.Ribbon.RibbonTab[] {
            this.ribbonTab1});
            this.ribbon1.Text = "";
            this.ribbon1.VisualStyle = Janus.Windows.Ribbon.VisualStyle.Office2010;
            this.ribbon1.MinimizedChanged += new System.EventHandler(this.timer1_Tick);
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Groups.AddRange(new Janus.Windows.Ribbon.RibbonGroup[] {
            this.ribbonGroup1,
            this.ribbonGroup2,
            this.Show,
            this.ribbonGroupRoom});
            this.ribbonTab1.Key = "ribbonTab1";
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Text = "";
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommand1,
            this.buttonCommand2});
            this.ribbonGroup1.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup1;
            this.ribbonGroup1.Key = "ribbonGroup1";
            this.ribbonGroup1.Name = "ribbonGroup1";
            this.ribbonGroup1.SuperTipSettings.ImageListProvider = this.ribbonGroup1;
            this.ribbonGroup1.Text = "Appointment";
            // 
            // buttonCommand1
            // 
            this.buttonCommand1.Image = ((System.Drawing.Image)(resources.GetObject("buttonCommand1.Image")));
            this.buttonCommand1.Key = "buttonCommand1";
            this.buttonCommand1.Name = "buttonCommand1";
            this.buttonCommand1.SuperTipSettings.ImageListProvider = this.buttonCommand1;
            this.buttonCommand1.Text = "New";
            this.buttonCommand1.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommand1_Click);
            // 
            // buttonCommand2
            // 
            this.buttonCommand2.Image = ((System.Drawing.Image)(resources.GetObject("buttonCommand2.Image")));
            this.buttonCommand2.Key = "buttonCommand2";
            this.buttonCommand2.Name = "buttonCommand2";
            this.buttonCommand2.SuperTipSettings.ImageListProvider = this.buttonCommand2;
            this.buttonCommand2.Text = "Delete";
            this.buttonCommand2.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommand3_Click);
            // 
            // ribbonGroup2
            // 
            this.ribbonGroup2.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.btnriginal,
            this.btnChange,
            this.btnSeparator,
            this.btnNext,
            this.btnPrevious,
            this.buttonCommand3A,
            this.buttonCommandAddSession4Person});
            this.ribbonGroup2.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroup2;
            this.ribbonGroup2.Key = "ribbonGroup2";
            this.ribbonGroup2.Name = "ribbonGroup2";
            this.ribbonGroup2.SuperTipSettings.ImageListProvider = this.ribbonGroup2;
            this.ribbonGroup2.Text = "View";
            // 
            // btnriginal
            // 
            this.btnriginal.Image = ((System.Drawing.Image)(resources.GetObject("btnriginal.Image")));
            this.btnriginal.Key = "btnriginal";
            this.btnriginal.Name = "btnriginal";
            this.btnriginal.SuperTipSettings.ImageListProvider = this.btnriginal;
            this.btnriginal.Text = "Day";
            this.btnriginal.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommand2_Click);
            // 
            // btnChange
            // 
            this.btnChange.Image = ((System.Drawing.Image)(resources.GetObject("btnChange.Image")));
            this.btnChange.Key = "btnChange";
            this.btnChange.Name = "btnChange";
            this.btnChange.SuperTipSettings.ImageListProvider = this.btnChange;
            this.btnChange.Text = "Week";
            this.btnChange.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnChange_Click);
            // 
            // btnSeparator
            // 
            this.btnSeparator.Key = "btnSeparator";
            this.btnSeparator.Name = "btnSeparator";
            // 
            // btnNext
            // 
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.Key = "btnNext";
            this.btnNext.Name = "btnNext";
            this.btnNext.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnNext.SuperTipSettings.ImageListProvider = this.btnNext;
            this.btnNext.Text = "";
            this.btnNext.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnNext_Click);
            // 
            // btnPrevious
            // 
            this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
            this.btnPrevious.Key = "btnPrevious";
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Small;
            this.btnPrevious.SuperTipSettings.ImageListProvider = this.btnPrevious;
            this.btnPrevious.Text = "";
            this.btnPrevious.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnPrevious_Click);
            // 
            // buttonCommand3A
            // 
            this.buttonCommand3A.Key = "buttonCommand3A";
            this.buttonCommand3A.Name = "buttonCommand3A";
            // 
            // buttonCommandAddSession4Person
            // 
            this.buttonCommandAddSession4Person.Image = ((System.Drawing.Image)(resources.GetObject("buttonCommandAddSession4Person.Image")));
            this.buttonCommandAddSession4Person.Key = "buttonCommandAddSession4Person";
            this.buttonCommandAddSession4Person.Name = "buttonCommandAddSession4Person";
            this.buttonCommandAddSession4Person.SuperTipSettings.ImageListProvider = this.buttonCommandAddSession4Person;
            this.buttonCommandAddSession4Person.Text = "افزودن زمان به نوبت";
            this.buttonCommandAddSession4Person.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommandAddSession4Person_Click);
            // 
            // Show
            // 
            this.Show.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.buttonCommand3});
            this.Show.DialogButtonSuperTipSettings.ImageListProvider = this.Show;
            this.Show.Key = "Show";
            this.Show.Name = "Show";
            this.Show.SuperTipSettings.ImageListProvider = this.Show;
            // 
            // buttonCommand3
            // 
            this.buttonCommand3.Image = ((System.Drawing.Image)(resources.GetObject("buttonCommand3.Image")));
            this.buttonCommand3.Key = "buttonCommand3";
            this.buttonCommand3.Name = "buttonCommand3";
            this.buttonCommand3.SizeStyle = Janus.Windows.Ribbon.CommandSizeStyle.Large;
            this.buttonCommand3.SuperTipSettings.ImageListProvider = this.buttonCommand3;
            this.buttonCommand3.Text = "Reminder";
            this.buttonCommand3.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.buttonCommand3_Click_1);
            // 
            // ribbonGroupRoom
            // 
            this.ribbonGroupRoom.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] {
            this.comboBoxCommand2});
            this.ribbonGroupRoom.DialogButtonSuperTipSettings.ImageListProvider = this.ribbonGroupRoom;
            this.ribbonGroupRoom.Key = "ribbonGroupRoom";
            this.ribbonGroupRoom.Name = "ribbonGroupRoom";
            this.ribbonGroupRoom.SuperTipSettings.ImageListProvider = this.ribbonGroupRoom;
            this.ribbonGroupRoom.Text = "Room";
            // 
            // comboBoxCommand2
            // 
            this.comboBoxCommand2.ComboBox.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.comboBoxCommand2.ComboBox.Location = new System.Drawing.Point(350, 59);
            this.comboBoxCommand2.ComboBox.Name = "";
            this.comboBoxCommand2.ComboBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.comboBoxCommand2.ComboBox.Size = new System.Drawing.Size(120, 21);
            this.comboBoxCommand2.ComboBox.TabIndex = 0;
            this.comboBoxCommand2.ComboBox.Text = "همه";
            this.comboBoxCommand2.ComboBox.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.comboBoxCommand2.ComboBox.SelectedItemChanged += new System.EventHandler(this.comboBoxCommand2_SelectedItemChanged);
            this.comboBoxCommand2.ControlWidth = 120;
            this.comboBoxCommand2.Key = "comboBoxCommand2";
            this.comboBoxCommand2.Name = "comboBoxCommand2";
            this.comboBoxCommand2.SuperTipSettings.ImageListProvider = this.comboBoxCommand2;
            this.comboBoxCommand2.Text = "Room";
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick_1);
            // 
            // timer3
            // 
            this.timer3.Interval = 10;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // FrmAppointment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1082, 622);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.ribbon1);
            this.Name = "FrmAppointment";
            this.Text = "Appointments";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.UIRadioButton1_CheckedChanged);
            this.Shown += new System.EventHandler(this.timer2_Tick);
            this.Resize += new System.EventHandler(this.FrmAppointment_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox0)).EndInit();
            this.uiGroupBox0.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
