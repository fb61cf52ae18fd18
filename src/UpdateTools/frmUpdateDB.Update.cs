/*
 * Runs a database upgrade from the update form. btnUpdate_Click checks the target database and
 * update mode, downloads the updater files and opens one connection and one transaction. It then
 * runs a fixed chain of steps, and each step after the first is skipped once the transaction's
 * Connection is null. The steps shown here log failures through AddErrorLog and return false
 * instead of throwing, and any false rolls the whole chain back and restores the updater files.
 * The steps share _dtSetup rows, picked by iID, as progress counters, _Xe as the update script,
 * and the two progress bars and their labels.
 */
using BaseF2;
using DataApp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Types;

namespace UpdateTools
{
    public partial class frmUpdateDB : frmBase
    {
        /// <summary>
        /// Applies each UpdateData element of _Xe. The FieldList is split on commas and paired by
        /// position with the '#'-separated Value of the element's first Data entry, and the result
        /// is sent to ExecuteSetupSql as either an INSERT-style or an UPDATE statement. Failed
        /// statements are logged and the loop goes on. Any exception ends the whole step.
        /// </summary>
        private bool UpdateDataRecords(DbTransaction a)
        {
            // tableName and stepName are declared outside the try so the catch can report where
            // processing stopped, for example "T:step4 t1 2 t2 3".
            string tableName = string.Empty;
            string stepName = string.Empty;
            bool result = true;
            try
            {
                FreshProcessList();
                if (progressBar1.Value + 1 <= progressBar1.Maximum) progressBar1.Value += 1;
                progressBar2.Value = 0;
                DataTable dtCheck = new DataTable();
                StringBuilder sbFields = new StringBuilder();
                string sqlText = string.Empty;
                string errMsg = string.Empty;

                var query = from i in _dtSetup.AsEnumerable()
                            where i.Field<int>("iID") == 1
                            select i;
                DataRow drs = query.SingleOrDefault();

                label9.Text = drs["cObjectName"].ToString();
                // Element("Updates") must exist, and each UpdateData needs a dbName attribute plus
                // PrimaryKey and FieldList elements, or reading .Value throws and ends the step.
                var query2 = from m in _Xe.Element("Updates").Elements("UpdateData")
                             select new
                             {
                                 name = m.Attribute("dbName").Value,
                                 primaryKey = m.Element("PrimaryKey").Value,
                                 sql = m.Element("FieldList").Value,
                             };
                var query2List = query2.ToList();
                foreach (var tableStruct in query2List)
                {
                    // Matches by dbName, so two UpdateData elements sharing a name each produce
                    // two rows here, and the outer loop runs that name twice.
                    var query3 = from m in _Xe.Element("Updates").Elements("UpdateData")
                                 where m.Attribute("dbName").Value == tableStruct.name
                                 select new { tableName = m.Attribute("dbName").Value, keyValue = m.Element("DataValues").Element("Data").Element("ID").Value, fieldValue = m.Element("DataValues").Element("Data").Element("Value").Value };
                    // dtCheck is reused for every table, so both rows and columns are cleared so
                    // that the previous table's schema does not remain.
                    dtCheck.Clear(); dtCheck.Columns.Clear();
                    string fillMsg = string.Empty;
                    // A failed schema read is logged and marked as a failure, but the table's
                    // values are still processed.
                    if (!FillDataTable("SELECT TOP 0 * FROM " + tableStruct.name, a, dtCheck, out fillMsg))
                    {
                        AddErrorLog("一般更新錯誤", tableStruct.name, fillMsg, sqlText, true);
                        result = false;
                    }
                    var tableArray = tableStruct.sql.Split(',');
                    stepName = "step2";
                    // iSetupValue accumulates across tables. For example, 5 already counted plus 3
                    // values here gives 8, which becomes progressBar2's maximum. Count() runs the
                    // query3 query once, and the foreach below runs it again.
                    drs["iSetupValue"] = Convert.ToInt32(drs["iSetupValue"]) + (query3 != null ? query3.Count() : 0);
                    label10.Text = drs["iSetupValue"].ToString();
                    progressBar2.Maximum = (int)drs["iSetupValue"];

                    foreach (var tableValue in query3)
                    {
                        tableName = tableValue.tableName;
                        bool hasData = dtCheck.AsEnumerable().Where(i => i["gguid"].ToString().Equals(tableValue.keyValue)).Any();
                        if (hasData)
                        {
                            // The values are split on '#' while the field names were split on ','.
                            // If there are more values than fields, tableArray[i] throws, and the
                            // step4 text records both counts for the error log.
                            var valueArray = tableValue.fieldValue.Split('#');
                            stepName = "step3";
                            // The builder is emptied for each value so no assignments carry over
                            // from the previous key.
                            if (sbFields.Length > 0) sbFields.Remove(0, sbFields.Length);
                            stepName = "step4 t1 " + tableArray.Count().ToString() + " t2 " + valueArray.Count().ToString();

                            for (int i = 0; i < valueArray.Length; i++)
                            {
                                sbFields.Append(tableArray[i] + "=" + valueArray[i] + ",");
                            }
                            stepName = "step5";
                            if (sbFields.Length > 0)
                            {
                                stepName = "step6";
                                sbFields.Remove(sbFields.Length - 1, 1);
                                stepName = "step7";
                                sqlText = "INSERT INTO " + tableValue.tableName + " SET " + sbFields.ToString() + " ,gguid='" + tableStruct.primaryKey + "'=" + tableValue.keyValue + " ";
                                stepName = "step7.1";

                                if (!ExecuteSetupSql(sqlText, a, drs, eObjectType.none, "", out errMsg, true))
                                {
                                    AddErrorLog("一般更新錯誤", tableValue.tableName, errMsg, sqlText, true);
                                    result = false;
                                }
                            }

                        }
                        else
                        {
                            stepName = "step7.2";
                            // With FieldList "a,b" and Value "1#2" this yields "UPDATE T SET
                            // a,b=1,2". There is no WHERE clause and the key value is not used.
                            string msg = tableValue.fieldValue.Replace('#', ',');
                            stepName = "step7.3";
                            sqlText = "UPDATE " + tableValue.tableName + " SET " + tableStruct.sql + "=" + msg + "";
                            stepName = "step7.4";
                            if (!ExecuteSetupSql(sqlText, a, drs, eObjectType.none, "", out errMsg, true))
                            {
                                AddErrorLog("一般更新錯誤", tableValue.tableName, errMsg, sqlText, true);
                                result = false;
                            }
                        }
                        // Lets the form repaint progress between statements, because the whole
                        // update runs on the UI thread.
                        Application.DoEvents();

                    }

                }

            }
            catch (Exception ex)
            {
                result = false;
                AddErrorLog("一般更新錯誤", tableName + ":" + stepName, ex.Message, string.Empty, true);
            }

            return result;
        }

        /// <summary>
        /// Writes NewVersion into DefaultSetting/Project/Version of Path.XML, two directories above
        /// the startup path; a startup path of C:\A\B\C resolves to C:\A\Path.XML. A missing file,
        /// a missing element or no write access is reported to the user and returns false. The
        /// caller then treats this as a failed update.
        /// </summary>
        public bool UpdateConfigureFile(string NewVersion)
        {
            bool result = true;
            try
            {
                var appPath = Application.StartupPath;
                var appDir = new System.IO.DirectoryInfo(appPath);
                var appDirParentPath = System.IO.Directory.GetParent(appDir.FullName).FullName;
                appDirParentPath = System.IO.Directory.GetParent(appDirParentPath).FullName;
                System.Xml.Linq.XDocument doc;
                doc = System.Xml.Linq.XDocument.Load(@appDirParentPath + "\\" + "Path.XML");
                // SetElementValue creates the Version element if it is absent, but a missing
                // DefaultSetting or Project element throws a NullReferenceException.
                doc.Element("DefaultSetting").Element("Project").SetElementValue("Version", NewVersion);
                doc.Save(@appDirParentPath + "\\" + "Path.XML");

            }
            catch (Exception ex)
            {
                result = false;
                FData.MiddleLayer.MessageCenter.ShowMessage("寫入 Path.XML時錯誤,請確認目前資料路徑是否有寫入權限", ex);
                FData.MiddleLayer.MessageCenter.ShowMessageError(ex.Message);
            }

            return result;
        }

        /// <summary>
        /// 更新前檢查
        /// </summary>
        private bool CheckBeforeUpdate()
        {
            string msg = string.Empty;
            // The session's database name is compared in lower case, so the fixed template
            // database is refused whatever its casing.
            if (FData.MiddleLayer.GetSessionInfo(FData.SessionId).DBName.ToLower() == "jdoe10")
            {
                System.Windows.Forms.MessageBox.Show("此資料庫為範本,請用其它公司別來做升級；不可使用範本(jdoe10)來升級");
                return false;
            }

            UpdaterManager updater = new UpdaterManager(FData.OnLineModeEnable);

            UpdaterManager.eUpdateMode eUpdateModeResult = UpdaterManager.eUpdateMode.none;
            // SpecifyUpdateMode reports problems by returning an exception rather than throwing.
            // The exception is rethrown as a CustomException shown on a form, and btnUpdate_Click
            // does not catch it.
            Exception exception = updater.SpecifyUpdateMode(lblCurVerNum.Text, lblAppVersion.Text, label14.Text, ref eUpdateModeResult);
            if (exception != null)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("指定更新模式錯誤");
                CustomException ce = new CustomException(exception.Message, exception);
                ce.ShowErrorType = CustomException.eShowErrorType._Form;
                throw ce;
            }

            // Mode none means there is nothing to apply between the current version and the target
            // in label14, so the update stops before any connection is opened.
            if (eUpdateModeResult == UpdaterManager.eUpdateMode.none)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("目前版本沒有更新項目");
                FData.MiddleLayer.MessageCenter.ShowError("目前版本:" + lblAppVersion.Text + " 版本:" + lblCurVerNum.Text + " 更新至版本" + label14.Text, DateTime.Now, 0, "根目錄/Update/Update_114.0.18.0 所備份的SQL檔 //相較於標準版(J13001)，但資料庫(DemoDb)以有新增的資料", false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Drives the whole upgrade. All database steps share one transaction, and on success the
        /// version row is written before the commit, the update files are cleared, authority and
        /// menus are refreshed, other clients are notified and the application's message loop is
        /// ended.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (!CheckBeforeUpdate()) return;
            string SetupResult;

            // Optional preview of the update's changes; the answer has no effect on the steps
            // below.
            if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("您是否要在執行更新前先登入系統,以檢視系統為更新所作的修改？"))
            {
                FrmShowUpdateMess frm = new FrmShowUpdateMess(FData);
                frm.ShowDialog();
                frm.Dispose();
            }

            // Tells other clients the update has started; s_UpdateFail or s_UpdateFinish is sent
            // later on each path that reaches the database steps.
            FData.BroadcastMess(eUDPMessage.s_UpdateBegin, "", FData.MiddleLayer.GetSessionInfo(FData.SessionId), "", "");

            // Cleared so that no items from an earlier run are executed again by
            // UpdateFunctionsAndViews.
            _updateItems.Clear();

            bool ExecuteResult = true;

            SetupResult = string.Empty;
            FreshProcessList();
            progressBar2.Value = 0;
            // The overall progress maximum comes from the step count in label15. A value that
            // is not numeric throws from int.Parse here.
            progressBar1.Maximum = int.Parse(label15.Text);
            progressBar1.Value = 0;
            // In exe mode the executable must be replaced first, so the handler returns before any
            // connection or transaction exists and there is nothing to roll back.
            UpdaterManager.eUpdateMode ret = DownloadUpdaterFile();

            if (ret == UpdaterManager.eUpdateMode.exe)
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("尚未更新完成,需要先完更新執行檔,請稍後重新啟動E10");
                return;

            }

            if (FData.MainForm != null)
            {
                // Invoked through reflection, so a MainForm without this public method is skipped
                // without error.
                var mi = FData.MainForm.GetType().GetMethod("FData_ListenerCloseSession");
                if (mi != null) mi.Invoke(FData.MainForm, null);
            }

            InitUpdate();
            _dtError.Clear();
            string msg = string.Empty;

            DbConnection openCon = null;
            // The msg from ConnectAndBeOpen is not checked. If openCon is left null,
            // BeginTransaction throws and the handler ends there.
            FData.MiddleLayer.ConnectAndBeOpen(FData.SessionId, ref msg, ref openCon);
            DbTransaction tran = openCon.BeginTransaction();

            // Unique index names go into _lstItems, or an empty list when GetUniqIndexs returns
            // null, so later steps can rely on a non-null list.
            using (var dt = GetUniqIndexs(tran, out SetupResult))
            {
                if (dt != null)
                    _lstItems = dt.AsEnumerable().Select(ie => ie["IndexName"].ToString()).ToList();
                else
                    _lstItems = new List<string>();
            }

            using (var dt = new DataTable())
            {
                // If this read fails, _NoDelObject keeps whatever value it had before.
                if (FillDataTable("SELECT cFieldValue FROM iSetup WHERE cSetupName=#DelSetupList#", tran, dt, out SetupResult))
                    _NoDelObject = dt.AsEnumerable().Select(ie => ie.Field<object>("cFieldValue").ToString()).ToList();
            }

            // After a commit or rollback a DbTransaction's Connection is null. Each later step is
            // guarded by this check, so once the transaction has ended the remaining steps are
            // skipped.
            if (!UpdateTables(tran)) ExecuteResult = false;
            if (tran.Connection != null)
            {
                if (!UpdateInsertUpdateRecords(tran)) ExecuteResult = false;
            }

            if (tran.Connection != null)
            {
                if (!UpdateColumns(tran, customCheckBox1.Checked)) ExecuteResult = false;
            }
            if (tran.Connection != null)
            {
                if (!UpdateRecordsByChange(tran)) ExecuteResult = false;
            }
            if (tran.Connection != null)
            {
                if (!UpdateDataRecords(tran)) ExecuteResult = false;
            }
            if (tran.Connection != null)
            {
                if (!UpdateIndexes(tran)) ExecuteResult = false;
            }

            if (tran.Connection != null)
            {
                if (!DropObsoleteObjects(tran, customCheckBox1.Checked)) ExecuteResult = false;
            }

            if (tran.Connection != null)
            {
                if (!UpdateTriggers(tran)) ExecuteResult = false;
            }

            if (tran.Connection != null)
            {
                if (!UpdateDefaults(tran, out SetupResult)) ExecuteResult = false;
            }

            // Functions and views are dropped before UpdateFunctionsAndViews recreates them from
            // _updateItems. Failures of these drops are not counted in ExecuteResult.
            if (tran.Connection != null) DropObjects(eObjectType.function, tran);

            if (tran.Connection != null) DropObjects(eObjectType.view, tran);
            if (tran.Connection != null)
            {
                if (!UpdateFunctionsAndViews(tran)) ExecuteResult = false;
            }

            if (tran.Connection != null)
            {
                if (!DropObjects(eObjectType.sp, tran)) ExecuteResult = false;
            }
            if (tran.Connection != null)
            {
                if (!UpdateProcedures(tran)) ExecuteResult = false;
            }

            // Path.XML is rewritten only in exe-and-DB mode and only when every earlier step
            // succeeded. A write failure turns the run into a rollback.
            if (tran.Connection != null && _UpdateMode == UpdaterManager.eUpdateMode.exeAndDb)
            {
                if (ExecuteResult)
                {
                    if (!UpdateConfigureFile(label14.Text.Trim())) ExecuteResult = false;
                }
            }

            // On any failure the transaction is rolled back, other clients are told the update
            // failed, and the updater files are restored for mode _UpdateMode.
            if (!ExecuteResult)
            {
                // SetupResult holds only the last message written by the steps, so the text shown
                // may not describe the first failure.
                tran.Rollback();
                FData.BroadcastMess(eUDPMessage.s_UpdateFail, "", FData.MiddleLayer.GetSessionInfo(FData.SessionId), "", "");
                RestoreUpdaterFile(_UpdateMode);
                Application.DoEvents();
                FData.MiddleLayer.MessageCenter.ShowMessage(SetupResult + "<--本次更新無更改任何資料,請解決後再進行更新。", false);

            }
            else
            {
                FData.MiddleLayer.SetConnectionInfo(tran, FData.SessionId, openCon, "Commit Tran", ref msg);

                // 更新_DB_VERSION
                string versionSql = "/* XXXaVSPc */ UPDATE _DB_VERSION SET Version='" + label14.Text.Trim().Replace("'", "''") + "',_cUpdateDate=convert(nvarchar, GETDATE(), 111)+' '+cast(LEFT(CONVERT(nvarchar, GETDATE(), 108),5) as nvarchar) WHERE Program='E10'";
                // Single quotes in the target version are doubled before it is embedded. The date
                // is built from CONVERT styles 111 and 108, and LEFT(…,5) keeps only hours and
                // minutes, giving yyyy/mm/dd hh:mi.
                bool UpdateVarsionResult = ExecuteVersionSql(versionSql, tran, out SetupResult, openCon);
                if (!UpdateVarsionResult)
                {
                    tran.Rollback();

                    FData.BroadcastMess(eUDPMessage.s_UpdateFail, "", FData.MiddleLayer.GetSessionInfo(FData.SessionId), "", "");
                    RestoreUpdaterFile(_UpdateMode);
                    Application.DoEvents();
                    FData.MiddleLayer.MessageCenter.ShowMessage("更新失敗:" + SetupResult, false);
                }
                else
                {
                    // The commit comes only after the version row is written, so a failed version
                    // write rolls back every schema change as well.
                    tran.Commit();

                    // Deleting the downloaded DB script is best effort; a failure here does not
                    // affect the committed update.
                    try { System.IO.File.Delete(this._xmlDbPath); } catch { }

                    ClearUpdateFiles();

                    // Authority and menu refresh run after the commit, so their failure cannot
                    // undo the update. An authority failure only produces the warning below.
                    bool b2 = UpdateAuthority();
                    bool i9 = RefreshMenu(false);
                    Application.DoEvents();

                    FData.BroadcastMess(eUDPMessage.s_UpdateFinish, "", FData.MiddleLayer.GetSessionInfo(FData.SessionId), "", "");
                    Application.DoEvents();

                    FData.MiddleLayer.MessageCenter.ShowMessage("更新成功" + SetupResult);

                    if (!b2) FData.MiddleLayer.MessageCenter.ShowMessage("權限更新目前失敗,但執行程式應可正常執行");

                    var mi = FData.MainForm.GetType().GetMethod("FData_ListenerCloseSession");
                    if (mi != null) mi.Invoke(FData.MainForm, null);

                    // ExitThread ends the message loop after this handler returns, so the
                    // disconnect below still runs.
                    Application.ExitThread();

                }

            }
            // Reached on both the failure and success paths after the transaction has ended.
            FData.MiddleLayer.DisConnectAndDispose(ref openCon);

        }

        #region "程式更新步驟四：更新Function與View"

        /// <summary>
        /// Executes the sqlText of each queued _updateItems entry in order. View items update
        /// progress on the _dtSetup row with iID 4 and all others on the row with iID 6. A failing
        /// item is logged and the loop continues, so one bad view does not stop the rest.
        /// </summary>
        private bool UpdateFunctionsAndViews(DbTransaction trans)
        {
            DataRow fdtRow = null;
            string errMsg = string.Empty;

            bool b = true;

            FreshProcessList();
            if (progressBar1.Value + 1 <= progressBar1.Maximum) progressBar1.Value += 1;

            var querydr = from ieu in _dtSetup.AsEnumerable()
                          where ieu.Field<int>("iID") == 4
                          select ieu;
            DataRow fdt = querydr.SingleOrDefault();

            var querydr2 = from ieu in _dtSetup.AsEnumerable()
                           where ieu.Field<int>("iID") == 6
                           select ieu;
            DataRow fdtSp = querydr2.SingleOrDefault();

            label9.Text = "(DB)-" + "Drop function list...";

            label10.Text = (_updateItems.Count()).ToString();
            progressBar2.Maximum = (_updateItems.Count());

            // The count is taken once, before the loop, and every index from zero to count minus
            // one is executed.
            int counate = _updateItems.Count();

            for (var i = 0; i < counate; i++)
            {
                try
                {
                    if (_updateItems[i].GetObjectType() == eObjectType.view)
                        fdtRow = fdt;
                    else
                        fdtRow = fdtSp;

                    if (!ExecuteSetupSql(_updateItems[i].sqlText, trans, fdtRow, _updateItems[i].GetObjectType(), _updateItems[i].name, out errMsg, false)) throw new Exception(errMsg);
                }
                catch (Exception exception)
                {
                    b = false;
                    // Items that are neither views nor functions still mark the step as failed but
                    // get no error log entry.
                    if (_updateItems[i].GetObjectType() == eObjectType.view)
                        AddErrorLog("View更新錯誤", _updateItems[i].name, exception.Message, _updateItems[i].sqlText, true);
                    else if (_updateItems[i].GetObjectType() == eObjectType.function)
                        AddErrorLog("Function更新錯誤", _updateItems[i].name, exception.Message, _updateItems[i].sqlText, true);

                }
            }

            return b;
        }
        #endregion

        #region "程式更新步驟：執行依變更的筆數更新"
        /// <summary>
        /// Runs the text of each InsertUpdateByChange element that passes IsUpdateByChange. Failing
        /// statements are logged and the loop continues. Errors outside the loop are only shown as
        /// a message and are not logged.
        /// </summary>
        private bool UpdateRecordsByChange(DbTransaction trans)
        {
            string errMsg = string.Empty;
            bool b = true;
            try
            {
                FreshProcessList();
                if (progressBar1.Value + 1 <= progressBar1.Maximum) progressBar1.Value += 1;

                var query = from ieu in _dtSetup.AsEnumerable()
                            where ieu.Field<int>("iID") == 2
                            select ieu;
                DataRow drx = query.SingleOrDefault();

                label9.Text = drx["cObjectName"].ToString();
                // Elements rather than Element is used here, so a script without an Updates
                // element gives zero items instead of throwing.
                var query2 = _Xe.Elements("Updates").Elements("InsertUpdateByChange");

                var query3 = from m in query2.Where(IsUpdateByChange)
                             select new { text = m.Value };
                // Unlike UpdateDataRecords, iSetupValue is overwritten with this step's count.
                // Count() and the foreach each enumerate query3, so IsUpdateByChange is evaluated
                // twice for every element.
                drx["iSetupValue"] = (query3 != null ? query3.Count() : 0);
                label10.Text = drx["iSetupValue"].ToString();
                progressBar2.Value = 0;
                progressBar2.Maximum = (int)drx["iSetupValue"];

                foreach (var item in query3)
                {
                    try
                    {
                        if (!ExecuteSetupSql(item.text, trans, drx, eObjectType.none, "", out errMsg, true)) throw new Exception(errMsg);
                        Application.DoEvents();
                    }
                    catch (Exception exception)
                    {
                        AddErrorLog("更新筆數或順序錯誤", "", exception.Message, item.text, true);
                        b = false;
                    }
                }
            }
            catch (Exception exception2)
            {
                b = false;
                FData.MiddleLayer.MessageCenter.ShowMessage(exception2.Message, false);
            }
            return b;
        }
        #endregion
    }
}
