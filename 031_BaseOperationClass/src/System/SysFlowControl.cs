using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowControl : TBaseOperation
    {
        public FieldInfo SysFlowControlId;

        public SysFlowControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowControl", 0, "SysFlowControlId");
            SysFlowControlId = AddField("SysFlowControlId", typeof(int));
        }
    }
}
