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
    public class UserControlFocusable : UserControl, IResizeable
    {
        const int ResizeArea = 6;
        Point? _resizeFrom;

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
        /// Lets the user drag the bottom-right corner to resize the control.
        /// </summary>
        public bool AllowResize { get; set; }

        public bool InResizeArea(Point p)
        {
            return AllowResize && p.X >= Width - ResizeArea && p.Y >= Height - ResizeArea;
        }

        /// <summary>
        /// Hands the focus back to the parent, so the control no longer shows it.
        /// </summary>
        public void NoFocus()
        {
            if (ContainsFocus && Parent != null)
                Parent.Focus();
            Invalidate();
        }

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
            if (e.Button == MouseButtons.Left && InResizeArea(e.Location))
                _resizeFrom = e.Location;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_resizeFrom.HasValue)
            {
                Size = new Size(Math.Max(ResizeArea * 2, Width + e.X - _resizeFrom.Value.X), Math.Max(ResizeArea * 2, Height + e.Y - _resizeFrom.Value.Y));
                _resizeFrom = e.Location;
            }
            Cursor = InResizeArea(e.Location) || _resizeFrom.HasValue ? Cursors.SizeNWSE : Cursors.Default;
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _resizeFrom = null;
            base.OnMouseUp(e);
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
