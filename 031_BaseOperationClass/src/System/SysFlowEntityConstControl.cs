using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowEntityConstControl : TBaseOperation
    {
        public SysFlowEntityConstControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowEntityConstControl", 0, "SysFlowEntityConstControlId");
        }
    }
}
