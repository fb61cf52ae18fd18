// Stands in for the Janus GridEX row, cell and filter condition types, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Janus.Windows.GridEX
{
    /// <summary>One row of the grid: a record of the data source, the filter row or the total row.</summary>
    public class GridEXRow
    {
        internal readonly GridEX grid;
        internal readonly Dictionary<GridEXColumn, object> unbound = new Dictionary<GridEXColumn, object>();
        internal readonly Dictionary<GridEXColumn, string> texts = new Dictionary<GridEXColumn, string>();
        RowCheckState checkState;

        internal GridEXRow(GridEX grid, object dataRow, RowType rowType)
        {
            this.grid = grid; DataRow = dataRow; RowType = rowType;
            Cells = new GridEXCellCollection(this);
        }

        /// <summary>The record behind the row: a DataRowView for data tables and views, else the list item.</summary>
        public object DataRow { get; internal set; }
        public RowType RowType { get; }
        public GridEXCellCollection Cells { get; }
        public GridEXTable Table => grid.RootTable;
        public GridEXFormatStyle RowStyle { get; set; }
        public string GroupCaption { get; set; } = "";
        public bool Expanded { get; set; }

        /// <summary>The row's place among the rows the grid shows now; -1 for the filter and total rows.</summary>
        public int Position => RowType == RowType.Record || RowType == RowType.NewRecord ? grid.PositionOf(this) : -1;
        public int RowIndex => Position;

        public RowCheckState CheckState
        {
            get => checkState;
            set
            {
                if (checkState == value) return;
                checkState = value;
                grid.OnRowCheckStateChanged(new RowCheckStateChangeEventArgs(this, CheckStateChangeType.SingleRow, value));
                grid.InvalidateRow(this);
            }
        }

        public bool IsChecked { get => CheckState == RowCheckState.Checked; set => CheckState = value ? RowCheckState.Checked : RowCheckState.Unchecked; }

        internal void SetCheck(bool value) { checkState = value ? RowCheckState.Checked : RowCheckState.Unchecked; }

        public int GetRecordCount() => grid.RowCount;
        public bool BeginEdit() { (DataRow as System.ComponentModel.IEditableObject)?.BeginEdit(); return true; }
        public void EndEdit() { (DataRow as System.ComponentModel.IEditableObject)?.EndEdit(); grid.InvalidateRow(this); }
        public void Delete() { grid.DeleteRow(this); }
    }

    public class GridEXCell
    {
        internal GridEXCell(GridEXRow row, GridEXColumn column) { Row = row; Column = column; }

        public GridEXRow Row { get; }
        public GridEXColumn Column { get; }
        public GridEXFormatStyle FormatStyle { get; set; }
        public bool Enabled { get; set; } = true;

        /// <summary>Reads and writes the record's field; unbound columns and the filter and total rows keep their own values.</summary>
        public object Value
        {
            get
            {
                if (Row.RowType == RowType.Record && !Row.unbound.ContainsKey(Column) && Row.grid.IsBound(Column))
                    return GridEX.ReadMember(Row.DataRow, Column.DataMember);
                return Row.unbound.TryGetValue(Column, out object v) ? v : null;
            }
            set
            {
                if (Row.RowType == RowType.Record && Row.grid.IsBound(Column) && !Row.unbound.ContainsKey(Column))
                    GridEX.WriteMember(Row.DataRow, Column.DataMember, value);
                else
                    Row.unbound[Column] = value;
                Row.texts.Remove(Column);
                if (Row.RowType == RowType.FilterRow) Row.grid.ApplyFilter();
                else Row.grid.InvalidateRow(Row);
            }
        }

        /// <summary>The shown text; set, it replaces what the cell shows.</summary>
        public string Text
        {
            get => Row.texts.TryGetValue(Column, out string t) ? t : Column.FormatValue(Value);
            set { Row.texts[Column] = value; Row.grid.InvalidateRow(Row); }
        }

        public override string ToString() => Text;
    }

    public class GridEXCellCollection : IEnumerable
    {
        readonly GridEXRow row;
        readonly Dictionary<GridEXColumn, GridEXCell> cells = new Dictionary<GridEXColumn, GridEXCell>();
        internal GridEXCellCollection(GridEXRow row) { this.row = row; }

        public GridEXCell this[GridEXColumn column]
        {
            get
            {
                if (column == null) return null;
                if (!cells.TryGetValue(column, out GridEXCell cell)) cells[column] = cell = new GridEXCell(row, column);
                return cell;
            }
        }
        public GridEXCell this[string key] => this[row.Table.Columns[key] ?? throw new ArgumentException("No column " + key)];
        public GridEXCell this[int index] => this[row.Table.Columns[index]];
        public int Count => row.Table.Columns.Count;
        public IEnumerator GetEnumerator() => row.Table.Columns.Cast<GridEXColumn>().Select(c => this[c]).GetEnumerator();
    }

    /// <summary>A condition on a column's value, or a group of conditions joined by And / Or.</summary>
    public class GridEXFilterCondition : Janus.Data.IJanusCondition
    {
        public GridEXFilterCondition() { Conditions = new GridEXFilterConditionCollection(); }
        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1) : this()
        {
            Column = column; ConditionOperator = conditionOperator; Value1 = value1;
        }
        public GridEXFilterCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1, object value2) : this(column, conditionOperator, value1) { Value2 = value2; }

        public GridEXColumn Column { get; set; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public LogicalOperator LogicalOperator { get; set; }
        public bool Enabled { get; set; } = true;
        public GridEXFilterConditionCollection Conditions { get; }
        /// <summary>The condition itself, as the filter row hands it on.</summary>
        public GridEXFilterCondition FilterCondition => this;

        public void AddCondition(GridEXFilterCondition condition) { Conditions.Add(condition); }
        public void AddCondition(LogicalOperator logicalOperator, GridEXFilterCondition condition) { condition.LogicalOperator = logicalOperator; Conditions.Add(condition); }

        internal bool Evaluate(object value)
        {
            GridEXRow row = value as GridEXRow;
            bool result = true;
            if (Column != null)
                result = ConditionEvaluator.Evaluate(row != null ? row.Cells[Column].Value : value, ConditionOperator, Value1, Value2);
            bool first = Column == null;
            foreach (GridEXFilterCondition c in Conditions)
            {
                if (!c.Enabled) continue;
                bool r = c.Evaluate(value);
                result = first ? r : c.LogicalOperator == LogicalOperator.Or ? result || r : result && r;
                first = false;
            }
            return result;
        }
    }

    public class GridEXFilterConditionCollection : GridEXCollection<GridEXFilterCondition> { }
}
