using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowControlUndo : TBaseOperation
    {
        public FieldInfo SysFlowControlUndoId, FlowChartId, DllName, ClassName, MethodName;

        public SysFlowControlUndo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowControlUndo", 0, "SysFlowControlUndoId");
            SysFlowControlUndoId = AddField("SysFlowControlUndoId", typeof(int));
            FlowChartId = AddField("FlowChartId", typeof(int));
            DllName = AddField("DllName", typeof(string));
            ClassName = AddField("ClassName", typeof(string));
            MethodName = AddField("MethodName", typeof(string));
        }
    }
}
