using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysVoucherTypeUser : TBaseOperation
    {
        public SysVoucherTypeUser(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysVoucherTypeUser", 0, "SysVoucherTypeUserId");
        }
    }
}
