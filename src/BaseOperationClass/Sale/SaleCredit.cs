using System;
using Types;

namespace BaseOperationClass.Sale
{
    /// <summary>The credits of customers (table SaleCredit): amount, date, days, whether a sale voucher may be saved on it, and its cash document (a CommonInfo row).</summary>
    public class SaleCredit : TBaseOperation
    {
        public FieldInfo CreditId, CustomerId, CustomerCode, CustomerName, CreditAmount, CreditDate, CreditDayCount, IsCanSaveFactor, CreditDesc, CashControlId, CashControlDesc;

        public SaleCredit(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleCredit", 0, "CreditId");
            CreditId = AddField("CreditId", typeof(int));
            CustomerId = AddField("CustomerId", typeof(int));
            CustomerCode = AddExpressionField("CustomerCode", "cast((select R.CustomerCode from SaleCustomer R where R.CustomerID = SaleCredit.CustomerId) as nvarchar(200))", typeof(string));
            CustomerName = AddExpressionField("CustomerName", "cast((select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from SaleCustomer R join PersonCompnay P on P.PersonId = R.PersonID where R.CustomerID = SaleCredit.CustomerId) as nvarchar(200))", typeof(string));
            CreditAmount = AddField("CreditAmount", typeof(decimal));
            CreditDate = AddField("CreditDate", typeof(string));
            CreditDayCount = AddField("CreditDayCount", typeof(int));
            IsCanSaveFactor = AddField("IsCanSaveFactor", typeof(bool));
            CreditDesc = AddField("CreditDesc", typeof(string));
            CashControlId = AddField("CashControlId", typeof(int));
            CashControlDesc = AddExpressionField("CashControlDesc", "cast((select R.CommonDesc from CommonInfo R where R.CommonId = SaleCredit.CashControlId) as nvarchar(200))", typeof(string));
        }
    }
}
