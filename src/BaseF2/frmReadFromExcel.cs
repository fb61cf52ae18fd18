using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using DataApp;
using Types;

namespace BaseF2
{
    /// <summary>
    /// Reads the rows of an Excel sheet into a detail grid: the user picks the file and the sheet,
    /// each sheet column is matched to a grid column (by name or caption, or by hand), and the
    /// checked sheet rows become new grid rows.
    /// </summary>
    public class frmReadFromExcel : frmBase
    {
        private readonly StringGridEX _Grid;
        private readonly Action _AfterImport;
        /// <summary>Run on each new grid row once the sheet values are in it.</summary>
        public Action<DataRow> _ActionAfterRowFillData;
        /// <summary>Asked whether a column (table, field) that the sheet's row relates to is filled from its table; false keeps the sheet's value.</summary>
        public event Func<string, string, bool> OnFillRelated;

        protected TextBox txtFile;
        protected ComboBox cmbSheet;
        protected DataGridView grdMapping;
        protected CustomGrid grdData;
        protected Button btnImport;
        protected SheetClass _Sheet;
        private string _ConnectionString;

        public frmReadFromExcel(TData AData, StringGridEX Grid, Action AfterImport)
            : this(AData)
        {
            _Grid = Grid;
            _AfterImport = AfterImport;
        }

        protected frmReadFromExcel(TData AData)
            : base(AData)
        {
            txtFile = new TextBox { Dock = DockStyle.Fill, ReadOnly = true };
            Button btnBrowse = new Button { Text = "...", Dock = DockStyle.Right, Width = 40 };
            cmbSheet = new ComboBox { Dock = DockStyle.Right, Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            Panel pnlTop = new Panel { Dock = DockStyle.Top, Height = 28 };
            pnlTop.Controls.AddRange(new Control[] { txtFile, btnBrowse, cmbSheet });
            grdMapping = new DataGridView { Dock = DockStyle.Right, Width = 360, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            grdData = new CustomGrid { Dock = DockStyle.Fill };
            btnImport = new Button { Text = "ورود اطلاعات", Dock = DockStyle.Bottom, Height = 32 };
            Controls.Add(grdData);
            Controls.Add(grdMapping);
            Controls.Add(pnlTop);
            Controls.Add(btnImport);
            Text = "خواندن از اکسل";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(900, 560);
            btnBrowse.Click += (s, e) => OpenFile();
            cmbSheet.SelectedIndexChanged += (s, e) => OpenSheet(cmbSheet.SelectedItem as string);
            btnImport.Click += (s, e) => Import();
        }

        /// <summary>The columns that sheet columns can be matched to: name and caption.</summary>
        protected virtual List<KeyValue<string, string>> GetTargetColumns()
        {
            return _Grid.stringGrid.ColInfo.Where(c => c.Visable)
                .Select(c => new KeyValue<string, string>() { Key = c.FieldName ?? c.Name, Value = c.caption }).ToList();
        }

        private void OpenFile()
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                txtFile.Text = dlg.FileName;
            }
            OleDbConnectionStringBuilder sb = new OleDbConnectionStringBuilder();
            sb.Provider = "Microsoft.ACE.OLEDB.12.0";
            sb.DataSource = txtFile.Text;
            sb["Extended Properties"] = (txtFile.Text.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? "Excel 8.0" : "Excel 12.0 Xml") + ";HDR=YES;IMEX=1";
            _ConnectionString = sb.ConnectionString;
            cmbSheet.Items.Clear();
            try
            {
                using (OleDbConnection connection = new OleDbConnection(_ConnectionString))
                {
                    connection.Open();
                    foreach (DataRow dr in connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null).Rows)
                        cmbSheet.Items.Add(dr["TABLE_NAME"].ToString());
                }
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(ex.Message, null);
                return;
            }
            if (cmbSheet.Items.Count > 0) cmbSheet.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the sheet's rows, all checked, and matches each sheet column to the target column
        /// of the same name or caption.
        /// </summary>
        private void OpenSheet(string SheetName)
        {
            if (SheetName == null) return;
            try
            {
                _Sheet = new SheetClass(SheetName, _ConnectionString);
                _Sheet.ShowDataInGrid(grdData);
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(ex.Message, null);
                return;
            }
            List<KeyValue<string, string>> targets = GetTargetColumns();
            DataTable mapping = _Sheet.DataTableMapping;
            foreach (DataRow dr in mapping.Rows)
            {
                string excelName = dr[SheetClass.DataTableColumnName.ExcelName].ToString().Trim();
                KeyValue<string, string> t = targets.FirstOrDefault(k => string.Equals(k.Key, excelName, StringComparison.OrdinalIgnoreCase) || k.Value == excelName);
                if (t == null) continue;
                dr[SheetClass.DataTableColumnName.ColinfoName] = t.Key;
                dr[SheetClass.DataTableColumnName.ColinfoCaption] = t.Value;
            }
            grdMapping.DataSource = mapping;
        }

        /// <summary>The sheet rows to read: the checked ones.</summary>
        protected List<DataRow> GetSheetRows()
        {
            return grdData.gridMain.GetCheckedRows().Select(r => (r.DataRow as DataRowView)?.Row).Where(r => r != null).ToList();
        }

        /// <summary>The value that a target column takes from a sheet row: the matched cell or the fixed value.</summary>
        protected IEnumerable<KeyValue<string, object>> GetRowValues(DataRow SheetRow)
        {
            foreach (DataRow m in _Sheet.DataTableMapping.Rows)
            {
                string target = m[SheetClass.DataTableColumnName.ColinfoName].ToString();
                if (target == "") continue;
                string fix = m[SheetClass.DataTableColumnName.FixValue].ToString();
                object value = fix != "" ? fix : SheetRow[m[SheetClass.DataTableColumnName.ExcelName].ToString()];
                yield return new KeyValue<string, object>() { Key = target, Value = value };
            }
        }

        protected virtual void Import()
        {
            if (_Sheet == null) return;
            DataTable dt = _Grid.stringGrid.DataSource as DataTable;
            foreach (DataRow sheetRow in GetSheetRows())
            {
                DataRow row = dt.NewRow();
                foreach (KeyValue<string, object> v in GetRowValues(sheetRow))
                    if (dt.Columns.Contains(v.Key))
                        row[v.Key] = v.Value == null || v.Value.ToString() == "" ? DBNull.Value : v.Value;
                if (_ActionAfterRowFillData != null) _ActionAfterRowFillData(row);
                dt.Rows.Add(row);
            }
            if (_AfterImport != null) _AfterImport();
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Reads the rows of an Excel sheet as new records of one operation: each checked sheet row
    /// sets the matched fields and the form's extra fields, then the form's insert runs; the
    /// first failure stops the import with its message.
    /// </summary>
    public class frmReadFromExcelBasic : frmReadFromExcel
    {
        private readonly TBaseOperation _Operation;
        private readonly Func<TBaseOperation, CustomException> _Insert;
        private readonly int _FormId;

        public event Func<TBaseOperation, List<KeyValue<string, string>>> OnGetExtraFields;

        public frmReadFromExcelBasic(TData AData, TBaseOperation Operation, Func<TBaseOperation, CustomException> Insert, int FormId)
            : base(AData)
        {
            _Operation = Operation;
            _Insert = Insert;
            _FormId = FormId;
        }

        protected override List<KeyValue<string, string>> GetTargetColumns()
        {
            return _Operation.GetFieldInfos().Where(f => f.IsMainField && !f.IsTableKey)
                .Select(f => new KeyValue<string, string>() { Key = f.FieldName, Value = f.Caption }).ToList();
        }

        protected override void Import()
        {
            if (_Sheet == null) return;
            int count = 0;
            foreach (DataRow sheetRow in GetSheetRows())
            {
                _Operation.ResetBinding();
                foreach (KeyValue<string, object> v in GetRowValues(sheetRow))
                {
                    TBaseOperation.FieldInfo f = _Operation.GetFieldInfo(v.Key);
                    if (f != null) f.Value = v.Value == null || v.Value.ToString() == "" ? null : v.Value;
                }
                List<KeyValue<string, string>> extra = OnGetExtraFields != null ? OnGetExtraFields(_Operation) : null;
                if (extra != null)
                    foreach (KeyValue<string, string> kv in extra)
                    {
                        TBaseOperation.FieldInfo f = _Operation.GetFieldInfo(kv.Key);
                        if (f != null) f.Value = kv.Value;
                    }
                CustomException error = _Insert(_Operation);
                if (error != null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(error.Message, null);
                    break;
                }
                count++;
            }
            FData.MiddleLayer.MessageCenter.ShowMessage(count + " سطر از فایل اکسل ثبت شد");
            DialogResult = DialogResult.OK;
        }
    }
}
