namespace BaseOperationClass.Sale
{
    /// <summary>The ways of paying a sale: the payment ways (table SalePaymentWay) that the sales invoice chooses from.</summary>
    public class SalePaymentWay_Sale : SalePaymentWay
    {
        public SalePaymentWay_Sale(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
