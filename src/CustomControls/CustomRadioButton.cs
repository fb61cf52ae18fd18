/*
 * Janus radio button whose constructor fixes its visual style to Office2007.
 */
namespace CustomControls
{
    public class CustomRadioButton : Janus.Windows.EditControls.UIRadioButton
    {
        public CustomRadioButton()
        {
            base.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
        }
    }
}
