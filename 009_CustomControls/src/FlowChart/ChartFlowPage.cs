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
        /// The process (flow) this page draws.
        /// </summary>
        [Serializable]
        public class ProcessInfoClass
        {
            public int ProcessId { get; set; }
            public string ProcessName { get; set; }
        }

        /// <summary>
        /// Puts the shape on the page; clicking it selects it.
        /// </summary>
        public void AddItem(CommonShape shape)
        {
            Controls.Add(shape);
            shape.MouseDown += (s, e) => Select((IAction)s);
        }

        /// <summary>
        /// Joins two shapes with a line and raises EndDrawLine.
        /// </summary>
        public RelationInfo AddRelation(CommonShape shape1, CommonShape shape2)
        {
            RelationInfo relation = new RelationInfo { Shape1 = shape1, Shape2 = shape2, LineEx = new LineEx(shape1, shape2) };
            _lstRelationInfo.Add(relation);
            Invalidate();
            if (EndDrawLine != null)
                EndDrawLine(this, new EndDrawLineEventArgs(relation));
            return relation;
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
