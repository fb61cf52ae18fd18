using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowChartConstControl : TBaseOperation
    {
        public SysFlowChartConstControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowChartConstControl", 0, "SysFlowChartConstControlId");
        }
    }
}
