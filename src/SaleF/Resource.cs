namespace SaleF
{
    /// <summary>The captions of the sales invoice's voucher number and date, which its fields' checks name.</summary>
    public static class Resource
    {
        public const string hRetCode = "شماره";
        public const string hRetDate = "تاریخ";
    }
}
