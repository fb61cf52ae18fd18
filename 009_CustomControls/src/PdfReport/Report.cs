namespace CustomControls.PdfReport
{
public delegate void OnBeforePriview(object sender, BeforePriviewEventArgs e);
public class BeforePriviewEventArgs : System.EventArgs { }
public class Report { }
}
