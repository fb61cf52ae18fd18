using System.Windows.Forms;
using DataApp;

namespace MainTest1
{
    /// <summary>The window of the log's archive, which the desktop opens when the log is full and its archive complete.</summary>
    public class FrmLogArchive : Form
    {
        public FrmLogArchive(TData AData)
        {
            Text = "بایگانی رویدادها";
            RightToLeft = RightToLeft.Yes;
            RightToLeftLayout = true;
        }
    }
}
