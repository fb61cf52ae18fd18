/*
 * Handles getting an update package and maintaining the database from the update form. An update
 * file is fetched in one of three ways: downloaded, copied from a server share with a progress
 * bar, or taken from a local path already chosen. A copied file is then extracted and the update
 * folders are cleared. Other members take a full database backup, shrink the database, renumber
 * DelSinedLog rows inside one transaction, and handle closing and disposal. The form's shared
 * state here is _CopyFile, _thread, _IsUpdateFinished and progressBar3. After a copy, extraction
 * runs first; folder cleanup is then queued on the UI thread, and the zip is moved only if both
 * steps succeeded.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.IO.Compression;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BaseF2;
using Types;


namespace UpdateTools {
	public partial class frmUpdateDB : frmBase {

		/// <summary>
		/// Returns true when the application files' version is at least the database session's
		/// version. If the files are older, it shows one of two messages and returns false.
		/// Example: files 1.2 and database 1.3 with change file 1.4 gives the mismatch message;
		/// with change file 1.3 or lower it gives the cannot-restore message. System.Version throws
		/// if any label or session text is not a valid version string.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private bool SameVersioTOUpdate()
		{
            Version Files_Version = new Version(lblAppVersion.Text);
            Version RDB_Version = new Version(FData.MiddleLayer.GetSessionInfo(FData.SessionId).Version);//Version of file database currently rdb file
            Version ChangeFile_Version = new Version(lblCurVerNum.Text);
            if (Files_Version.CompareTo(RDB_Version) < 0)
            {
                if (ChangeFile_Version.CompareTo(RDB_Version) > 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("ورژن فایل با ورژن دیتابیس فعلی همخوانی ندارد", false);
                    return false;
                }
                else
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage("به علت نبودن اطلاعات کامل نمی توان دیتابیس از دست رفته را ترمیم نمود.");
                    return false;
                }
            }
            return true;
		}

		/// <summary>
		/// Acts on HowGetUpdateFile: fromInternet downloads VersionToDownLoad, fromServer copies
		/// FileNameToDownLoad from the session's LocalUpdatePath, and any other value works on the
		/// local file in FilAddress.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private void butFindAddress_Click(object sender, EventArgs e)
		{
			Application.DoEvents(); // This causes the control to immediately process all paint messages in its queue before returning.
			if (HowGetUpdateFile==eHowGetUpdateFile.fromInternet) {
                if (string.IsNullOrEmpty(VersionToDownLoad)) {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("تاکنون هیچ ورژنی جدیدی ارائه نشده است",null);
					return;
				}
				try {
					string sMsg = string.Empty;
					// Load2 returns its failure instead of throwing, so the result is rethrown
					// here to reach the shared message-and-return catch.
					Exception e2___ = Load2(VersionToDownLoad);
					if (e2___ != null) throw e2___;
				}
				catch (Exception exp) {
                    FData.MiddleLayer.MessageCenter.ShowMessageError(exp.Message,null);
					return;
				}
			} else if (HowGetUpdateFile == eHowGetUpdateFile.fromServer) {
				string ss = FData.MiddleLayer.GetSessionInfo(FData.SessionId).LocalUpdatePath;
				try {
					UpdaterManager objUpdateMng=new UpdaterManager(FData.OnLineModeEnable);
					// The destination is the UpdaterManager's update folder plus the file name;
					// the source is LocalUpdatePath joined with the same name.
					string DesFileName=objUpdateMng.UpdateFileAdr()+@"\"+FileNameToDownLoad;
					#region | CopyFile |
					this._CopyFile = new CopyFile("" + ss + @"" + @"\" + FileNameToDownLoad + "", DesFileName);
					this._CopyFile.ProgressBar = this.progressBar3;
					// Wired before Copy() is called, so extraction and cleanup begin only once the
					// copy reports completion.
					this._CopyFile.Completed += (obj, args) => {
						this.progressBar3.Visible = false;
						#region | show Extracting size |
						var zipFileSize = new FileInfo(DesFileName).Length.ToString();
						System.Diagnostics.Trace.WriteLine("Zip File length - "+zipFileSize);
						#endregion
						Show();
						bool extractOk = false;
						try {
							System.Diagnostics.Trace.WriteLine("Extract 123");
							// Extracts into the zip's own folder and drives progressBar3 from the
							// third callback argument's ProgressPercentage.
							Extractor.Extract(DesFileName, Path.GetDirectoryName(DesFileName),
								(Pp, AA, BB) => {
									this.progressBar3.Value = BB.ProgressPercentage;
								}
								);
                            System.Diagnostics.Trace.WriteLine("Extract 125");
                            // Reached only when Extract returns normally; an exception is just
                            // traced, leaving extractOk false so the zip is not moved or deleted
                            // later.
                            extractOk = true;
						}
                        catch(Exception ex)
                        {
                            System.Diagnostics.Trace.WriteLine("Extract ex - " +ex.Message);
                        }
                        finally
                        {
						    System.Diagnostics.Trace.WriteLine("Extract 124");
						    bool IsAlreadyDecompressed = false;
						    // The cleanup runs in finally and is posted to the UI thread, so
						    // folder purging happens whether or not extraction succeeded.
						    this.BeginInvoke((MethodInvoker)delegate {
							    this.progressBar3.Value = 0;
							    this.progressBar3.Visible = false;
							    this.progressBar3.Minimum = 0;
							    this.progressBar3.Maximum = 230316544;
							    System.Diagnostics.Trace.WriteLine("Purge HydradUpdate Folder");
							    System.Diagnostics.Trace.WriteLine("========================");
                                var pDir = Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory);
                                // When the directory found for the base path is named
                                // hybiluapplications (compared in lower case), its HydradUpdate
                                // folder is purged. Then the HydradUpdate folder one level higher
                                // is removed if it exists, and no parent search takes place.
                                if (pDir.Name.ToLower() == "hybiluapplications")
                                {
                                FileHelper.PurgeHelper(new string[] { pDir+@"\HydradUpdate\" });
                                    pDir = new DirectoryInfo(pDir.FullName);
                                    pDir = Directory.GetParent(pDir.FullName);
                                    if (Directory.Exists(pDir + @"\HydradUpdate"))
                                        Directory.Delete(pDir + @"\HydradUpdate");
                                    IsAlreadyDecompressed = true;
                                    System.Diagnostics.Trace.WriteLine("IS Decompressed ===> 00");
                                }
                                else
                                {

						            // Otherwise it climbs parent directories until it reaches the
						            // root. At any level whose first .sln path contains "Windows",
						            // an existing HydradUpdate is purged. The first level holding
						            // Hydrad\Applications gets DriTry with "HydradUpdate" and ends
						            // the search; if no level matches, IsAlreadyDecompressed stays
						            // false.
						            while (true) {
							            System.Diagnostics.Trace.WriteLine("00 0000");
								        if (pDir == null) break;
							            var files = pDir.GetFiles("*.sln", SearchOption.TopDirectoryOnly);
							            System.Diagnostics.Trace.WriteLine("00 1111");
							        System.Diagnostics.Trace.WriteLine(files.Length);
							        System.Diagnostics.Trace.WriteLine("00 22222");
                                    if (files.Length > 0&& files[0].FullName.Contains("Windows"))
									    if (Directory.Exists(pDir + @"\HydradUpdate")) {
										    System.Diagnostics.Trace.WriteLine("00 3333334");
										    FileHelper.PurgeHelper(new string[] { pDir + @"\HydradUpdate\" });
										    Directory.Delete(pDir + @"\HydradUpdate");

										    System.Diagnostics.Trace.WriteLine("IS Decompressed ===> 0");
									    }
							            if (Directory.Exists(pDir + @"\Hydrad\Applications")) {
							                System.Diagnostics.Trace.WriteLine("00 3333334444");
								            DriTry(pDir, "HydradUpdate");
								            IsAlreadyDecompressed = true;
								            System.Diagnostics.Trace.WriteLine("IS Decompressed ===> 1");
								            break;
							            }
                                        pDir = pDir.Parent;
								        System.Diagnostics.Trace.WriteLine("appdomain path - "+pDir+@"\Hydrad\Applications");
                                    }
                                }
                                System.Diagnostics.Trace.WriteLine("========================");
							    System.Diagnostics.Trace.WriteLine("IS Decompressed ===> 2");
							    // Both flags must hold: DriTry handles the extracted folder, the
							    // file name is recorded in the config, and deletion of the zip is
							    // queued as a later UI message.
							    if(IsAlreadyDecompressed && extractOk){
                                DriTry(Path.GetDirectoryName(DesFileName), "Hydrad");
								AddFileNameToConfigFile(FileNameToDownLoad);
								FileInfo fi = new FileInfo(DesFileName);
								BeginInvoke((MethodInvoker)delegate {
									fi.Delete();
								});
							    }
						    });
                        }
					};
					#endregion
					// The bar is shown and the label set before Copy() starts so progress is
					// visible from the first update.
					this.progressBar3.Visible = true;
                    lblDownload.Text = "انتقال بروزرسانی " + FileNameToDownLoad;
					this._CopyFile.Copy();
				}
				catch (Exception ex) {
                    FData.MiddleLayer.MessageCenter.ShowMessage("خطایی در دانلود فایل به وجود آمده است." + Environment.NewLine + ex.Message);
				}
			} else { //if it not downloaded or get from server so the file already existing in client computer
				#region [- Check Validity -]
                if (!string.IsNullOrEmpty(FilAddress))
                {
					// A non-null result means the chosen file is rejected; its message is shown
					// and the form closes.
					var exp = GetMessageBoxInfo(FilAddress);
					if (exp != null) {
                        FData.MiddleLayer.MessageCenter.ShowMessage(exp.Message, true);
						this.Close();
						return;
					}
					// exe mode only informs and closes the form. db and exeAndDb run
					// btnUpdate_Click synchronously with both update buttons disabled and
					// re-enable them afterwards. Any other mode does nothing.
					var UpdateMode = GetUpdateMode();
					if (UpdateMode == UpdaterManager.eUpdateMode.exe) {
                        FData.MiddleLayer.MessageCenter.ShowMessage("در فایل ویرایشی، تنها اطلاعات نسخه نرم افزار تغییر یافته، لازم است تا نسخه ویرایشی فعلی نصب گردد.");
						this.FindForm().Close();
						return;
					}
					else if (UpdateMode == UpdaterManager.eUpdateMode.db || UpdateMode == UpdaterManager.eUpdateMode.exeAndDb) {
						btnUpdtLocalDB.Enabled = false;
						btnUpdate.Enabled = false;
						btnUpdate_Click(btnUpdate, new EventArgs());

						btnUpdtLocalDB.Enabled = true;
						btnUpdate.Enabled = true;
					}
				}
				#endregion
			}
		}

        /// <summary>
        /// Builds a batch that declares three variables from the arguments. Nulls become empty
        /// strings and single quotes are doubled so each value stays inside its literal. Returns
        /// null on success; otherwise returns a CustomException, wrapping any other exception type
        /// with it as the inner exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private CustomException BackUpDataFileAsGzip(string spKey, string modName, string newDelSinedName, System.Data.Common.DbTransaction trn)
		{
			string comm = @"
--declaring variable:
declare @spKey nvarchar(max)='" + (spKey ?? "").Replace("'", "''") + @"'
declare @modName nvarchar(max)='" + (modName ?? "").Replace("'", "''") + @"'
declare @newDelSinedName varchar(max)='" + (newDelSinedName ?? "").Replace("'", "''") + @"'

";
			CustomException backupError = null;
			try {
				string sMsg = string.Empty;
				if (!ExecuteSqlCommand(comm, trn, out sMsg, null)) throw new CustomException("خطا در پشتیبان گیری از SignDoc :" + sMsg);
				else {
					return null;
				}
			}
			catch (Exception exp) {
				if (exp is CustomException) backupError = (CustomException)exp;
				else backupError = new CustomException(exp.Message, exp);
			}

			return backupError;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frmFixData_FormClosing(object sender, FormClosingEventArgs e)
		{
            // The prompt is shown only when uiPanel4 is visible and the update is unfinished;
            // answering no cancels the close.
            if (this.uiPanel4.Visible == true && _IsUpdateFinished == false && FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("اطلاعات تاکنون اصلاح نشده، آیا میخواهید از ادامه فرآیند چشم پوشی نمائید؟") == false)
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Returns true without doing anything when customCheckBox2 is unchecked. A connection
		/// failure shows the error and returns false. Any exception during the backup shows the
		/// backup-path message, releases the connection and returns false.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private bool Backup()
		{
			string StrComm;
			if (!customCheckBox2.Checked) return true;
			bool result = true;
			System.Data.Common.DbConnection sqlCn = null;
			try {
				string DBName = FData.MiddleLayer.GetSessionInfo(FData.SessionId).DBName;
				string DBAdress = FData.MiddleLayer.GetSessionInfo(FData.SessionId).DBAdress;
				string sMsg = "";
				if (!FData.MiddleLayer.ConnectAndBeOpen(FData.SessionId, ref sMsg, ref sqlCn)) {
				    FData.MiddleLayer.MessageCenter.ShowError(sMsg);
					return false;//در صورت بروز خطا در اتصال به دیتابیس
				}
                // The database name has ] doubled inside brackets and the path has ' doubled
                // inside quotes. On Azure SQL the batch only selects a message row, which
                // ExecuteNonQuery discards, so that case also returns true.
                StrComm = @"
IF @@VERSION LIKE '%Microsoft SQL Azure%'
               BEGIN
                  SELECT 'Azure SQL DB is cloud database as a service. Backup configuration not allowed for Azure SQL DB.' as Msg
               END
           ELSE
               BEGIN
                    BACKUP DATABASE [" + DBName.Replace("]", "]]") + @"] TO DISK = '" + DBAdress.Replace("'", "''") + @"'
               END
";
				SqlCommand cmdDb = new SqlCommand(StrComm, sqlCn as SqlConnection);
				// 480 seconds, that is eight minutes, for a backup that may be large.
				cmdDb.CommandTimeout = 480;
				cmdDb.ExecuteNonQuery();
				FData.MiddleLayer.DisConnectAndDispose(ref sqlCn);
			}
			catch (Exception) {
				result = false;
				if (sqlCn != null) { FData.MiddleLayer.DisConnectAndDispose(ref sqlCn); }
                FData.MiddleLayer.MessageCenter.ShowMessage("عدم دسترسی به مسیر پشتیبان گیری (مطمئن شوید مسیر بکاپ در سرور وجود داشته باشد)");

				return result;
			}
			return result;
		}

		/// <summary>
		/// Shrinks the session database with a target of 1 percent free space. Failures are not
		/// reported to the user; the method just returns false after releasing the connection.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] private bool ShrinkDB()
		{
			bool result = true;
			System.Data.Common.DbConnection sqlCn = null;
			try {
				string DBName = FData.MiddleLayer.GetSessionInfo(FData.SessionId).DBName;
				string sMsg = "";
				if (!FData.MiddleLayer.ConnectAndBeOpen(FData.SessionId, ref sMsg, ref sqlCn)) {
				    FData.MiddleLayer.MessageCenter.ShowError(sMsg);
					return false;//در صورت بروز خطا در اتصال به دیتابیس
				}
				SqlCommand cmdDb = new SqlCommand("USE [" + DBName.Replace("]", "]]") + @"];
" + @"DBCC SHRINKDATABASE([" + DBName.Replace("]", "]]") + "] , 1);" + @"
", sqlCn as SqlConnection);
				cmdDb.CommandTimeout = 480;
				cmdDb.ExecuteNonQuery();
				FData.MiddleLayer.DisConnectAndDispose(ref sqlCn);
			}
			catch (Exception) {
				result = false;
				if (sqlCn != null) { FData.MiddleLayer.DisConnectAndDispose(ref sqlCn); }
			}
			return result;
		}

		[MethodImpl(MethodImplOptions.NoInlining)] private bool ValidityDelSigneFailed(bool Fix)
		{
			if (!Fix && !customCheckBox3.Checked) return true;
			bool result = true;
			System.Data.Common.DbConnection sqlCn = null;
			try {
				string DBName = FData.MiddleLayer.GetSessionInfo(FData.SessionId).DBName;
				string sMsg = "";
				if (!FData.MiddleLayer.ConnectAndBeOpen(FData.SessionId, ref sMsg, ref sqlCn)) {
				FData.MiddleLayer.MessageCenter.ShowError(sMsg);
					return false;//در صورت بروز خطا در اتصال به دیتابیس
				}
				// The new number is the value from UTL_GetNextNO with the module prefix stripped
				// off by length.
				SqlCommand cmdDb = new SqlCommand(@"
USE" + " [" + DBName.Replace("]", "]]") + @"]
BEGIN TRANSACTION T1
BEGIN TRY
DECLARE @LastModule varchar(100)=''
DECLARE @LastNumber varchar(100)=''
DECLARE @Module nvarchar(100)
DECLARE @ModuleDelSignedNumber varchar(100)
DECLARE @DelSignedNumber varchar(100)
DECLARE delSL CURSOR
for
SELECT Module,DelSinedNumber FROM DelSinedLog ORDER BY Module,DelSinedNumber

OPEN delSL
FETCH NEXT FROM delSL INTO @Module,@DelSignedNumber
WHILE @@FETCH_STATUS=0
BEGIN
 
	PRINT N'@@@@@@ @LastModule='+@LastModule + N' @Module='+@Module + N' @LastNumber='+@LastNumber + N' @DelSignedNumber='+@DelSignedNumber
	--##########################################
         if not( CONVERT(int,@DelSignedNumber)=1 + CONVERT(int,@LastNumber) and @DelSignedNumber not like '0%' and @LastNumber not like '0%')                   
	 or ( @LastModule<>'' and @LastModule<>@Module)
	BEGIN
      SELECT @ModuleDelSignedNumber= @Module+@DelSignedNumber
      EXEC UTL_GetNextNO @Module,@Type='DelSignSpecial',@Length='10',@Number=@ModuleDelSignedNumber OUT
	  PRINT N'################ @ModuleDelSignedB=' + @ModuleDelSignedNumber

      Update DelSinedLog
      set DelSinedNumber = RIGHT(@ModuleDelSignedNumber,len(@ModuleDelSignedNumber)-len(@Module))
      where Module =@Module 
      and DelSinedNumber=@DelSignedNumber
     

     END
	--##########################################
SELECT @LastModule = @Module,@LastNumber=@DelSignedNumber
FETCH NEXT FROM delSL INTO @Module,@DelSignedNumber
END
CLOSE delSL
DEALLOCATE delSL


COMMIT TRANSACTION T1
END TRY
BEGIN CATCH
  ROLLBACK TRANSACTION T1
  DECLARE @ErrMsg nvarchar(4000)=ERROR_MESSAGE()
  RAISERROR(@ErrMsg,16,1)
END CATCH", sqlCn as SqlConnection);
				cmdDb.CommandTimeout = 480;
				cmdDb.ExecuteNonQuery();
				FData.MiddleLayer.DisConnectAndDispose(ref sqlCn);
			}
			catch (Exception ex2) {
				result = false;
				if (sqlCn != null) { 
                    // The connection is non-null here after a successful connect, so the raw error
                    // and the general failure message are both shown.
                    FData.MiddleLayer.MessageCenter.ShowError(ex2.Message,DateTime.Now);
                    FData.MiddleLayer.DisConnectAndDispose(ref sqlCn); }
                FData.MiddleLayer.MessageCenter.ShowMessageError("خطایی در اجرای بروزرسانی به وقع پیوسته است.\a" + ex2.Message);
			}
			return result;

		}

		/// <summary>
		/// Besides the designer components, disposes the CopyFile created by the server-copy
		/// branch, if any.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)] protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			if (_CopyFile != null) {
				_CopyFile.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)] private void toolBtnClose_Click(object sender, EventArgs e)
		{
			// Only when the update is unfinished and the user confirms does it mark the update
			// finished and abort the worker thread.
			if (!_IsUpdateFinished && FData.MiddleLayer.MessageCenter.ShowMessage_NoYes("تغییرات داده شده ذخیره نگردید.")) {
				_IsUpdateFinished = true;
				this._thread.Abort();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)] private void frmFixData_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Marks the update finished before stopping the worker. colorProgressBar is disposed
			// only when a worker thread was created.
			_IsUpdateFinished = true;
			if (this._thread != null) {
				this._thread.Abort();
				this.colorProgressBar.Dispose();
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)] private void butFixDelSigne_Click(object sender, EventArgs e)
		{
			// Passing true bypasses the customCheckBox3 check, so the renumbering always runs from
			// this button.
			if (ValidityDelSigneFailed(true)) FData.MiddleLayer.MessageCenter.ShowMessage("اصلاح سریالهای حذفنشدنی با موفقیت انجام شد."); else FData.MiddleLayer.MessageCenter.ShowMessageError("خطا در اصلاح سریالهای حذفنشدنی.", null);
		}
    }
}
