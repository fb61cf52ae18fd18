/*
 * Draws a flat, top-docked button for one visit item, with a pin icon near its right edge, and
 * turns mouse input on it into events. Hovering changes the border colour, and over the pin area
 * it also changes the cursor. A left press inside that area flips the item's IsPinned flag and
 * raises Pinned or Unpinned to match the new state. A click raises VisitRequested with the item's
 * form details. The pin is painted only while VisitItem is set.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using MainTest1.Properties;
using Janus.Windows.EditControls;
using PinEvents;
using FormVisitEvents;

namespace PinnedVisitButtons
{
    [ToolboxItem(false)]
    internal class PinnedFormButton : UIButton
    {
        public delegate void UnpinnedHandler(object sender, PinEventArgs e);
        public delegate void PinnedHandler(object sender, PinEventArgs e);
        public delegate void VisitRequestedHandler(object sender, VisitEventArgs e);

        public event PinnedHandler Pinned;

        public event UnpinnedHandler Unpinned;

        public event VisitRequestedHandler VisitRequested;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Main.MoreVisitItem _MoreItem;

        public PinnedFormButton() : base()
        {
            this.Appearance = Janus.Windows.UI.Appearance.Flat;
            this.Dock = DockStyle.Top;
            this.FlatBorderColor = Color.Transparent;
            this.HighlightActiveButton = false;
            this.Location = new Point(0, 0);
            this.ShowFocusRectangle = false;
            this.StateStyles.FormatStyle.BackColor = Color.Transparent;
            this.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.UseThemes = false;
            this.Dock = DockStyle.Top;
        }

        /// <summary>
        /// Hidden from designer serialization, so the item is assigned only at run time and is
        /// never written into generated form code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Main.MoreVisitItem VisitItem
        {
            get
            {
                return _MoreItem;
            }
            set
            {
                _MoreItem = value;
            }
        }

        /// <summary>
        /// Top-left corner of the pin area: 30 pixels in from the right edge and 7 above the
        /// vertical middle. It is recomputed on each access, so it follows resizing. For a 199x34
        /// button it is (169, 10).
        /// </summary>
        Point m_pinPoint
        {
            get
            {
                return new Point(this.Width - 30, this.Height / 2 - 7);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (VisitItem != null)
            {
                if (VisitItem.IsPinned)
                    e.Graphics.DrawImage(Resources.pin_Add, this.m_pinPoint);
                else
                    e.Graphics.DrawImage(Resources.pin_remove, this.m_pinPoint);
            }
            base.OnPaint(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.FlatBorderColor = Color.Orange;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.FlatBorderColor = Color.Transparent;
            base.OnMouseLeave(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            {
                var withBlock = e;
                // The bounds are inclusive, which makes the hot area 17 pixels square starting at
                // m_pinPoint. With the (169, 10) example, X from 169 to 185 and Y from 10 to 26
                // show the hand cursor.
                if (withBlock.X >= this.m_pinPoint.X && withBlock.X <= this.m_pinPoint.X + 16 && withBlock.Y >= this.m_pinPoint.Y && withBlock.Y <= this.m_pinPoint.Y + 16)
                {
                    Cursor.Current = Cursors.Hand;
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (e.X >= this.m_pinPoint.X && e.X <= this.m_pinPoint.X + 16 && e.Y >= this.m_pinPoint.Y && e.Y <= this.m_pinPoint.Y + 16)
                {
                    // The flag is flipped before the checks, so each press raises exactly one of
                    // the two events, chosen by the new state. With no subscriber for that event,
                    // the flip still happens.
                    this.VisitItem.IsPinned = !this.VisitItem.IsPinned;
                    if (this.VisitItem.IsPinned && this.Pinned != null)
                        this.Pinned(this, new PinEventArgs(this));

                    if (!this.VisitItem.IsPinned && this.Unpinned != null)
                        this.Unpinned(this, new PinEventArgs(this));
                }
            }

            base.OnMouseDown(e);
        }

        protected override void OnClick(EventArgs e)
        {
            if (this.VisitRequested != null)
            {
                // The details are read from VisitItem at the moment of the click.
                this.VisitRequested(this, new VisitEventArgs(VisitItem.FormID, VisitItem.DllName, VisitItem.Caption, this.VisitItem.FormName, this.VisitItem.Icon));
            }

            base.OnClick(e);
        }
    }
}
