using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// A button that clicks without taking the focus from the control being typed into.
    /// </summary>
    public class NoFocusButton : Button
    {
        public NoFocusButton()
        {
            SetStyle(ControlStyles.Selectable, false);
        }
    }
}
