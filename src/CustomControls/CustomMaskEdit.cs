/*
 * Extends a masked edit box into a date or time field that owns a caption label and an optional
 * month-shortcut button, both moved onto the box's parent and positioned beside it. TextType picks
 * the mask and whether the built-in ellipsis button appears; that button, or the numeric-pad plus
 * key, raises BeforeOpeningCalendar and, unless cancelled, opens a borderless form holding a month
 * view whose selection is written back as text. The current date and time come only from the
 * GetDate and GetTime delegates, and calendar conversion only from the two conversion delegates.
 * Each text edit may copy a valid date into LinkMaskEdit and then makes registered CustomEdit
 * controls recalculate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FarsiLibrary.Win.Controls;
using System.Globalization;
using FarsiLibrary.Utils;
using System.Drawing;
using System.Threading;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;

namespace CustomControls
{
    /// <summary>
    /// Date/time edit box; the label and month button it creates live on the same parent as the
    /// box, not inside it.
    /// </summary>
    [ToolboxBitmap(typeof(CustomMaskEdit), "Dollar.bmp")]
    public class CustomMaskEdit : MaskedEditBox, ILabelShowed, IMaskEdit
    {
        #region Event
        /// <summary>
        /// Raised after a calendar pick has written the text; the sender passed is the month view,
        /// not this control.
        /// </summary>
        public event EventHandler Selected;

        /// <summary>
        /// Current date as text; ShowCurrentDate treats it as a Shamsi date, and the month menu
        /// slices it at positions 5 and 8 as a yyyy/MM/dd string.
        /// </summary>
        public Func<string> GetDate { get; set; }

        /// <summary>
        /// Current time as text, put into the box unchanged by ShowCurrentTime.
        /// </summary>
        public Func<string> GetTime { get; set; }

        /// <summary>
        /// Used when this box is Miladi and LinkMaskEdit is Shamsi; if null, the link is left
        /// unchanged.
        /// </summary>
        public Func<string, string> FuncMiladyToShamsi { get; set; }

        /// <summary>
        /// Used for Shamsi-to-Miladi linking and to turn GetDate's result into a Miladi current
        /// date; if null, those steps do nothing.
        /// </summary>
        public Func<string, string> FuncShamsiToMiladi { get; set; }

        /// <summary>
        /// Handlers can set Cancel to stop the popup; base OnButtonClick still runs either way.
        /// </summary>
        public event OnBeforeOpeningCalendar BeforeOpeningCalendar;

        public delegate void OnBeforeOpeningCalendar(object sender, BeforeOpeningCalendarEventArgs e);

        /// <summary>
        /// A new instance is built for each button click, so Cancel always starts false.
        /// </summary>
        public class BeforeOpeningCalendarEventArgs : EventArgs
        {
            public BeforeOpeningCalendarEventArgs()
            {
                this.Cancel = false;
            }
            public bool Cancel { get; set; }
        }
        #endregion
        #region Parameters
        /// <summary>
        /// Popup form, rebuilt on each open and set to null when it closes on deactivation or is
        /// disposed on double-click.
        /// </summary>
        Form _frm;
        FAMonthView _MonthView;
        /// <summary>
        /// Only Date, Time, FreeTime and Custom are acted on by the TextType setter; any other
        /// value is stored without changing mask or button, and still gets the digits-only key
        /// filter, which exempts only Custom.
        /// </summary>
        public enum eTextType
        {
            Date = 0,
            Time = 1,
            FreeTime = 2,
            Custom = 3,
            Any, AnyDate, CombineDateTime, DateTime, Dynamic, Farsi, General, Mask, Miladi, OnlyShamsi, Persian, Shamsi,
            ShamsiDate, StrEn, String, Text, TextDate, TextTime
        }
        /// <summary>
        /// Of these values, only ChangeManthWithFirstDay is tested; every other value makes a
        /// month-menu pick set the month's last day.
        /// </summary>
        public enum eBehaviorMonthButton
        {
            ChangeManth = 0,
            ChangeManthWithFirstDay = 1,
            ChangeManthWithLastDay = 2,
            AddMonth, All, Automatic, Both, Calendar, ChangeDateOfBillyDate, ChangeMonth, ChangeToAccountYear,
            CurentMonth, CurrentDate, Custom, Default, Enumeration, FirstDayofmonth, GeneralDate, GoMonth,
            GoToCurrentAndSelectDay, LastDay, LeftMonth, Month, MonthCalendar, Move, MoveToCurrentMonthInQuickMode, Next,
            NextMonth, NextOfCurrentMonth, None, Normal, OnlyShowCalendar, OnlyShowView, RightAlwaysPlaceHolder, SetNull,
            SetTodayOnClick, ShiftCurrent, Show, ShowAllways, ShowCurentDateChange, ShowDialog, ShowPlusOneYears,
            ShowWindow, SystemClock, Today, WhenFocus, Year
        }
        /// <summary>
        /// Added to this control in the constructor, then moved onto this control's parent in
        /// OnParentChanged so it can sit outside the box.
        /// </summary>
        InterNalLabel Label;
        eTextType _textType;
        /// <summary>
        /// Read by the label's Visible binding, so the label shows only when both this flag and the
        /// control's Visible are true.
        /// </summary>
        bool _LabelVisable;
        Common.eLabelPosition _LabelPosition;
        /// <summary>
        /// Internal so a linking CustomMaskEdit can mute this box's sync while writing into it.
        /// </summary>
        internal bool DisableTextChange;
        Janus.Windows.EditControls.UIButton _btnMonth;
        System.Windows.Forms.ContextMenuStrip _MenuMonth;
        /// <summary>
        /// Number of hour digits before the colon in the FreeTime mask.
        /// </summary>
        int _hourLenght;
        /// <summary>
        /// Created on first AddFormulControl; null until then.
        /// </summary>
        List<Control> _FormulControls;
        #endregion
        #region constractor
        /// <summary>
        /// TextType is set first so the Date mask and ellipsis button apply; HourLenght is set
        /// afterwards and, since the type is Date, does not touch the mask.
        /// </summary>
        public CustomMaskEdit()
            : base()
        {
            this.TextType = eTextType.Date;
            this.VisualStyle = VisualStyle.Office2007;
            this.DisabledBackColor = System.Drawing.ColorTranslator.FromHtml("#CFD8E7");
            if (Label == null)
            {
                Label = new InterNalLabel();
                Label.TextChanged += new EventHandler(Label_TextChanged);
                this.Controls.Add(Label);
                // Format combines the bound value with _LabelVisable: with the control visible but
                // LabelVisable false, the label stays hidden.
                Label.DataBindings.Add("Visible", this, "Visible").Format += (s, e) => e.Value = (bool)e.Value && _LabelVisable;
                Label.DataBindings.Add("Enabled", this, "Enabled");
            }
            if (_btnMonth == null)
            {
                _btnMonth = new Janus.Windows.EditControls.UIButton();
                this.Controls.Add(_btnMonth);
                // Height is copied once here; OnResize keeps it matched afterwards.
                _btnMonth.Height = this.Height;
                _btnMonth.Width = 20;
                _btnMonth.Image = Properties.Resources.bullet_star;
                _btnMonth.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
                _btnMonth.ImageVerticalAlignment = Janus.Windows.EditControls.ImageVerticalAlignment.Center;
                _btnMonth.Visible = false;
                _btnMonth.Click += _btnMonth_Click;
                _btnMonth.HighlightActiveButton = false;
                _btnMonth.ShowFocusRectangle = false;
                // Visibility and enabled state follow this control through data bindings.
                _btnMonth.DataBindings.Add("Visible", this, "Visible");
                _btnMonth.DataBindings.Add("Enabled", this, "Enabled");
            }
            // The setter calls ChangeLocationLabel immediately.
            LabelPosition = Common.eLabelPosition.Right;
            HourLenght = 2;
            DisableTextChange = false;
            ShowMonthButton = false;
        }

        /// <summary>
        /// The menu is built on the first click and reused; it opens at the mouse pointer in screen
        /// coordinates.
        /// </summary>
        void _btnMonth_Click(object sender, EventArgs e)
        {
            CreateMenuMonth();
            _MenuMonth.Show(Cursor.Position);
        }

        void Label_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region properties
        public InterNalLabel ILabel
        {
            get
            {
                return this.Label;
            }
        }
        /// <summary>
        /// Sets the label directly and stores the flag that the Visible binding and
        /// OnVisibleChanged/OnEnabledChanged read.
        /// </summary>
        public bool LabelVisable
        {
            get
            {
                return this._LabelVisable;
            }
            set
            {
                this.Label.Visible = value;
                this._LabelVisable = value;
            }
        }
        public string LabelText
        {
            get
            {
                return this.Label.Text;
            }
            set
            {
                this.Label.Text = value;
            }
        }
        /// <summary>
        /// Date gets the ellipsis button and a four-two-two digit mask with slashes; Time a two-two
        /// mask with a colon; FreeTime HourLenght digits then ":99"; Custom only removes the button
        /// and keeps whatever mask was set before.
        /// </summary>
        public eTextType TextType
        {
            get
            {
                return this._textType;
            }
            set
            {
                this._textType = value;
                if (value == eTextType.Date)
                {
                    this.ButtonStyle = EditButtonStyle.Ellipsis;
                    this.Mask = "9999/99/99";
                }
                else if (value == eTextType.Time)
                {
                    this.ButtonStyle = EditButtonStyle.NoButton;
                    this.Mask = "99:99";
                }
                else if (value == eTextType.FreeTime)
                {
                    this.ButtonStyle = EditButtonStyle.NoButton;
                    // With HourLenght 3 the mask becomes "999:99".
                    this.Mask = new string('9', this.HourLenght) + ":99";
                }
                else if (value == eTextType.Custom)
                {
                    this.ButtonStyle = EditButtonStyle.NoButton;
                }
            }
        }

        /// <summary>
        /// Rebuilds the mask only when TextType is already FreeTime; otherwise the value takes
        /// effect the next time TextType is set to FreeTime.
        /// </summary>
        public int HourLenght
        {
            get
            {
                return this._hourLenght;
            }
            set
            {
                _hourLenght = value;
                if (this.TextType == eTextType.FreeTime)
                {
                    this.Mask = new string('9', this.HourLenght) + ":99";
                }
            }
        }

        /// <summary>
        /// -1 unless TextType is Time and the text parses as a TimeSpan; then the first two
        /// characters are read, so "08:45" gives 8.
        /// </summary>
        public int Hour
        {
            get
            {
                TimeSpan x = new TimeSpan();
                if (this.TextType == eTextType.Time && TimeSpan.TryParse(this.Text, out x))
                {
                    int h = -1;
                    int.TryParse(this.Text.Substring(0, 2), out h);
                    return h;
                }
                else return -1;
            }
        }

        /// <summary>
        /// Same check as Hour, then reads the two characters after the colon: "08:45" gives 45.
        /// </summary>
        public int Minuts
        {
            get
            {
                TimeSpan x = new TimeSpan();
                if (this.TextType == eTextType.Time && TimeSpan.TryParse(this.Text, out x))
                {
                    int m = -1;
                    int.TryParse(this.Text.Substring(3, 2), out m);
                    return m;
                }
                else return -1;
            }
        }
        public Common.eLabelPosition LabelPosition
        {
            get
            {
                return _LabelPosition;
            }
            set
            {
                _LabelPosition = value;
                ChangeLocationLabel();
            }
        }
        public Common.eCalendarType CalendarType { get; set; }
        /// <summary>
        /// Second date box kept in step by OnTextBoxTextChanged.
        /// </summary>
        public CustomMaskEdit LinkMaskEdit { get; set; }
        /// <summary>
        /// Reads the button's current Visible, which its binding also changes when this control's
        /// Visible changes.
        /// </summary>
        public bool ShowMonthButton
        {
            get
            {
                return this._btnMonth.Visible;
            }
            set
            {
                _btnMonth.Visible = value;
            }
        }

        /// <summary>
        /// The setter also passes the manager to the month button so both render with the same
        /// style.
        /// </summary>
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager
        {
            get
            {
                return base.VisualStyleManager;
            }
            set
            {
                base.VisualStyleManager = value;
                this._btnMonth.VisualStyleManager = value;
            }
        }
        /// <summary>
        /// Read-only; the width is fixed at 20 in the constructor.
        /// </summary>
        public int BottonMonthWith
        {
            get
            {
                return this._btnMonth.Width;
            }
        }

        /// <summary>
        /// Read by the month menu to choose between first day and last day.
        /// </summary>
        public eBehaviorMonthButton BehaviorMonthButton { get; set; }

        #endregion
        #region event
        /// <summary>
        /// Also reached from ProcessCmdKey on the numeric-pad plus key, so the event and the Cancel
        /// check apply there too.
        /// </summary>
        protected override void OnButtonClick(EventArgs e)
        {
            BeforeOpeningCalendarEventArgs x = new BeforeOpeningCalendarEventArgs();
            if (this.BeforeOpeningCalendar != null)
            {
                this.BeforeOpeningCalendar(this, x);
            }
            if (!x.Cancel)
            {
                _frm = new Form();
                _frm.Deactivate += new EventHandler(_frm_Deactivate);
                _MonthView = new FAMonthView();
                if (this.CalendarType == Common.eCalendarType.Miladi)
                {
                    // Sets both the month view's culture and the current thread's UI culture; the
                    // thread setting stays after the popup closes.
                    this._MonthView.DefaultCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
                }
                else if (this.CalendarType == Common.eCalendarType.Shamsi)
                {
                    this._MonthView.DefaultCulture = Thread.CurrentThread.CurrentUICulture = new CultureInfo("fa-IR");
                }
                // Preselects only when the text passes Valid; for a calendar type other than
                // Miladi or Shamsi, sel stays the default DateTime.
                if (this.TextType == eTextType.Date && this.Valid())
                {
                    FarsiLibrary.Utils.PersianDate x1;
                   
                    x1=FarsiLibrary.Utils.PersianDate.Parse(this.Text);
                    DateTime sel=new DateTime();
                    if (this.CalendarType == Common.eCalendarType.Shamsi)
                    {
                        sel = PersianDateConverter.ToGregorianDateTime(x1);
                    }
                    else if (this.CalendarType == Common.eCalendarType.Miladi)
                    {
                        sel = DateTime.Parse(this.Text);
                    }
                    this._MonthView.SelectedDateTime = sel;
                }
                _MonthView.SelectedDateTimeChanged +=new EventHandler(_MonthView_SelectedDateTimeChanged);
                _MonthView.MouseDoubleClick += new MouseEventHandler(_MonthView_MouseDoubleClick); 
                _frm.FormBorderStyle = FormBorderStyle.None;
                _frm.Width = _MonthView.Width;
                _frm.Height = _MonthView.Height;
                _frm.ShowInTaskbar = false;
                _frm.Controls.Add(_MonthView);
                _MonthView.Location = new Point(0, 0);
                // Converted to screen coordinates through the parent, then moved down one box
                // height so the popup starts under the box.
                var pt = (this.Parent).PointToScreen(this.Location);
                pt.Y = pt.Y + this.Height;

                //fot adjust month view starting width calendar container
                int PlusForPostion = this._MonthView.Width - this.Width;
                // Example: view 200 wide and box 120 wide give PlusForPostion 80; pt.X 500 becomes
                // 420, right edges aligned, while pt.X 50 stays 50 because 50-80 is negative.
                pt.X = pt.X - (pt.X - PlusForPostion < 0 ? 0 : PlusForPostion);
                // show the month view, which should be pointing to the edit box when done
                _frm.Show();

                // If the popup would pass the bottom of the primary screen's working area, it is
                // placed above the box instead.
                if (pt.Y + _MonthView.Height > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height)
                {
                    pt.Y = pt.Y - this.Height - this._MonthView.Height;
                }
                // Location is applied after Show, once the vertical flip is decided.
                _frm.Location = pt;
            }
            base.OnButtonClick(e);
        }

        /// <summary>
        /// Double-click closes the popup by disposing it; the next button click builds a new one.
        /// </summary>
        void _MonthView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            _frm.Dispose();
            _frm = null;
        }

        /// <summary>
        /// Rebuilds the pick as a zero-padded year/month/day string, so month 3 day 5 become "03"
        /// and "05", and parses it with an en-US culture whose short pattern is yyyy/MM/dd.
        /// </summary>
        void _MonthView_SelectedDateTimeChanged(object sender, EventArgs e)
        {
            
            var p = sender as FAMonthView;
            CultureInfo culture = new CultureInfo("en-US");
            culture.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
            DateTime SelDate = DateTime.Parse(p.SelectedDateTime.Value.Year.ToString() + "/" +
                        (p.SelectedDateTime.Value.Month.ToString().Length == 1 ? "0" + p.SelectedDateTime.Value.Month.ToString() : p.SelectedDateTime.Value.Month.ToString())
                        + "/" + (p.SelectedDateTime.Value.Day.ToString().Length == 1 ? "0" + p.SelectedDateTime.Value.Day.ToString() : p.SelectedDateTime.Value.Day.ToString()), culture);
            if (this.CalendarType == Common.eCalendarType.Shamsi)
            {
                // Shamsi mode converts the picked value to PersianDate and writes its short form.
                this.Text = ((PersianDate)SelDate).ToString("d");
            }
            else if (this.CalendarType == Common.eCalendarType.Miladi)
            {
                // Miladi mode formats with the same yyyy/MM/dd short pattern.
                this.Text = SelDate.ToString("d", culture);
            }
            if (this.Selected != null)
            {
                this.Selected.Invoke(sender, e);
            }
        }

        /// <summary>
        /// Losing activation closes the popup and drops the reference.
        /// </summary>
        void _frm_Deactivate(object sender, EventArgs e)
        {
            _frm.Close();
            _frm = null;
        }
        #endregion
        #region method
        /// <summary>
        /// Only Date text is checked; every other type returns true with an empty message. Parse
        /// failures and the rule checks both throw, and the exception message is copied into
        /// ErrMsg.
        /// </summary>
        public bool Valid(out string ErrMsg)
        {
            bool A = true;
            ErrMsg = string.Empty;
            if (this.TextType == eTextType.Date)
            {
                try
                {
                    PersianDate x = FarsiLibrary.Utils.PersianDate.Parse(this.Text);
                    // A year below 1000 is rejected.
                    if (x.Year < 1000)
                    {
                        throw new Exception("سال به شکل صحیح وارد نشده است");
                    }
                    if (x.Month < 1 && x.Month > 12)
                    {
                        throw new Exception("ماه به شکل صحیح وارد نشده است");
                    }
                    if (x.Month <= 6)
                    {
                        if (x.Day > 31 || x.Day < 1)
                        {
                            throw new Exception("روز به شکل صحیح وارد نشده است");
                        }
                    }
                    if (x.Month >= 7 && x.Month <= 11)
                    {
                        if (x.Day > 31 || x.Day < 1)
                        {
                            throw new Exception("روز به شکل صحیح وارد نشده است");
                        }
                    }
                    // Month 12 is capped at day 29; the earlier months are checked against 31.
                    if (x.Month == 12)
                    {
                        if (x.Day > 29 || x.Day < 1)
                        {
                            throw new Exception("روز به شکل صحیح وارد نشده است");
                        }
                    }
                    A = true;
                }
                catch (Exception ex)
                {
                    ErrMsg = ex.Message;
                    A = false;
                }
            }
            return A;
        }

        /// <summary>
        /// Same check with the message discarded; used before preselecting the calendar and before
        /// syncing the link.
        /// </summary>
        public bool Valid()
        {
            string messageerror = string.Empty;
            return Valid(out messageerror);
        }

        /// <summary>
        /// Time counts as empty when blank after trimming or equal to "__:__"; Date only when the
        /// text is exactly empty; every other type returns false.
        /// </summary>
        public bool IsEmpty()
        {
            bool Res = false;
            if (this.TextType == eTextType.Time)
            {
                if (this.Text.Trim() == "" || this.Text.Trim() == "__:__")
                {
                    Res = true;
                }
                else
                {
                    Res = false;
                }
            }
            else if (this.TextType == eTextType.Date)
            {
                if (this.Text == "")
                {
                    Res = true;
                }
                else if (this.Text != "")
                {
                    Res = false;
                }
            }
            return Res;
        }

        /// <summary>
        /// Does nothing without GetDate; Shamsi uses its text directly, Miladi only when
        /// FuncShamsiToMiladi is set, and any other calendar type does nothing.
        /// </summary>
        public void ShowCurrentDate()
        {
            if (this.TextType == eTextType.Date && this.GetDate!=null)
            {
                if (this.CalendarType == Common.eCalendarType.Shamsi)
                {
                    this.Text = this.GetDate();
                }
                else if (this.CalendarType == Common.eCalendarType.Miladi)
                {
                    if (this.FuncShamsiToMiladi != null)
                    {
                        this.Text = this.FuncShamsiToMiladi(this.GetDate());
                    }
                }
            }
        }

        public void ShowCurrentTime()
        {
            if (this.TextType == eTextType.Time && this.GetTime != null)
            {
                this.Text = this.GetTime();
            }
        }

        /// <summary>
        /// True only when Hour and Minuts are both non-negative, so "08:45" gives 8 hours 45
        /// minutes; otherwise Time is zero.
        /// </summary>
        public bool GetValue(out TimeSpan Time)
        {
            int h = Hour;
            int m = Minuts;
            if (h >= 0 && m >= 0)
            {
                Time = new TimeSpan(h, m, 0);
                return true;
            }
            else
            {
                Time = new TimeSpan(0, 0, 0);
                return false;
            }
        }

        /// <summary>
        /// Coordinates are in the parent's space, since the label is moved there. Right puts it
        /// just past the box's right edge, 4 pixels lower; Top right-aligns it with the box, one
        /// box height up plus 4.
        /// </summary>
        public void ChangeLocationLabel()
        {
            if (this.Label != null)
            {
                if (this.LabelPosition == Common.eLabelPosition.Right)
                {
                    Label.Left = this.Left + this.Width;
                    Label.Top = this.Top + 4;
                }
                else if (this.LabelPosition == Common.eLabelPosition.Top)
                {
                    Label.Left = this.Left + (this.Width - Label.Width);
                    Label.Top = this.Top - this.Height + 4;
                }
            }
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            ChangeLocationLabel();
            // Guarded because the button is null before the constructor creates it and after
            // Dispose.
            if (_btnMonth != null)
            {
                // Places the button just left of the box, overlapping it by one pixel.
                _btnMonth.Left = this.Left - this._btnMonth.Width + 1;
                _btnMonth.Top = this.Top;
            }
            base.OnLocationChanged(e);
        }

        /// <summary>
        /// Same placement as OnLocationChanged, plus the button height is kept equal to the box's.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            ChangeLocationLabel();
            _btnMonth.Left = this.Left - this._btnMonth.Width + 1;
            _btnMonth.Top = this.Top;
            _btnMonth.Height = this.Height;
            base.OnResize(e);
        }

        protected override void Dispose(bool disposing)
        {
            // Only when disposed: from the finalizer the label and the button are no longer this control's to free.
            if (disposing && Label != null)
            {
                Label.Dispose();
                Label = null;
            }
            if (disposing && _btnMonth != null)
            {
                _btnMonth.Dispose();
                _btnMonth = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moves the label and button onto the new parent; when the parent becomes null they stay
        /// where they are.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            if (this.Parent != null)
            {
                Label.Parent = this.Parent;
                _btnMonth.Parent = this.Parent;
            }
            base.OnParentChanged(e);
        }

        /// <summary>
        /// Fills in the current date or time only when the box is editable and enabled.
        /// </summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            if (this.ReadOnly == false && this.Enabled)
            {
                if (this.TextType == eTextType.Date)
                {
                    this.ShowCurrentDate();
                }
                else if (this.TextType == eTextType.Time)
                {
                    this.ShowCurrentTime();
                }
            }
            base.OnDoubleClick(e);
        }

        /// <summary>
        /// True for backspace (8), carriage return (13) and tab (9).
        /// </summary>
        bool IsControl(char s)
        {
            if (s == 8 || s == 13 || s == 9)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Base runs first so handlers can mark the key handled; after that, digits and those three
        /// keys pass and every other key is swallowed unless TextType is Custom.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (!e.Handled && _textType != eTextType.Custom)
            {
                if (Char.IsNumber(e.KeyChar) || IsControl(e.KeyChar))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Only touches the label when LabelVisable is set, so a hidden caption stays hidden.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            if (this.LabelVisable && this.Label != null)
            {
                this.Label.Visible = this.Visible;
            }
            base.OnVisibleChanged(e);
        }

        /// <summary>
        /// Same rule as visibility: the label's enabled state follows only while LabelVisable is
        /// set.
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            if (this.LabelVisable && this.Label != null)
            {
                this.Label.Enabled = this.Enabled;
            }
            base.OnEnabledChanged(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.SelectAll();
            base.OnEnter(e);
        }

        /// <summary>
        /// Selecting on capture change as well as on Enter makes a mouse click select the whole
        /// text.
        /// </summary>
        protected override void OnMouseCaptureChanged(EventArgs e)
        {
            base.SelectAll();
            base.OnMouseCaptureChanged(e);
        }

        /// <summary>
        /// Numeric-pad plus opens the calendar, Ctrl plus fills in the current date or time; base
        /// still runs, so neither key is consumed here.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Add)
            {
                this.OnButtonClick(new EventArgs());
            }
            if (keyData == (Keys.Add | Keys.Control))
            {
                if (this.ReadOnly == false && this.Enabled)
                {
                    if (this.TextType == eTextType.Date)
                    {
                        this.ShowCurrentDate();
                    }
                    else if (this.TextType == eTextType.Time)
                    {
                        this.ShowCurrentTime();
                    }
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
        }

        /// <summary>
        /// When the link's date is written, it is cleared if this box is empty, copied if both use
        /// the same calendar, and converted otherwise; the finally block re-enables the link even
        /// if the write throws. Formula recalculation runs even while DisableTextChange is set.
        /// </summary>
        protected override void OnTextBoxTextChanged(EventArgs e)
        {

            if (!this.DisableTextChange)
            {

                // Syncing happens only for valid or empty Date text. The link's own handler is muted so it
                // does not write back.
                if (this.Valid() || this.IsEmpty())
                {
                    if (this.LinkMaskEdit != null && (this.TextType == eTextType.Date))
                    {
                        try
                        {
                            this.LinkMaskEdit.DisableTextChange = true;
                            if (this.IsEmpty())
                            {
                                this.LinkMaskEdit.Clear();
                            }
                            else if (this.CalendarType == this.LinkMaskEdit.CalendarType)
                            {
                                this.LinkMaskEdit.Text = this.Text;
                            }
                            else if (this.CalendarType == Common.eCalendarType.Miladi && this.LinkMaskEdit.CalendarType == Common.eCalendarType.Shamsi)
                            {
                                if (this.FuncMiladyToShamsi != null)
                                {
                                    this.LinkMaskEdit.Text = this.FuncMiladyToShamsi(this.Text);
                                }
                            }
                            else if (this.CalendarType == Common.eCalendarType.Shamsi && this.LinkMaskEdit.CalendarType == Common.eCalendarType.Miladi)
                            {
                                if (this.FuncShamsiToMiladi != null)
                                {
                                    this.LinkMaskEdit.Text = this.FuncShamsiToMiladi(this.Text);
                                }
                            }
                        }
                        finally
                        {
                            this.LinkMaskEdit.DisableTextChange = false;
                        }
                    }
                }
            }
            base.OnTextBoxTextChanged(e);
            if (_FormulControls != null)
            {
                foreach (var item in _FormulControls.Where(a => a is CustomEdit))
                {
                    (item as CustomEdit).CalcFormul();
                }
            }
        }
        /// <summary>
        /// Twelve items in month order; an item's index plus one is its month number.
        /// </summary>
        void CreateMenuMonth()
        {
            if (_MenuMonth == null)
            {
                _MenuMonth = new ContextMenuStrip();
                _MenuMonth.ItemClicked += _MenuMonth_ItemClicked;
                _MenuMonth.Items.Add("فروردین");
                _MenuMonth.Items.Add("اردیبهشت");
                _MenuMonth.Items.Add("خرداد");
                _MenuMonth.Items.Add("تیر");
                _MenuMonth.Items.Add("مرداد");
                _MenuMonth.Items.Add("شهریور");
                _MenuMonth.Items.Add("مهر");
                _MenuMonth.Items.Add("آبان");
                _MenuMonth.Items.Add("آذر");
                _MenuMonth.Items.Add("دی");
                _MenuMonth.Items.Add("بهمن");
                _MenuMonth.Items.Add("اسفند");
            }
        }

        /// <summary>
        /// Example: the third item gives index 2 and month "03". Positions 5-6 of a yyyy/MM/dd text
        /// take the month and 8-9 the day, starting from GetDate when the text is not 10
        /// characters.
        /// </summary>
        void _MenuMonth_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            int ItemIndex = _MenuMonth.Items.IndexOf(e.ClickedItem);
            string Month = (ItemIndex + 1) < 10 ? "0" + (ItemIndex + 1).ToString() : (ItemIndex + 1).ToString();
            string Date = string.Empty;
            if (Text.Length != 10)
            {
                Date = GetDate();
            }
            else
            {
                Date = Text;
            }
            Date = Date.Remove(5, 2);
            Date = Date.Insert(5, Month);
            if (BehaviorMonthButton == eBehaviorMonthButton.ChangeManthWithFirstDay)
            {
                Date = Date.Remove(8, 2);
                Date = Date.Insert(8, "01");
            }
            else
            {
                string Day=string.Empty; 
                // Months 1-6 get 31, month 12 gets 29 and the rest 30.
                if (new int[]{1,2,3,4,5,6}.Contains( ItemIndex+1))
                {
                    Day="31";
                }
                else if(ItemIndex+1==12)
                {
                    Day="29";
                }else {
                    Day="30";
                }
                Date = Date.Remove(8, 2);
                Date = Date.Insert(8, Day);
            }
            Text = Date;
        }


        /// <summary>
        /// Duplicates are kept, so a control added twice recalculates twice; only CustomEdit
        /// instances are recalculated.
        /// </summary>
        public void AddFormulControl(Control con)
        {
            if (_FormulControls == null)
            {
                _FormulControls = new List<Control>();
            }
            _FormulControls.Add(con);
        }

        #endregion
    }
}
