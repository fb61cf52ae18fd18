namespace BaseOperationClass.Trh
{
    /// <summary>
    /// The cheque books placed on bank accounts (table TrhCheckPlaceMent): a run of Count cheque
    /// numbers from FromNumber to ToNumber of a bank account, printed in a cheque format.
    /// </summary>
    public class TrhCheckPlaceMent : TBaseOperation
    {
        public FieldInfo CheckPlaceMentId, BankAccountId, CheckFormatId, FromNumber, ToNumber, Count, CheckPlaceMentFullDesc, BankAccountDesc, CheckFormatDesc, BranchDesc;

        /// <summary>Its columns alone, as a form names them before it has a session.</summary>
        public TrhCheckPlaceMent() : this(null) { }

        public TrhCheckPlaceMent(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCheckPlaceMent", 0, "CheckPlaceMentId");
            CheckPlaceMentId = AddField("CheckPlaceMentId", typeof(int));
            BankAccountId = AddField("BankAccountId", typeof(int));
            CheckFormatId = AddField("CheckFormatId", typeof(int));
            FromNumber = AddField("FromNumber", typeof(int));
            ToNumber = AddField("ToNumber", typeof(int));
            Count = AddField("Count", typeof(int));
            BankAccountId.AllowNullWhenNew = FromNumber.AllowNullWhenNew = false;
            CheckPlaceMentFullDesc = AddExpressionField("CheckPlaceMentFullDesc", FullDesc("TrhCheckPlaceMent.CheckPlaceMentId"), typeof(string));
            BankAccountDesc = AddExpressionField("BankAccountDesc", "cast((select A.AccountNumber from ComBankAccount A where A.BankAccountID = TrhCheckPlaceMent.BankAccountId) as nvarchar(50))", typeof(string));
            BranchDesc = AddExpressionField("BranchDesc", "cast((select A.BranchCode from ComBankAccount A where A.BankAccountID = TrhCheckPlaceMent.BankAccountId) as nvarchar(50))", typeof(string));
            CheckFormatDesc = AddExpressionField("CheckFormatDesc", "cast((select F.CheckFormatDesc from TrhCheckFormat F where F.CheckFormatId = TrhCheckPlaceMent.CheckFormatId) as nvarchar(200))", typeof(string));
        }

        /// <summary>The SQL of a cheque book's description (its account's number and its first and last cheque numbers) by the id that Id selects.</summary>
        public static string FullDesc(string Id)
        {
            return "cast((select isnull(A.AccountNumber, '') + ' : ' + cast(P.FromNumber as nvarchar(20)) + ' - ' + cast(P.ToNumber as nvarchar(20)) from TrhCheckPlaceMent P left join ComBankAccount A on (A.BankAccountID = P.BankAccountId) where P.CheckPlaceMentId = " + Id + ") as nvarchar(200))";
        }
    }
}
