using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowChartConstControl : TBaseOperation
    {
        public FieldInfo ConstControlId, Condition, ConstControlDesc, FlowChartId, FlowFuncId, Active;

        public SysFlowChartConstControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowChartConstControl", 0, "ConstControlId");
            ConstControlId = AddField("ConstControlId", typeof(int));
            Condition = AddField("Condition", typeof(string));
            ConstControlDesc = AddField("ConstControlDesc", typeof(string));
            FlowChartId = AddField("FlowChartId", typeof(int));
            FlowFuncId = AddField("FlowFuncId", typeof(int));
            Active = AddField("Active", typeof(bool));
        }

        /// <summary>
        /// The controls of the flow charts of SelectedRow (its FlowChartId column), as FlowChartId,
        /// FlowFuncId and the control's id, description and condition; only step FlowFuncId unless 0.
        /// </summary>
        public DataTable MainShow_ForThisIds(long SessionId, List<DataRow> SelectedRow, bool OnlyActive, int FlowFuncId = 0)
        {
            var ids = SelectedRow.Where(r => r.Table.Columns.Contains("FlowChartId") && r["FlowChartId"] != DBNull.Value)
                .Select(r => (object)Convert.ToInt32(r["FlowChartId"])).Distinct().ToList();
            var mi = new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(this.FlowChartId, ids, Types.FilterInfo.eOperationType.In);
            if (FlowFuncId != 0) mi.Filters.AddManualFilters(this.FlowFuncId, FlowFuncId, Types.FilterInfo.eOperationType.Equal);
            if (OnlyActive) mi.Filters.AddManualFilters(Active, true, Types.FilterInfo.eOperationType.Equal);
            return SelectRows(SessionId, mi);
        }
    }
}
