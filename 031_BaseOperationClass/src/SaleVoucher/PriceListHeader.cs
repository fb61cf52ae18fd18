using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.SaleVoucher
{
    public class PriceListHeader : TBaseOperation
    {
        public PriceListHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("PriceListHeader", 0, "PriceListHeaderId");
        }
    }
}
