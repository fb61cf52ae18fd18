using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Types;

namespace CustomControls
{
    /// <summary>
    /// Look-up box of a record: a code box (Desc1), a name box (Desc2) and a button. Typing a code
    /// or a part of a name and pressing Enter asks MethodGetData for the table, matches the code
    /// exactly or the name in part, and selects the single match; with several matches, or from the
    /// button, the rows open in FrmSearchBox. A selection sets KeyValue, Desc1Value and Desc2Value
    /// and raises Selecting and Selected.
    /// </summary>
    public partial class SearchBox : UserControl, ILabelShowed
    {
        public enum eGridShowMode
        {
            Normal, Default, None, Master, FullNormal, Columns, Full, ShowWithSearch, Basic, Both, All, TextChange, Classic, Search,
            NormalPanel, OnlyGrid, ColumnsHeaderAndRecords, ShowOnFocusOnly, TextBox_Grid, Strip, Grid, DropDown, ShowGrid, Combo,
            WhenTyped, Tree, InNewForm, DataGridView, Auto, treeMode, Table, NumericChange, Modal, Manual, ListBox, Expand, menuSelect,
            WithRefresh, Vertical, TxtDialog, TreeList, TopRight, SingleSelect, Simple, Show, Select, ItemList, GridShow, Form,
            FillTextBox, AutoCompleteCustomSource, AllColumn, TreeNotDrowpDown, Panel, OutRight, Multi, Detail, Column, ByRadif
        }

        public enum eMultiSelectShowMode
        {
            Grid, None, CheckBox, Text, Tag, Count, ShowCodes, Description, Type3, TopOfText, MultiSelectTextbox, OnLabelProperty,
            CountItem, Bubble, SearchParameter, Both, Label, Comma, Before, OnlyIDsColumn, NotInSplitter, Window, KeyValue,
            LabelAndDesc, Popup, Desc, ShowDescValue, TextBox, Desc1, Default, ToolTip, ShowInGrid, Normal, List, Desc2,
            CommaSeperate, Smart, ShowByRow, Separator, Position, Panel, Decidable, BottonLable, multiGrid, Vertical, UnderMouse,
            UnderGrid, StringEquivalent, ShowSelectedItems, ShowList, ShowIcon, ShowCount, Show, RowCount, OnlyKeyValue, Message,
            Form, DisplayMemeber, Custom, Constant, Column, Code, Caption, ByComma, Basic, newLine, WithoutDesc, With_MultiSelectKey,
            Tree, String, ShowAllWithComma, ShowAll, Ribbon, Partial, ParenthesisSum, Multi, Horizontal, DataRowView, CheckedList, ByRow
        }

        public delegate DataTable OnMethodGetData(string filterStr);
        public delegate DataTable OnMethodExcelGetData();
        public delegate bool OnSetDataGrid(object CustomDataGrid, InfoColumnValue[] SGI, ref string Msg, object dt);
        public delegate bool OnMethodSaveGrid(out string errMsg, CustomGrid CntrGrid, string ControlName, string MethodName);
        public delegate bool OnMethodGetUseId(string ControlName, string MethodName, out string SelectColumn, out string ErrMsg);
        public delegate bool OnMethodSetUseId(string ControlName, string MethodName, string SelectColumn, out string ErrMsg);
        public delegate string OnShamsiToMiladi(string shamsiDate);
        public delegate string OnMiladiToShamsi(string miladiDate);
        public delegate void OnShowing(object sender);
        public delegate void OnSelected(object sender, SearchFormOutputData e);
        public delegate void OnSelecting(object sender, SelectingEventArgs e);
        public delegate void OnCleared(object sender, ClearedEventArgs e);
        public delegate void OnAddingNewRecord(object sender, AddingNewRecordEventArgs e);
        public delegate void OnBeforeRunMethodGetData(object sender, BeforeRunMethodGetDataEventArgs e);
        public delegate void OnGetAccessInfo(object sender, EventArgs e);
        public delegate void OnTextChanged(object sender, EventArgs e);

        public event OnShowing Showing;
        public event OnSelected Selected;
        public event OnSelecting Selecting;
        public event OnCleared Cleared;
        public event OnAddingNewRecord AddingNewRecord;
        public event OnBeforeRunMethodGetData BeforeRunMethodGetData;
        public event OnGetAccessInfo GetAccessInfo;
        public new event OnTextChanged TextChanged;
        public event EventHandler KeyValueChanged;

        public OnMethodGetData MethodGetData { get; set; }
        public OnMethodExcelGetData MethodExcelGetData { get; set; }
        public OnSetDataGrid SetDataGrid { get; set; }
        public OnMethodSaveGrid MethodSaveGrid { get; set; }
        public OnMethodGetUseId MethodGetUseId { get; set; }
        public OnMethodSetUseId MethodSetUseId { get; set; }
        public OnShamsiToMiladi ShamsiToMiladi;
        public OnMiladiToShamsi MiladiToShamsi;
        public Func<SaveFormInfo, string, string, CustomException> FuncSaveFormInfo;
        public Func<string, string, SaveFormInfo, CustomException> FuncLoadFormInfo;
        /// <summary>
        /// The filters that an operation class reads when it fills MethodGetData's table.
        /// </summary>
        public BaseOperationClass.TBaseOperation.TMethodInfo _MethodInfo;

        InterNalLabel Label;
        TextBox txtDesc1;
        TextBox txtDesc2;
        Button btnOpen;
        object _KeyValue;
        DataTable _DataTable;
        DataTable _SelectRows;
        bool _LabelVisable;
        bool _ShowDesc2;
        bool _ReadOnly;
        bool _Filling;
        Common.eLabelPosition _LabelPosition;

        public SearchBox()
        {
            Label = new InterNalLabel();
            txtDesc1 = new TextBox();
            txtDesc2 = new TextBox();
            btnOpen = new Button();
            btnOpen.Text = "...";
            btnOpen.Width = 22;
            btnOpen.Dock = DockStyle.Left;
            txtDesc1.Dock = DockStyle.Right;
            txtDesc2.Dock = DockStyle.Fill;
            Label.Dock = DockStyle.Right;
            Label.AutoSize = true;
            Controls.Add(txtDesc2);
            Controls.Add(btnOpen);
            Controls.Add(txtDesc1);
            Controls.Add(Label);
            txtDesc1.KeyDown += (s, e) => SearchOnEnter(e, txtDesc1.Text, true);
            txtDesc2.KeyDown += (s, e) => SearchOnEnter(e, txtDesc2.Text, false);
            txtDesc1.TextChanged += Desc_TextChanged;
            txtDesc2.TextChanged += Desc_TextChanged;
            btnOpen.Click += (s, e) => ShowSearchForm(MustGetTable(string.Empty), null);
            Height = 21;
            Desc1With = 60;
            ShowDesc2 = true;
            LabelVisable = true;
            LabelPosition = Common.eLabelPosition.Right;
            MultiSelectShowMode = eMultiSelectShowMode.Both;
            GridShowMode = eGridShowMode.Normal;
            SpecifySelectedRow = true;
            AllowOnlineSearch = true;
            TreeModeOption = new Common.TreeModeOptionClass();
        }

        #region Properties
        public string KeyFieldName { get; set; }
        public string Desc1FieldName { get; set; }
        public string Desc2FieldName { get; set; }
        public bool AllowChangeHeight { get; set; }
        public bool AllowOnlineSearch { get; set; }
        public string ColorScheme { get; set; }
        public Janus.Windows.Common.VisualStyleManager VisualStyleManager { get; set; }
        public Font GridFont { get; set; }
        public eGridShowMode GridShowMode { get; set; }
        public eMultiSelectShowMode MultiSelectShowMode { get; set; }
        public InfoColumnValue[] InfoColumnValue { get; set; }
        public bool MultiSelect { get; set; }
        public bool MustSaveColumn { get; set; }
        public object NewRecordClass { get; set; }
        /// <summary>
        /// Asks MethodGetData again on every search instead of reusing the table it gave first.
        /// </summary>
        public bool ReOpenDataTable { get; set; }
        public object SaveGridInfo { get; set; }
        public bool ShowOpenFormButton { get; set; }
        public bool SpecifySelectedRow { get; set; }
        public object Tag1 { get; set; }
        public string TagSaveColumn { get; set; }
        public string RasSourceDate { get; set; }
        public bool ShowRasPanel { get; set; }
        public Common.TreeModeOptionClass TreeModeOption { get; set; }
        public string ToolTipNameNotUsed { get { return LabelText; } }

        public Button Button { get { return btnOpen; } }

        public Color BackColorAll
        {
            get { return txtDesc1.BackColor; }
            set { txtDesc1.BackColor = value; txtDesc2.BackColor = value; }
        }

        public int Desc1With
        {
            get { return txtDesc1.Width; }
            set { txtDesc1.Width = value; }
        }

        public bool ShowDesc2
        {
            get { return _ShowDesc2; }
            set { _ShowDesc2 = value; txtDesc2.Visible = value; txtDesc1.Dock = value ? DockStyle.Right : DockStyle.Fill; }
        }

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set { _ReadOnly = value; txtDesc1.ReadOnly = value; txtDesc2.ReadOnly = value; btnOpen.Enabled = !value; }
        }

        public string LabelText
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }

        public bool LabelVisable
        {
            get { return _LabelVisable; }
            set { _LabelVisable = value; Label.Visible = value; }
        }

        public Common.eLabelPosition LabelPosition
        {
            get { return _LabelPosition; }
            set { _LabelPosition = value; Label.Dock = value == Common.eLabelPosition.Top ? DockStyle.Top : (value == Common.eLabelPosition.Left ? DockStyle.Left : DockStyle.Right); }
        }

        /// <summary>
        /// The key of the selected row; with MultiSelect, an array of the selected keys.
        /// </summary>
        public object KeyValue
        {
            get { return _KeyValue; }
            set
            {
                bool changed = !Equals(_KeyValue, value);
                _KeyValue = value;
                if (changed && KeyValueChanged != null)
                    KeyValueChanged(this, EventArgs.Empty);
            }
        }

        public object Value
        {
            get { return KeyValue; }
        }

        public string Desc1Value
        {
            get { return txtDesc1.Text; }
            set { _Filling = true; txtDesc1.Text = value ?? ""; _Filling = false; }
        }

        public string Desc2Value
        {
            get { return txtDesc2.Text; }
            set { _Filling = true; txtDesc2.Text = value ?? ""; _Filling = false; }
        }
        #endregion

        #region Public
        /// <summary>
        /// Empties the key, both boxes and the selected rows, and raises Cleared.
        /// </summary>
        public void ClearAllField()
        {
            KeyValue = null;
            Desc1Value = "";
            Desc2Value = "";
            _SelectRows = null;
            if (Cleared != null)
                Cleared(this, new ClearedEventArgs());
        }

        /// <summary>
        /// The rows of the last selection, or an empty table when nothing is selected.
        /// </summary>
        public DataTable GetSelectRows()
        {
            return _SelectRows ?? new DataTable();
        }

        /// <summary>
        /// Takes the rows as the selection without raising Selected.
        /// </summary>
        public void SetSelectRows(DataTable rows)
        {
            ApplySelection(rows);
        }

        /// <summary>
        /// Takes the rows as the selection and raises Selected, as a pick from the list does.
        /// </summary>
        public void RaiseSelected(DataTable rows)
        {
            ApplySelection(rows);
            RaiseSelectedEvent(rows);
        }

        /// <summary>
        /// Finds the rows whose code (Desc1) is the text, or, by name, whose Desc2 holds it. One
        /// match is selected; several, or none by name, open the list.
        /// </summary>
        public void Search(string text, bool byCode)
        {
            DataTable table = MustGetTable(text);
            if (table == null)
                return;
            string field = byCode ? (Desc1FieldName ?? KeyFieldName) : (Desc2FieldName ?? Desc1FieldName);
            List<DataRow> rows = table.Rows.Cast<DataRow>().Where(r => Match(r, field, text, byCode)).ToList();
            if (rows.Count == 1 && !MultiSelect)
            {
                DataTable one = table.Clone();
                one.ImportRow(rows[0]);
                Select(one);
            }
            else
            {
                ShowSearchForm(table, rows.Count > 0 ? rows : null);
            }
        }
        #endregion

        #region Private
        static bool Match(DataRow r, string field, string text, bool exact)
        {
            if (string.IsNullOrEmpty(field) || !r.Table.Columns.Contains(field))
                return false;
            string value = Convert.ToString(r[field]);
            return exact ? string.Equals(value.Trim(), text.Trim(), StringComparison.OrdinalIgnoreCase)
                         : value.IndexOf(text.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
        }

        void SearchOnEnter(KeyEventArgs e, string text, bool byCode)
        {
            if (e.KeyCode != Keys.Enter || ReadOnly)
                return;
            e.Handled = true;
            if (string.IsNullOrEmpty(text.Trim()))
                ShowSearchForm(MustGetTable(text), null);
            else
                Search(text, byCode);
        }

        void Desc_TextChanged(object sender, EventArgs e)
        {
            if (!_Filling && TextChanged != null)
                TextChanged(this, e);
        }

        /// <summary>
        /// The table to look in: Showing lets the form set MethodGetData, then its table is taken
        /// once, or on every search with ReOpenDataTable.
        /// </summary>
        DataTable MustGetTable(string filter)
        {
            if (Showing != null)
                Showing(this);
            if (BeforeRunMethodGetData != null)
                BeforeRunMethodGetData(this, new BeforeRunMethodGetDataEventArgs());
            if (GetAccessInfo != null)
                GetAccessInfo(this, EventArgs.Empty);
            if ((_DataTable == null || ReOpenDataTable) && MethodGetData != null)
                _DataTable = MethodGetData(filter);
            return _DataTable;
        }

        void ShowSearchForm(DataTable table, List<DataRow> rows)
        {
            if (table == null)
                return;
            DataView view = new DataView(table);
            if (rows != null && !string.IsNullOrEmpty(KeyFieldName))
                view.RowFilter = KeyFieldName + " in (" + string.Join(",", rows.Select(r => Quote(r[KeyFieldName]))) + ")";

            SearchFormInputData input = new SearchFormInputData();
            input.DataView = view;
            input.isMultiSelect = MultiSelect;
            input.SelectedValue = KeyValue;
            input.SpecifySelectedRow = SpecifySelectedRow && KeyValue != null;
            input.IdKeyFieldName = KeyFieldName ?? string.Empty;
            input.FormName = FindForm() == null ? "" : FindForm().Name;
            input.SelectBoxName = Name;
            input.methodName = MethodGetData == null ? "" : MethodGetData.Method.Name;
            input.ShowPoint = PointToScreen(new Point(Width, Height));
            input.SearchBoxHeight = Height;
            input.GridShowMode = GridShowMode;
            input.MustSaveColumn = MustSaveColumn;
            input.ShowAddButton = AddingNewRecord != null;
            input.RasSourceDate = RasSourceDate;
            input.ShowRasPanel = ShowRasPanel;
            input.FuncSaveFormInfo = FuncSaveFormInfo;
            input.FuncLoadFormInfo = FuncLoadFormInfo;
            input.MethodSaveGrid = MethodSaveGrid;
            input.SetDataGrid = SetDataGrid;
            input.ShamsiToMiladi = ShamsiToMiladi;
            input.MiladiToShamsi = MiladiToShamsi;
            input.ActRefreshDataView = grid => { _DataTable = null; DataTable t = MustGetTable(string.Empty); if (t != null) grid.DataSource = new DataView(t); };
            input.FuncRaiseAddingNewRecordEvent = RaiseAddingNewRecord;

            using (FrmSearchBox frm = new FrmSearchBox(input))
            {
                string msg = string.Empty;
                if (SetDataGrid != null)
                    SetDataGrid(frm.gridMain, InfoColumnValue, ref msg, table);
                frm.gridMain.DataSource = view;
                if (GridFont != null)
                    frm.gridMain.Font = GridFont;
                frm.ShowDialog(FindForm());
                if (frm._OutputData.SelectRowCount > 0)
                    Select(frm._OutputData.SelectRow);
            }
        }

        bool RaiseAddingNewRecord(ref DataView view, ref int id)
        {
            AddingNewRecordEventArgs e = new AddingNewRecordEventArgs();
            e.NewRecordClass = NewRecordClass;
            AddingNewRecord(this, e);
            if (!e.RefreshData)
                return false;
            _DataTable = null;
            view = new DataView(MustGetTable(string.Empty));
            id = e.InsertedId;
            return true;
        }

        static string Quote(object value)
        {
            return (value is string || value is Guid) ? "'" + Convert.ToString(value).Replace("'", "''") + "'" : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Selecting may hand new values in NewValue; they take the place of the rows' own.
        /// </summary>
        void Select(DataTable rows)
        {
            SelectingEventArgs e = new SelectingEventArgs(rows.Rows.Cast<DataRow>().ToList());
            if (Selecting != null)
                Selecting(this, e);
            ApplySelection(rows);
            if (e.NewValue.Count > 0)
            {
                KeyValue = MultiSelect ? (object)e.NewValue.Select(a => a.KeyValue).ToArray() : e.NewValue[0].KeyValue;
                Desc1Value = string.Join(",", e.NewValue.Select(a => a.Desc1Value));
                Desc2Value = string.Join(",", e.NewValue.Select(a => a.Desc2Value));
            }
            RaiseSelectedEvent(rows);
        }

        void ApplySelection(DataTable rows)
        {
            _SelectRows = rows;
            if (rows == null || rows.Rows.Count == 0)
                return;
            List<DataRow> list = rows.Rows.Cast<DataRow>().ToList();
            Func<string, string> join = f => string.IsNullOrEmpty(f) || !rows.Columns.Contains(f) ? "" : string.Join(",", list.Select(r => Convert.ToString(r[f])));
            Desc1Value = join(Desc1FieldName);
            Desc2Value = join(Desc2FieldName);
            if (!string.IsNullOrEmpty(KeyFieldName) && rows.Columns.Contains(KeyFieldName))
                KeyValue = MultiSelect ? (object)list.Select(r => r[KeyFieldName]).ToArray() : list[0][KeyFieldName];
        }

        void RaiseSelectedEvent(DataTable rows)
        {
            SearchFormOutputData output = new SearchFormOutputData();
            output.SelectRow = rows;
            output.SelectRowCount = rows == null ? 0 : rows.Rows.Count;
            output.SelectAnyRow = output.SelectRowCount > 0;
            output.ChangeKeyValue = true;
            if (Selected != null)
                Selected(this, output);
        }
        #endregion
    }
}
