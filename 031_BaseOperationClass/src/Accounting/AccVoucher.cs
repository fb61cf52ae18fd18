using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Accounting
{
    public class AccVoucher : TBaseOperation
    {
        public FieldInfo VoucherId, VoucherDate, VoucherTypeID, VoucherTypeText, YearId;

        public AccVoucher(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("AccVoucher", 0, "VoucherId");
            VoucherId = AddField("VoucherId", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherTypeID = AddField("VoucherTypeID", typeof(int));
            VoucherTypeText = AddField("VoucherTypeText", typeof(string));
            YearId = AddField("YearId", typeof(int));
        }
    }
}
