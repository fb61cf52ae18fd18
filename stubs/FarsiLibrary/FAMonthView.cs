// Stand-in for FarsiLibrary.Win.Controls.FAMonthView, written from the project's callers: a month calendar that
// shows the month of its selected date in the Persian calendar (DefaultCulture fa-IR, right to left, weeks from
// Saturday) or the Gregorian one (any other culture, weeks from Sunday); a click picks a day, the arrows change the month.
using System;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace FarsiLibrary.Win.Controls
{
    public class FAMonthView : Control
    {
        const int HeaderHeight = 24, WeekHeight = 20;
        static readonly string[] PersianMonths = { "فروردین", "اردیبهشت", "خرداد", "تیر", "مرداد", "شهریور", "مهر", "آبان", "آذر", "دی", "بهمن", "اسفند" };
        static readonly string[] PersianWeekDays = { "ش", "ی", "د", "س", "چ", "پ", "ج" };
        static readonly string[] GregorianWeekDays = { "Su", "Mo", "Tu", "We", "Th", "Fr", "Sa" };

        CultureInfo defaultCulture = Thread.CurrentThread.CurrentUICulture;
        DateTime? selectedDateTime = DateTime.Today;
        DateTime shownMonth = DateTime.Today;

        public event EventHandler SelectedDateTimeChanged;

        public FAMonthView()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            Size = new Size(210, 170);
        }

        public CultureInfo DefaultCulture
        {
            get => defaultCulture;
            set { defaultCulture = value; Invalidate(); }
        }

        /// <summary>The picked day as a Gregorian DateTime.</summary>
        public DateTime? SelectedDateTime
        {
            get => selectedDateTime;
            set
            {
                if (selectedDateTime == value) return;
                selectedDateTime = value;
                if (value.HasValue) shownMonth = value.Value.Date;
                Invalidate();
                SelectedDateTimeChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        bool IsPersian => defaultCulture != null && defaultCulture.TwoLetterISOLanguageName == "fa";

        Calendar ShownCalendar => IsPersian ? new PersianCalendar() : (Calendar)new GregorianCalendar();

        DateTime FirstOfMonth(DateTime date)
        {
            Calendar calendar = ShownCalendar;
            return calendar.ToDateTime(calendar.GetYear(date), calendar.GetMonth(date), 1, 0, 0, 0, 0);
        }

        int Column(DateTime date) => IsPersian ? ((int)date.DayOfWeek + 1) % 7 : (int)date.DayOfWeek;

        Rectangle Cell(int index)
        {
            int width = Width / 7, height = (Height - HeaderHeight - WeekHeight) / 6, column = index % 7;
            return new Rectangle((IsPersian ? 6 - column : column) * width, HeaderHeight + WeekHeight + index / 7 * height, width, height);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Calendar calendar = ShownCalendar;
            DateTime first = FirstOfMonth(shownMonth);
            string title = IsPersian
                ? PersianMonths[calendar.GetMonth(first) - 1] + " " + calendar.GetYear(first)
                : first.ToString("MMMM yyyy", defaultCulture);
            var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, 0, 0, Width, HeaderHeight);
            e.Graphics.DrawString("<", Font, SystemBrushes.ActiveCaptionText, new Rectangle(0, 0, HeaderHeight, HeaderHeight), center);
            e.Graphics.DrawString(">", Font, SystemBrushes.ActiveCaptionText, new Rectangle(Width - HeaderHeight, 0, HeaderHeight, HeaderHeight), center);
            e.Graphics.DrawString(title, Font, SystemBrushes.ActiveCaptionText, new Rectangle(0, 0, Width, HeaderHeight), center);
            string[] weekDays = IsPersian ? PersianWeekDays : GregorianWeekDays;
            for (int i = 0; i < 7; i++)
            {
                Rectangle cell = Cell(i);
                e.Graphics.DrawString(weekDays[i], Font, Brushes.Gray, new Rectangle(cell.X, HeaderHeight, cell.Width, WeekHeight), center);
            }
            DateTime day = first.AddDays(-Column(first));
            for (int i = 0; i < 42; i++, day = day.AddDays(1))
            {
                Rectangle cell = Cell(i);
                if (selectedDateTime.HasValue && selectedDateTime.Value.Date == day)
                    e.Graphics.FillRectangle(SystemBrushes.Highlight, cell);
                if (day == DateTime.Today)
                    e.Graphics.DrawRectangle(Pens.Red, cell.X, cell.Y, cell.Width - 1, cell.Height - 1);
                Brush brush = calendar.GetMonth(day) != calendar.GetMonth(first) ? Brushes.Silver
                    : selectedDateTime.HasValue && selectedDateTime.Value.Date == day ? SystemBrushes.HighlightText : Brushes.Black;
                e.Graphics.DrawString(calendar.GetDayOfMonth(day).ToString(), Font, brush, cell, center);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            DateTime first = FirstOfMonth(shownMonth);
            if (e.Y < HeaderHeight)
            {
                // The arrow on the side where the days run on goes to the next month.
                int step = e.X < HeaderHeight ? -1 : e.X > Width - HeaderHeight ? 1 : 0;
                if (IsPersian) step = -step;
                if (step != 0)
                {
                    shownMonth = ShownCalendar.AddMonths(first, step);
                    Invalidate();
                }
                return;
            }
            for (int i = 0; i < 42; i++)
                if (Cell(i).Contains(e.Location))
                    SelectedDateTime = first.AddDays(i - Column(first));
        }
    }
}
