using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>The detection items (serial, batch, expiry, ...) that each goods asks for on its vouchers (table ComDetectionGoods).</summary>
    public class ComDetectionGoods : TBaseOperation
    {
        public FieldInfo DetectionGoodsId, DetectionSetupId, GoodsId, IsAllowNull;

        public ComDetectionGoods(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComDetectionGoods", 0, "DetectionGoodsId");
            DetectionGoodsId = AddField("DetectionGoodsId", typeof(int));
            DetectionSetupId = AddField("DetectionSetupId", typeof(int));
            GoodsId = AddField("GoodsId", typeof(int));
            IsAllowNull = AddField("IsAllowNull", typeof(bool));
        }

        /// <summary>The detection items of all goods.</summary>
        public DataTable GetDetectionAll(long SessionId)
        {
            return SelectRows(SessionId, null);
        }

        /// <summary>The detection items of goods GoodsId.</summary>
        public DataTable MainShow(long SessionId, int GoodsId)
        {
            return SelectRows(SessionId, null, "ComDetectionGoods.GoodsId = @x0", GoodsId);
        }
    }
}
