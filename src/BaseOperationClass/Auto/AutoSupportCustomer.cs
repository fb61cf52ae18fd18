namespace BaseOperationClass.Auto
{
    /// <summary>
    /// The support of a customer (table AutoSupportCustomer): from a date, for a service that the
    /// customer bought, by a user (its supporter).
    /// </summary>
    public class AutoSupportCustomer : TBaseOperation
    {
        public FieldInfo SupportCustomerId, EffectDate, CustomerId, CustomerCode, CustomerName, ServiceGoodsId, ServiceGoodsCode, ServiceGoodsDesc, SupportUserId, SupporterName;

        public AutoSupportCustomer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AutoSupportCustomer", 0, "SupportCustomerId");
            FromClause = "AutoSupportCustomer left join SaleCustomer on (SaleCustomer.CustomerID = AutoSupportCustomer.CustomerId)"
                + " left join ServiceGoods on (ServiceGoods.ServiceGoodsId = AutoSupportCustomer.ServiceGoodsId) left join SyUser on (SyUser.SyUserId = AutoSupportCustomer.SupportUserId)";
            SupportCustomerId = AddField("SupportCustomerId", typeof(int));
            EffectDate = AddField("EffectDate", typeof(string), "از تاریخ");
            CustomerId = AddField("CustomerId", typeof(int));
            CustomerCode = AddField("CustomerCode", typeof(string), "کد مشتری", "SaleCustomer");
            CustomerName = AddExpressionField("CustomerName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from PersonCompnay P where P.PersonId = SaleCustomer.PersonID)", typeof(string), "مشتری");
            ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
            ServiceGoodsCode = AddField("ServiceGoodsCode", typeof(string), "کد خدمت", "ServiceGoods");
            ServiceGoodsDesc = AddField("ServiceGoodsDesc", typeof(string), "خدمت", "ServiceGoods");
            SupportUserId = AddField("SupportUserId", typeof(int));
            SupporterName = AddExpressionField("SupporterName", "SyUser.syUserName", typeof(string), "کارشناس");
        }
    }
}
