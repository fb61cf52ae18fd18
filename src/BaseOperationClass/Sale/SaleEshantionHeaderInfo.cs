namespace BaseOperationClass.Sale
{
    /// <summary>The gift (eshantion) vouchers' headers, which the marketers' voucher form creates and calls nothing on.</summary>
    public class SaleEshantionHeaderInfo : TBaseOperation
    {
        public SaleEshantionHeaderInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
