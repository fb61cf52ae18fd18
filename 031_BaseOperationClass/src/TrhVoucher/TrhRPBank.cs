namespace BaseOperationClass.TrhVoucher
{
    /// <summary>The bank deposits (table TrhVarizi) as the sales invoice's bank grid and the card reader's deposit voucher name them: each with its bank account's code.</summary>
    public class TrhRPBank : TrhVarizi
    {
        public FieldInfo BankAccountCode;

        public TrhRPBank(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            BankAccountCode = AddExpressionField("BankAccountCode", "(select R.AccountNumber from ComBankAccount R where R.BankAccountID = TrhVarizi.BankAccountId)", typeof(string));
        }
    }
}
