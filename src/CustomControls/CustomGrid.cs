using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace CustomControls
{
    /// <summary>
    /// The project's grid: a BaseGridEX (gridMain) under a tool bar of confirm, cancel, add,
    /// refresh, print, save and selector buttons. It shows the rows of its DataSource, hands back
    /// the current, selected and checked rows as DataRows and raises the grid's events in the
    /// project's own forms.
    /// </summary>
    public partial class CustomGrid : UserControl
    {
        public enum ePrintButtonMode
        {
            Normal, Default, Crystal, AllRows, SummaryPrint, Saz, Simple, Always, Grid, CustomeReport, Custom, Classic, pDoNothing,
            jFrom, TableView, SelectedColumnAndRows, OnlyDefualtReprt, OnCommand, NotVisible, NoneView, None, Landscape,
            HaveNotColumnHeader, Grid1Settings, Export_To_Excell, ExportExcel, DisplayAfterConfirm, BothMetode,
            AskForContinuePrinting, AllexceptTopMenu, All, _PrintToolStripButton, WorkOperationClass, Totall, SystemReport,
            Summarize, ShowPrintGridButtonOnly, ShowPreviewForm, ShowPreviewButton, ShowForce, ShowDialog, Printer,
            PrintSelectCurrentRow, PrintPreview, PrintAll, Print, Preview, PerformingProgram, NoButton, MultipleExport, Menu,
            Invoice, Invisible, HasPrintConfig, HasNoPrintConfig, GridEx, ExpandableButton, DropDown, DirectPrint, Detail,
            DataSource, Customize, Complex, Column
        }

        public delegate void OnCurrentRowChanged(DataRow row);
        public delegate void OnCellDoubleClick(object sender, CellDoubleClickEventArgs e);
        public delegate void OnCellMouseDown(object sender, CellMouseDownEventArgs e);
        public delegate void onCrystalButtonClick(object sender, CrystalButtonClickEventArgs e);
        public delegate void OnDrawCellImage(object sender, DrawCellImageEventArgs e);
        public delegate void OnFormattingRow(object sender, RowLoadEventArgs e);
        public delegate void OnRowChanging(object sender, RowChangingEventArgs e);
        public delegate void OnRowAndCellValidated(object sender, RowAndCellValidatedEventArgs e);
        public delegate void OnRowAndCellValidating(object sender, RowAndCellValidatingEventArgs e);
        public delegate void OnRowCheckStateChanged(object sender, RowCheckStateChangeEventArgs e);
        public delegate void OnSelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e);
        public delegate void OnGridMainKeyPress(object sender, KeyPressEventArgs e);
        public delegate void OnAddBottonClick(object sender, AddBottonClickEventArgs e);
        public delegate void OnCancelBottonClick();
        public delegate void OnConfirmBottonClick();
        public delegate void OnUseBottonClick();

        public event OnCurrentRowChanged CurrentRowChanged;
        public event OnCellDoubleClick CellDoubleClick;
        public event OnCellMouseDown CellMouseDown;
        public event onCrystalButtonClick CrystalButtonClick;
        public event OnDrawCellImage DrawCellImage;
        public event OnFormattingRow FormattingRow;
        public event RowLoadEventHandler LoadingRow;
        public event OnRowChanging RowChanging;
        public event OnRowAndCellValidated RowAndCellValidated;
        public event OnRowAndCellValidating RowAndCellValidating;
        public event OnRowCheckStateChanged RowCheckStateChanged;
        public event OnSelectColumnSettingItem SelectColumnSettingItem;
        public event OnGridMainKeyPress GridMainKeyPress;
        public event OnAddBottonClick AddBottonClick;
        public event OnCancelBottonClick CancelBottonClick;
        public event OnConfirmBottonClick ConfirmBottonClick;
        public event OnUseBottonClick UseBottonClick;
        public event EventHandler RefreshButtonClick;
        public event EventHandler PrintBottonClick;
        public event EventHandler SaveBottonClick;

        public BaseGridEX gridMain;
        readonly FlowLayoutPanel pnlToolBar;
        readonly Dictionary<string, Button> buttons = new Dictionary<string, Button>();
        object _DataSource;
        GridEXRow _lastRow;
        GridEXRow _editedRow;

        public CustomGrid()
        {
            gridMain = new BaseGridEX();
            gridMain.Dock = DockStyle.Fill;
            pnlToolBar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 26, FlowDirection = FlowDirection.RightToLeft };
            Controls.Add(gridMain);
            Controls.Add(pnlToolBar);
            AddButton("Confirm", "تایید", () => { if (ConfirmBottonClick != null) ConfirmBottonClick(); });
            AddButton("Cancel", "انصراف", () => { if (CancelBottonClick != null) CancelBottonClick(); });
            AddButton("Add", "جدید", () => { if (AddBottonClick != null) AddBottonClick(this, new AddBottonClickEventArgs()); });
            AddButton("Usage", "کاربرد", () => { if (UseBottonClick != null) UseBottonClick(); });
            AddButton("Refresh", "بازخوانی", () => { if (RefreshButtonClick != null) RefreshButtonClick(this, EventArgs.Empty); });
            AddButton("Print", "چاپ", () => { if (PrintBottonClick != null) PrintBottonClick(this, EventArgs.Empty); });
            AddButton("Save", "ذخیره", () => { if (SaveBottonClick != null) SaveBottonClick(this, EventArgs.Empty); });
            AddButton("Selector", "انتخاب", btnShowSelector_Click);
            AddButton("Crystal", "گزارش", () => { if (CrystalButtonClick != null) CrystalButtonClick(this, new CrystalButtonClickEventArgs()); });

            gridMain.CurrentCellChanged += gridMain_CurrentCellChanged;
            gridMain.RowDoubleClick += (s, e) => { if (CellDoubleClick != null) CellDoubleClick(this, new CellDoubleClickEventArgs(e.Row, gridMain.CurrentColumn)); };
            gridMain.MouseDown += gridMain_MouseDown;
            gridMain.FormattingRow += gridMain_FormattingRow;
            foreach (DataGridView view in gridMain.Controls.OfType<DataGridView>())
                view.CellPainting += View_CellPainting;
            gridMain.LoadingRow += (s, e) => { if (LoadingRow != null) LoadingRow(this, e); };
            gridMain.RowCheckStateChanged += (s, e) => { if (RowCheckStateChanged != null) RowCheckStateChanged(this, e); };
            gridMain.KeyPress += (s, e) => { if (GridMainKeyPress != null) GridMainKeyPress(this, e); };
            gridMain.InternalSelectColumnSettingItem += (s, e) => { if (SelectColumnSettingItem != null) SelectColumnSettingItem(this, e); };
            gridMain.CellValueChanged += gridMain_CellUpdated;
            gridMain.Leave += (s, e) => EndRowEdit();

            EditableColumn = new EditableColumn(this);
            SortKeyItem = new List<CustomGridSortKey>();
            UserAccess = new UserAccess();
            PrintButtonMode = ePrintButtonMode.Normal;
            ShowToolBarPanel = true;
            ShowColumnHeader = true;
        }

        #region Properties
        [Browsable(false)]
        public BaseGridEX GridMain { get { return gridMain; } }

        /// <summary>
        /// A DataTable or DataView (or anything the grid binds); the grid's columns are taken from it
        /// when the grid has none yet.
        /// </summary>
        public object DataSource
        {
            get { return _DataSource; }
            set
            {
                _DataSource = value;
                gridMain.DataSource = value;
                if (value != null && gridMain.RootTable.Columns.Count == 0)
                    gridMain.RetrieveStructure();
            }
        }

        public string KeyFieldName { get; set; }
        public CultureInfo CustomCultureInfo { get; set; }
        public bool DoFilterWithCurrentRowChange { get; set; }
        public Func<string, string> FuncMiladyToShamsi { get; set; }
        public Func<string, string> FuncShamsiToMiladi { get; set; }
        public Func<string> GetDate { get; set; }
        public Func<string> GetTime { get; set; }
        public Janus.Windows.Common.JanusSuperTip janusSuperTip { get; set; }
        public EditableColumn EditableColumn { get; private set; }
        public List<CustomGridSortKey> SortKeyItem { get; private set; }
        public UserAccess UserAccess { get; set; }
        public VisualFilter VisualFilter { get; set; }
        /// <summary>Crystal shows the report button, which raises CrystalButtonClick.</summary>
        public ePrintButtonMode PrintButtonMode { get { return printButtonMode; } set { printButtonMode = value; SetButtonVisible("Crystal", value == ePrintButtonMode.Crystal); } }
        ePrintButtonMode printButtonMode;
        public string TagSaveColumn { get; set; }
        public bool MustSaveSort { get; set; }
        public bool ShowToolTip { get; set; }
        public bool ShowSearchPanel { get; set; }
        public bool ShowSumPanel { get; set; }
        public bool ShowFilterButton { get; set; }
        public bool ShowGroupButton { get; set; }
        public bool ShowViewButton { get; set; }
        public bool ShowChartButton { get; set; }
        public object test { get; set; }

        public bool MustSaveColumn
        {
            get { return gridMain.MustSaveColumn; }
            set { gridMain.MustSaveColumn = value; }
        }

        public ImageList ImageList
        {
            get { return gridMain.ImageList; }
            set { gridMain.ImageList = value; }
        }

        public Color GridBackColor
        {
            get { return gridMain.BackColor; }
            set { gridMain.BackColor = value; }
        }

        public bool ShowToolBarPanel
        {
            get { return pnlToolBar.Visible; }
            set { pnlToolBar.Visible = value; }
        }

        public bool ShowColumnHeader { get; set; }

        public bool ShowColumnSettingButton
        {
            get { return gridMain.ShowColumnSettingButton; }
            set { gridMain.ShowColumnSettingButton = value; }
        }

        public bool ShowTotalRow
        {
            get { return gridMain.TotalRow == InheritableBoolean.True; }
            set { gridMain.TotalRow = value ? InheritableBoolean.True : InheritableBoolean.False; }
        }

        public bool ShowFilterEditor
        {
            get { return gridMain.ShowFilterEditor; }
            set { gridMain.ShowFilterEditor = value; }
        }

        public bool ShowConfirmButton { get { return ButtonVisible("Confirm"); } set { SetButtonVisible("Confirm", value); } }
        public bool ShowCancelButton { get { return ButtonVisible("Cancel"); } set { SetButtonVisible("Cancel", value); } }
        public bool ShowAddButton { get { return ButtonVisible("Add"); } set { SetButtonVisible("Add", value); } }
        public bool ShowUsageButton { get { return ButtonVisible("Usage"); } set { SetButtonVisible("Usage", value); } }
        public bool ShowRefreshButton { get { return ButtonVisible("Refresh"); } set { SetButtonVisible("Refresh", value); } }
        public bool ShowPrintButton { get { return ButtonVisible("Print"); } set { SetButtonVisible("Print", value); } }
        public bool ShowSaveButton { get { return ButtonVisible("Save"); } set { SetButtonVisible("Save", value); } }
        public bool ShowSelectorButton { get { return ButtonVisible("Selector"); } set { SetButtonVisible("Selector", value); } }
        #endregion

        #region Rows
        /// <summary>
        /// The DataRow under the grid's current row; with mustRecord, null unless it is a record.
        /// </summary>
        public DataRow GetCurrentRow(bool mustRecord)
        {
            GridEXRow row = gridMain.GetRow();
            if (row == null || (mustRecord && row.RowType != RowType.Record))
                return null;
            return row.GetDataRow();
        }

        public DataRow GetCurrentRow()
        {
            return GetCurrentRow(true);
        }

        public GridEXRow GetCurrentGridRow()
        {
            return gridMain.GetRow();
        }

        public DataRow GetRowWithRowIndex(int rowIndex)
        {
            GridEXRow row = gridMain.GetRow(rowIndex);
            return row == null ? null : row.GetDataRow();
        }

        /// <summary>
        /// The grid selects one row at a time: the current record, if any.
        /// </summary>
        public List<GridEXRow> GetSelectedRow()
        {
            GridEXRow row = gridMain.GetRow();
            return row != null && row.RowType == RowType.Record ? new List<GridEXRow> { row } : new List<GridEXRow>();
        }

        /// <summary>
        /// The checked rows when the selector column shows, otherwise the selected rows.
        /// </summary>
        public List<DataRow> GetSelectedDataRow()
        {
            IEnumerable<GridEXRow> rows = gridMain.RowSelectorVisible
                ? gridMain.GetCheckedRows()
                : (IEnumerable<GridEXRow>)GetSelectedRow();
            return rows.Select(r => r.GetDataRow()).Where(r => r != null).ToList();
        }

        public List<DataRow> GetSelectedOrCurrentDataRow()
        {
            List<DataRow> rows = GetSelectedDataRow();
            if (rows.Count == 0 && GetCurrentRow(true) != null)
                rows.Add(GetCurrentRow(true));
            return rows;
        }

        public DataView GetDatView()
        {
            if (_DataSource is DataView)
                return (DataView)_DataSource;
            if (_DataSource is DataTable)
                return ((DataTable)_DataSource).DefaultView;
            return null;
        }

        public DataTable GetDataTable()
        {
            DataView view = GetDatView();
            return view == null ? null : view.Table;
        }

        /// <summary>
        /// Moves to the first row whose field holds the value; whether one did.
        /// </summary>
        public bool selectRow(string fieldName, object value)
        {
            if (value == null || string.IsNullOrEmpty(fieldName))
                return false;
            foreach (GridEXRow row in gridMain.GetRows())
            {
                DataRow dr = row.GetDataRow();
                if (dr != null && dr.Table.Columns.Contains(fieldName) && Convert.ToString(dr[fieldName]) == Convert.ToString(value))
                {
                    gridMain.MoveTo(row);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks the rows whose field holds one of the values.
        /// </summary>
        public void RowsSetCheckBox<T>(string fieldName, IEnumerable<T> values)
        {
            if (values == null)
                return;
            HashSet<string> keys = new HashSet<string>(values.Select(v => Convert.ToString(v)));
            foreach (GridEXRow row in gridMain.GetRows())
            {
                DataRow dr = row.GetDataRow();
                if (dr != null && dr.Table.Columns.Contains(fieldName) && keys.Contains(Convert.ToString(dr[fieldName])))
                    row.IsChecked = true;
            }
        }

        /// <summary>
        /// Shows the check column and checks the rows whose key is one of keyValues.
        /// </summary>
        public void ShowSelectorForMultiSelect(int[] keyValues)
        {
            ShowSelector(gridMain, true);
            if (keyValues != null && !string.IsNullOrEmpty(KeyFieldName))
                RowsSetCheckBox(KeyFieldName, keyValues);
        }

        /// <summary>Takes the grid's rows and columns away.</summary>
        public void ColumnClear()
        {
            DataSource = null;
            gridMain.RootTable.Columns.Clear();
        }

        public void AddColumn(GridEXColumn column)
        {
            gridMain.RootTable.Columns.Add(column);
        }

        /// <summary>
        /// Adds the column unless one with its key is there; message tells why not.
        /// </summary>
        public bool AddColumn(GridEXColumn column, ref string message)
        {
            if (gridMain.RootTable.Columns.Contains(column.Key))
            {
                message = "ستون " + column.Key + " وجود دارد";
                return false;
            }
            AddColumn(column);
            return true;
        }

        /// <summary>
        /// The field's values in the selected (or checked) rows.
        /// </summary>
        public List<T> GetSelectedRow<T>(string fieldName)
        {
            return GetSelectedDataRow().Where(r => r.Table.Columns.Contains(fieldName) && r[fieldName] != DBNull.Value).Select(r => (T)Convert.ChangeType(r[fieldName], typeof(T))).ToList();
        }

        /// <summary>The cells (GridEXCell) of fieldName in the checked, or else the selected, rows.</summary>
        public List<object> GetSelectedRow(string fieldName)
        {
            IEnumerable<GridEXRow> rows = gridMain.RowSelectorVisible ? gridMain.GetCheckedRows() : (IEnumerable<GridEXRow>)GetSelectedRow();
            return rows.Where(r => r.Table.Columns[fieldName] != null).Select(r => (object)r.Cells[fieldName]).ToList();
        }

        /// <summary>
        /// Shows or hides the check column.
        /// </summary>
        public void btnShowSelector_Click()
        {
            ShowSelector(gridMain, !gridMain.RowSelectorVisible);
        }

        public void btnShowSelector_Click(bool visible)
        {
            ShowSelector(gridMain, visible);
        }

        /// <summary>
        /// Shows or hides the grid's check column, adding it the first time.
        /// </summary>
        internal static void ShowSelector(BaseGridEX grid, bool visible)
        {
            GridEXColumn column = grid.RootTable.Columns["__selectColumn__"];
            if (column == null && visible)
            {
                column = new GridEXColumn("__selectColumn__") { Caption = " ", Width = 30, ShowRowSelector = true };
                grid.RootTable.Columns.Insert(0, column);
            }
            if (column != null)
                column.ShowRowSelector = column.Visible = visible;
        }

        public void btnFit_Click()
        {
            gridMain.AutoSizeColumns();
        }
        #endregion

        #region Private
        void AddButton(string key, string text, Action click)
        {
            Button b = new Button { Text = text, AutoSize = true, Height = 22, Visible = false };
            b.Click += (s, e) => click();
            buttons[key] = b;
            pnlToolBar.Controls.Add(b);
        }

        bool ButtonVisible(string key)
        {
            return buttons[key].Visible;
        }

        void SetButtonVisible(string key, bool value)
        {
            buttons[key].Visible = value;
        }

        /// <summary>
        /// The edit of the row it left ends; RowChanging may cancel the move back to that row;
        /// CurrentRowChanged follows. A row of an earlier binding is gone: its position is -1.
        /// </summary>
        void gridMain_CurrentCellChanged(object sender, EventArgs e)
        {
            GridEXRow current = gridMain.CurrentRow;
            if (current == _lastRow)
                return;
            int last = _lastRow == null ? -1 : _lastRow.Position;
            EndRowEdit();
            if (RowChanging != null)
            {
                RowChangingEventArgs args = new RowChangingEventArgs { OldRowIndex = last, NewRowIndex = gridMain.Row };
                RowChanging(this, args);
                if (args.Cancel && last >= 0)
                {
                    gridMain.Row = last;
                    return;
                }
            }
            _lastRow = current;
            if (CurrentRowChanged != null)
                CurrentRowChanged(GetCurrentRow(true));
        }

        void gridMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (CellMouseDown == null)
                return;
            int position = gridMain.RowPositionFromPoint(e.X, e.Y);
            GridEXRow row = gridMain.GetRow(position);
            CellMouseDown(this, new CellMouseDownEventArgs(row, gridMain.CurrentColumn, e));
        }

        void gridMain_FormattingRow(object sender, RowLoadEventArgs e)
        {
            if (FormattingRow != null)
                FormattingRow(this, e);
        }

        /// <summary>
        /// DrawCellImage chooses the ImageList image drawn at the start of a record's cell.
        /// </summary>
        void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            GridEXColumn column = e.ColumnIndex < 0 ? null : ((DataGridView)sender).Columns[e.ColumnIndex].Tag as GridEXColumn;
            if (DrawCellImage == null || ImageList == null || column == null || e.RowIndex < 0)
                return;
            GridEXRow row = gridMain.GetRow(gridMain.RowPositionFromPoint(e.CellBounds.X + e.CellBounds.Width / 2, e.CellBounds.Y + e.CellBounds.Height / 2));
            if (row == null || row.RowType != RowType.Record)
                return;
            DrawCellImageEventArgs args = new DrawCellImageEventArgs(row, column, row.Cells[column].Value);
            DrawCellImage(this, args);
            if (args.ImageIndex < 0 || args.ImageIndex >= ImageList.Images.Count)
                return;
            e.Paint(e.CellBounds, DataGridViewPaintParts.All);
            Image image = ImageList.Images[args.ImageIndex];
            e.Graphics.DrawImage(image, e.CellBounds.X + 2, e.CellBounds.Y + (e.CellBounds.Height - image.Height) / 2);
            e.Handled = true;
        }

        void gridMain_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            RowAndCellValidatingEventArgs validating = new RowAndCellValidatingEventArgs { ColIndex = e.Column.Index, RowIndex = gridMain.Row, Type = RowAndCellValidaEventArgs.eType.Cell };
            if (RowAndCellValidating != null)
                RowAndCellValidating(this, validating);
            if (validating.Cancel)
                return;
            // The row's edit ends when another row becomes current or the grid is left.
            _editedRow = gridMain.CurrentRow;
            Validated(validating, RowAndCellValidaEventArgs.eType.Cell, RowAndCellValidaEventArgs.eType.CellValidated, RowAndCellValidaEventArgs.eType.CellUpdatedValid, RowAndCellValidaEventArgs.eType.ActionFinished);
        }

        /// <summary>The edited row's edit ends: RowAndCellValidating, then RowAndCellValidated of each kind of a row's end.</summary>
        void EndRowEdit()
        {
            GridEXRow edited = _editedRow;
            _editedRow = null;
            if (edited == null || edited.Position < 0)
                return;
            RowAndCellValidatingEventArgs validating = new RowAndCellValidatingEventArgs { ColIndex = gridMain.Col, RowIndex = edited.Position, Type = RowAndCellValidaEventArgs.eType.Row };
            if (RowAndCellValidating != null)
                RowAndCellValidating(this, validating);
            if (!validating.Cancel)
                Validated(validating, RowAndCellValidaEventArgs.eType.Row, RowAndCellValidaEventArgs.eType.RowValidated, RowAndCellValidaEventArgs.eType.EditedRow, RowAndCellValidaEventArgs.eType.Update);
        }

        void Validated(RowAndCellValidaEventArgs validating, params RowAndCellValidaEventArgs.eType[] types)
        {
            foreach (RowAndCellValidaEventArgs.eType type in types)
                if (RowAndCellValidated != null)
                    RowAndCellValidated(this, new RowAndCellValidatedEventArgs { ColIndex = validating.ColIndex, RowIndex = validating.RowIndex, Type = type });
        }
        #endregion
    }

    /// <summary>
    /// A field that the grid sorts on, in the order the keys are added.
    /// </summary>
    public class CustomGridSortKey
    {
        public CustomGridSortKey(string fieldName)
        {
            FieldName = fieldName;
        }
        public string FieldName { get; set; }
    }
}
