namespace BaseOperationClass.SaleVoucher
{
    /// <summary>The sale proformas (pre-invoices): sale vouchers, in table SaleHeader with their rows.</summary>
    public class SaleProforma : SaleVoucher
    {
        /// <summary>The kind of sale voucher of a proforma: the type that frmSaleProforma refers by, which a voucher filled from a proforma lists its sources by (SysRefer).</summary>
        public const int ProformaVoucherTypeId = 3;

        public SaleProforma(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }

        /// <summary>A new proforma is of the proforma kind.</summary>
        public override int MainInsert(long SessionId)
        {
            if (VoucherTypeID.IsNull)
                VoucherTypeID.Value = ProformaVoucherTypeId;
            return base.MainInsert(SessionId);
        }
    }
}
