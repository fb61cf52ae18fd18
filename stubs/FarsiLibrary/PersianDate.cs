// Stand-in for FarsiLibrary.Utils (PersianDate, PersianDateConverter, PersianCalendar), written from the project's callers.
// System.Globalization.PersianCalendar does the conversions between the Persian (Solar Hijri) and Gregorian calendars.
using System;
using System.Globalization;

namespace FarsiLibrary.Utils
{
    /// <summary>The Persian calendar, as System.Globalization holds it.</summary>
    public class PersianCalendar : System.Globalization.PersianCalendar { }

    /// <summary>A date of the Persian calendar, e.g. 1399/01/01.</summary>
    public sealed class PersianDate
    {
        internal static readonly PersianCalendar Calendar = new PersianCalendar();

        public int Year { get; }
        public int Month { get; }
        public int Day { get; }

        internal PersianDate(int year, int month, int day)
        {
            Year = year;
            Month = month;
            Day = day;
        }

        /// <summary>Reads "yyyy/MM/dd" (also with '-' or one-digit parts) or "yyyyMMdd"; a bad date raises FormatException.</summary>
        public PersianDate(string value)
        {
            string text = (value ?? "").Trim();
            string[] parts = text.Length == 8 && !text.Contains("/") && !text.Contains("-")
                ? new[] { text.Substring(0, 4), text.Substring(4, 2), text.Substring(6, 2) }
                : text.Split('/', '-');
            if (parts.Length != 3
                || !int.TryParse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture, out int year)
                || !int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out int month)
                || !int.TryParse(parts[2], NumberStyles.None, CultureInfo.InvariantCulture, out int day)
                || year < 1 || year > Calendar.GetYear(Calendar.MaxSupportedDateTime)
                || month < 1 || month > 12 || day < 1 || day > Calendar.GetDaysInMonth(year, month))
                throw new FormatException("'" + value + "' is not a valid Persian date.");
            Year = year;
            Month = month;
            Day = day;
        }

        public static PersianDate Parse(string value) => new PersianDate(value);

        public static implicit operator PersianDate(DateTime date) => PersianDateConverter.ToPersianDate(date);

        public override string ToString() => ToString("d");

        /// <summary>"d" (the short date) gives yyyy/MM/dd.</summary>
        public string ToString(string format)
        {
            if (!string.IsNullOrEmpty(format) && format != "d")
                throw new FormatException("Unknown date format '" + format + "'.");
            return Year.ToString("0000") + "/" + Month.ToString("00") + "/" + Day.ToString("00");
        }
    }

    public static class PersianDateConverter
    {
        public static PersianDate ToPersianDate(DateTime date) =>
            new PersianDate(PersianDate.Calendar.GetYear(date), PersianDate.Calendar.GetMonth(date), PersianDate.Calendar.GetDayOfMonth(date));

        public static DateTime ToGregorianDateTime(PersianDate date) =>
            PersianDate.Calendar.ToDateTime(date.Year, date.Month, date.Day, 0, 0, 0, 0);

        /// <summary>The Gregorian date as yyyy/MM/dd.</summary>
        public static string ToGregorianDate(PersianDate date) =>
            ToGregorianDateTime(date).ToString("yyyy/MM/dd", CultureInfo.InvariantCulture);
    }
}
