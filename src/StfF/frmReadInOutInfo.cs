using System;
using System.Windows.Forms;
using BaseF2;

namespace StfF
{
    /// <summary>
    /// Stand-in for the window that reads the staff's clock in and out records from the attendance
    /// device: no device is attached here, so it reads nothing and says so.
    /// </summary>
    public class frmReadInOutInfo : frmBase
    {
        public frmReadInOutInfo(DataApp.TData AData) : base(AData)
        {
            Text = "خواندن اطلاعات ورود و خروج";
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "دستگاه حضور و غیاب متصل نیست", TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}
