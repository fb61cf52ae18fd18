namespace BaseOperationClass.TrhVoucher
{
    /// <summary>
    /// The cash and petty-cash vouchers (table TrhCTHeader, rows TrhCTDetail), as frmBaseCashTankhahVoucher saves them:
    /// a row's description, which the form edits as its VoucherDesc, is the row's own (DetailDesc).
    /// </summary>
    public class TRhTankhahVouchers : TrhCTHeader
    {
        public TRhTankhahVouchers(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            Detail.VoucherDesc = Detail.DetailDesc;
        }
    }
}
