using System;
using System.Data;
using Types;

namespace BaseOperationClass.Sale
{
    /// <summary>The customers related to a customer (table SaleCustomerRelated): each row pairs CustomerId with SecCustomerId.</summary>
    public class SaleCustomerRelated : TBaseOperation
    {
        public FieldInfo CustomerRelatedId, CustomerId, SecCustomerId;

        public SaleCustomerRelated(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleCustomerRelated", 0, "CustomerRelatedId");
            CustomerRelatedId = AddField("CustomerRelatedId", typeof(int));
            CustomerId = AddField("CustomerId", typeof(int));
            SecCustomerId = AddField("SecCustomerId", typeof(int));
            AddExpressionField("SecCustomerCode", "cast((select R.CustomerCode from SaleCustomer R where R.CustomerID = SaleCustomerRelated.SecCustomerId) as nvarchar(200))", typeof(string));
            AddExpressionField("SecCustomerName", "cast((select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from SaleCustomer R join PersonCompnay P on P.PersonId = R.PersonID where R.CustomerID = SaleCustomerRelated.SecCustomerId) as nvarchar(200))", typeof(string));
        }

        /// <summary>The customers related to customer ACustomerId.</summary>
        public DataTable MainShow(long SessionId, int ACustomerId, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "SaleCustomerRelated.CustomerId = @x0", ACustomerId);
        }
    }
}
