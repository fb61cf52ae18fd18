using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>The start of a flow chart: a circle that lines leave.</summary>
    [System.Serializable]
    public class StartShape : CommonShape
    {
        public StartShape()
        {
            Size = new Size(50, 50);
            TitleText = "شروع";
        }

        protected StartShape(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.FillEllipse(Brushes.White, ClientRectangle);
            e.Graphics.DrawEllipse(Pens.DimGray, 1, 1, Width - 3, Height - 3);
            TextRenderer.DrawText(e.Graphics, TitleText, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    /// <summary>The end of a flow chart: a circle with a double ring that lines enter.</summary>
    [System.Serializable]
    public class EndShape : StartShape
    {
        public EndShape()
        {
            TitleText = "پایان";
        }

        protected EndShape(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawEllipse(Pens.DimGray, 5, 5, Width - 11, Height - 11);
        }
    }
}
