namespace BaseOperationClass.SaleVoucher
{
    /// <summary>The sale returns (return invoices): sale vouchers, in table SaleHeader with their rows.</summary>
    public class SaleReturnFactor : SaleVoucher
    {
        public SaleReturnFactor(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
