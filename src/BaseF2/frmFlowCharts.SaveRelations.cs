/*
 * Fills flow-chart DataRows for relations drawn between shapes on the selected chart page, creates
 * chart tabs and handles finished lines. SaveControlOperation and SaveOperationOperation fill the
 * DataRow they are given from the relation, its target shape and the drawn line's settings, and
 * clear the columns that do not apply. When the target has a parent operation process, they also
 * encode a route id and append reference-voucher rows to the shared dtRef table without repeating
 * any. AddTabPage builds a tab holding a ChartFlowPage wired to this form's drag, selection and
 * line handlers. chartFlowPage_EndDrawLine runs when a line is finished and adds constant-control
 * data fetched from the server to that line's settings.
 */
using BaseOperationClass;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using Janus.Windows.Ribbon;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BaseF2
{
    public partial class frmFlowCharts : frmBase
    {
        #region Sava Synpticks
        /// <summary>
        /// ذخیره سازی عملیات  روابط - کنترل 
        /// </summary>
        /// <param name="route"></param>
        /// <param name="rel"></param>
        /// <param name="dr"></param>
        /// <param name="dtRef"></param>
        /// <param name="RouteIndex"></param>
        public void SaveControlOperation(List<RelationInfo> route, RelationInfo rel, DataRow dr, DataTable dtRef, int RouteIndex)
        {

            // The row requires Shape2 to be an OpretionProcess; for any other shape the `as` cast
            // yields null and reading EntityId throws.
            RelationInfo Itemrel = rel;
            ChartFlowPage pg = GetSelectedChartFlowPage();
            // FlowChartId is always written as 0, and the voucher-state, accounting and source
            // columns are set to DBNull, so the row keeps none of its previous values in them.
            dr[_SysFlowChart.FlowChartId.GridFieldName] = 0;

            dr[_SysFlowChart.EntityId.GridFieldName] = (Itemrel.Shape2 as OpretionProcess).EntityId;
            dr[_SysFlowChart.OldVoucherStatId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.NewVoucherStatId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.FlowChartOrder.GridFieldName] = Itemrel.Order;
            dr[_SysFlowChart.IsExportToAcc.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.Bed_Sum.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.Bes_Sum.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.CanEditAcc.GridFieldName] = DBNull.Value;

            dr[_SysFlowChart.SourceEntityId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.SourceFlowChartId.GridFieldName] = DBNull.Value;

            // The users, forward and back conditions, back status and MustUserSelect flag come
            // from the drawn line (LineEx), not from either shape.
            dr[_SysFlowChart.userIds.GridFieldName] = Itemrel.LineEx.SaveSetting.UserIdSelectedStr;
            dr[_SysFlowChart.Condition.GridFieldName] = Itemrel.LineEx.SaveSetting.Condition;
            dr[_SysFlowChart.ConditionBack.GridFieldName] = Itemrel.LineEx.SaveSetting.ConditionBack;
            dr[_SysFlowChart.BackVoucherStatId.GridFieldName] = Itemrel.LineEx.SaveSetting.BackVoucherStatId;
            dr[_SysFlowChart.MustUserSelect.GridFieldName] = Itemrel.LineEx.SaveSetting.MustUserSelect;

            // When FlowChartTools finds no parent for Shape2, RouteId_old, RouteId_next and
            // FlowChartMasterId are left as the row had them, and dtRef gets no rows.
            var parent = FlowChartTools.GetParentOperationProcess(Itemrel.Shape2, pg, route);

            if (parent != null)
            {
                // The route id packs the route index and the relation id, e.g. RouteIndex 2 and Id
                // 7 give 207; it stays distinct per pair only while relation ids are below 100
                // (index 1 with Id 107 also gives 207).
                var routeId = RouteIndex * 100 + Itemrel.Id;
                // Voucher types set on the parent are read from its VocherTypeTable by the
                // VoucherTypeId column; Field<int> throws if a cell there is DBNull.
                var vouchers = parent.SaveSetting.VocherTypeTable.AsEnumerable().Select(p => p.Field<int>(_SysFlowChart.VoucherTypeId.FieldName));

                if (vouchers != null)
                {
                    var parentVoucherTYpeId = vouchers.ToList();
                    // Each SelectVoucher entry of the target pairs a VoucherId with RefId, the
                    // voucher types it references.
                    var externalVoucher = (Itemrel.Shape2 as OpretionProcess).SaveSetting.SelectVoucher.Select(t => t);

                    foreach (var Externalitem in externalVoucher)
                    {
                        // Only referenced types that the parent does not already handle become
                        // rows, e.g. parent types {5, 6} and RefId {5, 9} yield one row, for 9.
                        var Internalvoucher = Externalitem.RefId.Where(t => !parentVoucherTYpeId.Contains(t));

                        foreach (var Internalitem in Internalvoucher)
                        {

                            DataRow row = dtRef.NewRow();
                            row[_SysFlowChart.RouteId.GridFieldName] = routeId;
                            row[_SysFlowChart.VoucherTypeId.GridFieldName] = Externalitem.VoucherId;
                            row[_SysFlowChart.ReferenceVoucherTypeId.GridFieldName] = Internalitem;
                            // A row is added only if dtRef has no row with the same route, voucher
                            // type and reference type, compared as strings, so repeated calls for
                            // one route add nothing new; a row that is not added is simply
                            // dropped.
                            if (!dtRef.AsEnumerable().Any(t => t[_SysFlowChart.RouteId.GridFieldName].ToString() == routeId.ToString() && t[_SysFlowChart.VoucherTypeId.GridFieldName].ToString() == Externalitem.VoucherId.ToString()
                                && t[_SysFlowChart.ReferenceVoucherTypeId.GridFieldName].ToString() == Convert.ToString(Internalitem)))
                                dtRef.Rows.Add(row);

                        }
                    }
                }

                // RouteId_old holds this relation's own route id, and RouteId_next holds the id of
                // the relation in route whose target is this relation's source (Shape1).
                dr[_SysFlowChart.RouteId_old.GridFieldName] = routeId;
                // FirstOrDefault gives null when no relation in route ends at Shape1, and reading
                // relGet.Id then throws; SaveOperationOperation checks for null here instead.
                var relGet = route.Where(t => t.Shape2 == Itemrel.Shape1).FirstOrDefault();
                dr[_SysFlowChart.RouteId_next.GridFieldName] = RouteIndex * 100 + relGet.Id;
                // FlowChartMasterId stores the relation's own Id, not the packed route id.
                dr[_SysFlowChart.FlowChartMasterId.GridFieldName] = Itemrel.Id;
            }
            // The save-operation and select-operation columns are always cleared for this relation
            // type, whether or not a parent was found.
            dr[_SysFlowChart.SaveOperationEntityId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.RelationShipId.GridFieldName] = DBNull.Value;

            dr[_SysFlowChart.SaveOperationGroupEntityId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.SaveOperationGroupVoucherTypeId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.SaveOperationGroupValue.GridFieldName] = DBNull.Value;

            dr[_SysFlowChart.SelectOperationEntityId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.SelectOperationGroupEntityId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.SelectOperationGroupVoucherTypeId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.SelectOperationGroupValue.GridFieldName] = DBNull.Value;

        }


        /// <summary>
        /// ذخیره سازی عملیات  روابط - عملیات
        /// </summary>
        /// <param name="route"></param>
        /// <param name="rel"></param>
        /// <param name="dr"></param>
        /// <param name="dtRef"></param>
        /// <param name="RouteIndex"></param>
        public void SaveOperationOperation(List<RelationInfo> route, RelationInfo rel, DataRow dr, DataTable dtRef, int RouteIndex)
        {
            // The row is built as in SaveControlOperation, except that the source Shape1 must also
            // be an OpretionProcess, because its EntityId fills SourceEntityId.
            RelationInfo Itemrel = rel;
            ChartFlowPage pg = GetSelectedChartFlowPage();

            dr[_SysFlowChart.FlowChartId.GridFieldName] = 0;

            dr[_SysFlowChart.EntityId.GridFieldName] = (Itemrel.Shape2 as OpretionProcess).EntityId;
            dr[_SysFlowChart.OldVoucherStatId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.NewVoucherStatId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.FlowChartOrder.GridFieldName] = Itemrel.Order;
            dr[_SysFlowChart.IsExportToAcc.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.Bed_Sum.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.Bes_Sum.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.CanEditAcc.GridFieldName] = DBNull.Value;

            // If Shape1 is not an OpretionProcess, the cast gives null and this line throws before
            // any route data is written.
            dr[_SysFlowChart.SourceEntityId.GridFieldName] = (Itemrel.Shape1 as OpretionProcess).EntityId;
            dr[_SysFlowChart.SourceFlowChartId.GridFieldName] = DBNull.Value;

            dr[_SysFlowChart.userIds.GridFieldName] = Itemrel.LineEx.SaveSetting.UserIdSelectedStr;
            dr[_SysFlowChart.Condition.GridFieldName] = Itemrel.LineEx.SaveSetting.Condition;
            dr[_SysFlowChart.ConditionBack.GridFieldName] = Itemrel.LineEx.SaveSetting.ConditionBack;
            dr[_SysFlowChart.BackVoucherStatId.GridFieldName] = Itemrel.LineEx.SaveSetting.BackVoucherStatId;
            dr[_SysFlowChart.MustUserSelect.GridFieldName] = Itemrel.LineEx.SaveSetting.MustUserSelect;

            var parent = FlowChartTools.GetParentOperationProcess(Itemrel.Shape2, pg, route);

            if (parent != null)
            {
                // The route id uses the same RouteIndex * 100 + Id packing as
                // SaveControlOperation, so both methods write matching keys into dtRef.
                var routeId = RouteIndex * 100 + Itemrel.Id;
                var vouchers = parent.SaveSetting.VocherTypeTable.AsEnumerable().Select(p => p.Field<int>(_SysFlowChart.VoucherTypeId.FieldName));

                if (vouchers != null)
                {
                    var parentVoucherTYpeId = vouchers.ToList();
                    var externalVoucher = (Itemrel.Shape2 as OpretionProcess).SaveSetting.SelectVoucher.Select(t => t);

                    foreach (var Externalitem in externalVoucher)
                    {
                        var Internalvoucher = Externalitem.RefId.Where(t => !parentVoucherTYpeId.Contains(t));

                        foreach (var Internalitem in Internalvoucher)
                        {

                            DataRow row = dtRef.NewRow();
                            row[_SysFlowChart.RouteId.GridFieldName] = routeId;
                            row[_SysFlowChart.VoucherTypeId.GridFieldName] = Externalitem.VoucherId;
                            row[_SysFlowChart.ReferenceVoucherTypeId.GridFieldName] = Internalitem;
                            if (!dtRef.AsEnumerable().Any(t => t[_SysFlowChart.RouteId.GridFieldName].ToString() == routeId.ToString() && t[_SysFlowChart.VoucherTypeId.GridFieldName].ToString() == Externalitem.VoucherId.ToString()
                                && t[_SysFlowChart.ReferenceVoucherTypeId.GridFieldName].ToString() == Convert.ToString(Internalitem)))
                                dtRef.Rows.Add(row);
                        }
                    }

                }
                dr[_SysFlowChart.RouteId_old.GridFieldName] = routeId;
                // SingleOrDefault throws InvalidOperationException if more than one relation in
                // route ends at Shape1; if none does, RouteId_next keeps the row's earlier value.
                var relGet = route.Where(t => t.Shape2 == Itemrel.Shape1).SingleOrDefault();
                if (relGet != null)
                    dr[_SysFlowChart.RouteId_next.GridFieldName] = RouteIndex * 100 + relGet.Id;

                // As in SaveControlOperation, the master id is the relation's own Id.
                dr[_SysFlowChart.FlowChartMasterId.GridFieldName] = Itemrel.Id;
            }

            dr[_SysFlowChart.SaveOperationEntityId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.RelationShipId.GridFieldName] = DBNull.Value;

            dr[_SysFlowChart.SaveOperationGroupEntityId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.SaveOperationGroupVoucherTypeId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.SaveOperationGroupValue.GridFieldName] = DBNull.Value;

            dr[_SysFlowChart.SelectOperationEntityId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.SelectOperationGroupEntityId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.SelectOperationGroupVoucherTypeId.GridFieldName] = DBNull.Value;
            dr[_SysFlowChart.SelectOperationGroupValue.GridFieldName] = DBNull.Value;
        }

        #endregion

        #region Methodes
        /// <summary>
        /// آمادگی ترسیم نمودار
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ribbon1_ItemClicked(object sender, Janus.Windows.ButtonBar.ItemEventArgs e)
        {

            // TagString selects the shape. Start and end shapes are both placed at the fixed point
            // (114, 96) on the selected page, so repeated clicks stack them on the same spot, and
            // any other tag does nothing.
            if (e.Item.TagString == "StartCircle")
            {
                StartShape start = new StartShape();
                start.Location = new Point(114, 96);
                start.Refresh();
                GetSelectedChartFlowPage().AddItem(start);
                return;
            }

            if (e.Item.TagString == "EndCircle")
            {
                EndShape end = new EndShape();
                end.Location = new Point(114, 96);
                end.Refresh();
                GetSelectedChartFlowPage().AddItem(end);
                return;
            }


        }

        /// <summary>
        /// ایجاد یک تب جدید
        /// </summary>
        ChartFlowPage AddTabPage()
        {
            // Passing null gives a blank chart with a numbered default title and a fresh
            // ProcessInfoClass.
            return AddTabPage(null);
        }

        private ChartFlowPage AddTabPage(ChartFlowPage.ProcessInfoClass Process)
        {

            int Count = 1;
            // Every tab with a Tag is read as an int, and the next number is their maximum plus
            // one, e.g. tags 0, 1 and 3 give 4. Tabs with a null Tag are skipped, and a Tag that
            // is not numeric makes Convert.ToInt32 throw.
            var number = tabCharts.TabPages.OfType<TabPage>().Where(p => p.Tag != null).Select(p => Convert.ToInt32(p.Tag));
            if (number.Count() > 0)
            {
                Count = number.Max() + 1;
            }
            // The Name uses Count even for a process tab, so a process tab and the next blank tab
            // can share a name.
            TabPage page = new TabPage();
            page.Name = "TabPage" + Count.ToString();
            if (Process == null)
            {
                page.Text = "نسخه جدید" + Count.ToString();
                page.Tag = Count;
            }
            else
            {
                // A tab opened for an existing process is titled with its ProcessDesc and tagged
                // 0, so it never raises the numbering for later blank tabs.
                page.Text = Process.ProcessDesc;
                page.Tag = 0;
            }

            // The page calls back into this form for drags of operations and controls, and raises
            // selection and line-end events that the handlers below consume.
            ChartFlowPage chartFlowPage = new ChartFlowPage(false);
            chartFlowPage.Dock = DockStyle.Fill;
            chartFlowPage.DragItemMethod = DragOperationToList;
            chartFlowPage.DragControlItemMethod = DragControlToList;
            chartFlowPage.BackColor = Color.White;
            chartFlowPage.AllowDrop = true;
            chartFlowPage.DragEnter += ChartFlowPage_DragEnter;
            chartFlowPage.DragDrop += ChartFlowPage_DragDrop;
            chartFlowPage.ItemSelected += new ChartFlowPage.OnItemSelected(UIDataGroup_ItemSelected);
            chartFlowPage.EndDrawLine += new ChartFlowPage.OnEndDrawLine(chartFlowPage_EndDrawLine);

            // A blank page gets its own ProcessInfoClass; otherwise the caller's Process object is
            // attached as it is.
            if (Process == null)
                chartFlowPage.ProcessInfo = new ChartFlowPage.ProcessInfoClass();
            else
                chartFlowPage.ProcessInfo = Process;

            // The tab is added to the control before the chart page is put on it, and is then made
            // the selected tab.
            tabCharts.TabPages.Add(page);
            page.Controls.Add(chartFlowPage);

            tabCharts.SelectedTab = page;
            return chartFlowPage;
        }

        private void chartFlowPage_EndDrawLine(object sender, EndDrawLineEventArgs e)
        {
            // A line that produced no relation is ignored, and only ControlOperation and
            // OperationOperation relations load control data.
            if (e.RelationInfo == null)
                return;


            if (e.RelationInfo.RealtionType == RelationInfo.eRealtionType.ControlOperation || e.RelationInfo.RealtionType == RelationInfo.eRealtionType.OperationOperation)
            {
                List<OpretionProcess> listOpretionProcess = new List<OpretionProcess>();
                ChartFlowPage chartFlowPage = GetSelectedChartFlowPage();
                // stat is the status sent to the server. For ControlOperation it is the source
                // control's VoucherStatId, with the parent operation processes of that control as
                // entities. For OperationOperation the source operation itself is the only entity
                // and stat stays 1.
                int stat = 1;
                if (e.RelationInfo.RealtionType == RelationInfo.eRealtionType.ControlOperation)
                {
                    listOpretionProcess = FlowChartTools.GetParentsOperationProcess(e.RelationInfo.Shape1, chartFlowPage, chartFlowPage._lstRelationInfo);
                    stat = (e.RelationInfo.Shape1 as ControlProcess).VoucherStatId;
                }
                else if (e.RelationInfo.RealtionType == RelationInfo.eRealtionType.OperationOperation)
                {
                    listOpretionProcess.Add(e.RelationInfo.Shape1 as OpretionProcess);
                    stat = 1;
                }

                // Entity ids are joined as a comma-separated list for the server call.
                var entityIds = string.Join(",", listOpretionProcess.Select(t => t.EntityId.ToString()).ToArray<string>());
                // The target's VoucherStatId is read through a ControlProcess cast, so this
                // requires Shape2 to be a ControlProcess or a derived type; otherwise the read
                // throws.
                var vouchstatid = (e.RelationInfo.Shape2 as ControlProcess).VoucherStatId;

                // The session id, the joined entity ids and both status ids are passed to the
                // server, which returns the matching constant controls.
                var dt = _SysFlowChart.GetCostCenterWithEntity(BaseF2Data.SessionId, entityIds, stat, vouchstatid);

                // A null result adds nothing. Each returned row appends one ConstControlData to
                // the line's list, which is neither cleared nor checked for entries it already
                // holds.
                if (dt != null)
                    foreach (DataRow item in dt.Rows)
                    {
                        e.RelationInfo.LineEx.SaveSetting.ListConstControlData.Add(new LineEx.ConstControlData()
                        {
                            ConstControlId = Convert.ToInt32(item[_SysFlowChart.ConstControlId.GridFieldName]),
                            EntityId = Convert.ToInt32(item[_SysFlowChart.EntityId.GridFieldName])
                        });
                    }
            }
        }
        #endregion

    }
}
