/*
 * Loads an Excel workbook that the user picks into a grid, by one of two tabs. On the "Sheet" tab,
 * choosing a file lists the workbook's tables in the sheet combo, and choosing a sheet runs SELECT
 * * on it through a connection built from the first path box. The "Sql" tab does the same through
 * the second path box, listing only schema rows of type TABLE. Each query opens its own OleDb
 * connection and disposes it once the DataTable is filled. ShowDataInGrid then rebuilds the grid's
 * columns and binds the table.
 */
using System.Data.OleDb;
using System.IO;
using System.Text;
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;

namespace BaseF2
{
    public class FrmImportVoucher : frmBase
    {
        #region Constructor Destructor Load
        /// <summary>
        /// Holds the sheet entries from the latest workbook picked on the "Sheet" tab and is bound
        /// to the sheet combo. Each pick replaces it, and it becomes null when the workbook can't
        /// be opened.
        /// </summary>
        private List<SheetClass> listsheet=new List<SheetClass>();
        public FrmImportVoucher()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Passes the application data object to frmBase before the controls are built.
        /// </summary>
        public FrmImportVoucher(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();

        }
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        private Janus.Windows.UI.Tab.UITab theUITab;
        private Janus.Windows.UI.Tab.UITabPage tabPageOption;
        private Janus.Windows.UI.Tab.UITabPage tabPageSearch;
        private Janus.Windows.UI.Tab.UITabPage tabPage6;
        private OpenFileDialog openFileDialog1;
        private CustomControls.CustomComboBox cmbSheetName;
        private CustomControls.CustomEdit edtFilePath;
        private CustomControls.CustomComboBox cmbtables;
        private CustomControls.CustomEdit edtFilePath2;
        private CustomControls.StringGridEX stringGrid1;
        private CustomControls.CustomGrid customGrid2;

        #region InitializeComponent
        /// <summary>
        /// The tab strip docks at the top, stringGrid1 docks below it and customGrid2 fills the
        /// rest, because WinForms docks the control added last first. Selecting an item in either
        /// combo loads data, and each path box's ellipsis button opens the file dialog.
        /// </summary>
        private void InitializeComponent()
        {
            this.theUITab = new Janus.Windows.UI.Tab.UITab();
            this.tabPageOption = new Janus.Windows.UI.Tab.UITabPage();
            this.tabPageSearch = new Janus.Windows.UI.Tab.UITabPage();
            this.cmbSheetName = new CustomControls.CustomComboBox();
            this.edtFilePath = new CustomControls.CustomEdit();
            this.tabPage6 = new Janus.Windows.UI.Tab.UITabPage();
            this.cmbtables = new CustomControls.CustomComboBox();
            this.edtFilePath2 = new CustomControls.CustomEdit();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.stringGrid1 = new CustomControls.StringGridEX();
            this.customGrid2 = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.theUITab)).BeginInit();
            this.theUITab.SuspendLayout();
            this.tabPageSearch.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // theUITab
            // 
            this.theUITab.Dock = System.Windows.Forms.DockStyle.Top;
            this.theUITab.FirstTabOffset = 3;
            this.theUITab.Location = new System.Drawing.Point(0, 0);
            this.theUITab.Name = "theUITab";
            this.theUITab.Size = new System.Drawing.Size(701, 89);
            this.theUITab.TabIndex = 5;
            this.theUITab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tabPageOption,
            this.tabPageSearch,
            this.tabPage6});
            this.theUITab.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2003;

            // 
            // tabPageOption
            // 
            this.tabPageOption.Location = new System.Drawing.Point(1, 21);
            this.tabPageOption.Name = "tabPageOption";
            this.tabPageOption.Size = new System.Drawing.Size(699, 67);
            this.tabPageOption.TabStop = true;
            this.tabPageOption.Text = "Option";
            // 
            // tabPageSearch
            // 
            this.tabPageSearch.Controls.Add(this.cmbSheetName);
            this.tabPageSearch.Controls.Add(this.edtFilePath);
            this.tabPageSearch.Location = new System.Drawing.Point(1, 21);
            this.tabPageSearch.Name = "tabPageSearch";
            this.tabPageSearch.Size = new System.Drawing.Size(699, 67);
            this.tabPageSearch.TabStop = true;
            this.tabPageSearch.Text = "Sheet";
            // 
            // cmbSheetName
            // 
            this.cmbSheetName.AllowChangeItem = true;
            this.cmbSheetName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbSheetName.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;

            this.cmbSheetName.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.cmbSheetName.LabelText = "&نام شیت:";
            this.cmbSheetName.LabelVisable = true;
            this.cmbSheetName.Location = new System.Drawing.Point(474, 35);
            this.cmbSheetName.Name = "cmbSheetName";
            this.cmbSheetName.Size = new System.Drawing.Size(134, 21);
            this.cmbSheetName.TabIndex = 10;
            this.cmbSheetName.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmbSheetName.SelectedItemChanged += new System.EventHandler(this.cmbSheetname_eValueChanged);
            // 
            // edtFilePath
            // 
            this.edtFilePath.AllowNegative = false;
            this.edtFilePath.AllowNewline = true;
            this.edtFilePath.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.edtFilePath.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.edtFilePath.CanShowBigTextEdit = true;
            this.edtFilePath.CanShowCalculate = false;
            this.edtFilePath.DesignMode = CustomControls.Common.eDesignMode.View;
            this.edtFilePath.FloatCount = 4;
            this.edtFilePath.IsCurency = false;
            this.edtFilePath.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtFilePath.LabelText = "فایل اکسل:";
            this.edtFilePath.LabelVisable = true;
            this.edtFilePath.Location = new System.Drawing.Point(90, 11);
            this.edtFilePath.Name = "edtFilePath";
            this.edtFilePath.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtFilePath.Size = new System.Drawing.Size(518, 21);
            this.edtFilePath.TabIndex = 9;
            this.edtFilePath.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edtFilePath.Value = "";
            this.edtFilePath.VisualStyle = Janus.Windows.GridEX.VisualStyle.TabbedVisual2003;
            this.edtFilePath.ButtonClick += new System.EventHandler(this.cmdFilePath_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.cmbtables);
            this.tabPage6.Controls.Add(this.edtFilePath2);
            this.tabPage6.Location = new System.Drawing.Point(1, 21);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(699, 67);
            this.tabPage6.TabStop = true;
            this.tabPage6.Text = "Sql";
            // 
            // cmbtables
            // 
            this.cmbtables.AllowChangeItem = true;
            this.cmbtables.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.cmbtables.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;

            this.cmbtables.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.cmbtables.LabelText = "&نام جدول:";
            this.cmbtables.LabelVisable = true;
            this.cmbtables.Location = new System.Drawing.Point(443, 35);
            this.cmbtables.Name = "cmbtables";
            this.cmbtables.Size = new System.Drawing.Size(165, 21);
            this.cmbtables.TabIndex = 12;
            this.cmbtables.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.cmbtables.SelectedItemChanged += new System.EventHandler(this.cmbtables_SelectedItemChanged);
            // 
            // edtFilePath2
            // 
            this.edtFilePath2.AllowNegative = false;
            this.edtFilePath2.AllowNewline = true;
            this.edtFilePath2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.edtFilePath2.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.edtFilePath2.CanShowBigTextEdit = true;
            this.edtFilePath2.CanShowCalculate = false;
            this.edtFilePath2.DesignMode = CustomControls.Common.eDesignMode.View;
            this.edtFilePath2.FloatCount = 4;
            this.edtFilePath2.IsCurency = false;
            this.edtFilePath2.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.edtFilePath2.LabelText = "&فایل اکسل:";
            this.edtFilePath2.LabelVisable = true;
            this.edtFilePath2.Location = new System.Drawing.Point(90, 11);
            this.edtFilePath2.Name = "edtFilePath2";
            this.edtFilePath2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtFilePath2.Size = new System.Drawing.Size(518, 21);
            this.edtFilePath2.TabIndex = 11;
            this.edtFilePath2.TextType = CustomControls.CustomEdit.eTextType.String;
            this.edtFilePath2.Value = "";
            this.edtFilePath2.VisualStyle = Janus.Windows.GridEX.VisualStyle.TabbedVisual2003;
            this.edtFilePath2.ButtonClick += new System.EventHandler(this.edtFilePath2_ButtonClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "Excel Files(*.xls, xlsx)|*.xls;*.xlsx|All Files(*.*)|*.*";
            this.openFileDialog1.InitialDirectory = "C:";
            this.openFileDialog1.Title = "فایل اکسل";
            // 
            // stringGrid1
            // 
            this.stringGrid1.AllowChangeData = true;
            this.stringGrid1.AllowNewRecord = false;
            this.stringGrid1.Dock = DockStyle.Top;
            this.stringGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGrid1.FuncMiladyToShamsi = null;
            this.stringGrid1.FuncShamsiToMiladi = null;
            this.stringGrid1.GetDate = null;
            this.stringGrid1.GetTime = null;
            this.stringGrid1.Location = new System.Drawing.Point(0, 89);
            this.stringGrid1.MenuStringGrid = null;
            this.stringGrid1.Name = "stringGrid1";
            this.stringGrid1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGrid1.ShowToolBar = false;
            this.stringGrid1.ShowViewButton = false;
            this.stringGrid1.Size = new System.Drawing.Size(701, 163);
            this.stringGrid1.TabIndex = 11;
            this.stringGrid1.VisableSelector = true;
            // 
            // customGrid2
            // 
            this.customGrid2.CustomCultureInfo = null;
            this.customGrid2.DataSource = null;
            this.customGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customGrid2.DoFilterWithCurrentRowChange = false;
            this.customGrid2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.customGrid2.FuncMiladyToShamsi = null;
            this.customGrid2.FuncShamsiToMiladi = null;
            this.customGrid2.GetDate = null;
            this.customGrid2.GetTime = null;
            this.customGrid2.GridBackColor = System.Drawing.SystemColors.Window;
            this.customGrid2.ImageList = null;
            this.customGrid2.janusSuperTip = null;
            this.customGrid2.KeyFieldName = null;
            this.customGrid2.Location = new System.Drawing.Point(0, 252);
            this.customGrid2.MustSaveColumn = false;
            this.customGrid2.MustSaveSort = true;
            this.customGrid2.Name = "customGrid2";
            this.customGrid2.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.customGrid2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customGrid2.ShowAddButton = false;
            this.customGrid2.ShowCancelButton = false;
            this.customGrid2.ShowChartButton = false;
            this.customGrid2.ShowColumnHeader = true;
            this.customGrid2.ShowColumnSettingButton = true;
            this.customGrid2.ShowConfirmButton = false;
            this.customGrid2.ShowFilterButton = true;
            this.customGrid2.ShowFilterEditor = false;
            this.customGrid2.ShowGroupButton = true;
            this.customGrid2.ShowPrintButton = true;
            this.customGrid2.ShowRefreshButton = false;
            this.customGrid2.ShowSaveButton = true;
            this.customGrid2.ShowSearchPanel = true;
            this.customGrid2.ShowSelectorButton = true;
            this.customGrid2.ShowSumPanel = false;
            this.customGrid2.ShowToolBarPanel = true;
            this.customGrid2.ShowTotalRow = false;
            this.customGrid2.ShowUsageButton = true;
            this.customGrid2.ShowViewButton = true;
            this.customGrid2.Size = new System.Drawing.Size(701, 182);
            this.customGrid2.TabIndex = 16;
            this.customGrid2.TagSaveColumn = "";
            this.customGrid2.VisualFilter = null;
            // 
            // FrmImportVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(701, 434);
            this.Controls.Add(this.customGrid2);
            this.Controls.Add(this.stringGrid1);
            this.Controls.Add(this.theUITab);
            this.Name = "FrmImportVoucher";
            this.Text = "واردات اطلاعات   ";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.theUITab)).EndInit();
            this.theUITab.ResumeLayout(false);
            this.tabPageSearch.ResumeLayout(false);
            this.tabPageSearch.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        

        
        #region Events 
        /// <summary>
        /// The "Sql" tab shares this dialog, so the filter and title are set again before each
        /// show. Cancelling leaves the path, the sheet list and the grid unchanged.
        /// </summary>
        private void cmdFilePath_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Excel Files(*.xls, xlsx)|*.xls;*.xlsx|All Files(*.*)|*.*";
            openFileDialog1.Title = "فایل اکسل";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                edtFilePath.Value = openFileDialog1.FileName;
                listsheet = ListSheetInExcel(openFileDialog1.FileName, "");
                // The handler is detached while the list is bound, so binding can't trigger a
                // sheet query. Only a later selection loads a sheet.
                this.cmbSheetName.SelectedItemChanged -= new System.EventHandler(this.cmbSheetname_eValueChanged);
                this.cmbSheetName.DataSource = listsheet;
                this.cmbSheetName.SelectedItemChanged += new System.EventHandler(this.cmbSheetname_eValueChanged);
            }
        }
        /// <summary>
        /// Opens the workbook named in edtFilePath, and filePath is not read. An empty sheetName
        /// gives one entry per schema table. Otherwise it gives one entry per column of the sheet
        /// selected in cmbSheetName. If the workbook can't be opened, it shows the error and
        /// returns null.
        /// </summary>
        public List<SheetClass> ListSheetInExcel(string filePath, string sheetName)
        {
            string ErrorM = "";
            List<SheetClass> result = new List<SheetClass>();
            using (OleDbConnection connection = GetOleDBConnection(out ErrorM))
            {
                if (connection == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(ErrorM, false);
                    return null;
                }
                DataTable sheets;



                string name = "";
                if (string.IsNullOrEmpty(sheetName))
                {

                    sheets = connection.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Tables, null);
                    name = "TABLE_NAME";
                }
                else
                {
                    // The third restriction of the Columns schema is the table name, so only that
                    // sheet's columns come back.
                    sheets = connection.GetOleDbSchemaTable(System.Data.OleDb.OleDbSchemaGuid.Columns, new object[] { null, null, cmbSheetName.SelectedItem.ToString() });
                    name = "COLUMN_NAME"; ;
                }

                foreach (DataRow drSheet in sheets.Rows)
                {
                    // Each entry keeps the connection string it was read with, together with the
                    // table or column name.
                    result.Add(new SheetClass(drSheet[name].ToString(), connection.ConnectionString));
                }
            }
            return result;
        }
        /// <summary>
        /// Returns an open connection that the caller must dispose, or returns null with ErrorM set
        /// to a prefixed message plus the exception text. The path is read from edtFilePath on
        /// every call.
        /// </summary>
        private OleDbConnection GetOleDBConnection(out string ErrorM)
        {
            ErrorM = "";
            OleDbConnectionStringBuilder sb = new OleDbConnectionStringBuilder();
            string Extended = string.Empty;
            sb.DataSource = edtFilePath.Text;
            // The provider is chosen by extension: .xls uses Jet 4.0 with "Excel 8.0", and .xlsx
            // uses ACE 12.0 with "Excel 12.0". Any other extension leaves the provider unset, so
            // setting the connection string throws and the error text is returned instead.
            if (Path.GetExtension(edtFilePath.Text).ToLower().Equals(".xls"))
            {
                sb.Provider = "Microsoft.Jet.OLEDB.4.0";
                Extended = "Excel 8.0";
            }
            else if (Path.GetExtension(edtFilePath.Text).ToLower().Equals(".xlsx"))
            {
                sb.Provider = "Microsoft.ACE.OLEDB.12.0";
                Extended = "Excel 12.0";

            }
            // With an unknown extension, this key is still added, with an empty value.
            sb.Add("Extended Properties", Extended);
            OleDbConnection conn = new OleDbConnection();
            conn.Close();
            try
            {
                conn.ConnectionString = sb.ToString();
                conn.Open();
                return conn;
            }
            catch (Exception ex)
            {
                ErrorM = "خطا در خواندن فایل:" + Environment.NewLine + ex.Message;
                return null;
            }

        }
        /// <summary>
        /// Has the same contract as GetOleDBConnection but reads edtFilePath2. The extension check
        /// ignores case, so "Data.XLSX" gets ACE 12.0. Any other extension keeps the Jet provider
        /// with no Extended Properties.
        /// </summary>
        private OleDbConnection ConnectOleDb(out string ErrorM)
        {

            // The "Sql" tab's workbook is opened as a database, its sheets listed as tables: an
            // Excel file gets the provider and Extended Properties that its extension needs.
            string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + edtFilePath2.Text;
            if (Path.GetExtension(edtFilePath2.Text).ToLower().Equals(".xls"))
                ConnectionString += ";Extended Properties=\"Excel 8.0\"";
            else if (Path.GetExtension(edtFilePath2.Text).ToLower().Equals(".xlsx"))
                ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + edtFilePath2.Text + ";Extended Properties=\"Excel 12.0\"";
            ErrorM = "";
            OleDbConnection conn = new OleDbConnection();
            conn.Close();
            conn.ConnectionString = ConnectionString;
            try
            {
                conn.Open();

                return conn;

            }
            catch (Exception ex)
            {
                ErrorM = "خطا در خواندن فایل:" + Environment.NewLine + ex.Message;
                return null;
            }

        }
        /// <summary>
        /// Each change of the selected sheet reopens the workbook and reloads the grid. A failed
        /// read leaves the grid as it was.
        /// </summary>
        private void cmbSheetname_eValueChanged(object sender, EventArgs e)
        {
            DataTable dt = GetSheetFromFile();
            ShowDataInGrid(dt);
        }
        private void edtFilePath2_ButtonClick(object sender, EventArgs e)
        {

            openFileDialog1.Filter = "Excel Files(*.xls, xlsx)|*.xls;*.xlsx|All Files(*.*)|*.*";
            openFileDialog1.Title = "فایل اکسل";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string ErrorM = "";
                edtFilePath2.Value = openFileDialog1.FileName;
                using (OleDbConnection connection = ConnectOleDb(out ErrorM))
                {
                    if (connection == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage(ErrorM, false);
                        return;
                    }
                    // Keeps only schema rows whose TABLE_TYPE is TABLE.
                    DataRow[] sheets = connection.GetSchema("Tables").Select("TABLE_TYPE='TABLE'");
                    List<string> atables = new List<string>();
                    foreach (DataRow drSheet in sheets)
                        atables.Add(drSheet["TABLE_NAME"].ToString());
                    // The handler is detached while rebinding, so filling the combo runs no query.
                    this.cmbtables.SelectedItemChanged -= new System.EventHandler(this.cmbtables_SelectedItemChanged);
                    this.cmbtables.DataSource = atables;
                    this.cmbtables.SelectedItemChanged += new System.EventHandler(this.cmbtables_SelectedItemChanged);
                }
            }
        }
        /// <summary>
        /// Reads the whole selected sheet into a DataTable over a fresh connection. Disposing the
        /// connection at the end of the using block doesn't affect the filled table. If the
        /// workbook can't be opened, it shows the error and returns null.
        /// </summary>
        private DataTable GetSheetFromFile()
        {
            StringBuilder strScript = new StringBuilder("");
            string String_Connection = "";
            // Appends "$" inside the brackets and doubles any "]", so a sheet shown as Q1]a
            // becomes SELECT * FROM [Q1]]a$]. A null Text becomes an empty name.
            String_Connection = @"SELECT * FROM [" + (((Janus.Windows.EditControls.UIComboBox)cmbSheetName).Text ?? "").Replace("]", "]]") + "$]";
            string ErrorM = "";
            using (OleDbConnection connection = GetOleDBConnection(out ErrorM))
            {
                if (connection == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(ErrorM, false);
                    return null;
                }
                OleDbCommand cmd = new OleDbCommand(String_Connection, connection);
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                DataTable dataTable = new DataTable();
                da.Fill(dataTable);
                return dataTable;
            }
        }
        private DataTable GetTableFromSql()
        {
            StringBuilder strScript = new StringBuilder("");
            string String_Connection = "";
            // Quotes the name like the sheet query but without the "$", because the combo holds
            // TABLE_NAME values as the schema lists them.
            String_Connection = @"SELECT * FROM [" + (((Janus.Windows.EditControls.UIComboBox)cmbtables).Text ?? "").Replace("]", "]]") + "]";
            string ErrorM = "";
            using (OleDbConnection connection = ConnectOleDb(out ErrorM))
            {
                if (connection == null)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(ErrorM, false);
                    return null;
                }
                OleDbCommand cmd = new OleDbCommand(String_Connection, connection);
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                DataTable dataTable = new DataTable();
                da.Fill(dataTable);
                return dataTable;
            }
        }

        #endregion

        #region Methods 
        /// <summary>
        /// Ignores a null table, so the grid keeps its previous columns and data. Otherwise it
        /// clears the root table's columns, adds one text column per DataColumn (caption and
        /// DataMember both set to the column name), and only then binds the DataView.
        /// </summary>
        public void ShowDataInGrid(DataTable dt)
        {
            if (dt != null)
            {
                this.customGrid2.gridMain.Tables[0].Columns.Clear();
                if (dt != null)
                {
                    foreach (DataColumn column in dt.Columns)
                    {

                        GridEXColumn gridCOl = new GridEXColumn();
                        gridCOl.ColumnType = Janus.Windows.GridEX.ColumnType.Text;
                        gridCOl.Caption = column.ColumnName;
                        gridCOl.DataMember = column.ColumnName;
                        this.customGrid2.gridMain.Tables[0].Columns.Add(gridCOl);

                    }
                    this.customGrid2.DataSource = dt.DefaultView;
                }
                else this.customGrid2.DataSource = null;
            }
        }
        /// <summary>
        /// Loads the table chosen on the "Sql" tab into the same grid the "Sheet" tab uses.
        /// </summary>
        private void cmbtables_SelectedItemChanged(object sender, EventArgs e)
        {
            DataTable dt = GetTableFromSql();
            ShowDataInGrid(dt);
        }
        #endregion



    }

}
