namespace BaseOperationClass.CMR
{
    /// <summary>Purchase contracts: proformas of the contract voucher types, in the same tables.</summary>
    public class BuyCMRBuyContract : BuyProformaVoucher
    {
        public BuyCMRBuyContract(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
