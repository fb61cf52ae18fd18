using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.SaleVoucher
{
    public class PriceListHeaderSale : TBaseOperation
    {
        public FieldInfo PriceListHeaderSaleId;

        public PriceListHeaderSale(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("PriceListHeaderSale", 0, "PriceListHeaderSaleId");
            PriceListHeaderSaleId = AddField("PriceListHeaderSaleId", typeof(int));
        }
    }
}
