using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowEntityConstControl : TBaseOperation
    {
        public FieldInfo ConstControlId, Condition, ConstControlDesc;

        public SysFlowEntityConstControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowEntityConstControl", 0, "ConstControlId");
            ConstControlId = AddField("ConstControlId", typeof(int));
            Condition = AddField("Condition", typeof(string));
            ConstControlDesc = AddField("ConstControlDesc", typeof(string));
        }
    }
}
