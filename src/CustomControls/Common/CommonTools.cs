using System.Windows.Forms;

namespace CustomControls.Common
{
    /// <summary>
    /// Theme setting and key checks shared by the controls' forms.
    /// </summary>
    public static class CommonTools
    {
        /// <summary>
        /// Hands the style manager to every control under the collection that takes one.
        /// </summary>
        public static void SetTheme(Janus.Windows.Common.VisualStyleManager vs, Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                if (c is Janus.Windows.Common.ISupportVisualStyles styled)
                    styled.VisualStyleManager = vs;
                SetTheme(vs, c.Controls);
            }
        }

        public static void UnSetTheme(Control.ControlCollection controls)
        {
            SetTheme(null, controls);
        }

        public static bool IsNumber(Keys key)
        {
            return (key >= Keys.D0 && key <= Keys.D9) || (key >= Keys.NumPad0 && key <= Keys.NumPad9);
        }

        /// <summary>
        /// Backspace, Delete, Enter, Tab, Home and End.
        /// </summary>
        public static bool IsControl(Keys key)
        {
            return key == Keys.Back || key == Keys.Delete || key == Keys.Enter || key == Keys.Tab || key == Keys.Home || key == Keys.End;
        }
    }
}
