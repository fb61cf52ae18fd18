using System;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CustomControls
{
    /// <summary>
    /// Raised as a StringGridEX moves to another row, so that its columns can be set for that row.
    /// </summary>
    public class InitColumnInfoEventArgs : EventArgs
    {
        public InitColumnInfoEventArgs(DataRow currentRow) { CurrentRow = currentRow; }
        public DataRow CurrentRow { get; private set; }
    }

    public class CellDoubleClickEventArgs : EventArgs
    {
        public CellDoubleClickEventArgs(GridEXRow row, GridEXColumn column)
        {
            Row = row;
            Column = column;
        }
        public GridEXRow Row { get; private set; }
        public GridEXColumn Column { get; private set; }
    }

    public class CellMouseDownEventArgs : EventArgs
    {
        public CellMouseDownEventArgs(GridEXRow row, GridEXColumn column, MouseEventArgs mouse)
        {
            Cell = (row != null && column != null) ? row.Cells[column] : null;
            Button = mouse.Button;
            X = mouse.X;
            Y = mouse.Y;
        }
        public GridEXCell Cell { get; private set; }
        public MouseButtons Button { get; private set; }
        public int X { get; private set; }
        public int Y { get; private set; }
    }

    /// <summary>
    /// Asks for the image of a cell: ImageIndex stays -1 for none.
    /// </summary>
    public class DrawCellImageEventArgs : EventArgs
    {
        public DrawCellImageEventArgs(GridEXRow row, GridEXColumn column, object value)
        {
            Row = row;
            Column = column;
            Value = value;
            ImageIndex = -1;
        }
        public GridEXRow Row { get; private set; }
        public GridEXColumn Column { get; private set; }
        public object Value { get; private set; }
        public int ImageIndex { get; set; }
    }

    public class CrystalButtonClickEventArgs : EventArgs
    {
    }

    public class AddBottonClickEventArgs : EventArgs
    {
    }

    /// <summary>
    /// Raised by a string grid when a cell value changes, a row is added or rows are deleted.
    /// </summary>
    public class ChangedAnyValueEventArgs : EventArgs
    {
        public GridEXColumn Column { get; set; }
        public object NewValue { get; set; }
        public bool IsDelete { get; set; }
        public bool IsChangeWithMenu { get; set; }
    }

    public class CellButtonClickEventArgs : EventArgs
    {
        public CellButtonClickEventArgs(ColumnInfo colInfo, DataRow currentStringGridRow)
        {
            ColInfo = colInfo;
            CurrentStringGridRow = currentStringGridRow;
        }
        public ColumnInfo ColInfo { get; private set; }
        public DataRow CurrentStringGridRow { get; private set; }
    }

    /// <summary>
    /// Raised when a search box inside a string grid's cell is used.
    /// </summary>
    public class SelectedBoxEventArgs : EventArgs
    {
        public enum eType { Select, Selected, SearchBox, SelectedTextChange, Delete, Expanded, OnSelEdit, SaveWeb }
        public SelectedBoxEventArgs(SearchBox searchBox, eType type, DataRow selectDataRow, DataRow gridCurrentDataRow)
        {
            SearchBox = searchBox;
            Type = type;
            SelectDataRow = selectDataRow;
            GridCurrentDataRow = gridCurrentDataRow;
        }
        public SearchBox SearchBox { get; private set; }
        public eType Type { get; private set; }
        public DataRow SelectDataRow { get; private set; }
        public DataRow GridCurrentDataRow { get; private set; }
    }

    /// <summary>
    /// Asks whether a cell of a string grid shows as read-only (gray).
    /// </summary>
    public class DarwCustomCellStyleEventArgs : EventArgs
    {
        public DarwCustomCellStyleEventArgs(DataRow row, string columnGridFieldName)
        {
            Row = row;
            ColumnGridFieldName = columnGridFieldName;
        }
        public DataRow Row { get; private set; }
        public string ColumnGridFieldName { get; private set; }
        public bool SetBackColorToGray { get; set; }
    }

    /// <summary>
    /// Raised when the current cell of a string grid moves; ManualMove is set by the handler to
    /// take the move over.
    /// </summary>
    public class CellMoveingEventArgs : EventArgs
    {
        public CellMoveingEventArgs(DataRow currentDataRow, ColumnInfo currentColInfo, ColumnInfo newColInfo, int newRowID)
        {
            CurrentDataRow = currentDataRow;
            CurrentColInfo = currentColInfo;
            NewColInfo = newColInfo;
            NewRowID = newRowID;
        }
        public DataRow CurrentDataRow { get; private set; }
        public ColumnInfo CurrentColInfo { get; private set; }
        public ColumnInfo NewColInfo { get; set; }
        public int NewRowID { get; set; }
        public bool ManualMove { get; set; }
    }
}
