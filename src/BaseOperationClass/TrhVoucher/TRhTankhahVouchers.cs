namespace BaseOperationClass.TrhVoucher
{
    /// <summary>
    /// The cash and petty-cash vouchers (table TrhCTHeader, rows TrhCTDetail), as frmBaseCashTankhahVoucher saves them:
    /// a row's description, which the form edits as its VoucherDesc, is the row's own (DetailDesc);
    /// a voucher with no currency of its own is in rials (TankhahCurrencyIsRial, which the form reads from its list's row).
    /// </summary>
    public class TRhTankhahVouchers : TrhCTHeader
    {
        public FieldInfo TankhahCurrencyIsRial;

        public TRhTankhahVouchers(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            TankhahCurrencyIsRial = AddExpressionField("TankhahCurrencyIsRial", "cast(case when TrhCTHeader.CurrencyId is null then 1 else 0 end as bit)", typeof(bool));
            Detail.VoucherDesc = Detail.DetailDesc;
        }
    }
}
