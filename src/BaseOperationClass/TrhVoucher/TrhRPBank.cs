namespace BaseOperationClass.TrhVoucher
{
    /// <summary>
    /// The bank deposits (table TrhVarizi) as the sales invoice's bank grid and the card reader's deposit
    /// voucher name them: each with its bank account's code, and a deposit voucher of its own with its
    /// date, tafsili, voucher type and year.
    /// </summary>
    public class TrhRPBank : TrhVarizi
    {
        public FieldInfo BankAccountCode, VoucherDate, TafsiliId, VoucherTypeId, YearId;

        public TrhRPBank(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            BankAccountCode = AddExpressionField("BankAccountCode", "(select R.AccountNumber from ComBankAccount R where R.BankAccountID = TrhVarizi.BankAccountId)", typeof(string));
            VoucherDate = AddField("VoucherDate", typeof(string));
            TafsiliId = AddField("TafsiliId", typeof(int));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            YearId = AddField("YearId", typeof(int));
        }

        /// <summary>The deposit voucher's type.</summary>
        public void SetVoucherTypeIdValue(int AVoucherTypeId)
        {
            VoucherTypeId.Value = AVoucherTypeId;
        }
    }
}
