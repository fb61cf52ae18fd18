using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.BuyVoucher
{
    /// <summary>
    /// Purchase vouchers (table BuyHeader) and their rows (BuyDetail), as SaleVoucher is for sales:
    /// the provider, requester, purchase type, stock and currency, the goods and services bought.
    /// </summary>
    public class BuyVoucher : TBaseMasterDetailOperation
    {
        /// <summary>The rows of a purchase voucher (table BuyDetail): a goods or service, its stock, quantities, prices and accounts.</summary>
        public class BuyVoucherDetail : TBaseOperation
        {
            public FieldInfo BuyDetailId, BuyHeaderId, RowNum, ServiceGoodsID, ServiceGoodsCode, ServiceGoodsDesc, BarCode, StockId, DetStockCode,
                DetStockDesc, Quantity, SecQuantity, UnitSecID, SecUnitDesc, UnitDesc, SecUnitType, ChangeValue, Fee, RowMab, CurrencyRowMab, FeeTashim,
                RealTashim, AccountID, TafsiliId, DetTafsiliDesc, FifthId, FifthDesc, SixthId, SixthDesc, SeventhId, SeventhDesc, HasTafsili, HasFifth,
                HasSixth, HasSeventh, ConsumeCenterId, ConsumeCenterDesc, IsService, ServiceId, ServiceDesc, ServiceDetailDate, ServicTechnicalNumber,
                TechnicalNumber, PersonTime, DetailDesc, DetailXDesc, DetectionId, DetectionField1, DetectionField_1, HasDetectionBuy, GarantyDetection,
                EndDateCreator, EndDateGaranty, SerialText, GoodsCount, RemainGoodsCount, RemainQuantity, ReferId, Ref_Number, ProformaDetailId;

            public BuyVoucherDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("BuyDetail", 0, "BuyDetailId");
                BuyDetailId = AddField("BuyDetailId", typeof(int));
                BuyHeaderId = AddField("BuyHeaderId", typeof(int));
                RowNum = AddField("RowNum", typeof(int));
                ServiceGoodsID = AddField("ServiceGoodsID", typeof(int));
                ServiceGoodsCode = AddExpressionField("ServiceGoodsCode", "(select R.ServiceGoodsCode from ServiceGoods R where R.ServiceGoodsId = BuyDetail.ServiceGoodsID)", typeof(string));
                ServiceGoodsDesc = AddExpressionField("ServiceGoodsDesc", "(select R.ServiceGoodsDesc from ServiceGoods R where R.ServiceGoodsId = BuyDetail.ServiceGoodsID)", typeof(string));
                BarCode = AddField("BarCode", typeof(string));
                StockId = AddField("StockId", typeof(int));
                DetStockCode = AddExpressionField("DetStockCode", "(select R.StockCode from ComStock R where R.StockID = BuyDetail.StockId)", typeof(string));
                DetStockDesc = AddExpressionField("DetStockDesc", "(select R.StockDesc from ComStock R where R.StockID = BuyDetail.StockId)", typeof(string));
                Quantity = AddField("Quantity", typeof(decimal));
                SecQuantity = AddField("SecQuantity", typeof(decimal));
                UnitSecID = AddField("UnitSecID", typeof(int));
                SecUnitDesc = AddExpressionField("SecUnitDesc", "(select R.SecUnitDesc from ComUnitSec R where R.UnitSecID = BuyDetail.UnitSecID)", typeof(string));
                UnitDesc = AddExpressionField("UnitDesc", "(select R.UnitDesc from ComUnit R inner join ServiceGoods G on (G.UnitID = R.UnitID) where G.ServiceGoodsId = BuyDetail.ServiceGoodsID)", typeof(string));
                SecUnitType = AddField("SecUnitType", typeof(int));
                ChangeValue = AddField("ChangeValue", typeof(decimal));
                Fee = AddField("Fee", typeof(decimal));
                RowMab = AddField("RowMab", typeof(decimal));
                CurrencyRowMab = AddField("CurrencyRowMab", typeof(decimal));
                FeeTashim = AddField("FeeTashim", typeof(decimal));
                RealTashim = AddField("RealTashim", typeof(decimal));
                AccountID = AddField("AccountID", typeof(int));
                TafsiliId = AddField("TafsiliId", typeof(int));
                DetTafsiliDesc = AddExpressionField("DetTafsiliDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = BuyDetail.TafsiliId)", typeof(string));
                FifthId = AddField("FifthId", typeof(int));
                FifthDesc = AddExpressionField("FifthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = BuyDetail.FifthId)", typeof(string));
                SixthId = AddField("SixthId", typeof(int));
                SixthDesc = AddExpressionField("SixthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = BuyDetail.SixthId)", typeof(string));
                SeventhId = AddField("SeventhId", typeof(int));
                SeventhDesc = AddExpressionField("SeventhDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = BuyDetail.SeventhId)", typeof(string));
                HasTafsili = AddExpressionField("HasTafsili", "(select R.HasTafsili from AccAccount R where R.AccountID = BuyDetail.AccountID)", typeof(bool));
                HasFifth = AddExpressionField("HasFifth", "(select R.HasFifth from AccAccount R where R.AccountID = BuyDetail.AccountID)", typeof(bool));
                HasSixth = AddExpressionField("HasSixth", "(select R.HasSixth from AccAccount R where R.AccountID = BuyDetail.AccountID)", typeof(bool));
                HasSeventh = AddExpressionField("HasSeventh", "(select R.HasSeventh from AccAccount R where R.AccountID = BuyDetail.AccountID)", typeof(bool));
                ConsumeCenterId = AddField("ConsumeCenterId", typeof(int));
                ConsumeCenterDesc = AddExpressionField("ConsumeCenterDesc", "(select R.ConsumeCenterDesc from ComConsumeCenters R where R.ConsumeCenterID = BuyDetail.ConsumeCenterId)", typeof(string));
                IsService = AddField("IsService", typeof(bool));
                ServiceId = AddField("ServiceId", typeof(int));
                ServiceDesc = AddExpressionField("ServiceDesc", "(select R.ServiceGoodsDesc from ServiceGoods R where R.ServiceGoodsId = BuyDetail.ServiceId)", typeof(string));
                ServiceDetailDate = AddField("ServiceDetailDate", typeof(string));
                ServicTechnicalNumber = AddField("ServicTechnicalNumber", typeof(string));
                TechnicalNumber = AddField("TechnicalNumber", typeof(string));
                PersonTime = AddField("PersonTime", typeof(decimal));
                DetailDesc = AddField("DetailDesc", typeof(string));
                DetailXDesc = AddField("DetailXDesc", typeof(string));
                DetectionId = AddField("DetectionId", typeof(int));
                DetectionField1 = AddField("DetectionField1", typeof(string));
                DetectionField_1 = AddField("DetectionField_1", typeof(string));
                HasDetectionBuy = AddField("HasDetectionBuy", typeof(bool));
                GarantyDetection = AddField("GarantyDetection", typeof(string));
                EndDateCreator = AddField("EndDateCreator", typeof(string));
                EndDateGaranty = AddField("EndDateGaranty", typeof(string));
                SerialText = AddField("SerialText", typeof(string));
                GoodsCount = AddField("GoodsCount", typeof(decimal));
                RemainGoodsCount = AddField("RemainGoodsCount", typeof(decimal));
                RemainQuantity = AddField("RemainQuantity", typeof(decimal));
                ReferId = AddField("ReferId", typeof(int));
                Ref_Number = AddField("Ref_Number", typeof(string));
                ProformaDetailId = AddField("ProformaDetailId", typeof(int));
            }
        }
        /// <summary>The voucher's financial year, under the name that the voucher form sets a new voucher's year by.</summary>
        public FieldInfo pYearId { get { return YearId; } }
        public FieldInfo BuyHeaderId, VoucherNumber, VoucherDate, VoucherTypeID, VoucherTypeDesc, VoucherStatID, YearId, InOutType, SecondNumber,
            ReferNumber, ReferDate, ReferVoucherTypeId, ReferVoucherTypeDesc, ProviderId, ProviderCode, ProvPersonFullName, PersonId, TafsiliId,
            ServicerId, ServicerFullName, BuyRequestPersonID, BuyPersonRequestCode, BuyPersonRequest, BuyPlaceRequestID, BuyPlaceRequestCode,
            BuyPlaceRequest, BuyTypeID, BuyTypeCode, BuyTypeDesc, CurrencySaleType, IsAccMode, PaymentWayID, PaymentWayDesc, PayWayDays, StockID,
            StockCode, StockDesc, CurrencyID, CurrencyDesc, CurrencyRate, AccNum, FactorNO, IsFivePercent, VoucherDesc;
        public BuyVoucherDetail Detail;
        /// <summary>The header elements entered by hand (a custom field's value for this voucher).</summary>
        public DataTable ManualHeaderElementTable = new DataTable("ManualHeaderElement");

        public BuyVoucher(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("BuyHeader", 0, "BuyHeaderId");
            BuyHeaderId = AddField("BuyHeaderId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherTypeID = AddField("VoucherTypeID", typeof(int));
            VoucherTypeDesc = AddExpressionField("VoucherTypeDesc", "(select R.VoucherTypeDesc from ComVoucherType R where R.VoucherTypeID = BuyHeader.VoucherTypeID)", typeof(string));
            VoucherStatID = AddField("VoucherStatID", typeof(int));
            YearId = AddField("YearId", typeof(int));
            InOutType = AddField("InOutType", typeof(int));
            SecondNumber = AddField("SecondNumber", typeof(int));
            ReferNumber = AddField("ReferNumber", typeof(string));
            ReferDate = AddField("ReferDate", typeof(string));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
            ReferVoucherTypeDesc = AddExpressionField("ReferVoucherTypeDesc", "(select R.VoucherTypeDesc from ComVoucherType R where R.VoucherTypeID = BuyHeader.ReferVoucherTypeId)", typeof(string));
            ProviderId = AddField("ProviderId", typeof(int));
            ProviderCode = AddExpressionField("ProviderCode", "(select R.ProviderCode from BuyProvider R where R.ProviderId = BuyHeader.ProviderId)", typeof(string));
            ProvPersonFullName = AddExpressionField("ProvPersonFullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from BuyProvider R inner join PersonCompnay P on (P.PersonId = R.PersonId) where R.ProviderId = BuyHeader.ProviderId)", typeof(string));
            PersonId = AddExpressionField("PersonId", "(select R.PersonId from BuyProvider R where R.ProviderId = BuyHeader.ProviderId)", typeof(int));
            TafsiliId = AddField("TafsiliId", typeof(int));
            ServicerId = AddField("ServicerId", typeof(int));
            ServicerFullName = AddExpressionField("ServicerFullName", "(select coalesce(P.PersonTitle, ltrim(isnull(P.PersonFName, '') + ' ' + isnull(P.PersonLName, ''))) from PersonCompnay P where P.PersonId = BuyHeader.ServicerId)", typeof(string));
            BuyRequestPersonID = AddField("BuyRequestPersonID", typeof(int));
            BuyPersonRequestCode = AddExpressionField("BuyPersonRequestCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = BuyHeader.BuyRequestPersonID)", typeof(string));
            BuyPersonRequest = AddExpressionField("BuyPersonRequest", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = BuyHeader.BuyRequestPersonID)", typeof(string));
            BuyPlaceRequestID = AddField("BuyPlaceRequestID", typeof(int));
            BuyPlaceRequestCode = AddExpressionField("BuyPlaceRequestCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = BuyHeader.BuyPlaceRequestID)", typeof(string));
            BuyPlaceRequest = AddExpressionField("BuyPlaceRequest", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = BuyHeader.BuyPlaceRequestID)", typeof(string));
            BuyTypeID = AddField("BuyTypeID", typeof(int));
            BuyTypeCode = AddExpressionField("BuyTypeCode", "(select R.BuySaleTypeCode from ComBuyType R where R.BuySaleTypeID = BuyHeader.BuyTypeID)", typeof(string));
            BuyTypeDesc = AddExpressionField("BuyTypeDesc", "(select R.BuySaleTypeDesc from ComBuyType R where R.BuySaleTypeID = BuyHeader.BuyTypeID)", typeof(string));
            CurrencySaleType = AddField("CurrencySaleType", typeof(bool));
            IsAccMode = AddField("IsAccMode", typeof(bool));
            PaymentWayID = AddField("PaymentWayID", typeof(int));
            PaymentWayDesc = AddExpressionField("PaymentWayDesc", "(select R.PaymentWayDesc from SalePaymentWay R where R.PaymentWayID = BuyHeader.PaymentWayID)", typeof(string));
            PayWayDays = AddField("PayWayDays", typeof(int));
            StockID = AddField("StockID", typeof(int));
            StockCode = AddExpressionField("StockCode", "(select R.StockCode from ComStock R where R.StockID = BuyHeader.StockID)", typeof(string));
            StockDesc = AddExpressionField("StockDesc", "(select R.StockDesc from ComStock R where R.StockID = BuyHeader.StockID)", typeof(string));
            CurrencyID = AddField("CurrencyID", typeof(int));
            CurrencyDesc = AddExpressionField("CurrencyDesc", "(select R.CurrencyDesc from ComCurrency R where R.CurrencyID = BuyHeader.CurrencyID)", typeof(string));
            CurrencyRate = AddField("CurrencyRate", typeof(decimal));
            AccNum = AddField("AccNum", typeof(string));
            FactorNO = AddField("FactorNO", typeof(string));
            IsFivePercent = AddField("IsFivePercent", typeof(bool));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            VoucherNumber.IsAutoNumber = true;
            OrderBy = "BuyHeader.VoucherNumber";
            FDetailOperation = Detail = new BuyVoucherDetail(MiddleLayer);
            DetailLinkField = Detail.BuyHeaderId;
            foreach (string c in new[] { "SystemElementSaleFormatId", "TableName", "HeaderId", "CustomFieldID" })
                ManualHeaderElementTable.Columns.Add(c);
        }

        /// <summary>A voucher of a currency purchase type may not be saved without its currency and rate.</summary>
        public void SetIsForceCurrency(bool IsForce)
        {
            CurrencyID.AllowNullWhenNew = CurrencyRate.AllowNullWhenNew = !IsForce;
        }

        /// <summary>The captions of the voucher's other information, from the settings; the voucher has no such fields of its own.</summary>
        public void SettingOtherInfoCaption(BaseOperationClass.System.SysSetting Setting)
        {
        }

        /// <summary>
        /// Shares the cost of the service rows of each voucher of HeaderIds (column Id) among its goods
        /// rows: by amount (RowMab) when TashimType is 1, else by quantity. Each goods row gets its
        /// share (FeeTashim) and its fee with the share (RealTashim). False at the first failure.
        /// </summary>
        public bool DoTashim(long SessionId, int TashimType, DataTable HeaderIds, object Transaction)
        {
            string basis = TashimType == 1 ? "RowMab" : "Quantity";
            foreach (DataRow id in HeaderIds.Rows)
            {
                DataTable rows = OpenQuery(SessionId, "select BuyDetailId, IsService, Quantity, Fee, RowMab from BuyDetail where BuyHeaderId = @p0", id["Id"]);
                if (rows == null) return false;
                var goods = rows.Rows.Cast<DataRow>().Where(r => !(r["IsService"] is bool b && b)).ToList();
                decimal cost = rows.Rows.Cast<DataRow>().Where(r => r["IsService"] is bool b && b).Sum(r => Dec(r["RowMab"]));
                decimal total = goods.Sum(r => Dec(r[basis]));
                foreach (DataRow r in goods)
                {
                    decimal share = total == 0 ? 0 : cost * Dec(r[basis]) / total;
                    decimal quantity = Dec(r["Quantity"]);
                    if (OpenQuery(SessionId, "update BuyDetail set FeeTashim = @p0, RealTashim = @p1 where BuyDetailId = @p2",
                        share, Dec(r["Fee"]) + (quantity == 0 ? 0 : share / quantity), r["BuyDetailId"]) == null) return false;
                }
            }
            return true;
        }

        private static decimal Dec(object v)
        {
            return v == null || v == DBNull.Value ? 0 : Convert.ToDecimal(v);
        }
    }
}
