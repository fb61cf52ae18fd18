using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.SaleVoucher
{
    public class PriceListHeader : TBaseOperation
    {
        public FieldInfo PriceListHeaderID, IsConsumeList, PriceListDesc, PriceListEndDate, PriceListStartDate, VoucherDate, VoucherNumber;

        public PriceListHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("PriceListHeader", 0, "PriceListHeaderID");
            PriceListHeaderID = AddField("PriceListHeaderID", typeof(int));
            IsConsumeList = AddField("IsConsumeList", typeof(bool));
            PriceListDesc = AddField("PriceListDesc", typeof(string));
            PriceListEndDate = AddField("PriceListEndDate", typeof(string));
            PriceListStartDate = AddField("PriceListStartDate", typeof(string));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherNumber = AddField("VoucherNumber", typeof(string));
        }
    }
}
