/*
 * Lets an administrator view and change the settings of one control or grid column, save them, and
 * apply them to that control. The constructor stores the caller's InputDataClass and mode and
 * wires two grid-change handlers. The Load event then builds three working DataTables for fields,
 * tables and the component, fills them from the input by reflection, accepts their changes and
 * binds them to the three grids. While the user edits, the handlers copy some values between rows
 * so related rows change together. On OK, four save tables are built from server schemas out of
 * the rows that differ from the load state, saved in one middle-layer call, and the working tables
 * are then applied to the control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataApp;
using CustomControls;
using System.Reflection;
using Types;
using BaseOperationClass;
using System.Linq;
using Janus.Windows.UI.Dock;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.EditControls;
using Janus.Windows.UI;
using Common = CustomControls.Common;

namespace BaseF2
{
    /// <summary>
    /// Administrator dialog that shows the field, table and component settings of one control or
    /// grid column in three grids, saves them on OK, and applies them back to the control.
    /// </summary>
    public class frmConfigureControl : frmBase
    {
        /// <summary>
        /// Holds the caller's control, ids and existing FieldInfo/ColumnInfo. It also carries the
        /// result back, because OK sets its DataSaved flag.
        /// </summary>
        private InputDataClass inputData;
        /// <summary>
        /// Supplies the table schemas the save methods fill (GetTypeTableSchema) and the list for
        /// the component combo box (GetSqlTypes).
        /// </summary>
        private BaseOperationClass.System.SysValue objValue;
        /// <summary>
        /// Performs the single InsertUpdateCustomizeForm call that writes all four save tables at
        /// once.
        /// </summary>
        private BaseOperationClass.System.SysCfNewComp objCfNewComp;
        /// <summary>
        /// The caller's mode. The table fill, the component fill, the save builders and
        /// SetDesignInfoPrint each branch on it.
        /// </summary>
        private eFormStat mFormStat;
        /// <summary>
        /// The tables created here are replaced by the typed tables built in InitForm_Load before
        /// any grid binds to them.
        /// </summary>
        private DataTable dtFieldInfo = new DataTable(), dtTableInfo = new DataTable(), dtComponentInfo = new DataTable();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only stores inputs and wires events here; no data is read until the Load event, so the
        /// grids are empty until the form is shown.
        /// </summary>
        public frmConfigureControl(TData tdata,
            eFormStat FormStat,
            InputDataClass InputData) : base(tdata)
        {
            // Must run first: the grid fields used a few lines down are created inside
            // InitializeComponent and are null before it.
            InitializeComponent();

            // Kept for the whole dialog; Load reads its Control, FieldInfo and ColumnInfo, and the
            // save methods read its ids.
            inputData = InputData;
            // Set before anything else reads it, so the base form sees the minimal-load flag.
            _MinimumLoadForm = true;

            // Must be set before the two middle-layer objects below, which read FData.MiddleLayer.
            FData = tdata;
            // Fixed for the life of the dialog; nothing here changes it after construction.
            mFormStat = FormStat;

            (gridTable.stringGrid as CustomControls.StringGrid).ChangedAnyValue += ChangedAnyValue_gridTable;
            (gridComponent.stringGrid as CustomControls.StringGrid).ChangedAnyValue += ChangedAnyValue_gridComponent;

            // Both middle-layer objects share the session's MiddleLayer. They are used on Load to
            // get SQL types and on OK to read schemas and save.
            objValue = new BaseOperationClass.System.SysValue(FData.MiddleLayer);
            objCfNewComp = new BaseOperationClass.System.SysCfNewComp(FData.MiddleLayer);
        }

        /// <summary>
        /// Keeps the field grid in step with the component grid while the user edits. This handler
        /// is subscribed in the constructor.
        /// </summary>
        private void ChangedAnyValue_gridComponent(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            // Only edits to the FieldName column are mirrored into the field grid; edits to other
            // columns of this grid are ignored here.
            if (e.Column.DataMember == "FieldName")
            {
                // The current row of the component grid. The null check below covers the case
                // where no row is selected.
                DataRow largest = gridComponent.stringGrid.GetCurrentRow();
                // The Enabled value is copied only when the current row has EditRight set to true.
                // A missing row or a false flag leaves the field grid unchanged.
                if (largest != null && largest["EditRight"].ToString().ToLower() == "true")
                {
                    // The comparison lower-cases both sides, so a field named "ENABLED" or
                    // "enabled" also matches. The query is never null; an empty result just skips
                    // the loop.
                    IEnumerable<DataRow> query = dtFieldInfo.AsEnumerable().Where(row => row.Field<String>("FieldName").ToLower() == "Enabled".ToLower());
                    if (query != null)
                    {
                        foreach (DataRow item in query)
                        {
                            // The write goes to every field row named Enabled, whatever its
                            // TableId. Writing marks each row Modified, so the save on OK includes
                            // it even though the user never touched the field grid.
                            item["PorprtyValue"] = e.NewValue.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the field grid and the table grid's ComponentName in step with edits to the
        /// TableId and ColumnType cells of the table grid.
        /// </summary>
        private void ChangedAnyValue_gridTable(object sender, CustomControls.ChangedAnyValueEventArgs e)
        {
            // TableId edits are copied into the field rows of that table. The ColumnType branch
            // below fills ComponentName.
            if (e.Column.DataMember == "TableId")
            {
                // Convert.ToByte throws on values above 255 or below 0, because the TableId column
                // is typed as Byte.
                byte currentId = Convert.ToByte(gridTable.stringGrid.GetCurrentRow()["TableId"]);
                // The lookup matches on both the field name, case-insensitively, and the table id
                // of the current row, so each table keeps its own RowId row. SingleOrDefault
                // returns null when nothing matches and throws if two rows match the same pair.
                DataRow drNullable = dtFieldInfo.AsEnumerable().Where(row => row.Field<String>("FieldName").ToLower() == "RowId".ToLower() && row.Field<Byte>("TableId") == currentId).SingleOrDefault();
                // A table with no RowId field row is skipped without error.
                if (drNullable != null)
                {
                    // The new value is stored as text because PorprtyValue is a string column. The
                    // write also marks the row Modified for the save.
                    drNullable["PorprtyValue"] = e.NewValue.ToString();
                }
                // Same lookup pattern as the RowId row above, but for the TableId field row, so a
                // changed table id is copied into both rows of that table.
                DataRow dr_TableInfo = dtFieldInfo.AsEnumerable().Where(row => row.Field<String>("FieldName").ToLower() == "TableId".ToLower() && row.Field<Byte>("TableId") == currentId).SingleOrDefault();
                if (dr_TableInfo != null)
                {
                    dr_TableInfo["PorprtyValue"] = e.NewValue.ToString();
                }

            }
            else if (e.Column.DataMember == "ColumnType")
            {
                // The edited table row. Its ComponentName is recomputed from its ColumnType on
                // every change of that cell.
                DataRow dr = gridTable.stringGrid.GetCurrentRow();
                // The ColumnType cell holds a numeric id. ToInt falls back to 0 when it cannot
                // convert, and 0 lands on the default branch of GetComponentName.
                dr["ComponentName"] = GetComponentName(Types.CustomExtensions.ToInt(dr["ColumnType"], 0));
            }
        }

        #region DataTable Creation
        /// <summary>
        /// Schema of the field grid: one row per public field of FieldInfo, with TableId linking
        /// each row to the SqlTable number of a row in the table grid.
        /// </summary>
        public DataTable GetFieldInfoDataTable()
        {
            DataTable dt = new DataTable();

            DataColumn dataColumn;

            // Set to 1 on every row by FillDataTableFieldInfo.
            dataColumn = new DataColumn("DisplayOrder", typeof(Byte));
            dt.Columns.Add(dataColumn);

            dataColumn = new DataColumn("FieldName", typeof(String));
            dt.Columns.Add(dataColumn);

            dataColumn = new DataColumn("PorprtyValue", typeof(String));
            dt.Columns.Add(dataColumn);

            // Typed Byte because the handlers read it with Field<Byte> and Convert.ToByte.
            // Field<T> throws when the stored type differs, so changing this type breaks those
            // lookups.
            dataColumn = new DataColumn("TableId", typeof(Byte));
            dt.Columns.Add(dataColumn);

            return dt;
        }

        /// <summary>
        /// Schema of the table grid: one row per SQL table the control uses, numbered by SqlTable
        /// from 1 upward.
        /// </summary>
        public DataTable GetTableDataTable()
        {
            DataTable dt = new DataTable();

            DataColumn dataColumn;

            // Byte, to match the Field<Byte> reads in LoadTableInfoDataBase and the fill that sets
            // 1, 2 or 3.
            dataColumn = new DataColumn("SqlTable", typeof(Byte));
            dt.Columns.Add(dataColumn);

            // Read as a string by LoadTableComponentPropertyInfoDataBase when the RowId of a new
            // control or column is saved.
            dataColumn = new DataColumn("RowId", typeof(String));
            dt.Columns.Add(dataColumn);

            dataColumn = new DataColumn("TableId", typeof(Byte));
            dt.Columns.Add(dataColumn);

            dataColumn = new DataColumn("SqlDataType", typeof(String));
            dt.Columns.Add(dataColumn);

            dataColumn = new DataColumn("ColumnLength", typeof(Int32));
            dt.Columns.Add(dataColumn);

            dataColumn = new DataColumn("ColumnName", typeof(String));
            dt.Columns.Add(dataColumn);

            dataColumn = new DataColumn("DecimalDigits", typeof(Int32));
            dt.Columns.Add(dataColumn);

            // Written when a component is picked in the combo box, through its RelatedColumn link,
            // and turned into a type by GetComponentName.
            dataColumn = new DataColumn("ColumnType", typeof(byte));
            dt.Columns.Add(dataColumn);

            dataColumn = new DataColumn("EditRight", typeof(Boolean));
            dt.Columns.Add(dataColumn);

            // A column of type Type. The grid shows it as a plain text column 200 wide.
            dataColumn = new DataColumn("TypeNetFrm", typeof(Type));
            dt.Columns.Add(dataColumn);

            // The combo box column of the table grid; its display text comes from the
            // ComponentName column of the GetSqlTypes result.
            dataColumn = new DataColumn("ComponentName", typeof(String));
            dt.Columns.Add(dataColumn);

            return dt;
        }

        /// <summary>
        /// Schema of the component grid: plain name/value pairs with no TableId, because component
        /// settings are not tied to one SQL table.
        /// </summary>
        public DataTable GetComponentDataTable()
        {
            DataTable dt = new DataTable();

            DataColumn dataColumn;

            dataColumn = new DataColumn("FieldName", typeof(String));
            dt.Columns.Add(dataColumn);

            dataColumn = new DataColumn("PorprtyValue", typeof(String));
            dt.Columns.Add(dataColumn);

            return dt;
        }
        #endregion

        #region Data Fild

        //Load information
        private Exception FillDataTableFieldInfo(DataTable dtStruct, BaseOperationClass.TBaseOperation.FieldInfo fieldInfo)
        {
            // Like the other helpers, this method returns the exception instead of throwing, and
            // returns null on success. The caller rethrows it, so Load stops at the first failing
            // step.
            Exception Error = null;

            try
            {

                // With no FieldInfo supplied, a default instance is used, so the grid still lists
                // every field with default values.
                if (fieldInfo == null)
                    fieldInfo = new BaseOperationClass.TBaseOperation.FieldInfo();

                // GetType gives the runtime type, so if the caller passed a derived FieldInfo, its
                // extra public fields are listed as well.
                Type dynamicType = fieldInfo.GetType();

                // GetFields returns only public fields, so properties and non-public members of
                // FieldInfo never get a row.
                System.Reflection.FieldInfo[] properties = dynamicType.GetFields();

                // One row per public field, in the order reflection returns them.
                foreach (System.Reflection.FieldInfo property in properties)
                {
                    DataRow dr = dtStruct.NewRow();
                    // Every row gets DisplayOrder 1, so this column does not set the order; rows
                    // stay in reflection order.
                    dr["DisplayOrder"] = 1;
                    // The fields are those of the first table (SqlTable 1).
                    dr["TableId"] = 1;
                    dr["FieldName"] = (property.Name);
                    // The value is read from the passed instance. A null reference becomes an
                    // empty string below, not DBNull.
                    object value = fieldInfo.GetType().GetField(property.Name).GetValue(fieldInfo);

                    // Every enum type has System.Enum as its direct base type, so this test
                    // catches plain enums only. A nullable enum has ValueType as its base type and
                    // takes the ToString branch.
                    Type propType = fieldInfo.GetType().GetField(property.Name).FieldType.BaseType;
                    // Enum fields are stored by their numeric value, not their name, so a later
                    // Convert back to the enum type reads a number.
                    if (propType == typeof(Enum))
                    {
                        // Convert.ToInt32 on an enum gives its underlying number. The string
                        // column stores that number as text, for example "2".
                        dr["PorprtyValue"] = Convert.ToInt32(value);
                    }
                    else
                        dr["PorprtyValue"] = (value == null ? string.Empty : value.ToString());

                    // A failure partway leaves the rows added so far in the table, but
                    // AcceptChanges below is skipped. Load then shows the error and never binds
                    // the grids.
                    dtStruct.Rows.Add(dr);
                }
                // AcceptChanges marks the loaded rows Unchanged, so later filters on RowState ==
                // Modified pick out only the rows the user edited.
                dtStruct.AcceptChanges();
            }
            catch (Exception Ex)
            {
                // The caught exception is handed back to the caller as the return value.
                Error = Ex;
            }

            return Error;
        }

        //Load information
        private Exception FillDataTableTableInfo(DataTable dtStruct)
        {
            // Decides how many SQL tables the control uses, by its type or by the AddColumn mode.
            Exception Error = null;

            try
            {
                // Edit, mask-edit and check-box controls and new grid columns get one table row; a
                // SearchBox gets three and a combo box gets two. Any other control gets no rows.
                if (inputData.Control is CustomControls.CustomEdit ||
                    inputData.Control is CustomControls.CustomMaskEdit ||
                    inputData.Control is CustomControls.CustomCheckBox ||
                    mFormStat == eFormStat.AddColumn)
                {
                    // Only SqlTable is set. The other columns stay DBNull until the user fills
                    // them in the table grid.
                    DataRow drTable = dtStruct.NewRow();
                    drTable["SqlTable"] = 1;
                    dtStruct.Rows.Add(drTable);
                }
                else if (inputData.Control is CustomControls.SearchBox)
                {
                    // Example: for a SearchBox this branch adds rows with SqlTable 1, 2 and 3, so
                    // the save later loops over three table numbers.
                    DataRow drTable = dtStruct.NewRow();
                    drTable["SqlTable"] = 1;
                    dtStruct.Rows.Add(drTable);

                    drTable = dtStruct.NewRow();
                    drTable["SqlTable"] = 2;
                    dtStruct.Rows.Add(drTable);

                    drTable = dtStruct.NewRow();
                    drTable["SqlTable"] = 3;
                    dtStruct.Rows.Add(drTable);
                }
                else if (inputData.Control is CustomControls.CustomComboBox)
                {
                    // A combo box gets tables 1 and 2.
                    DataRow drTable = dtStruct.NewRow();
                    drTable["SqlTable"] = 1;
                    dtStruct.Rows.Add(drTable);

                    drTable = dtStruct.NewRow();
                    drTable["SqlTable"] = 2;
                    dtStruct.Rows.Add(drTable);
                }

                // Marks the rows Unchanged, so the table grid starts with no pending edits.
                dtStruct.AcceptChanges();
            }
            catch (Exception Ex)
            {
                Error = Ex;
            }

            return Error;
        }

        //Load the component information
        private Exception FillDataTableComponentInfo(DataTable dtStruct, bool IsAddControl, ColumnInfo ColmunsInfo)
        {
            // Load passes dtComponentInfo as dtStruct, so the rows added through either name land
            // in the same table.
            Exception Error = null;

            try
            {

                // A new control starts from its current position and width plus empty
                // placeholders. An existing control or column instead lists the properties of its
                // ColumnInfo.
                if (IsAddControl)
                {
                    // A placeholder whose value LoadTableComponentDataBase copies into the
                    // DataMember of every saved component row.
                    DataRow dr = dtComponentInfo.NewRow();
                    dr["FieldName"] = "DataMemberAndRowId";
                    dr["PorprtyValue"] = string.Empty;
                    dtComponentInfo.Rows.Add(dr);

                    dr = dtComponentInfo.NewRow();
                    dr["FieldName"] = "Left";
                    // Left, Top and Width are taken from the live control so that saving without
                    // edits keeps it where it is.
                    dr["PorprtyValue"] = inputData.Control.Left;
                    // The int is stored as text in the string PorprtyValue column.
                    dtComponentInfo.Rows.Add(dr);

                    dr = dtComponentInfo.NewRow();
                    dr["FieldName"] = "Top";
                    dr["PorprtyValue"] = inputData.Control.Top;
                    dtComponentInfo.Rows.Add(dr);

                    dr = dtComponentInfo.NewRow();
                    dr["FieldName"] = "Width";
                    dr["PorprtyValue"] = inputData.Control.Width;
                    dtComponentInfo.Rows.Add(dr);

                    // Only a CustomEdit gets the two money-format rows. They go through dtStruct,
                    // which is the same table as dtComponentInfo when called from Load.
                    if (inputData.Control is CustomControls.CustomEdit)
                    {
                        dr = dtStruct.NewRow();
                        dr["FieldName"] = "IsToMonyComponent";
                        dr["PorprtyValue"] = false;
                        dtStruct.Rows.Add(dr);

                        dr = dtStruct.NewRow();
                        dr["FieldName"] = "CurrencyParrern";
                        // The default format pattern stored as given; the user can change it in
                        // the grid.
                        dr["PorprtyValue"] = "###0,00";
                        dtStruct.Rows.Add(dr);
                    }
                    else if (inputData.Control is CustomControls.SearchBox)
                    {
                        // A SearchBox gets three extra empty rows for the user to fill in.
                        dr = dtComponentInfo.NewRow();
                        dr["FieldName"] = "RelatedColumns";
                        dr["PorprtyValue"] = string.Empty;
                        dtComponentInfo.Rows.Add(dr);

                        dr = dtComponentInfo.NewRow();
                        dr["FieldName"] = "ColumnsVisiableWidth";
                        dr["PorprtyValue"] = string.Empty;
                        dtComponentInfo.Rows.Add(dr);

                        dr = dtComponentInfo.NewRow();
                        dr["FieldName"] = "ScreenCode";
                        dr["PorprtyValue"] = string.Empty;
                        dtComponentInfo.Rows.Add(dr);
                    }
                }
                else
                {
                    // A missing ColumnInfo is replaced by a default one, so the grid still lists
                    // every property with its default value.
                    if (ColmunsInfo == null)
                        ColmunsInfo = new ColumnInfo();

                    // Public properties of the runtime type of ColmunsInfo.
                    PropertyInfo[] properties = ColmunsInfo.GetType().GetProperties();
                    // Properties that share a name with an IDisposable property and the two
                    // messenger and session services are left out, because they are not settings
                    // the user should edit.
                    PropertyInfo[] properiDisposable = typeof(IDisposable).GetProperties();

                    // The names are compared after lower-casing, so the two service properties are
                    // left out whatever their case.
                    IEnumerable<PropertyInfo> q = (from p in properties
                                                   where ((!(properiDisposable.Select(i => i.Name).Contains(p.Name)))
                                                   && p.Name.ToLower() != "MHMessenger".ToLower()
                                                   && p.Name.ToLower() != "MHSessionService".ToLower())
                                                   select p);

                    // The query is lazy and runs here, once, as the loop starts.
                    foreach (var property in q)
                    {
                        DataRow dr = dtComponentInfo.NewRow();
                        dr["FieldName"] = (property.Name);
                        object value = property.GetValue(ColmunsInfo, null);

                        Type propType = property.PropertyType.BaseType;
                        // Enum properties are shown as numbers, the same as in
                        // FillDataTableFieldInfo.
                        if (propType == typeof(Enum))
                        {
                            // Enum values are stored as their underlying number.
                            dr["PorprtyValue"] = Convert.ToInt32(value);
                        }
                        else
                            dr["PorprtyValue"] = (value == null ? string.Empty : value.ToString());

                        dtComponentInfo.Rows.Add(dr);
                    }
                }
                // All component rows become Unchanged, so later only edited rows, plus Left and
                // Top, are picked up for saving.
                dtStruct.AcceptChanges();

            }
            catch (Exception Ex)
            {
                // The caught exception is handed back to the caller as the return value.
                Error = Ex;
            }

            return Error;
        }

        //Set column in Grid
        private Exception SetColumnGrid()
        {
            // Defines the visible columns of the three grids through ColInfo. ShowColumn then
            // builds each grid's columns. Load calls this after the DataSources are set.
            Exception Error = null;
            try
            {
                ColumnInfo ci;
                //Sets the column of the property grid
                ci = new ColumnInfo("Propert", "Propert", 100);
                // Visable is the flag ColumnInfo uses to show a column.
                ci.Visable = true;
                ci.ColumnType = ColumnInfo.eColumnType.TextBox;
                // The name column is read-only, so the user can change only values, never which
                // property a row stands for.
                ci.ReadOnly = true;
                (gridFieldInfo.stringGrid).ColInfo.Add(ci);

                // The only editable column of the field grid. Edits here mark rows Modified, which
                // is what the save filters on.
                ci = new ColumnInfo("PorprtyValue", "Value", 100);
                ci.Visable = true;
                ci.ColumnType = ColumnInfo.eColumnType.TextBox;
                ci.ReadOnly = false;
                (gridFieldInfo.stringGrid).ColInfo.Add(ci);

                (gridFieldInfo.stringGrid).ShowColumn(StringGrid.eShowColumnType.Row);

                //=================================


                ci = new ColumnInfo("SqlTable", "Table", 75);
                // Shows the SqlTable number given by FillDataTableTableInfo.
                ci.Visable = true;
                ci.ColumnType = ColumnInfo.eColumnType.TextBox;
                (gridTable.stringGrid).ColInfo.Add(ci);

                // A combo column whose items come from the server's SQL type list.
                ci = new ColumnInfo("ComponentName", "Component", 85);
                ci.ColumnType = ColumnInfo.eColumnType.ComboBox;
                // The combo box loads its list lazily through the delegate, so GetSqlTypes is
                // called only when the grid needs the items.
                ci.ComboBox.SetDataSource(() => GetSqlTypes());
                // The list shows ComponentName and uses TypeComponent as the value, both columns
                // of the table GetSqlTypes returns.
                ci.ComboBox.DisplayMember = "ComponentName";
                ci.ComboBox.ValueMember = "TypeComponent";
                ci.ComboBox.SaveItem = ColumnInfo.ComboBoxClass.eSaveItem.DataMember;
                // Choosing a component also writes the related ColumnType cell, which then
                // triggers the ColumnType branch of ChangedAnyValue_gridTable.
                ci.RelatedColumn.Add("ColumnType");
                (gridTable.stringGrid).ColInfo.Add(ci);

                // Column name of the SQL table; LoadFieldInfoDataBase copies it into the saved
                // field rows.
                ci = new ColumnInfo("ColumnName", "ColumnName", 65);
                ci.ColumnType = ColumnInfo.eColumnType.TextBox;
                ci.Visable = true;
                (gridTable.stringGrid).ColInfo.Add(ci);

                ci = new ColumnInfo("SqlDataType", "DataType", 65);
                ci.ColumnType = ColumnInfo.eColumnType.TextBox;
                (gridTable.stringGrid).ColInfo.Add(ci);

                // Copied with ColumnLength into the saved field rows.
                ci = new ColumnInfo("DecimalDigits", "DecimalDigits", 85);
                ci.ColumnType = ColumnInfo.eColumnType.TextBox;
                (gridTable.stringGrid).ColInfo.Add(ci);

                ci = new ColumnInfo("TypeNetFrm", "TypeNetFrm", 200);
                ci.ColumnType = ColumnInfo.eColumnType.TextBox;
                (gridTable.stringGrid).ColInfo.Add(ci);
                (gridTable.stringGrid).ShowColumn(StringGrid.eShowColumnType.Row);
                //==============================
                //Sets the column of the component grid

                ci = new ColumnInfo("Propert", "Propert", 100);
                // Set up the same way as the field grid: a read-only name column and an editable
                // value column.
                ci.Visable = true;
                ci.ColumnType = ColumnInfo.eColumnType.TextBox;
                ci.ReadOnly = true;
                (gridComponent.stringGrid).ColInfo.Add(ci);

                ci = new ColumnInfo("PorprtyValue", "Value", 100);
                ci.Visable = true;
                ci.ColumnType = ColumnInfo.eColumnType.TextBox;
                // Edits here are what LoadTableComponentDataBase saves, alongside Left and Top.
                ci.ReadOnly = false;
                (gridComponent.stringGrid).ColInfo.Add(ci);

                (gridComponent.stringGrid).ShowColumn(StringGrid.eShowColumnType.Row);

            }
            catch (Exception Ex)
            {
                // The caught exception is handed back to the caller as the return value.
                Error = Ex;
            }

            return Error;
        }

        //Receive structured input
        private Exception GetFieldInfoObject(DataTable dtStruct, ref BaseOperationClass.TBaseOperation.FieldInfo fieldInfo)
        {
            // Builds a new FieldInfo from the rows of dtStruct that were edited and flagged in
            // TypeNetFrm. Each row's FieldName is matched to a public field and its text is
            // converted to that field's type.
            Exception Error = null;
            try
            {
                // A fresh instance replaces whatever the ref argument held, so fields with no
                // edited row keep their default values.
                fieldInfo = new BaseOperationClass.TBaseOperation.FieldInfo();

                System.Type dynamicType = fieldInfo.GetType();
                Type P = inputData.Control.GetType();

                System.Reflection.FieldInfo[] properties = dynamicType.GetFields();

                // Only Modified rows count, which relies on the fill methods having called
                // AcceptChanges.
                foreach (var dr in dtStruct.AsEnumerable().Where(dItem => dItem.RowState == DataRowState.Modified && dItem.Field<bool>("TypeNetFrm")))
                {
                    System.Reflection.FieldInfo fi;
                    fi = dynamicType.GetField(dr["FieldName"].ToString());
                    // A row whose name is not a public field of FieldInfo is skipped without
                    // error.
                    if (fi != null)
                    {

                        Type setType = fi.FieldType;
                        // Convert.ChangeType throws when the text does not parse as the field's
                        // type, for example "abc" for an int. The catch turns that into the
                        // returned exception.
                        dynamicType.GetField(dr["FieldName"].ToString()).SetValue(fieldInfo, Convert.ChangeType(dr["PorprtyValue"], setType));
                    }
                }
            }
            catch (Exception Ex)
            {
                // The caught exception is handed back to the caller as the return value.
                Error = Ex;
            }

            return Error;
        }

        //Load information
        private Exception LoadFieldInfoDataBase(ref DataTable dtStruct)
        {
            // Builds the cfFieldInfo save table: one row per row of the table grid, edited or not.
            Exception Error = null;
            try
            {
                // The caller's table is cleared and then replaced by the schema table; the ref
                // parameter lets the caller see the new instance.
                dtStruct.Clear();
                //Gets the table information
                dtStruct = objValue.GetTypeTableSchema(FData.SessionId, "cfFieldInfo");

                //Enters data into the grid
                foreach (DataRow drItemTrue in dtTableInfo.Rows)
                {
                    // Example: a combo box has two table rows, so two rows are added here, with
                    // SqlTable 1 and 2.
                    DataRow dr = dtStruct.NewRow();

                    // The same TableId from the input goes on every row.
                    dr["TableId"] = inputData.TableId;
                    dr["SqlTable"] = drItemTrue["SqlTable"];
                    dr["ColumnName"] = drItemTrue["ColumnName"];
                    dr["ColumnLength"] = drItemTrue["ColumnLength"];
                    dr["DecimalDigits"] = drItemTrue["DecimalDigits"];
                    // IsHeader is written into TypeNetFrm of the schema table for each row.
                    dr["TypeNetFrm"] = inputData.IsHeader;
                    dtStruct.Rows.Add(dr);
                }

            }
            catch (Exception Ex)
            {
                // The caught exception is handed back to the caller as the return value.
                Error = Ex;
            }

            return Error;
        }

        //Load information
        private Exception LoadTableInfoDataBase(ref DataTable dtStruct)
        {
            // Builds the cfTableInfo save table: for each SqlTable number, one row per edited,
            // non-empty field row whose TableId equals that number.
            Exception Error = null;
            try
            {
                dtStruct.Clear();
                //Gets the table information
                dtStruct = objValue.GetTypeTableSchema(FData.SessionId, "cfTableInfo");

                // FillDataTableTableInfo sets SqlTable on every row, so the non-nullable Byte read
                // always has a value.
                List<byte> lstTable = dtTableInfo.AsEnumerable().Select(i => i.Field<Byte>("SqlTable")).ToList();
                foreach (byte item in lstTable)
                {
                    // Only rows edited since load count, because the fill methods call
                    // AcceptChanges. Empty values are skipped.
                    IEnumerable<DataRow> query = dtFieldInfo.AsEnumerable().Where(row => row.Field<byte>("TableId") == item && row.RowState == DataRowState.Modified && row.Field<String>("PorprtyValue") != string.Empty);
                    // Example: FillDataTableFieldInfo gives every field row TableId 1, so for a
                    // SearchBox with tables 1 to 3, only table 1 finds rows unless a TableId was
                    // changed.
                    foreach (DataRow drFormInfo in query)
                    {

                        // Each edited field row of this table becomes one save row.
                        DataRow dr = dtStruct.NewRow();
                        // FormId takes the form's class name here, not its numeric FormId.
                        dr["FormId"] = inputData.ClassName;
                        dr["FieldName"] = true;
                        // The SqlTable number of this table as text, for example "1".
                        dr["PorprtyValue"] = dtTableInfo.AsEnumerable().Where(i => i.Field<Byte>("SqlTable") == item).Select(row => row["SqlTable"].ToString()).SingleOrDefault();
                        // The edited value goes into both ColumnName and DefaultValue.
                        dr["ColumnName"] = drFormInfo["PorprtyValue"];
                        dr["DefaultValue"] = drFormInfo["PorprtyValue"];
                        dtStruct.Rows.Add(dr);
                    }
                }
            }
            catch (Exception Ex)
            {
                // The caught exception is handed back to the caller as the return value.
                Error = Ex;
            }

            return Error;
        }

        //Load information
        private Exception LoadTableComponentDataBase(ref DataTable dtStruct)
        {
            // Builds the cfFormInfo save table from the component grid: one row per selected
            // property, with its value as text.
            Exception Error = null;
            try
            {
                // The passed table is cleared and then replaced by the schema table.
                dtStruct.Clear();
                //Gets the table information
                dtStruct = objValue.GetTypeTableSchema(FData.SessionId, "cfFormInfo");

                // Left and Top are always saved, even if not edited, so the stored position is
                // never missing. Other properties are saved only when edited.
                IEnumerable<DataRow> queryComponent = dtComponentInfo.AsEnumerable().Where(row => row.RowState == DataRowState.Modified || row.Field<String>("FieldName") == "Left" || row.Field<String>("FieldName") == "Top");
                // Example: in AddControl mode, if the user edits only Width, the rows saved are
                // Left, Top and Width.
                foreach (DataRow drComponent in queryComponent)
                {
                    DataRow dr = dtStruct.NewRow();
                    // Unlike LoadTableInfoDataBase, FormId here takes the numeric form id.
                    dr["FormId"] = inputData.FormId;
                    // Every row carries the same DataMember, taken from the DataMemberAndRowId
                    // row. It is null when that row is absent, and SingleOrDefault throws if there
                    // are two.
                    dr["DataMember"] = dtComponentInfo.AsEnumerable().
                         Where(row => row.Field<String>("FieldName").ToLower() == "datamemberandrowid").
                         Select(i => i.Field<string>("PorprtyValue")).SingleOrDefault();
                    dr["FieldName"] = drComponent["FieldName"];
                    // An empty cell is saved as an empty string rather than DBNull.
                    dr["PropertyInfo"] = drComponent["PorprtyValue"] == DBNull.Value ? string.Empty : drComponent["PorprtyValue"].ToString();
                    // The grid name is recorded as TableName only in the two column modes.
                    if (mFormStat == eFormStat.AddColumn || mFormStat == eFormStat.EditColumn)
                        dr["TableName"] = inputData.Control.Name;
                    // Each selected component row becomes one save row.
                    dtStruct.Rows.Add(dr);
                }
            }
            catch (Exception Ex)
            {
                // The caught exception is handed back to the caller as the return value.
                Error = Ex;
            }

            return Error;
        }

        //Load information
        private Exception LoadTableComponentPropertyInfoDataBase(ref DataTable dtStruct)
        {
            // Builds the cfFormInfoName save table, but only in the two Add modes. In EditColumn
            // mode the caller's table is left as it was passed.
            Exception Error = null;
            try
            {
                // Only adding a control or a column writes the single Name row.
                if (mFormStat == eFormStat.AddControl || mFormStat == eFormStat.AddColumn)
                {
                    // Cleared and then replaced by the schema table, as in the other save methods.
                    dtStruct.Clear();
                    //Gets the table information
                    dtStruct = objValue.GetTypeTableSchema(FData.SessionId, "cfFormInfoName");

                    // Exactly one row is built and added.
                    DataRow dr = dtStruct.NewRow();
                    string stFormId = string.Empty;
                    string stRowId = string.Empty;
                    bool fCanContinue;
                    string stColumnName = string.Empty;

                    // Reads the value of a component row named FormId. In AddControl mode none of
                    // the fixed component rows has that name, so this gives null there.
                    stFormId = dtComponentInfo.AsEnumerable().Where(row => row.Field<String>("FieldName").ToLower() == "FormId".ToLower()).
                     Select(i => i.Field<string>("PorprtyValue")).SingleOrDefault();

                    // A new control is named by its full .NET type name, a new column by the grid
                    // control's name.
                    if (mFormStat == eFormStat.AddControl)
                        stColumnName = inputData.Control.GetType().ToString();
                    else if (mFormStat == eFormStat.AddColumn)
                        stColumnName = inputData.Control.Name;

                    // No filter is applied, so this reads RowId from the sole table row. AddColumn
                    // mode always has exactly one table row.
                    stRowId = dtTableInfo.AsEnumerable().
                     Select(i => i.Field<string>("RowId")).SingleOrDefault();


                    // CanContinue is true only when a column is being added.
                    fCanContinue = mFormStat == eFormStat.AddColumn ? true : false;


                    // The numeric form id of the dialog's input.
                    dr["FormId"] = inputData.FormId;
                    dr["PorprtyValue"] = stFormId;
                    dr["ColumnName"] = stColumnName;
                    dr["RowId"] = stRowId;
                    // The row always describes the Name setting; the unused text columns get empty
                    // strings.
                    dr["FieldName"] = "Name";
                    dr["DefaultValue"] = "";
                    dr["ColCaption"] = "";
                    dr["DataMember"] = "";
                    dr["DataProperty"] = "";
                    // True only in AddColumn mode.
                    dr["CanContinue"] = fCanContinue;

                    dtStruct.Rows.Add(dr);

                }
            }
            catch (Exception Ex)
            {
                // The caught exception is handed back to the caller as the return value.
                Error = Ex;
            }

            return Error;
        }
        #endregion

        //Gets the field info type for the SQL type id
        private Type GetComponentName(int sqlTypeId)
        {
            // Maps a numeric type id to a FieldInfo type. Every listed id gives IntFieldInfo; any
            // other id gives StringFieldInfo. Example: 56 gives IntFieldInfo, while 0, the
            // fallback for an unreadable cell, gives StringFieldInfo.
            Type componentType = null;
            switch (sqlTypeId)
            {
                case 48:
                case 52:
                case 56:
                    componentType = typeof(BaseOperationClass.TBaseOperation.IntFieldInfo);
                    break;
                case 59:
                case 62:
                case 106:
                case 108:
                case 127:
                    componentType = typeof(BaseOperationClass.TBaseOperation.IntFieldInfo);
                    break;
                case 104:
                    componentType = typeof(BaseOperationClass.TBaseOperation.IntFieldInfo);
                    break;
                // Any id not listed, including negative ones, falls through to StringFieldInfo.
                default:
                    componentType = typeof(BaseOperationClass.TBaseOperation.StringFieldInfo);
                    break;
            }
            return componentType;
        }

        //Refresh the shape for Edit
        private void InitForm_Load(object sender, EventArgs e)
        {
            // Any failure from a step below is shown as an error, and the form stays open with
            // whatever was bound so far.
            try
            {
                // The table panel is closed for EditColumn, since an existing column's table
                // binding is not edited here.
                PanelTable.Closed = mFormStat == eFormStat.EditColumn ? true : false;

                // These replace the tables from the field initializers, so every Load starts from
                // empty, typed tables.
                dtFieldInfo = GetFieldInfoDataTable();
                dtComponentInfo = GetComponentDataTable();
                dtTableInfo = GetTableDataTable();

                Exception Error = null;

                // The fill order is field, table, component. Each step runs only if the one before
                // it succeeded.
                Error = FillDataTableFieldInfo(dtFieldInfo, inputData.FieldInfo);
                if (Error != null)
                    throw Error;

                Error = null;
                Error = FillDataTableTableInfo(dtTableInfo);
                if (Error != null)
                    throw Error;

                Error = null;
                // IsAddControl is true only in AddControl mode. The other modes list the
                // ColumnInfo properties instead.
                Error = FillDataTableComponentInfo(dtComponentInfo, mFormStat == eFormStat.AddControl, inputData.ColumnInfo);
                if (Error != null)
                    throw Error;

                // Binding happens after filling and AcceptChanges, so the grids start with no
                // pending changes.
                gridFieldInfo.stringGrid.DataSource = dtFieldInfo;
                // Each grid is bound to the same table instance that the handlers and the save
                // methods read, so edits reach all of them.
                gridTable.stringGrid.DataSource = dtTableInfo;
                gridComponent.stringGrid.DataSource = dtComponentInfo;

                Error = null;
                // Columns are configured after binding. A failure here leaves the grids bound but
                // with no configured columns.
                Error = SetColumnGrid();
                if (Error != null)
                    throw Error;

            }
            catch (Exception Ex)
            {
                // Load failures use ShowMessageError; OK failures use ShowMessage.
                FData.MiddleLayer.MessageCenter.ShowMessageError(Ex.Message, null);
            }
        }

        /// <summary>
        /// Hands the three working tables to the control by reference and switches its design mode.
        /// The control sees any later edits to these tables. A null obj does nothing.
        /// </summary>
        private void SetDesignInfo(IDesigning obj, Common.eDesignMode designMode)
        {
            // A null control is skipped without error.
            if (obj != null)
            {
                // A new DesignControlData is built on each call, but it holds the dialog's own
                // tables, not copies.
                obj.DesignControlData = new DesignControlData()
                {
                    ComponentInfo = dtComponentInfo,
                    FieldInfo = dtFieldInfo,
                    TableInfo = dtTableInfo
                };

                // The design data is assigned first, then the mode.
                obj.DesignMode = designMode;
            }
        }

        /// <summary>
        /// Applies the settings to a StringGridEX: AddColumn appends a new ColumnInfo, while
        /// EditColumn updates the caption, width and field name of the existing one in place.
        /// </summary>
        private void SetDesignInfoPrint()
        {
            // Only a StringGridEX is handled; any other control is left unchanged.
            if (inputData.Control is StringGridEX)
            {
                // Caption comes from the field grid and width from the component grid. Each read
                // gives null when no row has that name and throws if two rows do.
                string caption = dtFieldInfo.AsEnumerable().Where(t => t.Field<string>("FieldName").ToLower() == "caption").Select(t => t.Field<string>("PorprtyValue")).SingleOrDefault();
                string width = dtComponentInfo.AsEnumerable().Where(t => t.Field<string>("FieldName").ToLower() == "width").Select(t => t.Field<string>("PorprtyValue")).SingleOrDefault();

                // AddColumn builds and appends a new column; EditColumn changes the existing one.
                if (mFormStat == eFormStat.AddColumn)
                {

                    // A new ColumnInfo is filled from the grids, then appended to the grid's
                    // columns.
                    ColumnInfo columnInfo = new ColumnInfo();
                    string fieldName = dtFieldInfo.AsEnumerable().Where(t => t.Field<string>("FieldName").ToLower() == "fieldname").Select(t => t.Field<string>("PorprtyValue")).SingleOrDefault();

                    columnInfo.caption = caption == null ? string.Empty : caption.ToString();
                    // A missing width falls back to 100. Convert.ToInt32 throws on text that is
                    // not a number.
                    columnInfo.width = (width == null ? 100 : Convert.ToInt32(width));
                    columnInfo.FieldName = fieldName == null ? string.Empty : fieldName.ToString();

                    // The design data is attached before the column is added to the grid.
                    SetDesignInfo(columnInfo, Common.eDesignMode.AddColumn);
                    (inputData.Control as StringGridEX).stringGrid.ColInfo.Add(columnInfo);
                }
                else if (mFormStat == eFormStat.EditColumn)
                {
                    // In EditColumn mode the field name comes from the component grid; in
                    // AddColumn mode it comes from the field grid.
                    string fieldName = dtComponentInfo.AsEnumerable().Where(t => t.Field<string>("FieldName").ToLower() == "fieldname").Select(t => t.Field<string>("PorprtyValue")).SingleOrDefault();

                    // Changes the caller's existing ColumnInfo object in place; nothing is added
                    // to the grid.
                    inputData.ColumnInfo.caption = caption == null ? string.Empty : caption.ToString();
                    inputData.ColumnInfo.width = (width == null ? 100 : Convert.ToInt32(width));
                    inputData.ColumnInfo.FieldName = fieldName == null ? string.Empty : fieldName.ToString();

                    // The same object then receives the design data in EditColumn mode.
                    SetDesignInfo(inputData.ColumnInfo, Common.eDesignMode.EditColumn);
                }

                (inputData.Control as StringGridEX).stringGrid.ShowColumn(StringGrid.eShowColumnType.Row);
            }
        }

        /// <summary>
        /// Saves in a fixed order: the four tables are built first, then saved in one call. The
        /// control is updated only after the save succeeds. Any failure shows a message and keeps
        /// the dialog open.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Any exception from the build steps, the save or the apply step ends up in the catch,
            // and the dialog stays open.
            try
            {
                Exception Error = null;
                //-----------------------------------
                DataTable DataMembersStruct = new DataTable();
                // These start as empty tables; each Load method replaces its own through ref,
                // except the last one outside the Add modes.
                DataTable simpleComponentProperriesStruct = new DataTable();
                DataTable formTableProperrieseStruct = new DataTable();
                DataTable objFicPropertyInfo = new DataTable();
                //--------------------------------
                //A table for generated types
                Error = LoadFieldInfoDataBase(ref DataMembersStruct);
                // Each builder runs only if the previous one succeeded, so nothing is saved when
                // any of them fails.
                if (Error != null)
                    throw Error;
                Error = LoadTableInfoDataBase(ref simpleComponentProperriesStruct);
                if (Error != null)
                    throw Error;

                Error = LoadTableComponentDataBase(ref formTableProperrieseStruct);
                if (Error != null)
                    throw Error;

                // Outside AddControl and AddColumn this table stays empty and is passed to the
                // save as it is.
                Error = LoadTableComponentPropertyInfoDataBase(ref objFicPropertyInfo);
                if (Error != null)
                    throw Error;
                //----------------

                if (!(objCfNewComp.InsertUpdateCustomizeForm(FData.SessionId, DataMembersStruct,
                    simpleComponentProperriesStruct, formTableProperrieseStruct, objFicPropertyInfo)))
                    throw new Exception("Unable to save information");

                // DataSaved tells the caller whether the controls need refreshing.
                inputData.DataSaved = true;

                // IDesigning is checked first, so a control that is also a StringGridEX goes
                // through SetDesignInfo, not SetDesignInfoPrint.
                if (inputData.Control is IDesigning)
                    SetDesignInfo(inputData.Control as IDesigning, Common.eDesignMode.EditControl);
                else if (inputData.Control is StringGridEX)
                    SetDesignInfoPrint();

                // Reached only after a successful save and apply.
                Close();
            }
            catch (Exception Ex)
            {
                // Shows the failure text; DataSaved stays false if the save itself failed.
                FData.MiddleLayer.MessageCenter.ShowMessage(Ex.Message, false);
            }
        }

        /// <summary>
        /// Closes without saving; DataSaved keeps the false set by the InputDataClass constructor.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Designer code
        /// <summary>
        /// Releases the designer components container, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigureControl));
            this.panelConfiguration = new Janus.Windows.UI.Dock.UIPanel();
            this.panelConfiguration_Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.panelPropert = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.PanelGridGroup = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.PanelGridV = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.PanelGrid = new Janus.Windows.UI.Dock.UIPanel();
            this.PanelGrid_Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridFieldInfo = new CustomControls.StringGridEX();
            this.PanelTableGroup = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.PanelTable = new Janus.Windows.UI.Dock.UIPanel();
            this.PanelTable_Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridTable = new CustomControls.StringGridEX();
            this.PanelComponent = new Janus.Windows.UI.Dock.UIPanel();
            this.PanelComponent_Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridComponent = new CustomControls.StringGridEX();
            this.PanelCommands = new Janus.Windows.UI.Dock.UIPanel();
            this.panelCommands_Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.cmdCancel = new Janus.Windows.EditControls.UIButton();
            this.cmdOK = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelConfiguration)).BeginInit();
            this.panelConfiguration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPropert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelGridGroup)).BeginInit();
            this.PanelGridGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelGridV)).BeginInit();
            this.PanelGridV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelGrid)).BeginInit();
            this.PanelGrid.SuspendLayout();
            this.PanelGrid_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTableGroup)).BeginInit();
            this.PanelTableGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelTable)).BeginInit();
            this.PanelTable.SuspendLayout();
            this.PanelTable_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelComponent)).BeginInit();
            this.PanelComponent.SuspendLayout();
            this.PanelComponent_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelCommands)).BeginInit();
            this.PanelCommands.SuspendLayout();
            this.panelCommands_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelManagerMain.SplitterSize = 2;
            // 
            // PanelGridGroup
            // 
            this.PanelGridGroup.Id = new System.Guid("3c143e7d-9af9-47b8-ab3d-510828fc0a92");
            this.PanelGridGroup.StaticGroup = true;
            // 
            // PanelGridV
            // 
            this.PanelGridV.Id = new System.Guid("f0b3e9cd-3217-4551-83b4-cf7b36e06c2a");
            this.PanelGridV.StaticGroup = true;
            // 
            // PanelGrid
            // 
            this.PanelGrid.Id = new System.Guid("3cd4ff12-670f-4633-8eed-7632a765b365");
            this.PanelGridV.Panels.Add(this.PanelGrid);
            // 
            // PanelTableGroup
            // 
            this.PanelTableGroup.Id = new System.Guid("4c067257-bb56-47fb-aa06-cfe316f539a8");
            this.PanelTableGroup.StaticGroup = true;
            // 
            // PanelTable
            // 
            this.PanelTable.Id = new System.Guid("961a090b-c2f9-4fc0-8c94-f61c5b87b1d5");
            this.PanelTableGroup.Panels.Add(this.PanelTable);
            // 
            // PanelComponent
            // 
            this.PanelComponent.Id = new System.Guid("1e495d47-a70c-408e-8b25-178b55030237");
            this.PanelTableGroup.Panels.Add(this.PanelComponent);
            this.PanelGridV.Panels.Add(this.PanelTableGroup);
            this.PanelGridGroup.Panels.Add(this.PanelGridV);
            // 
            // PanelCommands
            // 
            this.PanelCommands.Id = new System.Guid("26d2a50f-2163-4366-901a-92246eaadd5a");
            this.PanelGridGroup.Panels.Add(this.PanelCommands);
            // 
            // PanelManagerMain.Panels
            // 
            this.PanelManagerMain.Panels.Add(this.PanelGridGroup);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3c143e7d-9af9-47b8-ab3d-510828fc0a92"), Janus.Windows.UI.Dock.PanelGroupStyle.Default, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new System.Drawing.Size(685, 512), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("f0b3e9cd-3217-4551-83b4-cf7b36e06c2a"), new System.Guid("3c143e7d-9af9-47b8-ab3d-510828fc0a92"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, 470, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3cd4ff12-670f-4633-8eed-7632a765b365"), new System.Guid("f0b3e9cd-3217-4551-83b4-cf7b36e06c2a"), 275, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("4c067257-bb56-47fb-aa06-cfe316f539a8"), new System.Guid("f0b3e9cd-3217-4551-83b4-cf7b36e06c2a"), Janus.Windows.UI.Dock.PanelGroupStyle.Default, true, 408, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("961a090b-c2f9-4fc0-8c94-f61c5b87b1d5"), new System.Guid("4c067257-bb56-47fb-aa06-cfe316f539a8"), 229, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("1e495d47-a70c-408e-8b25-178b55030237"), new System.Guid("4c067257-bb56-47fb-aa06-cfe316f539a8"), 231, true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("26d2a50f-2163-4366-901a-92246eaadd5a"), new System.Guid("3c143e7d-9af9-47b8-ab3d-510828fc0a92"), 40, true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("e940d9df-a561-412b-a73e-e25fb646c8c3"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("637e05de-6c69-42da-9473-c5a11e48b4e6"), Janus.Windows.UI.Dock.PanelGroupStyle.Default, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("11d11d71-da25-4c54-8cfb-e2235e98cfdb"), Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("bad42603-7944-488e-9ed6-560ea90fc4b5"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("e7b0024e-9239-4fa1-9ec0-b5916379e32e"), Janus.Windows.UI.Dock.PanelGroupStyle.Default, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("729458a7-14b6-45d1-8e31-3d51a09c5a3c"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c52b4330-acf0-4189-8754-382b28f936d4"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("aeef6958-f7f4-445f-a44b-0f76f98b8518"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // panelConfiguration
            // 
            this.panelConfiguration.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ExplorerBarBackground;
            this.panelConfiguration.InnerContainer = this.panelConfiguration_Container;
            this.panelConfiguration.Location = new System.Drawing.Point(0, 0);
            this.panelConfiguration.Name = "panelConfiguration";
            this.panelConfiguration.Size = new System.Drawing.Size(96, 466);
            this.panelConfiguration.TabIndex = 4;
            this.panelConfiguration.Text = "Property tools";
            // 
            // panelConfiguration_Container
            // 
            this.panelConfiguration_Container.Location = new System.Drawing.Point(0, 0);
            this.panelConfiguration_Container.Name = "Container";
            this.panelConfiguration_Container.Size = new System.Drawing.Size(96, 466);
            this.panelConfiguration_Container.TabIndex = 0;
            // 
            // panelPropert
            // 
            this.panelPropert.Location = new System.Drawing.Point(100, 0);
            this.panelPropert.Name = "panelPropert";
            this.panelPropert.Size = new System.Drawing.Size(96, 466);
            this.panelPropert.TabIndex = 4;
            this.panelPropert.Text = "PanelPropert";
            // 
            // PanelGridGroup
            // 
            this.PanelGridGroup.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelGridGroup.Location = new System.Drawing.Point(0, 0);
            this.PanelGridGroup.Name = "PanelGridGroup";
            this.PanelGridGroup.Size = new System.Drawing.Size(685, 512);
            this.PanelGridGroup.TabIndex = 4;
            this.PanelGridGroup.Text = "PanelGridGroup";
            // 
            // PanelGridV
            // 
            this.PanelGridV.BorderPanel = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelGridV.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelGridV.GroupStyle = Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles;
            this.PanelGridV.Location = new System.Drawing.Point(0, 0);
            this.PanelGridV.Name = "PanelGridV";
            this.PanelGridV.Size = new System.Drawing.Size(685, 470);
            this.PanelGridV.TabIndex = 4;
            this.PanelGridV.Text = "PanelGridV";
            // 
            // PanelGrid
            // 
            this.PanelGrid.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelGrid.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.Maximize;
            this.PanelGrid.Image = ((System.Drawing.Image)(resources.GetObject("PanelGrid.Image")));
            this.PanelGrid.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ExplorerBarBackground;
            this.PanelGrid.InnerContainer = this.PanelGrid_Container;
            this.PanelGrid.Location = new System.Drawing.Point(0, 0);
            this.PanelGrid.Name = "PanelGrid";
            this.PanelGrid.Size = new System.Drawing.Size(275, 470);
            this.PanelGrid.TabIndex = 4;
            this.PanelGrid.Text = "Fields";
            // 
            // PanelGrid_Container
            // 
            this.PanelGrid_Container.Controls.Add(this.gridFieldInfo);
            this.PanelGrid_Container.Location = new System.Drawing.Point(1, 23);
            this.PanelGrid_Container.Name = "PanelGrid_Container";
            this.PanelGrid_Container.Size = new System.Drawing.Size(273, 446);
            this.PanelGrid_Container.TabIndex = 0;
            // 
            // gridFieldInfo
            // 
            this.gridFieldInfo.AllowChangeData = true;
            this.gridFieldInfo.AllowNewRecord = false;
            this.gridFieldInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFieldInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridFieldInfo.GetDate = null;
            this.gridFieldInfo.GetTime = null;
            this.gridFieldInfo.Location = new System.Drawing.Point(0, 0);
            this.gridFieldInfo.MenuStringGrid = null;
            this.gridFieldInfo.Name = "gridFieldInfo";
            this.gridFieldInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridFieldInfo.ShowToolBar = false;
            this.gridFieldInfo.ShowViewButton = false;
            this.gridFieldInfo.Size = new System.Drawing.Size(273, 446);
            this.gridFieldInfo.TabIndex = 5;
            this.gridFieldInfo.VisableSelector = true;
            // 
            // PanelTableGroup
            // 
            this.PanelTableGroup.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.Maximize;
            this.PanelTableGroup.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelTableGroup.Location = new System.Drawing.Point(277, 0);
            this.PanelTableGroup.Name = "PanelTableGroup";
            this.PanelTableGroup.Size = new System.Drawing.Size(408, 470);
            this.PanelTableGroup.TabIndex = 4;
            this.PanelTableGroup.Text = "Components";
            // 
            // PanelTable
            // 
            this.PanelTable.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelTable.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.Maximize;
            this.PanelTable.Image = ((System.Drawing.Image)(resources.GetObject("PanelTable.Image")));
            this.PanelTable.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ExplorerBarBackground;
            this.PanelTable.InnerContainer = this.PanelTable_Container;
            this.PanelTable.Location = new System.Drawing.Point(0, 0);
            this.PanelTable.Name = "PanelTable";
            this.PanelTable.Size = new System.Drawing.Size(408, 233);
            this.PanelTable.TabIndex = 4;
            this.PanelTable.Text = "Table";
            // 
            // PanelTable_Container
            // 
            this.PanelTable_Container.Controls.Add(this.gridTable);
            this.PanelTable_Container.Location = new System.Drawing.Point(1, 23);
            this.PanelTable_Container.Name = "PanelTable_Container";
            this.PanelTable_Container.Size = new System.Drawing.Size(406, 209);
            this.PanelTable_Container.TabIndex = 0;
            // 
            // gridTable
            // 
            this.gridTable.AllowChangeData = true;
            this.gridTable.AllowNewRecord = false;
            this.gridTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTable.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridTable.GetDate = null;
            this.gridTable.GetTime = null;
            this.gridTable.Location = new System.Drawing.Point(0, 0);
            this.gridTable.MenuStringGrid = null;
            this.gridTable.Name = "gridTable";
            this.gridTable.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridTable.ShowToolBar = false;
            this.gridTable.ShowViewButton = false;
            this.gridTable.Size = new System.Drawing.Size(406, 209);
            this.gridTable.TabIndex = 0;
            this.gridTable.VisableSelector = true;
            // 
            // PanelComponent
            // 
            this.PanelComponent.AllowPanelDrag = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelComponent.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.Maximize;
            this.PanelComponent.Image = ((System.Drawing.Image)(resources.GetObject("PanelComponent.Image")));
            this.PanelComponent.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ExplorerBarBackground;
            this.PanelComponent.InnerContainer = this.PanelComponent_Container;
            this.PanelComponent.Location = new System.Drawing.Point(0, 235);
            this.PanelComponent.Name = "PanelComponent";
            this.PanelComponent.Size = new System.Drawing.Size(408, 235);
            this.PanelComponent.TabIndex = 4;
            this.PanelComponent.Text = "Component";
            // 
            // PanelComponent_Container
            // 
            this.PanelComponent_Container.Controls.Add(this.gridComponent);
            this.PanelComponent_Container.Location = new System.Drawing.Point(1, 23);
            this.PanelComponent_Container.Name = "PanelComponent_Container";
            this.PanelComponent_Container.Size = new System.Drawing.Size(406, 211);
            this.PanelComponent_Container.TabIndex = 0;
            // 
            // gridComponent
            // 
            this.gridComponent.AllowChangeData = true;
            this.gridComponent.AllowNewRecord = false;
            this.gridComponent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridComponent.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridComponent.GetDate = null;
            this.gridComponent.GetTime = null;
            this.gridComponent.Location = new System.Drawing.Point(0, 0);
            this.gridComponent.MenuStringGrid = null;
            this.gridComponent.Name = "gridComponent";
            this.gridComponent.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridComponent.ShowToolBar = false;
            this.gridComponent.ShowViewButton = false;
            this.gridComponent.Size = new System.Drawing.Size(406, 211);
            this.gridComponent.TabIndex = 1;
            this.gridComponent.VisableSelector = true;
            // 
            // PanelCommands
            // 
            this.PanelCommands.CaptionDoubleClickAction = Janus.Windows.UI.Dock.CaptionDoubleClickAction.Maximize;
            this.PanelCommands.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelCommands.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ExplorerBarBackground;
            this.PanelCommands.InnerContainer = this.panelCommands_Container;
            this.PanelCommands.Location = new System.Drawing.Point(0, 472);
            this.PanelCommands.Name = "PanelCommands";
            this.PanelCommands.Size = new System.Drawing.Size(685, 40);
            this.PanelCommands.TabIndex = 4;
            this.PanelCommands.Text = "UIPanel2";
            // 
            // panelCommands_Container
            // 
            this.panelCommands_Container.Controls.Add(this.cmdCancel);
            this.panelCommands_Container.Controls.Add(this.cmdOK);
            this.panelCommands_Container.Location = new System.Drawing.Point(1, 1);
            this.panelCommands_Container.Name = "panelCommands_Container";
            this.panelCommands_Container.Size = new System.Drawing.Size(683, 38);
            this.panelCommands_Container.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdCancel.Location = new System.Drawing.Point(525, 9);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(75, 23);
            this.cmdCancel.TabIndex = 3;
            this.cmdCancel.Text = "Cancel";
            this.cmdCancel.VisualStyle = Janus.Windows.UI.VisualStyle.VisualStudio2005;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOK
            // 
            this.cmdOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmdOK.Location = new System.Drawing.Point(603, 9);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(75, 23);
            this.cmdOK.TabIndex = 2;
            this.cmdOK.Text = "OK";
            this.cmdOK.VisualStyle = Janus.Windows.UI.VisualStyle.VisualStudio2005;
            this.cmdOK.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // frmConfigureControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(685, 512);
            this.Controls.Add(this.PanelGridGroup);
            this.Name = "frmConfigureControl";
            this.Text = "Configure Control";
            this.Load += new System.EventHandler(this.InitForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelConfiguration)).EndInit();
            this.panelConfiguration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelPropert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelGridGroup)).EndInit();
            this.PanelGridGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelGridV)).EndInit();
            this.PanelGridV.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelGrid)).EndInit();
            this.PanelGrid.ResumeLayout(false);
            this.PanelGrid_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelTableGroup)).EndInit();
            this.PanelTableGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelTable)).EndInit();
            this.PanelTable.ResumeLayout(false);
            this.PanelTable_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelComponent)).EndInit();
            this.PanelComponent.ResumeLayout(false);
            this.PanelComponent_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelCommands)).EndInit();
            this.PanelCommands.ResumeLayout(false);
            this.panelCommands_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Asks the server for a fresh list on each call; the combo box's data-source delegate
        /// calls it when it needs its items.
        /// </summary>
        private System.Data.DataTable GetSqlTypes() => objValue.GetSqlTypes(FData.SessionId);
        #endregion

        #region Class InputDataClass

        /// <summary>
        /// Input and output of the dialog: what to configure, and whether it was saved.
        /// </summary>
        public class InputDataClass
        {
            /// <summary>
            /// ColumnInfo and FieldInfo are not set here. The fill methods replace a null one with
            /// a default instance.
            /// </summary>
            public InputDataClass(Control control, int tableId, bool isHeader, string className, int formId)
            {
                // Stays false until OK saves successfully.
                DataSaved = false;
                Control = control;
                TableId = tableId;
                IsHeader = isHeader;
                ClassName = className;
                FormId = formId;
            }

            /// <summary>
            /// The control being configured
            /// </summary>
            public Control Control { get; set; }

            /// <summary>
            /// Table id of the control
            /// </summary>
            public int TableId { get; set; }

            /// <summary>
            /// This variable determines whether the component field or column
            /// </summary>
            public bool IsHeader { get; set; }

            /// <summary>
            /// Set when the information has been saved,
            /// so the caller knows whether to refresh the controls
            /// </summary>
            public bool DataSaved { get; set; }

            /// <summary>
            /// Class name of the form
            /// </summary>
            public string ClassName { get; set; }

            /// <summary>
            /// Id of the form
            /// </summary>
            public int FormId { get; set; }

            /// <summary>
            /// Stores the ColumnInfo
            /// </summary>
            public ColumnInfo ColumnInfo { get; set; }

            /// <summary>
            /// Stores the FieldInfo
            /// </summary>
            public BaseOperationClass.TBaseOperation.FieldInfo FieldInfo { get; set; }
        }
        #endregion
        private Janus.Windows.UI.Dock.UIPanel panelConfiguration;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer panelConfiguration_Container;
        private Janus.Windows.UI.Dock.UIPanelGroup panelPropert;
        private Janus.Windows.UI.Dock.UIPanelGroup PanelGridGroup;
        private Janus.Windows.UI.Dock.UIPanelGroup PanelGridV;
        private Janus.Windows.UI.Dock.UIPanel PanelCommands;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer panelCommands_Container;
        private Janus.Windows.EditControls.UIButton cmdCancel;
        private Janus.Windows.EditControls.UIButton cmdOK;
        private Janus.Windows.UI.Dock.UIPanel PanelGrid;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer PanelGrid_Container;
        /// <summary>
        /// Bound to dtFieldInfo in Load.
        /// </summary>
        private CustomControls.StringGridEX gridFieldInfo;
        private Janus.Windows.UI.Dock.UIPanelGroup PanelTableGroup;
        private Janus.Windows.UI.Dock.UIPanel PanelTable;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer PanelTable_Container;
        private Janus.Windows.UI.Dock.UIPanel PanelComponent;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer PanelComponent_Container;
        /// <summary>
        /// Bound to dtTableInfo; its changes go to ChangedAnyValue_gridTable.
        /// </summary>
        private CustomControls.StringGridEX gridTable;
        /// <summary>
        /// Bound to dtComponentInfo; its changes go to ChangedAnyValue_gridComponent.
        /// </summary>
        private CustomControls.StringGridEX gridComponent;
        /// <summary>
        /// AddControl adds a new control, AddColumn adds a new grid column, and EditColumn edits an
        /// existing grid column. The mode decides which tables get rows and which save rows are
        /// written.
        /// </summary>
        public enum eFormStat
        {
            AddColumn,

            EditColumn,

            /// <summary>
            /// The only mode in which FillDataTableComponentInfo builds the fixed Left, Top and
            /// Width rows from the live control.
            /// </summary>
            AddControl
        }

    }
}
