/*
 * Drives a form that restores a SQL Server database from a backup file, or extracts a zip archive
 * into a new folder, depending on the selected tab. On the restore tab, choosing a file or
 * pressing refresh calls GetFileGroupInfo, which reads the backup's file groups into grdFileGroups
 * and works out the target file paths. btnRestore_Click then restores either through
 * CustomControls.BackupRestore or, when the protected-backup box is checked, through a stored
 * procedure run on a BackgroundWorker. The _from_SelectPaginate flag, set only by
 * chkProtectedBackup, switches the validation, restore, progress and cancel behaviour between
 * these two paths. Any edit to the backup path clears the grid, so the file groups must be loaded
 * again before Restore will act.
 */
namespace BaseF2
{
    using BaseOperationClass;
    using CustomControls;
    using DataApp;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI.Tab;
    using OgJSN4PuWebC1agDKV;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Common;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Types;

    public partial class frmRestoreDB : frmBase
    {
        /// <summary>
        /// Cached path of the current database file, filled lazily by CurrentDBFilePath; an empty
        /// string means it has not been fetched yet.
        /// </summary>
        private string _currentDBFilePath;
        /// <summary>
        /// Target location for the restored database, built by GetFileGroupInfo in
        /// restore-from-file mode; MyBkThread_SQLConnectMethod creates its parent folder and passes
        /// it to the procedure.
        /// </summary>
        private string _BackupFilePath;
        /// <summary>
        /// File group names and types joined with fixed separators, rebuilt on every
        /// GetFileGroupInfo call in file mode and sent as one procedure parameter.
        /// </summary>
        private string _FilePathListForCommand;
        /// <summary>
        /// True while the protected-backup checkbox is checked; selects the password-protected
        /// restore path in validation, restore, cancel and cleanup.
        /// </summary>
        private bool _from_SelectPaginate;
        /// <summary>
        /// Local or Shared, set by chkRestoreFromShared; decides whether the path button opens a
        /// file dialog and is passed to BackupRestore.Restore.
        /// </summary>
        private CustomControls.BackupRestore.eRestoreType _restoreType;
        /// <summary>
        /// Created anew by each RestoreProtectedBackup call; cancel and the finally block in
        /// btnRestore_Click check it for null and IsBusy.
        /// </summary>
        private BackgroundWorker BkWorker;
        private AutoResetEvent CompletedLayerSQL;
        /// <summary>
        /// Connection opened and disposed by the protected restore worker; it is passed by ref so
        /// the middle layer can replace or clear it.
        /// </summary>
        private DbConnection ConnLocal;
        private IContainer components;
        private Janus.Windows.UI.Dock.UIPanel dockManagerMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer dockManagerMain_Container0;
        private CustomRadioButton ctrlNewDB;
        private CustomRadioButton ctrlRestoreFromFile;
        private System.Windows.Forms.Label lblTitle;
        private PictureBox picAlert;
        private CustomComboBox edtAllDatabase;
        private CustomEdit edtNewDatabaseName;
        private CustomEdit edtBackupFilePath;
        private Janus.Windows.EditControls.UIButton btnCancel;
        private Janus.Windows.EditControls.UIButton btnRestore;
        private CustomGrid grdFileGroups;
        private Janus.Windows.EditControls.UIProgressBar pBarRestore;
        private System.Windows.Forms.Label lblDatabaseName;
        private CustomCheckBox chkSkipCheck;
        private System.Windows.Forms.Label lblWarning;
        private CustomCheckBox chkRestoreFromShared;
        private Janus.Windows.UI.Tab.UITab tabMain;
        private Janus.Windows.UI.Tab.UITabPage tabPageRestore;
        private Janus.Windows.UI.Tab.UITabPage tabPageRestoreZip;
        private CustomEdit edtZipOutFolder;
        private System.Windows.Forms.Label lblExtractFile;
        private CustomEdit edtZipFilePath;
        private CustomCheckBox chkDifferential;
        private Panel pnlBottom;
        private CustomCheckBox chkProtectedBackup;
        private CustomEdit edtBackupPassword;
        private Janus.Windows.EditControls.UIButton btnRefreshFileInfo;
        private System.Windows.Forms.Timer myTimer;

        /// <summary>
        /// Sets field defaults before InitializeComponent so the designer-wired handlers see
        /// initialized state.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmRestoreDB(DataApp.TData AData) : base(AData)
        {
            this._currentDBFilePath = string.Empty;
            this._BackupFilePath = string.Empty;
            this._FilePathListForCommand = string.Empty;
            this._from_SelectPaginate = false;
            this._restoreType = CustomControls.BackupRestore.eRestoreType.Local;
            this.ConnLocal = null;
            this.components = null;
            this.InitializeComponent();
            // A second TextChanged handler is attached here, next to the empty designer one, so
            // that any edit to the path clears the loaded file groups.
            this.edtBackupFilePath.TextChanged += new EventHandler(this.edtBackupFilePath_TextChanged);
            // The designer sets Minimum and Value to 100; lowering Minimum to 0 lets ExtractZip
            // and the cancel button reset Value to 0 and lets the timer count up from there.
            this.pBarRestore.Minimum = 0;
        }

        /// <summary>
        /// Clearing the grid's data source makes btnRestore_Click return early until
        /// GetFileGroupInfo is run again for the new path, so a restore never uses file groups read
        /// from a different file.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edtBackupFilePath_TextChanged(object sender, EventArgs e)
        {
            this.grdFileGroups.gridMain.DataSource = null;
        }

        /// <summary>
        /// Looked up once per form through SysValue for the current session and then reused;
        /// GetFileGroupInfo uses it to find the folder that restored files go under.
        /// </summary>
        private string CurrentDBFilePath
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                if (this._currentDBFilePath == string.Empty)
                {
                    BaseOperationClass.System.SysValue sysValue = new BaseOperationClass.System.SysValue(this.FData.MiddleLayer);
                    this._currentDBFilePath = sysValue.GetCurrentDBFilePath(this.FData.SessionId);
                }
                return this._currentDBFilePath;
            }
        }

        /// <summary>
        /// Restoring from a file creates a database whose name is typed in, so the typed-name box
        /// replaces the list of existing databases in the same spot.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ctrlRestoreFromFile_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ctrlRestoreFromFile.Checked)
            {
                this.edtAllDatabase.Visible = false;
                this.edtNewDatabaseName.Visible = true;
            }
        }

        /// <summary>
        /// The other mode targets an existing database chosen from the list, so the combo is shown
        /// in place of the name box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ctrlNewDB_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ctrlNewDB.Checked)
            {
                this.edtAllDatabase.Visible = true;
                this.edtNewDatabaseName.Visible = false;
            }
        }

        /// <summary>
        /// While a protected restore is selected, this button acts as an abort: after a yes/no
        /// prompt it asks the worker to cancel, drops the local connection, runs the mode-reset
        /// procedure and resets the progress bar and button text. Otherwise it just closes the
        /// form.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_EscSetting_Click(object sender, EventArgs e)
        {
            if (this._from_SelectPaginate)
            {
                if (this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156252)))
                {
                    if (this.BkWorker != null)
                    {
                        this.BkWorker.CancelAsync();
                    }
                    // The connection is released before the mode procedure runs; the procedure
                    // call receives ConnLocal by ref.
                    this.FData.MiddleLayer.DisConnectAndDispose(ref this.ConnLocal);
                    this.ExecProc__SetDBMode(this.ConnLocal);
                    this.btnCancel.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156374);
                    this.pBarRestore.Value = 0;
                    this._from_SelectPaginate = false;
                }
            }
            else
            {
                base.Close();
            }
        }

        /// <summary>
        /// Opens a new middle-layer connection to databaseName with the credentials FData keeps for
        /// that server and database, then runs one control query on it. A positive ID means the
        /// connection succeeded; on failure, or when the query returns no table,
        /// newConnectionString carries the error text shown to the user.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmdOnOpenConnection(string databaseName)
        {
            SessionInformation sessionInfo = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);
            string newConnectionString = default(string);
            DbConnection newConnection = null;
            long ID = this.FData.MiddleLayer.Connect(sessionInfo.ServerName, databaseName, false, this.FData.DBAU(sessionInfo.ServerName, databaseName), this.FData.DBAP(sessionInfo.ServerName, databaseName), ref newConnectionString, ref newConnection, false);
            if (ID > 0L)
            {
                // The query below is issued with the transaction flag off.
                this.FData.MiddleLayer._UseTranscation = false;
                using (System.Data.DataTable dataTable = this.FData.MiddleLayer.Open_CtrlQuery(null, ID, pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156386), out newConnectionString))
                {
                    if (dataTable == null)
                    {
                        this.FData.MiddleLayer.ShowError(newConnectionString, "");
                    }
                }
            }
            else
            {
                this.FData.MiddleLayer.ShowError(newConnectionString, "");
            }
        }

        /// <summary>
        /// Runs a parameterless control procedure on the given connection; the error text it
        /// returns in err is not checked.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExecProc__SetDBMode(DbConnection localCon)
        {
            string err = "";
            this.FData.MiddleLayer.Exec_CtrlProc(null, this.FData.SessionId, ref localCon, pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156456), new List<string>(), new List<string>(), ref err);
        }

        /// <summary>
        /// Validates the target name first, then loads file group info. In Local mode the path
        /// comes from a file dialog; in Shared mode the typed path is used as is, since the button
        /// becomes an image button and no dialog opens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edtBackupFilePath_ButtonClick(object sender, EventArgs e)
        {
            if (!this.GetCheck_Restore_Path())
            {
                return;
            }
            if (this._restoreType == CustomControls.BackupRestore.eRestoreType.Local)
            {
                using (OpenFileDialog OpenFileDialog = new OpenFileDialog())
                {
                    OpenFileDialog.Filter = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156484);
                    if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        // Lets pending UI messages run so the dialog has closed before the path is
                        // filled in and the slow file read starts.
                        Application.DoEvents();
                        this.edtBackupFilePath.Text = OpenFileDialog.FileName;
                        Types.CustomException exp = this.GetFileGroupInfo(OpenFileDialog.FileName);
                        if (exp != null)
                        {
                            this.FData.MiddleLayer.MessageCenter.ShowMessage(exp.Message, false);
                        }
                    }
                }
            }
            else
            {
                Types.CustomException exp2 = this.GetFileGroupInfo(this.edtBackupFilePath.Text);
                if (exp2 != null)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(exp2.Message, false);
                }
            }
        }

        /// <summary>
        /// Returns null on success or a CustomException with a prefixed message; every failure,
        /// including the library's own CustomException, is rethrown as Exception and caught below,
        /// so callers only test the return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Types.CustomException GetFileGroupInfo(string backupFilePath)
        {
            Types.CustomException exp = null;
            try
            {
                SessionInformation sessionInfo = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);
                // The connection string adds the session's database password, between fixed
                // fragments, to the session's base connection string.
                string connectionString = this.FData.MiddleLayer.GetSession(this.FData.SessionId).CreateConnectionSting(this.FData.WindowsAuthenticationMode) + pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156562) + this.FData.DBPassWord(sessionInfo.ServerName, sessionInfo.DBName) + pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156590);
                CustomControls.BackupRestore restore = new CustomControls.BackupRestore(connectionString, "", this.chkDifferential.Checked, true);
                List<CustomControls.BackupRestore.FileGroupData> fileNameList = new List<CustomControls.BackupRestore.FileGroupData>();
                bool ifDifferentialBackup = false;
                // In file mode the file groups come from the backup itself; in existing-database
                // mode they come from the chosen database, and no target paths or command list are
                // built.
                if (this.ctrlRestoreFromFile.Checked)
                {
                    // The header check runs only when skip-check is off and the backup is not
                    // protected; the protected flag and the password are passed on so a protected
                    // file can be read.
                    exp = restore.GetFileGroupInfoFromFile(backupFilePath, fileNameList, !this.chkSkipCheck.Checked && !this._from_SelectPaginate, out ifDifferentialBackup, this._from_SelectPaginate, this.edtBackupPassword.Text);
                    if (exp != null)
                    {
                        throw new Exception(exp.Message);
                    }
                    // Restored files go under the parent of the folder holding the current
                    // database file: for a current file C:\Data\Main\db.mdf this is C:\Data.
                    DirectoryInfo rootBackupFilePath = Directory.GetParent(new FileInfo(this.CurrentDBFilePath).Directory.FullName);
                    this._FilePathListForCommand = "";
                    foreach (CustomControls.BackupRestore.FileGroupData fileData in fileNameList)
                    {
                        // Each file group's path is rewritten to sit under a folder named after
                        // the new database, with the database name, file group name and type
                        // joined by fixed separators, so the grid shows where each file will be
                        // created.
                        fileData.Path = rootBackupFilePath.FullName + pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156596) + this.edtNewDatabaseName.Text + pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156602) + this.edtNewDatabaseName.Text.Trim() + pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156612) + fileData.Name + pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156618) + fileData.Type;
                        this._FilePathListForCommand = this._FilePathListForCommand + fileData.Name + pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156624) + fileData.Type + pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156630);
                    }
                    // Same folder and name prefix as the file paths, without the per-file-group
                    // part; the protected restore uses it as a target and creates its parent
                    // folder.
                    this._BackupFilePath = rootBackupFilePath.FullName + pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156636) + this.edtNewDatabaseName.Text + pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156642) + this.edtNewDatabaseName.Text.Trim();
                }
                else if (this.ctrlNewDB.Checked)
                {
                    exp = restore.GetFileGroupInfoFromDataBase(this.edtAllDatabase.Text, fileNameList, !this.chkSkipCheck.Checked);
                    if (exp != null)
                    {
                        throw new Exception(exp.Message);
                    }
                }
                this.grdFileGroups.gridMain.DataSource = fileNameList;
                this.grdFileGroups.gridMain.ColumnAutoResize = true;
                // The differential option is offered only when the backup reports itself as
                // differential; hiding it also clears a stale check so a full backup is never
                // restored as differential.
                this.chkDifferential.Visible = ifDifferentialBackup;
                this.chkDifferential.Checked = this.chkDifferential.Visible && this.chkDifferential.Checked;
            }
            catch (Exception ex)
            {
                exp = new Types.CustomException(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156652) + ex.Message);
            }
            return exp;
        }

        /// <summary>
        /// Builds the two text columns of the file group grid, the second 480 pixels wide, both
        /// left-to-right since they hold names and paths. It also registers an editable combobox
        /// column on the wrapper grid. It is called once from Load, before any data source is set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void grdFieldInfo()
        {
            GridEXColumn column = new GridEXColumn(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156700), ColumnType.Text) {
                RightToLeft = RightToLeft.No
            };
            this.grdFileGroups.gridMain.RootTable.Columns.Add(column);
            column = new GridEXColumn(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156712), ColumnType.Text) {
                Width = 480,
                RightToLeft = RightToLeft.No
            };
            this.grdFileGroups.gridMain.RootTable.Columns.Add(column);
            this.grdFileGroups.gridMain.AlternatingColors = false;
            this.grdFileGroups.gridMain.RightToLeft = RightToLeft.No;
            this.grdFileGroups.gridMain.CellSelectionMode = Janus.Windows.GridEX.CellSelectionMode.SingleCell;
            this.grdFileGroups.gridMain.RootTable.RowHeight = 20;
            EditableColumnItem item = new EditableColumnItem(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156724), pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156736), EditableColumnItem.eColumnType.Combobox);
            this.grdFileGroups.EditableColumn.Add(item);
        }

        /// <summary>
        /// On the zip tab this extracts the archive. On the restore tab it needs file groups
        /// already loaded into the grid and a valid target name, then restores into the typed name
        /// (file mode) or the chosen database.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (this.tabMain.SelectedTab == this.tabPageRestoreZip)
            {
                this.ExtractZip();
            }
            else
            {
                // A null data source means no file group info is loaded for the current path,
                // since any path edit clears it.
                object dataSource = this.grdFileGroups.gridMain.DataSource;
                if (dataSource == null)
                {
                    return;
                }
                if (!this.GetCheck_Restore_Path())
                {
                    return;
                }
                Types.CustomException exp = null;
                try
                {
                    // The grid's source is the list built by GetFileGroupInfo, including the
                    // rewritten target paths.
                    List<CustomControls.BackupRestore.FileGroupData> fileNameList = dataSource as List<CustomControls.BackupRestore.FileGroupData>;
                    SessionInformation sessionInfo = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);
                    string connectionString = this.FData.MiddleLayer.GetSession(this.FData.SessionId).CreateConnectionSting(this.FData.WindowsAuthenticationMode) + pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156748) + this.FData.DBPassWord(sessionInfo.ServerName, sessionInfo.DBName) + pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156776);
                    CustomControls.BackupRestore restore = new CustomControls.BackupRestore(connectionString, this.ctrlRestoreFromFile.Checked ? this.edtNewDatabaseName.Text : this.edtAllDatabase.Text, this.chkDifferential.Checked, true);
                    restore.RestoreComplete += new EventHandler(this.backupRestore_RestoreComplete);
                    // BackupRestore drives the progress bar itself during the library restore.
                    restore.ProgressBar = this.pBarRestore;
                    // Both buttons are disabled during the synchronous restore so it cannot be
                    // started twice or the form closed midway.
                    this.btnRestore.Enabled = false;
                    this.btnCancel.Enabled = false;
                    this.pBarRestore.Visible = true;
                    Application.DoEvents();
                    if (this._from_SelectPaginate)
                    {
                        // The protected path starts a background worker and returns at once; its
                        // outcome is shown by the worker's completion handler.
                        exp = this.RestoreProtectedBackup(this.edtBackupFilePath.Text, this.edtBackupPassword.Text);
                    }
                    else
                    {
                        exp = restore.Restore(this.edtBackupFilePath.Text, fileNameList, !this.chkSkipCheck.Checked, this._restoreType);
                    }
                    if (exp != null)
                    {
                        throw exp;
                    }
                    // After a restore this opens a connection to the restored database named by
                    // the selected mode.
                    this.cmdOnOpenConnection(this.ctrlRestoreFromFile.Checked ? this.edtNewDatabaseName.Text : this.edtAllDatabase.Text);
                }
                catch (Exception ex)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message, false);
                }
                finally
                {
                    // In the library path the bar is hidden here because the restore has finished.
                    // In the protected path the worker may still be running, so the bar stays and
                    // only the cancel text changes when starting it failed.
                    if (!this._from_SelectPaginate)
                    {
                        this.pBarRestore.Visible = false;
                    }
                    else if (exp != null)
                    {
                        this.btnCancel.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156782);
                    }
                    // Restore is re-enabled unless a protected worker is still running; the
                    // worker's completion handler re-enables it later.
                    if (!this._from_SelectPaginate || this.BkWorker == null || !this.BkWorker.IsBusy)
                    {
                        this.btnRestore.Enabled = true;
                    }
                    this.btnCancel.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Unpacks the chosen zip into a folder that must not exist yet, showing a progress bar and
        /// the name of each extracted file. Controls are locked during extraction and always
        /// restored in finally.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ExtractZip()
        {
            if (!this.GetCheck_CreateZipFolder())
            {
                return;
            }
            try
            {
                FileInfo zipFileInfo = new FileInfo(this.edtZipFilePath.Text);
                long zipFileLength = zipFileInfo.Length;
                Types.Zip extract = new Types.Zip();
                this.pBarRestore.Value = 0;
                // The bar's scale is the archive size in thousands of bytes: a 6,000,000-byte zip
                // gives Maximum 6000.
                this.pBarRestore.Maximum = Types.CustomExtensions.ToInt((object)(zipFileLength / 1000L), 0);
                this.btnRestore.Enabled = false;
                this.btnCancel.Enabled = false;
                this.lblExtractFile.Visible = true;
                this.pBarRestore.Visible = true;
                extract.OnCreateExtractedFile += new EventHandler((sender, e) =>
                {
                    // Each extracted file advances the bar by its reported size divided by 3000,
                    // capped at Maximum; with Maximum 6000, a file reporting 900,000 bytes adds
                    // 300. DoEvents repaints because extraction runs on the UI thread.
                    this.pBarRestore.Value = Math.Min(this.pBarRestore.Maximum, this.pBarRestore.Value + Types.CustomExtensions.ToInt((object)(extract._reportFileSize / 3000L), 0));
                    Application.DoEvents();
                    this.lblExtractFile.Text = extract._reportFileName;
                });
                Application.DoEvents();
                // Extraction uses the fixed password from CommonTask.BACK_PW; the final argument
                // is false.
                int extractedCount = extract.ExtractAll(this.edtZipFilePath.Text, Types.CommonTask.BACK_PW, this.edtZipOutFolder.Text, false);
                // Whatever the per-file steps added up to, the bar is shown full once extraction
                // returns.
                this.pBarRestore.Value = this.pBarRestore.Maximum;
                // The count message appears only when at least one file was extracted; an empty
                // result shows nothing.
                if (extractedCount > 0)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156794) + extractedCount.ToString() + pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156810), true);
                }
            }
            catch (Exception ex)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage(ex.Message, false);
            }
            finally
            {
                this.pBarRestore.Visible = false;
                this.btnRestore.Enabled = true;
                this.btnCancel.Enabled = true;
                this.lblExtractFile.Visible = false;
            }
        }

        /// <summary>
        /// Accepts the output path only if nothing exists there, neither a folder nor a file, so
        /// extraction always goes into a new folder.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool GetCheck_CreateZipFolder()
        {
            if (Directory.Exists(this.edtZipOutFolder.Text))
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156866), false);
                return false;
            }
            else if (File.Exists(this.edtZipOutFolder.Text))
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(156974), false);
                return false;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edtBackupFilePath_TextChanged_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks only restore-from-file mode, where a new database is created: the name must not
        /// be blank and must not match an existing database, compared in lower case, so "Sales" is
        /// refused when "sales" exists. All failures are shown in one message; existing-database
        /// mode always passes.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private bool GetCheck_Restore_Path()
        {
            string Err;
            SessionInformation sessionInfo = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);
            // Databases are listed through the server-level credentials FData holds for this
            // server.
            string[] dataSource = this.FData.MiddleLayer.GetDataBase(sessionInfo.ServerName, this.FData.WindowsAuthenticationMode, this.FData.DBUserName(sessionInfo.ServerName, pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157092)), this.FData.DBPassWord(sessionInfo.ServerName, pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157108)), out Err);
            StringBuilder str = new StringBuilder();
            bool isSuccess = true;
            if (this.ctrlRestoreFromFile.Checked)
            {
                if (this.edtNewDatabaseName.Text.Trim() == string.Empty)
                {
                    str.AppendLine(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157124));
                    isSuccess = false;
                }
                foreach (string s in dataSource)
                {
                    if (s.ToLower() == this.edtNewDatabaseName.Text.ToLower())
                    {
                        isSuccess = false;
                        str.AppendLine(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157194));
                        break;
                    }
                }
                if (!isSuccess)
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(str.ToString(), false);
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// Sets up the grid columns, then fills the target-database list with every database on the
        /// server except the session's current one, compared by exact string, so a restore cannot
        /// overwrite the database in use.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void frmRestoreDB_Load(object sender, EventArgs e)
        {
            this.grdFieldInfo();
            string Err;
            SessionInformation sessionInfo = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);
            string[] dataBases = this.FData.MiddleLayer.GetDataBase(sessionInfo.ServerName, this.FData.WindowsAuthenticationMode, this.FData.DBUserName(sessionInfo.ServerName, pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157330)), this.FData.DBPassWord(sessionInfo.ServerName, pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157346)), out Err);
            string currentDataBase = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).DBName;
            foreach (string dataBase in dataBases.Where(name => name != currentDataBase))
            {
                this.edtAllDatabase.Items.Add(dataBase);
            }
        }

        /// <summary>
        /// Path and name fields take English input; focus switches the input language to English
        /// and Leave switches it back to Persian.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edt_Enter(object sender, EventArgs e)
        {
            Types.CommonTask.SetLanguageToEnglish();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edt_Leave(object sender, EventArgs e)
        {
            Types.CommonTask.SetLanguageToPersian();
        }

        /// <summary>
        /// Shared mode turns the path button into an image button (using the Add image when none is
        /// set) and makes it read the typed path instead of opening a dialog; unchecking returns to
        /// Local mode and the ellipsis.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkRestoreFromShared_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkRestoreFromShared.Checked)
            {
                this.edtBackupFilePath.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
                if (this.edtBackupFilePath.ButtonImage == null)
                {
                    this.edtBackupFilePath.Image = global::BaseF2.Properties.Resources.Add;
                }
                this._restoreType = CustomControls.BackupRestore.eRestoreType.Shared;
            }
            else
            {
                this.edtBackupFilePath.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
                this._restoreType = CustomControls.BackupRestore.eRestoreType.Local;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void tabMain_SelectedTabChanged(object sender, TabEventArgs e)
        {
            // Restore and zip tabs share one button, so its caption follows the selected tab.
            this.btnRestore.Text = (e.Page == this.tabPageRestore) ? pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157396) : pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157362);
        }

        /// <summary>
        /// Takes a new folder name through a save dialog, which only picks a name and creates
        /// nothing; the existence check reads the text already in the box.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edtZipOutFolder_ButtonClick(object sender, EventArgs e)
        {
            using (SaveFileDialog SaveFileDialog = new SaveFileDialog())
            {
                if (SaveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    if (!this.GetCheck_CreateZipFolder())
                    {
                        return;
                    }
                    Application.DoEvents();
                    this.edtZipOutFolder.Text = SaveFileDialog.FileName;
                }
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void edtZipFilePath_ButtonClick(object sender, EventArgs e)
        {
            using (OpenFileDialog OpenFileDialog = new OpenFileDialog())
            {
                OpenFileDialog.Filter = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157438);
                if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                {
                    Application.DoEvents();
                    this.edtZipFilePath.Text = OpenFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Protected mode shows the password box and the refresh button, since the file groups must
        /// be re-read with the password once it is typed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void chkProtectedBackup_CheckedChanged(object sender, EventArgs e)
        {
            this._from_SelectPaginate = this.chkProtectedBackup.Checked;
            this.btnRefreshFileInfo.Visible = this.edtBackupPassword.Visible = this._from_SelectPaginate;
        }

        /// <summary>
        /// Runs the protected restore on a BackgroundWorker so the UI stays responsive, with
        /// myTimer advancing the bar once a second meanwhile. The completion handler, raised on the
        /// UI thread, disposes the worker, stops the timer, reports success or error and re-enables
        /// the buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Types.CustomException RestoreProtectedBackup(string restoreFilePath, string password)
        {
            Types.CustomException exp = null;
            this.CompletedLayerSQL = new AutoResetEvent(false);
            this.BkWorker = new BackgroundWorker();
            this.btnCancel.Text = pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157510);
            this.BkWorker.DoWork += new DoWorkEventHandler((ssender, ee) =>
            {
                this.myTimer.Enabled = true;
                exp = this.MyBkThread_SQLConnectMethod(restoreFilePath, password);
            });
            this.BkWorker.WorkerReportsProgress = true;
            this.BkWorker.WorkerSupportsCancellation = true;
            this.BkWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler((ssender, ee) =>
            {
                this.BkWorker.Dispose();
                this.myTimer.Enabled = false;
                // An exception thrown inside DoWork arrives here as ee.Error and takes precedence
                // over any result from the worker method.
                if (ee.Error != null)
                {
                    exp = new Types.CustomException(ee.Error.Message);
                }
                if (exp == null)
                {
                    // On success the bar jumps to full, since the timer only estimates progress.
                    this.pBarRestore.Value = this.pBarRestore.Maximum;
                    this.FData.MiddleLayer.MessageCenter.ShowMessage(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(297888));
                }
                else
                {
                    this.FData.MiddleLayer.MessageCenter.ShowMessageError(exp.Message, null);
                }
                this.pBarRestore.Visible = false;
                this.btnRestore.Enabled = true;
                this.btnCancel.Enabled = true;
            });
            this.BkWorker.RunWorkerAsync();
            return exp;
        }

        /// <summary>
        /// Creates the target folder if needed, then runs the restore procedure over a fresh
        /// connection with a 1200 timeout, closing the connection before checking results. The
        /// seven names and seven values are matched by position, so both lists must keep the same
        /// order and length.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Types.CustomException MyBkThread_SQLConnectMethod(string restoreFilePath, string password)
        {
            Types.CustomException CustomException = null;
            // _BackupFilePath is set by GetFileGroupInfo in file mode; Restore requires loaded
            // file groups, so it has been filled by the time this runs.
            string dataFolder = Directory.GetParent(this._BackupFilePath).FullName;
            if (!Directory.Exists(dataFolder))
            {
                Directory.CreateDirectory(dataFolder);
            }
            string err = "";
            List<string> prmNamez = new List<string> {
                pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157526), pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157560), pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157590), pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157616), pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157642), pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157664), pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157682)
            };
            List<string> prmValuez = new List<string> {
                restoreFilePath, this._BackupFilePath, this.edtNewDatabaseName.Text, this._FilePathListForCommand, password, pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157702), ""
            };
            if (!this.FData.MiddleLayer.ConnectAndBeOpen(this.FData.SessionId, ref err, ref this.ConnLocal))
            {
                return new Types.CustomException(err);
            }
            this.FData.MiddleLayer.SetConnectionTimeOut(this.FData.SessionId, 1200);
            this.FData.MiddleLayer.Exec_CtrlProc(null, this.FData.SessionId, ref this.ConnLocal, pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157708), prmNamez, prmValuez, ref err);
            this.FData.MiddleLayer.DisConnectAndDispose(ref this.ConnLocal);
            // A non-empty error from the procedure call is returned as the restore error.
            if (err != "")
            {
                return new Types.CustomException(err);
            }
            // After the call the value list is read back: the value paired with one output name
            // must equal an expected value, and any other value is returned as the error message.
            if (prmValuez[prmNamez.IndexOf(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157738))].ToString() != pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157756))
            {
                return new Types.CustomException(prmValuez[prmNamez.IndexOf(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(157762))].ToString());
            }
            return CustomException;
        }

        /// <summary>
        /// Reloads file group info for the typed path after the name check; in protected mode this
        /// is how the password entered after choosing the file gets applied.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRefreshFileInfo_Click(object sender, EventArgs e)
        {
            if (!this.GetCheck_Restore_Path())
            {
                return;
            }
            Types.CustomException exp = this.GetFileGroupInfo(this.edtBackupFilePath.Text);
            if (exp != null)
            {
                this.FData.MiddleLayer.MessageCenter.ShowMessage(exp.Message, false);
            }
        }

        /// <summary>
        /// Fires every 1000 ms during a protected restore and adds one step to the bar.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void myTimer_Tick(object sender, EventArgs e)
        {
            this.pBarRestore.Value++;
        }

        /// <summary>
        /// Raised by BackupRestore when a library restore finishes; it only shows a completion
        /// message.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void backupRestore_RestoreComplete(object sender, EventArgs e)
        {
            this.FData.MiddleLayer.MessageCenter.ShowMessage(pQIMdWDSfdm7lABhqF.e0b4GnTTT0(159982));
        }
    }
}
