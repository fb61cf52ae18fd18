/*
 * Builds a left-to-right tree chart of voucher records from a DataTable whose rows point to a
 * parent through an id column; rows whose parent id converts to 0 are roots. SetTableSource stores
 * the column names and picks the horizontal step. It then builds a stack of ChildCount records
 * that say how many rows each subtree takes, creates one VoucherShape control per row and places
 * it from those counts. Connector lines and labels are not controls: CreateLines walks the shapes
 * from the roots and draws onto the panel with CreateGraphics, subtracting the stored scroll
 * offsets. Painting, scrolling, mouse-wheel and parent-form events call CreateLines again, and
 * DisablePaint skips redraws while a scroll thumb is dragged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using Types;

namespace CustomControls
{
    public class VoucherChart : System.Windows.Forms.Panel
    {
        #region properties
        /// <summary>
        /// While true, OnPaint skips line drawing; CreateLines sets it to true on entry and its
        /// callers set it back to false afterwards.
        /// </summary>
        public bool DisablePaint { get; set; }
        private bool _focus = false;
        /// <summary>
        /// Horizontal distance in pixels between a parent shape and its children; SetZaribleft sets
        /// it to 200 or 300.
        /// </summary>
        private int _Zaribleft = 300;
        /// <summary>
        /// One {fatherId, count} pair per distinct raw value of the father column, built in
        /// SetZaribleft.
        /// </summary>
        private List<object[]> _CountOfChilds;
        private List<VoucherShape> _lstVoucherShapes;
       private DataTable _dtSource;
        /// <summary>
        /// Most recently placed or visited shape. CreateChart checks it for null when choosing a
        /// root's top, CreateRoute reads the previous sibling from it, and CreateLines overwrites
        /// it while walking.
        /// </summary>
        private VoucherShape _LastShape1 = null;
        private int _Tops = 0;
        private Graphics _Graphics;
        private string _IdName, _FatherIdName, _VoucherTypeDescName, _VoucherNumberName,
            _VoucherDateName, _CreateDateName, _ImageName, _RelationDescName;
        /// <summary>
        /// Largest top assigned so far; the next root is placed 100 pixels below it (5 + 95).
        /// </summary>
        private int _MaxTopChild = 0;
        private int _LastShapeId = 0;
        /// <summary>
        /// FindChildCount pushes records with parents before descendants; GetCount rebuilds the
        /// stack so that enumeration follows push order.
        /// </summary>
        private Stack<ChildCount> _lstChildCount = new Stack<ChildCount>();
        /// <summary>
        /// Subtracted from each shape's layout position when drawing lines, so lines line up with
        /// the scrolled shape controls.
        /// </summary>
        public int _LeftSroll = 0, _TopSroll = 0;
        /// <summary>
        /// Chooses whose RelationDesc labels a connector: true (the default) uses the child shape,
        /// false uses the parent shape.
        /// </summary>
        public Boolean _IsFirstOrSecoundShapeRelDesc = true;
        private Form _formparrent;
        private Pen _Pen = new Pen(Color.Black, 1);
        private Timer Timer1;
       
        #endregion properties

        #region metode
        public VoucherChart()
            : base()
        {
            Init(null);
        }
        private void Init(DataTable dtSource)
        {

            this.BackColor = Color.White;
            this.DoubleBuffered = false;
            this.Font = new Font("Tahoma", 8);
            this.DisablePaint = false;
            this.AutoScroll = true;
            // Acts as a one-shot delayed redraw: Resize and Shown only enable it, and the tick
            // disables it again after redrawing, so events arriving before the tick share one
            // redraw.
            Timer1 = new Timer();
            Timer1.Enabled = false;
            Timer1.Interval = 200;
            Timer1.Tick += new EventHandler(Timer1_Tick);




        }

        void Timer1_Tick(object sender, EventArgs e)
        {
            // The timer can still tick after the control is disposed, so stop before touching its
            // scroll bars or drawing.
            if (this.IsDisposed)
            {
                return;
            }
            SetZeroVH();
            CreateLines(0, null);
            this.DisablePaint = false;
            Timer1.Enabled = false;
        }

        private void VoucherChart_Scroll(object sender, ScrollEventArgs e)
        {
            // While the thumb is dragged, OnPaint skips line drawing; offsets and lines are
            // updated only on other scroll event types, such as ThumbPosition or EndScroll.
            this.DisablePaint = e.Type == ScrollEventType.ThumbTrack;
            if (e.Type != ScrollEventType.ThumbTrack)
            {
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                {
                    _LeftSroll = e.NewValue;
                }
                else
                {
                    _TopSroll = e.NewValue;

                }
                // Lines are drawn in client coordinates, so they must be redrawn with the new
                // offset; the shape controls themselves move with AutoScroll.
                this.CreateLines(0, null);

                this.DisablePaint = false;
            }
        }
        /// <summary>
        /// create chart on datatable
        /// </summary>
        /// <param name="dtSource">datatable</param>
        /// <param name="IdName">name of Id coloumn</param>
        /// <param name="FatherIdName">name of FatherId colooumn</param>
        /// <param name="VoucherTypeDescName">name of VoucherTypeDesc coloumn</param>
        /// <param name="VoucherNumberName">name of VoucherNumber coloumn</param>
        /// <param name="VoucherDateName">name of VoucherDate coloumn</param>
        /// <param name="CreateDateName">name of CreateDate coloumn</param>
        /// <param name="ImageName">name of image coloumn</param>
        /// <param name="RelationDescName">Optional */name of RelationDesc coloumn</param>
        public void SetTableSource(DataTable dtSource, string IdName, string FatherIdName,
            string VoucherTypeDescName, string VoucherNumberName,
            string VoucherDateName, string CreateDateName, string ImageName,
            string RelationDescName = "")
        {
            this.BackColor = Color.White;
            this.Scroll += new ScrollEventHandler(VoucherChart_Scroll);
            this.MouseWheel += new MouseEventHandler(VoucherChart_MouseWheel);
            // Form events are hooked only if the panel already sits inside a Form when this is
            // called; otherwise _formparrent stays null and only the panel's own events are wired.
            GetFormParrent(this);
            if (_formparrent != null)
            {
                _formparrent.Activated += new EventHandler(_formparrent_Activated);
                _formparrent.Shown += new EventHandler(_formparrent_Shown);
                _formparrent.Paint += new PaintEventHandler(_formparrent_Paint);
                _formparrent.Resize += new EventHandler(_formparrent_Resize);
                _formparrent.SizeChanged += new EventHandler(_formparrent_SizeChanged);
                _formparrent.MouseWheel += new MouseEventHandler(_formparrent_MouseWheel);
            }


            this._dtSource = dtSource;
            this._IdName = IdName;
            this._FatherIdName = FatherIdName;

            this._VoucherTypeDescName = VoucherTypeDescName;
            this._VoucherNumberName = VoucherNumberName;
            this._VoucherDateName = VoucherDateName;
            this._CreateDateName = CreateDateName;
            this._ImageName = ImageName;
            // An empty column name, the default for RelationDescName, gives every shape an empty
            // text, or a null image, for that field.
            this._RelationDescName = RelationDescName;


            // Order matters. The step needs the table, FindChildCount fills the stack, GetCount
            // sums subtree sizes into parents, and CurrectionChildCount turns sibling sizes into
            // running totals. Only then can CreateChart place shapes from those totals.
            SetZaribleft();
            _lstVoucherShapes = new List<VoucherShape>();

            FindChildCount();
            GetCount();
            CurrectionChildCount();
            CreateChart();

        }

        /// <summary>
        /// Marking the wheel event handled stops the form's own wheel scrolling; the lines are then
        /// redrawn at the current offsets.
        /// </summary>
        void _formparrent_MouseWheel(object sender, MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
            CreateLines(0, null);
            this.DisablePaint = false;
        }

        void _formparrent_SizeChanged(object sender, EventArgs e)
        {
            _TopSroll = _TopSroll + _formparrent.HorizontalScroll.Value;
            _LeftSroll = _LeftSroll + _formparrent.VerticalScroll.Value;
            CreateLines(0, null);
            this.DisablePaint = false;
        }

        void _formparrent_Resize(object sender, EventArgs e)
        {

            Timer1.Enabled = true;
        }

        void _formparrent_Paint(object sender, PaintEventArgs e)
        {
        }

        void _formparrent_Activated(object sender, EventArgs e)
        {
            // Activation scrolls the panel back to its origin so the zeroed offsets match the
            // shapes, then redraws the lines.
            SetZeroVH();
            CreateLines(0, null);
            this.DisablePaint = false;
        }

        void _formparrent_Shown(object sender, EventArgs e)
        {
            Timer1.Enabled = true;
        }
        /// <summary>
        /// Walks up the Parent chain and keeps the first Form found; if none is found, _formparrent
        /// is left unchanged.
        /// </summary>
        void GetFormParrent(Control p)
        {
            if (p.Parent is Form)
            {
                _formparrent = p.Parent as Form;
            }
            else if (p.Parent != null)
            {
                GetFormParrent(p.Parent);
            }
        }
        private void SetZeroVH()
        {
            this.DisablePaint = false;
            // Setting the scroll values moves the child shapes, and the offsets are zeroed to
            // match. Refresh then repaints at once, which runs OnPaint and its line drawing.
            this.HorizontalScroll.Value = 0;
            this.VerticalScroll.Value = 0;
            this._TopSroll = 0;
            this._LeftSroll = 0;
            this.Refresh();

        }
        void VoucherChart_MouseWheel(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Propagates subtree sizes upward. Popping yields records in reverse push order, so each
        /// descendant is handled before its parent. A record with children adds its CountAllChild
        /// to the record under the same root whose Id is its FatherId. Example: a root with
        /// CountAllChild 1 whose child has 2 ends at 3.
        /// </summary>
        void GetCount()
        {
            Stack<ChildCount> newstack = new Stack<ChildCount>();
            while (_lstChildCount.Count > 0)
            {
                var ii = _lstChildCount.Pop();

                newstack.Push(ii);
                if (ii.Count > 0)
                {
                    foreach (var i in _lstChildCount.Where(a => a.RootFatherId == ii.RootFatherId && a.Id == ii.FatherId).ToList())
                    {
                        i.CountAllChild = i.CountAllChild + ii.CountAllChild;
                    }
                }
            }
            // Popping into a second stack reverses it, so the rebuilt stack enumerates in the
            // original push order, which gives CurrectionRoute siblings in table order.
            _lstChildCount = newstack;
        }
        void CurrectionChildCount()
        {

            // Root records are the ones FindChildCount pushes with Id, FatherId and RootFatherId
            // all equal.
            foreach (var i in _lstChildCount.Where(a => a.RootFatherId == a.FatherId && a.FatherId == a.Id).ToList())
            {
                CurrectionRoute(i.RootFatherId, i.FatherId, i.Id);

            }


        }
        /// <summary>
        /// Turns sibling sizes into running totals. Each sibling after the first, in table order,
        /// gains the already-updated Count and CountAllChild of the one before it; then each
        /// sibling's children are handled the same way. Excluding Id skips a root's own record,
        /// whose FatherId equals its Id. Example: siblings with CountAllChild 1, 0, 2 become 1, 1,
        /// 3.
        /// </summary>
        void CurrectionRoute(int RootFatherId, int FatherId, int Id)
        {
            if (_lstChildCount.AsEnumerable().Any(a => a.RootFatherId == RootFatherId && a.FatherId == FatherId) == false)
            {
                return;
            }
            List<int> i_list = new List<int>();
            ChildCount preitem = null;
            foreach (var i in _lstChildCount.Where(a => a.RootFatherId == RootFatherId && a.FatherId == FatherId && a.Id != Id).ToList())
            {

                if (preitem != null)
                {
                    i.Count += preitem.Count;
                    i.CountAllChild += preitem.CountAllChild;
                }
                i_list.Add(i.Id);
                preitem = i;
            }
            foreach (var i in i_list)
            {
                this.CurrectionRoute(RootFatherId, i, i);
            }
        }
        /// <summary>
        /// For each root, pushes a record holding its direct child count, then FindRoute pushes
        /// records for all descendants, parents before children.
        /// </summary>
        void FindChildCount()
        {
            // CopyToDataTable throws on an empty sequence, so each such query in this class is
            // preceded by an Any check.
            if (_dtSource.AsEnumerable().Any(a => Types.CustomExtensions.ToInt(a[_FatherIdName], 0) == 0) == false)
            {
                return;
            }
            foreach (DataRow head in _dtSource.AsEnumerable().Where(a => Types.CustomExtensions.ToInt(a[_FatherIdName], 0) == 0).CopyToDataTable().Rows)
            {
                _lstChildCount.Push(new ChildCount()
                {
                    RootFatherId = Types.CustomExtensions.ToInt(head[_IdName], 0),
                    FatherId = Types.CustomExtensions.ToInt(head[_IdName], 0),
                    Id = Types.CustomExtensions.ToInt(head[_IdName], 0),
                    Count = _dtSource.AsEnumerable().Where(a => Types.CustomExtensions.ToInt(a[_FatherIdName], 0) == Types.CustomExtensions.ToInt(head[_IdName], 0)).Count(),
                });
                _lstChildCount.Peek().CountAllChild = _lstChildCount.Peek().Count;
                FindRoute(Types.CustomExtensions.ToInt(head[_IdName], 0), Types.CustomExtensions.ToInt(head[_IdName], 0));
            }
            foreach (var i in _lstChildCount)
            {
                // A count above one is reduced by one and copied to CountAllChild, so 3 children
                // give 2; counts of 0 or 1 stay as they are.
                if (i.Count > 1)
                {
                    i.Count--;
                    i.CountAllChild = i.Count;
                }
            }
        }
        /// <summary>
        /// Pushes a record for every child of FatherId, all siblings before any grandchild, then
        /// recurses into each child in table order; Count is that child's number of direct
        /// children.
        /// </summary>
        void FindRoute(int RootFatherId, int FatherId)
        {
            if (_dtSource.AsEnumerable().Any(a => Types.CustomExtensions.ToInt(a[_FatherIdName], 0) == FatherId) == false)
            {
                return;
            }
            List<int> i_list = new List<int>();
            foreach (DataRow head in _dtSource.AsEnumerable().Where(a => Types.CustomExtensions.ToInt(a[_FatherIdName], 0) == FatherId).CopyToDataTable().Rows)
            {
                _lstChildCount.Push(new ChildCount()
                {
                    RootFatherId = RootFatherId,
                    FatherId = FatherId,
                    Id = Types.CustomExtensions.ToInt(head[_IdName], 0),
                    Count = _dtSource.AsEnumerable().Where(a => Types.CustomExtensions.ToInt(a[_FatherIdName], 0) == Types.CustomExtensions.ToInt(head[_IdName], 0)).Count(),
                });
                _lstChildCount.Peek().CountAllChild = _lstChildCount.Peek().Count;
                i_list.Add(Types.CustomExtensions.ToInt(head[_IdName], 0));
            }

            foreach (var i in i_list)
            {
                FindRoute(RootFatherId, i);
            }
        }
        #endregion metode

        #region Voucher Chart
        public VoucherChart(DataTable dtSource)
            : base()
        {
            Init(dtSource);
        }



        #region GetChart
        /// <summary>
        /// Groups rows by the raw father value, roots included; if any group has more than 5 rows,
        /// the step narrows to 200 pixels. Example: a parent with 6 children gives 200, and at most
        /// 5 gives 300.
        /// </summary>
        void SetZaribleft()
        {
            this._CountOfChilds = _dtSource.AsEnumerable().GroupBy(r => r[this._FatherIdName])
             .Select(grp => new
             {
                 FatherId = grp.Key,
                 Count = grp.Count()
             }).Select(a => new object[]{a.FatherId,a.Count}).ToList();
            _Zaribleft = (_CountOfChilds.Max(a => Types.CustomExtensions.ToInt(a[1], 0)) > 5) ? 200 : 300;
        }
        /// <summary>
        /// Each root starts at left 5, and the first root sits at top 5. Once _LastShape1 is set, a
        /// later root goes 100 pixels below the lowest top so far, e.g. 505 after a lowest top of
        /// 405. Its subtree is laid out before the next root, so _MaxTopChild is current.
        /// </summary>
        void CreateChart()
        {
            if (_dtSource.AsEnumerable().Any(a => Types.CustomExtensions.ToInt(a[_FatherIdName], 0) == 0) == false)
            {
                return;
            }
            foreach (DataRow head in _dtSource.AsEnumerable().Where(a => Types.CustomExtensions.ToInt(a[_FatherIdName], 0) == 0).CopyToDataTable().Rows)
            {

                // A blank column name yields an empty string or a null image, and a DBNull image
                // cell also gives null.
                var v = new VoucherShape(Types.CustomExtensions.ToInt(head[_IdName], 0), 0,
                    (_VoucherTypeDescName == "") ? "" : Types.CustomExtensions.ToStringDBNULL(head[_VoucherTypeDescName]),
                    (_VoucherNumberName == "") ? "" : Types.CustomExtensions.ToStringDBNULL(head[_VoucherNumberName]),
                    (_VoucherDateName == "") ? "" : Types.CustomExtensions.ToStringDBNULL(head[_VoucherDateName]),
                    (_CreateDateName == "") ? "" : Types.CustomExtensions.ToStringDBNULL(head[_CreateDateName]),
                    (_ImageName == "") ? null : (head[_ImageName] == DBNull.Value) ? null : (byte[])head[_ImageName],

                    (_RelationDescName == "") ? "" : Types.CustomExtensions.ToStringDBNULL(head[_RelationDescName])
                    );

                this.Controls.Add(v);
                _lstVoucherShapes.Add(v);

                _MaxTopChild = v.top = v.Top = 5 + ((_LastShape1 == null) ? 0 : (_MaxTopChild + 95));
                v.left = v.Left = 5;
                CreateRoute(Types.CustomExtensions.ToInt(head[_IdName], 0), v);
            }

        }
        /// <summary>
        /// Places the children of Id one step right of FatherShape. All siblings are placed before
        /// any grandchildren, so each sibling's top is known when its own children are placed.
        /// </summary>
        void CreateRoute(int Id, VoucherShape FatherShape)
        {
            if (_dtSource.AsEnumerable().Any(a => Types.CustomExtensions.ToInt(a[_FatherIdName], 0) == Id) == false)
            {
                return;
            }
            int i = 1;
            int ChildCount = 0;
            VoucherShape v;
            int countchild = 0, countchild1 = 0;
            bool IsSetTop = false;
            List<VoucherShape> _lstFatherShape = new List<VoucherShape>();
            foreach (DataRow head in _dtSource.AsEnumerable().Where(a => Types.CustomExtensions.ToInt(a[_FatherIdName], 0) == Id).CopyToDataTable().Rows)
            {
                IsSetTop = false;
                v = new VoucherShape(Types.CustomExtensions.ToInt(head[_IdName], 0), Id,
                    (_VoucherTypeDescName == "") ? "" : Types.CustomExtensions.ToStringDBNULL(head[_VoucherTypeDescName]),
                    (_VoucherNumberName == "") ? "" : Types.CustomExtensions.ToStringDBNULL(head[_VoucherNumberName]),
                    (_VoucherDateName == "") ? "" : Types.CustomExtensions.ToStringDBNULL(head[_VoucherDateName]),
                    (_CreateDateName == "") ? "" : Types.CustomExtensions.ToStringDBNULL(head[_CreateDateName]),
                    (_ImageName == "") ? null : (head[_ImageName] == DBNull.Value) ? null : (byte[])head[_ImageName],

                    (_RelationDescName == "") ? "" : Types.CustomExtensions.ToStringDBNULL(head[_RelationDescName])
                    );
                _lstFatherShape.Add(v);
                this.Controls.Add(v);
                _lstVoucherShapes.Add(v);
                // For later siblings, _LastShape1 is the previous sibling. If its running
                // CountAllChild is nonzero, the top is FatherShape.top + (that total + sibling
                // index) * 100; otherwise it is 100 below the previous sibling. Example: father at
                // 5, previous total 1 and index 1 give 205.
                if (ChildCount > 0)
                {
                    if (_LastShape1 != null)
                    {
                        countchild1 = _lstChildCount.Where(a => a.Id == _LastShape1.Id).Select(a => a.CountAllChild).FirstOrDefault();
                        if (countchild1 > 0)
                        {
                            countchild = countchild1 + ChildCount;
                        }
                        else
                        {
                            v.top = v.Top = _LastShape1.top + 100;
                            IsSetTop = true;
                        }

                    }
                    if (!IsSetTop)
                    {
                        v.top = v.Top = FatherShape.top + (countchild * 100);
                    }
                }
                else
                {
                    // The first child shares its parent's row; both branches give the father's
                    // top.
                    if (FatherShape.top == 5)
                    {
                        v.top = v.Top = 5;
                    }
                    else
                    {
                        v.top = v.Top = FatherShape.top;
                    }
                }
                v.left = v.Left = FatherShape.left + _Zaribleft;
                // Tracks the lowest row used, so CreateChart places the next root below the whole
                // tree.
                if (v.top > _MaxTopChild)
                {
                    _MaxTopChild = v.top;
                }
                _LastShape1 = v;
                ChildCount++;
                i++;
            }

            foreach (var _f in _lstFatherShape)
            {
                CreateRoute(_f.Id, _f);
            }

        }

        /// <summary>
        /// Draws one connector from parent Shape1 to child Shape2, where CountShape is the child's
        /// 1-based position among its siblings. The first child gets a straight line from the
        /// parent's right edge to the child's left edge at mid-height. Later children get an elbow
        /// down from the parent's bottom centre, then right to the child. Layout positions are
        /// shifted by the scroll offsets into client coordinates.
        /// </summary>
        private void DrawLine2(VoucherShape Shape1, VoucherShape Shape2, int CountShape)
        {
            _Graphics = this.CreateGraphics();

            Point[] p1 = null;
            Point[] p2 = null;
            if (CountShape == 1)
            {



                p1 = new Point[] { new Point(Shape1.left + Shape1.Width + 1 - _LeftSroll, (Shape1.top + (Shape1.Height / 2)) - _TopSroll),
                  new Point(Shape2.left - 1 - _LeftSroll, (Shape2.top + (Shape2.Height / 2)) - _TopSroll)};
                _Graphics.DrawLines(_Pen, p1);

                // Labels over 26 characters are split into two lines of at most 26, the second at
                // mid-height, and text past 52 characters is not drawn. Example: a 60-character
                // label draws characters 0-25 and 26-51.
                if (GetShape(Shape1, Shape2).RelationDesc.Length > 26)
                {
                    _Graphics.DrawString(GetShape(Shape1, Shape2).RelationDesc.Substring(0, 26), this.Font, Brushes.Black, Shape1.left + Shape1.Width + 3 - _LeftSroll, Shape1.top + 5 - _TopSroll);
                    _Graphics.DrawString(GetShape(Shape1, Shape2).RelationDesc.Substring(26, (GetShape(Shape1, Shape2).RelationDesc.Length > 52) ? 26 : GetShape(Shape1, Shape2).RelationDesc.Length - 26), this.Font, Brushes.Black, Shape1.left + Shape1.Width + 3 - _LeftSroll, (Shape1.top + (Shape1.Height / 2)) - _TopSroll + 2);
                }
                else
                {
                    _Graphics.DrawString(GetShape(Shape1, Shape2).RelationDesc, this.Font, Brushes.Black, Shape1.left + Shape1.Width + 3 - _LeftSroll, Shape1.top + 5 - _TopSroll);
                }
                this.DrawLineArrow(Shape1, p1[1]);
            }
            else if (CountShape > 1)
            {
                p1 = new Point[]{ new Point((Shape1.left + (Shape1.Width/2)) - _LeftSroll, (Shape1.top + (Shape1.Height))+1-_TopSroll ),
                    new Point((Shape1.left +(Shape1.Width/2))-_LeftSroll, (Shape2.top+(Shape2.Height/2))-_TopSroll)};
                p2 = new Point[]{new Point((Shape1.left +(Shape1.Width/2))-_LeftSroll, (Shape2.top+(Shape2.Height/2))-_TopSroll),
                  new Point(Shape2.left-1-_LeftSroll, (Shape2.top+(Shape2.Height/2))-_TopSroll)};
                _Graphics.DrawLines(_Pen, p1);
                _Graphics.DrawLines(_Pen, p2);
                // Labels shorter than 40 characters start just right of the vertical segment;
                // longer ones start near the parent's left edge.
                if (GetShape(Shape1, Shape2).RelationDesc.Length < 40)
                {
                    _Graphics.DrawString(GetShape(Shape1, Shape2).RelationDesc, this.Font, Brushes.Black, (Shape1.left + (Shape1.Width / 2)) + 3 - _LeftSroll, (Shape2.top + (Shape2.Height / 2)) - _TopSroll + 2);
                }
                else
                {
                    _Graphics.DrawString(GetShape(Shape1, Shape2).RelationDesc, this.Font, Brushes.Black, Shape1.left + 3 - _LeftSroll, (Shape2.top + (Shape2.Height / 2)) - _TopSroll + 2);
                }
                this.DrawLineArrow(Shape1, p2[1]);
            }
        }
        private VoucherShape GetShape(VoucherShape Shape1, VoucherShape Shape2)
        {
            if (!_IsFirstOrSecoundShapeRelDesc)
            {
                return Shape1;
            }
            else
            {
                return Shape2;
            }
        }
        private void DrawLineArrow(VoucherShape Shape1, Point endpoint)
        {
            _Graphics = this.CreateGraphics();
            // The arrow image is drawn 15 pixels left of and 10 pixels above the line's end point.
            _Graphics.DrawImage(Properties.CustomResource.fRight, endpoint.X - 15, endpoint.Y - 10);
            return;
        }
        /// <summary>
        /// In the designer no lines are drawn, and at run time they are drawn only when
        /// DisablePaint is false.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }
            if (!this.DisablePaint)
            {
                this._Tops = 0;
                this.CreateLines(0, null);
                this.DisablePaint = false;
            }
            base.OnPaint(e);
        }

        /// <summary>
        /// Create Lines between shapes on the chart
        /// </summary>
        /// <param name="Id">Id of father shape</param>
        /// <param name="FatherShape">father shape</param>
        public void CreateLines(int Id, VoucherShape FatherShape)
        {
            // OnPaint and the other callers set this back to false after the whole walk, including
            // after the early return when Id has no children.
            this.DisablePaint = true;
            if (_lstVoucherShapes == null || _lstVoucherShapes.Any(a => a.FatherId == Id) == false)
            {
                return;
            }
            int i = 1;
            int ChildCount = 0;
            List<VoucherShape> tmpFather = new List<VoucherShape>();
            // Children come in list order, which is their table order, so i gives the same sibling
            // position CreateRoute used for placement and DrawLine2 picks the straight or elbow
            // connector from it. Roots are visited with a null FatherShape, so they get no
            // incoming line.
            foreach (VoucherShape s in _lstVoucherShapes.Where(a => a.FatherId == Id).ToList())
            {
                tmpFather.Add(s);
                _LastShape1 = s;
                if (FatherShape != null)
                {
                    this.DrawLine2(FatherShape, s, i);
                }
                ChildCount++;
                i++;
            }
            foreach (var Father in tmpFather)
            {
                this.CreateLines(Father.Id, Father);
            }

        }
        #endregion GetChart




        #endregion


        #region subclass
        private System.ComponentModel.IContainer components = null;

        protected override System.Drawing.Point ScrollToControl(System.Windows.Forms.Control activeControl)
        {
            return base.ScrollToControl(activeControl);


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// One record per chart row: Id, its parent FatherId and its tree root RootFatherId, all
        /// three equal for a root. Count starts as the number of direct children, and CountAllChild
        /// ends as the running subtree total that CreateRoute uses to space siblings.
        /// </summary>
        public class ChildCount
        {
            public int RootFatherId;
            public int FatherId;
            public int Id;
            public int Count;
            public int CountAllChild;
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // VoucherChart
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.Scroll += new System.Windows.Forms.ScrollEventHandler(this.VoucherChart_Scroll);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }

}
