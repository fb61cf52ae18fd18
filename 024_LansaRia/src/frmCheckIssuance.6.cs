using CustomControls;

namespace LansaRia
{
    public partial class frmCheckIssuance
    {
        /// <summary>
        /// Sets the form up again after the voucher's kind or nature changed: the layout of the
        /// voucher type (none chosen yet), the levels emptied and closed, the payment status column.
        /// </summary>
        private void initForms()
        {
            ApplyVoucherTypeSettings();
            EnableDisableLevels(false, false, false, false, true);
            SetPaymentStatVisibility();
        }

        /// <summary>A payment order chosen: the voucher follows it, so its cheque book, way and levels are its own.</summary>
        private void sbRecPay_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            SetForRecPayOrder(true, true, false, false, false, false);
        }
    }
}
