using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.Sale
{
    /// <summary>The customers (table SaleCustomer): a person or company with its customer code, class, sale type, payment way, seller, visitor and centers.</summary>
    public class SaleCustomer : TBaseOperation
    {
        public FieldInfo CustomerID, CustomerCode, PersonID, PersonFullName, TafsiliId, CustomerDesc, CustomerClassID, CustomerTypeId,
            CustomerRelaterName, CustomerStatusDesc, InActive, SaleTypeID, BuySaleTypeCode, BuySaleTypeDesc, PaymentWayID, PaymentWayCode,
            PaymentWayDesc, SellerID, SellerCode, SellerDesc, VisitorID, VisitorCode, VisitorDesc, DeliverCenterId, DeliverCenterCode,
            DeliverCenterDesc, SaleCenterId, SaleCenterCode, SaleCenterDesc, GeoDesc, GrandDesc, ServiceGoodsCode, ServiceGoodsDesc;
        /// <summary>Set by a form that fills the fields itself instead of from its bound controls.</summary>
        public bool ReadFromControl = true;

        public SaleCustomer(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleCustomer", 0, "CustomerID");
            CustomerID = AddField("CustomerID", typeof(int));
            CustomerCode = AddField("CustomerCode", typeof(string));
            PersonID = AddField("PersonID", typeof(int));
            PersonFullName = AddExpressionField("PersonFullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from PersonCompnay P where P.PersonId = SaleCustomer.PersonID)", typeof(string));
            TafsiliId = AddField("TafsiliId", typeof(int));
            CustomerDesc = AddField("CustomerDesc", typeof(string));
            CustomerClassID = AddField("CustomerClassID", typeof(int));
            CustomerTypeId = AddField("CustomerTypeId", typeof(int));
            CustomerRelaterName = AddField("CustomerRelaterName", typeof(string));
            CustomerStatusDesc = AddField("CustomerStatusDesc", typeof(string));
            InActive = AddField("InActive", typeof(bool));
            SaleTypeID = AddField("SaleTypeID", typeof(int));
            BuySaleTypeCode = AddExpressionField("BuySaleTypeCode", "(select R.BuySaleTypeCode from ComSaleType R where R.BuySaleTypeID = SaleCustomer.SaleTypeID)", typeof(string));
            BuySaleTypeDesc = AddExpressionField("BuySaleTypeDesc", "(select R.BuySaleTypeDesc from ComSaleType R where R.BuySaleTypeID = SaleCustomer.SaleTypeID)", typeof(string));
            PaymentWayID = AddField("PaymentWayID", typeof(int));
            PaymentWayCode = AddExpressionField("PaymentWayCode", "(select R.PaymentWayCode from SalePaymentWay R where R.PaymentWayID = SaleCustomer.PaymentWayID)", typeof(string));
            PaymentWayDesc = AddExpressionField("PaymentWayDesc", "(select R.PaymentWayDesc from SalePaymentWay R where R.PaymentWayID = SaleCustomer.PaymentWayID)", typeof(string));
            SellerID = AddField("SellerID", typeof(int));
            SellerCode = AddExpressionField("SellerCode", "(select R.PersonCode from PersonCompnay R where R.PersonId = SaleCustomer.SellerID)", typeof(string));
            SellerDesc = AddExpressionField("SellerDesc", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from PersonCompnay P where P.PersonId = SaleCustomer.SellerID)", typeof(string));
            VisitorID = AddField("VisitorID", typeof(int));
            VisitorCode = AddExpressionField("VisitorCode", "(select R.PersonCode from PersonCompnay R where R.PersonId = SaleCustomer.VisitorID)", typeof(string));
            VisitorDesc = AddExpressionField("VisitorDesc", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from PersonCompnay P where P.PersonId = SaleCustomer.VisitorID)", typeof(string));
            DeliverCenterId = AddField("DeliverCenterId", typeof(int));
            DeliverCenterCode = AddExpressionField("DeliverCenterCode", "(select R.CostCenterCode from ComCostCenter R where R.CostCenterID = SaleCustomer.DeliverCenterId)", typeof(string));
            DeliverCenterDesc = AddExpressionField("DeliverCenterDesc", "(select R.CostCenterDesc from ComCostCenter R where R.CostCenterID = SaleCustomer.DeliverCenterId)", typeof(string));
            SaleCenterId = AddField("SaleCenterId", typeof(int));
            SaleCenterCode = AddExpressionField("SaleCenterCode", "(select R.CostCenterCode from ComCostCenter R where R.CostCenterID = SaleCustomer.SaleCenterId)", typeof(string));
            SaleCenterDesc = AddExpressionField("SaleCenterDesc", "(select R.CostCenterDesc from ComCostCenter R where R.CostCenterID = SaleCustomer.SaleCenterId)", typeof(string));
            GeoDesc = AddField("GeoDesc", typeof(string));
            GrandDesc = AddField("GrandDesc", typeof(string));
            // The columns of a customer's bought services (ShowFactorCustomerGoods).
            ServiceGoodsCode = ResultField("ServiceGoodsCode", typeof(string), "کد خدمت");
            ServiceGoodsDesc = ResultField("ServiceGoodsDesc", typeof(string), "خدمت");
            
            
            OrderBy = "SaleCustomer.CustomerCode";
        }

        /// <summary>The customers that bought with a sale voucher, narrowed by MethodInfo.</summary>
        public DataTable MainShowSelect_HasFactor(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, MethodInfo, "exists (select 1 from SaleHeader H where H.CustomerID = SaleCustomer.CustomerID and isnull(H.IsDeleted, 0) = 0)");
        }

        /// <summary>The customers that are servicers (CustomerTypeId 2), narrowed by MethodInfo.</summary>
        public DataTable MainShowServicer(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, MethodInfo, "SaleCustomer.CustomerTypeId = 2");
        }

        /// <summary>The active customers a sale may be made to, of region ARoad when given.</summary>
        public DataTable MainShowForSaleForms(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, string ARoad)
        {
            return SelectRows(SessionId, MethodInfo, "isnull(SaleCustomer.InActive, 0) = 0 and (@x0 = '' or SaleCustomer.GeoDesc = @x0)", ARoad ?? "");
        }

        /// <summary>The customer ACustomerId with what a sale to it takes by default: its sale type, payment way, seller and visitor.</summary>
        public DataTable ReturnAdditionalInfo(long SessionId, int ACustomerId)
        {
            return SelectRows(SessionId, null, "SaleCustomer.CustomerID = @x0", ACustomerId);
        }

        /// <summary>The goods that customer ACustomerId bought: each goods with its quantity and amount.</summary>
        public DataTable ShowFactorCustomerGoods(long SessionId, int ACustomerId)
        {
            return OpenQuery(SessionId, "select D.ServiceGoodsID as ServiceGoodsID, G.ServiceGoodsCode as ServiceGoodsCode, G.ServiceGoodsDesc as ServiceGoodsDesc, sum(D.Quantity) as Quantity, sum(D.RowMab) as RowMab"
                + " from SaleDetail D inner join SaleHeader H on (H.SaleHeaderID = D.SaleHeaderID) left join ServiceGoods G on (G.ServiceGoodsId = D.ServiceGoodsID)"
                + " where H.CustomerID = @p0 and isnull(H.IsDeleted, 0) = 0 group by D.ServiceGoodsID, G.ServiceGoodsCode, G.ServiceGoodsDesc", ACustomerId);
        }

        /// <summary>
        /// Makes a customer of a company's contact: the person AFName ALName (the company ACompanyId
        /// when no name is given) becomes a customer with the next code. Returns the new customer's key, 0 when it fails.
        /// </summary>
        public int InsertCustomerForCrmInfo(long SessionId, int ACompanyId, string AFName, string ALName)
        {
            int personId = ACompanyId;
            if (!string.IsNullOrEmpty(AFName) || !string.IsNullOrEmpty(ALName))
            {
                DataTable p = OpenQuery(SessionId, "insert into PersonCompnay (PersonFName, PersonLName, IsPerson) values (@p0, @p1, 1); select max(PersonId) from PersonCompnay", AFName ?? "", ALName ?? "");
                if (p == null || p.Rows.Count == 0) return 0;
                personId = Convert.ToInt32(p.Rows[0][0]);
            }
            ResetBinding();
            DataTable code = OpenQuery(SessionId, "select count(*) + 1 from SaleCustomer");
            if (code == null) return 0;
            PersonID.Value = personId;
            CustomerCode.Value = Convert.ToString(code.Rows[0][0]);
            return MainInsert(SessionId);
        }

        /// <summary>Puts customer AId into MainTable as it is saved now (added, or taken out when deleted); with no MainTable yet, it becomes the table.</summary>
        public void UpdateGridRows(int AId, WelreVel.TOperation.TOperationType Type, long SessionId, object Transaction)
        {
            if (FMainTable != null)
                foreach (DataRow r in FMainTable.Select(KeyFieldName + " = " + AId)) FMainTable.Rows.Remove(r);
            if (Type != WelreVel.TOperation.TOperationType.otDelete)
            {
                DataTable saved = new SaleCustomer(FMiddleLayer).SelectRows(SessionId, null, "SaleCustomer.CustomerID = @x0", AId);
                if (FMainTable == null) FMainTable = saved;
                else if (saved != null && saved.Rows.Count > 0) FMainTable.ImportRow(saved.Rows[0]);
            }
            FMainTable?.AcceptChanges();
        }
    }
}
