// Stands in for the Janus GridEX table, column, format style, format condition, sort key and value list types, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Janus.Windows.GridEX
{
    /// <summary>A list whose changes tell the grid to lay out or refetch again.</summary>
    public class GridEXCollection<T> : CollectionBase, IEnumerable<T> where T : class
    {
        internal Action Changed;
        public T this[int index] => (T)List[index];
        public int Add(T item) { return List.Add(item); }
        public void AddRange(T[] items) { foreach (T item in items) List.Add(item); }
        public void Insert(int index, T item) { List.Insert(index, item); }
        public void Remove(T item) { List.Remove(item); }
        public bool Contains(T item) { return List.Contains(item); }
        public int IndexOf(T item) { return List.IndexOf(item); }
        protected override void OnInsertComplete(int index, object value) { Attach((T)value); Changed?.Invoke(); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(); }
        protected override void OnClearComplete() { Changed?.Invoke(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Attach((T)newValue); Changed?.Invoke(); }
        protected virtual void Attach(T item) { }
        IEnumerator<T> IEnumerable<T>.GetEnumerator() => InnerList.Cast<T>().GetEnumerator();
    }

    public class GridEXTable
    {
        GridEX grid;
        GridEXFilterCondition filterCondition;

        public GridEXTable()
        {
            Columns = new GridEXColumnCollection(this);
            SortKeys = new GridEXSortKeyCollection();
            SortKeys.Changed = SortKeysChanged;
            FormatConditions = new GridEXFormatConditionCollection { Changed = () => Grid?.Invalidate(true) };
            SelfReferencingSettings = new SelfReferencingSettings();
            RowFormatStyle = new GridEXFormatStyle();
            Groups = new List<GridEXGroup> { new GridEXGroup(this) };
        }

        internal void SortKeysChanged() { Grid?.RequestLayout(); Grid?.Refetch(); }

        public GridEX Grid { get => grid; internal set => grid = value; }
        public GridEXColumnCollection Columns { get; }
        /// <summary>The table's groups of columns: the first holds all of them.</summary>
        public List<GridEXGroup> Groups { get; }
        public GridEXSortKeyCollection SortKeys { get; }
        public GridEXFormatConditionCollection FormatConditions { get; }
        public SelfReferencingSettings SelfReferencingSettings { get; }
        public GridEXFormatStyle RowFormatStyle { get; set; }
        public HierarchicalMode HierarchicalMode { get; set; }
        public RowCheckStateBehavior RowCheckStateBehavior { get; set; }
        public int RowHeight { get; set; }
        public int RowHeaderWidth { get; set; } = 22;

        /// <summary>The filter the rows must pass; setting it refetches the rows.</summary>
        public GridEXFilterCondition FilterCondition
        {
            get => filterCondition;
            set { filterCondition = value; Grid?.Refetch(); }
        }
    }

    public class GridEXTableCollection : GridEXCollection<GridEXTable> { }

    /// <summary>A group of a table's columns: a column added to it is a column of the table.</summary>
    public class GridEXGroup
    {
        public GridEXGroup(GridEXTable Table) { Columns = Table.Columns; }
        public GridEXColumnCollection Columns { get; }
    }

    public class SelfReferencingSettings
    {
        public string ParentDataMember { get; set; }
        public string ChildDataMember { get; set; }
        public GridEXColumn ExpandColumn { get; set; }
    }

    public class GridEXColumn
    {
        string key = "", dataMember = "", caption;
        bool visible = true;
        int width = 100;

        public GridEXColumn() { }
        public GridEXColumn(string key) { Key = key; }
        public GridEXColumn(string key, ColumnType columnType) : this(key) { ColumnType = columnType; }

        public GridEXTable Table { get; internal set; }
        internal GridEX Grid => Table?.Grid;
        void Changed() { Grid?.RequestLayout(); }
        internal void SetWidth(int value) { width = value; }

        public string Key { get => key; set { key = value ?? ""; if (dataMember == "") dataMember = key; } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Grid?.Refetch(); } }
        public string Caption { get => caption ?? key; set { caption = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public int Index => Table == null ? -1 : Table.Columns.IndexOf(this);
        /// <summary>The place in the display order; setting it moves the column there and the columns after it along.</summary>
        public int Position { get => Table?.Columns.PositionOf(this) ?? -1; set => Table?.Columns.Move(this, value); }
        public ColumnType ColumnType { get; set; } = ColumnType.Text;
        public EditType EditType { get; set; } = EditType.TextBox;
        public ButtonStyle ButtonStyle { get; set; }
        public ColumnBoundMode BoundMode { get; set; }
        public string FormatString { get; set; } = "";
        public string TotalFormatString { get; set; } = "";
        public AggregateFunction AggregateFunction { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public bool ShowRowSelector { get; set; }
        public bool ActAsSelector { get; set; }
        public bool AllowSort { get; set; } = true;
        public bool ShowInFieldChooser { get; set; } = true;
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        public TypeCode DataTypeCode { get; set; }
        public FormatMode FormatMode { get; set; }
        public CellButtonDisplayMode ButtonDisplayMode { get; set; }
        public ColumnCompareTarget CompareTarget { get; set; }
        public object CheckBoxNullValue { get; set; }
        public System.Windows.Forms.RightToLeft RightToLeft { get; set; }
        public string ColumnName => Key;
        /// <summary>The type of the field the column shows.</summary>
        public Type Type => Grid?.FieldType(DataMember) ?? typeof(string);
        public void AutoSize() { Grid?.AutoSizeColumn(this); }
        public GridEXValueListItemCollection EditValueList { get; set; }
        public SortOrder SortOrder
        {
            get
            {
                GridEXSortKey key = Table?.SortKeys.FirstOrDefault(k => k.Column == this);
                return key == null ? SortOrder.None : key.SortOrder;
            }
        }

        /// <summary>The text a value shows as: its value list text, else the value formatted with FormatString.</summary>
        internal string FormatValue(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            GridEXValueListItem item = EditValueList?.FindByValue(value);
            if (item != null) return item.Text;
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f) return f.ToString(FormatString, null);
            return Convert.ToString(value);
        }

        public override string ToString() => Key;
    }

    public class GridEXColumnCollection : GridEXCollection<GridEXColumn>
    {
        readonly GridEXTable table;
        internal GridEXColumnCollection(GridEXTable table) { this.table = table; Changed = () => table.Grid?.RequestLayout(); }

        public GridEXColumn this[string key] => this.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        public GridEXColumn Add(string key) { var c = new GridEXColumn(key); Add(c); return c; }
        public GridEXColumn Add(string key, ColumnType columnType) { var c = new GridEXColumn(key, columnType); Add(c); return c; }
        public GridEXColumn Add(string key, ColumnType columnType, EditType editType) { var c = new GridEXColumn(key, columnType) { EditType = editType }; Add(c); return c; }
        public bool Contains(string key) => this[key] != null;
        public int IndexOf(string key) => this[key] == null ? -1 : IndexOf(this[key]);
        public void Remove(string key) { GridEXColumn c = this[key]; if (c != null) Remove(c); }
        readonly List<GridEXColumn> order = new List<GridEXColumn>();

        protected override void Attach(GridEXColumn item) { item.Table = table; }
        protected override void OnInsertComplete(int index, object value) { order.Insert(Math.Min(index, order.Count), (GridEXColumn)value); base.OnInsertComplete(index, value); }
        protected override void OnRemoveComplete(int index, object value) { order.Remove((GridEXColumn)value); base.OnRemoveComplete(index, value); }
        protected override void OnClearComplete() { order.Clear(); base.OnClearComplete(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { order[order.IndexOf((GridEXColumn)oldValue)] = (GridEXColumn)newValue; base.OnSetComplete(index, oldValue, newValue); }

        internal int PositionOf(GridEXColumn column) => order.IndexOf(column);
        internal void Move(GridEXColumn column, int position)
        {
            if (!order.Remove(column)) return;
            order.Insert(Math.Max(0, Math.Min(position, order.Count)), column);
            Changed?.Invoke();
        }

        /// <summary>The column shown at a display position, counting every column.</summary>
        public GridEXColumn GetColumnInPosition(int position) => position >= 0 && position < order.Count ? order[position] : null;
        internal IEnumerable<GridEXColumn> Ordered() => order;
    }

    public class GridEXFormatStyle
    {
        string fontName;
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackColorGradient { get; set; } = Color.Empty;
        public Color ForeColor { get; set; } = Color.Empty;
        public TriState FontBold { get; set; }
        public float FontSize { get; set; }
        public Font Font { get => fontName == null ? null : new Font(fontName, FontSize > 0 ? FontSize : 8.25f); set { fontName = value?.Name; FontSize = value?.Size ?? 0; } }

        /// <summary>Lays this style over a DataGridView cell style.</summary>
        internal void ApplyTo(System.Windows.Forms.DataGridViewCellStyle style, Font baseFont)
        {
            if (!BackColor.IsEmpty) style.BackColor = BackColor;
            if (!ForeColor.IsEmpty) style.ForeColor = ForeColor;
            if (FontBold != TriState.Default || FontSize > 0 || fontName != null)
            {
                Font f = style.Font ?? baseFont;
                FontStyle fs = FontBold == TriState.True ? f.Style | FontStyle.Bold : FontBold == TriState.False ? f.Style & ~FontStyle.Bold : f.Style;
                style.Font = new Font(fontName ?? f.FontFamily.Name, FontSize > 0 ? FontSize : f.Size, fs);
            }
        }
    }

    /// <summary>Applies its FormatStyle to the rows whose column value meets the condition.</summary>
    public class GridEXFormatCondition
    {
        public GridEXFormatCondition() { FormatStyle = new GridEXFormatStyle(); }
        public GridEXFormatCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1) : this()
        {
            Column = column; ConditionOperator = conditionOperator; Value1 = value1;
        }
        public GridEXFormatCondition(GridEXColumn column, ConditionOperator conditionOperator, object value1, object value2) : this(column, conditionOperator, value1) { Value2 = value2; }

        public GridEXColumn Column { get; set; }
        public ConditionOperator ConditionOperator { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public bool Enabled { get; set; } = true;
        public bool AllowMerge { get; set; }
        public string Key { get; set; }
        public ColumnCompareTarget CompareTarget { get; set; }
        public GridEXFormatStyle FormatStyle { get; set; }
        public GridEXFilterCondition FilterCondition { get; set; }

        internal bool Matches(GridEXRow row)
        {
            if (!Enabled) return false;
            if (FilterCondition != null && !FilterCondition.Evaluate(row)) return false;
            if (Column == null) return FilterCondition != null;
            GridEXCell cell = row.Cells[Column];
            object value = CompareTarget == ColumnCompareTarget.Text ? cell.Text : cell.Value;
            return ConditionEvaluator.Evaluate(value, ConditionOperator, Value1, Value2);
        }
    }

    public class GridEXFormatConditionCollection : GridEXCollection<GridEXFormatCondition> { }

    public class GridEXSortKey
    {
        public GridEXSortKey() { }
        public GridEXSortKey(GridEXColumn column) { Column = column; }
        public GridEXSortKey(GridEXColumn column, SortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        public GridEXColumn Column { get; set; }
        public SortOrder SortOrder { get; set; } = SortOrder.Ascending;
    }

    public class GridEXSortKeyCollection : GridEXCollection<GridEXSortKey>
    {
        public GridEXSortKey Add(GridEXColumn column, SortOrder sortOrder) { var k = new GridEXSortKey(column, sortOrder); Add(k); return k; }
    }

    public class GridEXValueListItem
    {
        public GridEXValueListItem() { }
        public GridEXValueListItem(object value, string text) { Value = value; Text = text; }
        public object Value { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public int ImageIndex { get; set; } = -1;
        public string ImageKey { get; set; }
        public override string ToString() => Text;
    }

    public class GridEXValueListItemCollection : GridEXCollection<GridEXValueListItem>
    {
        public GridEXValueListItem Add(object value, string text) { var item = new GridEXValueListItem(value, text); Add(item); return item; }
        public GridEXValueListItem Add(object value, string text, int imageIndex) { var item = Add(value, text); item.ImageIndex = imageIndex; return item; }
        public GridEXValueListItem Add(object value, string text, string imageKey) { var item = Add(value, text); item.ImageKey = imageKey; return item; }
        internal GridEXValueListItem FindByValue(object value) => this.FirstOrDefault(i => ConditionEvaluator.Compare(i.Value, value) == 0);

    }
}
