using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A user control that takes the focus when clicked, raises FocusChanged when it gains or loses
    /// it, and draws a dotted frame OffsetShadowLine pixels inside its edge while it has it
    /// (unless ShowFocusRectangle is off).
    /// </summary>
    public class UserControlFocusable : UserControl
    {
        public event EventHandler FocusChanged;

        public UserControlFocusable()
        {
            SetStyle(ControlStyles.Selectable, true);
            TabStop = true;
            ShowFocusRectangle = true;
        }

        public int OffsetShadowLine { get; set; }
        public bool ShowFocusRectangle { get; set; }

        /// <summary>
        /// True while this control or one of its children has the focus.
        /// </summary>
        public new bool Focused
        {
            get { return ContainsFocus; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!ContainsFocus)
                Focus();
            base.OnMouseDown(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            RaiseFocusChanged();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            RaiseFocusChanged();
        }

        void RaiseFocusChanged()
        {
            Invalidate();
            if (FocusChanged != null)
                FocusChanged(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ContainsFocus && ShowFocusRectangle)
            {
                using (Pen pen = new Pen(Color.Gray) { DashStyle = DashStyle.Dot })
                    e.Graphics.DrawRectangle(pen, OffsetShadowLine, OffsetShadowLine, Width - 2 * OffsetShadowLine - 1, Height - 2 * OffsetShadowLine - 1);
            }
        }
    }
}
