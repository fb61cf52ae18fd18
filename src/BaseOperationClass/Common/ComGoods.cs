using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The goods (table ServiceGoods) as the stock and sale lists show them.</summary>
    public class ComGoods : ServiceGoods
    {
        public ComGoods(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            // The goods are named tbl too, with IsActive the opposite of Inactive, as frmDetectionGoods filters them.
            FromClause += " left join (select ServiceGoodsId, case when Inactive = 1 then 0 else 1 end as IsActive from ServiceGoods) tbl on (tbl.ServiceGoodsId = ServiceGoods.ServiceGoodsId)";
        }

        /// <summary>The goods that stock StockId does not hold yet (ComStockGoods).</summary>
        public DataTable ShowGoodsNotInStock(long SessionId, int StockId, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, null, "not exists (select 1 from ComStockGoods where ComStockGoods.StockID = @x0 and ComStockGoods.ServiceGoodsId = ServiceGoods.ServiceGoodsId)", StockId);
        }

        /// <summary>The goods of sale voucher SaleHeaderId.</summary>
        public DataTable ShowSaleVoucherAnalyze(long SessionId, int SaleHeaderId)
        {
            return SelectRows(SessionId, null, "ServiceGoods.ServiceGoodsId in (select ServiceGoodsID from SaleDetail where SaleDetail.SaleHeaderID = @x0)", SaleHeaderId);
        }

        /// <summary>The goods to label, narrowed by MethodInfo: all for StockMode 0, else only those that a stock holds.</summary>
        public DataTable SelectForStockTag(long SessionId, TMethodInfo MethodInfo, string StockNumberingId, string Filter, int StockMode)
        {
            return SelectRows(SessionId, MethodInfo, "@x0 = 0 or exists (select 1 from ComStockGoods where ComStockGoods.ServiceGoodsId = ServiceGoods.ServiceGoodsId)", StockMode);
        }
    }
}
