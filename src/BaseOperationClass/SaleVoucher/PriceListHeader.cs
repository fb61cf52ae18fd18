using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.SaleVoucher
{
    /// <summary>
    /// A price list (table PriceListHeader) and its rows, one price a goods (PriceListDetail),
    /// valid between its start and end dates.
    /// </summary>
    public class PriceListHeader : TBaseMasterDetailOperation
    {
        /// <summary>The rows of a price list: a goods, its units and prices.</summary>
        public class PriceListDetail : TBaseOperation
        {
            public FieldInfo PriceListDetailID, PriceListHeaderID, RowNum, ServiceGoodsID, ServiceGoodsCode, ServiceGoodsDesc, UnitID, UnitDesc, SecUnitDesc,
                PriceListFee, SecPriceListFee, FeeConsume, ChangeValue, DetailDesc;

            public PriceListDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("PriceListDetail", 0, "PriceListDetailID");
                FromClause = "PriceListDetail left join ServiceGoods on (ServiceGoods.ServiceGoodsId = PriceListDetail.ServiceGoodsID)";
                OrderBy = "PriceListDetail.RowNum";
                PriceListDetailID = AddField("PriceListDetailID", typeof(int));
                PriceListHeaderID = AddField("PriceListHeaderID", typeof(int));
                RowNum = AddField("RowNum", typeof(int));
                ServiceGoodsID = AddField("ServiceGoodsID", typeof(int));
                ServiceGoodsCode = AddField("ServiceGoodsCode", typeof(string), null, "ServiceGoods");
                ServiceGoodsDesc = AddField("ServiceGoodsDesc", typeof(string), null, "ServiceGoods");
                UnitID = AddField("UnitID", typeof(int));
                UnitDesc = AddField("UnitDesc", typeof(string));
                SecUnitDesc = AddField("SecUnitDesc", typeof(string));
                PriceListFee = AddField("PriceListFee", typeof(decimal));
                SecPriceListFee = AddField("SecPriceListFee", typeof(decimal));
                FeeConsume = AddField("FeeConsume", typeof(decimal));
                ChangeValue = AddField("ChangeValue", typeof(decimal));
                DetailDesc = AddField("DetailDesc", typeof(string));
            }
        }

        public FieldInfo PriceListHeaderID, VoucherNumber, VoucherDate, PriceListStartDate, PriceListEndDate, PriceListDesc, IsConsumeList, SystemId, YearId;
        public PriceListDetail Detail;
        /// <summary>The goods groups the list is made for (columns CustomFieldValueID, CustomFieldValueKey).</summary>
        public DataTable HeaderIds;

        public PriceListHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("PriceListHeader", 0, "PriceListHeaderID");
            PriceListHeaderID = AddField("PriceListHeaderID", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherNumber.IsAutoNumber = true;
            VoucherDate = AddField("VoucherDate", typeof(string));
            PriceListStartDate = AddField("PriceListStartDate", typeof(string));
            PriceListEndDate = AddField("PriceListEndDate", typeof(string));
            PriceListDesc = AddField("PriceListDesc", typeof(string));
            IsConsumeList = AddField("IsConsumeList", typeof(bool));
            SystemId = AddField("SystemId", typeof(int));
            YearId = AddField("YearId", typeof(int));
            FDetailOperation = Detail = new PriceListDetail(MiddleLayer);
            DetailLinkField = Detail.PriceListHeaderID;
        }

        /// <summary>The price list AHeaderId.</summary>
        public DataTable ShowInfoId(long SessionId, int AHeaderId)
        {
            return SelectRows(SessionId, null, "PriceListHeader.PriceListHeaderID = @x0", AHeaderId);
        }
    }
}
