/*
 * Lets a user connect to a chosen server and database, list its base tables, inspect their
 * columns, and copy missing rows into the selected tables from a source table named in nudbUser.
 * GetTable opens a second session whose id is kept in SessionId, next to the form's own
 * FData.SessionId, and binds the table list to dgAllTable and dgAllField. Changing the current row
 * in those grids fills the column grid or the checked field list. The checked fields feed
 * btnGetFilter_Click and dgFilter_CurrentRowChanged. TransferData runs one INSERT…SELECT per
 * selected table over a connection opened on FData.SessionId.
 */
using DataApp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using Types;
using System.Data.Common;
using BaseOperationClass;
using BaseOperationClass.System;
using MHMiddle;
using ClientService;
using Janus.Windows.GridEX;


namespace BaseF2
{
    public partial class FrmSyncTable : frmBase
    {
        /// <summary>
        /// The parameterless constructor only builds the designer controls; the grid columns,
        /// MainDataTable and session labels are set up only in the constructor that takes a TData.
        /// </summary>
        public FrmSyncTable()
            : base()
        {
            InitializeComponent();
        }

        public FrmSyncTable(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();

            // MainDataTable holds the column list of the table selected in dgAllTable, and
            // dgTableFiled shows it through its default view.
            MainDataTable = new DataTable();
            MainDataTable.Columns.Add(new DataColumn("ItemCode", typeof(string)));
            MainDataTable.Columns.Add(new DataColumn("ItemName", typeof(string)));

            this.dgTableFiled.DataSource = MainDataTable.DefaultView;
            // The labels show the server and database of the form's own session, not the session
            // that GetTable opens later.
            SessionInformation Info = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            nudServerName.Text = Info.ServerName;
            nudDBName.Text = Info.DBName;

            GridEXColumn col = new GridEXColumn();
            col.Key = "TableName";
            col.DataMember = "TableName";
            col.Width = 200;
            col.Visible = true;
            col.Caption = "جدول";
            ((Janus.Windows.GridEX.GridEX)dgAllTable.gridMain).RootTable.Columns.Add(col);

            col = new GridEXColumn();
            col.Key = "ItemCode";
            col.DataMember = "ItemCode";
            col.Width = 150;
            col.Visible = true;
            col.Caption = "کد فیلد";
            ((Janus.Windows.GridEX.GridEX)dgTableFiled.gridMain).RootTable.Columns.Add(col);

            col = new GridEXColumn();
            col.Key = "ItemName";
            col.DataMember = "ItemName";
            col.Width = 150;
            col.Visible = true;
            col.Caption = "نام فیلد";
            ((Janus.Windows.GridEX.GridEX)dgTableFiled.gridMain).RootTable.Columns.Add(col);

            dgAllTable.btnShowSelector_Click();
            // This column's key is "ItemName" but it is bound to TableName, so dgAllField lists
            // table names from the same result that GetTable gives to dgAllTable.
            col = new GridEXColumn();
            col.Key = "ItemName";
            col.DataMember = "TableName";
            col.Width = 200;
            col.Visible = true;
            col.Caption = "نام فیلتر";
            ((Janus.Windows.GridEX.GridEX)dgAllField.gridMain).RootTable.Columns.Add(col);
        }

        void TestConnect(object sender, EventArgs e)
        {
            GetTable();
        }


        /// <summary>
        /// Connects with the server from nudDataBase and the database from cbxServer, keeps the new
        /// session id in SessionId, and loads that database's base tables into both table grids.
        /// </summary>
        protected void GetTable()
        {
            string Message = "";
            DbConnection UserCn = null;
            SessionId = FData.MiddleLayer.Connect(nudDataBase.Text, cbxServer.Text, FData.WindowsAuthenticationMode, FData.DBUserName(nudDataBase.Text, cbxServer.Text), FData.DBPassWord(nudDataBase.Text, cbxServer.Text), ref Message, ref UserCn, FData.PoolingDisable);

            // A non-positive id means the connect failed, so Message is shown and the grids keep
            // their old data.
            if (SessionId <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowError(Message, System.DateTime.Now, 0, "", false);
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطادر ایجاد ارتباط با سرور");
                return;
            }
            // Only the session id is needed afterwards, so the connection that Connect handed back
            // is closed here.
            UserCn.Close();
            // When cbxDBVersion has an item past index 0 selected, the substring that starts at
            // the position equal to the text's length must equal the text; for "AB" (length 2),
            // table "XAB" gives SUBSTRING("XAB",2,3) = "AB" and is kept.
            DataTable TableList = FData.MiddleLayer.Open_CtrlQuery(null, SessionId, "select TABLE_NAME TableName,0 SelectItem from INFORMATION_SCHEMA.TABLES Where TABLE_TYPE='BASE TABLE' "
                +(cbxDBVersion.SelectedIndex <= 0 ? "":" AND SUBSTRING(TABLE_NAME,"+cbxDBVersion.Text.Length.ToString()+",LEN(TABLE_NAME))= '"+cbxDBVersion.Text.Replace("'", "''")+"'")+"  ORDER BY TableName ", out Message);

            // The row-change handlers are detached while the data source is swapped, so rebinding
            // does not start column queries for rows passing through during the swap; they are
            // reattached afterwards.
            dgAllTable.CurrentRowChanged -= dgAllTable_CurrentRowChanged;
            dgAllField.CurrentRowChanged -= dgAllField_CurrentRowChanged;
            dgAllTable.DataSource = TableList.DefaultView;
            // Both grids are bound to the same DataView object, so a sort or filter on that view
            // shows in both.
            dgAllField.DataSource = TableList.DefaultView;
            dgAllTable.CurrentRowChanged += dgAllTable_CurrentRowChanged;
            dgAllField.CurrentRowChanged += dgAllField_CurrentRowChanged;
        }

        /// <summary>
        /// Sets SessionId to 0, so it no longer holds the id of the last connection; GetTable sets
        /// it again on the next connect.
        /// </summary>
        private void ClearConnection(object sender, EventArgs e)
        {
            SessionId = 0;
        }

        private void GetDBName(object sender, EventArgs e)
        {
            //اطلاعات بانک از سرور داده شده انتخاب می شود
            string ErrorInfo = "";
            // Lists the databases on the server typed in nudDataBase, using the credentials stored
            // for the "sysadmin" name, and refills cbxServer with one item per database.
            string[] DataBases = FData.MiddleLayer.GetDataBase(nudDataBase.Text, FData.WindowsAuthenticationMode, FData.DBUserName(nudDataBase.Text, "sysadmin"), FData.DBPassWord(nudDataBase.Text, "sysadmin"), out ErrorInfo);
            if (ErrorInfo != "")
                FData.MiddleLayer.MessageCenter.ShowMessage(ErrorInfo, false);
            else
            {
                cbxServer.Items.Clear();
                foreach (string Item in DataBases)
                {
                    Janus.Windows.EditControls.UIComboBoxItem MyItem = new Janus.Windows.EditControls.UIComboBoxItem();
                    MyItem.Text = Item;
                    cbxServer.Items.Add(MyItem);
                }
            }
        }

        private void cbxServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetTable();
        }

        /// <summary>
        /// Rebuilds MainDataTable with the columns of the newly current table in dgAllTable; a null
        /// row leaves it unchanged.
        /// </summary>
        void dgAllTable_CurrentRowChanged(DataRow CurrentRow)
        {
            if (CurrentRow == null)
                return;
            MainDataTable.Rows.Clear();
            string Message = "";
            // Lists the columns in ordinal order, leaving out computed columns, VerKey, and
            // columns that sysMVWMODIFY lists for the table named in nudbUser.
            DataTable TableInfo =
            FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,
            "SELECT  Column_NAME ItemCode ,Column_NAME ItemName,ORDINAL_POSITION OrderNumber " +
            "FROM         INFORMATION_SCHEMA.COLUMNS Where Table_Name='" + CustomExtensions.ToStringDBNULL(CurrentRow["TableName"]).Replace("'", "''") + "' and " +
            "COLUMNPROPERTY(OBJECT_ID(TABLE_SCHEMA+'.'+TABLE_NAME), COLUMN_NAME,'isComputed') = 0 and COLUMN_NAME <> 'VerKey' " +
            " AND TABLE_NAME  + '.' + COLUMN_NAME NOT IN ( SELECT MODIFYTABLENAME+ '.'+ MODIFYFIELD  FROM sysMVWMODIFY " +
            "                 WHERE TABLENAME ='" + nudbUser.Text.Replace("'", "''") + "' and COLUMNPROPERTY(OBJECT_ID(TABLE_SCHEMA+'.'+TABLE_NAME), COLUMN_NAME,'isIdentity') <> 1) and COLUMN_NAME <> 'VerKey' Order by ORDINAL_POSITION", out Message);
            if (TableInfo == null)
                FData.MiddleLayer.MessageCenter.ShowMessage(Message, false);
            else
            {
                // This query runs on the GetTable session, while the column query above runs on
                // the form's own session.
                DataTable MVWMODIFYDataTable = FData.MiddleLayer.Open_CtrlQuery(null, SessionId, "select ShamsiAddOrUpdate," +
                  "MiladyAddOrUpdate from SysMVWMODIFY Where TableName='" + Types.CustomExtensions.ToStringDBNULL(CurrentRow["TableName"]).Replace("'", "''") + "'", out Message);

                // The column list is copied into MainDataTable only when this second query also
                // returns a table; if it fails, the grid stays empty and the error is shown.
                if (MVWMODIFYDataTable == null)
                    FData.MiddleLayer.MessageCenter.ShowMessage(Message, false);
                else
                    foreach (DataRow InfoRow in TableInfo.Rows)
                        MainDataTable.Rows.Add(InfoRow["ItemCode"], InfoRow["ItemName"]);
            }
        }

        /// <summary>
        /// Binds checkedList to the non-computed columns of the current table in dgAllField, except
        /// VerKey, and checks every item so all fields start selected; a failed query is ignored
        /// without a message.
        /// </summary>
        void dgAllField_CurrentRowChanged(DataRow CurrentRow)
        {
            if (CurrentRow == null)
                return;
            string Message = "";
            DataTable TableInfo =
            FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId,
            "SELECT  Column_NAME ItemCode ,Column_NAME ItemName,ORDINAL_POSITION OrderNumber " +
            "FROM         INFORMATION_SCHEMA.COLUMNS Where Table_Name='" + CustomExtensions.ToStringDBNULL(CurrentRow["TableName"]).Replace("'", "''") + "' and " +
            "COLUMNPROPERTY(OBJECT_ID(TABLE_SCHEMA+'.'+TABLE_NAME), COLUMN_NAME,'isComputed') = 0 and COLUMN_NAME <> 'VerKey' Order by ORDINAL_POSITION", out Message);
            if (TableInfo != null)
            {
                checkedList.DataSource = TableInfo;
                checkedList.DisplayMember = "ItemName";
                checkedList.ValueMember = "ItemCode";
                for (int i = 0; i < checkedList.Items.Count; i++)
                    checkedList.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Builds a colon-separated list of the checked fields and asks SysValue to check the
        /// current table with them; if that returns a result, dgFilter is filled.
        /// </summary>
        private void btnGetFilter_Click(object sender, EventArgs e)
        {
            DataRow Row_SyncTransferTable = dgAllField.GetCurrentRow(false);
            if (Row_SyncTransferTable == null)
                return;
            if (checkedList.CheckedItems.Count <= 0)
                FData.MiddleLayer.MessageCenter.ShowMessage("فیلد مورد نظر انتخاب نگردیده است", false);
            else
            {
                // Fields are joined with a trailing colon, which the Substring then removes:
                // checked "Id" and "Name" give "Id:Name:", then "Id:Name". The count check above
                // means at least one field is present.
                string Fields = "";
                foreach (DataRowView Row in checkedList.CheckedItems)
                    Fields = Fields + CustomExtensions.ToStringDBNULL(Row["ItemName"]) + ":";
                Fields = Fields.Substring(0, Fields.Length-1);
                string TableName = CustomExtensions.ToStringDBNULL(Row_SyncTransferTable[""]);
                string PKeyName = CustomExtensions.ToStringDBNULL(Row_SyncTransferTable[""]);
                string ErrorMsg = "";
                SysValue BSysValue = new SysValue(FData.MiddleLayer);
                if (BSysValue.CheckTablesData(FData.SessionId, PKeyName,nudDataBase.Text,cbxServer.Text,TableName, Fields, nudbUser.Text) == null)
                    FData.MiddleLayer.MessageCenter.ShowMessageError("جدول مورد نظر فاقد ستون کلید اصلی می باشد");
                else
                    BSysValue.SetDataGrid1(dgFilter, null ,ref ErrorMsg,null);
            }
        }

        /// <summary>
        /// Copies missing rows into each selected table, or the current one, and shows progress;
        /// every failure shows its message and ends the whole run.
        /// </summary>
        private void TransferData(object sender, EventArgs e)
        {
            // Both sessions get a timeout of 2000 before the long-running inserts.
            FData.MiddleLayer.SetConnectionTimeOut(FData.SessionId, 2000);
            FData.MiddleLayer.SetConnectionTimeOut(SessionId, 2000);
            List<System.Data.DataRow> myRowss = this.dgAllTable.GetSelectedOrCurrentDataRow();
            if (myRowss.Count <= 0)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("جدول مورد نظر انتخاب نگردیده است", false);
                return;
            }
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("تروجه داشته باشید تولید " + myRowss.Count.ToString() + " جدول چند دقیقه طول خواهد کشید. جدول ها تولید شوند ؟"))
            {

                string ErrorMsg = "";
                int i = 1;
                DbConnection cn = null;
                // The inserts use one connection opened on the form's own session;
                // SetConnectionInfo ties it to that session before the loop.
                if (!FData.MiddleLayer.ConnectAndBeOpen(FData.SessionId, ref ErrorMsg, ref cn))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(ErrorMsg, false);
                    return;
                }
                try
                {

                    FData.MiddleLayer.SetConnectionInfo(null, FData.SessionId, cn, FData.SystemCode(), ref ErrorMsg);
                    foreach (DataRow myRow in myRowss)
                    {
                        // Refresh and DoEvents repaint the "i of n" counter while the loop keeps
                        // the UI thread busy.
                        LabelSelectCount.Text = i.ToString() + "از" + myRowss.Count.ToString();
                        LabelSelectCount.Refresh();
                        Application.DoEvents();
                        string Table = myRow["TableName"].ToString();
                        //کلید اصلی جدول از جدول اصلی خوانده می شود
                        DataTable PKEY = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "	SELECT  col.Column_NAME ItemCode  " +
                        "	FROM INFORMATION_SCHEMA.TABLE_CONSTRAINTS tab   " +
                        "	inner join INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE col   " +
                        "		ON col.Constraint_Name = tab.Constraint_Name  " +
                        "	where tab.Table_Name='" + Table.Replace("'", "''") + "' and tab.CONSTRAINT_TYPE ='Primary Key' ", out ErrorMsg);
                        if (PKEY == null)
                        {
                            FData.MiddleLayer.MessageCenter.ShowMessage(ErrorMsg, false);
                            return;
                        }
                        // Only the first key column is used, so composite keys are matched on
                        // their first column alone. A table without a primary key gives an empty
                        // result, and Rows[0] throws into the catch below.
                        string PrimaryKey = QuoteName(PKEY.Rows[0]["ItemCode"].ToString());
                        Table = QuoteName(Table);
                        string TargetTable = Table;
                        string MasterTable = PrimaryKey;
                        // Each dotted part of the source name is bracket-quoted on its own:
                        // "dbo.Items" becomes "[dbo].[Items]".
                        string SourceTable = string.Join(".", nudbUser.Text.Split('.').Select(QuoteName));
                        //اگر گزینه انتقال انتخاب گردیده باشد
                        if (chSelectUpdate.Checked)
                            if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "INSERT INTO " + TargetTable + " SELECT " + SourceTable + ".* FROM " + Table + " RIGHT OUTER JOIN " + SourceTable +
                                    " ON " + Table + "." + PrimaryKey + " = " + SourceTable + "." + MasterTable +
                                    " WHERE (" + Table + "." + PrimaryKey + " IS NULL)", out ErrorMsg) == null)
                            {
                                FData.MiddleLayer.MessageCenter.ShowMessage(ErrorMsg, false);
                                return;
                            }
                        //اگر اطلاعات جزئیات ساخته شود
                        if (chSelectInsert.Checked)
                        {
                            // Copies every source row whose key has no match in the target: the
                            // right outer join keeps all source rows, and a NULL target key marks
                            // the ones that are missing. SELECT source.* means the source columns
                            // must line up with the target's in count and order.
                            if (FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "INSERT INTO " + Table + " SELECT " + SourceTable + ".* FROM " + TargetTable + " RIGHT OUTER JOIN " + SourceTable +
                                    " ON " + TargetTable + "." + PrimaryKey + " = " + SourceTable + "." + MasterTable +
                                    " WHERE (" + TargetTable + "." + PrimaryKey + " IS NULL)", out ErrorMsg) == null)
                            {
                                FData.MiddleLayer.MessageCenter.ShowMessage(ErrorMsg, false);
                                return;
                            }
                        }
                        i++;
                    }
                    // The connection is released here on success, and in the catch if an exception
                    // is thrown.
                    FData.MiddleLayer.DisConnectAndDispose(ref cn);
                    FData.MiddleLayer.MessageCenter.ShowMessage("جدولهای مورد نظر انتقال یافت");
                }
                catch (Exception)
                {
                    FData.MiddleLayer.DisConnectAndDispose(ref cn);
                    FData.MiddleLayer.MessageCenter.ShowMessage(ErrorMsg, false);
                    return;
                }


            }

        }

        /// <summary>
        /// Runs only while BoolIsFilterDataSource is checked. It builds the same colon-joined field
        /// list as btnGetFilter_Click, runs a query built from it, and shows the result in dgUser.
        /// </summary>
        void dgFilter_CurrentRowChanged(DataRow CurrentRow)
        {
            if (CurrentRow == null || !BoolIsFilterDataSource.Checked)
                return;
            string Fields = "";
            foreach (DataRowView Row in checkedList.CheckedItems)
                Fields = Fields + CustomExtensions.ToStringDBNULL(Row["ItemName"]) + ":";
            DataRow Row_SyncTransferTable = dgAllField.GetCurrentRow(false);
            // At least one item must be checked, because with none Fields is empty and Substring
            // is given a length of -1.
            Fields = Fields.Substring(0, Fields.Length - 1);
            string PKeyName = CustomExtensions.ToStringDBNULL(Row_SyncTransferTable[""]);
            string TableName = CustomExtensions.ToStringDBNULL(Row_SyncTransferTable[""]);
            string Message = "";
            DataTable Data = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "" + Fields + "" + PKeyName + "" + TableName + "" +
                CustomExtensions.ToInt(CurrentRow[""], 0).ToString() + "" + Fields + "" + nudDataBase.Text + "" + cbxServer.Text + "" +
                PKeyName + "" + TableName + "" + CustomExtensions.ToInt(CurrentRow[""], 0).ToString(), out Message);
            if (Data == null)
                FData.MiddleLayer.MessageCenter.ShowMessage(Message, false);
            else
            {
                // RetrieveStructure rebuilds dgUser's columns from the new result, since its shape
                // depends on the checked fields.
                dgUser.DataSource = Data.DefaultView;
                ((Janus.Windows.GridEX.GridEX)dgUser.gridMain).RetrieveStructure();
            }
        }

        private void BoolIsFilterDataSource_CheckedChanged(object sender, EventArgs e)
        {
            // dgUser is visible only while filtering by data source is on, which matches the guard
            // in dgFilter_CurrentRowChanged.
            dgUser.Visible = BoolIsFilterDataSource.Checked;
        }

        /// <summary>
        /// Wraps a name in square brackets and doubles any closing bracket inside it, so "a]b"
        /// becomes "[a]]b]" and cannot end the quoted name early.
        /// </summary>
        private static string QuoteName(string Name)
        {
            return "[" + Name.Replace("]", "]]") + "]";
        }

    }
}
