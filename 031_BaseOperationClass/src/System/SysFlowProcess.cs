using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowProcess : TBaseOperation
    {
        public SysFlowProcess(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowProcess", 0, "SysFlowProcessId");
        }
    }
}
