using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ServiceGoods : TBaseOperation
    {
        public ServiceGoods(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ServiceGoods", 0, "ServiceGoodsId");
        }
    }
}
