namespace BaseOperationClass.SaleVoucher
{
    /// <summary>The sale proformas (pre-invoices): sale vouchers, in table SaleHeader with their rows.</summary>
    public class SaleProforma : SaleVoucher
    {
        public SaleProforma(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
