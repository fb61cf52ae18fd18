using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A progress bar filled with a gradient from Color1 to Color2 up to Value of Maximum.
    /// </summary>
    public class ColorProgressBar : Control
    {
        int _value;

        public ColorProgressBar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            Color1 = Color.LightGreen;
            Color2 = Color.Green;
            Maximum = 100;
        }

        public Color Color1 { get; set; }
        public Color Color2 { get; set; }
        public int Maximum { get; set; }

        public int Value
        {
            get { return _value; }
            set { _value = Math.Max(0, Math.Min(Maximum, value)); Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int width = Maximum <= 0 ? 0 : (int)((long)Width * _value / Maximum);
            if (width > 0 && Height > 0)
                using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, width, Height), Color1, Color2, LinearGradientMode.Horizontal))
                    e.Graphics.FillRectangle(brush, 0, 0, width, Height);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
        }
    }
}
