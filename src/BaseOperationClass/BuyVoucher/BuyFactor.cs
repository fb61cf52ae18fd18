namespace BaseOperationClass.BuyVoucher
{
    /// <summary>Purchase invoices: buy vouchers of the invoice identity (frmBuyFactor).</summary>
    public class BuyFactor : BuyVoucher
    {
        public BuyFactor(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }

    /// <summary>Purchase returns: buy vouchers of the return identity (frmBuyRetFactor).</summary>
    public class BuyRetFactor : BuyVoucher
    {
        public BuyRetFactor(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
