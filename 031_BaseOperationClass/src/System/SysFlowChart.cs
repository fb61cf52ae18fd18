using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowChart : TBaseOperation
    {
        public FieldInfo SysFlowChartId;

        public SysFlowChart(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowChart", 0, "SysFlowChartId");
            SysFlowChartId = AddField("SysFlowChartId", typeof(int));
        }
    }
}
