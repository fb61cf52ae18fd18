namespace BaseOperationClass.Sale
{
    /// <summary>The gifts (eshantion) of a sale voucher, which the sales invoice form creates and calls nothing on.</summary>
    public class SaleEshantion : TBaseOperation
    {
        public SaleEshantion(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
