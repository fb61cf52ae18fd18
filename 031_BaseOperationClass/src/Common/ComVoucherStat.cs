using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.Common
{
    public class ComVoucherStat : TBaseOperation
    {
        public FieldInfo ComVoucherStatId;

        public ComVoucherStat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("ComVoucherStat", 0, "ComVoucherStatId");
            ComVoucherStatId = AddField("ComVoucherStatId", typeof(int));
        }
    }
}
