using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.System
{
    public class SysFlowChart : TBaseOperation
    {
        public FieldInfo SysFlowChartId, EntityId, VoucherStatId, VoucherStatId2, FlowFuncId, IsNewStat;
        /// <summary>The columns of a flow process's steps (ShowProcessWithChart) and of the tables the flow chart designer saves.</summary>
        public FieldInfo FlowChartId, relationId, VoucherId, OldVoucherStatId, NewVoucherStatId, FlowChartOrder, userIds, IsExportToAcc, Bed_Sum, Bes_Sum, CanEditAcc,
            AccSortOrder, AccOneToOne, Condition, ConditionBack, BackVoucherStatId, MustUserSelect, DllName, ClassName, SourceEntityId, SourceFlowChartId,
            RouteId, RouteId_old, RouteId_next, VoucherTypeId, ReferenceVoucherTypeId, FlowChartMasterId, ConstControlId, RelationShipId,
            SaveOperationEntityId, SaveOperationGroupEntityId, SaveOperationGroupVoucherTypeId, SaveOperationGroupValue,
            SelectOperationEntityId, SelectOperationGroupEntityId, SelectOperationGroupVoucherTypeId, SelectOperationGroupValue;

        public SysFlowChart(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowChart", 0, "SysFlowChartId");
            SysFlowChartId = AddField("SysFlowChartId", typeof(int));
            EntityId = AddField("EntityId", typeof(int));
            VoucherStatId = AddField("VoucherStatId", typeof(int));
            VoucherStatId2 = AddField("VoucherStatId2", typeof(int));
            FlowFuncId = AddField("FlowFuncId", typeof(int));
            IsNewStat = AddField("IsNewStat", typeof(bool));
            foreach (var f in GetType().GetFields().Where(f => f.FieldType == typeof(FieldInfo) && f.GetValue(this) == null))
                f.SetValue(this, ResultField(f.Name, typeof(object)));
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

        /// <summary>The steps of flow process ProcessId, with the forms that run them.</summary>
        public DataTable ShowProcessWithChart(long SessionId, TMethodInfo MethodInfo, int ProcessId)
        {
            return OpenQuery(SessionId, "select * from SysFlowProcessChart where FlowProcessId = @p0", ProcessId);
        }

        /// <summary>
        /// The cost controls (ConstControlId, EntityId) of the steps of the entities EntityIds (a
        /// comma list) that change a voucher from state OldStat to NewStat.
        /// </summary>
        public DataTable GetCostCenterWithEntity(long SessionId, string EntityIds, int OldStat, int NewStat)
        {
            var ids = EntityIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(i => (object)Convert.ToInt32(i)).ToList();
            string list = string.Join(", ", ids.Select((i, n) => "@p" + (n + 2)));
            return OpenQuery(SessionId, "select c.ConstControlRef as ConstControlId, f.EntityId from SysFlowChartConstControl c join SysFlowChart f on f.SysFlowChartId = c.FlowChartId"
                + " where f.VoucherStatId = @p0 and f.VoucherStatId2 = @p1 and f.EntityId in (" + (ids.Count > 0 ? list : "null") + ")", new object[] { OldStat, NewStat }.Concat(ids).ToArray());
        }

        /// <summary>The steps of the flow charts of entity EntityId.</summary>
        public DataTable SysShowFlowProcessChart_ProcessForm(long SessionId, int EntityId)
        {
            return SelectRows(SessionId, null, "SysFlowChart.EntityId = @x0", EntityId);
        }
    }
}
