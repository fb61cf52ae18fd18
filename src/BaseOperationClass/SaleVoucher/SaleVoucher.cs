using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Types;

namespace BaseOperationClass.SaleVoucher
{
    /// <summary>The commission (porsant) calculations that a sale voucher is counted in.</summary>
    public enum PorsantMode { no, byCaseOne, byCaseTwo, byCaseThree, byCaseFour }

    /// <summary>
    /// Sale vouchers (table SaleHeader) and their rows (SaleDetail): the customer, seller, sale type,
    /// payment way, stock and currency of a sale, its goods and amounts, and what was paid for it.
    /// </summary>
    public class SaleVoucher : TBaseMasterDetailOperation
    {
        /// <summary>The rows of a sale voucher (table SaleDetail): a goods, its stock, quantities and prices.</summary>
        public class SaleVoucherDetail : TBaseOperation
        {
            public FieldInfo SaleDetailID, SaleHeaderID, RowNum, ServiceGoodsID, ServiceGoodsCode, ServiceGoodsDesc, BarCode, StockID, DetStockCode,
                DetStockDesc, Quantity, SecQuantity, UnitSecID, SecUnitDesc, UnitDesc, SecUnitType, UnitType, ChangeValue, Fee, RowMab, CurrencyRowMab,
                SecondRowMab, BasePrice, CurrencyBasePrice, LaborFee, StateFee, SummaryPrice, DetailDesc, DetectionId, DetectionField1, DetectionField2,
                DetectionField3, DetectionField4, DetectionField5, DetectionField6, DetectionField_1, HasDetectionSale, IsEshantion, IsService,
                IsDefault, FatherServiceGoodsId, FatherGuid, Guid, GoodsTypeId, ReferId, Ref_Number, RelationCondition, RemainGoodsCount, RemainQuantity,
                RetQuantity, RetRemainQuantity, RetSecQuantity, RetUnitSecID, RetSaleDocId, GoodsCount, SaleGoodsCount, SaleGoodsPrice, SendQty, Store,
                PackNum, MergedPropertyId, CustomerID;

            public FieldInfo PackCount, PackValue, PrimitiveCost, Freight, ExtraServicesCost, EtiketCost, GoodsDesc;
            /// <summary>The row's goods' volume: the detail grid's column that the goods lookup fills (frmBaseSale names it by the header's Volume).</summary>
            public FieldInfo Volume;
            /// <summary>The same column as ServiceGoodsID, under the name some forms use.</summary>
            public FieldInfo GoodsId;

            public SaleVoucherDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("SaleDetail", 0, "SaleDetailID");
                SaleDetailID = AddField("SaleDetailID", typeof(int));
                SaleHeaderID = AddField("SaleHeaderID", typeof(int));
                RowNum = AddField("RowNum", typeof(int));
                ServiceGoodsID = AddField("ServiceGoodsID", typeof(int));
                ServiceGoodsCode = AddExpressionField("ServiceGoodsCode", "(select R.ServiceGoodsCode from ServiceGoods R where R.ServiceGoodsId = SaleDetail.ServiceGoodsID)", typeof(string));
                ServiceGoodsDesc = AddExpressionField("ServiceGoodsDesc", "(select R.ServiceGoodsDesc from ServiceGoods R where R.ServiceGoodsId = SaleDetail.ServiceGoodsID)", typeof(string));
                BarCode = AddField("BarCode", typeof(string));
                StockID = AddField("StockID", typeof(int));
                DetStockCode = AddExpressionField("DetStockCode", "(select R.StockCode from ComStock R where R.StockID = SaleDetail.StockID)", typeof(string));
                DetStockDesc = AddExpressionField("DetStockDesc", "(select R.StockDesc from ComStock R where R.StockID = SaleDetail.StockID)", typeof(string));
                Quantity = AddField("Quantity", typeof(decimal));
                SecQuantity = AddField("SecQuantity", typeof(decimal));
                UnitSecID = AddField("UnitSecID", typeof(int));
                SecUnitDesc = AddExpressionField("SecUnitDesc", "(select R.SecUnitDesc from ComUnitSec R where R.UnitSecID = SaleDetail.UnitSecID)", typeof(string));
                UnitDesc = AddExpressionField("UnitDesc", "(select R.UnitDesc from ComUnit R inner join ServiceGoods G on (G.UnitID = R.UnitID) where G.ServiceGoodsId = SaleDetail.ServiceGoodsID)", typeof(string));
                SecUnitType = AddField("SecUnitType", typeof(int));
                UnitType = AddField("UnitType", typeof(int));
                ChangeValue = AddField("ChangeValue", typeof(decimal));
                Fee = AddField("Fee", typeof(decimal));
                RowMab = AddField("RowMab", typeof(decimal));
                CurrencyRowMab = AddField("CurrencyRowMab", typeof(decimal));
                SecondRowMab = AddField("SecondRowMab", typeof(decimal));
                BasePrice = AddField("BasePrice", typeof(decimal));
                CurrencyBasePrice = AddField("CurrencyBasePrice", typeof(decimal));
                LaborFee = AddField("LaborFee", typeof(decimal));
                StateFee = AddField("StateFee", typeof(decimal));
                SummaryPrice = AddField("SummaryPrice", typeof(decimal));
                DetailDesc = AddField("DetailDesc", typeof(string));
                DetectionId = AddField("DetectionId", typeof(int));
                DetectionField1 = AddField("DetectionField1", typeof(string));
                DetectionField2 = AddField("DetectionField2", typeof(string));
                DetectionField3 = AddField("DetectionField3", typeof(string));
                DetectionField4 = AddField("DetectionField4", typeof(string));
                DetectionField5 = AddField("DetectionField5", typeof(string));
                DetectionField6 = AddField("DetectionField6", typeof(string));
                DetectionField_1 = AddField("DetectionField_1", typeof(string));
                HasDetectionSale = AddField("HasDetectionSale", typeof(bool));
                IsEshantion = AddField("IsEshantion", typeof(bool));
                IsService = AddField("IsService", typeof(bool));
                IsDefault = AddField("IsDefault", typeof(bool));
                FatherServiceGoodsId = AddField("FatherServiceGoodsId", typeof(int));
                FatherGuid = AddField("FatherGuid", typeof(string));
                Guid = AddField("Guid", typeof(string));
                GoodsTypeId = AddField("GoodsTypeId", typeof(int));
                ReferId = AddField("ReferId", typeof(int));
                Ref_Number = AddField("Ref_Number", typeof(string));
                RelationCondition = AddField("RelationCondition", typeof(string));
                RemainGoodsCount = AddField("RemainGoodsCount", typeof(decimal));
                RemainQuantity = AddField("RemainQuantity", typeof(decimal));
                RetQuantity = AddField("RetQuantity", typeof(decimal));
                RetRemainQuantity = AddField("RetRemainQuantity", typeof(decimal));
                RetSecQuantity = AddField("RetSecQuantity", typeof(decimal));
                RetUnitSecID = AddField("RetUnitSecID", typeof(int));
                RetSaleDocId = AddField("RetSaleDocId", typeof(int));
                GoodsCount = AddField("GoodsCount", typeof(decimal));
                SaleGoodsCount = AddField("SaleGoodsCount", typeof(decimal));
                SaleGoodsPrice = AddField("SaleGoodsPrice", typeof(decimal));
                SendQty = AddField("SendQty", typeof(decimal));
                Store = AddField("Store", typeof(string));
                PackNum = AddField("PackNum", typeof(int));
                MergedPropertyId = AddField("MergedPropertyId", typeof(int));
                CustomerID = AddExpressionField("CustomerID", "(select H.CustomerID from SaleHeader H where H.SaleHeaderID = SaleDetail.SaleHeaderID)", typeof(int));
                GoodsId = ServiceGoodsID;
                PackCount = AddField("PackCount", typeof(decimal));
                PackValue = AddField("PackValue", typeof(decimal));
                PrimitiveCost = AddField("PrimitiveCost", typeof(decimal));
                Freight = AddField("Freight", typeof(decimal));
                ExtraServicesCost = AddField("ExtraServicesCost", typeof(decimal));
                EtiketCost = AddField("EtiketCost", typeof(decimal));
                GoodsDesc = AddExpressionField("GoodsDesc", "(select R.ServiceGoodsDesc from ServiceGoods R where R.ServiceGoodsId = SaleDetail.ServiceGoodsID)", typeof(string));
                Volume = AddExpressionField("Volume", "(select R.Volume from ServiceGoods R where R.ServiceGoodsId = SaleDetail.ServiceGoodsID)", typeof(decimal));
            }
        }
        public FieldInfo SaleHeaderID, VoucherNumber, VoucherDate, VoucherTypeID, VoucherTypeDesc, VoucherStatID, YearId, SecondNumber, ReferNumber,
            ReferDate, ReferVoucherTypeId, ReferVoucherTypeDesc, CustomerID, CustomerCode, CustomerFullName, TafsiliId, SellerID, SellerCode,
            SellerFullName, SaleManID, SaleManCode, SaleManFullName, SaleTypeID, SaleTypeCode, SaleTypeDesc, PaymentWayID, PaymentWayDesc,
            PayWayDays, StockID, StockCode, StockDesc, CurrencyID, CurrencyDesc, CurrencyRate, AccNumber, CrmInfoId, Volume, VoucherDesc, CreateDate,
            PorsantDate, CustomerEmail, CustomerFax, PersonID, CustomerClassId, BuySaleWithPrice, Mab, MabPayment, RemainPayment;
        /// <summary>The same column as CustomerID, under the name some forms use.</summary>
        public FieldInfo CustomerId;
        /// <summary>The columns of a factor's payments (GetFactorPaymentVoucher, MainShowTrhPaymentForm).</summary>
        public FieldInfo DocNum, MaturityDate, PaymentId, LoanId;
        public SaleVoucherDetail Detail;
        /// <summary>The header elements entered by hand (a custom field's value for this voucher).</summary>
        public DataTable ManualHeaderElementTable = new DataTable("ManualHeaderElement");
        /// <summary>The rows a form last showed with their details.</summary>
        public DataTable _mddatatable;

        public FieldInfo DistributerId, DistributerCode, DistributerFullName;
        /// <summary>The voucher's year, under the name the master-detail form gives a new voucher the session's year by.</summary>
        public FieldInfo pYearId { get { return YearId; } }
        /// <summary>The same, under the name the shop invoice gives a new invoice the session's year by (frmShopFactor.SetDefaultvalue).</summary>
        public FieldInfo FiscalYearId { get { return YearId; } }
        /// <summary>The business financial period a voucher belongs to, which the sale forms' lists ask for; no column keeps one, so every voucher is of period 0.</summary>
        public FieldInfo BizFinPeriodId;

        public SaleVoucher(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleHeader", 0, "SaleHeaderID");
            SaleHeaderID = AddField("SaleHeaderID", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherTypeID = AddField("VoucherTypeID", typeof(int));
            VoucherTypeDesc = AddExpressionField("VoucherTypeDesc", "(select R.VoucherTypeDesc from ComVoucherType R where R.VoucherTypeID = SaleHeader.VoucherTypeID)", typeof(string));
            VoucherStatID = AddField("VoucherStatID", typeof(int));
            YearId = AddField("YearId", typeof(int));
            SecondNumber = AddField("SecondNumber", typeof(int));
            ReferNumber = AddField("ReferNumber", typeof(string));
            ReferDate = AddField("ReferDate", typeof(string));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
            ReferVoucherTypeDesc = AddExpressionField("ReferVoucherTypeDesc", "(select R.VoucherTypeDesc from ComVoucherType R where R.VoucherTypeID = SaleHeader.ReferVoucherTypeId)", typeof(string));
            CustomerID = AddField("CustomerID", typeof(int));
            CustomerCode = AddExpressionField("CustomerCode", "(select R.CustomerCode from SaleCustomer R where R.CustomerID = SaleHeader.CustomerID)", typeof(string));
            CustomerFullName = AddExpressionField("CustomerFullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from SaleCustomer C left join PersonCompnay P on (P.PersonId = C.PersonID) where C.CustomerID = SaleHeader.CustomerID)", typeof(string));
            TafsiliId = AddField("TafsiliId", typeof(int));
            SellerID = AddField("SellerID", typeof(int));
            SellerCode = AddExpressionField("SellerCode", "(select R.PersonCode from PersonCompnay R where R.PersonId = SaleHeader.SellerID)", typeof(string));
            SellerFullName = AddExpressionField("SellerFullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from PersonCompnay P where P.PersonId = SaleHeader.SellerID)", typeof(string));
            SaleManID = AddField("SaleManID", typeof(int));
            SaleManCode = AddExpressionField("SaleManCode", "(select R.PersonCode from PersonCompnay R where R.PersonId = SaleHeader.SaleManID)", typeof(string));
            SaleManFullName = AddExpressionField("SaleManFullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from PersonCompnay P where P.PersonId = SaleHeader.SaleManID)", typeof(string));
            SaleTypeID = AddField("SaleTypeID", typeof(int));
            SaleTypeCode = AddExpressionField("SaleTypeCode", "(select R.BuySaleTypeCode from ComSaleType R where R.BuySaleTypeID = SaleHeader.SaleTypeID)", typeof(string));
            SaleTypeDesc = AddExpressionField("SaleTypeDesc", "(select R.BuySaleTypeDesc from ComSaleType R where R.BuySaleTypeID = SaleHeader.SaleTypeID)", typeof(string));
            PaymentWayID = AddField("PaymentWayID", typeof(int));
            PaymentWayDesc = AddExpressionField("PaymentWayDesc", "(select R.PaymentWayDesc from SalePaymentWay R where R.PaymentWayID = SaleHeader.PaymentWayID)", typeof(string));
            PayWayDays = AddField("PayWayDays", typeof(int));
            StockID = AddField("StockID", typeof(int));
            StockCode = AddExpressionField("StockCode", "(select R.StockCode from ComStock R where R.StockID = SaleHeader.StockID)", typeof(string));
            StockDesc = AddExpressionField("StockDesc", "(select R.StockDesc from ComStock R where R.StockID = SaleHeader.StockID)", typeof(string));
            CurrencyID = AddField("CurrencyID", typeof(int));
            CurrencyDesc = AddExpressionField("CurrencyDesc", "(select R.CurrencyDesc from ComCurrency R where R.CurrencyID = SaleHeader.CurrencyID)", typeof(string));
            CurrencyRate = AddField("CurrencyRate", typeof(decimal));
            AccNumber = AddField("AccNumber", typeof(string));
            CrmInfoId = AddField("CrmInfoId", typeof(int));
            Volume = AddField("Volume", typeof(decimal));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            CreateDate = AddField("CreateDate", typeof(string));
            PorsantDate = AddField("PorsantDate", typeof(string));
            CustomerEmail = AddExpressionField("CustomerEmail", "(select min(CT.Email) from SaleCustomer C inner join ComContact CT on (CT.PersonID = C.PersonID) where C.CustomerID = SaleHeader.CustomerID)", typeof(string));
            CustomerFax = AddExpressionField("CustomerFax", "(select min(CT.Fax) from SaleCustomer C inner join ComContact CT on (CT.PersonID = C.PersonID) where C.CustomerID = SaleHeader.CustomerID)", typeof(string));
            PersonID = AddExpressionField("PersonID", "(select C.PersonID from SaleCustomer C where C.CustomerID = SaleHeader.CustomerID)", typeof(int));
            CustomerClassId = AddExpressionField("CustomerClassId", "(select C.CustomerClassID from SaleCustomer C where C.CustomerID = SaleHeader.CustomerID)", typeof(int));
            BuySaleWithPrice = AddField("BuySaleWithPrice", typeof(bool));
            Mab = AddExpressionField("Mab", "isnull((select sum(D.RowMab) from SaleDetail D where D.SaleHeaderID = SaleHeader.SaleHeaderID), 0)", typeof(decimal));
            MabPayment = AddExpressionField("MabPayment", "isnull((select sum(DD.Price) from TrhDocumentDetail DD inner join TrhDocumentHeader DH on (DH.DocumentHeaderID = DD.DocumentHeaderID) where DH.ReferHeaderId = SaleHeader.SaleHeaderID), 0)", typeof(decimal));
            RemainPayment = AddExpressionField("RemainPayment", "isnull((select sum(D.RowMab) from SaleDetail D where D.SaleHeaderID = SaleHeader.SaleHeaderID), 0) - isnull((select sum(DD.Price) from TrhDocumentDetail DD inner join TrhDocumentHeader DH on (DH.DocumentHeaderID = DD.DocumentHeaderID) where DH.ReferHeaderId = SaleHeader.SaleHeaderID), 0)", typeof(decimal));
            CustomerId = CustomerID;
            // A sale is made to a customer: a voucher without one is not saved.
            CustomerID.AllowNullWhenNew = false;
            VoucherNumber.IsAutoNumber = true;
            OrderBy = "SaleHeader.VoucherNumber";
            FDetailOperation = Detail = new SaleVoucherDetail(MiddleLayer);
            DetailLinkField = Detail.SaleHeaderID;
            foreach (string c in new[] { "SystemElementSaleFormatId", "TableName", "HeaderId", "CustomFieldID" })
                ManualHeaderElementTable.Columns.Add(c);
            DocNum = ResultField("DocNum", typeof(string));
            MaturityDate = ResultField("MaturityDate", typeof(string));
            PaymentId = ResultField("PaymentId", typeof(int));
            LoanId = ResultField("LoanId", typeof(int));
            DistributerId = AddField("DistributerId", typeof(int));
            BizFinPeriodId = AddExpressionField("BizFinPeriodId", "0", typeof(int));
            DistributerCode = AddExpressionField("DistributerCode", "(select R.PersonCode from PersonCompnay R where R.PersonId = SaleHeader.DistributerId)", typeof(string));
            DistributerFullName = AddExpressionField("DistributerFullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from PersonCompnay P where P.PersonId = SaleHeader.DistributerId)", typeof(string));
        }

        /// <summary>The header of the voucher: the voucher itself, whose fields are the header's.</summary>
        public SaleVoucher Header
        {
            get { return this; }
        }

        /// <summary>The voucher type of the current record, 0 when it has none.</summary>
        public int GetCurrentVoucherTypeId()
        {
            return VoucherTypeID.IsNull ? 0 : Convert.ToInt32(VoucherTypeID.Value);
        }

        /// <summary>A voucher in a foreign currency may not be saved without its currency and rate.</summary>
        public void SetIsForceCurrency(bool IsForce)
        {
            CurrencyID.AllowNullWhenNew = CurrencyRate.AllowNullWhenNew = !IsForce;
        }

        /// <summary>The captions of the voucher's other information, from the settings; the voucher has no such fields of its own.</summary>
        public void SettingOtherInfoCaption(BaseOperationClass.System.SysSetting Setting)
        {
        }

        /// <summary>Shows MainTable, the rows last selected, in the grid.</summary>
        public bool SetDataMDGrid(object Grid, InfoColumnValue[] SGI, ref string Msg)
        {
            return SetDataMDGrid(Grid, SGI, ref Msg, null);
        }

        /// <summary>The headers with their rows that MethodInfo chooses, for the list grid.</summary>
        public DataTable MainMDShow(long SessionId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, object GridList, InfoColumnValue[] SGI)
        {
            return MainMDShow(SessionId, MethodInfo, PlaceInfo);
        }

        /// <summary>
        /// The headers that MethodInfo chooses in state VoucherStat for a commission (porsant)
        /// calculation: with byCaseThree those not yet counted in one, with byCaseTwo and byCaseFour
        /// those counted, else all of them.
        /// </summary>
        public DataTable MainShowForPorsant(long SessionId, TMethodInfo MethodInfo, int VoucherStat, int UserId, PorsantMode Mode, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo, Mode == PorsantMode.byCaseThree ? "SaleHeader.PorsantDate is null" : Mode == PorsantMode.byCaseTwo || Mode == PorsantMode.byCaseFour ? "SaleHeader.PorsantDate is not null" : null);
        }

        /// <summary>The headers with their rows that MethodInfo chooses for a commission calculation.</summary>
        public DataTable SaleShowMDForPorsant(long SessionId, TMethodInfo MethodInfo)
        {
            return MainMDShow(SessionId, MethodInfo);
        }

        /// <summary>Counts the vouchers of Rows (their ids first) in the commission calculation of ADate, or with byCaseThree takes them out of it; false at the first failure.</summary>
        public bool SaleCalculatePorsant(long SessionId, DataTable Rows, object Transaction, PorsantMode Mode, string ADate)
        {
            foreach (DataRow row in Rows.Rows)
                if (OpenQuery(SessionId, "update SaleHeader set PorsantDate = @p0 where SaleHeaderID = @p1", Mode == PorsantMode.byCaseThree ? null : ADate, row[0]) == null)
                    return false;
            return true;
        }

        /// <summary>
        /// The debt and credit of customer ACustomerId: each of its sale vouchers with its amount
        /// (Mab), what was paid for it (MabPayment) and what is left (RemainPayment).
        /// </summary>
        public DataTable SaleRepCustomerDebt_Credit(long SessionId, int ACustomerId, object Transaction, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "SaleHeader.CustomerID = @x0 and isnull(SaleHeader.IsDeleted, 0) = 0", ACustomerId);
        }

        /// <summary>
        /// The sale vouchers of tafsili ATafsiliId to pay: Mode 0 those with something left to pay, 1 all,
        /// 2 those of type AReferVoucherTypeId paid by the document AHeaderId. Kept as MainTable.
        /// </summary>
        public DataTable MainShowTrhPaymentForm(long SessionId, int Mode, bool IsFactor, int ATafsiliId, PlaceInfo PlaceInfo, int UserId, int AReferVoucherTypeId, object DocType, int AHeaderId)
        {
            string cond = "SaleHeader.TafsiliId = @x0 and isnull(SaleHeader.IsDeleted, 0) = 0";
            if (Mode == 0) cond += " and " + RemainPayment.Expression + " > 0";
            if (Mode == 2) cond += " and SaleHeader.VoucherTypeID = @x1 and exists (select 1 from TrhDocumentHeader DH where DH.DocumentHeaderID = @x2 and DH.ReferHeaderId = SaleHeader.SaleHeaderID)";
            DataTable dt = SelectRows(SessionId, null, cond, ATafsiliId, AReferVoucherTypeId, AHeaderId);
            if (dt == null) return null;
            // Each voucher's payment row by the paying document (TrhPayment), which a save updates and a delete takes away.
            dt.Columns.Add(PaymentId.GridFieldName, typeof(int));
            dt.Columns.Add(LoanId.GridFieldName, typeof(int));
            DataTable paid = OpenQuery(SessionId, "select PaymentId, VoucherID from TrhPayment where DocType = @p0 and DocId = @p1", DocType, AHeaderId);
            foreach (DataRow r in dt.Rows)
                r[PaymentId.GridFieldName] = paid?.AsEnumerable().Where(p => p["VoucherID"].Equals(r[SaleHeaderID.GridFieldName])).Select(p => p["PaymentId"]).FirstOrDefault() ?? DBNull.Value;
            dt.AcceptChanges();
            return dt;
        }

        /// <summary>
        /// The payments (treasury document rows) made for the vouchers: the factors FactorIds and
        /// the other vouchers given, whichever are not null. Columns DocNum, MaturityDate, Mab, PaymentId.
        /// </summary>
        public DataTable GetFactorPaymentVoucher(long SessionId, List<int> FactorIds, object Transaction, params object[] OtherIds)
        {
            var ids = new List<object>(FactorIds.Where(i => i != 0).Cast<object>());
            ids.AddRange(OtherIds.Where(o => o != null && o != DBNull.Value));
            if (ids.Count == 0) ids.Add(0);
            string list = string.Join(", ", ids.Select((o, i) => "@p" + i));
            return OpenQuery(SessionId, "select DH.ReferHeaderId as SaleHeaderID, DD.DocNum as DocNum, DD.MaturityDate as MaturityDate, DD.Price as Mab, DD.DocumentDetailID as PaymentId"
                + " from TrhDocumentDetail DD inner join TrhDocumentHeader DH on (DH.DocumentHeaderID = DD.DocumentHeaderID) where DH.ReferHeaderId in (" + list + ")", ids.ToArray());
        }
    }
}
