using System.Windows.Forms;

namespace BaseF2
{
    public partial class frmBase
    {
        #region DesignerControls
        private ImageList d7hn33hIPd;
        private Telerik.WinControls.CustomShape aLgnQGAuSu;
        #endregion
    }
}
