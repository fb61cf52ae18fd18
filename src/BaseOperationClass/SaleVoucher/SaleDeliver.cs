namespace BaseOperationClass.SaleVoucher
{
    /// <summary>The sale deliveries (delivery vouchers): sale vouchers, in table SaleHeader with their rows.</summary>
    public class SaleDeliver : SaleVoucher
    {
        public SaleDeliver(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
