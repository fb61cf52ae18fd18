namespace BaseOperationClass
{
    /// <summary>The side of an invoice's manual element (its DebitCreditStat): what the customer owes, or is owed.</summary>
    public enum DebitCredit
    {
        Debit = 0,
        Credit = 1
    }
}
