using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowProcessChart : TBaseOperation
    {
        public FieldInfo SysFlowProcessChartId;

        public SysFlowProcessChart(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowProcessChart", 0, "SysFlowProcessChartId");
            SysFlowProcessChartId = AddField("SysFlowProcessChartId", typeof(int));
        }
    }
}
