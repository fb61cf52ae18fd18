namespace BaseOperationClass.SaleVoucher
{
    /// <summary>The sale factors (invoices): sale vouchers, in table SaleHeader with their rows.</summary>
    public class SaleFactor : SaleVoucher
    {
        /// <summary>The kind of sale voucher of an invoice, which the sales invoice form lists its invoices by.</summary>
        public const int InvoiceVoucherTypeId = 123001;

        /// <summary>Whether a print of the invoices gathers the headers to send (those not approved, with tax); nothing sets it, so it is false.</summary>
        public bool? HasHeaderIds = false;

        public SaleFactor(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            // The invoice's year, which the shop invoice's list and print data keep to the session's year and after (frmShopFactor._methodinfo).
            AddExpressionField("ForGoBackDoc", "SaleHeader.YearId", typeof(int));
        }

        /// <summary>A new invoice is of the invoice kind.</summary>
        public override int MainInsert(long SessionId)
        {
            if (VoucherTypeID.IsNull)
                VoucherTypeID.Value = InvoiceVoucherTypeId;
            return base.MainInsert(SessionId);
        }
    }
}
