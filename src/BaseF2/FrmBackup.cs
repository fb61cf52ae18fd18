/*
 * Backs up the session's SQL Server database and can also compress the application's Files folder
 * into a password-protected zip, all driven from one form. Load fills the backup path, the
 * generated file names and the database list. btnBackup_Click runs the database step either
 * through a stored procedure or through BackupRestore, records a history row, and then zips the
 * files. Helpers report failure by returning a CustomException rather than throwing, and the click
 * handler picks a message from the exception text. State shared across handlers: _msg (the success
 * text), _counter (progress), _IsCancel (the close request) and _lstNotCreatedZipFile (files the
 * zip skipped).
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using BaseOperationClass.System;
using DataApp;
using Janus.Windows.EditControls;
using Types;
using System.Data.Common;

namespace BaseF2
{
    /// <summary>
    /// Built on frmBase, whose FData supplies the session id, the middle layer, credentials and the
    /// application path used by every handler here.
    /// </summary>
    public class FrmBackup : frmBase
    {
        /// <summary>
        /// Success text shown after a run. Backup_BackupComplete or ZipFiles composes it;
        /// BackupDatabase also passes it as the out message of its settings query.
        /// </summary>
        protected string _msg = "";
        /// <summary>
        /// Progress count, reset to 0 at the start of ZipFiles and raised once per zip event. It is
        /// written straight into progressBar.Value, so it has to stay within the bar's Maximum.
        /// </summary>
        public int _counter = 0;
        /// <summary>
        /// Set by btnClose_Click when zipping is selected and the user confirms. The zip event
        /// handler copies it into the Zip object on every file so the zip can see the request.
        /// </summary>
        protected bool _IsCancel = false;
        /// <summary>
        /// File names the Zip object did not add. It is replaced after each CreateZip call and
        /// shown in lstNotZippedFiles.
        /// </summary>
        protected List<string> _lstNotCreatedZipFile = new List<string>();

        public FrmBackup()
        {    
            
            InitializeComponent();
        }


        /// <summary>
        /// Hands the data context to frmBase; the handlers below read session, connection and path
        /// details through FData.
        /// </summary>
        public FrmBackup(TData AData)
            : base(AData)
        {
           
            InitializeComponent();
        }
        #region Form Events Method
        /// <summary>
        /// فرم لود
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void FrmBackup_Load(object sender, EventArgs e)
        {
            // The SysValue and the session info are created once here and reused by the steps
            // below.
            SysValue _SysValue = new SysValue(this.FData.MiddleLayer);
            SessionInformation _SInfo = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);
            try
            {
                // Any failure reading the stored backup folder is swallowed and leaves
                // txtBackupPath empty. SetBackupFileName then does nothing, and btnBackup refuses
                // to run until a folder is chosen.
                DirectoryInfo _tmpDirInfo = new DirectoryInfo(_SysValue.GetBackupPath(this.FData.SessionId));
                this.txtBackupPath.Text = _tmpDirInfo.ToString();
            }
            catch
            {                
            }
            // Must run after the folder is loaded, because it appends the generated file name to
            // whatever folder is in txtBackupPath.
            this.SetBackupFileName();
            this.SetZipFileName();
            // When the session's SQL Server host is not this machine, the warning label is shown
            // and the backup folder picker is disabled.
            if (_SInfo.ServerHostName != System.Environment.MachineName)
            {
                this.lblNetworkWarning.Text = @"برای تهیه نسخه پشتیبان از بانک اطلاعاتی بر روی کامپیوتر دیگر در شبکه، بانک 
مربوطه را از طریق شبکه، مپ کنید و عملیات پشتیبان گیری را از طریق کامپیوتر  مربوطه و از طریق برنامه سرور آغاز نمایید";
                this.lblNetworkWarning.Visible = true;
                this.btnSelectBackupFolder.Enabled = false;
            }

            string strMsg = "";
            // Lists the server's databases with the stored credentials; strMsg is not checked.
            // Selecting the session's own database matters because cmbDatabase is disabled in the
            // designer, so the user cannot change it.
            string[] dt = FData.MiddleLayer.GetDataBase(_SInfo.ServerName,
                FData.WindowsAuthenticationMode, FData.DBUserName(_SInfo.ServerName, _SInfo.DBName)
                ,FData.DBPassWord(_SInfo.ServerName, _SInfo.DBName), out strMsg);
            this.cmbDatabase.DataSource =(object)dt;
            this.cmbDatabase.Text = _SInfo.DBName;

            // Parks the not-zipped group at the top-left corner; btnToggleNotZippedFiles moves it
            // between Top 0 and 179.
            this.grpNotZippedFiles.Left = grpNotZippedFiles.Top = 0;
            SessionInformation Sinfo=  FData.MiddleLayer.GetSessionInfo(FData.SessionId);
            // The session's connection string with the stored password appended. The same
            // construction is repeated in btnBackup_Click and BackupDatabase.
            string conStr = FData.MiddleLayer.GetSession(FData.SessionId).CreateConnectionSting(FData.WindowsAuthenticationMode) +
                ";Password=" + FData.DBPassWord(Sinfo.ServerName, Sinfo.DBName);
            // Created here only to ask whether the FileStream checkbox should be visible. The
            // third and fourth arguments are the same expressions that RunBackupScript sends as
            // @IsZip and @IsRemove.
            CustomControls.BackupRestore _backup = new CustomControls.BackupRestore(conStr, this.cmbDatabase.Text,
                this.chkFileStream.Visible && (!this.chkBackupDatabase.Checked || !this.chkFileStream.Checked),
                this.chkBackupDatabase.Checked && !this.chkFileStream.Checked);
            chkFileStream.Visible = _backup.SetVisiblechbFileStream();
        }

        /// <summary>
        /// نام پوشه و ذخیره تنظیمات بک آپ گیری را تعیین می نماید
        /// </summary>
        private void SetBackupFileName()
        {
            // Appends DBName_AppVersion_SQLVersion_time to the chosen folder. In the server time,
            // "/" becomes "_", ":" is dropped and spaces become "_", so "14:30:05" turns into
            // "143005". btnSelectBackupFolder later recovers the folder by taking the Parent of
            // this full path.
            if (this.txtBackupPath.Text.Trim() != "")
            {
                SessionInformation _SInfo = this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId);
                SysValue _SysValue = new SysValue(this.FData.MiddleLayer);
                // Ensures the folder ends with a backslash before the name is added. The
                // trimmed-empty check above guarantees the index is valid.
                if (this.txtBackupPath.Text[this.txtBackupPath.Text.Length - 1] != '\\')
                    this.txtBackupPath.Text = this.txtBackupPath.Text + "\\";
                string backUptime = _SysValue.GetServerDateTime(this.FData.SessionId).Replace("/", "_");
                backUptime = backUptime.Replace(":", "");
                backUptime = backUptime.Replace(" ", "_");
                this.txtBackupPath.Text = this.txtBackupPath.Text + _SInfo.DBName
                    + "_" + _SysValue.GetAppVersion() + "_" + _SysValue.GetSQLServerVersion(this.FData.SessionId) + "_" + backUptime + "";
            }
        }
        /// <summary>
        /// بستن فرم بک آپ
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when zipping is selected, because _IsCancel is read only
            // by the zip loop. The form closes whatever the answer.
            if (this.chkZipFiles.Checked)
            {
                if (FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(@"آیا تمایل به خروج از سیستم بک آپ گیری را دارید؟"))
                    this._IsCancel = true;
            }
            this.Close();
        }
        /// <summary>
        /// Backup
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnBackup_Click(object sender, EventArgs e)
        {

            // An empty path would produce a backup file without a folder, so the run stops here.
            if (this.txtBackupPath.Text.Trim() == "")
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(
                    "نام پوشه را وارد کنید", false);
                return;
            }

            CustomException _Exceptiom = null;
            this.btnBackup.Enabled = false;

            // Database step: the stored-procedure route is taken when the script box or the
            // FileStream box is checked; otherwise BackupRestore does the backup directly.
            if (chkBackupDatabase.Checked || chkFileStream.Checked)
            {
                lblStatus.Text = "در حال تهیه نسخه پشتیبان از عکس ها و مدارک پیوستی ارسالی سیستم....";
                if (chkUseBackupScript.Checked || chkFileStream.Checked)
                    _Exceptiom = RunBackupScript();
                else
                    _Exceptiom = this.BackupDatabase(CommonTask.BACK_PW,this.cmbDatabase.Text);
            }
            this.btnBackup.Enabled = false;

            if (_Exceptiom == null)
            {
                // A history row (path, database, user, server time) is written only when a
                // database step actually ran. With both boxes unchecked, the script is run instead
                // and its result is not inspected.
                if (chkBackupDatabase.Checked || chkFileStream.Checked)
                {
                    SysBackupHistory _SysBackupHistory = new SysBackupHistory(this.FData.MiddleLayer);
                    _SysBackupHistory.IsUpdateGrid = false;
                    SysValue _SysValue = new SysValue(this.FData.MiddleLayer);
                    _SysBackupHistory.BackupPath.Value = this.txtBackupPath.Text;
                    _SysBackupHistory.DBName.Value = this.cmbDatabase.Text;
                    _SysBackupHistory.UserId.Value =
                        this.FData.MiddleLayer.GetSessionInfo(this.FData.SessionId).UserId;
                    _SysBackupHistory.BackupDate.Value = _SysValue.GetServerDateTime(this.FData.SessionId);
                    _SysBackupHistory.MainInsert(this.FData.SessionId);
                    _SysBackupHistory.Dispose();
                    _SysValue.Dispose();
                    if (chkZipFiles.Checked)
                        FData.MiddleLayer.MessageCenter.ShowMessage("تهیه نسخه پشتیبان بانک اطلاعاتی و عکس ها و مدارک پیوستی با موفقیت انجام شد", false);
                }
                else
                    RunBackupScript();

                if (chkZipFiles.Checked)
                {
                    // Zipping runs only after the database step succeeded, and its errors are told
                    // apart by the text of the exception message.
                    _Exceptiom = ZipFiles(CommonTask.BACK_PW);
                    if (_Exceptiom != null)
                    {
                      
                            string dmsg=_Exceptiom.Message.ToLower();
                            if (dmsg.Contains("network path") && dmsg.Contains("could not be found"))
                                FData.MiddleLayer.MessageCenter.ShowMessage("اینترنت شما دارای مشکل می باشد جهت زیپ کردن فایل با خظا مواجه شده است با پیغام زیر مواجه شده ایم لطفا نسبت به رفع این مشکل اقدام نمائید :\r\n " + _Exceptiom.Message, false);
                            else if (dmsg.ToLower().Contains("داخل یک دیسک"))
                            {
                                Rename _Rename = new Rename();
                                // GetZipFilePath is read twice before txtZipFileName changes, so
                                // both calls use the old name. The textbox is updated afterwards
                                // so it names the renamed file. The rename drops the "_تجمیعی"
                                // marker and adds "_اصلی".
                                _Rename.FileRename(GetZipFilePath(), GetZipFilePath().Replace("_تجمیعی", "") + "_اصلی");
                                txtZipFileName.Text = txtZipFileName.Text.Replace("_تجمیعی", "") + "_اصلی";
                                if (_lstNotCreatedZipFile.Count > 0)
                                {
                                    ShowNotZippedFiles(_lstNotCreatedZipFile);
                                    FData.MiddleLayer.MessageCenter.ShowMessage("فایل هایی که فضایشان بالای 2 گیگ و کمتر از 4 گیگابایت می باشند به پوشه ایجاد شده به صورت ذخیره نشده به پوشه مقصد منتقل گردیدند", false);
                                }
                            }
                            else
                                FData.MiddleLayer.MessageCenter.ShowMessage(_Exceptiom.Message, false);

                        
                    }
                }

            }
            else if (_Exceptiom != null)
            {
                // A database failure whose text contains both "is incorrect" and "please change"
                // offers the user the SetupSqlDll route; any other failure is only shown.
                string __MSG= _Exceptiom.Message.ToLower();
                if (__MSG.Contains("is incorrect") && __MSG.Contains("please change"))
                {
                    FData.MiddleLayer.MessageCenter.ShowError(_Exceptiom.Message, default(DateTime), 0, "FrmBackup", false);
                    bool _k= FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("نام کاربری اسکریپت بانک غلط می باشد آیا تمایل دارید آنرا اصلاح نمائید؟");
                    if (_k)
                    {
                        #region بک آپ بستین اولیه اسکریپت بانک اطلاعاتی چون سرور اسکرپت بانک نام کاربری غلطی دارد از بک آپ گیر بانک استفاده می کنیم که اسکریپت بانک آپ گرفته شود
                        SessionInformation Sinfo=  FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                        string conStr = FData.MiddleLayer.GetSession(FData.SessionId).CreateConnectionSting(FData.WindowsAuthenticationMode) +
                            ";Password=" + FData.DBPassWord(Sinfo.ServerName, Sinfo.DBName);
                        CustomControls.BackupRestore _backup = new CustomControls.BackupRestore(conStr, this.cmbDatabase.Text,
                            this.chkFileStream.Visible && (!this.chkBackupDatabase.Checked || !this.chkFileStream.Checked),
                            this.chkBackupDatabase.Checked && !this.chkFileStream.Checked);

                        // Subscribed before SetupSqlDll so Backup_SetupDllComplete can report
                        // success.
                        _backup.SetupDllComplete += new EventHandler(Backup_SetupDllComplete);
                        _Exceptiom = _backup.SetupSqlDll(_Exceptiom.Message,FData.ErpPath_EndedWithSlash);

                        if (_Exceptiom != null)
                        {
                            if (_Exceptiom.Tag != null)
                            {
                                if (_Exceptiom.Tag.GetType() == typeof(string[]))
                                {
                                    // A string[] Tag carries a client name, a check file and a
                                    // setup file. The check file is fetched from
                                    // \Files\Exec\<client>\, and only if that succeeds is the
                                    // setup file fetched from \Server\<client>\.
                                    String[] __File = (String[])_Exceptiom.Tag;
                                    string clientName=__File[0];
                                    string _chk=__File[1];
                                    string _setup = __File[2];

                                    if (ClientService.WebService.GetServerFile(FData,FData.ErpPath_EndedWithSlash, @"\Files\Exec\" + clientName + @"\" + _chk, true))
                                        ClientService.WebService.GetServerFile(FData, FData.ErpPath_EndedWithSlash, @"\Server\" + clientName + @"\" + _setup, true); 

                                }
                            }
                            else
                                FData.MiddleLayer.MessageCenter.ShowMessage(_Exceptiom.Message, false);
                        }
                        #endregion

                    }
                    
                    
                }
                else
                    FData.MiddleLayer.MessageCenter.ShowMessage(_Exceptiom.Message, false);
            }
            // Re-enabled on every path that reaches the end of the handler.
            this.btnBackup.Enabled = true;                       
        }

        private CustomException RunBackupScript()
        {
            CustomException result = null;
            String errorMsg = "";
            DbConnection dbConn = null;
            List<string> _Parameter = new List<string>() { "@DBName", "@BackupPath", "@IsZip", "@IsRemove", "@CommonTask", "@SitePath","@LastBackUpDat" };
            List<string> _Value = new List<string>() { cmbDatabase.Text, this.txtBackupPath.Text,
                (this.chkFileStream.Visible && (!this.chkBackupDatabase.Checked || !this.chkFileStream.Checked)).ToString(),
                (this.chkBackupDatabase.Checked && !this.chkFileStream.Checked).ToString(), CommonTask.BACK_PW,FData.MiddleLayer.GetSessionInfo(FData.SessionId).WebPath,""};
            // A connection failure returns its message as a CustomException without calling the
            // procedure.
            if (!FData.MiddleLayer.ConnectAndBeOpen(FData.SessionId, ref errorMsg, ref dbConn))
            {
                result = new CustomException(errorMsg);
            }
            else
            {
                // The timeout is raised to a very large value before the call so a long backup
                // procedure is not cut off.
                FData.MiddleLayer.SetConnectionTimeOut(FData.SessionId, 99999999);
                FData.MiddleLayer.Exec_CtrlProc(null, FData.SessionId, ref dbConn, "spBackUpScript", _Parameter, _Value, ref errorMsg);
                // The connection is released before errorMsg is inspected, so it is freed on both
                // outcomes.
                FData.MiddleLayer.DisConnectAndDispose(ref dbConn);
                if (errorMsg != "")
                {
                    result = new CustomException(errorMsg);
                }
                else
                    if (_Value[_Parameter.IndexOf("@IsRemove")].ToString() != "NotRemove")
                    {
                        result = new CustomException(_Value[_Parameter.IndexOf("@IsRemove")].ToString());
                    }
            }
            return result;
        }
        /// <summary>
        /// فشرده کردن فایل می نماید
        /// </summary>
        /// <param name="_BACK_PW"></param>
        private CustomException ZipFiles( string _BACK_PW)
        {
            CustomException result = null;         
            // The files are counted before zipping so the progress bar has a maximum. A missing
            // Files folder is returned as a CustomException.
            try
            {
                // Counts every file under Files, including subfolders, and that count becomes the
                // progress bar Maximum. Example: 250 files means the bar fills after 250 zip
                // events.
                int filecount = Directory.GetFiles(FData.ErpPath_EndedWithSlash + "Files", "*.*", SearchOption.AllDirectories).Count();
                this.progressBar.Visible = true;
                this.lblCurrentFile.Visible = this.lblStatus.Visible = true;
                Application.DoEvents();
                Zip zipReport = new Zip();                
                _counter = 0;
                lblStatus.Text = "در حال تهیه نسخه پشتیبان از سیستم می باشد";
                this.progressBar.Maximum = filecount;

                
                // Raised per file. Besides advancing the bar, it passes the current cancel flag to
                // the Zip object. Application.DoEvents keeps the form painting and lets a Close
                // click register during the zip.
                zipReport.OnCreateZipFile += (obj, e)
                    =>
                {
                    _counter++;
                    zipReport._IsCancel = this._IsCancel;
                    progressBar.Value = _counter;
                    Application.DoEvents();
                    lblCurrentFile.Text = zipReport._reportFileName;
                };
                // Unless the user chose a custom name, a fresh timestamped name is generated just
                // before zipping.
                if(!chkCustomZipName.Checked)
                SetZipFileName();

                //نام و مكان فایل ذخیره شده بانک اطلاعاتی
                string backupdBFile = GetZipFilePath();

                // CreateZip returns its error instead of throwing. The password comes from the
                // caller, and the source is the Files folder under the application path.
                Exception ex = zipReport.CreateZip(backupdBFile, _BACK_PW, FData.ErpPath_EndedWithSlash + @"Files");
                _lstNotCreatedZipFile = zipReport._lstNotCreatedZipFile;

                if (ex != null)
                    result = new CustomException(ex.Message);

                if (result == null)
                {
                    progressBar.Value = progressBar.Maximum;
                    // The success text is composed here only when no database backup was
                    // requested. Otherwise _msg keeps whatever the database step left in it.
                    if (!this.chkBackupDatabase.Checked)
                    {
                        if (_lstNotCreatedZipFile.Count == 0)
                            this._msg = "تهیه نسخه پشتیبان بانک اطلاعاتی با موفقیت به اتمام رسید";
                        else
                        {
                            ShowNotZippedFiles(_lstNotCreatedZipFile);
                            this._msg = "تهیه نسخه پشتیبان بانک اطلاعاتی با موفقیت به اتمام رسید" +
                                "\r\n" + "فایل هایی که فضایشان بالای 2 گیگ و کمتر از 4 گیگابایت می باشند به پوشه ایجاد شده به صورت ذخیره نشده به پوشه مقصد منتقل گردیدند";

                        }
                    }
                    FData.MiddleLayer.MessageCenter.ShowMessage(_msg);
                    this.lblCurrentFile.Visible = false;
                }
                else
                    throw result;
            }
            catch (Exception ex)
            {
                result = new CustomException(ex.Message);
            }
            finally
            {
                this.progressBar.Visible =false;
                this.lblStatus.Visible = false;
            }
            return result;
        }

        private void ShowNotZippedFiles(List<string> list)
        {
            // Items are appended and never cleared, so a second run in the same form adds to the
            // earlier list.
            this.lstNotZippedFiles.Items.AddRange(list.ToArray());
            this.grpNotZippedFiles.Visible = true;            
        }

        private string GetZipFilePath()
        {
            // Plain concatenation; it relies on txtZipFolder ending with a backslash, which
            // SetZipFileName guarantees.
            return this.txtZipFolder.Text + this.txtZipFileName.Text;
        }
        /// <summary>
        /// درج نام فایل در جعبه متنی
        /// </summary>
        private void SetZipFileName()
        {
            // The zip is written into the same Files folder that ZipFiles compresses. For database
            // Sales the name is Sales_تجمیعی_ followed by the server time with the same character
            // replacements as the backup name, then .zip.
            txtZipFolder.Text = FData.ErpPath_EndedWithSlash + @"Files\";
            txtZipFileName.Text = FData.MiddleLayer.GetSessionDBName(FData.SessionId) +
                "_تجمیعی_" +
                (new SysValue(this.FData.MiddleLayer).GetServerDateTime(this.FData.SessionId
                )).Replace('/', '_').Replace(":", "").Replace(" ", "_") + ".zip";

        }
        #endregion
        #region Events

        private void Backup_Progress(object sender, EventArgs e)
        {
            this._counter++;
            this.progressBar.Value = this._counter;
        }
        /// <summary>
        /// ایجاد نسخه پشتیبان دیتابیس
        /// </summary>
        private CustomException BackupDatabase(string _BACK_PW,string dbName)
        {
            CustomException result = null;
            try
            {
                this.progressBar.Visible=true;
                this.lblStatus.Visible = true;
                Application.DoEvents();

                this._msg = "";
                SessionInformation _sInfo= FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                string conStr = FData.MiddleLayer.GetSession(FData.SessionId).CreateConnectionSting(FData.WindowsAuthenticationMode)+
                    ";Password=" + FData.DBPassWord(_sInfo.ServerName, _sInfo.DBName);
               
                // The BackupRestore flags are the same two checkbox expressions used in Load and
                // RunBackupScript.
                CustomControls.BackupRestore _backup = new CustomControls.BackupRestore(conStr, dbName,
                    this.chkFileStream.Visible && (!this.chkBackupDatabase.Checked || !this.chkFileStream.Checked),
                    this.chkBackupDatabase.Checked && !this.chkFileStream.Checked);
                // BackupRestore is given the form's bar to drive directly, so _counter is not used
                // for the database step.
                _backup.ProgressBar = this.progressBar;
                // Backup_BackupComplete stores the new default folder and composes _msg when the
                // backup finishes.
                _backup.BackupComplete += new EventHandler(Backup_BackupComplete);

                bool _autoFilestreamBackUp = false;
                // Only the first active row with ActionType 1 is inspected. A ScriptPath
                // containing "FSBackUpFS" switches Backup to its FileStream mode; no rows, or a
                // null table, leave the mode off.
                using (DataTable dt = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "select * from sysBackUpScript where ActionType=1 and status =1", out this._msg))
                {
                    _autoFilestreamBackUp = dt!=null && dt.Rows.Count>0 &&
                        dt.Rows[0]["ScriptPath"].ToStringDBNULL().Contains("FSBackUpFS");
                }



                // Backup returns its failure instead of throwing. It is thrown into the catch so
                // the caller gets one CustomException shape.
                result = _backup.Backup(this.txtBackupPath.Text, _autoFilestreamBackUp);
                if (result != null)
                    throw result;
            }
            catch (Exception ex)
            {
                result = new CustomException(ex.Message);
            }
            finally
            {
                this.progressBar.Visible = false;
                this.lblStatus.Visible = false;
            }
            return result;
        }

        private void btnSelectBackupFolder_Click(object sender, EventArgs e)
        {
            // txtBackupPath holds folder plus file name, so the dialog opens at its Parent. After
            // a pick, SetBackupFileName appends a fresh name to the chosen folder.
            if (this.txtBackupPath.Text.Trim() != "")
                this.folderBrowserDialog.SelectedPath = new System.IO.DirectoryInfo(this.txtBackupPath.Text).Parent.FullName;
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtBackupPath.Text = this.folderBrowserDialog.SelectedPath;
                this.SetBackupFileName();
            }
        }

        private void ZipOption_Changed(object sender, EventArgs e)
        {
        }

        private void chkZipFiles_CheckedChanged(object sender, EventArgs e)
        {
            // The custom-name checkbox and the zip folder button follow the zip checkbox, so zip
            // options are offered only when zipping is selected.
            chkCustomZipName.Visible = btnSelectZipFolder.Enabled = chkZipFiles.Checked;
        }


        private void btnSelectZipFolder_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog.SelectedPath = new System.IO.DirectoryInfo(this.txtZipFileName.Text).Parent.FullName;
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtZipFileName.Text = this.folderBrowserDialog.SelectedPath  ;
            }
        }
        private void chkCustomZipName_CheckedChanged(object sender, EventArgs e)
        {
            // When this box is checked, ZipFiles keeps the typed name instead of regenerating it.
            txtZipFileName.Enabled = chkCustomZipName.Checked;
        }
        /// <summary>
        /// Fill list box بزرگ کردن و کوچک کردن فرم به جهت پر کردن لیست بات نام فایل های استثنا شده
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnToggleNotZippedFiles_Click(object sender, EventArgs e)
        {

            // Flips the group between Top 0 and Top 179. Example: a group at 0 moves to 179, and
            // the next click brings it back to 0.
            grpNotZippedFiles.Top = grpNotZippedFiles.Top == 0 ? 179 : 0;                     
        }

        private void Backup_SetupDllComplete(object sender, EventArgs e)
        {
            this.FData.MiddleLayer.MessageCenter.ShowMessage("تهیه نسخه پشتیبان به صورت موفقیت آمیز ایجاد شد");
        }

        /// <summary>
        /// به روز رسانی نام مسیر بک آپ گیری
        /// </summary>
        private void Backup_BackupComplete(object sender, EventArgs e)
        {
            // Saves the parent folder of the backup file as the stored backup path, so the next
            // Load starts in the same folder.
            SysValueTable _SysValueTable = new SysValueTable(FData.MiddleLayer);
            bool _Result = _SysValueTable.UpdateBackupPath(FData.SessionId,
                    Directory.GetParent(this.txtBackupPath.Text).ToStringDBNULL()
                    );
            this._msg = "تهیه نسخه پشتیبان بانک اطلاعاتی با موفقیت به اتمام رسید";
            // If that update fails, _msg is extended to ask the user to fix the path in the
            // configuration window.
            if (!_Result)
                this._msg = this._msg + Environment.NewLine + @"اما در به روزرسانی مسیر ذخیره فایل های بک آپ مشکلی پیش آمده لذا این مورد را چک نمائید و 
 در پنجره پیکربندی نرم افزار که از طریق می نوی سیستم قابل انتخاب می باشد عنوان محل ذخیره  فایل های بک آپ تصحیح نمایید 
،برنامه چک گردد و بعد از بسته شدن این پنجره مسیر به روز رسانی کمند";
            // When zipping follows, the message is held back here and shown from ZipFiles instead,
            // so the user sees one message.
            if (!this.chkZipFiles.Checked)
                FData.MiddleLayer.MessageCenter.ShowMessage(_msg, _Result);
        }
        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMainContainer;
        private System.Windows.Forms.Label lblDatabase;
        private Janus.Windows.EditControls.UIComboBox cmbDatabase;
        private Janus.Windows.EditControls.UIButton btnSelectBackupFolder;
        private CustomControls.CustomEdit txtBackupPath;
        private Janus.Windows.EditControls.UIButton btnBackup;
        private Janus.Windows.EditControls.UIButton btnClose;
        private System.Windows.Forms.Label lblNetworkWarning;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Label lblStatus;
        private Janus.Windows.EditControls.UIProgressBar progressBar;
        private CustomControls.CustomCheckBox chkZipFiles;
        private CustomControls.CustomCheckBox chkBackupDatabase;
        private System.Windows.Forms.Label lblCurrentFile;
        private Janus.Windows.EditControls.UIButton btnSelectZipFolder;
        private CustomControls.CustomEdit txtZipFileName;
        private CustomControls.CustomEdit txtZipFolder;
        private System.Windows.Forms.GroupBox grpNotZippedFiles;
        private System.Windows.Forms.ListBox lstNotZippedFiles;
        private CustomControls.CustomCheckBox chkCustomZipName;
        private Janus.Windows.EditControls.UIButton btnToggleNotZippedFiles;
        private System.Windows.Forms.Label lblZipFile;
        private CustomControls.CustomCheckBox chkFileStream;
        private CustomControls.CustomCheckBox chkUseBackupScript;

        /// <summary>
        /// Standard designer disposal of the components container before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. chkBackupDatabase starts checked; the database combo and the zip name
        /// and folder boxes start disabled; the progress bar, status label and not-zipped group
        /// stay hidden until a run shows them.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.chkUseBackupScript = new CustomControls.CustomCheckBox();
            this.chkFileStream = new CustomControls.CustomCheckBox();
            this.txtZipFileName = new CustomControls.CustomEdit();
            this.chkCustomZipName = new CustomControls.CustomCheckBox();
            this.grpNotZippedFiles = new System.Windows.Forms.GroupBox();
            this.btnToggleNotZippedFiles = new Janus.Windows.EditControls.UIButton();
            this.lstNotZippedFiles = new System.Windows.Forms.ListBox();
            this.cmbDatabase = new Janus.Windows.EditControls.UIComboBox();
            this.txtZipFolder = new CustomControls.CustomEdit();
            this.btnSelectZipFolder = new Janus.Windows.EditControls.UIButton();
            this.lblCurrentFile = new System.Windows.Forms.Label();
            this.chkBackupDatabase = new CustomControls.CustomCheckBox();
            this.chkZipFiles = new CustomControls.CustomCheckBox();
            this.progressBar = new Janus.Windows.EditControls.UIProgressBar();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblNetworkWarning = new System.Windows.Forms.Label();
            this.btnBackup = new Janus.Windows.EditControls.UIButton();
            this.btnClose = new Janus.Windows.EditControls.UIButton();
            this.btnSelectBackupFolder = new Janus.Windows.EditControls.UIButton();
            this.txtBackupPath = new CustomControls.CustomEdit();
            this.lblDatabase = new System.Windows.Forms.Label();
            this.lblZipFile = new System.Windows.Forms.Label();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).BeginInit();
            this.uiPanelMain.SuspendLayout();
            this.uiPanelMainContainer.SuspendLayout();
            this.grpNotZippedFiles.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelMain.Id = new System.Guid("6a1e3c52-8f4b-4d27-b9e0-3c5d7a9f2b14");
            this.PanelManagerMain.Panels.Add(this.uiPanelMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6a1e3c52-8f4b-4d27-b9e0-3c5d7a9f2b14"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(671, 199), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6a1e3c52-8f4b-4d27-b9e0-3c5d7a9f2b14"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelMain
            // 
            this.uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelMain.InnerContainer = this.uiPanelMainContainer;
            this.uiPanelMain.Location = new System.Drawing.Point(0, 0);
            this.uiPanelMain.Name = "uiPanelMain";
            this.uiPanelMain.Size = new System.Drawing.Size(671, 199);
            this.uiPanelMain.TabIndex = 4;
            this.uiPanelMain.Text = "پشتیبان گیری";
            // 
            // uiPanelMainContainer
            // 
            this.uiPanelMainContainer.Controls.Add(this.chkUseBackupScript);
            this.uiPanelMainContainer.Controls.Add(this.chkFileStream);
            this.uiPanelMainContainer.Controls.Add(this.txtZipFileName);
            this.uiPanelMainContainer.Controls.Add(this.chkCustomZipName);
            this.uiPanelMainContainer.Controls.Add(this.grpNotZippedFiles);
            this.uiPanelMainContainer.Controls.Add(this.cmbDatabase);
            this.uiPanelMainContainer.Controls.Add(this.txtZipFolder);
            this.uiPanelMainContainer.Controls.Add(this.btnSelectZipFolder);
            this.uiPanelMainContainer.Controls.Add(this.lblCurrentFile);
            this.uiPanelMainContainer.Controls.Add(this.chkBackupDatabase);
            this.uiPanelMainContainer.Controls.Add(this.chkZipFiles);
            this.uiPanelMainContainer.Controls.Add(this.progressBar);
            this.uiPanelMainContainer.Controls.Add(this.lblStatus);
            this.uiPanelMainContainer.Controls.Add(this.lblNetworkWarning);
            this.uiPanelMainContainer.Controls.Add(this.btnBackup);
            this.uiPanelMainContainer.Controls.Add(this.btnClose);
            this.uiPanelMainContainer.Controls.Add(this.btnSelectBackupFolder);
            this.uiPanelMainContainer.Controls.Add(this.txtBackupPath);
            this.uiPanelMainContainer.Controls.Add(this.lblDatabase);
            this.uiPanelMainContainer.Controls.Add(this.lblZipFile);
            this.uiPanelMainContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelMainContainer.Name = "uiPanelMainContainer";
            this.uiPanelMainContainer.Size = new System.Drawing.Size(669, 197);
            this.uiPanelMainContainer.TabIndex = 0;
            // 
            // chkUseBackupScript
            // 
            this.chkUseBackupScript.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUseBackupScript.BackColor = System.Drawing.Color.Transparent;
            this.chkUseBackupScript.Location = new System.Drawing.Point(489, 108);
            this.chkUseBackupScript.Name = "chkUseBackupScript";
            this.chkUseBackupScript.Size = new System.Drawing.Size(159, 23);
            this.chkUseBackupScript.TabIndex = 48;
            this.chkUseBackupScript.Text = "پشتیبان گیری از طریق اسکریپت";
            // 
            // chkFileStream
            // 
            this.chkFileStream.BackColor = System.Drawing.Color.Transparent;
            this.chkFileStream.Location = new System.Drawing.Point(81, 11);
            this.chkFileStream.Name = "chkFileStream";
            this.chkFileStream.Size = new System.Drawing.Size(92, 23);
            this.chkFileStream.TabIndex = 47;
            this.chkFileStream.Text = "FileStream";
            // 
            // txtZipFileName
            // 
            this.txtZipFileName.AllowNegative = false;
            this.txtZipFileName.AllowNewline = true;
            this.txtZipFileName.CanShowBigTextEdit = true;
            this.txtZipFileName.CanShowCalculate = false;
            this.txtZipFileName.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtZipFileName.Enabled = false;
            this.txtZipFileName.FloatCount = 4;
            this.txtZipFileName.Formul = "";
            this.txtZipFileName.IsCurency = false;
            this.txtZipFileName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtZipFileName.LabelText = "نام فایل";
            this.txtZipFileName.LabelVisable = false;
            this.txtZipFileName.Location = new System.Drawing.Point(175, 62);
            this.txtZipFileName.Name = "txtZipFileName";
            this.txtZipFileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtZipFileName.Size = new System.Drawing.Size(271, 21);
            this.txtZipFileName.TabIndex = 41;
            this.txtZipFileName.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtZipFileName.Value = "";
            // 
            // chkCustomZipName
            // 
            this.chkCustomZipName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCustomZipName.BackColor = System.Drawing.Color.Transparent;
            this.chkCustomZipName.Location = new System.Drawing.Point(531, 82);
            this.chkCustomZipName.Name = "chkCustomZipName";
            this.chkCustomZipName.Size = new System.Drawing.Size(117, 23);
            this.chkCustomZipName.TabIndex = 45;
            this.chkCustomZipName.Text = "تغییر نام فایل فشرده";
            this.chkCustomZipName.Visible = false;
            this.chkCustomZipName.CheckedChanged += new System.EventHandler(this.chkCustomZipName_CheckedChanged);
            // 
            // grpNotZippedFiles
            // 
            this.grpNotZippedFiles.BackColor = System.Drawing.Color.Transparent;
            this.grpNotZippedFiles.Controls.Add(this.btnToggleNotZippedFiles);
            this.grpNotZippedFiles.Controls.Add(this.lstNotZippedFiles);
            this.grpNotZippedFiles.Location = new System.Drawing.Point(7, 135);
            this.grpNotZippedFiles.Name = "grpNotZippedFiles";
            this.grpNotZippedFiles.Size = new System.Drawing.Size(644, 58);
            this.grpNotZippedFiles.TabIndex = 44;
            this.grpNotZippedFiles.TabStop = false;
            this.grpNotZippedFiles.Text = "فایل های فشرده نشده";
            this.grpNotZippedFiles.Visible = false;
            // 
            // btnToggleNotZippedFiles
            // 
            this.btnToggleNotZippedFiles.Image = global::BaseF2.Properties.Resources._1369749746_cross_button;
            this.btnToggleNotZippedFiles.ImageHorizontalAlignment = Janus.Windows.EditControls.ImageHorizontalAlignment.Center;
            this.btnToggleNotZippedFiles.Location = new System.Drawing.Point(255, 0);
            this.btnToggleNotZippedFiles.Name = "btnToggleNotZippedFiles";
            this.btnToggleNotZippedFiles.Size = new System.Drawing.Size(18, 18);
            this.btnToggleNotZippedFiles.TabIndex = 46;
            this.btnToggleNotZippedFiles.Visible = false;
            this.btnToggleNotZippedFiles.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnToggleNotZippedFiles.Click += new System.EventHandler(this.btnToggleNotZippedFiles_Click);
            // 
            // lstNotZippedFiles
            // 
            this.lstNotZippedFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstNotZippedFiles.FormattingEnabled = true;
            this.lstNotZippedFiles.Location = new System.Drawing.Point(3, 17);
            this.lstNotZippedFiles.Name = "lstNotZippedFiles";
            this.lstNotZippedFiles.Size = new System.Drawing.Size(638, 38);
            this.lstNotZippedFiles.TabIndex = 0;
            // 
            // cmbDatabase
            // 
            this.cmbDatabase.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbDatabase.Enabled = false;
            this.cmbDatabase.Location = new System.Drawing.Point(282, 14);
            this.cmbDatabase.Name = "cmbDatabase";
            this.cmbDatabase.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cmbDatabase.Size = new System.Drawing.Size(164, 21);
            this.cmbDatabase.TabIndex = 28;
            // 
            // txtZipFolder
            // 
            this.txtZipFolder.AllowNegative = false;
            this.txtZipFolder.AllowNewline = true;
            this.txtZipFolder.CanShowBigTextEdit = true;
            this.txtZipFolder.CanShowCalculate = false;
            this.txtZipFolder.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtZipFolder.Enabled = false;
            this.txtZipFolder.FloatCount = 4;
            this.txtZipFolder.Formul = "";
            this.txtZipFolder.IsCurency = false;
            this.txtZipFolder.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtZipFolder.LabelText = "";
            this.txtZipFolder.LabelVisable = true;
            this.txtZipFolder.Location = new System.Drawing.Point(7, 62);
            this.txtZipFolder.Name = "txtZipFolder";
            this.txtZipFolder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtZipFolder.Size = new System.Drawing.Size(167, 21);
            this.txtZipFolder.TabIndex = 43;
            this.txtZipFolder.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtZipFolder.Value = "";
            // 
            // btnSelectZipFolder
            // 
            this.btnSelectZipFolder.Location = new System.Drawing.Point(7, 62);
            this.btnSelectZipFolder.Name = "btnSelectZipFolder";
            this.btnSelectZipFolder.Size = new System.Drawing.Size(23, 21);
            this.btnSelectZipFolder.TabIndex = 42;
            this.btnSelectZipFolder.Text = "...";
            this.btnSelectZipFolder.ToolTipText = "انتخاب مسیر";
            this.btnSelectZipFolder.Visible = false;
            this.btnSelectZipFolder.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnSelectZipFolder.Click += new System.EventHandler(this.btnSelectZipFolder_Click);
            // 
            // lblCurrentFile
            // 
            this.lblCurrentFile.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrentFile.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCurrentFile.Location = new System.Drawing.Point(7, 157);
            this.lblCurrentFile.Name = "lblCurrentFile";
            this.lblCurrentFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCurrentFile.Size = new System.Drawing.Size(532, 17);
            this.lblCurrentFile.TabIndex = 40;
            this.lblCurrentFile.Visible = false;
            // 
            // chkBackupDatabase
            // 
            this.chkBackupDatabase.BackColor = System.Drawing.Color.Transparent;
            this.chkBackupDatabase.Checked = true;
            this.chkBackupDatabase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBackupDatabase.Location = new System.Drawing.Point(192, 11);
            this.chkBackupDatabase.Name = "chkBackupDatabase";
            this.chkBackupDatabase.Size = new System.Drawing.Size(64, 23);
            this.chkBackupDatabase.TabIndex = 39;
            this.chkBackupDatabase.Text = "بانک";
            // 
            // chkZipFiles
            // 
            this.chkZipFiles.BackColor = System.Drawing.Color.Transparent;
            this.chkZipFiles.Location = new System.Drawing.Point(-2, 11);
            this.chkZipFiles.Name = "chkZipFiles";
            this.chkZipFiles.Size = new System.Drawing.Size(64, 23);
            this.chkZipFiles.TabIndex = 38;
            this.chkZipFiles.Text = "فشرده";
            this.chkZipFiles.CheckedChanged += new System.EventHandler(this.chkZipFiles_CheckedChanged);
            // 
            // progressBar
            // 
            this.progressBar.FlatBorderColor = System.Drawing.Color.Transparent;
            this.progressBar.Location = new System.Drawing.Point(8, 138);
            this.progressBar.Name = "progressBar";
            this.progressBar.ShowPercentage = true;
            this.progressBar.Size = new System.Drawing.Size(154, 16);
            this.progressBar.TabIndex = 37;
            this.progressBar.Visible = false;
            this.progressBar.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.ForeColor = System.Drawing.Color.Maroon;
            this.lblStatus.Location = new System.Drawing.Point(168, 138);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(374, 13);
            this.lblStatus.TabIndex = 35;
            this.lblStatus.Text = "در حال تهیه نسخه پشتیبان از سیستم می باشد";
            this.lblStatus.Visible = false;
            // 
            // lblNetworkWarning
            // 
            this.lblNetworkWarning.BackColor = System.Drawing.Color.Transparent;
            this.lblNetworkWarning.ForeColor = System.Drawing.Color.Maroon;
            this.lblNetworkWarning.Location = new System.Drawing.Point(7, 88);
            this.lblNetworkWarning.Name = "lblNetworkWarning";
            this.lblNetworkWarning.Size = new System.Drawing.Size(403, 17);
            this.lblNetworkWarning.TabIndex = 34;
            this.lblNetworkWarning.Text = "";
            this.lblNetworkWarning.Visible = false;
            // 
            // btnBackup
            // 
            this.btnBackup.Image = global::BaseF2.Properties.Resources.Save_16x16;
            this.btnBackup.Location = new System.Drawing.Point(86, 108);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(75, 23);
            this.btnBackup.TabIndex = 33;
            this.btnBackup.Text = "تهیه";
            this.btnBackup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::BaseF2.Properties.Resources.Delete_32x32;
            this.btnClose.Location = new System.Drawing.Point(8, 108);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 32;
            this.btnClose.Text = "خروج";
            this.btnClose.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSelectBackupFolder
            // 
            this.btnSelectBackupFolder.Location = new System.Drawing.Point(7, 38);
            this.btnSelectBackupFolder.Name = "btnSelectBackupFolder";
            this.btnSelectBackupFolder.Size = new System.Drawing.Size(23, 21);
            this.btnSelectBackupFolder.TabIndex = 31;
            this.btnSelectBackupFolder.Text = "...";
            this.btnSelectBackupFolder.ToolTipText = "انتخاب مسیر";
            this.btnSelectBackupFolder.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnSelectBackupFolder.Click += new System.EventHandler(this.btnSelectBackupFolder_Click);
            // 
            // txtBackupPath
            // 
            this.txtBackupPath.AllowNegative = false;
            this.txtBackupPath.AllowNewline = true;
            this.txtBackupPath.CanShowBigTextEdit = true;
            this.txtBackupPath.CanShowCalculate = false;
            this.txtBackupPath.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtBackupPath.FloatCount = 4;
            this.txtBackupPath.Formul = "";
            this.txtBackupPath.IsCurency = false;
            this.txtBackupPath.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtBackupPath.LabelText = "مسیر نسخه پشتیبان:";
            this.txtBackupPath.LabelVisable = true;
            this.txtBackupPath.Location = new System.Drawing.Point(32, 38);
            this.txtBackupPath.Name = "txtBackupPath";
            this.txtBackupPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBackupPath.Size = new System.Drawing.Size(414, 21);
            this.txtBackupPath.TabIndex = 30;
            this.txtBackupPath.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtBackupPath.Value = "";
            // 
            // lblDatabase
            // 
            this.lblDatabase.AutoSize = true;
            this.lblDatabase.BackColor = System.Drawing.Color.Transparent;
            this.lblDatabase.Location = new System.Drawing.Point(446, 20);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(51, 13);
            this.lblDatabase.TabIndex = 29;
            this.lblDatabase.Text = "نام بانک:";
            // 
            // lblZipFile
            // 
            this.lblZipFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblZipFile.AutoSize = true;
            this.lblZipFile.BackColor = System.Drawing.Color.Transparent;
            this.lblZipFile.Location = new System.Drawing.Point(532, 65);
            this.lblZipFile.Name = "lblZipFile";
            this.lblZipFile.Size = new System.Drawing.Size(117, 13);
            this.lblZipFile.TabIndex = 46;
            this.lblZipFile.Text = "مسیر فایل فشرده:";
            // 
            // FrmBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(671, 199);
            this.Controls.Add(this.uiPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBackup";
            this.Text = "تهیه نسخه پشتیبان";
            this.Load += new System.EventHandler(this.FrmBackup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).EndInit();
            this.uiPanelMain.ResumeLayout(false);
            this.uiPanelMainContainer.ResumeLayout(false);
            this.uiPanelMainContainer.PerformLayout();
            this.grpNotZippedFiles.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
