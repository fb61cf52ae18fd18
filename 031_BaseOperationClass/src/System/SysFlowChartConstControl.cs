using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowChartConstControl : TBaseOperation
    {
        public FieldInfo ConstControlId, Condition, ConstControlDesc;

        public SysFlowChartConstControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowChartConstControl", 0, "ConstControlId");
            ConstControlId = AddField("ConstControlId", typeof(int));
            Condition = AddField("Condition", typeof(string));
            ConstControlDesc = AddField("ConstControlDesc", typeof(string));
        }
    }
}
