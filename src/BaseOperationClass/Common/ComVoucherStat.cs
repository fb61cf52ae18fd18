using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComVoucherStat : TBaseOperation
    {
        public FieldInfo VoucherStatId, VoucherStatDesc;

        public ComVoucherStat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComVoucherStat", 0, "VoucherStatId");
            VoucherStatId = AddField("VoucherStatId", typeof(int));
            VoucherStatDesc = AddField("VoucherStatDesc", typeof(string));
        }
    }
}
