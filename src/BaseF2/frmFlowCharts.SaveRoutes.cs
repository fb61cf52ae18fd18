/*
 * Converts flow-chart shapes and the relations drawn between them into DataTable rows that
 * describe routes. Operation shapes (OpretionProcess) and voucher-state shapes (ControlProcess)
 * are rebuilt from grid rows by matching them against the palette shapes held in mDragCommonShape.
 * SaveRoute attaches a route's relations to a chart page and refreshes the voucher-type tables on
 * their endpoints. SaveOperationControl and SaveControlControl each fill one route row plus
 * cost-control rows for a single relation, keyed by a code built from the route index and relation
 * id. The tablemp methods supply the empty schemas these rows are written into.
 */
namespace BaseF2
{
    using BaseOperationClass.System;
    using CustomControls;
    using Janus.Windows.GridEX;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Types;

    public partial class frmFlowCharts : frmBase
    {
        /// <summary>
        /// Builds an operation shape from a grid row by taking its EntityId and copying the
        /// caption, DLL, class and SystemId from the matching palette shape.
        /// </summary>
        private OpretionProcess MakeOpretionProcess(DataRow row)
        {
            OpretionProcess process = new OpretionProcess {
                EntityId = (int) row[_SysFlowChart.EntityId.GridFieldName]
            };
            // The palette entry for an entity is the OpretionProcess with that EntityId and a
            // negative SystemId. There must be exactly one such shape, because SingleOrDefault
            // throws when more than one matches and the copies below need a match.
            OpretionProcess process2 = this.mDragCommonShape.Where<CustomControls.CommonShape>(delegate (CustomControls.CommonShape z) {
                return (z is OpretionProcess) && ((process.EntityId == (z as OpretionProcess).EntityId) && (((z as OpretionProcess).SystemId == -1) || ((z as OpretionProcess).SystemId < 0)));
            }).SingleOrDefault<CustomControls.CommonShape>() as OpretionProcess;
            process.EntityCaption = process2.EntityCaption;
            // The title shown on the rebuilt shape is the entity caption, not a separate title
            // from the palette.
            process.TitleText = process2.EntityCaption;
            process.DllName = process2.DllName;
            process.ClassName = process2.ClassName;
            process.SystemId = process2.SystemId;
            return process;
        }

        /// <summary>
        /// Rebuilds a voucher-state shape from a grid row. isNew selects whether the state id is
        /// read from the NewVoucherStatId column or the OldVoucherStatId column.
        /// </summary>
        private ControlProcess MakeOpretionProcessControl(DataRow row, bool isNew)
        {
            string columnName = isNew ? this._SysFlowChart.NewVoucherStatId.GridFieldName : this._SysFlowChart.OldVoucherStatId.GridFieldName;
            ControlProcess process = new ControlProcess();
            // Looks up the palette ControlProcess with the same VoucherStatId so that its
            // description can be reused. As above, a duplicate match makes SingleOrDefault throw.
            CustomControls.CommonShape shape = this.mDragCommonShape.Where<CustomControls.CommonShape>(delegate (CustomControls.CommonShape z) {
                return (z is ControlProcess) && ((z as ControlProcess).VoucherStatId == ((int) row[columnName]));
            }).SingleOrDefault<CustomControls.CommonShape>();
            process.VoucherStatId = (int) row[columnName];
            // The title and the description both come from the palette shape's VoucherStatDesc.
            process.TitleText = (shape as ControlProcess).VoucherStatDesc;
            process.VoucherStatDesc = (shape as ControlProcess).VoucherStatDesc;
            return process;
        }

        /// <summary>
        /// Returns null on success, or a CustomException wrapping the first failure. Relations
        /// handled before a failure stay in cfp._lstRelationInfo, so a failed call can leave the
        /// page partly updated.
        /// </summary>
        private CustomException SaveRoute(List<RelationInfo> lstRI, ChartFlowPage cfp)
        {
            CustomException exception = null;
            try
            {
                foreach (RelationInfo info in lstRI)
                {
                    cfp._lstRelationInfo.Add(info);
                    // Each saved relation's line gets this fixed id appended to its selected-user
                    // list, and a repeated save appends it again.
                    info.LineEx.SaveSetting.UserIdSelected.Add(0x989680);
                    // Both endpoints are checked on their own, so a relation between two operation
                    // shapes refreshes the voucher-type table of each one.
                    if (info.Shape1 is OpretionProcess)
                    {
                        OpretionProcess process = info.Shape1 as OpretionProcess;
                        process.SaveSetting.VocherTypeTable = this._vocherType(process.EntityId);
                    }
                    if (info.Shape2 is OpretionProcess)
                    {
                        OpretionProcess process2 = info.Shape2 as OpretionProcess;
                        process2.SaveSetting.VocherTypeTable = this._vocherType(process2.EntityId);
                    }
                }
            }
            catch (Exception exception1)
            {
                // The message is a fixed prefix followed directly by the inner exception's
                // message, with no separator between them.
                exception = new CustomException("خطا در محاسبه و بروزرسانی نوع لرزیابی برای تغییر وضعیت" + exception1.Message);
            }
            return exception;
        }

        /// <summary>
        /// Creates the empty schema for route rows. The column types matter to callers:
        /// FlowChartOrder is short and AccSortOrder is byte, so values written into them must fit
        /// those ranges.
        /// </summary>
        private DataTable tablempBase()
        {
            DataTable table = new DataTable();
            DataColumn column = new DataColumn("UniCodeRoute", typeof(int));
            table.Columns.Add(column);
            column = new DataColumn("EntityId", typeof(int));
            table.Columns.Add(column);
            column = new DataColumn("OldVoucherStatId", typeof(int));
            table.Columns.Add(column);
            column = new DataColumn("NewVoucherStatId", typeof(int));
            table.Columns.Add(column);
            column = new DataColumn("FlowChartOrder", typeof(short));
            table.Columns.Add(column);
            column = new DataColumn("IsExportToAcc", typeof(bool));
            table.Columns.Add(column);
            column = new DataColumn("SourceEntityId", typeof(int));
            table.Columns.Add(column);
            column = new DataColumn("SourceFlowChartId", typeof(int));
            table.Columns.Add(column);
            column = new DataColumn("DataFlowChartId", typeof(int));
            table.Columns.Add(column);
            column = new DataColumn("FinalFlowChartId", typeof(int));
            table.Columns.Add(column);
            column = new DataColumn("userIds", typeof(int));
            table.Columns.Add(column);
            column = new DataColumn("MyNodeId", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("MyGraphElementType", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("MyGraphElementTypeUndo", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("DllName1", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("DllName2", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("ClassName1", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("ClassName2", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("ShowForm", typeof(bool));
            table.Columns.Add(column);
            column = new DataColumn("Bed_Sum", typeof(bool));
            table.Columns.Add(column);
            column = new DataColumn("Bes_Sum", typeof(bool));
            table.Columns.Add(column);
            column = new DataColumn("CanEditAcc", typeof(bool));
            table.Columns.Add(column);
            column = new DataColumn("AccSortOrder", typeof(byte));
            table.Columns.Add(column);
            column = new DataColumn("AccOneToOne", typeof(bool));
            table.Columns.Add(column);
            column = new DataColumn("Condition", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("ConditionBack", typeof(string));
            table.Columns.Add(column);
            column = new DataColumn("BackVoucherStatId", typeof(int));
            table.Columns.Add(column);
            column = new DataColumn("MustUserSelect", typeof(bool));
            table.Columns.Add(column);
            return table;
        }

        /// <summary>
        /// Creates the schema for cost-control rows. Its first two columns, UniCodeRoute and
        /// ConstControlId, line up with the two-value rows added by SaveOperationControl and
        /// SaveControlControl.
        /// </summary>
        private DataTable tablempF16()
        {
            DataTable table = new DataTable();
            DataColumn column = new DataColumn("UniCodeRoute", typeof(int));
            table.Columns.Add(column);
            column = new DataColumn("ConstControlId", typeof(int));
            table.Columns.Add(column);
            column = new DataColumn("FlowChartOrder", typeof(int));
            table.Columns.Add(column);
            return table;
        }

        /// <summary>
        /// Creates a two-column schema with the order first and the control id second, which is the
        /// reverse of the leading columns of tablempF16.
        /// </summary>
        private DataTable tablempFAS()
        {
            DataTable table = new DataTable();
            DataColumn column = new DataColumn("flowChartOrder", typeof(int));
            table.Columns.Add(column);
            column = new DataColumn("ConstControlId", typeof(int));
            table.Columns.Add(column);
            return table;
        }

        /// <summary>
        /// Returns the first ChartFlowPage found among the selected tab's direct child controls. It
        /// returns null when no tab is selected, the tab is empty, or none of its children is a
        /// chart page.
        /// </summary>
        private ChartFlowPage GetSelectedChartFlowPage()
        {
            ChartFlowPage page = null;
            if ((this.tabCharts.SelectedTab != null) && (this.tabCharts.SelectedTab.Controls.Count > 0))
            {
                foreach (Control control in this.tabCharts.SelectedTab.Controls)
                {
                    if (control is ChartFlowPage)
                    {
                        return (control as ChartFlowPage);
                    }
                }
            }
            return page;
        }

        /// <summary>
        /// Fills dr for a relation that runs from an operation shape (Shape1) to a voucher-state
        /// shape (Shape2). Any other shape types make the casts yield null and the property reads
        /// fail.
        /// </summary>
        public void SaveOperationControl(List<RelationInfo> route, RelationInfo rel, DataRow dr, DataRow controlRow, DataRow controlUndoRow, DataTable dtCostControl, int RouteIndex)
        {
            // FlowChartId is written as 0 and both source columns as DBNull, so every row built
            // here is an unsourced entry.
            dr[this._SysFlowChart.FlowChartId.GridFieldName] = 0;
            dr[this._SysFlowChart.EntityId.GridFieldName] = (rel.Shape1 as OpretionProcess).EntityId;
            // An operation-to-state relation always starts from voucher state 1, and the target
            // state comes from Shape2.
            dr[this._SysFlowChart.OldVoucherStatId.GridFieldName] = 1;
            dr[this._SysFlowChart.NewVoucherStatId.GridFieldName] = (rel.Shape2 as ControlProcess).VoucherStatId;
            dr[this._SysFlowChart.FlowChartOrder.GridFieldName] = rel.Order;
            dr[this._SysFlowChart.SourceEntityId.GridFieldName] = DBNull.Value;
            dr[this._SysFlowChart.SourceFlowChartId.GridFieldName] = DBNull.Value;
            dr[this._SysFlowChart.userIds.GridFieldName] = rel.LineEx.SaveSetting.UserIdSelectedStr;
            dr[this._SysFlowChart.IsExportToAcc.GridFieldName] = rel.LineEx.SaveSetting.IsExportToAcc;
            // Builds the route-unique code. For example, RouteIndex 3 with relation Id 7 gives
            // 307. Codes stay distinct across routes only while rel.Id lies between 0 and 99.
            int num = (RouteIndex * 100) + rel.Id;
            dr["UniCodeRoute"] = num;
            dr["MyNodeId"] = rel.Id;
            // The element-type strings are copied from the forward control row and the undo
            // control row. The explicit string casts fail if either column holds DBNull.
            dr["MyGraphElementType"] = (string) controlRow["MyGraphElementType"];
            dr["MyGraphElementTypeUndo"] = (string) controlUndoRow["MyGraphElementType"];
            dr["MyGraphElementOriginalType"] = (string) controlRow["MyGraphElementOriginalType"];
            dr["MyGraphElementOriginalTypeUndo"] = (string) controlUndoRow["MyGraphElementOriginalType"];
            dr["MyGraphElementOriginalTypeBack"] = (string) controlRow["MyGraphElementOriginalTypeBack"];
            dr["MyGraphElementOriginalTypeBackUndo"] = (string) controlUndoRow["MyGraphElementOriginalTypeBack"];
            dr["ShowForm"] = rel.LineEx.SaveSetting.ShowForm;
            dr["Bed_Sum"] = rel.LineEx.SaveSetting.Bed_Sum;
            dr["Bes_Sum"] = rel.LineEx.SaveSetting.Bes_Sum;
            dr["CanEditAcc"] = rel.LineEx.SaveSetting.CanEditAcc;
            dr["Condition"] = rel.LineEx.SaveSetting.Condition;
            dr["ConditionBack"] = rel.LineEx.SaveSetting.ConditionBack;
            dr["BackVoucherStatId"] = rel.LineEx.SaveSetting.BackVoucherStatId;
            dr["MustUserSelect"] = rel.LineEx.SaveSetting.MustUserSelect;
            // An Undefined sort order is stored as DBNull, and any other enum value is stored as
            // its byte value.
            if (rel.LineEx.SaveSetting.AccSortOrder != FlowChartTools.eAccSortOrder.Undefined)
            {
                dr["AccSortOrder"] = (byte) rel.LineEx.SaveSetting.AccSortOrder;
            }
            else
            {
                dr["AccSortOrder"] = DBNull.Value;
            }
            dr["AccOneToOne"] = rel.LineEx.SaveSetting.AccOneToOne;
            // Only constant-control entries of Control cost type and Source direction produce
            // cost-control rows. Each row is linked back to this route row through the same
            // UniCodeRoute code.
            foreach (LineEx.ConstControlData data in rel.LineEx.SaveSetting.ListConstControlData.Where<LineEx.ConstControlData>(delegate (LineEx.ConstControlData z) {
                return (z.CostType == CostTypeDC.Control) && (z.DCType == DCTypeDC.Source);
            }))
            {
                dtCostControl.Rows.Add(new object[] { num, data.ConstControlId });
            }
        }

        /// <summary>
        /// Fills dr for a relation between two voucher-state shapes. Because a state shape carries
        /// no entity of its own, the entity, DLL and class are taken from the operation process
        /// that FlowChartTools resolves as Shape1's parent within the selected page and route.
        /// </summary>
        public void SaveControlControl(List<RelationInfo> route, RelationInfo rel, DataRow dr, DataRow controlRow, DataRow controlUndoRow, DataTable dtCostControl, int RouteIndex)
        {
            // The page may be null if no chart page is selected. The parent lookup receives it
            // unchanged.
            ChartFlowPage page = this.GetSelectedChartFlowPage();
            OpretionProcess opp = FlowChartTools.GetParentOperationProcess(rel.Shape1, page, route);
            dr[this._SysFlowChart.FlowChartId.GridFieldName] = 0;
            dr[this._SysFlowChart.EntityId.GridFieldName] = FlowChartTools.GetParentOperationProcess(rel.Shape1, page, route).EntityId;
            // Unlike the operation-to-control case, the old state is Shape1's own VoucherStatId
            // instead of the fixed value 1.
            dr[this._SysFlowChart.OldVoucherStatId.GridFieldName] = (rel.Shape1 as ControlProcess).VoucherStatId;
            dr[this._SysFlowChart.NewVoucherStatId.GridFieldName] = (rel.Shape2 as ControlProcess).VoucherStatId;
            dr[this._SysFlowChart.FlowChartOrder.GridFieldName] = rel.Order;
            dr[this._SysFlowChart.SourceEntityId.GridFieldName] = DBNull.Value;
            dr[this._SysFlowChart.SourceFlowChartId.GridFieldName] = DBNull.Value;
            dr[this._SysFlowChart.userIds.GridFieldName] = rel.LineEx.SaveSetting.UserIdSelectedStr;
            dr[this._SysFlowChart.IsExportToAcc.GridFieldName] = rel.LineEx.SaveSetting.IsExportToAcc;
            // Same scheme as in SaveOperationControl: RouteIndex * 100 + rel.Id, so route 2 with
            // relation 15 gives 215.
            int num = (RouteIndex * 100) + rel.Id;
            dr["UniCodeRoute"] = num;
            dr["MyNodeId"] = rel.Id;
            // FinalFlowChartId is set to 0 here, and the DLL and class pairs are filled from the
            // same parent operation, so columns 1 and 2 hold identical values.
            dr["FinalFlowChartId"] = 0;
            dr["DllName1"] = opp.DllName;
            dr["DllName2"] = opp.DllName;
            dr["ClassName1"] = opp.ClassName;
            dr["ClassName2"] = opp.ClassName;
            dr["MyGraphElementType"] = (string) controlRow["MyGraphElementType"];
            dr["MyGraphElementTypeUndo"] = (string) controlUndoRow["MyGraphElementType"];
            dr["ShowForm"] = rel.LineEx.SaveSetting.ShowForm;
            dr["Bed_Sum"] = rel.LineEx.SaveSetting.Bed_Sum;
            dr["Bes_Sum"] = rel.LineEx.SaveSetting.Bes_Sum;
            dr["CanEditAcc"] = rel.LineEx.SaveSetting.CanEditAcc;
            // Undefined is stored as DBNull so the byte column stays empty instead of holding the
            // enum's numeric value.
            if (rel.LineEx.SaveSetting.AccSortOrder != FlowChartTools.eAccSortOrder.Undefined)
            {
                dr["AccSortOrder"] = (byte) rel.LineEx.SaveSetting.AccSortOrder;
            }
            else
            {
                dr["AccSortOrder"] = DBNull.Value;
            }
            dr["AccOneToOne"] = rel.LineEx.SaveSetting.AccOneToOne;
            dr["Condition"] = rel.LineEx.SaveSetting.Condition;
            dr["ConditionBack"] = rel.LineEx.SaveSetting.ConditionBack;
            dr["BackVoucherStatId"] = rel.LineEx.SaveSetting.BackVoucherStatId;
            dr["MustUserSelect"] = rel.LineEx.SaveSetting.MustUserSelect;
            // Uses the same Control/Source filter as SaveOperationControl. Each matching entry
            // adds one row that pairs the route code with its ConstControlId.
            foreach (LineEx.ConstControlData data in rel.LineEx.SaveSetting.ListConstControlData.Where<LineEx.ConstControlData>(delegate (LineEx.ConstControlData z) {
                return (z.CostType == CostTypeDC.Control) && (z.DCType == DCTypeDC.Source);
            }))
            {
                dtCostControl.Rows.Add(new object[] { num, data.ConstControlId });
            }
        }
    }
}
