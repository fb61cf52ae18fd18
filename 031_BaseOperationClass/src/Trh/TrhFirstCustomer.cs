using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Trh
{
    /// <summary>The opening balances of the customers in a year (table TrhFirstCustomer), by sale type.</summary>
    public class TrhFirstCustomer : TBaseOperation
    {
        public FieldInfo FirstValueId, YearID, YearDesc, CustomerId, CustomerFullName, SaleTypeId, BuySaleTypeDesc, SellerFullName, FirstPrice;

        public TrhFirstCustomer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhFirstCustomer", 0, "FirstValueId");
            FirstValueId = AddField("FirstValueId", typeof(int));
            YearID = AddField("YearID", typeof(int));
            YearDesc = AddExpressionField("YearDesc", "(select R.YearDesc from ComYear R where R.YearID = TrhFirstCustomer.YearID)", typeof(string));
            CustomerId = AddField("CustomerId", typeof(int));
            CustomerFullName = AddExpressionField("CustomerFullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from SaleCustomer C left join PersonCompnay P on (P.PersonId = C.PersonID) where C.CustomerID = TrhFirstCustomer.CustomerId)", typeof(string));
            SaleTypeId = AddField("SaleTypeId", typeof(int));
            BuySaleTypeDesc = AddExpressionField("BuySaleTypeDesc", "(select R.BuySaleTypeDesc from ComSaleType R where R.BuySaleTypeID = TrhFirstCustomer.SaleTypeId)", typeof(string));
            SellerFullName = AddExpressionField("SellerFullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from SaleCustomer C inner join PersonCompnay P on (P.PersonId = C.SellerID) where C.CustomerID = TrhFirstCustomer.CustomerId)", typeof(string));
            FirstPrice = AddField("FirstPrice", typeof(decimal));
        }
    }
}
