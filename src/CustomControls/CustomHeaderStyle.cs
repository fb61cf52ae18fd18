using System;
using Janus.Windows.GridEX;
using System.Drawing;

namespace CustomControls
{
    /// <summary>
    /// کلاس مدیریت استایل های هدر در گرید
    /// </summary>
    public class CustomHeaderStyle:GridEXFormatStyle
    {
        /// <summary>
        /// سازنده کلاس
        /// </summary>
        public CustomHeaderStyle()
            : base()
        {
        }
        
        /// <summary>
        /// عکس هدر
        /// </summary>
        public Image HeaderImage { get; set; }


        /// <summary>
        /// ایندکس عکس
        /// </summary>
        public Int32 HeaderImageIndex { get; set; }
    }
}
