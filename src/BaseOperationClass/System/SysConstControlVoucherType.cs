using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysConstControlVoucherType : TBaseOperation
    {
        public FieldInfo ConstControlId, Condition, VoucherTypeId;

        public SysConstControlVoucherType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysConstControlVoucherType", 0, "ConstControlId");
            ConstControlId = AddField("ConstControlId", typeof(int));
            Condition = AddField("Condition", typeof(string));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
        }
    }
}
