using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CustomControls;

namespace BaseF2
{
    /// <summary>
    /// The chart page's members that the other parts of the flow chart designer call: dropping
    /// ribbon entities and statuses on a page, moving the shapes, a new chart, the saved processes
    /// and the tables a save fills.
    /// </summary>
    public partial class frmFlowCharts
    {
        /// <summary>The saved flow processes that the open menu lists.</summary>
        DataTable dtSysFlowProcess;

        /// <summary>The form opens with a new, empty chart page.</summary>
        private void LoadData()
        {
            AddTabPage();
        }

        /// <summary>A new chart holding a start and an end joined by a line.</summary>
        private void NewSimpleChart()
        {
            ChartFlowPage page = AddTabPage();
            StartShape start = new StartShape { Location = new Point(114, 96) };
            EndShape end = new EndShape { Location = new Point(114, 296) };
            page.AddItem(start);
            page.AddItem(end);
            page.AddRelation(start, end);
        }

        /// <summary>A ribbon entity (Tag "Opretion") or status (Tag "Controlling") may be dropped on a page.</summary>
        private void ChartFlowPage_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(typeof(Janus.Windows.Ribbon.DropDownCommand)) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void ChartFlowPage_DragDrop(object sender, DragEventArgs e)
        {
            ChartFlowPage page = (ChartFlowPage)sender;
            var item = (Janus.Windows.Ribbon.DropDownCommand)e.Data.GetData(typeof(Janus.Windows.Ribbon.DropDownCommand));
            Point location = page.PointToClient(new Point(e.X, e.Y));
            if ((string)item.Tag == "Opretion")
                AddOpretionProcessToTabPage(page, item, location);
            else if ((string)item.Tag == "Controlling")
                AddProcessToTabPage(page, item, location);
        }

        /// <summary>
        /// A shape put on a page can be moved with the mouse: each page has one DragControl, kept
        /// in comp and disposed when its tab closes.
        /// </summary>
        private void DragOperationToList(CommonShape shape)
        {
            DragControl drag = comp.Components.OfType<DragControl>().FirstOrDefault(d => d.Parent == shape.Parent);
            if (drag == null)
            {
                drag = new DragControl();
                comp.Add(drag);
                drag.MainControl = shape.Parent;
            }
            drag.DesignMode = true;
            drag.ChildControlMoved -= Drag_ChildControlMoved;
            drag.ChildControlMoved += Drag_ChildControlMoved;
        }

        private void DragControlToList(CommonShape shape)
        {
            DragOperationToList(shape);
        }

        /// <summary>The lines follow a moved shape.</summary>
        private void Drag_ChildControlMoved(object sender, DragControl.ChildControlMovedEventArgs e)
        {
            ((DragControl)sender).MainControl.Invalidate();
        }

        /// <summary>The properties of an operation are shown in the property panel.</summary>
        private void CommonShape_ItemDBClick(OpretionProcess process)
        {
            if (process != null && pnlGroupSide.Closed)
                pnlGroupSide.Closed = false;
        }

        /// <summary>Runs the selected operation: its entity's form opens.</summary>
        private void CmdactRun_Execute(object sender, Janus.Windows.Ribbon.CommandEventArgs e)
        {
            ChartFlowPage page = GetSelectedChartFlowPage();
            OpretionProcess process = page == null ? null : page.SelectItem as OpretionProcess;
            if (process != null)
                BaseF2Data.CreateForm(process.DllName, process.ClassName, process.EntityCaption, 0, false, null);
        }

        /// <summary>The operations of a chart read back get this form's menu handling again.</summary>
        private void fixOperationEvents(List<RelationInfo> relations)
        {
            foreach (OpretionProcess process in relations.SelectMany(r => new[] { r.Shape1, r.Shape2 }).OfType<OpretionProcess>().Distinct())
            {
                process.MenuItemClick -= ChartFlowPage_MenuItemClick;
                process.MenuItemClick += ChartFlowPage_MenuItemClick;
            }
        }

        /// <summary>A chart whose steps were not found is drawn as it was stored.</summary>
        private void fillChangeData(List<RelationInfo> relations, ChartFlowPage chart)
        {
            chart._lstRelationInfo.AddRange(relations);
        }

        /// <summary>The voucher references of a chart's routes (RouteId), saved with the chart.</summary>
        private DataTable GetControlDataTable()
        {
            DataTable table = new DataTable();
            table.Columns.Add("RouteId", typeof(int));
            table.Columns.Add("VoucherTypeId", typeof(int));
            table.Columns.Add("ReferenceVoucherTypeId", typeof(int));
            table.Columns.Add("IsFinalStatus", typeof(sbyte));
            return table;
        }
    }
}
