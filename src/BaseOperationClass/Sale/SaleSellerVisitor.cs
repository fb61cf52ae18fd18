using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Sale
{
    /// <summary>The sellers and visitors (table SaleSellerVisitor): a person who sells (IsSellerVisitor) or visits customers, until a date.</summary>
    public class SaleSellerVisitor : TBaseOperation
    {
        public FieldInfo SellerVisitorID, PersonID, PersonFullName, PersonTypeID, CustomerClassID, CustomerClassDesc, IsSellerVisitor, InActive,
            ToDate;
        /// <summary>The code of the seller's person.</summary>
        public FieldInfo PersonCode;

        public SaleSellerVisitor() : this(null)
        {
        }

        public SaleSellerVisitor(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleSellerVisitor", 0, "SellerVisitorID");
            SellerVisitorID = AddField("SellerVisitorID", typeof(int));
            PersonID = AddField("PersonID", typeof(int));
            PersonFullName = AddExpressionField("PersonFullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from PersonCompnay P where P.PersonId = SaleSellerVisitor.PersonID)", typeof(string));
            PersonTypeID = AddField("PersonTypeID", typeof(int));
            CustomerClassID = AddField("CustomerClassID", typeof(int));
            CustomerClassDesc = AddExpressionField("CustomerClassDesc", "(select R.CustomerClassDesc from SaleCustomerClass R where R.CustomerClassID = SaleSellerVisitor.CustomerClassID)", typeof(string));
            IsSellerVisitor = AddField("IsSellerVisitor", typeof(bool));
            InActive = AddField("InActive", typeof(bool));
            ToDate = AddField("ToDate", typeof(string));
            PersonCode = AddExpressionField("PersonCode", "(select R.PersonCode from PersonCompnay R where R.PersonId = SaleSellerVisitor.PersonID)", typeof(string));
        }

        /// <summary>The active sellers (IsSellerVisitor), narrowed by MethodInfo.</summary>
        public DataTable ShowWithSeller(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, MethodInfo, "SaleSellerVisitor.IsSellerVisitor = 1 and isnull(SaleSellerVisitor.InActive, 0) = 0");
        }

        /// <summary>The sellers' and visitors' persons, sellers first, narrowed by MethodInfo.</summary>
        public DataTable ShowMainPersonForSellerVisitor_Seller(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, MethodInfo, "SaleSellerVisitor.PersonID is not null");
        }
    }
}
