using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CustomControls
{
    /// <summary>
    /// A grid of strings to edit: a StringGrid (stringGrid) bound to a DataTable, with a tool bar
    /// and a MenuStringGrid to add, delete, copy, paste and move rows. AllowNewRecord and
    /// AllowChangeData bound what the user may do.
    /// </summary>
    public class StringGridEX : UserControl
    {
        public delegate void OnDarwCustomCellStyle(object sender, DarwCustomCellStyleEventArgs e);
        public delegate void OnBeforeOpeningCalendar(object sender, BeforeOpeningCalendarEventArgs e);
        public delegate void OnRaisedError(object sender, Common.RaisedErrorEventArg e);

        /// <summary>
        /// Raised before a date column's calendar opens; Cancel keeps it closed.
        /// </summary>
        public class BeforeOpeningCalendarEventArgs : CancelEventArgs
        {
            public BeforeOpeningCalendarEventArgs(ColumnInfo columnInfo) { ColumnInfo = columnInfo; }
            public ColumnInfo ColumnInfo { get; private set; }
        }

        public event OnDarwCustomCellStyle DarwCustomCellStyle;
        public event OnBeforeOpeningCalendar BeforeOpeningCalendar;
        public event OnRaisedError RaisedError;
        public event StringGrid.OnCellButtonClick CellButtonClick;
        public event StringGrid.OnCellMoveing CellMoveing;
        public event StringGrid.OnCellMoveing OnAddNewRow;
        public event RowLoadEventHandler FormattingRow;
        public event EventHandler RowChanged;
        public event EventHandler<InitColumnInfoEventArgs> InitColumnInfo;
        public event EventHandler GridCurrentCellChanged;

        public StringGrid stringGrid;
        readonly ToolStrip toolBar;
        readonly ToolStripButton btnOk;
        readonly ToolStripButton btnView;
        MenuStringGrid _MenuStringGrid;
        int _lastRow = -1;

        public StringGridEX()
        {
            stringGrid = new StringGrid();
            stringGrid.Dock = DockStyle.Fill;
            toolBar = new ToolStrip { Dock = DockStyle.Top, RightToLeft = RightToLeft.Yes };
            toolBar.Items.Add(new ToolStripButton("ردیف جدید", null, (s, e) => AddNewRow()));
            toolBar.Items.Add(new ToolStripButton("حذف ردیف", null, (s, e) => DeleteRows()));
            btnOk = new ToolStripButton("تایید");
            btnView = new ToolStripButton("نمایش");
            toolBar.Items.Add(btnOk);
            toolBar.Items.Add(btnView);
            Controls.Add(stringGrid);
            Controls.Add(toolBar);
            stringGrid.CellButtonClick += (s, e) => { if (CellButtonClick != null) CellButtonClick(this, e); };
            stringGrid.CellMoveing += (s, e) => { if (CellMoveing != null) CellMoveing(this, e); };
            stringGrid.FormattingRow += stringGrid_FormattingRow;
            stringGrid.CurrentCellChanged += stringGrid_CurrentCellChanged;
            stringGrid.KeyDown += stringGrid_KeyDown;
            MenuStringGrid = new MenuStringGrid();
            AllowNewRecord = true;
            AllowChangeData = true;
            ShowToolBar = true;
        }

        #region Properties
        public bool AllowNewRecord { get; set; }
        public bool DoNotAddAnyRow { get; set; }
        public Func<string, string> FuncMiladyToShamsi { get; set; }
        public Func<string, string> FuncShamsiToMiladi { get; set; }
        public Func<string> GetDate { get; set; }
        public Func<string> GetTime { get; set; }
        public bool VisableRowNumber { get; set; }

        public bool AllowChangeData
        {
            get { return stringGrid.AllowEdit != InheritableBoolean.False; }
            set { stringGrid.AllowEdit = value ? InheritableBoolean.True : InheritableBoolean.False; }
        }

        public object DataSource
        {
            get { return stringGrid.DataSource; }
            set { stringGrid.DataSource = value; }
        }

        public MenuStringGrid MenuStringGrid
        {
            get { return _MenuStringGrid; }
            set
            {
                _MenuStringGrid = value;
                if (value != null)
                    value.StringGrid = this;
                stringGrid.ContextMenuStrip = value;
            }
        }

        public bool ShowToolBar { get { return toolBar.Visible; } set { toolBar.Visible = value; } }
        public bool ShowOkButton { get { return btnOk.Visible; } set { btnOk.Visible = value; } }
        public bool ShowViewButton { get { return btnView.Visible; } set { btnView.Visible = value; } }

        public bool VisableSelector
        {
            get { return stringGrid.RowSelectorVisible; }
            set { CustomGrid.ShowSelector(stringGrid, value); }
        }

        DataTable Table { get { return stringGrid.DataSource as DataTable; } }
        #endregion

        #region Rows
        /// <summary>
        /// Adds an empty row at the end, numbers its AutoNumber columns, moves to it and raises
        /// OnAddNewRow and ChangedAnyValue. Nothing happens unless rows may be added.
        /// </summary>
        /// <summary>The DataRow under grid row position row, or null.</summary>
        public DataRow GetRowData(int row) { return stringGrid.GetRowData(row); }

        /// <summary>The text of column col in grid row position row; empty for none.</summary>
        public string GetRowCellValueString(int row, int col) { return stringGrid.GetRowCellValueString(row, col); }

        public void AddNewRow()
        {
            DataTable table = Table;
            if (table == null || DoNotAddAnyRow || !AllowNewRecord || !AllowChangeData)
                return;
            DataRow row = table.NewRow();
            foreach (ColumnInfo c in stringGrid.ColInfo.Where(a => a.AutoNumber && table.Columns.Contains(a.FieldName)))
                row[c.FieldName] = NextNumber(table, c.FieldName);
            table.Rows.Add(row);
            stringGrid.Refetch();
            stringGrid.MoveLast();
            if (OnAddNewRow != null)
                OnAddNewRow(this, new CellMoveingEventArgs(row, null, null, stringGrid.Row));
            stringGrid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs());
        }

        /// <summary>
        /// Adds a row as AddNewRow does; RowId is its place in the table, or -1 when none was added
        /// (and then false is returned).
        /// </summary>
        public bool AddNewRow(ref int RowId)
        {
            DataTable table = Table;
            int count = table == null ? 0 : table.Rows.Count;
            AddNewRow();
            RowId = table != null && table.Rows.Count > count ? table.Rows.Count - 1 : -1;
            return RowId >= 0;
        }

        static int NextNumber(DataTable table, string field)
        {
            return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r[field] != DBNull.Value).Select(r => Convert.ToInt32(r[field])).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>
        /// Deletes the checked rows, or the current row when none is checked.
        /// </summary>
        public void DeleteRows()
        {
            if (Table == null || !AllowChangeData)
                return;
            List<DataRow> rows = stringGrid.GetCheckedRows().Select(r => r.GetDataRow()).Where(r => r != null).ToList();
            if (rows.Count == 0 && stringGrid.GetCurrentRow() != null)
                rows.Add(stringGrid.GetCurrentRow());
            foreach (DataRow row in rows)
                row.Delete();
            ChangedAnyValueEventArgs e = new ChangedAnyValueEventArgs();
            e.IsDelete = true;
            stringGrid.RaiseChangedAnyValue(e);
        }

        /// <summary>
        /// Deletes the rows in which every editable column is empty.
        /// </summary>
        public void DeleteEmptyRow()
        {
            DataTable table = Table;
            if (table == null)
                return;
            List<ColumnInfo> editable = stringGrid.ColInfo.Where(a => !a.ReadOnly && !a.AutoNumber && a.Visable && table.Columns.Contains(a.FieldName)).ToList();
            foreach (DataRow row in table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList())
                if (editable.All(c => row[c.FieldName] == DBNull.Value || Convert.ToString(row[c.FieldName]).Trim() == ""))
                    row.Delete();
            stringGrid.Refetch();
        }

        /// <summary>
        /// Adds a copy of the current row below the others.
        /// </summary>
        public void CopyRow()
        {
            DataRow current = stringGrid.GetCurrentRow();
            if (current == null || !AllowNewRecord)
                return;
            DataRow row = current.Table.NewRow();
            row.ItemArray = current.ItemArray;
            foreach (ColumnInfo c in stringGrid.ColInfo.Where(a => (a.AutoNumber || a.IsKey) && current.Table.Columns.Contains(a.FieldName)))
                row[c.FieldName] = c.AutoNumber ? (object)NextNumber(current.Table, c.FieldName) : DBNull.Value;
            current.Table.Rows.Add(row);
            stringGrid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs { IsChangeWithMenu = true });
        }

        /// <summary>
        /// Copies the current cell's value into that column of every row.
        /// </summary>
        public void CopyColumn()
        {
            DataRow current = stringGrid.GetCurrentRow();
            GridEXColumn column = stringGrid.CurrentColumn;
            if (current == null || column == null || !current.Table.Columns.Contains(column.DataMember))
                return;
            foreach (DataRow row in current.Table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                row[column.DataMember] = current[column.DataMember];
            stringGrid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs { Column = column, NewValue = current[column.DataMember], IsChangeWithMenu = true });
        }

        /// <summary>
        /// Puts the current row on the clipboard, its values separated by tabs.
        /// </summary>
        public void CopyRowInClipboard()
        {
            DataRow current = stringGrid.GetCurrentRow();
            if (current != null)
                Clipboard.SetText(string.Join("\t", current.ItemArray.Select(v => Convert.ToString(v))));
        }

        /// <summary>
        /// Adds a row from the clipboard's tab-separated values, one per column in order.
        /// </summary>
        public void PasteRowFromClipboard()
        {
            DataTable table = Table;
            if (table == null || !AllowNewRecord || !Clipboard.ContainsText())
                return;
            string[] values = Clipboard.GetText().TrimEnd('\r', '\n').Split('\t');
            DataRow row = table.NewRow();
            for (int i = 0; i < values.Length && i < table.Columns.Count; i++)
                if (!table.Columns[i].ReadOnly && values[i] != "")
                    row[i] = values[i];
            table.Rows.Add(row);
            stringGrid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs { IsChangeWithMenu = true });
        }

        /// <summary>
        /// Swaps the current row with the row above it.
        /// </summary>
        public void MoveCurrentRowToUP()
        {
            int position = stringGrid.Row;
            DataRow current = stringGrid.GetCurrentRow();
            DataRow above = position > 0 ? stringGrid.GetRow(position - 1).GetDataRow() : null;
            if (current == null || above == null)
                return;
            object[] values = current.ItemArray;
            current.ItemArray = above.ItemArray;
            above.ItemArray = values;
            stringGrid.Row = position - 1;
            stringGrid.RaiseChangedAnyValue(new ChangedAnyValueEventArgs { IsChangeWithMenu = true });
        }

        /// <summary>
        /// Numbers the AutoNumber columns 1, 2, ... in the rows' order.
        /// </summary>
        public void InitializRowNumber()
        {
            DataTable table = Table;
            if (table == null)
                return;
            foreach (ColumnInfo c in stringGrid.ColInfo.Where(a => a.AutoNumber && table.Columns.Contains(a.FieldName)))
            {
                int n = 1;
                foreach (DataRow row in table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                    row[c.FieldName] = n++;
            }
            stringGrid.Refetch();
        }

        /// <summary>
        /// Binds the rows that an automatic voucher made and shows the columns.
        /// </summary>
        public void SetDataSourceForAutomaticDoc(DataTable table)
        {
            stringGrid.DataSource = table;
            stringGrid.ShowColumn(StringGrid.eShowColumnType.All);
        }

        /// <summary>
        /// Puts the first of the rows into the given grid row as if it were chosen in the column's
        /// search box.
        /// </summary>
        public void SelectSearchBoxManually(SearchBox searchBox, ColumnInfo column, DataTable rows, GridEXRow row)
        {
            if (rows == null || rows.Rows.Count == 0 || column == null)
                return;
            if (column.SearchBox == null)
                column.SearchBox = searchBox;
            DataRow target = row == null ? stringGrid.GetCurrentRow() : row.GetDataRow();
            searchBox.SetSelectRows(rows);
            stringGrid.FillFromSearchBox(column, rows.Rows[0], target);
        }

        public void selectRow(string fieldName, object value)
        {
            selectRow<object>(fieldName, value);
        }

        /// <summary>
        /// Moves to the first row whose field holds the value.
        /// </summary>
        public void selectRow<T>(string fieldName, T value)
        {
            foreach (GridEXRow row in stringGrid.GetRows())
            {
                DataRow dr = row.GetDataRow();
                if (dr != null && dr.Table.Columns.Contains(fieldName) && Convert.ToString(dr[fieldName]) == Convert.ToString(value))
                {
                    stringGrid.MoveTo(row);
                    return;
                }
            }
        }
        #endregion

        #region Private
        void stringGrid_FormattingRow(object sender, RowLoadEventArgs e)
        {
            DataRow row = e.Row.GetDataRow();
            if (DarwCustomCellStyle != null && row != null)
            {
                foreach (GridEXColumn column in stringGrid.RootTable.Columns)
                {
                    DarwCustomCellStyleEventArgs args = new DarwCustomCellStyleEventArgs(row, column.DataMember);
                    DarwCustomCellStyle(this, args);
                    if (args.SetBackColorToGray)
                        e.Row.Cells[column].FormatStyle = new GridEXFormatStyle { BackColor = System.Drawing.Color.LightGray };
                }
            }
            if (FormattingRow != null)
                FormattingRow(this, e);
        }

        void stringGrid_CurrentCellChanged(object sender, EventArgs e)
        {
            if (GridCurrentCellChanged != null)
                GridCurrentCellChanged(this, e);
            if (stringGrid.Row != _lastRow)
            {
                _lastRow = stringGrid.Row;
                if (InitColumnInfo != null)
                    InitColumnInfo(this, new InitColumnInfoEventArgs(stringGrid.GetCurrentRow()));
                if (RowChanged != null)
                    RowChanged(this, e);
            }
            ColumnInfo column = stringGrid.CurrentColumn == null ? null : stringGrid[stringGrid.CurrentColumn.Key];
            if (column != null && BeforeOpeningCalendar != null && column.ColumnType == ColumnInfo.eColumnType.Date)
                BeforeOpeningCalendar(this, new BeforeOpeningCalendarEventArgs(column));
        }

        /// <summary>
        /// Insert adds a row; the menu's other short keys run their items.
        /// </summary>
        void stringGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (_MenuStringGrid == null)
                return;
            CustomToolStripMenuItem item = _MenuStringGrid.GetMenuItemWithShortKey(e.KeyData);
            if (item != null)
            {
                _MenuStringGrid.MenuItem_Click(item, EventArgs.Empty);
                e.Handled = true;
            }
        }
        #endregion
    }
}
