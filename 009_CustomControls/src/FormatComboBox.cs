namespace CustomControls
{
public class FormatComboBox : System.Windows.Forms.UserControl { }
}
