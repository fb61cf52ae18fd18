using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysVoucherControl : TBaseOperation
    {
        public SysVoucherControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysVoucherControl", 0, "SysVoucherControlId");
        }
    }
}
