// Stands in for the Janus GridEX control: a DataGridView inside a Control that shows, sorts, filters and edits
// the records of its DataSource, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.GridEX
{
    public class GridEX : Control, ISupportInitialize
    {
        readonly DataGridView view;
        readonly Dictionary<object, GridEXRow> rowCache = new Dictionary<object, GridEXRow>();
        readonly List<GridEXRow> rows = new List<GridEXRow>();
        readonly Dictionary<GridEXRow, int> positions = new Dictionary<GridEXRow, int>();
        IList list;
        PropertyDescriptorCollection fields;
        IBindingList watched;
        object dataSource;
        string dataMember = "";
        GridEXTable rootTable;
        GridEXRow filterRow, totalRow;
        bool dirty, pending, syncing, initializing, formatting, loading;
        InheritableBoolean totalRowShown;
        FilterMode filterMode;

        public GridEX()
        {
            view = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, AutoGenerateColumns = false, MultiSelect = false, RowHeadersWidth = 22,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, BackgroundColor = SystemColors.Window,
                EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
            };
            view.CellValueNeeded += View_CellValueNeeded;
            view.CellValuePushed += View_CellValuePushed;
            view.CellFormatting += View_CellFormatting;
            view.RowPrePaint += (s, e) =>
            {
                GridEXRow row = RowAt(e.RowIndex);
                if (row == null) return;
                formatting = true;
                try { OnFormattingRow(new RowLoadEventArgs(row)); } finally { formatting = false; }
            };
            view.CellPainting += View_CellPainting;
            view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            view.CellMouseClick += View_CellMouseClick;
            view.CellContentClick += View_CellContentClick;
            // A cell that the code has disabled (GridEXCell.Enabled) takes no edit.
            view.CellBeginEdit += (s, e) => { GridEXRow row = RowAt(e.RowIndex); if (row != null && view.Columns[e.ColumnIndex].Tag is GridEXColumn c && !row.Cells[c].Enabled) e.Cancel = true; };
            view.CellDoubleClick += (s, e) => { GridEXRow row = RowAt(e.RowIndex); if (row != null && row.RowType == RowType.Record) OnRowDoubleClick(new RowActionEventArgs(row)); };
            // A row change that the view raises while it makes its window (its first current cell) and that throws is
            // thrown again from the message loop, where a window's errors go, not through the native window creation.
            view.CurrentCellChanged += (s, e) =>
            {
                if (syncing) return;
                try { OnCurrentCellChanged(EventArgs.Empty); CheckSelection(); }
                catch (Exception x) when (view.IsHandleCreated && !view.Created)
                {
                    BeginInvoke((Action)(() => System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(x).Throw()));
                }
            };
            view.ColumnWidthChanged += (s, e) =>
            {
                if (syncing || !(e.Column.Tag is GridEXColumn c)) return;
                c.SetWidth(e.Column.Width);
                OnSizingColumn(new SizingColumnEventArgs(c));
            };
            view.Scroll += (s, e) => OnScroll(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyUp += (s, e) => OnKeyUp(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.MouseDown += (s, e) => OnMouseDown(e);
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.MouseMove += (s, e) => OnMouseMove(e);
            view.MouseClick += (s, e) => OnMouseClick(e);
            view.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            // The view makes its first cell current once it is shown; the first record is the current row instead.
            view.HandleCreated += (s, e) => BeginInvoke((Action)(() => { if (CurrentRowOrNull()?.RowType != RowType.Record && RowCount > 0) MoveTo(rows[0]); }));
            Controls.Add(view);
            RootTable = new GridEXTable();
            Size = new Size(300, 200);
        }

        #region Events

        public event RowLoadEventHandler FormattingRow;
        public event RowLoadEventHandler LoadingRow;
        public event RowActionEventHandler RowDoubleClick;
        public event ColumnActionEventHandler ColumnButtonClick;
        public event ColumnActionEventHandler CellValueChanged;
        public event RowCheckStateChangeEventHandler RowCheckStateChanged;
        public event CurrentCellChangingEventHandler CurrentCellChanging;
        public event SizingColumnEventHandler SizingColumn;
        public event EndCustomEditEventHandler EndCustomEdit;
        public event EventHandler SelectionChanged;
        public event EventHandler CurrentCellChanged;
        public event EventHandler FilterApplied;
        public event EventHandler RowCountChanged;
        public event ScrollEventHandler Scroll;

        protected virtual void OnFormattingRow(RowLoadEventArgs e) { FormattingRow?.Invoke(this, e); }
        protected virtual void OnLoadingRow(RowLoadEventArgs e) { LoadingRow?.Invoke(this, e); }
        protected virtual void OnRowDoubleClick(RowActionEventArgs e) { RowDoubleClick?.Invoke(this, e); }
        protected virtual void OnColumnButtonClick(ColumnActionEventArgs e) { ColumnButtonClick?.Invoke(this, e); }
        protected virtual void OnCellValueChanged(ColumnActionEventArgs e) { CellValueChanged?.Invoke(this, e); }
        protected internal virtual void OnRowCheckStateChanged(RowCheckStateChangeEventArgs e) { RowCheckStateChanged?.Invoke(this, e); }
        protected virtual void OnCurrentCellChanging(CurrentCellChangingEventArgs e) { CurrentCellChanging?.Invoke(this, e); }
        protected virtual void OnSizingColumn(SizingColumnEventArgs e) { SizingColumn?.Invoke(this, e); }
        /// <summary>Raised for the areas a grid draws itself; this grid leaves none to its owner.</summary>
        protected virtual void OnDrawGridArea(DrawGridAreaEventArgs e) { }
        protected virtual void OnSelectionChanged(EventArgs e) { SelectionChanged?.Invoke(this, e); }
        protected virtual void OnCurrentCellChanged(EventArgs e) { CurrentCellChanged?.Invoke(this, e); }
        protected virtual void OnScroll(ScrollEventArgs se) { Scroll?.Invoke(this, se); }

        #endregion

        #region Data

        [DefaultValue(null)]
        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Bind(); }
        }

        [DefaultValue("")]
        public string DataMember
        {
            get => dataMember;
            set { dataMember = value ?? ""; Bind(); }
        }

        public GridEXTable RootTable
        {
            get => rootTable;
            set
            {
                rootTable = value ?? new GridEXTable();
                rootTable.Grid = this;
                Tables.Clear();
                Tables.Add(rootTable);
                RequestLayout();
                Refetch();
            }
        }

        public GridEXTableCollection Tables { get; } = new GridEXTableCollection();

        void Bind()
        {
            if (watched != null) watched.ListChanged -= List_ListChanged;
            list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, dataMember) as IList;
            if (list is DataTable t) list = t.DefaultView;
            fields = list == null ? null : ListBindingHelper.GetListItemProperties(list);
            watched = list as IBindingList;
            if (watched != null) watched.ListChanged += List_ListChanged;
            rowCache.Clear();
            if (!initializing && rootTable.Columns.Count == 0 && list != null) RetrieveStructure();
            else Refetch();
        }

        void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted)
                fields = ListBindingHelper.GetListItemProperties(list);
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted || loading) return;
            // A changed value shows at once; the rows keep their order until the next fetch.
            if (e.ListChangedType == ListChangedType.ItemChanged) { view.Invalidate(); return; }
            dirty = true;
            if (IsHandleCreated && !pending) { pending = true; BeginInvoke((Action)(() => { pending = false; EnsureRows(); })); }
        }

        /// <summary>Builds one column for each field of the data source.</summary>
        public void RetrieveStructure()
        {
            // The sort keys go first: their clearing fetches the rows again, while the old columns still stand.
            rootTable.SortKeys.Clear();
            rootTable.Columns.Clear();
            if (list != null)
                foreach (PropertyDescriptor p in fields)
                {
                    var column = new GridEXColumn(p.Name) { DataMember = p.Name, Caption = p.DisplayName };
                    if (p.PropertyType == typeof(bool)) { column.ColumnType = ColumnType.CheckBox; column.EditType = EditType.CheckBox; }
                    rootTable.Columns.Add(column);
                }
            Refetch();
        }

        /// <summary>Reads the records again, then filters and sorts them.</summary>
        public void Refetch()
        {
            dirty = true;
            if (!initializing) EnsureRows();
        }

        void EnsureRows()
        {
            if (!dirty || syncing || rootTable == null) return;
            dirty = false;
            GridEXRow current = CurrentRowOrNull();
            rows.Clear();
            if (list != null)
            {
                var seen = new HashSet<object>();
                foreach (object item in list)
                {
                    object key = item is DataRowView drv ? drv.Row : item;
                    if (!rowCache.TryGetValue(key, out GridEXRow row)) rowCache[key] = row = new GridEXRow(this, item, RowType.Record);
                    row.DataRow = item;
                    seen.Add(key);
                    rows.Add(row);
                }
                foreach (object gone in rowCache.Keys.Where(k => !seen.Contains(k)).ToList()) rowCache.Remove(gone);
            }
            List<GridEXRow> shown = rows.Where(PassesFilter).ToList();
            foreach (GridEXSortKey key in rootTable.SortKeys.Reverse())
            {
                GridEXColumn c = key.Column;
                if (c == null) continue;
                shown = (key.SortOrder == SortOrder.Descending
                    ? shown.OrderByDescending(r => r.Cells[c].Value, Comparer<object>.Create(ConditionEvaluator.Compare))
                    : shown.OrderBy(r => r.Cells[c].Value, Comparer<object>.Create(ConditionEvaluator.Compare))).ToList();
            }
            rows.Clear(); rows.AddRange(shown);
            positions.Clear();
            for (int i = 0; i < rows.Count; i++) positions[rows[i]] = i;
            loading = true;
            try { foreach (GridEXRow row in rows) OnLoadingRow(new RowLoadEventArgs(row)); }
            finally { loading = false; }
            SyncView(current);
        }

        /// <summary>Filters the rows again after the filter row changed, then raises FilterApplied.</summary>
        internal void ApplyFilter()
        {
            Action apply = () => { Refetch(); FilterApplied?.Invoke(this, EventArgs.Empty); };
            if (IsHandleCreated) BeginInvoke(apply); else apply();
        }

        bool PassesFilter(GridEXRow row)
        {
            if (rootTable.FilterCondition != null && !rootTable.FilterCondition.Evaluate(row)) return false;
            if (filterRow == null || FilterMode != FilterMode.Automatic) return true;
            foreach (KeyValuePair<GridEXColumn, object> f in filterRow.unbound)
            {
                string text = Convert.ToString(f.Value);
                if (text == "") continue;
                object value = row.Cells[f.Key].Value;
                bool ok = value is string || value == null || value == DBNull.Value
                    ? row.Cells[f.Key].Text.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0
                    : ConditionEvaluator.Compare(value, text) == 0 || row.Cells[f.Key].Text.StartsWith(text, StringComparison.CurrentCultureIgnoreCase);
                if (!ok) return false;
            }
            return true;
        }

        /// <summary>Shows the rows again and puts the current row back, raising CurrentCellChanged and SelectionChanged only when it changed.</summary>
        void SyncView(GridEXRow current)
        {
            EnsureLayout();
            bool countChanged = shownCount != rows.Count;
            shownCount = rows.Count;
            syncing = true;
            try
            {
                SyncRowCount();
                if (ViewIndexOf(current) < 0) current = rows.FirstOrDefault();
                if (current != null) MoveTo(current);
            }
            finally { syncing = false; }
            if (CurrentRowOrNull() != lastCurrent) OnCurrentCellChanged(EventArgs.Empty);
            CheckSelection();
            if (countChanged) RowCountChanged?.Invoke(this, EventArgs.Empty);
        }

        GridEXRow lastCurrent;
        int shownCount;

        /// <summary>The currency manager of the data source, which follows the current row.</summary>
        CurrencyManager Currency =>
            dataSource == null ? null : (dataSource as ICurrencyManagerProvider)?.CurrencyManager ?? (Parent != null ? BindingContext?[dataSource, dataMember] as CurrencyManager : null);

        void CheckSelection()
        {
            GridEXRow row = CurrentRowOrNull();
            if (row == lastCurrent) return;
            lastCurrent = row;
            CurrencyManager cm = row?.RowType == RowType.Record ? Currency : null;
            int index = cm == null ? -1 : list.IndexOf(row.DataRow);
            if (index >= 0 && index < cm.Count && cm.Position != index) cm.Position = index;
            OnSelectionChanged(EventArgs.Empty);
        }

        /// <summary>One view row for each shown record, plus the filter row above and the total row below.</summary>
        void SyncRowCount()
        {
            int count = view.ColumnCount == 0 ? 0 : rows.Count + (FilterRowShown ? 1 : 0) + (TotalRow == InheritableBoolean.True ? 1 : 0);
            if (view.RowCount != count) { view.RowCount = 0; view.RowCount = count; }
            if (FilterRowShown && view.RowCount > 0) view.Rows[0].Frozen = true;
            view.Invalidate();
        }

        bool FilterRowShown => FilterMode == FilterMode.Automatic;
        int FirstRecordIndex => FilterRowShown ? 1 : 0;

        bool CellAt(int rowIndex, int columnIndex, out GridEXRow row, out GridEXColumn column)
        {
            row = RowAt(rowIndex);
            column = columnIndex >= 0 && columnIndex < view.ColumnCount ? view.Columns[columnIndex].Tag as GridEXColumn : null;
            return row != null && column != null;
        }

        /// <summary>The row a view index shows; the view may still show the rows of the last fetch.</summary>
        internal GridEXRow RowAt(int index)
        {
            if (index < 0) return null;
            if (FilterRowShown && index == 0) return FilterRow;
            int p = index - FirstRecordIndex;
            if (p < rows.Count) return rows[p];
            return TotalRow == InheritableBoolean.True && p == rows.Count ? GetTotalRow() : null;
        }

        int ViewIndexOf(GridEXRow row)
        {
            if (row == null) return -1;
            if (row.RowType == RowType.FilterRow) return FilterRowShown ? 0 : -1;
            if (row.RowType == RowType.TotalRow) return TotalRow == InheritableBoolean.True ? FirstRecordIndex + rows.Count : -1;
            return positions.TryGetValue(row, out int p) ? p + FirstRecordIndex : -1;
        }

        internal int PositionOf(GridEXRow row) { EnsureRows(); return positions.TryGetValue(row, out int p) ? p : -1; }

        internal bool IsBound(GridEXColumn column) =>
            column.BoundMode == ColumnBoundMode.Bound && column.DataMember != "" && fields?.Find(column.DataMember, true) != null;

        internal static object ReadMember(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return item;
            if (item is DataRowView drv) return drv.Row.Table.Columns.Contains(member) ? drv[member] : null;
            return TypeDescriptor.GetProperties(item).Find(member, true)?.GetValue(item);
        }

        /// <summary>Writes a value to the record's field, converting it to the field's type.</summary>
        internal static void WriteMember(object item, string member, object value)
        {
            PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(member, true);
            if (p == null) return;
            Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (value == null || value == DBNull.Value || (value is string s && s == "" && type != typeof(string)))
                value = item is DataRowView ? DBNull.Value : null;
            else if (!type.IsInstanceOfType(value) && type != typeof(object))
                value = Convert.ChangeType(value, type);
            if (item is DataRowView drv) { drv.Row[member] = value; }
            else p.SetValue(item, value);
        }

        /// <summary>Deletes the row's record from the data source.</summary>
        internal void DeleteRow(GridEXRow row)
        {
            if (row.DataRow is DataRowView drv) drv.Delete();
            else list?.Remove(row.DataRow);
            Refetch();
        }

        internal void InvalidateRow(GridEXRow row)
        {
            if (formatting) return;
            int i = ViewIndexOf(row);
            if (i >= 0 && i < view.RowCount) view.InvalidateRow(i);
        }

        #endregion

        #region Rows

        public int RowCount { get { EnsureRows(); return rows.Count; } }
        public int RecordCount => RowCount;

        /// <summary>The filter row, also where it is not shown (then its data row is null, as a record's is never).</summary>
        public GridEXRow FilterRow => filterRow ?? (filterRow = new GridEXRow(this, null, RowType.FilterRow));

        /// <summary>The total row: each cell holds the sum of its column over the shown rows when the column sums.</summary>
        public GridEXRow GetTotalRow()
        {
            if (totalRow == null) totalRow = new GridEXRow(this, null, RowType.TotalRow);
            return totalRow;
        }

        /// <summary>The aggregate of a column over the rows the grid shows.</summary>
        public object GetTotal(GridEXColumn column, AggregateFunction function) { EnsureRows(); return TotalOf(column, function); }

        object TotalOf(GridEXColumn column, AggregateFunction function)
        {
            switch (function)
            {
                case AggregateFunction.Sum: return rows.Sum(r => ToDecimal(r.Cells[column].Value));
                case AggregateFunction.Count: return rows.Count;
                case AggregateFunction.Average: return rows.Count == 0 ? 0m : rows.Average(r => ToDecimal(r.Cells[column].Value));
                case AggregateFunction.Min: return rows.Count == 0 ? 0m : rows.Min(r => ToDecimal(r.Cells[column].Value));
                case AggregateFunction.Max: return rows.Count == 0 ? 0m : rows.Max(r => ToDecimal(r.Cells[column].Value));
                default: return null;
            }
        }

        static decimal ToDecimal(object v) { try { return v == null || v == DBNull.Value ? 0m : Convert.ToDecimal(v); } catch { return 0m; } }

        // The total row is never the current row (an empty grid with its sums has none).
        GridEXRow CurrentRowOrNull()
        {
            GridEXRow row = view.CurrentCell == null ? null : RowAt(view.CurrentCell.RowIndex);
            return row?.RowType == RowType.TotalRow ? null : row;
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridEXRow CurrentRow
        {
            get { EnsureRows(); return CurrentRowOrNull(); }
            set => MoveTo(value);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridEXColumn CurrentColumn
        {
            get { EnsureLayout(); return view.CurrentCell == null ? null : view.Columns[view.CurrentCell.ColumnIndex].Tag as GridEXColumn; }
            set
            {
                EnsureLayout();
                DataGridViewColumn c = view.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == value);
                if (c != null && view.CurrentCell != null) view.CurrentCell = view[c.Index, view.CurrentCell.RowIndex];
            }
        }

        /// <summary>The position of the current row; -1 when there is none.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Row
        {
            get => CurrentRow?.Position ?? -1;
            set { EnsureRows(); if (value >= 0 && value < rows.Count) MoveTo(rows[value]); }
        }

        /// <summary>The index of the current column among the root table's columns.</summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Col
        {
            get => CurrentColumn?.Index ?? -1;
            set { if (value >= 0 && value < rootTable.Columns.Count) CurrentColumn = rootTable.Columns[value]; }
        }

        public GridEXRow GetRow() => CurrentRow;
        public GridEXRow GetRow(int position) { EnsureRows(); return position >= 0 && position < rows.Count ? rows[position] : null; }
        /// <summary>The shown row of a record of the data table.</summary>
        public GridEXRow GetRow(object dataRow) { EnsureRows(); return dataRow == null ? null : rows.FirstOrDefault(r => (r.DataRow as DataRowView)?.Row == dataRow || r.DataRow == dataRow); }
        public GridEXRow[] GetRows() { EnsureRows(); return rows.ToArray(); }
        public GridEXRow[] GetCheckedRows() { EnsureRows(); return rows.Where(r => r.IsChecked).ToArray(); }
        public GridEXRow[] GetUncheckedRows() { EnsureRows(); return rows.Where(r => !r.IsChecked).ToArray(); }

        public void CheckAllRecords() { SetAllChecks(true); }
        public void UnCheckAllRecords() { SetAllChecks(false); }

        void SetAllChecks(bool check)
        {
            EnsureRows();
            foreach (GridEXRow row in rows) row.SetCheck(check);
            view.Invalidate();
            OnRowCheckStateChanged(new RowCheckStateChangeEventArgs(null, CheckStateChangeType.AllRows, check ? RowCheckState.Checked : RowCheckState.Unchecked));
        }

        /// <summary>Moves to the first row, from startRow on in the given direction, whose column value meets the condition.</summary>
        public bool Find(GridEXColumn column, ConditionOperator conditionOperator, object value1, int startRow, int direction)
            => Find(column, conditionOperator, value1, null, startRow, direction);

        public bool Find(GridEXColumn column, ConditionOperator conditionOperator, object value1, object value2, int startRow, int direction)
        {
            EnsureRows();
            int step = direction < 0 ? -1 : 1;
            for (int i = Math.Max(0, Math.Min(startRow, rows.Count - 1)); i >= 0 && i < rows.Count; i += step)
                if (ConditionEvaluator.Evaluate(rows[i].Cells[column].Value, conditionOperator, value1, value2)) { MoveTo(rows[i]); return true; }
            return false;
        }

        public bool MoveTo(GridEXRow row)
        {
            EnsureRows();
            EnsureLayout();
            int i = ViewIndexOf(row);
            if (i < 0 || view.ColumnCount == 0) return false;
            int col = view.CurrentCell?.ColumnIndex ?? view.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Visible)?.Index ?? 0;
            var e = new CurrentCellChangingEventArgs(row, view.Columns[col].Tag as GridEXColumn);
            OnCurrentCellChanging(e);
            if (e.Cancel) return false;
            view.CurrentCell = view[col, i];
            return true;
        }

        public void MoveFirst() { if (RowCount > 0) MoveTo(rows[0]); }
        public void MoveLast() { if (RowCount > 0) MoveTo(rows[rows.Count - 1]); }
        public void MoveNext() { int p = Row; if (p + 1 < RowCount) MoveTo(rows[p + 1]); }
        public void MovePrevious() { int p = Row; if (p > 0) MoveTo(rows[p - 1]); }

        #endregion

        #region Layout and view

        public FilterMode FilterMode { get => filterMode; set { filterMode = value; Refetch(); } }
        public InheritableBoolean TotalRow { get => totalRowShown; set { totalRowShown = value; Refetch(); } }
        public InheritableBoolean AllowEdit { get; set; }
        public bool AllowSort { get; set; } = true;
        int frozenColumns;

        /// <summary>The count of columns, from the first in display order, that stay in place when the rows scroll sideways.</summary>
        public int FrozenColumns { get => frozenColumns; set { frozenColumns = value; RequestLayout(); } }

        bool Editable(GridEXColumn c) => AllowEdit != InheritableBoolean.False && c.EditType != EditType.NoEdit;

        bool layoutDirty, layoutPosted;

        /// <summary>Lays the columns out again once the caller has finished changing them.</summary>
        internal void RequestLayout()
        {
            layoutDirty = true;
            if (IsHandleCreated && !layoutPosted && !initializing) { layoutPosted = true; BeginInvoke((Action)(() => { layoutPosted = false; EnsureLayout(); })); }
        }

        void EnsureLayout() { if (layoutDirty && !syncing) LayoutColumns(); }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); EnsureLayout(); EnsureRows(); }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); view.Focus(); }
        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); view.ContextMenuStrip = ContextMenuStrip; }

        /// <summary>Controls a caller adds (such as a settings button) show above the rows.</summary>
        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); if (e.Control != view) e.Control.BringToFront(); }

        /// <summary>Shows the root table's visible columns, in Position order.</summary>
        void LayoutColumns()
        {
            if (initializing || rootTable == null) return;
            layoutDirty = false;
            GridEXRow current = CurrentRowOrNull();
            syncing = true;
            try
            {
                view.Columns.Clear();
                foreach (GridEXColumn c in rootTable.Columns.Ordered())
                {
                    DataGridViewColumn dc = c.ColumnType == ColumnType.CheckBox || c.ShowRowSelector || c.ActAsSelector
                        ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dc.Tag = c; dc.Name = c.Key; dc.HeaderText = c.Caption; dc.Width = Math.Max(c.Width, 5); dc.Visible = c.Visible;
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.ReadOnly = !(c.ShowRowSelector || c.ActAsSelector) && !Editable(c);
                    if (c.TextAlignment == TextAlignment.Center) dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    else if (c.TextAlignment == TextAlignment.Far) dc.DefaultCellStyle.Alignment = RightToLeft == RightToLeft.Yes ? DataGridViewContentAlignment.MiddleLeft : DataGridViewContentAlignment.MiddleRight;
                    if (c.SortOrder != SortOrder.None)
                        dc.HeaderCell.SortGlyphDirection = c.SortOrder == SortOrder.Descending ? System.Windows.Forms.SortOrder.Descending : System.Windows.Forms.SortOrder.Ascending;
                    view.Columns.Add(dc);
                    dc.Frozen = c.Position < frozenColumns;
                }
                SyncRowCount();
                if (ViewIndexOf(current) >= 0) MoveTo(current);
            }
            finally { syncing = false; }
        }

        void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (!CellAt(e.RowIndex, e.ColumnIndex, out GridEXRow row, out GridEXColumn c)) return;
            if (c.ShowRowSelector || c.ActAsSelector) { e.Value = row.RowType == RowType.Record && row.IsChecked; return; }
            if (row.RowType == RowType.TotalRow && !row.texts.ContainsKey(c))
            {
                object total = TotalOf(c, c.AggregateFunction);
                e.Value = total == null ? "" : total is IFormattable f && c.TotalFormatString != "" ? f.ToString(c.TotalFormatString, null) : c.FormatValue(total);
                return;
            }
            if (view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                object v = row.Cells[c].Value;
                e.Value = v is bool b ? b : v != null && v != DBNull.Value && Convert.ToString(v) != "0" && Convert.ToString(v) != "" && !false.Equals(v);
                return;
            }
            e.Value = row.Cells[c].Text;
        }

        void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (!CellAt(e.RowIndex, e.ColumnIndex, out GridEXRow row, out GridEXColumn c)) return;
            if (c.ShowRowSelector || c.ActAsSelector) { if (row.RowType == RowType.Record) row.IsChecked = e.Value is bool b && b; return; }
            if (row.RowType == RowType.TotalRow) return;
            object old = row.Cells[c].Value;
            object value = e.Value;
            GridEXValueListItem item = c.EditValueList?.FirstOrDefault(i => i.Text == Convert.ToString(value));
            if (item != null) value = item.Value;
            if (ConditionEvaluator.Compare(old, value) == 0 && !(old is string) && row.RowType == RowType.Record) return;
            row.Cells[c].Value = value;
            if (row.RowType != RowType.Record) return;
            OnCellValueChanged(new ColumnActionEventArgs(c));
        }

        /// <summary>Lays the row's styles over the cell: the table's row style, the matching format conditions, then the row's and the cell's own.</summary>
        void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (!CellAt(e.RowIndex, e.ColumnIndex, out GridEXRow row, out GridEXColumn c)) return;
            Font font = Font;
            if (row.RowType == RowType.FilterRow) { e.CellStyle.BackColor = Color.FromArgb(255, 255, 225); return; }
            if (row.RowType == RowType.TotalRow) { TotalRowFormatStyle.ApplyTo(e.CellStyle, font); return; }
            rootTable.RowFormatStyle?.ApplyTo(e.CellStyle, font);
            foreach (GridEXFormatCondition condition in rootTable.FormatConditions)
                if (condition.Matches(row))
                    condition.FormatStyle?.ApplyTo(e.CellStyle, font);
            row.RowStyle?.ApplyTo(e.CellStyle, font);
            row.Cells[c].FormatStyle?.ApplyTo(e.CellStyle, font);
        }

        void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (!CellAt(e.RowIndex, e.ColumnIndex, out GridEXRow row, out GridEXColumn c)) return;
            if (row.RowType != RowType.Record && view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn)
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border);
                e.Handled = true;
            }
            else if (row.RowType == RowType.Record && HasButton(c))
            {
                e.Paint(e.CellBounds, DataGridViewPaintParts.All);
                Rectangle b = ButtonBounds(e.CellBounds);
                ButtonRenderer.DrawButton(e.Graphics, b, "...", Font, false, System.Windows.Forms.VisualStyles.PushButtonState.Normal);
                e.Handled = true;
            }
        }

        static bool HasButton(GridEXColumn c) => c.ButtonStyle == ButtonStyle.Ellipsis || c.ButtonStyle == ButtonStyle.EllipsisButton || c.ButtonStyle == ButtonStyle.DropDownButton || c.ButtonStyle == ButtonStyle.Image;

        Rectangle ButtonBounds(Rectangle cell) =>
            RightToLeft == RightToLeft.Yes ? new Rectangle(cell.Left + 1, cell.Top + 1, 18, cell.Height - 3) : new Rectangle(cell.Right - 19, cell.Top + 1, 18, cell.Height - 3);

        void View_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!CellAt(e.RowIndex, e.ColumnIndex, out GridEXRow row, out GridEXColumn c) || row.RowType != RowType.Record) return;
            Rectangle cell = view.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            Rectangle b = ButtonBounds(new Rectangle(0, 0, cell.Width, cell.Height));
            if (HasButton(c) && b.Contains(e.Location)) OnColumnButtonClick(new ColumnActionEventArgs(c));
        }

        void View_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (view.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn && !view.Columns[e.ColumnIndex].ReadOnly)
                view.CommitEdit(DataGridViewDataErrorContexts.Commit);
            if (view.Columns[e.ColumnIndex].Tag is GridEXColumn c && c.ButtonStyle == ButtonStyle.ButtonCell)
                OnColumnButtonClick(new ColumnActionEventArgs(c));
        }

        /// <summary>A header click sorts by the column; a second click turns the order round.</summary>
        void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || !(view.Columns[e.ColumnIndex].Tag is GridEXColumn c) || !AllowSort || !c.AllowSort) return;
            SortOrder order = c.SortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            rootTable.SortKeys.Changed = null;
            rootTable.SortKeys.Clear();
            rootTable.SortKeys.Add(new GridEXSortKey(c, order));
            rootTable.SortKeys.Changed = rootTable.SortKeysChanged;
            rootTable.SortKeysChanged();
        }

        public override void Refresh() { Refetch(); base.Refresh(); }

        /// <summary>The part of the grid under a point of this control.</summary>
        public GridArea HitTest(int x, int y)
        {
            EnsureRows();
            DataGridView.HitTestInfo hit = view.HitTest(x, y);
            if (hit.Type == DataGridViewHitTestType.ColumnHeader) return GridArea.ColumnHeader;
            if (hit.Type == DataGridViewHitTestType.RowHeader) return GridArea.RowHeader;
            if (hit.Type != DataGridViewHitTestType.Cell) return GridArea.Nowhere;
            GridEXRow row = RowAt(hit.RowIndex);
            return row?.RowType == RowType.FilterRow ? GridArea.FilterRow : row?.RowType == RowType.TotalRow ? GridArea.TotalRow : GridArea.Cell;
        }

        /// <summary>The position of the record row under a point; -1 when there is none.</summary>
        public int RowPositionFromPoint(int x, int y) { EnsureRows(); return RowAt(view.HitTest(x, y).RowIndex)?.Position ?? -1; }

        public void ExpandRecords() { }
        public void CollapseRecords() { }
        public void UpdateData() { view.EndEdit(); }
        internal Type FieldType(string member) => fields?.Find(member, true)?.PropertyType;
        internal void AutoSizeColumn(GridEXColumn c)
        {
            DataGridViewColumn dc = view.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == c);
            if (dc != null) { view.AutoResizeColumn(dc.Index, DataGridViewAutoSizeColumnMode.AllCells); c.Width = dc.Width; }
        }
        public void AutoSizeColumns() { view.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); }

        public override RightToLeft RightToLeft { get => base.RightToLeft; set { base.RightToLeft = value; view.RightToLeft = value; } }

        public void BeginInit() { initializing = true; }
        public void EndInit()
        {
            initializing = false;
            if (rootTable.Columns.Count == 0 && list != null) RetrieveStructure();
            RequestLayout();
            Refetch();
        }

        #endregion

        #region Style holders

        public GridEXFormatStyle RowFormatStyle { get => rootTable.RowFormatStyle; set => rootTable.RowFormatStyle = value; }
        public GridEXFormatStyle TotalRowFormatStyle { get; set; } = new GridEXFormatStyle();
        public GridEXFormatStyle GroupTotalRowFormatStyle { get; set; } = new GridEXFormatStyle();
        public GridEXOwnerDrawnArea OwnerDrawnAreas { get; set; }
        public GroupTotals GroupTotals { get; set; }
        public GroupMode GroupMode { get; set; }
        public bool ShowFilterEditor { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public GridEXLayout DesignTimeLayout { get; set; }
        public int Indent { get; set; }
        public HideSelection HideSelection { get; set; }
        public GridLines GridLines { get; set; }
        public bool SelectOnExpand { get; set; }
        public RowCheckStateBehavior RowCheckStateBehavior { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public ImageList ImageList { get; set; }
        public CellSelectionMode CellSelectionMode { get; set; }
        public bool TreeLines { get; set; }
        public Color TreeLineColor { get; set; }
        public bool AllowColumnDrag { get; set; }
        public bool AllowCardSizing { get; set; }
        public EnterKeyBehavior EnterKeyBehavior { get; set; }
        public FocusStyle FocusStyle { get; set; }
        public GridLineStyle GridLineStyle { get; set; }

        public InheritableBoolean ColumnHeaders
        {
            get => view.ColumnHeadersVisible ? InheritableBoolean.True : InheritableBoolean.False;
            set => view.ColumnHeadersVisible = value != InheritableBoolean.False;
        }

        public bool AlternatingColors
        {
            get => !view.AlternatingRowsDefaultCellStyle.BackColor.IsEmpty;
            set => view.AlternatingRowsDefaultCellStyle.BackColor = value ? Color.FromArgb(240, 244, 250) : Color.Empty;
        }

        /// <summary>With it the columns share the grid's width.</summary>
        public bool ColumnAutoResize
        {
            get => view.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill;
            set => view.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        public SelectionMode SelectionMode
        {
            get => view.MultiSelect ? SelectionMode.MultipleSelection : SelectionMode.SingleSelection;
            set => view.MultiSelect = value == SelectionMode.MultipleSelection;
        }
        public bool GroupByBoxVisible { get; set; }
        public UpdateMode UpdateMode { get; set; }
        public EditMode EditMode { get; set; }

        #endregion
    }
}
