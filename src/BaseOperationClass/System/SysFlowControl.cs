using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowControl : TBaseOperation
    {
        public FieldInfo SysFlowControlId, FlowChartId, DllName, ClassName, MethodName, ShowForm;

        public SysFlowControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowControl", 0, "SysFlowControlId");
            SysFlowControlId = AddField("SysFlowControlId", typeof(int));
            FlowChartId = AddField("FlowChartId", typeof(int));
            DllName = AddField("DllName", typeof(string));
            ClassName = AddField("ClassName", typeof(string));
            MethodName = AddField("MethodName", typeof(string));
            ShowForm = AddField("ShowForm", typeof(bool));
        }
    }
}
