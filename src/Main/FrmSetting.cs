using System.Windows.Forms;
using DataApp;

namespace Main
{
    /// <summary>The window of the program's settings, which the desktop's settings command opens.</summary>
    public class FrmSetting : Form
    {
        public FrmSetting(TData AData)
        {
            Text = "تنظیمات";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
        }
    }
}
