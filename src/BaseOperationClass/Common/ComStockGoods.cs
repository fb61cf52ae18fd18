using System;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The goods that a stock keeps (table ComStockGoods), with their least and most quantity, order type,
    /// place in the stock and whether their quantity may be changed. Filtered by the stock that the goods
    /// stand in, under the name frmStockGoods gives that filter.
    /// </summary>
    public class ComStockGoods : TBaseOperation
    {
        public FieldInfo StockGoodsID, StockID, ServiceGoodsID, ServiceGoodsCode, ServiceGoodsDesc, MinGoods, MaxGoods, OrderType, PartAddress, CanChangeQuantity;

        public ComStockGoods(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComStockGoods", 0, "StockGoodsId");
            FromClause = "ComStockGoods left join ServiceGoods on (ServiceGoods.ServiceGoodsId = ComStockGoods.ServiceGoodsId)";
            StockGoodsID = AddField("StockGoodsId", typeof(int));
            StockID = AddField("StockID", typeof(int));
            ServiceGoodsID = AddField("ServiceGoodsId", typeof(int));
            ServiceGoodsCode = AddExpressionField("ServiceGoodsCode", "ServiceGoods.ServiceGoodsCode", typeof(string));
            ServiceGoodsDesc = AddExpressionField("ServiceGoodsDesc", "ServiceGoods.ServiceGoodsDesc", typeof(string));
            MinGoods = AddField("MinGoods", typeof(decimal));
            MaxGoods = AddField("MaxGoods", typeof(decimal));
            OrderType = AddField("OrderType", typeof(string));
            PartAddress = AddField("PartAddress", typeof(string));
            CanChangeQuantity = AddField("CanChangeQuantity", typeof(bool));
        }

        protected override string FilterExpression(string Name)
        {
            return Name == "آيتمهايي كه در اين انبار نيستن" ? StockID.SelectExpression : base.FilterExpression(Name);
        }
    }
}
