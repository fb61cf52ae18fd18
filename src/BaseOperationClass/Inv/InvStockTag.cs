using System.Collections.Generic;

namespace BaseOperationClass.Inv
{
    /// <summary>The goods linked to a stock place (frmStockTag): one row per goods and place.</summary>
    public class InvStockTag : TBaseOperation
    {
        public FieldInfo StockTagId, FK_StockNumericId, FK_ServiceGoodsId;

        public InvStockTag(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("InvStockTag", 0, "StockTagId");
            StockTagId = AddField("StockTagId", typeof(int));
            FK_StockNumericId = AddField("FK_StockNumericId", typeof(int));
            FK_ServiceGoodsId = AddField("FK_ServiceGoodsId", typeof(int));
        }

        /// <summary>The columns that the grid of a place's linked goods shows.</summary>
        public List<FieldInfo> GetTagPropertyFields()
        {
            return new List<FieldInfo> { FK_ServiceGoodsId, FK_StockNumericId };
        }

        /// <summary>Links goods ServiceGoodsId to place StockNumericId; false when it fails.</summary>
        public bool MainInsertStockTag(long SessionId, int ServiceGoodsId, int StockNumericId)
        {
            StockTagId.Value = null;
            FK_ServiceGoodsId.Value = ServiceGoodsId;
            FK_StockNumericId.Value = StockNumericId;
            return MainInsert(SessionId) > 0;
        }
    }
}
