/*
 * Draws and hit-tests a connector between two CommonShape controls as a four-point right-angled
 * path with an arrow image at its end. The constructor captures delegates that read each shape's
 * Left and Top when called, so linePoint rebuilds the whole path from the shapes' current
 * positions on every read, and the direction, arrow, drawing and hit-test code all build on it.
 * Drawing uses a Graphics created lazily from the first shape's parent and kept until Dispose,
 * which paints the line white before releasing it. Per-line options sit in a nested settings
 * object, while serialization keeps only the two shapes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using CustomControls.Common;
using CustomControls.Properties;

namespace CustomControls
{
    /// <summary>
    /// Only the two shapes pass through ISerializable; a deserialized line is rebuilt by the main
    /// constructor, so SaveSetting, color and action type come back at their defaults.
    /// </summary>
    [Serializable]
    public class LineEx : IDisposable, ILine, IAction, ISerializable
    {
        #region SaveSetting
        /// <summary>
        /// Options attached to a line: selected user ids, two tables of dll, class and method
        /// names, and flags and conditions. The constructor sets both tables, the id list and five
        /// flags, leaving the other members at their type defaults.
        /// </summary>
        public class SaveSettingClass
        {
            public SaveSettingClass()
            {
                UserIdSelected = new List<int>();
                dtControl = CreateControlTable();
                dtUndoControl = CreateControlUndoTable();
                IsExportToAcc = false;
                ShowForm = false;
                Bes_Sum = false;
                Bed_Sum = false;
                MustUserSelect = false;
            }

            public List<int> UserIdSelected { get; set; }
            /// <summary>
            /// Get returns "" for a null or empty list and otherwise joins with commas, e.g. [3,7]
            /// gives "3,7". Set turns null or blank into an empty list and parses each piece,
            /// replacing any non-integer with 0: "3,x, 5" becomes [3,0,5] and "1,,2" becomes
            /// [1,0,2].
            /// </summary>
            public string UserIdSelectedStr
            {
                get
                {
                    if (UserIdSelected == null || UserIdSelected.Count == 0) return "";
                    var ids = UserIdSelected.ConvertAll(a => a.ToString()).ToArray();
                    return String.Join(",", ids);
                }
                set
                {
                    if (value == null || value.Trim() == "") UserIdSelected = new List<int>();
                    else UserIdSelected = value.Split(',').ToList().ConvertAll(a =>
                                                                                   {
                                                                                       int ret;
                                                                                       if (!int.TryParse(a, out ret)) return 0;
                                                                                       return ret;
                                                                                   });
                }
            }

            public DataTable dtControl { get; set; }
            public DataTable dtUndoControl { get; set; }


            /// <summary>
            /// Three string columns DllName, ClassName and MethodName with no key, so duplicate
            /// rows are accepted; CreateControlUndoTable builds the same schema.
            /// </summary>
            private DataTable CreateControlTable()
            {
                var dataTable = new DataTable();
                DataColumn col;
                col = new DataColumn("DllName", typeof(string));
                dataTable.Columns.Add(col);
                col = new DataColumn("ClassName", typeof(string));
                dataTable.Columns.Add(col);
                col = new DataColumn("MethodName", typeof(string));

                dataTable.Columns.Add(col);

                return dataTable;
            }
            private DataTable CreateControlUndoTable()
            {
                var dataTable = new DataTable();
                DataColumn col;
                col = new DataColumn("DllName", typeof(string));
                dataTable.Columns.Add(col);
                col = new DataColumn("ClassName", typeof(string));
                dataTable.Columns.Add(col);
                col = new DataColumn("MethodName", typeof(string));

                dataTable.Columns.Add(col);

                return dataTable;
            }
            /// <summary>
            /// "dllName" and "className" differ in case from the column names; DataRow lookup by
            /// name falls back to a case-insensitive match, so the values land in DllName and
            /// ClassName.
            /// </summary>
            public void dtControlInsert(string dllName, string className, string MethodName)
            {

                DataRow dr = dtControl.NewRow();
                dr["dllName"] = dllName;
                dr["className"] = className;
                dr["MethodName"] = MethodName;
                dtControl.Rows.Add(dr);
            }
            /// <summary>
            /// Same as dtControlInsert but writes to dtUndoControl.
            /// </summary>
            public void dtControlUndoInsert(string dllName, string className, string MethodName)
            {

                DataRow dr = dtUndoControl.NewRow();
                dr["dllName"] = dllName;
                dr["className"] = className;
                dr["MethodName"] = MethodName;
                dtUndoControl.Rows.Add(dr);
            }


            public bool IsExportToAcc { get; set; }
            public bool ShowForm { get; set; }
            public bool Bes_Sum { get; set; }
            public bool Bed_Sum { get; set; }

            public bool AccOneToOne { get; set; }
            public string Condition { get; set; }
            public string ConditionBack { get; set; }
            public int BackVoucherStatId { get; set; }

            public bool CanEditAcc { get; set; }

            public bool MustUserSelect { get; set; }

            /// <summary>
            /// کنترل های خاصی که باید در آیتمی که بعد از این پروسس قرار دارد تحت شرایطی ظاهر شوند
            /// </summary>
            List<ConstControlData> _ListConstControlData;
            /// <summary>
            /// The getter never returns null: a null backing list, including one left by assigning
            /// null, is replaced with a new empty list on read.
            /// </summary>
            public List<ConstControlData> ListConstControlData
            {
                get
                {
                    if (_ListConstControlData == null)
                    {
                        _ListConstControlData = new List<ConstControlData>();
                    }
                    return _ListConstControlData;
                }
                set
                {
                    if (_ListConstControlData == null)
                    {
                        _ListConstControlData = new List<ConstControlData>();
                    }
                    _ListConstControlData = value;
                }
            }


            public FlowChartTools.eAccSortOrder AccSortOrder { get; set; }
        }

        /// <summary>
        /// Equality compares only EntityId and ConstControlId and ignores CostType and DCType, so
        /// List methods such as Contains, IndexOf and Remove treat entries with the same two ids as
        /// one.
        /// </summary>
        public class ConstControlData : IEquatable<ConstControlData>
        {
            public int EntityId { get; set; }
            public int ConstControlId { get; set; }
            public CostTypeDC CostType { get; set; }
            public DCTypeDC DCType { get; set; }

            public bool Equals(ConstControlData other)
            {
                return EntityId == other.EntityId && ConstControlId == other.ConstControlId;
            }
        }
        #endregion
        /// <summary>
        /// Immutable pair of an arrow image and the point where its top-left corner is drawn, built
        /// by LineArrowInfo.
        /// </summary>
        public class LineArrow
        {
            Image _image;
            public Image Image
            {
                get
                {
                    return _image;
                }
            }
            Point _Position;
            public Point Position
            {
                get
                {
                    return _Position;
                }
            }
            public LineArrow(Image image, Point position)
            {
                _image = image;
                _Position = position;
            }
        }
        /// <summary>
        /// Orientation of the path's first segment as reported by LineDirect; None when that
        /// segment is neither vertical nor horizontal.
        /// </summary>
        public enum eLineDirect
        {
            Horizontal,
            Vertical,
            None
        }
        /// <summary>
        /// Direction of the arrow at the end of the line as chosen by LineSide; None means no arrow
        /// is drawn.
        /// </summary>
        public enum eLineSide
        {
            Up,
            Right,
            Down,
            Left,
            None
        }
        /// <summary>
        /// The delegates read Left and Top each time they are called, so the line follows the
        /// shapes as they move without being rebuilt.
        /// </summary>
        public LineEx(CommonShape Shape1, CommonShape Shape2)
        {
            _FuncX1 = () => Shape1.Left;
            _FuncY1 = () => Shape1.Top;
            _FuncX2 = () => Shape2.Left;
            _FuncY2 = () => Shape2.Top;
            _Shape1 = Shape1;
            _Shape2 = Shape2;
            LineColor = Color.Black;
            ActionType = eActionType.Line;
            SaveSetting = new SaveSettingClass();
        }
        /// <summary>
        /// Restores the two shapes written by GetObjectData and chains to the main constructor, so
        /// all other state starts fresh.
        /// </summary>
        public LineEx(SerializationInfo info, StreamingContext context)
            : this((CommonShape)info.GetValue("shape1", typeof(CommonShape)),
                   (CommonShape)info.GetValue("shape2", typeof(CommonShape)))
        {
        }

        public Action<object, MouseEventArgs> MouseDownAction { get; set; }
        /// <summary>
        /// Readers of the first and second shape's top-left corner; linePoint and LineSide compare
        /// their results to decide which way the line runs.
        /// </summary>
        private Func<int> _FuncX1;
        private Func<int> _FuncX2;
        private Func<int> _FuncY1;
        private Func<int> _FuncY2;
        bool _focus;
        /// <summary>
        /// Cached by GetGraphics; stays null until the first shape has a parent.
        /// </summary>
        Graphics _Graphics = null;
        private CommonShape _Shape1;
        private CommonShape _Shape2;

        /// <summary>
        /// Hit tolerance in pixels for IsPoint, shared by every line.
        /// </summary>
        static int _destance = 4;

        public eActionType ActionType { get; set; }
        public int TmpLineInfoId { get; set; }

        private Color LineColor { get; set; }

        /// <summary>
        /// Rebuilt on every read. The signs of the corner differences and the ratio r = dy/dx pick
        /// the side of the first shape the line leaves from: a steep offset (r &gt;= 1) leaves from
        /// top or bottom, a shallow one from left or right, and the second shape is entered on the
        /// opposite side.
        /// </summary>
        public Point[] linePoint
        {
            get
            {
                int xsign = Math.Sign(_FuncX2.Invoke() - _FuncX1.Invoke()),
                    ysign = Math.Sign(_FuncY2.Invoke() - _FuncY1.Invoke());

                double dx = Math.Abs(_FuncX2() - _FuncX1());
                double dy = Math.Abs(_FuncY2() - _FuncY1());

                CommonShape.Position position = CommonShape.Position.None;

                // Purely vertical or horizontal offsets map straight to a side; all other cases,
                // including equal corners, fall to the ratio test.
                if (xsign == 0 && ysign == 1)
                    position = CommonShape.Position.Down;
                else if (xsign == 0 && ysign == -1)
                    position = CommonShape.Position.Top;
                else if (xsign == 1 && ysign == 0)
                    position = CommonShape.Position.Right;
                else if (xsign == -1 && ysign == 0)
                    position = CommonShape.Position.Left;
                else
                {
                    // Example: shape 2 at (100,300) with shape 1 at (0,0) gives xsign 1, ysign 1
                    // and r = 3, so the line leaves from Down. When the corners coincide, 0.0/0.0
                    // makes r NaN, no case below matches and position stays None.
                    double r = dy / dx;
                    if (xsign == 1 && ysign == -1)
                        if (r >= 1)
                            position = CommonShape.Position.Top;
                        else if (r < 1)
                            position = CommonShape.Position.Right;
                    if (xsign == -1 && ysign == 1)
                        if (r >= 1)
                            position = CommonShape.Position.Down;
                        else if (r < 1)
                            position = CommonShape.Position.Left;
                    if (xsign == 1 && ysign == 1)
                        if (r >= 1)
                            position = CommonShape.Position.Down;
                        else if (r < 1)
                            position = CommonShape.Position.Right;
                    if (xsign == -1 && ysign == -1)
                        if (r >= 1)
                            position = CommonShape.Position.Top;
                        else if (r < 1)
                            position = CommonShape.Position.Left;
                }


                // p1 is always replaced by a side point just below; p2 keeps the second shape's
                // top-left corner only when position stays None.
                Point p1 = new Point(_FuncX1(), _FuncY1());
                Point p2 = new Point(_FuncX2(), _FuncY2());

                p1 = _Shape1.GetPointPosition(position);
                if (position == CommonShape.Position.Down)
                    p2 = _Shape2.GetPointPosition(CommonShape.Position.Top);
                else if (position == CommonShape.Position.Top)
                    p2 = _Shape2.GetPointPosition(CommonShape.Position.Down);
                else if (position == CommonShape.Position.Left)
                    p2 = _Shape2.GetPointPosition(CommonShape.Position.Right);
                else if (position == CommonShape.Position.Right)
                    p2 = _Shape2.GetPointPosition(CommonShape.Position.Left);
                return CalculateLinePoints(p1, p2, position);
            }
        }

        /// <summary>
        /// Judged from the first segment only: equal X for points 0 and 1 gives Vertical, else
        /// equal Y gives Horizontal; if both points coincide, the X test wins.
        /// </summary>
        public eLineDirect LineDirect
        {
            get
            {
                if (linePoint[0].X == linePoint[1].X)
                    return eLineDirect.Vertical;
                else if (linePoint[0].Y == linePoint[1].Y)
                    return eLineDirect.Horizontal;
                return eLineDirect.None;
            }
        }

        /// <summary>
        /// Axis-aligned offsets map straight to a side. For diagonal offsets the first segment
        /// decides: a horizontal start gives Right or Left by the x sign, a vertical start gives Up
        /// or Down by the y sign. Returns None when the corners coincide or LineDirect is None.
        /// </summary>
        public eLineSide LineSide
        {
            get
            {
                int x = Math.Sign(_FuncX2.Invoke() - _FuncX1.Invoke());
                int y = Math.Sign(_FuncY2.Invoke() - _FuncY1.Invoke());
                if (x == 0 && y == -1) return eLineSide.Up;

                if (x == 0 && y == 1) return eLineSide.Down;
                if (x == 1 && y == 0) return eLineSide.Right;
                if (x == -1 && y == 0) return eLineSide.Left;
                if (x == 1 && y == -1 && LineDirect == eLineDirect.Horizontal) return eLineSide.Right;
                if (x == 1 && y == -1 && LineDirect == eLineDirect.Vertical) return eLineSide.Up;
                if (x == 1 && y == 1 && LineDirect == eLineDirect.Horizontal) return eLineSide.Right;
                if (x == 1 && y == 1 && LineDirect == eLineDirect.Vertical) return eLineSide.Down;
                if (x == -1 && y == 1 && LineDirect == eLineDirect.Horizontal) return eLineSide.Left;
                if (x == -1 && y == 1 && LineDirect == eLineDirect.Vertical) return eLineSide.Down;
                if (x == -1 && y == -1 && LineDirect == eLineDirect.Horizontal) return eLineSide.Left;
                if (x == -1 && y == -1 && LineDirect == eLineDirect.Vertical) return eLineSide.Up;
                return eLineSide.None;
            }
        }

        public bool Focus
        {
            get { return _focus; }
            set
            {
                _focus = value;
            }
        }

        public SaveSettingClass SaveSetting { get; set; }

        /// <summary>
        /// Uses the same images and offsets as DrawLineArrow, anchored at the last path point, and
        /// returns null for None; the two offset tables must change together.
        /// </summary>
        public LineArrow LineArrowInfo
        {
            get
            {
                LineArrow result = null;
                switch (LineSide)
                {
                    case eLineSide.Up:
                        result = new LineArrow(CustomResource.fup, new Point(linePoint[3].X - 10, linePoint[3].Y - 6));
                        break;
                    case eLineSide.Right:
                        result = new LineArrow(CustomResource.fRight, new Point(linePoint[3].X - 15, linePoint[3].Y - 10));
                        break;
                    case eLineSide.Down:
                        result = new LineArrow(CustomResource.fDown, new Point(linePoint[3].X - 10, linePoint[3].Y - 15));
                        break;
                    case eLineSide.Left:
                        result = new LineArrow(CustomResource.fLeft, new Point(linePoint[3].X - 7, linePoint[3].Y - 10));
                        break;
                }
                return result;
            }
        }
        /// <summary>
        /// Returns null while the first shape has no parent, so drawing is skipped until it is
        /// placed; once created, the Graphics is reused until Dispose.
        /// </summary>
        Graphics GetGraphics()
        {
            if (_Graphics == null)
            {
                if (_Shape1.Parent != null)
                {
                    _Graphics = _Shape1.Parent.CreateGraphics();
                    _Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
                }
            }
            return _Graphics;
        }
        /// <summary>
        /// The path is computed once and the same array feeds both the polyline and the arrow
        /// anchor p[3], so they agree. A focused line is drawn 2 pixels wide, otherwise 1.
        /// </summary>
        void Draw(Color color)
        {
            if (GetGraphics() != null)
            {
                Pen pen = new Pen(color, 1F);
                if (Focus) pen.Width = 2;
                else pen.Width = 1;
                Point[] p = linePoint;
                _Graphics.DrawLines(pen, p);
                pen.Dispose();
                DrawLineArrow(p[3]);
            }
        }
        /// <summary>
        /// Paints the path white over the old drawing; since the path comes from the shapes'
        /// current positions, it covers the old line only while the shapes have not moved.
        /// </summary>
        void Clear()
        {
            Draw(Color.White);
        }
        /// <summary>
        /// Builds a four-point elbow. A Top or Down start runs vertical, horizontal at half the
        /// height gap, then vertical; any other start runs horizontal, vertical at half the width
        /// gap, then horizontal. Example: p1 (50,40), p2 (150,300) leaving Down give dy = 130 and
        /// points (50,40), (50,170), (150,170), (150,300).
        /// </summary>
        Point[] CalculateLinePoints(Point p1, Point p2, CommonShape.Position FirstShapePosition)
        {
            Point[] points = new Point[4];

            int p1x = p1.X;
            int p1y = p1.Y;

            int p2x = p2.X;
            int p2y = p2.Y;

            // Half the gap on each axis by integer division, so a 7-pixel gap gives 3.
            int dx = Math.Abs(Convert.ToInt32((p1x - p2x) / 2));
            int dy = Math.Abs(Convert.ToInt32((p1y - p2y) / 2));

            int signedy = p1y - p2y > 0 ? -1 : 1;




            signedy = Math.Sign(p2y - p1y);
            int signedx = Math.Sign(p2x - p1x);

            bool RowEx = false;
            switch (FirstShapePosition)
            {
                case CommonShape.Position.Top:
                case CommonShape.Position.Down:
                    RowEx = true;
                    break;
            }

            points[0] = p1;
            if (RowEx)
            {
                // signedy is 0 when both ends share a height; then both middle points collapse
                // onto p2 and the path still has four points.
                if (signedy != 0)
                {
                    points[1] = new Point(p1x, Convert.ToInt32(p1y + (signedy * dy)));
                    points[2] = new Point(p2x, Convert.ToInt32(p1y + (signedy * dy)));
                }
                else
                {
                    points[1] = new Point(p2x, p2y);
                    points[2] = new Point(p2x, p2y);
                }
            }
            else
            {
                // Same as the branch above with the axes swapped.
                if (signedx != 0)
                {
                    points[1] = new Point(Convert.ToInt32(p1x + (signedx * dx)), p1y);
                    points[2] = new Point(Convert.ToInt32(p1x + (signedx * dx)), p2y);
                }
                else
                {
                    points[1] = new Point(p2x, p2y);
                    points[2] = new Point(p2x, p2y);
                }
            }
            points[3] = new Point(p2x, p2y);
            return points;
        }


        /// <summary>
        /// The fixed offsets per direction place the image relative to the end point and match
        /// those in LineArrowInfo; nothing is drawn for None or without a Graphics.
        /// </summary>
        private void DrawLineArrow(Point endpoint)
        {
            Graphics g = GetGraphics();
            if (g != null)
                switch (LineSide)
                {
                    case eLineSide.Up:
                        _Graphics.DrawImage(CustomResource.fup, endpoint.X - 10, endpoint.Y - 6);
                        break;
                    case eLineSide.Right:
                        _Graphics.DrawImage(CustomResource.fRight, endpoint.X - 15, endpoint.Y - 10);
                        break;
                    case eLineSide.Down:
                        _Graphics.DrawImage(CustomResource.fDown, endpoint.X - 10, endpoint.Y - 15);
                        break;
                    case eLineSide.Left:
                        _Graphics.DrawImage(CustomResource.fLeft, endpoint.X - 7, endpoint.Y - 10);
                        break;
                }
        }

        public void Draw()
        {
            Draw(LineColor);
        }

        public bool Disable { get; set; }

        #region IDisposable Members

        /// <summary>
        /// Clear draws through the cached Graphics, so it has to run before that Graphics is
        /// disposed.
        /// </summary>
        public void Dispose()
        {
            Clear();
            if (_Graphics != null)
                _Graphics.Dispose();
        }
        #endregion
        /// <summary>
        /// Tests the three segments of the current path with a tolerance of _destance pixels and
        /// returns false when LineDirect is None. A point must lie within tolerance of a segment's
        /// fixed coordinate; then the median of the segment's two ends and the point's other
        /// coordinate is compared with that coordinate. Between the ends the median is the point
        /// itself, giving 0; outside it is the nearer end, so hits reach _destance pixels past each
        /// end.
        /// </summary>
        public bool IsPoint(Point p)
        {
            if (LineDirect == eLineDirect.Vertical)
            {
                int[] x = new int[3];

                // Example: segment x 50 from y 40 to 170 and point (52,175) sort to [40,170,175];
                // the median 170 is 5 away, more than 4, so this segment misses.
                if (Math.Abs(linePoint[0].X - p.X) <= _destance)
                {
                    x[0] = linePoint[0].Y;
                    x[1] = linePoint[1].Y;
                    x[2] = p.Y;
                    Array.Sort(x);
                    if (Math.Abs(p.Y - x[1]) <= _destance)
                        return true;
                }
                // After a vertical first segment the middle one is horizontal, running between
                // points 1 and 2 at their shared height.
                if (Math.Abs(linePoint[1].Y - p.Y) <= _destance)
                {
                    x[0] = linePoint[1].X;
                    x[1] = linePoint[2].X;
                    x[2] = p.X;
                    Array.Sort(x);
                    if (Math.Abs(p.X - x[1]) <= _destance)
                        return true;
                }

                if (Math.Abs(linePoint[2].X - p.X) <= _destance)
                {
                    x[0] = linePoint[2].Y;
                    x[1] = linePoint[3].Y;
                    x[2] = p.Y;
                    Array.Sort(x);
                    if (Math.Abs(p.Y - x[1]) <= _destance)
                        return true;
                }

            }
            else if (LineDirect == eLineDirect.Horizontal)
            {
                int[] x = new int[3];

                // Same three checks with the axes swapped, for a path that starts horizontally.
                if (Math.Abs(linePoint[0].Y - p.Y) <= _destance)
                {
                    x[0] = linePoint[0].X;
                    x[1] = linePoint[1].X;
                    x[2] = p.X;
                    Array.Sort(x);
                    if (Math.Abs(p.X - x[1]) <= _destance)
                        return true;
                }
                if (Math.Abs(linePoint[1].X - p.X) <= _destance)
                {
                    x[0] = linePoint[1].Y;
                    x[1] = linePoint[2].Y;
                    x[2] = p.Y;
                    Array.Sort(x);
                    if (Math.Abs(p.Y - x[1]) <= _destance)
                        return true;
                }

                if (Math.Abs(linePoint[2].Y - p.Y) <= _destance)
                {
                    x[0] = linePoint[2].X;
                    x[1] = linePoint[3].X;
                    x[2] = p.X;
                    Array.Sort(x);
                    if (Math.Abs(p.X - x[1]) <= _destance)
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Keys must match those read by the serialization constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("shape1", _Shape1);
            info.AddValue("shape2", _Shape2);
        }
    }
}
