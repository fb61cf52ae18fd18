using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysVoucherControl : TBaseOperation
    {
        public FieldInfo VoucherControlId, ControlDesc, DoDate, DoTypeId, DoUserId, FI_EntityId, Operations, VoucherHeaderId, VoucherStatId;

        public SysVoucherControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysVoucherControl", 0, "VoucherControlId");
            VoucherControlId = AddField("VoucherControlId", typeof(int));
            ControlDesc = AddField("ControlDesc", typeof(string));
            DoDate = AddField("DoDate", typeof(string));
            DoTypeId = AddField("DoTypeId", typeof(int));
            DoUserId = AddField("DoUserId", typeof(int));
            FI_EntityId = AddField("FI_EntityId", typeof(int));
            Operations = AddField("Operations", typeof(string));
            VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
            VoucherStatId = AddField("VoucherStatId", typeof(int));
        }
    }
}
