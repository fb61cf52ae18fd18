using System.Drawing;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A progress bar that writes its percentage text and the transfer speed over the bar.
    /// </summary>
    public class CustomProgressBar : ColorProgressBar
    {
        string _percentage;
        string _speed;

        public string Percentage
        {
            get { return _percentage; }
            set { _percentage = value; Invalidate(); }
        }

        public string Speed
        {
            get { return _speed; }
            set { _speed = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string text = string.IsNullOrEmpty(_percentage) ? "" : _percentage + "%";
            if (!string.IsNullOrEmpty(_speed))
                text += "  " + _speed;
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
