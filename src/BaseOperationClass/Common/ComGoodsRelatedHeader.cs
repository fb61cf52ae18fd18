using System;
using System.Data;

namespace BaseOperationClass.Common
{
    /// <summary>
    /// The goods that go with a goods (table ServiceGoodsRelated): each related goods of a father
    /// goods with its description and its share (Quantity).
    /// </summary>
    public class ComGoodsRelatedHeader : TBaseOperation
    {
        public FieldInfo ServiceGoodsRelatedId, ServiceGoodsFatherId, ServiceGoodsId, ServiceGoodsCode, ServiceGoodsDesc, Quantity;

        public ComGoodsRelatedHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ServiceGoodsRelated", 0, "ServiceGoodsRelatedId");
            FromClause = "ServiceGoodsRelated join ServiceGoods on (ServiceGoods.ServiceGoodsId = ServiceGoodsRelated.ServiceGoodsId)";
            ServiceGoodsRelatedId = AddField("ServiceGoodsRelatedId", typeof(int));
            ServiceGoodsFatherId = AddField("ServiceGoodsFatherId", typeof(int));
            ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
            ServiceGoodsCode = AddField("ServiceGoodsCode", typeof(string), null, "ServiceGoods");
            ServiceGoodsDesc = AddField("ServiceGoodsDesc", typeof(string), null, "ServiceGoods");
            Quantity = AddField("Quantity", typeof(decimal));
        }

        /// <summary>The goods related to goods GoodsId, for the customer CustomerId's voucher.</summary>
        public DataTable GetGoodsRelatedDetail(long SessionId, int GoodsId, int CustomerId)
        {
            return SelectRows(SessionId, null, "ServiceGoodsRelated.ServiceGoodsFatherId = @x0", GoodsId);
        }
    }
}
