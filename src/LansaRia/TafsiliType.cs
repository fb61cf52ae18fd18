/*
 * Wraps two caller-supplied Janus radio buttons in a Control and exposes which one is selected as
 * an integer type id.
 */
using System.Windows.Forms;
using Janus.Windows.EditControls;

namespace LansaRia
{
    public class TafsiliType : Control
    {
        public int tafsiliTypeid
        {
            get
            {
                // If neither button is checked, the getter returns 0, the same as when the first
                // is checked.
                if (firstTypeRadio.Checked)
                    return 0; 
                else if (secondTypeRadio.Checked)
                    return 1;
                else return 0;
            }
            set
            {
                // Values other than 0 or 1 match no case, so the buttons keep their current state.
                switch (value)
                {
                    case 0:
                        firstTypeRadio.Checked=true;
                        secondTypeRadio.Checked = false;
                        break;
                    case 1:
                        secondTypeRadio.Checked = true;
                        firstTypeRadio.Checked = false;
                        break;
                }
            }
        }
        private UIRadioButton firstTypeRadio;
        private UIRadioButton secondTypeRadio;

        /// <summary>
        /// The buttons are only stored here and are not added to this control's Controls
        /// collection.
        /// </summary>
        public TafsiliType(UIRadioButton rb0, UIRadioButton rb1)
        {
            firstTypeRadio = rb0;
            secondTypeRadio = rb1;
        }

    }
}
