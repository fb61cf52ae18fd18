/*
 * Janus check box whose constructor fixes its visual style to Office2007.
 */
namespace CustomControls
{
    public class CustomCheckBox : Janus.Windows.EditControls.UICheckBox
    {
        public CustomCheckBox()
        {
            base.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
        }
    }
}
