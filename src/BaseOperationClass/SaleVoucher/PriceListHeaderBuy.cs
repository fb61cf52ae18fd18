namespace BaseOperationClass.SaleVoucher
{
    /// <summary>The price lists as purchases look them up.</summary>
    public class PriceListHeaderBuy : PriceListHeader
    {
        public PriceListHeaderBuy(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
