using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.SaleVoucher
{
    /// <summary>The price lists as sales look them up: the prices of goods valid on a date.</summary>
    public class PriceListHeaderSale : PriceListHeader
    {
        /// <summary>The prices that SaleSearchPriceList found last.</summary>
        public DataTable _mddatatable;

        public PriceListHeaderSale(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            FDetailOperation = Detail = new PriceListSaleDetail(MiddleLayer);
            DetailLinkField = Detail.PriceListHeaderID;
        }

        /// <summary>The rows as a copy of the list takes them: with the new price (PriceListFeePlus), at first the row's own.</summary>
        public class PriceListSaleDetail : PriceListDetail
        {
            public PriceListSaleDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                AddExpressionField("PriceListFeePlus", "PriceListDetail.PriceListFee", typeof(decimal));
            }
        }

        /// <summary>The price rows last shown.</summary>
        public DataTable DetailDataTable
        {
            get { return Detail.MainTable; }
        }

        /// <summary>
        /// The price rows of the lists valid on ARequestDate, narrowed by MethodInfo, of goods
        /// AGoodsId and of the goods Selected (first column ServiceGoodsID) when given.
        /// </summary>
        public DataTable SaleSearchPriceList(long SessionId, TMethodInfo MethodInfo, int ASystemId, string ARequestDate, DataTable Selected, int ShowForm, object AGoodsId, object AGroupId)
        {
            var mi = MethodInfo ?? new TMethodInfo(FMiddleLayer);
            var ids = new List<object>();
            if (Selected != null && Selected.Columns.Count > 0) ids.AddRange(Selected.Rows.Cast<DataRow>().Select(r => r[0]));
            if (AGoodsId != null && Convert.ToString(AGoodsId) != "") ids.Add(AGoodsId);
            if (ids.Count > 0) mi.Filters.AddManualFilters(Detail.ServiceGoodsID, ids, Types.FilterInfo.eOperationType.In);
            DataTable dt = MainMDShow(SessionId, mi);
            if (ids.Count > 0) mi.Filters.DeleteManualFilter(Detail.ServiceGoodsID);
            if (dt == null) return null;
            // A list is valid from its start date through its end date (open when empty); the dates are yyyy/MM/dd text.
            foreach (DataRow r in dt.Rows.Cast<DataRow>().ToList())
            {
                string start = Convert.ToString(r[PriceListStartDate.GridFieldName]), end = Convert.ToString(r[PriceListEndDate.GridFieldName]);
                if (string.CompareOrdinal(start, ARequestDate) > 0 || (end != "" && string.CompareOrdinal(end, ARequestDate) < 0))
                    r.Delete();
            }
            dt.AcceptChanges();
            _mddatatable = dt;
            return dt;
        }
    }
}
