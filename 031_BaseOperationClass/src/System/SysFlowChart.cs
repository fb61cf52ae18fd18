using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowChart : TBaseOperation
    {
        public SysFlowChart(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowChart", 0, "SysFlowChartId");
        }
    }
}
