using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// The drawing area of a flow chart: its shapes, the relations (lines) between them and the
    /// selected item.
    /// </summary>
    public class ChartFlowPage : Panel
    {
        public delegate void OnItemSelected(object sender, ItemSelectedEventArgs e);
        public delegate void OnEndDrawLine(object sender, EndDrawLineEventArgs e);

        public event OnItemSelected ItemSelected;
        public event OnEndDrawLine EndDrawLine;

        public List<RelationInfo> _lstRelationInfo = new List<RelationInfo>();

        public ChartFlowPage(bool designMode)
        {
            DesignMode = designMode;
            AutoScroll = true;
            BackColor = Color.White;
            ProcessInfo = new ProcessInfoClass();
        }

        public new bool DesignMode { get; set; }
        public ProcessInfoClass ProcessInfo { get; set; }
        public IAction SelectItem { get; private set; }
        /// <summary>
        /// Told of each process shape put on the page.
        /// </summary>
        public Action<CommonShape> DragItemMethod { get; set; }
        /// <summary>
        /// Told of each control shape put on the page.
        /// </summary>
        public Action<CommonShape> DragControlItemMethod { get; set; }
        int _lastId;

        /// <summary>
        /// The process (flow) this page draws.
        /// </summary>
        [Serializable]
        public class ProcessInfoClass
        {
            public int ProcessId { get; set; }
            public string ProcessDesc { get; set; }
            public int PlaceId { get; set; }
        }

        /// <summary>
        /// Puts the shape on the page; clicking it selects it.
        /// </summary>
        public void AddItem(CommonShape shape)
        {
            Controls.Add(shape);
            shape.TmpLineInfoId = ++_lastId;
            shape.MouseDown += (s, e) => Select((IAction)s);
            if (shape is OpretionProcess && DragItemMethod != null)
                DragItemMethod(shape);
            else if (shape is ControlProcess && DragControlItemMethod != null)
                DragControlItemMethod(shape);
        }

        /// <summary>
        /// Joins two shapes with a line and raises EndDrawLine.
        /// </summary>
        public RelationInfo AddRelation(CommonShape shape1, CommonShape shape2)
        {
            RelationInfo relation = new RelationInfo { Shape1 = shape1, Shape2 = shape2, LineEx = new LineEx(shape1, shape2) { TmpLineInfoId = ++_lastId } };
            _lstRelationInfo.Add(relation);
            Invalidate();
            if (EndDrawLine != null)
                EndDrawLine(this, new EndDrawLineEventArgs(relation));
            return relation;
        }

        /// <summary>
        /// Every route through the chart: the lines from a shape that no line enters to a shape
        /// that no line leaves, in order. A line that leads back into a route ends it.
        /// </summary>
        public List<List<RelationInfo>> FindRouts()
        {
            List<List<RelationInfo>> routes = new List<List<RelationInfo>>();
            foreach (RelationInfo start in _lstRelationInfo.Where(r => !_lstRelationInfo.Any(o => o.Shape2 == r.Shape1)))
                Walk(new List<RelationInfo> { start }, routes);
            return routes;
        }

        void Walk(List<RelationInfo> route, List<List<RelationInfo>> routes)
        {
            RelationInfo last = route[route.Count - 1];
            List<RelationInfo> next = _lstRelationInfo.Where(r => r.Shape1 == last.Shape2 && !route.Contains(r)).ToList();
            if (next.Count == 0)
                routes.Add(route);
            foreach (RelationInfo relation in next)
                Walk(new List<RelationInfo>(route) { relation }, routes);
        }

        void Select(IAction item)
        {
            SelectItem = item;
            if (ItemSelected != null)
                ItemSelected(this, new ItemSelectedEventArgs(item, item.ActionType));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            RelationInfo hit = _lstRelationInfo.FirstOrDefault(r => r.LineEx != null && r.LineEx.IsPoint(e.Location));
            if (hit != null)
                Select(hit.LineEx);
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (RelationInfo relation in _lstRelationInfo.Where(r => r.LineEx != null))
                relation.LineEx.Draw();
        }
    }
}
