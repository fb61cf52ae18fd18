using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ServiceGoods : TBaseOperation
    {
        public FieldInfo ServiceGoodsId, ServiceGoodsCode, ServiceGoodsDesc;

        public ServiceGoods(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ServiceGoods", 0, "ServiceGoodsId");
            ServiceGoodsId = AddField("ServiceGoodsId", typeof(int));
            ServiceGoodsCode = AddField("ServiceGoodsCode", typeof(string));
            ServiceGoodsDesc = AddField("ServiceGoodsDesc", typeof(string));
        }
    }
}
