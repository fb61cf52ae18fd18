using System.Data.SqlClient;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;

namespace BaseOperationClass.System
{
    public class SysFlowChartConstControl : TBaseOperation
    {
        public FieldInfo ConstControlId, Condition, ConstControlDesc, FlowChartId, FlowFuncId, Active, EntityId, VoucherTypeId, ConstControlRef, BLLAssemblyName, BLLClassName;

        public SysFlowChartConstControl(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysFlowChartConstControl", 0, "ConstControlId");
            ConstControlId = AddField("ConstControlId", typeof(int));
            Condition = AddField("Condition", typeof(string));
            ConstControlDesc = AddField("ConstControlDesc", typeof(string));
            FlowChartId = AddField("FlowChartId", typeof(int));
            FlowFuncId = AddField("FlowFuncId", typeof(int));
            Active = AddField("Active", typeof(bool));
            EntityId = AddField("EntityId", typeof(int));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            ConstControlRef = AddField("ConstControlRef", typeof(int));
            BLLAssemblyName = AddField("BLLAssemblyName", typeof(string));
            BLLClassName = AddField("BLLClassName", typeof(string));
            // frmOperationConstControl reads an entity's controls for all its voucher types by Entity_Id.
            AddExpressionField("Entity_Id", "case when SysFlowChartConstControl.FlowChartId is null and SysFlowChartConstControl.VoucherTypeId is null then SysFlowChartConstControl.EntityId end", typeof(int));
        }

        /// <summary>
        /// The controls of the flow charts of SelectedRow (its FlowChartId column): FlowChartId,
        /// FlowFuncId, then the control's description, condition, and the assembly and class that
        /// run it, and the control's id and description as the check form's FormCodingId and SubjectDesc
        /// (frmControl.DoConstControls); only step FlowFuncId unless 0, only active ones with OnlyActive.
        /// </summary>
        public DataTable MainShow_ForThisIds(long SessionId, List<DataRow> SelectedRow, bool OnlyActive, int FlowFuncId = 0)
        {
            var ids = SelectedRow.Where(r => r.Table.Columns.Contains("FlowChartId") && r["FlowChartId"] != DBNull.Value)
                .Select(r => (object)Convert.ToInt32(r["FlowChartId"])).Distinct().ToList();
            var mi = new TMethodInfo(FMiddleLayer);
            mi.Filters.AddManualFilters(this.FlowChartId, ids, Types.FilterInfo.eOperationType.In);
            if (FlowFuncId != 0) mi.Filters.AddManualFilters(this.FlowFuncId, FlowFuncId, Types.FilterInfo.eOperationType.Equal);
            if (OnlyActive) mi.Filters.AddManualFilters(Active, true, Types.FilterInfo.eOperationType.Equal);
            using (var cmd = new SqlCommand())
            {
                string where = mi.Filters.BuildCondition(v => MHMiddle.Filters.AddParameter(cmd, ParamValue(v)));
                cmd.CommandText = "select FlowChartId, FlowFuncId, ConstControlDesc, Condition, BLLAssemblyName, BLLClassName, ConstControlId as FormCodingId, ConstControlDesc as SubjectDesc from SysFlowChartConstControl"
                    + (where.Length > 0 ? " where " + where : "");
                return OpenQuery(SessionId, cmd);
            }
        }

        /// <summary>Stores the controls of Controls (columns VoucherTypeId, ConstControlId, Entity_Id, Condition) for entity AEntityId, replacing its earlier ones.</summary>
        public bool InsertUpdate(long SessionId, DataTable Controls, int AEntityId)
        {
            if (OpenQuery(SessionId, "delete from SysFlowChartConstControl where EntityId = @p0 and FlowChartId is null", AEntityId) == null) return false;
            foreach (DataRow r in Controls.Rows)
                if (OpenQuery(SessionId, "insert into SysFlowChartConstControl (ConstControlId, ConstControlRef, EntityId, VoucherTypeId, Condition) values (@p0, @p0, @p1, @p2, @p3)",
                    r["ConstControlId"], AEntityId, r["VoucherTypeId"], r["Condition"]) == null) return false;
            return true;
        }
    }
}
