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

        /// <summary>A cheque book chosen: the cheque number lookup of the rows lists its free numbers (_DocNum's GetKrCheckDT).</summary>
        private void sbCheckPlacement_Selected(object sender, SearchFormOutputData e)
        {
            if (e.SelectRowCount == 0)
                return;
            _DocNum.CheckPlaceMentId.Value = e.SelectRow.Rows[0][_CheckPlacement.KeyFieldName];
        }
    }
}
