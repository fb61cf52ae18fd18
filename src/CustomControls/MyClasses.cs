using System;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CustomControls
{
    public class ChartBottonClickEventArgs : EventArgs
    {
        public ChartBottonClickEventArgs()
        { }
    }
    /// <summary>
    /// Adds up hour:minute strings and reports the total in hours with minutes carried.
    /// </summary>
    public class TimeCollector
    {
        private Int32 Hour, Min;

        public string Sum
        {
            get
            {
                // Carries whole hours out of the minute total, e.g. 1 h and 135 min becomes 3 h
                // and 15 min; reading Sum stores this normalised state back.
                Hour = (Min / 60) + Hour;
                Min = (Min % 60);

                string st = Hour.ToString();
                // Minutes are shown only when nonzero and are not zero-padded: 3 h 5 min gives
                // "3:5", 3 h 0 min gives "3".
                if (Min != 0)
                {
                    st = st + ":" + Min.ToString();
                }
                return st;
            }
        }
        public void Addition(string time)
        {
            // Input without a colon, such as "5", is added as whole hours when it passes
            // CheckTimeFormat; other input without a colon adds nothing.
            if (time.Contains(":"))
            {
                string[] args = time.Split(':');
                // Non-numeric parts throw FormatException from Convert.ToInt32.
                Hour += Convert.ToInt32(args[0]);
                if (args.Length > 1)
                {
                    Min += Convert.ToInt32(args[1]);
                }
            }
            else if (CheckTimeFormat(time))
            {
                Hour += Convert.ToInt32(time);
            }
        }
        public bool CheckTimeFormat(string time)
        {
            // Accepts "8", "8:3" and "8:30"; minutes must start with 0–5, so "8:75" fails, and
            // "8:" fails too.
            Regex rTimeFormat = new Regex(@"^(\d+)(:[0-5][\d]?)$|^(\d+)$");
            return rTimeFormat.IsMatch(time);
        }
    } 
    /// <summary>
    /// کلاس ارسال خانه های سطر نوار جمع برای گرفتن مقادیر از مبدا خارجی
    /// </summary>
    public class RequestValueTotalRowCustomEventArgs : EventArgs
    {

        /// <summary>
        /// پارامتر MYEArgs
        /// </summary>
        /// <param name="filedName">فیلد مورد نظر در نوار جمع</param>
        /// <remarks></remarks>
        public RequestValueTotalRowCustomEventArgs(String filedName)
        {
            // Handlers identify the totals-row cell by FieldName and return its value through
            // Value.
            this.FieldName = filedName;
        }

        /// <summary>
        /// نام فیلد مورد نظر در نوار جمع
        /// </summary>
        public string FieldName { get; private set; }
        public object Value { get; set; }
    }  
}
