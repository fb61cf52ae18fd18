/*
 * Wraps a Janus UIButton so its Enabled state shows up as an expandable property through the
 * custom type converter, and every assignment is pushed straight onto the wrapped button.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CustomControls
{
    /// <summary>
    /// کلاس برای تاثیر روی ویژگیهای دکمه
    /// </summary>
    [TypeConverter(typeof(Common.MyExpandableObjectConverter))]
    public class ButtonClass
    {
        private Janus.Windows.EditControls.UIButton _button;
        private bool _enabled;
        public ButtonClass(Janus.Windows.EditControls.UIButton Button)
        {
            _button = Button;
            // This goes through the setter, so the button is enabled on construction, and a null
            // button fails at this point.
            Enabled = true;
        }
        public bool Enabled
        {
            get { return _enabled; }
            set { _enabled = value; _button.Enabled = value; }
        }
    }
}
