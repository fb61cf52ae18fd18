using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.SaleVoucher
{
    /// <summary>The sale information of price lists (table SalePriceListHeaderInfo).</summary>
    public class SalePriceListHeaderInfo : TBaseOperation
    {
        public FieldInfo SalePriceListHeaderInfoId, PriceListHeaderID;

        public SalePriceListHeaderInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SalePriceListHeaderInfo", 0, "SalePriceListHeaderInfoId");
            SalePriceListHeaderInfoId = AddField("SalePriceListHeaderInfoId", typeof(int));
            PriceListHeaderID = AddField("PriceListHeaderID", typeof(int));
        }
    }
}
