using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;
using BaseF2;
using Types;

namespace UpdateTools
{
    /// <summary>
    /// One database object (view, function, procedure, trigger or table type) that the update file recreates.
    /// </summary>
    public class UpdateItem
    {
        public string name;
        public string sqlText;
        public string type;

        public frmUpdateDB.eObjectType GetObjectType()
        {
            frmUpdateDB.eObjectType ot;
            return Enum.TryParse(type, true, out ot) ? ot : frmUpdateDB.eObjectType.none;
        }
    }

    /// <summary>
    /// The update file is a zip whose comment holds its version and which holds one XML file:
    /// &lt;Update&gt;
    ///   &lt;Updates&gt; Table, InsertUpdate, Column, DropColumn, InsertUpdateByChange (Version attribute optional),
    ///               UpdateData, Index, DropObject (Name, Type attributes), Trigger, Default, Authority, Menu: each one script &lt;/Updates&gt;
    ///   &lt;Objects&gt; &lt;Object Name="..." Type="view|function|sp|trigger|typeTable"&gt;CREATE ...&lt;/Object&gt; &lt;/Objects&gt;
    /// &lt;/Update&gt;
    /// The steps below run each section's scripts inside the update's one transaction.
    /// </summary>
    public partial class frmUpdateDB : frmBase
    {
        private bool _IsUpdateFinished = false;

        #region Setup and error tables

        private void InitSetupTable()
        {
            _dtSetup = new DataTable("Setup");
            _dtSetup.Columns.Add("iID", typeof(int));
            _dtSetup.Columns.Add("cObjectName", typeof(string));
            _dtSetup.Columns.Add("iSetupValue", typeof(int));
            string[] steps = { "Tables", "Data", "Records by change", "Columns", "Views", "Indexes", "Functions and procedures", "Triggers", "Defaults", "Obsolete objects" };
            for (int i = 0; i < steps.Length; i++)
                _dtSetup.Rows.Add(i, steps[i], 0);
            _bindSetup.DataSource = _dtSetup;
            label15.Text = _dtSetup.Rows.Count.ToString();
        }

        private void InitErrorTable()
        {
            _dtError = new DataTable("Error");
            _dtError.Columns.Add("Step", typeof(string));
            _dtError.Columns.Add("Kind", typeof(string));
            _dtError.Columns.Add("Name", typeof(string));
            _dtError.Columns.Add("OriginalError", typeof(string));
            _dtError.Columns.Add("SqlCommand", typeof(string));
            _bindError.DataSource = _dtError;
        }

        private void InitUpdate()
        {
            foreach (DataRow dr in _dtSetup.Rows)
                dr["iSetupValue"] = 0;
            _IsUpdateFinished = false;
            progressBar2.Value = 0;
            _updateItems.AddRange(_Xe.Elements("Objects").Elements("Object")
                .Select(o => new UpdateItem { name = (string)o.Attribute("Name"), type = (string)o.Attribute("Type"), sqlText = o.Value }));
        }

        /// <summary>
        /// Logs one failed script. IsDbError false marks it as an error of the program's use (Step 3).
        /// </summary>
        private void AddErrorLog(string Kind, string Name, string Message, string SqlCommand, bool IsDbError)
        {
            _dtError.Rows.Add(IsDbError ? "1" : "3", Kind, Name, Message, SqlCommand);
        }

        private DataRow SetupRow(int iID)
        {
            return _dtSetup.AsEnumerable().SingleOrDefault(r => r.Field<int>("iID") == iID);
        }

        private void FreshProcessList()
        {
            progressBar2.Value = 0;
            grdSetup.Refresh();
            Application.DoEvents();
        }

        #endregion

        #region Sql execution

        private bool ExecuteSetupSql(string sqlText, DbTransaction tran, DataRow drSetup, eObjectType objectType, string objectName, out string msg, bool stepProgress)
        {
            msg = string.Empty;
            try
            {
                if (objectName != "")
                    label9.Text = objectName;
                using (DbCommand cmd = tran.Connection.CreateCommand())
                {
                    cmd.Transaction = tran;
                    cmd.CommandTimeout = 480;
                    cmd.CommandText = sqlText;
                    cmd.ExecuteNonQuery();
                }
                if (stepProgress && progressBar2.Value < progressBar2.Maximum)
                    progressBar2.Value++;
                return true;
            }
            catch (Exception exp)
            {
                msg = exp.Message;
                return false;
            }
        }

        private bool ExecuteSqlCommand(string sqlText, DbTransaction tran, out string msg, DbConnection con)
        {
            msg = string.Empty;
            try
            {
                using (DbCommand cmd = (tran != null ? tran.Connection : con).CreateCommand())
                {
                    cmd.Transaction = tran;
                    cmd.CommandTimeout = 480;
                    cmd.CommandText = sqlText;
                    cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception exp)
            {
                msg = exp.Message;
                return false;
            }
        }

        private bool ExecuteVersionSql(string sqlText, DbTransaction tran, out string msg, DbConnection con)
        {
            return ExecuteSqlCommand(sqlText, tran, out msg, con);
        }

        private bool FillDataTable(string sqlText, DbTransaction tran, DataTable table, out string msg)
        {
            msg = string.Empty;
            try
            {
                SqlCommand command = new SqlCommand(sqlText, tran.Connection as SqlConnection, tran as SqlTransaction);
                command.CommandTimeout = 480;
                new SqlDataAdapter(command).Fill(table);
                return true;
            }
            catch (Exception exp)
            {
                msg = exp.Message;
                return false;
            }
        }

        #endregion

        #region Update file

        private Exception GetMessageBoxInfo(string filePath)
        {
            try
            {
                if (!File.Exists(filePath))
                    throw new Exception("فایل به روز رسانی یافت نشد: " + filePath);
                LoadFromZipToDictionary(filePath);
                return null;
            }
            catch (Exception exp)
            {
                return exp;
            }
        }

        /// <summary>
        /// Reads the update file: its version (the zip comment) and its XML, which is kept in _Xe and _updateItems.
        /// </summary>
        private void LoadFromZipToDictionary(string filePath)
        {
            UpdaterManager um = new UpdaterManager(FData.OnLineModeEnable);
            string fileVersion;
            Exception err = um.GetFileVersion(filePath, out fileVersion);
            if (err != null)
                throw err;
            label14.Text = fileVersion;

            _DirInfo = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ErpUpdate_" + Path.GetFileNameWithoutExtension(filePath)));
            using (ZipArchive zip = new ZipArchive(File.OpenRead(filePath), ZipArchiveMode.Read))
            {
                ZipArchiveEntry entry = zip.Entries.FirstOrDefault(en => en.Name.ToLower().EndsWith(".xml"));
                if (entry == null)
                    throw new Exception("فایل به روز رسانی پایگاه داده در فایل فشرده نیست");
                _xmlDbPath = Path.Combine(_DirInfo.FullName, entry.Name);
                using (Stream s = entry.Open())
                using (FileStream fs = new FileStream(_xmlDbPath, FileMode.Create))
                    s.CopyTo(fs);
            }
            _Xe = XElement.Load(_xmlDbPath);
        }

        private UpdaterManager.eUpdateMode GetUpdateMode()
        {
            UpdaterManager.eUpdateMode mode = UpdaterManager.eUpdateMode.none;
            Exception err = new UpdaterManager(FData.OnLineModeEnable).SpecifyUpdateMode(lblCurVerNum.Text, lblAppVersion.Text, label14.Text, ref mode);
            if (err != null)
                FData.MiddleLayer.MessageCenter.ShowMessage(err.Message);
            return mode;
        }

        private UpdaterManager.eUpdateMode DownloadUpdaterFile()
        {
            _UpdateMode = GetUpdateMode();
            return _UpdateMode;
        }

        /// <summary>
        /// After a failed update the version that Path.XML held before is written back.
        /// </summary>
        private void RestoreUpdaterFile(UpdaterManager.eUpdateMode mode)
        {
            if (mode == UpdaterManager.eUpdateMode.exeAndDb)
                UpdateConfigureFile(lblAppVersion.Text.Trim());
        }

        private void ClearUpdateFiles()
        {
            if (_DirInfo != null && _DirInfo.Exists)
                _DirInfo.Delete(true);
        }

        private void AddFileNameToConfigFile(string fileName)
        {
            var appDirParentPath = Directory.GetParent(Directory.GetParent(Application.StartupPath).FullName).FullName;
            XDocument doc = XDocument.Load(appDirParentPath + "\\" + "Path.XML");
            doc.Element("DefaultSetting").Element("Project").SetElementValue("UpdateFile", fileName);
            doc.Save(appDirParentPath + "\\" + "Path.XML");
        }

        private void DriTry(DirectoryInfo root, string folderName)
        {
            DriTry(root.FullName, folderName);
        }

        private void DriTry(string root, string folderName)
        {
            Directory.CreateDirectory(Path.Combine(root, folderName));
        }

        #endregion

        #region Download

        private void SetProgressValue(int Total, int Value)
        {
            colorProgressBar.Maximum = Total;
            colorProgressBar.Value = Math.Min(Value, Total);
        }

        private void wc_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            SetProgress(100, e.ProgressPercentage);
        }

        private void wc_DownloadDataCompleted(object sender, DownloadDataCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                OnDownloadError(e.Error.Message);
                return;
            }
            try
            {
                FilAddress = new UpdaterManager(FData.OnLineModeEnable).UpdateFileAdr() + @"\" + (string.IsNullOrEmpty(FileNameToDownLoad) ? VersionToDownLoad + ".zip" : FileNameToDownLoad);
                File.WriteAllBytes(FilAddress, e.Result);
            }
            catch (Exception exp)
            {
                OnDownloadError(exp.Message);
                return;
            }
            BeginInvoke((Action)OnDownloadFinished);
        }

        private void OnDownloadError(string err)
        {
            if (InvokeRequired)
            {
                BeginInvoke((Action<string>)OnDownloadError, err);
                return;
            }
            lblDownload.Visible = false;
            btnCancelDownload.Visible = false;
            colorProgressBar.Visible = false;
            FData.MiddleLayer.MessageCenter.ShowMessage("خطایی در دانلود فایل به وجود آمده است." + Environment.NewLine + err);
        }

        private void OnDownloadFinished()
        {
            lblDownload.Visible = false;
            btnCancelDownload.Visible = false;
            colorProgressBar.Visible = false;
            HowGetUpdateFile = eHowGetUpdateFile.formLocalSystem;
            butFindAddress_Click(btnLoadFile, EventArgs.Empty);
        }

        #endregion

        #region Update steps

        /// <summary>
        /// Runs every script of one Updates section in the transaction; each failure is logged and the rest still run.
        /// </summary>
        private bool UpdateSection(DbTransaction tran, int iID, string sectionName, string errorKind, Func<XElement, bool> applies)
        {
            bool result = true;
            string errMsg = string.Empty;
            FreshProcessList();
            if (progressBar1.Value + 1 <= progressBar1.Maximum) progressBar1.Value += 1;
            DataRow dr = SetupRow(iID);
            label9.Text = dr["cObjectName"].ToString();
            var scripts = _Xe.Elements("Updates").Elements(sectionName).Where(applies).ToList();
            dr["iSetupValue"] = scripts.Count;
            label10.Text = scripts.Count.ToString();
            progressBar2.Maximum = scripts.Count;
            foreach (XElement script in scripts)
            {
                if (!ExecuteSetupSql(script.Value, tran, dr, eObjectType.none, "", out errMsg, true))
                {
                    AddErrorLog(errorKind, (string)script.Attribute("Name") ?? "", errMsg, script.Value, true);
                    result = false;
                }
                Application.DoEvents();
            }
            return result;
        }

        private bool UpdateTables(DbTransaction tran)
        {
            return UpdateSection(tran, 0, "Table", "Table", s => true);
        }

        private bool UpdateInsertUpdateRecords(DbTransaction tran)
        {
            return UpdateSection(tran, 1, "InsertUpdate", "InsertUpdate", s => true);
        }

        /// <summary>
        /// Column changes; with dropObsolete the DropColumn scripts run as well.
        /// </summary>
        private bool UpdateColumns(DbTransaction tran, bool dropObsolete)
        {
            bool result = UpdateSection(tran, 3, "Column", "Column", s => true);
            if (dropObsolete && !UpdateSection(tran, 3, "DropColumn", "Column", s => true))
                result = false;
            return result;
        }

        /// <summary>
        /// A change script with a Version attribute applies only to a database older than that version.
        /// </summary>
        private bool IsUpdateByChange(XElement script)
        {
            string ver = (string)script.Attribute("Version");
            return string.IsNullOrEmpty(ver) || CommonTask.CompareVer(lblCurVerNum.Text, ver) < 0;
        }

        private bool UpdateIndexes(DbTransaction tran)
        {
            return UpdateSection(tran, 5, "Index", "Index", s => true);
        }

        private bool UpdateTriggers(DbTransaction tran)
        {
            return UpdateSection(tran, 7, "Trigger", "Trigger", s => true);
        }

        private bool UpdateDefaults(DbTransaction tran, out string msg)
        {
            bool result = UpdateSection(tran, 8, "Default", "Default", s => true);
            msg = result ? string.Empty : "Default";
            return result;
        }

        private static string DropKeyword(eObjectType objectType)
        {
            switch (objectType)
            {
                case eObjectType.view: return "VIEW";
                case eObjectType.function: return "FUNCTION";
                case eObjectType.trigger: return "TRIGGER";
                case eObjectType.typeTable: return "TYPE";
                default: return "PROCEDURE";
            }
        }

        /// <summary>
        /// Objects the update file lists under DropObject are dropped when dropObsolete is set, except those in _NoDelObject.
        /// </summary>
        private bool DropObsoleteObjects(DbTransaction tran, bool dropObsolete)
        {
            if (!dropObsolete)
                return true;
            bool result = true;
            string errMsg;
            DataRow dr = SetupRow(9);
            foreach (XElement obj in _Xe.Elements("Updates").Elements("DropObject"))
            {
                string name = (string)obj.Attribute("Name");
                if (_NoDelObject != null && _NoDelObject.Contains(name))
                    continue;
                var item = new UpdateItem { name = name, type = (string)obj.Attribute("Type") };
                string sql = "IF OBJECT_ID('" + name.Replace("'", "''") + "') IS NOT NULL DROP " + DropKeyword(item.GetObjectType()) + " " + name;
                if (!ExecuteSetupSql(sql, tran, dr, item.GetObjectType(), name, out errMsg, false))
                {
                    AddErrorLog("drop", name, errMsg, sql, true);
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// Drops the objects of this type that the update file recreates, so that their CREATE scripts can run.
        /// </summary>
        private bool DropObjects(eObjectType objectType, DbTransaction tran)
        {
            bool result = true;
            string errMsg;
            foreach (UpdateItem item in _updateItems.Where(i => i.GetObjectType() == objectType))
            {
                string sql = "IF OBJECT_ID('" + item.name.Replace("'", "''") + "') IS NOT NULL DROP " + DropKeyword(objectType) + " " + item.name;
                if (!ExecuteSetupSql(sql, tran, null, objectType, item.name, out errMsg, false))
                {
                    AddErrorLog("drop", item.name, errMsg, sql, true);
                    result = false;
                }
            }
            return result;
        }

        private bool UpdateProcedures(DbTransaction tran)
        {
            bool result = true;
            string errMsg;
            FreshProcessList();
            if (progressBar1.Value + 1 <= progressBar1.Maximum) progressBar1.Value += 1;
            DataRow dr = SetupRow(6);
            var procedures = _updateItems.Where(i => i.GetObjectType() == eObjectType.sp).ToList();
            label10.Text = procedures.Count.ToString();
            progressBar2.Maximum = procedures.Count;
            foreach (UpdateItem item in procedures)
            {
                if (!ExecuteSetupSql(item.sqlText, tran, dr, eObjectType.sp, item.name, out errMsg, true))
                {
                    AddErrorLog("Procedure", item.name, errMsg, item.sqlText, true);
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// The scripts that follow a committed update (Authority, Menu) run on a connection of their own.
        /// </summary>
        private bool RunAfterCommit(string sectionName)
        {
            bool result = true;
            string msg = string.Empty;
            DbConnection con = null;
            if (!FData.MiddleLayer.ConnectAndBeOpen(FData.SessionId, ref msg, ref con))
                return false;
            foreach (XElement script in _Xe.Elements("Updates").Elements(sectionName))
                if (!ExecuteSqlCommand(script.Value, null, out msg, con))
                    result = false;
            FData.MiddleLayer.DisConnectAndDispose(ref con);
            return result;
        }

        private bool UpdateAuthority()
        {
            return RunAfterCommit("Authority");
        }

        private bool RefreshMenu(bool showMessage)
        {
            bool result = RunAfterCommit("Menu");
            if (!result && showMessage)
                FData.MiddleLayer.MessageCenter.ShowMessage("Menu");
            return result;
        }

        protected DataTable getSPorFunObjectNames(DbTransaction tran)
        {
            DataTable table = new DataTable();
            string msg;
            FillDataTable("SELECT CASE type WHEN 'P' THEN 1 WHEN 'FN' THEN 2 WHEN 'IF' THEN 3 WHEN 'TR' THEN 4 ELSE 5 END AS id, name FROM sys.objects WHERE type IN ('P','FN','IF','TR','V') AND is_ms_shipped = 0", tran, table, out msg);
            return table;
        }

        /// <summary>
        /// Writes a relation's description as its MS_Description property.
        /// </summary>
        private CustomException DepFK(string desc, string tableName, string fkName, DbTransaction tran)
        {
            if (string.IsNullOrEmpty(desc))
                return null;
            try
            {
                SqlCommand command = new SqlCommand("EXEC sp_addextendedproperty @name = N'MS_Description', @value = @desc, @level0type = N'SCHEMA', @level0name = N'dbo', @level1type = N'TABLE', @level1name = @table, @level2type = N'CONSTRAINT', @level2name = @fk", tran.Connection as SqlConnection, tran as SqlTransaction);
                command.Parameters.AddWithValue("@desc", desc);
                command.Parameters.AddWithValue("@table", tableName);
                command.Parameters.AddWithValue("@fk", fkName);
                command.ExecuteNonQuery();
                return null;
            }
            catch (Exception exp)
            {
                return new CustomException(exp.Message, exp);
            }
        }

        #endregion
    }
}
