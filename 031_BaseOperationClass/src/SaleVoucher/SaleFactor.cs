namespace BaseOperationClass.SaleVoucher
{
    /// <summary>The sale factors (invoices): sale vouchers, in table SaleHeader with their rows.</summary>
    public class SaleFactor : SaleVoucher
    {
        public SaleFactor(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
