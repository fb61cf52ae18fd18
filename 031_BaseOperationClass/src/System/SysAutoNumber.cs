using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysAutoNumber : TBaseOperation
    {
        public SysAutoNumber(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysAutoNumber", 0, "SysAutoNumberId");
        }
    }
}
