namespace BaseOperationClass.Trh
{
    /// <summary>The columns of a cashier's book (its cash moeen and tafsili, and whether it takes them) as a cashier's rows name them.</summary>
    public static class TrhBook
    {
        public const string CashMoeenID = "CashMoeenID", CashTafsiliID = "CashTafsiliID", HasCashMoeenTafsili = "HasCashMoeenTafsili", HasCashTafsili = "HasCashTafsili";
    }

    /// <summary>The question's head before a way's name, asked when a header's description is kept for that way.</summary>
    public static class renameTrh10001
    {
        public const string RightInfo = "شرح سند برای روش ";
    }

    /// <summary>The question's tail after the way's name.</summary>
    public static class renameTrh10002
    {
        public const string RightInfo = " ذخیره شود؟";
    }
}
