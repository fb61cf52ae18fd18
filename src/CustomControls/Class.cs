/*
 * Defines plain data holders and event-argument types for a filter UI, plus DragControl, a
 * component that lets the user drag the child controls of a host control with the left mouse
 * button. Assigning MainControl or DesignMode calls Refresh, which hooks MouseDown on each child
 * and Paint, MouseMove, MouseUp, ControlAdded and ControlRemoved on the host when enabled. A left
 * press on a child raises StartDrag and SelectControlChanged, captures the mouse and starts
 * drawing a dotted outline. MouseMove moves that outline, and MouseUp moves the child to it and
 * raises ChildControlMoved. The handlers share the fields controlImage, controlDragStarted,
 * controlUnderDrag and mouseOffset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace CustomControls
{
    /// <summary>
    /// Pairs a filter operation id with its SQL fragment, display caption and a visibility flag; it
    /// has only auto-properties and no logic.
    /// </summary>
    public class OperationType
    {
        public Types.FilterInfo.eOperationType Id { get; set; }
        public string SqlSyntax { get; set; }
        public string Caption { get; set; }
        public bool Visible { get; set; }
    }


    /// <summary>
    /// The converter attribute controls how designers and property grids convert and display this
    /// type.
    /// </summary>
    [TypeConverter(typeof(Common.MyExpandableObjectConverter))]
    public class SettingClass
    {
        public string AliasField { get; set; }
        public string FilterName { get; set; }
        public string FilterDesc { get; set; }
        public Common.eFilterType FilterType { get; set; }
        public int? QueryMeyhodId { get; set; }
        /// <summary>
        /// Values are typed as Object, so consumers must cast them to whatever type the filter
        /// uses.
        /// </summary>
        public Object Value1 { get; set; }
        public Object Value2 { get; set; }

        public Object Value3 { get; set; }
        public Object Value4 { get; set; }

        public string Desc1 { get; set; }
        public string Desc2 { get; set; }
        public string SelectField { get; set; }

        public string OperationSqlSyntaxt { get; set; }
        public string OperationCaption { get; set; }
        public Types.FilterInfo.eOperationType OpType { get; set; }
        public bool IsDetailinHeaderFilter { get; set; }
        public int FilterId { get; set; }
    }
    /// <summary>
    /// Every member is settable, so whoever raises the event fills in only the fields it needs.
    /// </summary>
    public class SearchBoxSelectedEventArge : EventArgs
    {
        public VisualFilterItem VisualFilterItem { get; set; }
        public string Desc { get; set; }

        public Object KeyValue { get; set; }
        public DataTable SelectedRow { get; set; }
        public Types.FilterInfo.eOperationType OperationType { get; set; }
        public bool IsFirstControl { get; set; }
    }
    public class DateTextChangeEventArge : EventArgs
    {
        public DateTextChangeEventArge(VisualFilterItem visualFilterItem, bool IsVisibleDate2, bool OneOrTwoDate, string Date)
        {

            VisualFilterItem = visualFilterItem;
            // The this. prefix is required because the parameters share the property names;
            // without it each parameter would be assigned to itself and the property would stay at
            // its default.
            this.IsVisibleDate2 = IsVisibleDate2;
            this.OneOrTwoDate = OneOrTwoDate;
            this.Date = Date;
        }
        public VisualFilterItem VisualFilterItem { get; set; }
        public bool IsVisibleDate2 { get; set; }

        public bool OneOrTwoDate { get; set; }

        public string Date { get; set; }
    }


    public class LocalFilterInfo
    {
        List<object> _filterValue;

        public LocalFilterInfo()
        {

            // The list is created here, so filterValue is non-null after construction, though the
            // setter still accepts any value, including null.
            _filterValue = new List<object>();
        }
        public string filterName { get; set; }

        public List<object> filterValue
        {
            get { return _filterValue; }
            set { _filterValue = value; }
        }

        public Types.FilterInfo.eOperationType OPType { get; set; }


        public bool IsDetailinHeaderFilter { get; set; }

        public string AliasFieldName { get; set; }
    }





    /// <summary>
    /// The two names are fixed at construction and read-only, while ParamValue is the only settable
    /// member, so a handler can write a value that the raiser reads back after the event returns.
    /// </summary>
    public class InitItemParameterEventArgs : EventArgs
    {
        private string _PrameterName;
        private string _MethodName;

        public InitItemParameterEventArgs(string prameterName, string MethodName)
        {
            _PrameterName = prameterName;
            _MethodName = MethodName;

        }
        public string PrameterName
        {
            get { return _PrameterName; }
        }
        public string MethodName
        {
            get { return _MethodName; }
        }
        public Object ParamValue { get; set; }
    }


    /// <summary>
    /// Records which of the two button kinds changed; the value is fixed at construction and cannot
    /// be changed afterwards.
    /// </summary>
    public class ButtonMenuChangedEventArgs : EventArgs
    {
        public enum eButtonType { Filter, Field }
        eButtonType _ButtomType;


        public ButtonMenuChangedEventArgs(eButtonType ButtomType_)
        {
            _ButtomType = ButtomType_;
        }

        public eButtonType ButtomType
        {
            get { return _ButtomType; }
        }
    }

    /// <summary>
    /// Carries no data; the type alone tells handlers which button action happened.
    /// </summary>
    public class ButtonItemConfirmClickEventArge : EventArgs
    {

    }


    public class ButtonItemDeleteClickEventArge : EventArgs
    {

    }


    public class ButtonItemAddClickEventArge : EventArgs
    {

    }


    /// <summary>
    /// Deriving from Component lets the class sit in a container like other non-visual components.
    /// </summary>
    public class DragControl : System.ComponentModel.Component
    {

        public DragControl()
        {
            AllowDragDownOutSide = true;
            AllowDragRightOutSide = true;
        }


        private Boolean _DesignMode;
        /// <summary>
        /// Outline of the dragged control in the host's coordinates; it is painted and moved while
        /// dragging and becomes the control's new location on release.
        /// </summary>
        Rectangle controlImage;
        /// <summary>
        /// True only from a MouseDown that starts a drag until the following left-button MouseUp.
        /// </summary>
        bool controlDragStarted;
        /// <summary>
        /// Child found by hit-testing on MouseDown; it may be null when the press is not over any
        /// child.
        /// </summary>
        System.Windows.Forms.Control controlUnderDrag;
        System.Windows.Forms.Control _SelectControl;
        System.Windows.Forms.Control _MainControl;
        /// <summary>
        /// Press point inside the pressed child, kept so the outline stays aligned with the grab
        /// point while it moves.
        /// </summary>
        Size mouseOffset;
        #region Properties
        /// <summary>
        /// The control whose children are dragged.
        /// </summary>
        public System.Windows.Forms.Control Parent
        {
            get { return MainControl; }
        }

        /// <summary>
        /// Only a non-null assignment calls Refresh, which applies the current DesignMode to the
        /// new control.
        /// </summary>
        public System.Windows.Forms.Control MainControl
        {
            get { return _MainControl; }
            set
            {
                _MainControl = value;

                if (_MainControl != null)
                {
                    Refresh();
                }



            }
        }
        [Browsable(false)]

        public System.Windows.Forms.Control SelectControl
        {
            get { return _SelectControl; }
        }



        /// <summary>
        /// When MainControl is still null the flag is only stored, and it takes effect once
        /// MainControl is assigned.
        /// </summary>
        public Boolean DesignMode
        {

            get { return _DesignMode; }
            set
            {

                _DesignMode = value;
                if (MainControl != null)
                {
                    SetDesignMode(value);
                }
            }
        }


        public Boolean AllowDragRightOutSide { get; set; }

        public Boolean AllowDragDownOutSide { get; set; }

        #endregion

        #region Events

        /// <summary>
        /// Passed with ChildControlMoved and exposes the control that was just moved.
        /// </summary>
        public class ChildControlMovedEventArgs
        {
            System.Windows.Forms.Control _moveControl;
            public ChildControlMovedEventArgs(System.Windows.Forms.Control moveControl)
            {
                _moveControl = moveControl;
            }
            public System.Windows.Forms.Control MoveControl
            {
                get { return _moveControl; }
            }
        }


        /// <summary>
        /// CancelDrag starts as false; a StartDrag handler sets it to true to stop the drag from
        /// beginning.
        /// </summary>
        public class StartDragEventArgs
        {
            public StartDragEventArgs()
            {
                CancelDrag = false;
            }
            public System.Windows.Forms.MouseEventArgs MouseEventArgs { get; set; }
            public Boolean CancelDrag { get; set; }
        }
        public event OnChildControlMoved ChildControlMoved;
        public delegate void OnChildControlMoved(Object sender, ChildControlMovedEventArgs e);

        public event OnStartDrag StartDrag;
        public delegate void OnStartDrag(Object sender, StartDragEventArgs e);



        public event EventHandler SelectControlChanged;


        #endregion


        #region Mouse Event
        /// <summary>
        /// Only a left-button release ends a drag; it releases capture, restores the cursor, moves
        /// the child and erases the outline.
        /// </summary>
        private void MainControl_MouseUp(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (controlDragStarted)
                {
                    controlDragStarted = false;
                    MainControl.Capture = false;
                    MainControl.Cursor = Cursors.Default;

                    System.Drawing.Drawing2D.GraphicsPath MyPath = new System.Drawing.Drawing2D.GraphicsPath();
                    // The area is widened by 2 pixels on each side so the whole dotted border,
                    // which DrawRectangle draws on the rectangle's edge, falls inside the
                    // invalidated region.
                    Rectangle rect1 = new Rectangle(controlImage.X - 2, controlImage.Y - 2, controlImage.Width + 4, controlImage.Height + 4);

                    MyPath.AddRectangle(rect1);
                    System.Drawing.Region MyRegion = new Region(MyPath);
                    // The child takes the outline's top-left corner, which is already in host
                    // coordinates.
                    controlUnderDrag.Location = controlImage.Location;

                    controlImage.Height = 0;
                    controlImage.Width = 0;
                    MainControl.Invalidate(MyRegion);

                    controlUnderDrag.Invalidate();

                    if (ChildControlMoved != null)
                    {
                        ChildControlMovedEventArgs mcea = new ChildControlMovedEventArgs(controlUnderDrag);
                        ChildControlMoved(this, mcea);


                    }

                }
            }
        }


        /// <summary>
        /// Runs while the host holds mouse capture, so e.Location is in host coordinates even when
        /// the pointer leaves it.
        /// </summary>
        private void MainControl_MouseMove(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (controlDragStarted)
            {


                System.Drawing.Drawing2D.GraphicsPath MyPath = new System.Drawing.Drawing2D.GraphicsPath();
                Rectangle rect1 = new Rectangle(controlImage.X - 2, controlImage.Y - 2, controlImage.Width + 4, controlImage.Height + 4);

                MyPath.AddRectangle(rect1);
                System.Drawing.Region MyRegion = new Region(MyPath);



                // The outline moves only when its new left edge is at or right of the host's left
                // edge and its top edge is strictly below the host's top; e.g. offset (10,5) and
                // pointer at (8,30) gives X = -2, so the outline stays where it was.
                if (e.Location.X - mouseOffset.Width >= 0)
                {
                    if (e.Location.Y - mouseOffset.Height > 0)
                    {
                        controlImage = new Rectangle(e.Location.X - mouseOffset.Width, e.Location.Y - mouseOffset.Height, controlImage.Width, controlImage.Height);

                        // The old area is invalidated first and the new one second, so the next
                        // paint erases the previous outline and draws the new one.
                        MainControl.Invalidate(MyRegion);
                        MyPath.Dispose();
                        MyPath = new System.Drawing.Drawing2D.GraphicsPath();
                        MyRegion.Dispose();
                        rect1 = new Rectangle(controlImage.X - 2, controlImage.Y - 2, controlImage.Width + 4, controlImage.Height + 4);
                        MyRegion = new Region(rect1);
                        MainControl.Invalidate(MyRegion);
                    }
                }
            }

        }

        /// <summary>
        /// Draws the dotted black outline on the host surface only while a drag is active; the pen
        /// is disposed after each paint.
        /// </summary>
        private void MainControl_Paint(Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            if (controlDragStarted)
            {

                Pen pen = new Pen(Color.Black);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                e.Graphics.DrawRectangle(pen, controlImage);
                pen.Dispose();

            }



        }

        #endregion



        /// <summary>
        /// Removing before adding keeps at most one MouseDown subscription per child, because
        /// delegates to the same method on the same instance compare equal; calling Refresh
        /// repeatedly therefore does not stack handlers.
        /// </summary>
        private void SetEvent(System.Windows.Forms.Control ctrl, Boolean add)
        {

            if (add)
            {
                ctrl.MouseDown -= new MouseEventHandler(ctrl_MouseDown);
                ctrl.MouseDown += new MouseEventHandler(ctrl_MouseDown);

            }
            else
            {
                ctrl.MouseDown -= new MouseEventHandler(ctrl_MouseDown);

            }



        }
        /// <summary>
        /// Wired to each child, so sender is the pressed child and e.Location is relative to it.
        /// </summary>
        private void ctrl_MouseDown(object sender, MouseEventArgs e)
        {

            if (e.Button == MouseButtons.Left)
            {

                // Adding the child's location converts the press point to host coordinates: a
                // child at (50,40) pressed at (10,5) is hit-tested at (60,45), which returns
                // whichever child is topmost there.
                controlUnderDrag = MainControl.GetChildAtPoint(((System.Windows.Forms.Control)sender).Location + new Size(e.Location.X, e.Location.Y));
                if (controlUnderDrag != null && !controlUnderDrag.Visible)
                {

                    // Pressing a hidden child does nothing; a null hit still continues, clearing
                    // SelectControl and raising SelectControlChanged without starting a drag.
                    return;
                }

                Boolean AllowResize = true;
                // A press inside the child's resize area skips selection and dragging entirely, so
                // resizing is left to the child.
                if (controlUnderDrag is IResizeable && (controlUnderDrag as IResizeable).InResizeArea(new Point(e.X, e.Y)))
                {

                    AllowResize = false;
                }


                if (AllowResize)
                {
                    Boolean CancelDrag = false;
                    if (StartDrag != null)
                    {
                        StartDragEventArgs SDEA = new StartDragEventArgs();
                        SDEA.MouseEventArgs = e;
                        StartDrag(this, SDEA);
                        CancelDrag = SDEA.CancelDrag;

                    }



                    // Selection changes even when a StartDrag handler cancelled the drag;
                    // cancelling only prevents the move.
                    _SelectControl = controlUnderDrag;

                    if (SelectControlChanged != null)
                    {
                        SelectControlChanged(this, new EventArgs());
                    }













                    if ((controlUnderDrag != null) && !CancelDrag)
                    {
                        // Capturing on the host routes the following MouseMove and MouseUp to the
                        // host handlers, which carry the drag.
                        MainControl.Capture = true;
                        MainControl.Cursor = Cursors.Hand;

                        controlImage = new Rectangle(controlUnderDrag.Location, controlUnderDrag.Size);
                        // With a child at (50,40) pressed at (10,5), a later pointer at (120,80)
                        // places the outline at (110,75).
                        mouseOffset = new Size(e.Location.X, e.Location.Y);



                        Rectangle rect1 = new Rectangle(controlImage.X - 2, controlImage.Y - 2, controlImage.Width + 4, controlImage.Height + 4);
                        System.Drawing.Drawing2D.GraphicsPath MyPath = new System.Drawing.Drawing2D.GraphicsPath();
                        MyPath.AddRectangle(rect1);
                        System.Drawing.Region MyRegion = new Region(MyPath);
                        MainControl.Invalidate(MyRegion);
                        controlDragStarted = true;
                    }
                }
            }



        }

        /// <summary>
        /// Requires MainControl to be non-null because it iterates MainControl.Controls; children
        /// present at call time get or lose MouseDown here.
        /// </summary>
        private void SetDesignMode(Boolean Enable)
        {
            foreach (System.Windows.Forms.Control ctrl in MainControl.Controls)
            {

                SetEvent(ctrl, Enable);
            }
            if (Enable)
            {
                MainControl.Paint -= new PaintEventHandler(MainControl_Paint);
                MainControl.Paint += new PaintEventHandler(MainControl_Paint);

                MainControl.MouseMove -= new MouseEventHandler(MainControl_MouseMove);
                MainControl.MouseMove += new MouseEventHandler(MainControl_MouseMove);


                MainControl.MouseUp -= new MouseEventHandler(MainControl_MouseUp);
                MainControl.MouseUp += new MouseEventHandler(MainControl_MouseUp);

                MainControl.ControlAdded -= new ControlEventHandler(MainControl_ControlAdded);
                MainControl.ControlAdded += new ControlEventHandler(MainControl_ControlAdded);

                MainControl.ControlRemoved -= new ControlEventHandler(MainControl_ControlRemoved);
                MainControl.ControlRemoved += new ControlEventHandler(MainControl_ControlRemoved);
            }
            else
            {
                // Disabling unhooks only the handlers listed here from the host; children lose
                // their MouseDown through the loop above.
                MainControl.ControlAdded -= new ControlEventHandler(MainControl_ControlAdded);

                MainControl.Paint -= new PaintEventHandler(MainControl_Paint);

                MainControl.MouseMove -= new MouseEventHandler(MainControl_MouseMove);


                MainControl.MouseUp -= new MouseEventHandler(MainControl_MouseUp);

            }



        }


        /// <summary>
        /// Adding or removing a child reapplies the mode, so a newly added child gets its MouseDown
        /// handler while dragging is enabled.
        /// </summary>
        private void MainControl_ControlRemoved(Object sender, ControlEventArgs e)
        {
            Refresh();
        }
        private void MainControl_ControlAdded(Object sender, ControlEventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Reapplies the current DesignMode to MainControl and its present children; calling it
        /// while MainControl is null throws a NullReferenceException.
        /// </summary>
        public void Refresh()
        {
            SetDesignMode(DesignMode);
        }
    }
}
