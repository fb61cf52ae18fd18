namespace CustomControls
{
public class MultiSelForm : System.Windows.Forms.UserControl { }
}
