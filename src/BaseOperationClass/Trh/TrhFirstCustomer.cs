using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Trh
{
    /// <summary>The opening balances of the customers in a year (table TrhFirstCustomer), by sale type.</summary>
    public class TrhFirstCustomer : TrhFirstValue
    {
        public TrhFirstCustomer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer, "TrhFirstCustomer")
        {
            ReferField = CustomerId = AddField("CustomerId", typeof(int));
            CustomerFullName = AddExpressionField("CustomerFullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from SaleCustomer C left join PersonCompnay P on (P.PersonId = C.PersonID) where C.CustomerID = TrhFirstCustomer.CustomerId)", typeof(string));
            SaleTypeId = AddField("SaleTypeId", typeof(int));
            BuySaleTypeDesc = AddExpressionField("BuySaleTypeDesc", "(select R.BuySaleTypeDesc from ComSaleType R where R.BuySaleTypeID = TrhFirstCustomer.SaleTypeId)", typeof(string));
            SellerFullName = AddExpressionField("SellerFullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from SaleCustomer C inner join PersonCompnay P on (P.PersonId = C.SellerID) where C.CustomerID = TrhFirstCustomer.CustomerId)", typeof(string));
        }
    }
}
