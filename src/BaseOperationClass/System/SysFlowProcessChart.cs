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

        /// <summary>The vouchers (VoucherId) that the steps (FlowChartId) of flow process ProcessId refer to in entity RefEntityId.</summary>
        public DataTable ShowWithProcessId(long SessionId, int ProcessId)
        {
            return OpenQuery(SessionId, "select FlowChartId, VoucherId, RefEntityId from SysFlowProcessChart where FlowProcessId = @p0 and RefEntityId is not null", ProcessId);
        }
    }
}
