/*
 * Builds a flat, top-docked button that draws a small arrow near its right edge once it is given a
 * ribbon context menu, and opens that menu beside itself when clicked. The menu is stored through
 * SetContextMenu and read back through GetContextMenu on each paint and each click. Assigning or
 * clearing it therefore switches the arrow and the popup together, and a button with no menu acts
 * as a plain styled button.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using MainTest1.Properties;
using Janus.Windows.Ribbon;
using Janus.Windows.EditControls;

namespace SubMenuButtons
{
    [ToolboxItem(false)]
    internal class SubMenuButton : UIButton
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        RibbonContextMenu _MoreDropDown;

        /// <summary>
        /// Size, Location, Name and TabIndex are fixed, so every instance starts with the same
        /// values. Dock Top then lets the parent set the position and width.
        /// </summary>
        public SubMenuButton() : base()
        {
            this.Appearance = Janus.Windows.UI.Appearance.FlatBorderless;
            this.Dock = DockStyle.Top;
            this.FlatBorderColor = Color.Transparent;
            this.HighlightActiveButton = false;
            this.ImageSize = new Size(32, 32);
            this.Location = new Point(0, 68);
            this.Name = "moreVisitUIButton1";
            this.ShowFocusRectangle = false;
            this.Size = new Size(199, 34);
            this.StateStyles.DisabledFormatStyle.BackColor = Color.FromArgb(196, 218, 250);
            this.StateStyles.FormatStyle.Alpha = 15;
            this.StateStyles.FormatStyle.BackColor = Color.Transparent;
            this.StateStyles.FormatStyle.BackColorAlphaMode = Janus.Windows.UI.AlphaMode.UseAlpha;
            this.StateStyles.FormatStyle.BackColorGradient = Color.FromArgb(192, 255, 255);
            this.StateStyles.HotFormatStyle.BackColor = Color.LightYellow;
            this.StateStyles.HotFormatStyle.BackColorGradient = Color.Moccasin;
            this.StateStyles.HotFormatStyle.BackgroundGradientMode = Janus.Windows.UI.BackgroundGradientMode.Vertical;
            this.TabIndex = 19;
            this.TextHorizontalAlignment = Janus.Windows.EditControls.TextAlignment.Near;
            this.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Right;
            this.UseThemes = false;
        }

        public RibbonContextMenu GetContextMenu()
        {
            return _MoreDropDown;
        }

        public void SetContextMenu(RibbonContextMenu menu)
        {
            _MoreDropDown = menu;
        }

        protected override void OnClick(EventArgs e)
        {
            if (this.GetContextMenu() != null)
            {
                // (Width, 0) is the button's top-right corner in its own coordinates, so the menu
                // opens flush against the right edge, level with the top.
                Point p = new Point(this.Width, 0);
                this.GetContextMenu().Show(this, p);
            }
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.GetContextMenu() != null)
            {
                // The arrow sits 15 pixels in from the right and 5 above the vertical centre. At
                // the default 199x34 size that is (184, 12).
                e.Graphics.DrawImage(Resources.subMenuArrow, new Point(this.Width - 15, this.Height / 2 - 5));
            }
            base.OnPaint(e);
        }
    }
}
