using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysEntityControl : TBaseOperation
    {
        public SysEntityControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysEntityControl", 0, "SysEntityControlId");
        }
    }
}
