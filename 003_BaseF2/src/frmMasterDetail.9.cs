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

        /// <summary>The operation of the voucher type chosen in sbRefer, rebuilt when its node type changes.</summary>
        protected BaseOperationClass.TBaseOperation _referOperation;
        /// <summary>The node type that _referOperation was built for.</summary>
        private string Ggm57yjWRW;
        /// <summary>The control-query rows of the chosen reference.</summary>
        private System.Data.DataTable TsU50WqFIT;
    }
}
