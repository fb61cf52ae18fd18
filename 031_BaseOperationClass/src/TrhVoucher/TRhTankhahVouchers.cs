namespace BaseOperationClass.TrhVoucher
{
    /// <summary>The cash and petty-cash vouchers (table TrhCTHeader, rows TrhCTDetail), as frmBaseCashTankhahVoucher saves them.</summary>
    public class TRhTankhahVouchers : TrhCTHeader
    {
        public TRhTankhahVouchers(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
