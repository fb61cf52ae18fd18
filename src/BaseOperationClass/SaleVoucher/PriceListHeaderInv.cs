namespace BaseOperationClass.SaleVoucher
{
    /// <summary>The price lists as inventory look them up.</summary>
    public class PriceListHeaderInv : PriceListHeader
    {
        public PriceListHeaderInv(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
