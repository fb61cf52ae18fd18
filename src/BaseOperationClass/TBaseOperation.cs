using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Types;
using WelreVel;

namespace BaseOperationClass
{
    /// <summary>
    /// The operation on one table that a form edits: its fields, the rows that MainShow selects
    /// through the method info's filters, the current record's values, the controls bound to the
    /// fields, and insert, update and delete of the current record through the middle layer's
    /// DoOperation.
    /// </summary>
    public partial class TBaseOperation : _BaseOperation, IDisposable
    {
        public delegate string OnAddFilterOnGetNewRecord();
        public delegate void OnResetBiniding(object sender, EventArgs e);
        public delegate void OnInsertRecord(object sender, EventArgs e);
        public delegate void OnCreateForm(object sender, EventArgs e);

        public enum PredefinedOperationType { BasicSimple, MasterDetail }

        /// <summary>How a form is opened on an operation's record.</summary>
        public enum eShowType { Main, New, Insert, Edit, EditOrShow, View, Dialog, Delete, Deleted, MasterDetailEdit, Inbox, OutBox, Send, Sender, Reciever, PostCheck, Others, Insert2, New2 }

        public event OnResetBiniding ResetBind;
        public event EventHandler FillControl;
        public event EventHandler AfterFillControl;
        public event OnInsertRecord InsertRecord;
        public event OnAddFilterOnGetNewRecord AddFilterOnGetNewRecord;
        public event OnCreateForm CreateFormRequest;

        protected MHMiddle.TMiddleLayer FMiddleLayer;
        /// <summary>The middle layer the operation reads through, as a search's settings (frmSearch) ask it.</summary>
        public MHMiddle.TMiddleLayer MiddleLayer { get { return FMiddleLayer; } }
        protected readonly List<FieldInfo> FFields = new List<FieldInfo>();
        protected readonly List<Relation> FRelations = new List<Relation>();
        /// <summary>Columns of the class's own queries (ResultField), found by GetFieldInfo after the select's.</summary>
        private readonly List<FieldInfo> FResultFields = new List<FieldInfo>();
        protected DataTable FMainTable;
        /// <summary>The bound controls whose changes already set their fields.</summary>
        private readonly HashSet<Control> FBoundControls = new HashSet<Control>();
        private bool FFilling;

        public TOpInfo MainOpInfo = new TOpInfo();
        /// <summary>The FROM of the select; the main table unless a class joins others.</summary>
        protected internal string FromClause;
        /// <summary>The ORDER BY of the select, empty for none.</summary>
        protected string OrderBy = "";
        private int? FEntityId;
        /// <summary>The entity of this class's records: the SysFlowsEntity row that names the class, 0 when none does, unless set.</summary>
        public int EntityId
        {
            get
            {
                if (FEntityId == null && FMiddleLayer.Sessions.GetAllSessions().Any())
                {
                    DataTable dt = OpenQuery(FMiddleLayer.Sessions.GetAllSessions().Last().SessionId, "select EntityId from SysFlowsEntity where ClassName = @p0", GetType().FullName);
                    FEntityId = dt == null || dt.Rows.Count == 0 ? 0 : Convert.ToInt32(dt.Rows[0][0]);
                }
                return FEntityId ?? 0;
            }
            set { FEntityId = value; }
        }
        public bool FillControlOnChangeRecord = true;
        public string ErrorMessage = "";
        /// <summary>The message that a save leaves for the form to show; empty for none.</summary>
        public string AutoMessage = "";
        public eMessageType MessageType;
        /// <summary>When set, a saved or deleted record is put into MainTable too, so a grid bound to it shows the change.</summary>
        public bool IsUpdateGrid = true;
        /// <summary>When cleared, a change in a bound control no longer sets its field: the caller sets the fields itself.</summary>
        public bool ReadFromControl = true;

        public TBaseOperation(MHMiddle.TMiddleLayer MiddleLayer)
        {
            FMiddleLayer = MiddleLayer;
        }

        /// <summary>Sets the table that the operation writes and its key column.</summary>
        protected void SetMainTable(string TableName, int TableId, string KeyName)
        {
            MainOpInfo.TableName = TableName;
            MainOpInfo.TableId = TableId;
            MainOpInfo.KeyName = KeyName;
        }

        /// <summary>Adds a column of the main table (or of Table when given) to the select.</summary>
        protected FieldInfo AddField(string FieldName, Type DataType, string Caption = null, string Table = null)
        {
            FieldInfo fi = DataType == typeof(int) ? new IntFieldInfo(this, Table ?? MainOpInfo.TableName, FieldName)
                : DataType == typeof(string) ? new StringFieldInfo(this, Table ?? MainOpInfo.TableName, FieldName)
                : DataType == typeof(bool) ? new BoolFieldInfo(this, Table ?? MainOpInfo.TableName, FieldName)
                : new FieldInfo(this, Table ?? MainOpInfo.TableName, FieldName, DataType);
            if (Caption != null) fi.Caption = Caption;
            fi.IsTableKey = Table == null && string.Equals(FieldName, MainOpInfo.KeyName, StringComparison.OrdinalIgnoreCase);
            FFields.Add(fi);
            return fi;
        }

        /// <summary>Adds a computed column: Expression selected as GridFieldName; it is never written.</summary>
        protected FieldInfo AddExpressionField(string GridFieldName, string Expression, Type DataType, string Caption = null)
        {
            FieldInfo fi = AddField(GridFieldName, DataType, Caption, "");
            fi.Expression = Expression;
            fi.CanInsert = fi.CanUpdate = false;
            return fi;
        }

        /// <summary>A column of a table that one of the class's own queries returns, not of the main select.</summary>
        protected FieldInfo ResultField(string GridFieldName, Type DataType, string Caption = null)
        {
            var fi = new FieldInfo(this, "", GridFieldName, DataType) { CanInsert = false, CanUpdate = false };
            if (Caption != null) fi.Caption = Caption;
            FResultFields.Add(fi);
            return fi;
        }

        public List<FieldInfo> Fields { get { return FFields; } }

        public FieldInfo KeyField
        {
            get { return FFields.FirstOrDefault(f => f.IsTableKey); }
        }

        public string KeyFieldName
        {
            get { return KeyField != null ? KeyField.GridFieldName : MainOpInfo.KeyName; }
        }

        /// <summary>The rows that the last select read; until a select fills it, an empty table of the class's fields.</summary>
        public DataTable MainTable
        {
            get
            {
                if (FMainTable == null)
                {
                    FMainTable = new DataTable(MainOpInfo.TableName ?? "Table");
                    foreach (FieldInfo f in FFields) FMainTable.Columns.Add(f.GridFieldName, f.DataType);
                }
                return FMainTable;
            }
            set { FMainTable = value; }
        }

        public int GetKeyValue()
        {
            FieldInfo k = KeyField;
            return (k == null || k.IsNull) ? 0 : Convert.ToInt32(k.Value);
        }

        public void SetKeyValue(object Value)
        {
            if (KeyField != null) KeyField.Value = Value;
        }

        public FieldInfo GetFieldInfo(string Name)
        {
            return FFields.FirstOrDefault(f => string.Equals(f.GridFieldName, Name, StringComparison.OrdinalIgnoreCase))
                ?? FFields.FirstOrDefault(f => string.Equals(f.FieldName, Name, StringComparison.OrdinalIgnoreCase))
                ?? FResultFields.FirstOrDefault(f => string.Equals(f.GridFieldName, Name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The captions that the settings give: each setting "Table.Field" whose name starts with Prefix captions that field.</summary>
        protected void SettingCaptions(System.SysSetting Setting, string Prefix)
        {
            DataTable dt = Setting.MainShow(FMiddleLayer.Sessions.GetAllSessions().Last().SessionId);
            if (dt == null) return;
            foreach (DataRow r in dt.Rows)
            {
                string name = Convert.ToString(r[Setting.SettingName.GridFieldName]);
                FieldInfo f = name.StartsWith(Prefix) ? GetFieldInfo(name.Substring(name.IndexOf('.') + 1)) : null;
                if (f != null && r[Setting.SettingValue.GridFieldName] != DBNull.Value) f.Caption = Convert.ToString(r[Setting.SettingValue.GridFieldName]);
            }
        }

        public FieldInfo GetFieldInfo(string Name, bool WithCustom)
        {
            return GetFieldInfo(Name);
        }

        public FieldInfo GetFieldInfo_WithCustom(string Name)
        {
            return GetFieldInfo(Name);
        }

        public FieldInfo GetCustomFieldInfo(string Name)
        {
            return FFields.FirstOrDefault(f => f.IsCustom && string.Equals(f.GridFieldName, Name, StringComparison.OrdinalIgnoreCase));
        }

        public void SetFieldInfoVisible(List<FieldInfo> VisibleFields)
        {
            foreach (FieldInfo f in FFields.Concat(FResultFields))
                f.Visible = VisibleFields.Contains(f);
        }

        #region Binding
        public void AddRealation(FieldInfo Field, Control Control)
        {
            AddRealation(Field, null, Control, null);
        }

        /// <summary>Binds Field to Control; a search by the control's value compares it as Operator says.</summary>
        public void AddRealation(FieldInfo Field, Control Control, FieldInfo.eSearchOperaror Operator)
        {
            Field.SearchOperator = Operator;
            AddRealation(Field, Control);
        }

        /// <summary>Binds Field to Control, which holds a value of kind Type.</summary>
        public void AddRealation(FieldInfo Field, Control Control, TMethodInfo.DataType Type)
        {
            AddRealation(Field, Control);
        }

        /// <summary>Binds Field to Control, an edit of kind Type (a search box's key first, then its description).</summary>
        public void AddRealation(FieldInfo Field, Control Control, Types.FormControlType Type)
        {
            AddRealation(Field, Control);
        }

        public void AddRealation(FieldInfo Field, Control Control, string Caption)
        {
            AddRealation(Field, null, Control, Caption);
        }

        /// <summary>
        /// Binds Field to Control, at once (master-detail forms relate their controls and never
        /// resume); the control shows DisplayField when one is given. Fields bound to the same
        /// control one after another take its key, then its descriptions.
        /// </summary>
        public void AddRealation(FieldInfo Field, FieldInfo DisplayField, Control Control, string Caption)
        {
            if (Field == null || Control == null) return;
            if (!string.IsNullOrEmpty(Caption)) Field.Caption = Caption;
            // A field bound again to its control (a form that binds on each tab or reload) keeps its first relation and place.
            if (FRelations.Any(r => r.Field == Field && r.Control == Control)) { ResumeBinding(); return; }
            FRelations.Add(new Relation
            {
                Field = Field,
                DisplayField = DisplayField,
                Control = Control,
                Caption = Caption,
                Order = FRelations.Count(r => r.Control == Control)
            });
            ResumeBinding();
        }

        /// <summary>Binds Field to Control as AddRealation does; FieldName names the chosen row's column that the control's key holds.</summary>
        public void AddRealationWithUpdatevalue(FieldInfo Field, Control Control, string FieldName)
        {
            AddRealation(Field, Control, "");
        }

        /// <summary>Takes back the binding of the field named FieldName to Control, if there is one.</summary>
        public void DeleteRelation(Control Control, string FieldName)
        {
            FRelations.RemoveAll(r => r.Control == Control && r.Field.FieldName == FieldName);
        }

        /// <summary>
        /// The fields bound to Control, each marked as what the binding writes it to there (IsKey, IsDesc1, IsDesc2:
        /// a search box's key and descriptions); where two write one member, the last bound has it, as the box shows.
        /// </summary>
        public List<FieldInfo> GetControlFieldInfos(Control Control)
        {
            var l = FRelations.Where(r => r.Control == Control).ToList();
            var taken = new HashSet<string>();
            for (int i = l.Count - 1; i >= 0; i--)
            {
                string member = ValueProperty(Control, l[i].Order, l[i].Caption, l[i].Field)?.Name;
                bool place = member != null && taken.Add(member);
                l[i].Field.IsKey = place && member == "KeyValue";
                l[i].Field.IsDesc1 = place && member == "Desc1Value";
                l[i].Field.IsDesc2 = place && member == "Desc2Value";
            }
            return l.Count > 0 ? l.Select(r => r.Field).ToList() : null;
        }

        /// <summary>
        /// Starts two-way binding: a change in a bound control sets its field's value; controls
        /// related after an earlier call are bound by the next.
        /// </summary>
        public void ResumeBinding()
        {
            foreach (Control c in FRelations.Select(r => r.Control).Distinct().Where(FBoundControls.Add).ToList())
            {
                Control cc = c;
                EventHandler h = (s, e) => ReadControl(cc);
                if (cc is CheckBox) ((CheckBox)cc).CheckedChanged += h;
                cc.TextChanged += h;
                // A search box tells of a chosen row by KeyValueChanged.
                foreach (string name in new[] { "ValueChanged", "KeyValueChanged" })
                {
                    EventInfo ev = cc.GetType().GetEvent(name);
                    if (ev != null && ev.EventHandlerType == typeof(EventHandler)) ev.AddEventHandler(cc, h);
                }
            }
        }

        /// <summary>Empties the current record and its controls, as for a new record.</summary>
        public void ResetBinding()
        {
            foreach (FieldInfo f in FFields) f.Value = null;
            WriteControls();
            if (ResetBind != null) ResetBind(this, EventArgs.Empty);
        }

        private static readonly string[] SearchBoxMembers = { "KeyValue", "Desc1Value", "Desc2Value", "Desc3Value" };

        /// <summary>
        /// The control's property that Name names (a relation's caption such as "KeyValue", "Desc1Value", "Text"),
        /// a search box's member whose field name (KeyFieldName, Desc1FieldName, Desc2FieldName) is Field's, else the one its kind and Order give.
        /// </summary>
        private static PropertyInfo ValueProperty(Control c, int Order, string Name = null, FieldInfo Field = null)
        {
            Type t = c.GetType();
            PropertyInfo named = string.IsNullOrEmpty(Name) ? null : t.GetProperty(Name);
            // A caption that names a layout property (a box's caption "Size"), or a search box's "Text", names no value.
            if (named != null && named.PropertyType.Namespace != "System.Drawing" && !(named.Name == "Text" && t.GetProperty("KeyValue") != null))
                return named;
            for (int i = 0; Field != null && i < 3; i++)
                if (string.Equals(t.GetProperty(new[] { "KeyFieldName", "Desc1FieldName", "Desc2FieldName" }[i])?.GetValue(c, null) as string, Field.GridFieldName, StringComparison.OrdinalIgnoreCase))
                    return t.GetProperty(SearchBoxMembers[i]);
            if (t.GetProperty("KeyValue") != null && Order < SearchBoxMembers.Length)
                return t.GetProperty(SearchBoxMembers[Order]);
            if (c is CheckBox || t.GetProperty("Checked", typeof(bool)) != null) return t.GetProperty("Checked", typeof(bool));
            return t.GetProperty("Value") ?? t.GetProperty("Text");
        }

        private void ReadControl(Control c)
        {
            if (FFilling || !ReadFromControl) return;
            foreach (Relation r in FRelations.Where(x => x.Control == c))
            {
                // A search box's relation whose caption names no member of the box but a column of
                // the row chosen in it takes that column, as the voucher forms read the same row.
                DataTable chosen = string.IsNullOrEmpty(r.Caption) || c.GetType().GetProperty(r.Caption) != null ? null
                    : c.GetType().GetMethod("GetSelectRows", Type.EmptyTypes)?.Invoke(c, null) as DataTable;
                if (chosen != null && chosen.Rows.Count > 0 && chosen.Columns.Contains(r.Caption))
                {
                    r.Field.Value = chosen.Rows[0][r.Caption];
                    continue;
                }
                PropertyInfo p = ValueProperty(c, r.Order, r.Caption, r.Field);
                if (p == null || !p.CanRead) continue;
                object v = p.GetValue(c, null);
                if (v is string s && s == "" && r.Field.DataType != typeof(string)) v = null;
                // A multi-choice box's keys go into a text field as the list that its readers split by commas.
                if (v is Array keys && !(v is byte[]) && r.Field.DataType == typeof(string)) v = string.Join(",", keys.Cast<object>());
                r.Field.Value = v;
            }
        }

        /// <summary>Shows the current record's values in the bound controls.</summary>
        public void WriteControls(FieldInfo Only = null)
        {
            FFilling = true;
            try
            {
                foreach (Relation r in FRelations)
                {
                    if (Only != null && r.Field != Only && r.DisplayField != Only) continue;
                    PropertyInfo p = ValueProperty(r.Control, r.Order, r.Caption, r.Field);
                    if (p == null || !p.CanWrite) continue;
                    object v = (r.DisplayField ?? r.Field).Value;
                    if (v == DBNull.Value) v = null;
                    if (p.PropertyType == typeof(bool)) p.SetValue(r.Control, v != null && Convert.ToBoolean(v), null);
                    else if (p.PropertyType == typeof(string)) p.SetValue(r.Control, v == null ? "" : Convert.ToString(v), null);
                    else if (v == null || p.PropertyType.IsInstanceOfType(v)) p.SetValue(r.Control, v, null);
                    else p.SetValue(r.Control, Convert.ChangeType(v, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType), null);
                }
            }
            finally { FFilling = false; }
        }

        public void SetControlValueFromField()
        {
            WriteControls();
        }

        /// <summary>Makes Row the current record: its values go into the fields and, when asked, the controls.</summary>
        public void SetCurrentRecord(DataRow Row)
        {
            foreach (FieldInfo f in FFields)
                f.Value = (Row != null && Row.Table.Columns.Contains(f.GridFieldName)) ? Row[f.GridFieldName] : null;
            if (FillControlOnChangeRecord)
            {
                WriteControls();
                if (FillControl != null) FillControl(this, EventArgs.Empty);
                if (AfterFillControl != null) AfterFillControl(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Select
        protected SqlConnection OpenConnection(long SessionId)
        {
            var con = (SqlConnection)FMiddleLayer.GetSession(SessionId).CreateConnection();
            con.Open();
            return con;
        }

        /// <summary>Runs Command on the session's database; null with ErrorMessage set when it fails.</summary>
        protected DataTable OpenQuery(long SessionId, SqlCommand Command)
        {
            try
            {
                // Within the session's running operations (their hooks), the query joins their transaction.
                var running = FMiddleLayer.RunningTransaction(SessionId) as SqlTransaction;
                using (SqlConnection con = running == null ? OpenConnection(SessionId) : null)
                {
                    Command.Connection = con ?? running.Connection;
                    Command.Transaction = running;
                    var dt = new DataTable(MainOpInfo.TableName ?? "Table");
                    using (var da = new SqlDataAdapter(Command))
                        da.Fill(dt);
                    ErrorMessage = "";
                    return dt;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
            finally
            {
                Command.Connection = null;
            }
        }

        /// <summary>Runs Sql with its values as parameters @p0, @p1, ... in order.</summary>
        protected DataTable OpenQuery(long SessionId, string Sql, params object[] Values)
        {
            using (var cmd = new SqlCommand(Sql))
            {
                for (int i = 0; i < Values.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, ParamValue(Values[i]));
                return OpenQuery(SessionId, cmd);
            }
        }

        protected static object ParamValue(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is global::System.Enum) return Convert.ToInt32(v);
            return v;
        }

        /// <summary>
        /// The SQL text for a filter's field: the pseudo names that forms use (OneIDforshow and frmMasterDetail's Id, its one record's key), a field of this
        /// operation by its grid name (@Name, a procedure parameter's name, is field Name), or the
        /// name as it is.
        /// </summary>
        protected virtual string FilterExpression(string Name)
        {
            if (Name != null && Name.StartsWith("@") && GetFieldInfo(Name.Substring(1)) != null)
                Name = Name.Substring(1);
            if ((string.Equals(Name, "OneIDforshow", StringComparison.OrdinalIgnoreCase) || Name == "Id" && GetFieldInfo(Name) == null) && KeyField != null)
                return KeyField.SelectExpression;
            if (string.Equals(Name, "No_Load", StringComparison.OrdinalIgnoreCase))
                return "1";
            FieldInfo f = (Name != null && !Name.Contains(".")) ? GetFieldInfo(Name) : null;
            return f != null ? f.SelectExpression : Name;
        }

        public string SelectList()
        {
            return string.Join(", ", FFields.Select(f => f.SelectExpression + " as [" + f.GridFieldName + "]"));
        }

        /// <summary>
        /// The select of the rows that the filters of MethodInfo (and ExtraCondition, SQL of the
        /// class's own whose values are Values as @x0, @x1, ...) choose.
        /// </summary>
        private SqlCommand SelectCommand(TMethodInfo MethodInfo, string ExtraCondition, object[] Values)
        {
            var cmd = new SqlCommand();
            for (int i = 0; i < Values.Length; i++)
                cmd.Parameters.AddWithValue("@x" + i, ParamValue(Values[i]));
            string where = MethodInfo == null ? "" : MethodInfo.Filters.BuildCondition(v => MHMiddle.Filters.AddParameter(cmd, ParamValue(v)), FilterExpression);
            if (!string.IsNullOrEmpty(ExtraCondition))
                where = where.Length > 0 ? where + " and (" + ExtraCondition + ")" : ExtraCondition;
            cmd.CommandText = "select " + SelectList() + " from " + (FromClause ?? MainOpInfo.TableName)
                + (where.Length > 0 ? " where " + where : "")
                + (string.IsNullOrEmpty(OrderBy) ? "" : " order by " + OrderBy);
            return cmd;
        }

        /// <summary>
        /// Selects the rows that the filters of MethodInfo (and ExtraCondition, SQL of the
        /// class's own whose values are Values as @x0, @x1, ...) choose; they become MainTable
        /// and the first is the current record.
        /// </summary>
        public DataTable SelectRows(long SessionId, TMethodInfo MethodInfo, string ExtraCondition = null, params object[] Values)
        {
            using (SqlCommand cmd = SelectCommand(MethodInfo, ExtraCondition, Values))
            {
                DataTable dt = OpenQuery(SessionId, cmd);
                if (dt != null)
                {
                    FMainTable = dt;
                    SetCurrentRecord(dt.Rows.Count > 0 ? dt.Rows[0] : null);
                    RowsSelected(dt);
                }
                return dt;
            }
        }

        /// <summary>Called with the rows that SelectRows selected, for a class that keeps their columns in step.</summary>
        protected internal virtual void RowsSelected(DataTable Rows) { }

        public virtual DataTable MainShow(long SessionId, TMethodInfo MethodInfo = null, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, MethodInfo);
        }

        public DataTable MainShowSelect(long SessionId, TMethodInfo MethodInfo = null, PlaceInfo PlaceInfo = null)
        {
            return SelectRows(SessionId, MethodInfo);
        }

        /// <summary>The kind a lookup is asked for: a voucher's receipt or payment side (ComVoucherType.InOutType) or a tafsili type (AccTafsili.TafsiliTypeId), given by its number.</summary>
        public enum ERefType { }

        /// <summary>All the rows (MainShow), read in the layer's last session, for a lookup.</summary>
        public DataTable GetData()
        {
            return GetData((TMethodInfo)null);
        }

        /// <summary>A row of the rows that GetData reads, as its callers name their type.</summary>
        public class TDataRow { }

        /// <summary>The class's rows (MainShowSelect) for a lookup of the other side of a grid's row RowData, in the layer's last session; Result holds nothing. False when they can't be read.</summary>
        public bool SetDataTableWithExecuteProcedure(DataRow RowData, out DataTable dtTemp, out object Result)
        {
            Result = null;
            dtTemp = MainShowSelect(FMiddleLayer.Sessions.GetAllSessions().Last().SessionId);
            return dtTemp != null;
        }

        /// <summary>The rows that MethodInfo chooses (MainShow), read in the layer's last session, for a lookup.</summary>
        public DataTable GetData(TMethodInfo MethodInfo)
        {
            return MainShow(FMiddleLayer.Sessions.GetAllSessions().Last().SessionId, MethodInfo);
        }

        #endregion

        #region Grid
        /// <summary>
        /// Shows Table (MainTable when null) in the grid: a CustomGrid's inner grid or a grid with a
        /// DataSource; the columns take the fields' captions and visibility.
        /// </summary>
        public bool SetDataGrid1(object CustomDataGrid, InfoColumnValue[] SGI, ref string Msg, object Table = null)
        {
            return SetDataGrid1(CustomDataGrid, SGI, ref Msg, null, Table);
        }

        public bool SetDataGrid1(object CustomDataGrid, InfoColumnValue[] SGI, ref string Msg, object ExtraFields, object Table)
        {
            try
            {
                object grid = CustomDataGrid;
                if (grid == null) { Msg = "grid"; return false; }
                object inner = Member(grid, "gridMain") ?? Member(grid, "stringGrid");
                object target = inner ?? grid;
                PropertyInfo ds = target.GetType().GetProperty("DataSource");
                if (ds == null) { Msg = target.GetType().Name + " has no DataSource"; return false; }
                // A view of no table yet is a view of MainTable.
                if (Table is DataView view && view.Table == null) view.Table = FMainTable;
                ds.SetValue(target, (object)(Table as DataView) ?? (Table as DataTable) ?? FMainTable, null);
                // A table or view of the caller's own: the grid's DataSource is its view, as the callers read it back.
                PropertyInfo outer = target == grid ? null : grid.GetType().GetProperty("DataSource");
                if ((Table is DataTable || Table is DataView) && outer != null) outer.SetValue(grid, (Table as DataView) ?? ((DataTable)Table).DefaultView, null);
                MethodInfo retrieve = target.GetType().GetMethod("RetrieveStructure", Type.EmptyTypes);
                if (retrieve != null) retrieve.Invoke(target, null);
                ApplyColumns(target);
                Msg = "";
                return true;
            }
            catch (Exception ex)
            {
                Msg = ex.Message;
                return false;
            }
        }

        private static object Member(object o, string Name)
        {
            Type t = o.GetType();
            PropertyInfo p = t.GetProperty(Name);
            if (p != null) return p.GetValue(o, null);
            global::System.Reflection.FieldInfo f = t.GetField(Name);
            return f != null ? f.GetValue(o) : null;
        }

        /// <summary>The field that grid column Name shows.</summary>
        protected virtual FieldInfo ColumnField(string Name)
        {
            return GetFieldInfo(Name);
        }

        /// <summary>Sets each grid column's caption, width and visibility from its field.</summary>
        private void ApplyColumns(object Grid)
        {
            if (Grid is DataGridView dgv)
            {
                foreach (DataGridViewColumn c in dgv.Columns)
                {
                    FieldInfo f = ColumnField(c.DataPropertyName);
                    if (f == null) continue;
                    c.HeaderText = f.Caption;
                    c.Width = f.Width;
                    c.Visible = f.Visible;
                    if (f.DisplayIndex >= 0) c.DisplayIndex = Math.Min(f.DisplayIndex, dgv.Columns.Count - 1);
                }
                return;
            }
            object root = Member(Grid, "RootTable");
            object cols = root == null ? null : Member(root, "Columns");
            if (!(cols is global::System.Collections.IEnumerable)) return;
            foreach (object c in (global::System.Collections.IEnumerable)cols)
            {
                FieldInfo f = ColumnField(Convert.ToString(Member(c, "DataMember") ?? Member(c, "Key")));
                if (f == null) continue;
                PropertyInfo cap = c.GetType().GetProperty("Caption");
                if (cap != null) cap.SetValue(c, f.Caption, null);
                PropertyInfo width = c.GetType().GetProperty("Width");
                if (width != null && width.PropertyType == typeof(int)) width.SetValue(c, f.Width, null);
                PropertyInfo vis = c.GetType().GetProperty("Visible");
                if (vis != null && vis.PropertyType == typeof(bool)) vis.SetValue(c, f.Visible, null);
                PropertyInfo position = c.GetType().GetProperty("Position");
                if (position != null && f.DisplayIndex >= 0) position.SetValue(c, f.DisplayIndex, null);
            }
        }
        #endregion

        #region Insert, update, delete
        private static string Text(object v)
        {
            if (v == null || v == DBNull.Value) return null;
            if (v is bool b) return b ? "1" : "0";
            if (v is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss");
            if (v is global::System.Enum) return Convert.ToInt32(v).ToString();
            if (v is IFormattable f) return f.ToString(null, global::System.Globalization.CultureInfo.InvariantCulture);
            return v.ToString();
        }

        /// <summary>
        /// Adds Field's value to Op: a byte[] as a blob, anything else as text; the empty text of a
        /// decimal field as null, as no number reads it.
        /// </summary>
        private static void AddValue(TOperation Op, FieldInfo Field)
        {
            string err;
            if (Field.Value is byte[])
                Op.BLobFieldName.Add(new NameValue(Field.FieldName, Field.Value));
            else
                Op.AddInfo(Field.FieldName, Field.Value is string s && s.Trim() == "" && Field.DataType == typeof(decimal) ? null : Text(Field.Value), "", out err);
        }

        protected TOperation NewOperation(long SessionId, TOperation.TOperationType Type)
        {
            var op = new TOperation();
            op.SessionId = SessionId;
            op.Tablename = MainOpInfo.TableName;
            op.TableId = MainOpInfo.TableId;
            op.KeyName = MainOpInfo.KeyName;
            op.OperationType = Type;
            op.OperationDesc = GetType().Name;
            return op;
        }

        /// <summary>Runs Op through the middle layer; false with ErrorMessage set when it fails.</summary>
        protected bool Execute(TOperation Op)
        {
            bool ok = FMiddleLayer.DoOperation(Op);
            ErrorMessage = ok ? "" : Op.ControlMessages.ToString();
            return ok;
        }

        /// <summary>The insert of the current record's values of the main table's columns (the key only when the database does not give it).</summary>
        protected TOperation InsertOperation(long SessionId)
        {
            TOperation op = NewOperation(SessionId, TOperation.TOperationType.otInsert);
            foreach (FieldInfo f in FFields.Where(x => x.IsMainField && x.CanInsert && !(x.IsTableKey && MainOpInfo.KeyIsIdentity) && !x.IsNull))
                AddValue(op, f);
            return op;
        }

        /// <summary>
        /// Inserts the current record's values of the main table's columns; the key comes back
        /// from the database. Returns the new key, 0 when the insert fails or a field that a new
        /// record may not leave empty (AllowNullWhenNew false) is empty.
        /// </summary>
        public virtual int MainInsert(long SessionId)
        {
            FieldInfo empty = FFields.FirstOrDefault(x => x.IsMainField && !x.AllowNullWhenNew && (x.IsNull || x.Value.ToString().Trim() == ""));
            if (empty != null)
            {
                ErrorMessage = "مقدار " + empty.Caption + " الزامی است";
                return 0;
            }
            TOperation op = InsertOperation(SessionId);
            if (!Execute(op)) return 0;
            if (!MainOpInfo.KeyIsIdentity) op.LastId = GetKeyValue();
            SetKeyValue(op.LastId);
            // The fields that the insert left to the database take the values it gave them, so an update of the record writes them back.
            DataTable saved = KeyField == null ? null : SelectSaved(SessionId, op.LastId, "");
            if (saved != null && saved.Rows.Count == 1)
                foreach (FieldInfo f in FFields.Where(x => x.IsMainField && x.IsNull && saved.Columns.Contains(x.GridFieldName) && saved.Rows[0][x.GridFieldName] != DBNull.Value))
                    f.Value = saved.Rows[0][f.GridFieldName];
            // The grid takes the same read of the record, where it would read it with no filter of its own.
            UpdateGrid(SessionId, false, AddFilterOnGetNewRecord == null ? saved : null);
            if (InsertRecord != null) InsertRecord(this, EventArgs.Empty);
            return op.LastId;
        }

        /// <summary>Inserts the current record within the caller's transaction Trans (none: on its own); the new key, 0 when it fails.</summary>
        public int MainInsert(long SessionId, global::System.Data.Common.DbTransaction Trans)
        {
            if (Trans == null) return MainInsert(SessionId);
            var ops = new TOperations();
            TOperation op = InsertOperation(SessionId);
            ops.Add(op);
            string order = "";
            bool ok = FMiddleLayer.DoOperations(ref ops, Trans, ref order);
            ErrorMessage = ok ? "" : op.ControlMessages.ToString();
            if (!ok) return 0;
            SetKeyValue(op.LastId);
            return op.LastId;
        }

        public virtual bool MainUpdate(long SessionId)
        {
            return MainUpdate(SessionId, FFields.Where(x => x.IsMainField && x.CanUpdate).ToList());
        }

        /// <summary>Writes Fields of the record whose key is the key field's value.</summary>
        public virtual bool MainUpdate(long SessionId, List<FieldInfo> Fields)
        {
            string err;
            TOperation op = NewOperation(SessionId, TOperation.TOperationType.otUpdate);
            op.AddInfo(MainOpInfo.KeyName, Text(GetKeyValue()), "", out err);
            foreach (FieldInfo f in Fields.Where(x => !x.IsTableKey))
                AddValue(op, f);
            op.LastId = GetKeyValue();
            if (!Execute(op)) return false;
            UpdateGrid(SessionId, false);
            return true;
        }

        public bool MainUpdate(long SessionId, object Transaction, TOpInfo OpInfo, List<FieldInfo> Fields)
        {
            return MainUpdate(SessionId, Fields);
        }

        public bool MainUpdate(long SessionId, object Transaction, TOpInfo OpInfo, List<FieldInfo> Fields, bool Unused)
        {
            return MainUpdate(SessionId, Fields);
        }

        /// <summary>Deletes the record whose key is the key field's value.</summary>
        public virtual bool MainDelete(long SessionId)
        {
            string err;
            TOperation op = NewOperation(SessionId, TOperation.TOperationType.otDelete);
            op.AddInfo(MainOpInfo.KeyName, Text(GetKeyValue()), "", out err);
            op.LastId = GetKeyValue();
            if (!Execute(op)) return false;
            UpdateGrid(SessionId, true);
            return true;
        }

        /// <summary>The saved record of key Key as the select reads it, where Filter (SQL, may be empty) also holds; null when it can't be read.</summary>
        DataTable SelectSaved(long SessionId, int Key, string Filter)
        {
            using (SqlCommand cmd = SelectCommand(null, KeyField.SelectExpression + " = @x0" + (string.IsNullOrEmpty(Filter) ? "" : " and (" + Filter + ")"), new object[] { Key }))
                return OpenQuery(SessionId, cmd);
        }

        /// <summary>
        /// Puts the saved record into MainTable as the select reads it back (its row by key,
        /// added when missing; Saved where that read is already made), within the filter that
        /// AddFilterOnGetNewRecord gives; a record outside it, or a deleted one, is taken out.
        /// </summary>
        private void UpdateGrid(long SessionId, bool Remove, DataTable Saved = null)
        {
            if (!IsUpdateGrid || FMainTable == null || KeyField == null || !FMainTable.Columns.Contains(KeyFieldName)) return;
            int key = GetKeyValue();
            DataRow row = FMainTable.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState != DataRowState.Deleted && r[KeyFieldName] != DBNull.Value && Convert.ToInt32(r[KeyFieldName]) == key);
            DataTable saved = null;
            if (!Remove)
            {
                saved = Saved ?? SelectSaved(SessionId, key, AddFilterOnGetNewRecord != null ? AddFilterOnGetNewRecord() : "");
                if (saved == null) return;
            }
            // A saved record that the table holds keeps its row, so a grid bound to it keeps its place.
            if (row != null && saved != null && saved.Rows.Count > 0)
                foreach (DataColumn c in saved.Columns.Cast<DataColumn>().Where(c => FMainTable.Columns.Contains(c.ColumnName)))
                    row[c.ColumnName] = saved.Rows[0][c];
            else
            {
                if (row != null) FMainTable.Rows.Remove(row);
                if (saved != null && saved.Rows.Count > 0)
                    FMainTable.ImportRow(saved.Rows[0]);
            }
            FMainTable.AcceptChanges();
        }

        /// <summary>Puts record Id into MainTable as it is saved now (takes it out for a delete).</summary>
        public void UpdateGridRows(int Id, WelreVel.TOperation.TOperationType Type, long SessionId)
        {
            SetKeyValue(Id);
            UpdateGrid(SessionId, Type == WelreVel.TOperation.TOperationType.otDelete);
        }

        /// <summary>The inserts queued by MainInsertTemp, saved by Commit; after Commit they stay readable (their LastId) until the next is queued.</summary>
        public TOperations Operations = new TOperations();
        private bool FCommitted;

        /// <summary>Queues the insert of the current record; Commit saves the queue.</summary>
        public bool MainInsertTemp(long SessionId)
        {
            AddTempOperations(new TOperations { InsertOperation(SessionId) });
            return true;
        }

        /// <summary>Saves the queued inserts in their order, and a new queue begins with the next; false at the first failure.</summary>
        public bool Commit()
        {
            try
            {
                string order = "";
                bool ok = FMiddleLayer.DoOperations(ref Operations, null, ref order);
                ErrorMessage = ok ? "" : string.Join("", Operations.Cast<TOperation>().Select(o => o.ControlMessages.ToString()));
                return ok;
            }
            finally
            {
                FCommitted = true;
            }
        }

        /// <summary>Inserts the current record when it has no key yet, else updates it.</summary>
        public virtual bool InsertUpdate(long SessionId)
        {
            return GetKeyValue() == 0 ? MainInsert(SessionId) > 0 : MainUpdate(SessionId);
        }

        /// <summary>
        /// Gives each auto-number field of a new record (one with no key yet) the next number: one
        /// more than the highest in its table. A saved record keeps its number.
        /// </summary>
        public void SetAutoNumberField(long SessionId)
        {
            if (GetKeyValue() != 0) return;
            foreach (FieldInfo f in FFields.Where(x => x.IsAutoNumber && x.IsMainField))
            {
                DataTable dt = OpenQuery(SessionId, "select max(" + f.FieldName + ") from " + MainOpInfo.TableName);
                if (dt == null) continue;
                object max = dt.Rows.Count > 0 ? dt.Rows[0][0] : null;
                f.Value = (max == null || max == DBNull.Value) ? 1 : Convert.ToInt64(max) + 1;
            }
            WriteControls();
        }

        public void SetAutoNumberField(long SessionId, bool Refresh, bool IsNew = true)
        {
            SetAutoNumberField(SessionId);
        }
        #endregion

        #region Vouchers
        /// <summary>The form information the operation's records belong to: its entity.</summary>
        public DataApp.TFormInfo FFormInfo
        {
            get { return new DataApp.TFormInfo { EntityId = EntityId }; }
        }

        /// <summary>The message of the last failure.</summary>
        public string LastMessage
        {
            get { return ErrorMessage; }
        }

        /// <summary>Empties the current record for a new one and gives it its auto numbers.</summary>
        public virtual bool Initialize(long SessionId)
        {
            ResetBinding();
            SetAutoNumberField(SessionId);
            return ErrorMessage == "";
        }

        /// <summary>Called after a record is saved, for the classes whose saving has a sequel.</summary>
        public virtual void AfterSave(long SessionId, bool IsNew)
        {
        }

        /// <summary>Marks the current record deleted (IsDeleted), keeping it in its table.</summary>
        public bool MainDeleteTemp(long SessionId)
        {
            return SetDeleted(SessionId, GetKeyValue(), true);
        }

        /// <summary>Marks the record deleted, keeping it (and a voucher's rows).</summary>
        public bool DoDeleteTemp(long SessionId, bool a1, bool a2)
        {
            return MainDeleteTemp(SessionId);
        }

        public bool DoDeleteTemp_Temp(long SessionId)
        {
            return MainDeleteTemp(SessionId);
        }

        /// <summary>Takes the deleted mark off record Key.</summary>
        public bool UnDeleteTemp(long SessionId, int Key)
        {
            return SetDeleted(SessionId, Key, false);
        }

        private bool SetDeleted(long SessionId, int Key, bool Deleted)
        {
            string err;
            TOperation op = NewOperation(SessionId, TOperation.TOperationType.otUpdate);
            op.AddInfo(MainOpInfo.KeyName, Key.ToString(), "", out err);
            op.AddInfo("IsDeleted", Deleted ? "1" : "0", "", out err);
            if (!Execute(op)) return false;
            if (Deleted) UpdateGrid(SessionId, true);
            return true;
        }

        /// <summary>Queues Ops after the inserts that MainInsertTemp queued.</summary>
        public void AddTempOperations(TOperations Ops)
        {
            if (FCommitted) Operations.Clear();
            FCommitted = false;
            Operations.Add(Ops);
        }

        /// <summary>The SQL name of the column that holds a voucher's state.</summary>
        public string GetVoucherStatFilterAlias()
        {
            return MainOpInfo.TableName + ".VoucherStatId";
        }

        /// <summary>The updates that move the vouchers Ids to state NewStatId.</summary>
        public TOperations GetUpdateListForInsertAccVoucher(long SessionId, object[] Ids, int NewStatId)
        {
            var ops = new TOperations();
            foreach (object id in Ids)
            {
                string err;
                TOperation op = NewOperation(SessionId, TOperation.TOperationType.otUpdate);
                op.AddInfo(MainOpInfo.KeyName, Convert.ToString(id), "", out err);
                op.AddInfo("VoucherStatId", NewStatId.ToString(), "", out err);
                ops.Add(op);
            }
            return ops;
        }

        /// <summary>The rows that MethodInfo's filters and Condition (SQL of the caller's own, starting with "and") choose, with their key as VoucherHeaderId and their flow step (AddFlowSteps):
        /// the vouchers set aside (IsDeleted) in the deleted mode (-4), the others in the rest.</summary>
        public DataTable ShowWithControlStat(long SessionId, int UserId, int Mode, bool All, TMethodInfo MethodInfo, string Condition, PlaceInfo PlaceInfo)
        {
            DataTable dt = ControlStatRows(SessionId, Mode, MethodInfo, Condition);
            if (dt != null && !dt.Columns.Contains("VoucherHeaderId"))
                dt.Columns.Add("VoucherHeaderId", typeof(int), MainOpInfo.KeyName);
            return dt == null ? null : AddFlowSteps(SessionId, UserId, dt);
        }

        /// <summary>The rows of ShowWithControlStat without their flow steps, as the control board counts them.</summary>
        internal DataTable ControlStatRows(long SessionId, int Mode, TMethodInfo MethodInfo, string Condition)
        {
            DataTable len = OpenQuery(SessionId, "select COL_LENGTH(@p0, 'IsDeleted')", MainOpInfo.TableName);
            string deleted = len == null || len.Rows[0][0] == DBNull.Value ? "" : " and isnull(" + MainOpInfo.TableName + ".IsDeleted, 0) = " + (Mode == -4 ? "1" : "0");
            return SelectRows(SessionId, MethodInfo, "1 = 1 " + deleted + (Condition ?? ""));
        }

        /// <summary>The rows of the record's other information that MethodInfo chooses.</summary>
        public DataTable GetMainExtraInfo(long SessionId, TMethodInfo MethodInfo)
        {
            return SelectRows(SessionId, MethodInfo);
        }

        /// <summary>Values as a one-column table (Id), for a table-valued parameter.</summary>
        public DataTable GetListSelectedTable<T>(List<T> Values)
        {
            var dt = new DataTable();
            dt.Columns.Add("Id", typeof(T));
            foreach (T v in Values) dt.Rows.Add(v);
            return dt;
        }

        /// <summary>Runs stored procedure Name with its parameters and table parameters; its rows, null with ErrorMessage when it fails.</summary>
        protected DataTable RunSp(long SessionId, string Name, List<string> ParamsName, List<string> ParamsValue, List<NameValue> TVPFieldName)
        {
            try
            {
                using (SqlConnection con = OpenConnection(SessionId))
                using (var db = new OBTERO.SQLDBLayer(con))
                {
                    DataTable dt = db.OpenSp_DataTable(FMiddleLayer.GetSessionInfo(SessionId), SessionId, null, con, Name,
                        ParamsName ?? new List<string>(), ParamsValue ?? new List<string>(), TVPFieldName, null, null);
                    ErrorMessage = dt == null ? db.ErrorMessage.ToString() : "";
                    return dt;
                }
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return null;
            }
        }

        /// <summary>The first row that stored procedure Name gives, null when it fails or gives none.</summary>
        public DataRow DoOpenSp(long SessionId, string Name, string ResultName, object Transaction, List<string> ParamsName, List<string> ParamsValue, List<NameValue> TVPFieldName)
        {
            DataTable dt = RunSp(SessionId, Name, ParamsName, ParamsValue, TVPFieldName);
            return (dt == null || dt.Rows.Count == 0) ? null : dt.Rows[0];
        }
        #endregion

        public virtual void Dispose()
        {
            if (FMainTable != null) FMainTable.Dispose();
        }
    }

    /// <summary>
    /// The select with a filter of the caller's own. It stands beside the class as an extension, so
    /// that MainShow(SessionId, MethodInfo, null) still means the place overload.
    /// </summary>
    public static class TBaseOperationExtraFilter
    {
        /// <summary>The rows that MethodInfo and ExtraFilter (SQL of the caller's own) choose.</summary>
        public static DataTable MainShow(this TBaseOperation Operation, long SessionId, TBaseOperation.TMethodInfo MethodInfo, StringBuilder ExtraFilter)
        {
            return Operation.SelectRows(SessionId, MethodInfo, ExtraFilter == null ? null : ExtraFilter.ToString());
        }
    }
}
