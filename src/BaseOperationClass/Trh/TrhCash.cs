namespace BaseOperationClass.Trh
{
    /// <summary>The cash boxes (table TrhCash): the Persian title, the user name, its five accounts, whether it is the main one, and its kind (cash sale, cash purchase, receipt or payment).</summary>
    public class TrhCash : TBaseOperation
    {
        public FieldInfo CashId, PersianTitle, UserName, AccountId1, AccountId2, AccountId3, AccountId4, AccountId5, AccountDesc1, AccountDesc2, AccountDesc3,
            AccountDesc4, AccountDesc5, IsMainCash, IsCashSale, IsCashPurchase, IsCashReceive, IsCashPayment;

        public TrhCash(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCash", 0, "CashId");
            CashId = AddField("CashId", typeof(int));
            PersianTitle = AddField("PersianTitle", typeof(string));
            UserName = AddField("UserName", typeof(string));
            AccountId1 = AddField("AccountId1", typeof(int));
            AccountId2 = AddField("AccountId2", typeof(int));
            AccountId3 = AddField("AccountId3", typeof(int));
            AccountId4 = AddField("AccountId4", typeof(int));
            AccountId5 = AddField("AccountId5", typeof(int));
            AccountDesc1 = AccountDescOf(1);
            AccountDesc2 = AccountDescOf(2);
            AccountDesc3 = AccountDescOf(3);
            AccountDesc4 = AccountDescOf(4);
            AccountDesc5 = AccountDescOf(5);
            IsMainCash = AddField("IsMainCash", typeof(bool));
            IsCashSale = AddField("IsCashSale", typeof(bool));
            IsCashPurchase = AddField("IsCashPurchase", typeof(bool));
            IsCashReceive = AddField("IsCashReceive", typeof(bool));
            IsCashPayment = AddField("IsCashPayment", typeof(bool));
            AccountId1.AllowNullWhenNew = false;
        }

        private FieldInfo AccountDescOf(int Number)
        {
            return AddExpressionField("AccountDesc" + Number, "cast((select A.AccountDesc from AccAccount A where A.AccountID = TrhCash.AccountId" + Number + ") as nvarchar(200))", typeof(string));
        }
    }
}
