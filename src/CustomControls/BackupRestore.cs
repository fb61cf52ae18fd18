/*
 * Drives SQL Server backup and restore through SMO for one database, whose connection string, name
 * and partial/primary mode are fixed when the object is constructed. Backup and Restore build an
 * SMO operation and choose either the whole database or a filegroup subset. They hook percent and
 * completion handlers that move the optional ProgressBar and raise BackupComplete or
 * RestoreComplete, then run the operation synchronously. GetFileGroupInfoFromFile and
 * GetFileGroupInfoFromDataBase fill a caller-supplied list of logical name, physical path and type
 * entries, the same shape Restore reads for relocation. Backup, Restore, the two readers and
 * SetupSqlDll report failure by returning a CustomException instead of throwing, with null meaning
 * success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Linq;
using Types;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Diagnostics;
using System.Text;
using System.Threading;
using Janus.Windows.EditControls;
namespace CustomControls
{
    public class BackupRestore
    {
        #region Defines
        
        /// <summary>
        /// One database file as the restore logic sees it. The readers set Type to "MDF", "LDF",
        /// "S" for filestream, or, from a backup file, the raw type letter when it is none of
        /// these.
        /// </summary>
        public class FileGroupData
        {
            public string Name { get; set; }
            public string Path { get; set; }
            public string Type { get; set; }
        }

        /// <summary>
        /// When true, Backup and Restore work on a set of filegroups instead of the whole database,
        /// and _Primary picks which set.
        /// </summary>
        private bool _Partial = false;
        /// <summary>
        /// True selects the non-filestream filegroups. False selects the filestream side, meaning
        /// groups marked as filestream or named "fs" in any case; Backup also adds PRIMARY in that
        /// case.
        /// </summary>
        private bool _Primary = false;
        private string _concetionString = string.Empty;
        private string _DbName = string.Empty;
        /// <summary>
        /// Optional. When set, Backup and Restore reset it to the range 0..100 and SMO percent
        /// notifications then drive it.
        /// </summary>
        public UIProgressBar ProgressBar {get;set;}
        /// <summary>
        /// Restore tests only FromServer, where it allows the target folder to be created. Local
        /// and Shared take the implicit values 2 and 3.
        /// </summary>
        public enum eRestoreType { FromServer = 0, FromClient = 1, Local, Shared }

        #endregion    //Defines

        #region Constractor

        public BackupRestore(string ConcetionString, string DbName, bool Partial, bool Primary )
        {
            _concetionString = ConcetionString;
            _DbName = DbName;
            _Partial = Partial;
            _Primary = Primary;
        }
        #endregion    //Constractor

        #region Publics

        /// <summary>
        /// Runs a blocking backup to the single file at Path, and Initialize overwrites any backup
        /// sets already in that file. Example with _Partial set and _Primary false: PRIMARY is
        /// added first, then each filegroup that is filestream or named "fs". With _Primary true,
        /// every non-filestream group not named "fs" is added, and that already covers PRIMARY.
        /// Returns null on success, otherwise a CustomException with the message and the first
        /// inner exception's full text.
        /// </summary>
        public CustomException Backup(string Path , bool WithPassWord)
        {
            CustomException cEx = null;
            Server dbServer = null;
            try
            {
                using (SqlConnection con = new SqlConnection(_concetionString))
                {
                    ServerConnection conn = new ServerConnection(con);
                    dbServer = new Server(conn);
                    // With a pooled connection, SMO disconnects after each use instead of holding
                    // the connection open.
                    conn.AutoDisconnectMode = AutoDisconnectMode.DisconnectIfPooled;
                    if (dbServer != null)
                    {
                        if (ProgressBar != null)
                        {
                            ProgressBar.Maximum = 100;
                            ProgressBar.Value = 0;
                        }

                        Backup bkpDatabase = new Backup();
                        if (WithPassWord)
                            bkpDatabase.SetPassword(CommonTask.BACK_PW);
                        if (_Partial)
                        {
                            bkpDatabase.Action = BackupActionType.Files;
                            if (!_Primary) bkpDatabase.DatabaseFileGroups.Add("PRIMARY");
                            foreach (FileGroup dbFileGroup in dbServer.Databases[_DbName].FileGroups)
                            {
                                if ((_Primary && !dbFileGroup.IsFileStream && dbFileGroup.Name.ToLower() != "fs") ||
                                   (!_Primary && (dbFileGroup.IsFileStream || dbFileGroup.Name.ToLower() == "fs")))
                                    bkpDatabase.DatabaseFileGroups.Add(dbFileGroup.Name);
                            }
                        }
                        else
                            bkpDatabase.Action = BackupActionType.Database;

                        bkpDatabase.Database = _DbName;
                        // Handlers are attached before SqlBackup, because that call blocks and
                        // raises these events while it runs.
                        bkpDatabase.Complete += new ServerMessageEventHandler(bkpDatabase_Complete);
                        bkpDatabase.PercentComplete += new PercentCompleteEventHandler(bkpDatabase_PercentComplete);
                        BackupDeviceItem DbDevice = new BackupDeviceItem(Path, DeviceType.File);

                        bkpDatabase.Initialize = true;
                        bkpDatabase.Incremental = false;
                        // A notification at every 1 percent lets the progress bar advance in
                        // single steps.
                        bkpDatabase.PercentCompleteNotification = 1;
                        // This backup does not truncate the transaction log.
                        bkpDatabase.LogTruncation = BackupTruncateLogType.NoTruncate;
                        bkpDatabase.Devices.Add(DbDevice);
                        bkpDatabase.SqlBackup(dbServer);
                    }

                }
            }
            catch (Exception ex)
            {
                // Only the first inner exception is appended, as its full ToString text. The other
                // methods instead chain every inner message.
                cEx = new CustomException("Backup : " + ex.Message + Environment.NewLine + (ex.InnerException != null ? ex.InnerException.ToString() : ""));
            }
            return cEx;
        }

        public event EventHandler RestoreComplete;
        public event EventHandler BackupComplete;
        public event EventHandler SetupDllComplete;
        /// <summary>
        /// DoEvents lets the form repaint while the synchronous SqlBackup or SqlRestore keeps the
        /// calling thread busy.
        /// </summary>
        private void bkpDatabase_PercentComplete(object sender, PercentCompleteEventArgs e)
        {
            if (ProgressBar != null)
            {
                ProgressBar.Value = e.Percent;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Relays completion as a plain BackupComplete event and drops the server message text.
        /// </summary>
        private void bkpDatabase_Complete(object sender, ServerMessageEventArgs e)
        {
            if (BackupComplete != null)
                BackupComplete(this, new EventArgs());
        }
        private void restoreDB_PercentComplete(object sender, PercentCompleteEventArgs e)
        {
            if (ProgressBar != null)
            {
                ProgressBar.Value = e.Percent;
                Application.DoEvents();
            }
        }
        private void restoreDB_Complete(object sender, ServerMessageEventArgs e)
        {
            if (RestoreComplete != null)
                RestoreComplete(this, new EventArgs());
        }

        /// <summary>
        /// Reads the file list stored in a backup without restoring it, and appends one
        /// FileGroupData per file to result. Type mapping: type "S", or filegroup "fs", gives "S";
        /// "D" gives "MDF"; "L" gives "LDF"; any other letter is kept. Maintenance mode leaves out
        /// "S" entries. HaveDBAndFileStream ends true only if the backup contains a type "S" file,
        /// a present filestream file, and a present data file outside the "fs" group.
        /// </summary>
        public CustomException GetFileGroupInfoFromFile(string path, List<FileGroupData> result, bool withPassWord, out bool HaveDBAndFileStream, bool IsMaintenance,string Password)
        {
            HaveDBAndFileStream = false;
            CustomException cEx = null;
            try
            {
                using (SqlConnection con = new SqlConnection(_concetionString))
                {
                    ServerConnection conn = new ServerConnection(con);
                    Server server = new Server(conn);
                    Restore restore = new Restore();
                    if (withPassWord)
                        restore.SetPassword(CommonTask.BACK_PW);
                    // SetPassword runs after the built-in password, so in maintenance mode a
                    // non-empty caller password replaces it.
                    if (IsMaintenance && Password != "") restore.SetPassword(Password);
                    restore.ReplaceDatabase = false;
                    restore.NoRecovery = false;
                    restore.Action = RestoreActionType.Database;
                    restore.Devices.AddDevice(path, DeviceType.File);
                    restore.Database = _DbName;
                    // ReadFileList returns one row per database file, with columns that include
                    // LogicalName, PhysicalName, Type, FileGroupName and IsPresent.
                    DataTable dtIFilerColect = restore.ReadFileList(server);

                    foreach (DataRow dr in dtIFilerColect.Rows)
                    {
                        FileGroupData itm = new FileGroupData();
                        itm.Name = dr["LogicalName"].ToString();
                        itm.Path = dr["PhysicalName"].ToString();
                        string type = dr["type"].ToStringDBNULL();
                        itm.Type = (type == "S" || dr["FileGroupName"].ToStringDBNULL().ToLower() == "fs") ? "S" : (type == "D" ? "MDF" : (type == "L" ? "LDF" : type));
                        if (!IsMaintenance || (IsMaintenance && itm.Type != "S")) result.Add(itm);
                    }

                    HaveDBAndFileStream = dtIFilerColect.AsEnumerable().Any(a => a.Field<string>("type") == "S");
                    // Each later test runs only if the earlier one passed, so the three Any calls
                    // act as one AND.
                    if (HaveDBAndFileStream)
                        HaveDBAndFileStream = dtIFilerColect.AsEnumerable().Any(a => (a.Field<string>("type") == "S" || a["FileGroupName"].ToStringDBNULL().ToLower() == "fs") && (a.Field<bool>("IsPresent") == true));


                    if (HaveDBAndFileStream)
                        HaveDBAndFileStream = dtIFilerColect.AsEnumerable().Any(a => (a.Field<string>("type") != "S" && a.Field<string>("type") != "L" && a["FileGroupName"].ToStringDBNULL().ToLower() != "fs") && (a.Field<bool>("IsPresent") == true));


                }
            }
            catch (Exception ex)
            {
                // Every nested inner exception message is collected, one per line, so the SQL
                // errors that SMO wraps reach the caller.
                var sb = new StringBuilder();
                sb.AppendLine(ex.Message);
                var IEx = ex.InnerException;
                while (IEx != null)
                {
                    sb.AppendLine(IEx.Message);
                    IEx = IEx.InnerException;
                }
                cEx = new CustomException("GetFileGroupInfoFromFile : " + sb.ToString());

            }
            return cEx;
        
        }

        /// <summary>
        /// Lists the files of an attached database in the same shape as the backup reader. Each
        /// file of each filegroup gets type "MDF" and each log file gets "LDF", so no "S" entries
        /// are produced here.
        /// </summary>
        public CustomException GetFileGroupInfoFromDataBase(string dbName, List<FileGroupData> result, bool withPassWord)
        {
            CustomException cEx = null;
            try
            {
                using (SqlConnection con = new SqlConnection(_concetionString))
                {
                    ServerConnection conn = new ServerConnection(con);
                    Server server = new Server(conn);
                    Database database = server.Databases[dbName];

                    // Throwing here routes a missing database through the same catch as connection
                    // errors.
                    if (database == null)
                        throw new CustomException("DataBase " + dbName + " not found.");

                    foreach (FileGroup fileGroup in database.FileGroups)
                    {
                        foreach (DataFile dataFile in fileGroup.Files)
                        {
                            FileGroupData itm = new FileGroupData();
                            itm.Name = dataFile.Name;
                            itm.Path = dataFile.FileName;
                            itm.Type = "MDF";
                            result.Add(itm);
                        }
                    }
                    foreach (LogFile logFile in database.LogFiles)
                    {
                        FileGroupData itm = new FileGroupData();
                        itm.Name = logFile.Name;
                        itm.Path = logFile.FileName;
                        itm.Type = "LDF";
                        result.Add(itm);
                    }
                }
            }
            catch (Exception ex)
            {
                var sb = new StringBuilder();
                sb.AppendLine(ex.Message);
                var IEx = ex.InnerException;
                while (IEx != null)
                {
                    sb.AppendLine(IEx.Message);
                    IEx = IEx.InnerException;
                }
                cEx = new CustomException("GetFileGroupInfoFromFile : " + sb.ToString());
            }
            return cEx;
        }

        /// <summary>
        /// Restores RestorFilePath over _DbName, replacing any existing database and leaving it
        /// online. Each entry in lstFileGroupData becomes a RelocateFile, so each logical name must
        /// match a file in the backup. The list must be non-empty, because the first entry's parent
        /// folder becomes the target directory. On failure the message chain is returned and the
        /// code attempts to delete that folder.
        /// </summary>
        public CustomException Restore(string RestorFilePath, List<FileGroupData> lstFileGroupData, bool withPassWord, eRestoreType RestoreType)
        {
            CustomException cEx = null;
            String dirPath = String.Empty;
            Server dbServer = null;
            Restore dbRestore = null;
            try
            {
                using (SqlConnection con = new SqlConnection(_concetionString))
                {
                    ServerConnection conn = new ServerConnection(con);
                    dbServer = new Server(conn);
                    dbRestore = new Restore();

                    if (ProgressBar != null)
                    {
                        ProgressBar.Maximum = 100;
                        ProgressBar.Value = 0;

                    }

                    dbRestore.Database = _DbName;
                    if (withPassWord)
                        dbRestore.SetPassword(CommonTask.BACK_PW);

                    if (_Partial)
                    {

                        dbRestore.Action = RestoreActionType.Files;
                        string compareTo = "";
                        string NameFg = "";
                        // In partial mode, logical file names are turned back into filegroup
                        // names. "beta" and "buy" become PRIMARY, "acc_" becomes Acc, names
                        // containing "filestream" become FileStreamGroup1, and names containing
                        // "fsfile" become FS; other names stay as they are. Names containing "log"
                        // are skipped. Example: "FsFile1" lowers to "fsfile1" and becomes "FS",
                        // which puts it on the filestream side.
                        foreach (FileGroupData fileGroup in lstFileGroupData)
                        {
                            compareTo = fileGroup.Name.ToLower();
                            if (compareTo.Contains("log")) continue;
                            NameFg = fileGroup.Name;
                             NameFg = compareTo == "beta" || compareTo == "buy" ? "PRIMARY" : 
                                compareTo =="acc_" ? "Acc" :
                                compareTo.Contains("filestream")? "FileStreamGroup1": 
                                 compareTo.Contains("fsfile")?"FS":
                                 compareTo.Contains("log")?"":
                                 compareTo;
                            // Applies the same primary/filestream split as Backup. A name that was
                            // not remapped is added with its original casing.
                            if ((_Primary && fileGroup.Type != "S" && NameFg.ToLower() != "fs") ||
                              (!_Primary && (fileGroup.Type == "S" || NameFg.ToLower() == "fs")))
                                dbRestore.DatabaseFileGroups.Add(NameFg == compareTo ? fileGroup.Name: NameFg);
                        }
                    }
                    else
                        dbRestore.Action = RestoreActionType.Database;

                    dbRestore.Devices.AddDevice(RestorFilePath, DeviceType.File);
                    // ReplaceDatabase overwrites a database of the same name, and NoRecovery set
                    // to false brings it online as soon as the restore finishes.
                    dbRestore.ReplaceDatabase = true;
                    dbRestore.NoRecovery = false;
                    dbRestore.Complete += new ServerMessageEventHandler(restoreDB_Complete);
                    dbRestore.PercentComplete += new PercentCompleteEventHandler(restoreDB_PercentComplete);

                    
                    foreach (FileGroupData fileGroup in lstFileGroupData)
                    {
                        dbRestore.RelocateFiles.Add(new RelocateFile(fileGroup.Name, fileGroup.Path));
                    }
                    // An empty list throws here and lands in the catch while dirPath is still
                    // empty.
                    dirPath = Directory.GetParent(lstFileGroupData[0].Path).FullName;
                    // For restore types other than FromServer the folder is not created, so it
                    // must already exist.
                    if (!Directory.Exists(dirPath) && RestoreType == eRestoreType.FromServer) 
                        Directory.CreateDirectory(dirPath);
                    dbRestore.SqlRestore(dbServer);
                }
            }
            catch (Exception ex)
            {
            
                var sb = new StringBuilder();
                sb.AppendLine(ex.Message);
                var IEx = ex.InnerException;
                while (IEx != null)
                {
                    sb.AppendLine(IEx.Message);
                    IEx = IEx.InnerException;
                }
                cEx = new CustomException(sb.ToString());
                // The delete is non-recursive, so it succeeds only on an empty folder. Any
                // failure, including an empty dirPath, is swallowed.
                try { Directory.Delete(dirPath); }
                catch { }
            }
            return cEx;
        }

        /// <summary>
        /// Installs the SQL CLR types and SMO MSI packages from Other\smo64 or Other\smo86 under
        /// the given path, choosing by process bitness (IntPtr.Size of 8 means 64-bit). It writes a
        /// batch file to the temp folder that runs msiexec on both packages with reduced UI, starts
        /// the batch, waits for it to finish, then raises SetupDllComplete. When the folder or
        /// either file is missing, the returned CustomException carries in Tag the folder name and
        /// both expected file names.
        /// </summary>
        public CustomException SetupSqlDll(string msg, string ErpPath_EndedWithSlash)
        {
            CustomException cEx = null;
            Process process = null;
            try
            {
                bool BSind = true;
                string smoDir = String.Empty;
                string fileSMO = String.Empty;
                string fileSysCLR = String.Empty;

                var directoryInfo = new DirectoryInfo(ErpPath_EndedWithSlash + "\\Other");
                if (directoryInfo == null || !directoryInfo.Exists) BSind = false;
                else
                {
                    if (IntPtr.Size == 8)
                    {
                        smoDir = "smo64";
                        fileSMO = "sharedmanagementobjectsx64.msi";
                        fileSysCLR = "sqlsysclrtypesx64.msi";
                    }
                    else
                    {
                        smoDir = "smo86";
                        fileSMO = "sharedmanagementobjectsx86.msi";
                        fileSysCLR = "sqlsysclrtypesx86.msi";
                    }
                    directoryInfo = new DirectoryInfo(ErpPath_EndedWithSlash + "\\Other\\" + smoDir);
                    if (BSind && !directoryInfo.Exists) BSind = false;
                    else
                    {

                        // File names are lower-cased, so the package check ignores case.
                        var lstFile = directoryInfo.GetFiles().Select(a => a.Name.ToLower()).ToList();
                        if (BSind && lstFile.Contains(fileSMO) && lstFile.Contains(fileSysCLR))
                        {
                            string comand = @"msiexec.exe /i ""{0}"" /qr";

                            var sb = new StringBuilder();

                            sb.AppendLine("@echo off");
                            // CLR types come first in the batch, so msiexec installs them before
                            // SMO. The /qr switch shows a reduced UI.
                            sb.AppendLine(String.Format(comand, directoryInfo.FullName + "\\" + fileSysCLR));
                            sb.AppendLine(String.Format(comand, directoryInfo.FullName + "\\" + fileSMO));
                            File.WriteAllText(Path.GetTempPath() + "\\smosetup.bat", sb.ToString());
                            Thread.Sleep(300);
                            process = Process.Start(Path.GetTempPath() + "\\smosetup.bat");
                            process.StartInfo.UseShellExecute = false;
                            // Blocks until the batch, and with it both installs, has ended.
                            process.WaitForExit();
                            if (SetupDllComplete != null) SetupDllComplete(this, new EventArgs());
                        }
                        else
                            BSind = false;
                    }
                }
                if (!BSind)
                {
                    // Throwing sends the missing-files case through the catch, which copies Tag
                    // onto the exception it returns.
                    cEx = new CustomException();
                    cEx.Tag = new string[] { smoDir, fileSMO, fileSysCLR };
                    throw cEx;
                }
            }
            catch (Exception Ex)
            {
                cEx = new CustomException(CommonTask.GetCurrentMethodName() + Ex.Message);
                if (Ex is CustomException) cEx.Tag = (Ex as CustomException).Tag;
            }
            finally
            {
                if (process != null) process.Dispose();
            }
            return cEx;

        }
        /// <summary>
        /// Returns true when the database has a default filestream filegroup. Any error, including
        /// a missing database, yields false.
        /// </summary>
        public bool SetVisiblechbFileStream()
        {
            try
            {
                Server dbServer = null;
                using (SqlConnection con = new SqlConnection(_concetionString))
                {
                    ServerConnection conn = new ServerConnection(con);
                    dbServer = new Server(conn);
                    conn.AutoDisconnectMode = AutoDisconnectMode.DisconnectIfPooled;
                    if (dbServer != null)
                    {

                        Backup bkpDatabase = new Backup();
                        bkpDatabase.SetPassword(CommonTask.BACK_PW);
                        return dbServer.Databases[_DbName].DefaultFileStreamFileGroup.ToStringDBNULL() != "";

                    }

                }
            }
            catch { return false; }
            return false;
        }
        #endregion    //Publics
    }
}
