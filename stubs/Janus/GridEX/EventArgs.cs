// Stands in for the event arguments and delegates of the Janus GridEX control, written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Janus.Windows.GridEX
{
    public delegate void RowLoadEventHandler(object sender, RowLoadEventArgs e);
    public delegate void RowActionEventHandler(object sender, RowActionEventArgs e);
    public delegate void ColumnActionEventHandler(object sender, ColumnActionEventArgs e);
    public delegate void RowCheckStateChangeEventHandler(object sender, RowCheckStateChangeEventArgs e);
    public delegate void CurrentCellChangingEventHandler(object sender, CurrentCellChangingEventArgs e);
    public delegate void SizingColumnEventHandler(object sender, SizingColumnEventArgs e);
    public delegate void EndCustomEditEventHandler(object sender, EndCustomEditEventArgs e);

    public class RowLoadEventArgs : EventArgs
    {
        public RowLoadEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; }
    }

    public class RowActionEventArgs : EventArgs
    {
        public RowActionEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; }
    }

    public class ColumnActionEventArgs : CancelEventArgs
    {
        public ColumnActionEventArgs(GridEXColumn column) { Column = column; }
        public GridEXColumn Column { get; }
    }

    public class RowCheckStateChangeEventArgs : EventArgs
    {
        public RowCheckStateChangeEventArgs(GridEXRow row, CheckStateChangeType changeType, RowCheckState checkState)
        {
            Row = row; ChangeType = changeType; CheckState = checkState;
        }
        public GridEXRow Row { get; }
        public CheckStateChangeType ChangeType { get; }
        public RowCheckState CheckState { get; }
    }

    public class CurrentCellChangingEventArgs : CancelEventArgs
    {
        public CurrentCellChangingEventArgs(GridEXRow row, GridEXColumn column) { Row = row; Column = column; }
        public GridEXRow Row { get; }
        public GridEXColumn Column { get; }
    }

    public class SizingColumnEventArgs : CancelEventArgs
    {
        public SizingColumnEventArgs(GridEXColumn column) { Column = column; }
        public GridEXColumn Column { get; }
    }

    public class EndCustomEditEventArgs : EventArgs { }

    public class DrawGridAreaEventArgs : EventArgs
    {
        readonly Action paintBackground;
        internal DrawGridAreaEventArgs(Graphics graphics, Rectangle bounds, OwnerDrawnArea area, GridEXRow row, GridEXColumn column, Action paintBackground)
        {
            Graphics = graphics; Bounds = bounds; GridArea = area; Row = row; Column = column; this.paintBackground = paintBackground;
        }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public OwnerDrawnArea GridArea { get; }
        public GridEXRow Row { get; }
        public GridEXColumn Column { get; }
        public bool Handled { get; set; }
        public void PaintBackground() { paintBackground?.Invoke(); }
    }
}
