/*
 * Lets a user pick an item in the top grid and copy it into the database of the current session,
 * taking the data from a remote WCF service. The tabs switch TopGrid between configured table
 * entries, stored procedures, functions and views through GetTable, GetSP, GetFunction and
 * GetView. On the table tab, moving to a row loads that table's remote rows into DataGrid through
 * ExecQuery, and the insert button deletes and reinserts the selected rows by key. On the other
 * tabs, the insert button sends each selected name to ExecQuery, which fetches the object's text,
 * drops the object of that name and runs the text. A second button downloads report files named in
 * the ReportPath column of DataGrid rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using Types;
using BaseOperationClass;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using ClientService.ServiceReference1;
using System.ServiceModel.Configuration;
using System.IO;
using System.Globalization;
using DataApp;
using MHEncDec;
using MHMiddle;

namespace ClientService
{
    public partial class FrmGetTableData : BaseF2.frmBase
    {
        /// <summary>
        /// Created by GetTable the first time the table tab is shown and reused after that, so the
        /// table entries are loaded once per form instance.
        /// </summary>
        BaseOperationClass.Common.CommonInfo _ci;

        public FrmGetTableData()  : base() {InitializeComponent(); }
        public FrmGetTableData(DataApp.TData AData):base(AData)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer hides btnTest; it is shown here only for two specific user ids from the
        /// session.
        /// </summary>
        private void FrmGetTableData_Load(object sender, EventArgs e)
        {
            Types.SessionInformation s = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            btnTest.Visible = (s.UserId == 10000000 || s.UserId == 10000001);
        }

        /// <summary>
        /// Reacts only on the table tab, because the other tabs act through the insert button and
        /// their rows hold a name column instead of CommonId. The file button is enabled only for
        /// CommonId 3580001. DataGrid is then refilled with that entry's remote rows.
        /// </summary>
        private void TopGrid_CurrentRowChanged(DataRow DR)
        {
            if (DR == null || MainTab.SelectedTab != tpTable)
                return;
            btnGetFile.Enabled = DR["CommonId"].ToInt(0) == 3580001;
            ExecQuery(DR["CommonId"].ToInt(0), "");

        }

        /// <summary>
        /// The mode depends on TableId. A positive id fetches that table's rows and shows them in
        /// DataGrid, with one text column of width 140 per returned column. Zero or less uses
        /// ObjectName instead: it fetches the object's text, drops the local object of that name
        /// and runs the text. The kind named in the drop statement comes from the selected tab, so
        /// this must be called while the intended tab is selected. Errors are shown to the user and
        /// never rethrown.
        /// </summary>
        protected void ExecQuery(int TableId, string ObjectName)
        {
            try
            {
                DateTime DTStart = DateTime.Now;
                // The client is closed right after its one call in either branch. An exception
                // from the call goes to the catch, which only shows its message.
                CustomerServiceClient cs = WebService.CreateClient(FData.WCFServerIp);
                string strErrExec = "";
                if (TableId > 0)
                {
                    SessionInformation si = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                    DataTable DT = cs.GetTableData(out strErrExec, si.PlaceDesc, Types.CommonTask.GetWindowsUserName() + "." + si.UserName, Types.CommonTask.GetComputerName(), TableId, "1");
                    cs.Close();
                    // In the table branch a null table means failure and strErrExec holds the
                    // reason. The object branch instead treats any non-empty strErrExec as
                    // failure.
                    if (DT == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("عملیات دریافت اطلاعات به دلایل زیر متوقف گردید." + strErrExec);
                        return;
                    }
                    // The columns are rebuilt from the returned schema on every call, so an entry
                    // with a different shape leaves none of the previous columns behind.
                    DataGrid.gridMain.RootTable.Columns.Clear();
                    foreach (DataColumn DC in DT.Columns)
                    {
                        GridEXColumn GC = new GridEXColumn(DC.ColumnName, ColumnType.Text);
                        GC.Width = 140;
                        DataGrid.gridMain.RootTable.Columns.Add(GC);
                    }
                    DataGrid.DataSource = DT.DefaultView;
                    DataGrid.btnShowSelector_Click();
                }
                else
                {
                    SessionInformation si = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                    string result = cs.GetObject(out strErrExec, si.PlaceDesc, Types.CommonTask.GetWindowsUserName() + "." + si.UserName, Types.CommonTask.GetComputerName(), ObjectName, "1");
                    cs.Close();
                    if (strErrExec != "")
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("عملیات دریافت اطلاعات به دلایل زیر متوقف گردید." + strErrExec, false);
                        return;
                    }
                    // Closing brackets in the name are doubled so it stays one bracketed
                    // identifier, e.g. a]b becomes [a]]b]. The tab picks Procedure or View, and
                    // anything else gets Function. Because || short-circuits, the returned text
                    // runs only if the drop succeeded, and both failures share one message.
                    if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, " Drop " + (MainTab.SelectedTab == tpSP ? "Procedure " : (MainTab.SelectedTab == tpView ? "View " : "Function ")) + "[" + ObjectName.Replace("]", "]]") + "]", out strErrExec) == null ||
                        FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, result, out strErrExec) == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("عملیات اجرای تابع مربوطه به خطا متوقف گردید." + strErrExec, false);
                    }
                }
                DateTime DTEnd = DateTime.Now;
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message);
            }
        }

        private void uiButton1_Click(object sender, EventArgs e)
        {
        }

        private void txtQuery_Enter(object sender, EventArgs e)
        {
            Types.CommonTask.SetLanguageToEnglish();
        }

        private void txtQuery_Leave(object sender, EventArgs e)
        {
            Types.CommonTask.SetLanguageToPersian();
        }

        /// <summary>
        /// Refuses to run when the session's database name equals "beta", ignoring case. Otherwise
        /// it writes the rows or objects chosen on the current tab.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).DBName.ToLower() == "beta")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("اجرای اسکریپت روی این دیتابیس مجاز نیست", false);
                return;
            }
            List<DataRow> DRL = null;
            // The table tab takes rows from DataGrid's selection. The other tabs take TopGrid's
            // selection and fall back to its current row, so a single highlighted object can be
            // copied without selecting it.
            if (MainTab.SelectedTab == tpTable )
                DRL = DataGrid.GetSelectedDataRow();
            else
            {
                DRL = TopGrid.GetSelectedDataRow();
                if (DRL == null || DRL.Count <= 0)
                {
                    DataRow dr = TopGrid.GetCurrentRow(false);
                    if (dr != null)
                    {
                        if (DRL == null)
                            DRL = new List<DataRow>();
                        DRL.Add(dr);
                    }
                }
            }
            if (DRL == null || DRL.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("ردیفی برای درج انتخاب نشده است");
                return;
            }
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("تعداد " + DRL.Count.ToString() + " ردیف برای درج انتخاب شده است. ادامه می دهید؟ "))
                return;
            // The bar's maximum is the confirmed row count, and each processed row adds one.
            ProgressBar1.Maximum = DRL.Count;
            ProgressBar1.Value = 0;
            if (MainTab.SelectedTab == tpTable )
            {
                string strErrExec = "";
                // The target table's name and its key column come encrypted in the CommonCode and
                // CommonTagStr fields of the current TopGrid entry and are decrypted here.
                DataRow dr = TopGrid.GetCurrentRow(false);
                if (dr == null)
                    return;
                string TableName = MHEncDec.TEncryption.Decrypt(dr["CommonCode"].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                string KeyField = MHEncDec.TEncryption.Decrypt(dr["CommonTagStr"].ToString(), "ENCRYPTION_KEY_PLACEHOLDER");
                string ff = "";
                // The column list is built once from the first row's table and reused for every
                // row. For example, columns Id and Name give [Id],[Name], and the trailing comma
                // is trimmed next.
                foreach (DataColumn DC in DRL[0].Table.Columns)
                {
                    ff += "[" + DC.ColumnName.Replace("]", "]]") + "],";
                }
                ff = ff.Substring(0, ff.Length - 1);
                // Each row replaces any existing row: the row whose key equals this row's key
                // value is deleted, then the full row is inserted. The first failing delete or
                // insert reports the error and stops. Rows already processed stay written and the
                // rest are skipped.
                foreach ( DataRow DRCur in DRL )
                {
                    if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "Delete " + TableName + " where [" + KeyField.Replace("]", "]]") + "] = '" + DRCur[KeyField].ToString().Replace("'", "''") + "'", out strErrExec) == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("عملیات حذف رکورد بعلت بروز خطا متوقف گردید." + strErrExec);
                        return;
                    }
                    string ss = "";
                    foreach (DataColumn DC in DRL[0].Table.Columns)
                    {
                        // Null and DBNull both become SQL NULL. Binary values are sent as hex
                        // literals. Every other value is sent as a culture-independent quoted
                        // string, so the database converts it to the column's type.
                        if (DRCur[DC.ColumnName] == DBNull.Value || DRCur[DC.ColumnName] == null)
                            ss += "NULL,";
                        else if (DRCur[DC.ColumnName] is byte[])
                            ss += "0x" + BitConverter.ToString((byte[])DRCur[DC.ColumnName]).Replace("-", "") + ",";
                        else if (DRCur[DC.ColumnName] is DateTime)
                            ss += "'" + ((DateTime)DRCur[DC.ColumnName]).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture) + "',";
                        else if (DRCur[DC.ColumnName] is IFormattable)
                            ss += "'" + ((IFormattable)DRCur[DC.ColumnName]).ToString(null, CultureInfo.InvariantCulture).Replace("'", "''") + "',";
                        else
                            ss += "'" + DRCur[DC.ColumnName].ToString().Replace("'", "''") + "',";
                    }
                    // Trims the trailing comma. For example, values 5, O'Neil and DBNull become
                    // '5','O''Neil',NULL.
                    ss = ss.Substring(0, ss.Length - 1);
                    if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "Insert into " + TableName + "(" + ff + ") values (" + ss + ")", out strErrExec) == null)
                    {
                        FData.MiddleLayer.MessageCenter.ShowMessage("عملیات درج رکورد بعلت بروز خطا متوقف گردید." + strErrExec);
                        return;
                    }
                    ProgressBar1.Value++;
                    ProgressBar1.Invalidate();
                }
                FData.MiddleLayer.MessageCenter.ShowMessage("عملیات درج اطلاعات انجام شد");
            }
            else
            {
                // Each selected row's name is passed with id 0, so ExecQuery uses the selected tab
                // to choose the object kind. ExecQuery shows its own errors and returns, so one
                // failing object does not stop the rest.
                foreach (DataRow DRCur in DRL)
                {
                    ExecQuery(0, DRCur["name"].ToString());
                    ProgressBar1.Value++;
                }
                FData.MiddleLayer.MessageCenter.ShowMessage("عملیات درج اطلاعات انجام شد");
            }
        }

        /// <summary>
        /// Shows the entries of type 358 from CommonInfo, with a single description column. The
        /// row-change handler is detached while DataSource is replaced, so the assignment can't
        /// trigger a load, and then it is reattached. GetSP, GetView and GetFunction follow the
        /// same pattern. Here the grid docks to the top to leave room for DataGrid. The other tabs,
        /// where DataGrid is hidden, make it fill the form.
        /// </summary>
        protected void GetTable()
        {
            TopGrid.gridMain.RootTable.Columns.Clear();
            GridEXColumn GC1 = new GridEXColumn("CommonDesc", ColumnType.Text);
            GC1.Caption = "عنوان";
            GC1.Width = 200;
            TopGrid.gridMain.RootTable.Columns.Add(GC1);
            if (_ci == null)
            {
                _ci = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer);
                _ci.MainShowForThisType(FData.SessionId, 358);
            }
            TopGrid.CurrentRowChanged -= new CustomControls.CustomGrid.OnCurrentRowChanged(TopGrid_CurrentRowChanged);
            TopGrid.DataSource = _ci.MainTable.DefaultView;
            TopGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(TopGrid_CurrentRowChanged);
            TopGrid.Dock = DockStyle.Top;

        }

        /// <summary>
        /// Lists stored procedures, which are sysobjects rows with xtype 'p', by name. A null
        /// result shows the error and leaves the grid as it was.
        /// </summary>
        protected void GetSP()
        {
            string strErrExec = "";
            DataTable DT = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "SELECT name FROM sysobjects WHERE xtype = 'p'  order by name", out strErrExec);
            if (DT == null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("عملیات دریافت اطلاعات به دلایل زیر متوقف گردید." + strErrExec, false);
                return;
            }
            GridEXColumn GC1 = new GridEXColumn("name", ColumnType.Text);
            GC1.Width = 200;
            TopGrid.gridMain.RootTable.Columns.Clear();
            TopGrid.gridMain.RootTable.Columns.Add(GC1);
            TopGrid.CurrentRowChanged -= new CustomControls.CustomGrid.OnCurrentRowChanged(TopGrid_CurrentRowChanged);
            TopGrid.DataSource = DT.DefaultView;
            TopGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(TopGrid_CurrentRowChanged);
            TopGrid.btnShowSelector_Click();
            TopGrid.Dock = DockStyle.Fill;

        }

        /// <summary>
        /// Lists views, which are sysobjects rows with xtype 'v', by name, in the same way as
        /// GetSP.
        /// </summary>
        protected void GetView()
        {
            string strErrExec = "";
            DataTable DT = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "SELECT name FROM sysobjects WHERE xtype = 'v'  order by name", out strErrExec);
            GridEXColumn GC1 = new GridEXColumn("name", ColumnType.Text);
            GC1.Width = 200;
            TopGrid.gridMain.RootTable.Columns.Clear();
            TopGrid.gridMain.RootTable.Columns.Add(GC1);
            TopGrid.CurrentRowChanged -= new CustomControls.CustomGrid.OnCurrentRowChanged(TopGrid_CurrentRowChanged);
            TopGrid.DataSource = DT.DefaultView;
            TopGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(TopGrid_CurrentRowChanged);
            TopGrid.btnShowSelector_Click();
            TopGrid.Dock = DockStyle.Fill;

        }

        /// <summary>
        /// The xtypes tf, fn and if cover SQL Server's table-valued, scalar and inline table-valued
        /// functions.
        /// </summary>
        protected void GetFunction()
        {
            string strErrExec = "";
            DataTable DT = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "SELECT name FROM sysobjects WHERE xtype in ('tf','fn','if') order by name ", out strErrExec);
            GridEXColumn GC1 = new GridEXColumn("name", ColumnType.Text);
            GC1.Width = 200;
            TopGrid.gridMain.RootTable.Columns.Clear();
            TopGrid.gridMain.RootTable.Columns.Add(GC1);
            TopGrid.CurrentRowChanged -= new CustomControls.CustomGrid.OnCurrentRowChanged(TopGrid_CurrentRowChanged);
            TopGrid.DataSource = DT.DefaultView;
            TopGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(TopGrid_CurrentRowChanged);
            TopGrid.Dock = DockStyle.Fill;
            TopGrid.btnShowSelector_Click();

        }

        /// <summary>
        /// DataGrid is shown only on the table tab. The loader for the chosen tab then refills
        /// TopGrid.
        /// </summary>
        private void uiTab1_SelectedTabChanged(object sender, Janus.Windows.UI.Tab.TabEventArgs e)
        {
            DataGrid.Visible = (e.Page == this.tpTable);
            if (e.Page == this.tpTable)
                GetTable();
            else if (e.Page == this.tpSP)
                GetSP();
            else if (e.Page == this.tpFunction)
                GetFunction();
            else if (e.Page == this.tpView)
                GetView();

        }

        /// <summary>
        /// Downloads the file in ReportPath for each selected DataGrid row, or for the current row
        /// if none is selected. The first failed download stops the loop without the final message.
        /// </summary>
        private void btnGetFile_Click(object sender, EventArgs e)
        {
            List<DataRow> DRL = DataGrid.GetSelectedOrCurrentDataRow();
            if (DRL == null || DRL.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("ردیفی برای دریافت فایل انتخاب نشده است");
                return;
            }
            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("تعداد " + DRL.Count.ToString() + " ردیف برای دریافت فایل انتخاب شده است. ادامه می دهید؟ "))
                return;
            ProgressBar1.Maximum = DRL.Count;
            ProgressBar1.Value = 0;
            foreach (DataRow dr in DRL )
            {
                if (!GetFile(dr["ReportPath"].ToString ()))
                    return;
            }
           FData.MiddleLayer.MessageCenter.ShowMessage("عملیات دریافت فایل انجام شد");
            
        }

        /// <summary>
        /// The path is taken relative to a Reports folder under the ERP path. An exception is shown
        /// to the user and becomes false, which makes the caller stop.
        /// </summary>
        private bool GetFile(string Path)
        {
            try
            {
                return WebService.GetServerFile(FData, FData.ErpPath_EndedWithSlash, "Reports\\" + Path, true);
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Click handler of the hidden btnTest. It asks the server for the changes between two
        /// fixed versions and does not use the text it gets back.
        /// </summary>
        private void uiButton1_Click_1(object sender, EventArgs e)
        {
            string changes;
            WebService.GetVerChange(FData.WCFServerIp, "1.0.2.37", "1.0.2.40", out changes);
        }
    }
}
