using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CustomControls
{
    /// <summary>
    /// The editing grid inside a StringGridEX. Its columns come from ColInfo (ShowColumn); a cell
    /// of a SearchBox column is looked up in that column's search box, and the selected row fills
    /// the cell and the related columns. Every change raises ChangedAnyValue.
    /// </summary>
    public class StringGrid : BaseGridEX
    {
        public enum eShowColumnType
        {
            All, Row, OnlyShowColumn, VisableColumnAndAftherVisiblePriorityField, None, Complete, Special, ShowAll, ColInfo, visible,
            ShowInOneID, ShowAllColumn, Previous, NotVisibleColumnInGrid, NormalCurrencyShow, Normal, NoAddNewRow, NameCaption,
            InsertOrUpdateWithOutShowType, IncludeDataSouce, Hide, HaveAll, Grouping, Grid, First, Edit, DataColumn, Computation,
            AllColumn, AddSum, NoFooter, VisibleAll
        }

        public delegate void OnChangedAnyValue(object sender, ChangedAnyValueEventArgs e);
        public delegate void OnCellButtonClick(object sender, CellButtonClickEventArgs e);
        public delegate void OnCellMouseDown(object sender, CellMouseDownEventArgs e);
        public delegate void OnCellMoveing(object sender, CellMoveingEventArgs e);
        public delegate void OnSelectedBox(object sender, SelectedBoxEventArgs e);

        public event OnChangedAnyValue ChangedAnyValue;
        public event OnCellButtonClick CellButtonClick;
        public new event OnCellMouseDown CellMouseDown;
        public event OnCellMoveing CellMoveing;
        public event OnSelectedBox SelectedBox;

        public StringGrid()
        {
            ColInfo = new List<ColumnInfo>();
            CellValueChanged += StringGrid_CellUpdated;
            ColumnButtonClick += (s, e) => { ColumnInfo c = this[e.Column.Key]; if (c != null) RaiseCellButtonClick(c); };
            MouseDown += StringGrid_MouseDown;
            CurrentCellChanging += StringGrid_CurrentCellChanging;
        }

        public List<ColumnInfo> ColInfo { get; private set; }

        /// <summary>
        /// The column that numbers the rows.
        /// </summary>
        public string _RowIdFielsName { get; set; }

        /// <summary>
        /// Starts editing the current cell with its text selected.
        /// </summary>
        public void SelectCurrentCellText()
        {
            Focus();
            SendKeys.Send("{F2}");
        }

        /// <summary>
        /// Shows the rows' values again after they were changed in code.
        /// </summary>
        public void RefreshTextboxValue()
        {
            Refetch();
        }

        /// <summary>
        /// Fills the grid row from the first of the rows as if it were chosen in the column's
        /// search box; the error is returned, not thrown.
        /// </summary>
        public Types.CustomException VirtualSelectBox_Selected(SearchBox searchBox, ColumnInfo column, GridEXRow row, DataTable rows)
        {
            try
            {
                if (rows == null || rows.Rows.Count == 0 || column == null)
                    return null;
                if (column.SearchBox == null)
                    column.SearchBox = searchBox;
                searchBox.SetSelectRows(rows);
                FillFromSearchBox(column, rows.Rows[0], row == null ? GetCurrentRow() : row.GetDataRow());
                return null;
            }
            catch (Exception ex)
            {
                return new Types.CustomException(ex.Message, ex);
            }
        }

        /// <summary>
        /// The column of ColInfo with this field name, or null.
        /// </summary>
        public ColumnInfo this[string fieldName]
        {
            get { return ColInfo.FirstOrDefault(a => a.FieldName == fieldName); }
        }

        /// <summary>
        /// Builds the grid's columns from ColInfo: shown, hidden and read-only as each says.
        /// </summary>
        public void ShowColumn(eShowColumnType showType)
        {
            RootTable.Columns.Clear();
            foreach (ColumnInfo info in ColInfo)
            {
                info.Owner = this;
                GridEXColumn column = new GridEXColumn(info.FieldName);
                column.DataMember = info.FieldName;
                column.Caption = info.caption;
                column.Width = info.width;
                column.Visible = info.Visable && info.ColumnType != ColumnInfo.eColumnType.Hidden;
                column.Tag = info;
                column.TextAlignment = info.TextAlignment == ColumnInfo.eTextAlignment.Left ? TextAlignment.Near : TextAlignment.Far;
                // A read-only column with a search box takes no text of its own: what is typed is looked up in its search box.
                if ((info.ReadOnly && info.SearchBox == null) || info.AutoNumber)
                    column.EditType = EditType.NoEdit;
                else if (info.ColumnType == ColumnInfo.eColumnType.CheckBox || info.ColumnType == ColumnInfo.eColumnType.Bool || info.ColumnType == ColumnInfo.eColumnType.Boolean)
                {
                    column.ColumnType = ColumnType.CheckBox;
                    column.EditType = EditType.CheckBox;
                }
                if (info.ShowButton)
                    column.ButtonStyle = ButtonStyle.Ellipsis;
                if (info.IsCurrency)
                    column.FormatString = "#,0";
                info.UsedDataRow = column;
                RootTable.Columns.Add(column);
            }
            Refetch();
        }

        public void ShowColumn()
        {
            ShowColumn(eShowColumnType.All);
        }

        /// <summary>
        /// The DataRow under the grid row, or under the current row when row is null.
        /// </summary>
        public DataRow GetCurrentRow(GridEXRow row)
        {
            return row == null ? GetCurrentRow() : row.GetDataRow();
        }

        /// <summary>The DataRow under grid row position row, or null.</summary>
        public DataRow GetRowData(int row)
        {
            GridEXRow gridRow = GetRow(row);
            return gridRow == null ? null : gridRow.GetDataRow();
        }

        /// <summary>The text of column col (by its place in ColInfo) in grid row position row; empty for none.</summary>
        public string GetRowCellValueString(int row, int col)
        {
            DataRow data = row < 0 ? null : GetRowData(row);
            return data == null || col < 0 || col >= ColInfo.Count || !data.Table.Columns.Contains(ColInfo[col].FieldName) ? "" : data[ColInfo[col].FieldName].ToString();
        }

        public DataRow GetCurrentRow()
        {
            GridEXRow row = GetRow();
            return row == null ? null : row.GetDataRow();
        }

        /// <summary>
        /// The key (IsKey column) of the current row, or 0.
        /// </summary>
        public int? GetCurrentRowId()
        {
            DataRow row = GetCurrentRow();
            ColumnInfo key = ColInfo.FirstOrDefault(a => a.IsKey);
            if (row == null || key == null || !row.Table.Columns.Contains(key.FieldName) || row[key.FieldName] == DBNull.Value)
                return 0;
            return Convert.ToInt32(row[key.FieldName]);
        }

        /// <summary>
        /// Deletes the current row and raises ChangedAnyValue.
        /// </summary>
        public void SelectDelete()
        {
            DataRow row = GetCurrentRow();
            if (row == null)
                return;
            row.Delete();
            ChangedAnyValueEventArgs e = new ChangedAnyValueEventArgs();
            e.IsDelete = true;
            RaiseChangedAnyValue(e);
        }

        public void RaiseChangedAnyValue(ChangedAnyValueEventArgs e)
        {
            Refetch();
            if (ChangedAnyValue != null)
                ChangedAnyValue(this, e);
        }

        internal void RaiseCellButtonClick(ColumnInfo column)
        {
            if (CellButtonClick != null)
                CellButtonClick(this, new CellButtonClickEventArgs(column, GetCurrentRow()));
        }

        internal void RaiseCellMoveing(CellMoveingEventArgs e)
        {
            if (CellMoveing != null)
                CellMoveing(this, e);
        }

        /// <summary>
        /// Fills the row from the selected row of the column's search box: the cell takes
        /// ShowField, each related column the field of its own name (else of its ShowField), and SelectedBox is raised.
        /// </summary>
        public void FillFromSearchBox(ColumnInfo column, DataRow selected, DataRow row)
        {
            if (selected == null || row == null)
                return;
            string show = column.ShowField ?? column.SearchBox.Desc1FieldName;
            if (show != null && selected.Table.Columns.Contains(show))
                row[column.FieldName] = selected[show];
            foreach (string related in column.RelatedColumn)
            {
                // A related column takes the field of its own name, else the one that its own ShowField names.
                string from = selected.Table.Columns.Contains(related) ? related : this[related]?.ShowField;
                if (row.Table.Columns.Contains(related) && from != null && selected.Table.Columns.Contains(from))
                    row[related] = selected[from];
            }
            if (SelectedBox != null)
                SelectedBox(this, new SelectedBoxEventArgs(column.SearchBox, SelectedBoxEventArgs.eType.Select, selected, row));
            ChangedAnyValueEventArgs e = new ChangedAnyValueEventArgs();
            e.Column = column.UsedDataRow;
            e.NewValue = row[column.FieldName];
            RaiseChangedAnyValue(e);
        }

        void StringGrid_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            ColumnInfo column = this[e.Column.Key];
            DataRow row = GetCurrentRow();
            if (column != null && column.SearchBox != null && row != null && row[column.FieldName] != DBNull.Value)
            {
                SearchBox sb = column.SearchBox;
                SearchBox.OnSelected fill = (s, a) => { if (a.SelectRowCount > 0) FillFromSearchBox(column, a.SelectRow.Rows[0], row); };
                sb.Selected += fill;
                try
                {
                    sb.Search(Convert.ToString(row[column.FieldName]), true);
                }
                finally
                {
                    sb.Selected -= fill;
                }
                return;
            }
            ChangedAnyValueEventArgs args = new ChangedAnyValueEventArgs();
            args.Column = e.Column;
            args.NewValue = row == null ? null : row[e.Column.DataMember];
            if (ChangedAnyValue != null)
                ChangedAnyValue(this, args);
        }

        void StringGrid_CurrentCellChanging(object sender, CurrentCellChangingEventArgs e)
        {
            if (CellMoveing == null || e.Column == null)
                return;
            ColumnInfo current = CurrentColumn == null ? null : this[CurrentColumn.Key];
            CellMoveingEventArgs args = new CellMoveingEventArgs(GetCurrentRow(), current, this[e.Column.Key], e.Row == null ? Row : e.Row.Position);
            RaiseCellMoveing(args);
            if (args.ManualMove)
                e.Cancel = true;
        }

        void StringGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (CellMouseDown == null)
                return;
            GridEXRow row = GetRow(RowPositionFromPoint(e.X, e.Y));
            CellMouseDown(this, new CellMouseDownEventArgs(row, CurrentColumn, e));
        }
    }
}
