using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowChart : TBaseOperation
    {
        public FieldInfo SysFlowChartId, EntityId, VoucherStatId, VoucherStatId2, FlowFuncId, IsNewStat;

        public SysFlowChart(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowChart", 0, "SysFlowChartId");
            SysFlowChartId = AddField("SysFlowChartId", typeof(int));
            EntityId = AddField("EntityId", typeof(int));
            VoucherStatId = AddField("VoucherStatId", typeof(int));
            VoucherStatId2 = AddField("VoucherStatId2", typeof(int));
            FlowFuncId = AddField("FlowFuncId", typeof(int));
            IsNewStat = AddField("IsNewStat", typeof(bool));
        }

        /// <summary>The grid names of the columns that the flow chart's selects return.</summary>
        public static class FName
        {
            public const string EntityId = "EntityId";
            public const string VoucherStatId = "VoucherStatId";
            public const string VoucherStatId2 = "VoucherStatId2";
        }

        /// <summary>The voucher states that a new record of entity EntityId may start in, kept as MainTable.</summary>
        public DataTable GetEntityNewVoucherStatId(long SessionId, int EntityId)
        {
            return SelectRows(SessionId, null, "SysFlowChart.EntityId = @x0 and SysFlowChart.IsNewStat = 1", EntityId);
        }

        /// <summary>The steps of the flow charts of entity EntityId.</summary>
        public DataTable SysShowFlowProcessChart_ProcessForm(long SessionId, int EntityId)
        {
            return SelectRows(SessionId, null, "SysFlowChart.EntityId = @x0", EntityId);
        }
    }
}
