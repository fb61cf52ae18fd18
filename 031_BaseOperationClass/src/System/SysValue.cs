using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysValue : TBaseOperation
    {
        public SysValue(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysValue", 0, "SysValueId");
        }
    }
}
