using System.Windows.Forms;
using Janus.Windows.UI.CommandBars;

namespace BaseF2
{
    public partial class frmMasterDetail
    {
        #region DesignerControls
        protected UICommand Separator4;
        protected UICommand btnAccessOther;
        protected UICommand btnDefualtValueExtraIns;
        protected UICommand btnDefualtValueExtraDel;
        protected UICommand cmdExtra;
        protected CustomControls.DragControl dragControlHeader;
        protected TableLayoutPanel tlpDetailFields;
        #endregion
    }
}
