using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysConstControlVoucherType : TBaseOperation
    {
        public SysConstControlVoucherType(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysConstControlVoucherType", 0, "SysConstControlVoucherTypeId");
        }
    }
}
