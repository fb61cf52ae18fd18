/*
 * Exports the server's log table into numbered, password-protected zip archives, and loads such
 * archives back into the database. For an export, the create button checks the records-per-file
 * value, disables controls and starts Create_SaveFile on a worker thread. That thread pages
 * through FetchLogs and writes each page to a Unicode text file in a temp folder (a header line, a
 * count line, then one line per row), zips the file into SaveFilePath and deletes the temp copy.
 * For a restore, the user picks archives and Restore runs on a thread. It extracts each archive
 * into a per-run GUID folder, maps the header's columns onto the schema from RetriveTableCols, and
 * sends rows to SaveRetrivedData in batches of 2000. Both directions depend on the same folder
 * fields, the same Password() and the line format that SaveRow and CreateColumn write, and the
 * worker threads update controls through Invoke.
 */
namespace BaseF2
{
    using BaseOperationClass.System;
    using CustomControls;
    using DataApp;
    using FarsiLibrary.Utils;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using Types;

    /// <summary>
    /// Only the TData constructor sets the two paths and oSysLog that the export, restore and
    /// file-count code rely on.
    /// </summary>
    public class FrmSaveLog : frmBase
    {

        /// <summary>
        /// Created in the constructor and kept for the life of the form. It holds the
        /// LogCount/LogSize snapshot and serves every FetchLogs page during export. FileName,
        /// CreateColumn and Restore open their own short-lived SysLog instances instead.
        /// </summary>
        private SysLog oSysLog;
        /// <summary>
        /// Ends with a backslash. Archives are written here, FileCounterMax scans it, and the
        /// restore dialog opens in it.
        /// </summary>
        private string SaveFilePath;
        /// <summary>
        /// A staging folder under the user temp path. Export writes its uncompressed pages here,
        /// and each restore run extracts into its own GUID subfolder below it.
        /// </summary>
        private string DownloadZipFilePath;
        /// <summary>
        /// Set on the UI thread when the create button is clicked, then read by the worker thread
        /// as the page size for FetchLogs and in the progress labels.
        /// </summary>
        private int RecodsPerFile;
        /// <summary>
        /// Kept across exports in the same form instance, so a second export continues numbering
        /// from the last file of the first without scanning the folder again.
        /// </summary>
        private int fileCounter = -1;
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lazy counter. A value of -1 means the folder has not been scanned yet. The first read
        /// takes the highest number already in SaveFilePath, so new files continue the sequence
        /// instead of reusing names.
        /// </summary>
        private int FileCounter
        {
            get
            {
                if (fileCounter == -1)
                {
                    fileCounter = FileCounterMax();
                    return fileCounter;
                }
                else
                    return fileCounter;
            }
            // Only written through the ++ in FileName. That read-then-store first triggers the
            // one-time scan, then saves the incremented value.
            set
            {
                fileCounter = value;
            }
        }

        /// <summary>
        /// Builds the controls only. oSysLog, both paths and the log counts stay unset.
        /// </summary>
        public FrmSaveLog()
        {
            
            this.InitializeComponent();
            
        }

        /// <summary>
        /// The order matters: the paths and oSysLog must exist, and GetLogInformation must have
        /// run, before Edit_RecordsPerFile_TextChanged reads oSysLog.LogCount.
        /// </summary>
        public FrmSaveLog(TData AData):base(AData)
        {
           
            this.InitializeComponent();

            // Trailing backslash (0x5c) so file names can be appended directly. Export zips and
            // the restore dialog both use this folder.
            this.SaveFilePath = AData.ErpPath_EndedWithSlash + "Log" + ((System.Char)(0x5c)).ToString();
            // Uncompressed files are staged under the user temp folder, then zipped into
            // SaveFilePath.
            this.DownloadZipFilePath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "SaveLogFile");

            // Raises the session's connection timeout so the long fetch and bulk save calls can
            // finish.
            this.FData.MiddleLayer.SetConnectionTimeOut(this.FData.SessionId, 600);

            // The create tab and the restore tab each show the same archive folder.
            this.Edit_SaveFilePath.Text = this.Edit_SaveFilePathCopy.Text = this.SaveFilePath;
            oSysLog = new SysLog(FData.MiddleLayer);

            // Log count and size are read once when the form opens. The progress maximum and the
            // file-count estimate both depend on this snapshot.
            oSysLog.GetLogInformation(AData.SessionId);
            // Create_SaveFile later parses this box's text back to an int for its progress
            // maximum, so it must hold a plain integer.
            this.Edit_TotalRcordsCount.Text = oSysLog.LogCount.Value.ToString();
            this.Edit_TotalLogSizeMB.Text = oSysLog.LogSize.Value.ToString();
            // Called directly so the file-count box is filled on open, before any text change.
            this.Edit_RecordsPerFile_TextChanged(null,null);
        }

        /// <summary>
        /// A No answer to the confirmation leaves everything unchanged. A Yes validates the page
        /// size, prepares the folders and starts the export thread.
        /// </summary>
        private void Button_CreateLogFile_Click(object sender, EventArgs e)
        {

            if (this.FData.MiddleLayer.MessageCenter.ShowMessage_NoYes("آیا فایلهای ایجاد شده در مسیر فعلی پاک گردد؟"))
            {

                    // Non-numeric input converts to 0 and is rejected together with negative
                    // values.
                    this.RecodsPerFile = Types.CustomExtensions.ToInt(Edit_RecordsPerFile.Value, 0);
                    if (this.RecodsPerFile <= 0)
                    {
                        // Returns before any control is disabled, so the form stays usable after a
                        // rejected value.
                        FData.MiddleLayer.MessageCenter.ShowMessage("تعداد رکورد در هر فایل نام صحیح وارد شده است", false);
                        return;
                    }

                    // Both folders must exist before the worker writes temp files and archives.
                    // FileCounterMax also lists SaveFilePath on the first file name.
                    this.CreateApplicationFolder();

                    // These stay disabled while the export thread runs, so the log cannot be
                    // cleared mid-export.
                    this.Edit_RecordsPerFile.Enabled = false;
                    this.Button_DeleteAllLogs.Enabled = false;

                    // Export runs on its own thread. Every control update inside it goes through
                    // Invoke.
                    Thread t = new Thread(Create_SaveFile);

                    // Disabled before Start, so a second click cannot launch a second export
                    // thread. PictureCancel shows the wait image until the worker hides it.
                    this.Button_CreateLogFile.Enabled = false;
                    PictureCancel.Visible = true;
                    // A new Thread is a foreground thread by default, so the process stays alive
                    // until the export loop finishes.
                    t.Start();
  
            }
        }

        /// <summary>
        /// Export and Restore both take the archive password from here, so changing it makes older
        /// archives unreadable by Restore.
        /// </summary>
        protected string Password()
        { 
          StringBuilder StrPass = new StringBuilder();
            StrPass.Append("ZIP_PASSWORD_PLACEHOLDER");

            return StrPass.ToString();
        }
        /// <summary>
        /// Runs on the worker thread. For example, 4500 records at 2000 per file fetch pages 1, 2
        /// and 3 with 2000, 2000 and 500 rows, and page 4 comes back empty. That run produces three
        /// archives, each numbered by FileCounter. A failed zip is reported but does not stop the
        /// loop.
        /// </summary>
        private void Create_SaveFile()
        {
            // CreateZip fills ZipMessage through ref. ZipFailed stays true once any archive fails,
            // and that holds back the final success message.
            string ZipMessage = null;
            bool ZipFailed = false;
            // This SysLog instance is disposed when the block ends. The fetches inside the block
            // go through the form's oSysLog field.
            using (new SysLog(FData.MiddleLayer))
            {
                this.Progress_SaveFileLog.Invoke(new MethodInvoker(() =>
                {
                    Progress_SaveFileLog.Minimum = 0;
                    // For 4500 records, the maximum is 4501. The value comes from the text box
                    // filled in the constructor, not from a new count.
                    Progress_SaveFileLog.Maximum = int.Parse(Edit_TotalRcordsCount.Text) + 1;
                    Progress_SaveFileLog.Value = 0;
                }));

                // i is the 1-based page number. It also goes into the file name and the labels.
                int i = 1;
                // Holds up to one flush of formatted rows. It is replaced with a new builder after
                // each write to the file.
                StringBuilder SB = new StringBuilder(100000);

                this.Lbl_InformationProcess.Invoke(new MethodInvoker(() => { Lbl_InformationProcess.Text = "در حال ایجا فایل پشتیبان" + i.ToString() + " از " + this.Edit_FileCount.Text; }));
                // Shows the record range of page i. For example, i = 2 with 1000 per file shows
                // 1000 to 2000.
                this.Lbl_InformationProcess2.Invoke(new MethodInvoker(() => { Lbl_InformationProcess2.Text = "در حال خواندن رکوردها" + ((i - 1) * RecodsPerFile).ToString() + " از " + (i * RecodsPerFile).ToString(); }));

                // i is a 1-based page number of RecodsPerFile rows. Exporting ends at the first
                // page that comes back empty.
                DataTable RetrivedLogs = oSysLog.FetchLogs(FData.SessionId, i, this.RecodsPerFile);

                while (RetrivedLogs.Rows.Count > 0)
                {
                    string LogFileName = "";
                    string LogFilePath = "";
                    string DownLoadLogFilePath = "";

                    // Each call moves FileCounter up by one, so every archive in a run gets the
                    // next number. The page number and page size are passed along as well.
                    LogFileName = FileName(i, this.RecodsPerFile);
                    // The same name is used for the temp file and the archive, so the archive's
                    // single entry keeps the page's name.
                    DownLoadLogFilePath = System.IO.Path.Combine(DownloadZipFilePath, LogFileName);
                    LogFilePath = System.IO.Path.Combine(this.SaveFilePath, LogFileName);
                    
                    // File layout: one header line, one row-count line, then one line per record.
                    // Restore reads it in this same order.
                    string Header = CreateColumn();
                    // AppendAllText appends, so the temp file must not exist beforehand. It is
                    // deleted right after zipping.
                    WriteAllText(DownLoadLogFilePath, Header);
                    // This is the row count of this page, not the total. Restore uses it only as
                    // its progress maximum.
                    WriteAllText(DownLoadLogFilePath, RetrivedLogs.Rows.Count + LogMessage.VBCrLf);

                    // The per-file bar restarts for each page and is scaled to that page's row
                    // count.
                    this.Progress_Total.Invoke(new MethodInvoker(() =>
                    {
                        Progress_Total.Value = 0;
                        Progress_Total.Maximum = RetrivedLogs.Rows.Count;
                    }));

                    int Step = 2000;
                    for (int j = 0; j < RetrivedLogs.Rows.Count; j++)
                    {
                        // The buffer collects formatted rows until the next flush condition below.
                        SB.Append(SaveRow(RetrivedLogs.Rows[j]));

                        // Flushes every 2000 rows and on the last row. j % Step is also 0 at j =
                        // 0, so the first flush holds a single row.
                        if (j % Step == 0 || j + 1 == RetrivedLogs.Rows.Count)
                        {

                            // j is the 0-based index of the last row added. On a 500-row page, the
                            // last flush shows 499 of 500.
                            Lbl_InformationProcess2.Invoke(new MethodInvoker(() =>
                            {
                                this.Lbl_InformationProcess2.Text = (j.ToString() + " از " + RetrivedLogs.Rows.Count.ToString()).ToString();
                            }));

                            Progress_Total.Invoke(new MethodInvoker(() =>
                            {
                                // The overall bar moves by Step per flush, or by 1 on the final
                                // row. Its maximum is the total count + 1, set at the start.
                                if (j != 0)
                                {
                                    if (j + 1 == RetrivedLogs.Rows.Count)
                                        this.Progress_SaveFileLog.Value += 1;
                                    else
                                        this.Progress_SaveFileLog.Value += Step;
                                }

                            }));

                            Progress_Total.Invoke(new MethodInvoker(() =>
                            {
                                // This bar ends at j, one short of its maximum. The final UI reset
                                // fills it completely.
                                this.Progress_Total.Value = j;
                            }));

                        
                            // Appends the buffered rows after the header and count lines already
                            // in the temp file.
                            WriteAllText(DownLoadLogFilePath, SB.ToString());
                            SB = new StringBuilder(100000);                            

                        }


                    }

                    // Clears both labels before the archive is built for this page.
                    Lbl_InformationProcess2.Invoke(new MethodInvoker(() => { Lbl_InformationProcess2.Text = ""; }));
                    this.Lbl_InformationProcess.Invoke(new MethodInvoker(() =>
                    {
                        this.Lbl_InformationProcess.Text = "";
                    }));

                    Types.Zip Zipfile = new Zip();
                    // The archive goes into SaveFilePath under the same name and with the same
                    // password Restore uses to extract it.
                    ZipMessage = null;
                    // The whole temp file is read into memory and handed to CreateZip, with the
                    // target path, the entry name and the shared password.
                    Zipfile.CreateZip(LogFilePath, LogFileName, ReadAllBytes(DownLoadLogFilePath), Password(), ref ZipMessage);
                    if (!string.IsNullOrEmpty(ZipMessage))
                    {
                        ZipFailed = true;
                        FData.MiddleLayer.MessageCenter.ShowMessageError(ZipMessage);
                    }
                    // Runs whether or not the zip succeeded, so no staging file is left behind for
                    // a finished page.
                    DeleteFile(DownLoadLogFilePath);

                    // Invoke is synchronous, so i is already incremented when the label texts
                    // below and the next FetchLogs read it.
                    this.Lbl_InformationProcess.Invoke(new MethodInvoker(() =>
                    {
                        i = i + 1;
                    }));

                    this.Lbl_InformationProcess.Invoke(new MethodInvoker(() =>
                    {
                        this.Lbl_InformationProcess.Text = "در حال ایجا فایل پشتیبان" + i.ToString() + " از " + this.Edit_FileCount.Text;
                    }));

                    this.Lbl_InformationProcess2.Invoke(new MethodInvoker(() =>
                    {
                        this.Lbl_InformationProcess2.Text = "در حال خواندن رکوردها" + ((i - 1) * RecodsPerFile).ToString() + " از " + (i * RecodsPerFile).ToString();
                    }));

                    // Releases the finished page before fetching the next one, so only one page of
                    // rows is held at a time.
                    if (RetrivedLogs != null)
                    {
                        RetrivedLogs.Clear();
                        RetrivedLogs.Dispose();
                        GC.Collect();
                    }

                    // Uses the already incremented i. An empty result ends the loop.
                    RetrivedLogs = oSysLog.FetchLogs(FData.SessionId, i, RecodsPerFile);
                    
                }

                // Resets progress to full and re-enables the controls that were disabled in
                // Button_CreateLogFile_Click.
                this.Lbl_InformationProcess.Invoke(new MethodInvoker(() =>
                {
                    this.Lbl_InformationProcess2.Text = "";
                    this.Edit_RecordsPerFile.Enabled = true;
                    this.Lbl_InformationProcess.Text = "";
                    this.Progress_SaveFileLog.Value = this.Progress_SaveFileLog.Maximum;
                    this.Progress_Total.Value = this.Progress_Total.Maximum;
                    this.Button_DeleteAllLogs.Enabled = true;
                    this.PictureCancel.Visible = false;
                    // When the first page is empty, no archive is written and ZipFailed is still
                    // false, so the success message is shown anyway.
                    if (!ZipFailed)
                        this.FData.MiddleLayer.MessageCenter.ShowMessage("پشتیبان گیری با موفقیت انجام شد.");
                }));

            }
            // Re-enabled last, after the final message, so a new export cannot start while the
            // UI is still being reset.
            this.Button_CreateLogFile.Invoke(new MethodInvoker(() =>
            {
                this.Button_CreateLogFile.Enabled = true;
            }));

        }

        /// <summary>
        /// Called before both the export and the restore threads start, so neither thread has to
        /// create folders.
        /// </summary>
        private void CreateApplicationFolder()
        {
            if (!Directory.Exists(this.SaveFilePath))
                Directory.CreateDirectory(this.SaveFilePath);

            if (!Directory.Exists(this.DownloadZipFilePath))
                Directory.CreateDirectory(this.DownloadZipFilePath);
        }


        /// <summary>
        /// Appends with UTF-16 (Encoding.Unicode). On creation the file gets a byte-order mark, and
        /// Restore's StreamReader uses it to detect the encoding.
        /// </summary>
        private void WriteAllText(string path, string str)
        {            
            File.AppendAllText(path, str, Encoding.Unicode);                        
        }


        private byte[] ReadAllBytes(string path)
        {
            return File.ReadAllBytes(path);
        }

        private void WriteAllBytes(string path, byte[] data)
        {
            File.WriteAllBytes(path,data);
        }

        /// <summary>
        /// File.Delete raises no error when the file is already gone.
        /// </summary>
        private void DeleteFile(string path)
        {
            File.Delete(path);
        }

        /// <summary>
        /// One record per line: each value's ToString followed by the separator, then a line break.
        /// DBNull becomes an empty field.
        /// </summary>
        private System.Text.StringBuilder SaveRow(DataRow DrRow)
        {
            // Every value, the last one included, is followed by the separator. So the row
            // "a","b","c" becomes a║b║c║ plus a line break, which splits into four parts. The
            // header ends the same way, so the part counts of rows and header match in Restore.
            System.Text.StringBuilder tmp = new System.Text.StringBuilder();

            for (int i = 0; i < DrRow.Table.Columns.Count; i++)
            {
                // Values are written with ToString unchanged. A value that contains a line break
                // therefore spans several lines, and Restore joins them again.
                tmp.Append(DrRow[i].ToString());
                tmp.Append(LogMessage.Seprator);
            }
            tmp.Append(LogMessage.VBCrLf);
            return tmp;
        }

        /// <summary>
        /// line is the page number and count is the page size. Each call opens and disposes its own
        /// SysLog.
        /// </summary>
        private string FileName(int line, int count)
        {
            using (SysLog oSysLog = new SysLog(FData.MiddleLayer))
            {
                // Pre-increment, so the first file of a run gets the existing maximum plus 1
                // (empty folder: 1).
                return oSysLog.GetLogFileName(FData.SessionId, line, ++FileCounter, count);
            }
        }

        /// <summary>
        /// Reads the number between the first '_' and the next '[' in each file path. Names that do
        /// not fit give 0. For example "..._12[..." gives 12, and an empty folder gives 0.
        /// </summary>
        private int FileCounterMax()
        {

            List<string> file = System.IO.Directory.GetFiles(this.SaveFilePath).ToList();
            List<int> Filetmp = file.Select((string p) =>
            {
                try
                {
                    // With no '_', IndexOf returns -1 and the whole path is kept. With no '[', the
                    // next Substring gets a length of -1 and throws, which the catch turns into 0.
                    string S = p.Substring(p.IndexOf('_') + 1);
                    S = S.Substring(0, S.IndexOf('['));
                    // A non-numeric part between the markers also throws, so that file counts as
                    // 0.
                    return int.Parse(S);
                }
                catch
                {
                    return 0;
                }
            }).ToList();
            // Starting at 0 means an empty folder, or one with only non-matching names, yields 0.
            // The first new file is then numbered 1.
            int MaxCounter = 0;
            for (int i = 0; i < Filetmp.Count; i++)
            {
                if (Filetmp[i] > MaxCounter)
                {
                    MaxCounter = Filetmp[i];
                }

            }
            return MaxCounter;
        }

        /// <summary>
        /// Builds the first line of each export file in the same separator-terminated format as
        /// SaveRow. Restore uses it to map fields to columns.
        /// </summary>
        private string CreateColumn()
        {
            using (SysLog oSysLog = new SysLog(FData.MiddleLayer))
            {
                // A page size of 0 is used here only to get the column names for the header.
                DataTable Dt = oSysLog.FetchLogs(FData.SessionId, 1, 0);
                System.Text.StringBuilder tmp = new System.Text.StringBuilder();
                for (int i = 0; i < Dt.Columns.Count; i++)
                {
                    tmp.Append(Dt.Columns[i].ColumnName);
                    tmp.Append(LogMessage.Seprator);
                }
                tmp.Append(LogMessage.VBCrLf);
                return tmp.ToString();
            }

        }
        /// <summary>
        /// Cancelling the dialog leaves the current list and the Restore button as they were.
        /// </summary>
        private void Button_RestoreFromPath_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFilesDialog = new OpenFileDialog();
            // Several archives can be restored in one run. They are processed in the order the
            // dialog returns them.
            OpenFilesDialog.Multiselect = true;

            OpenFilesDialog.InitialDirectory = this.SaveFilePath;
            if (OpenFilesDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string[] files = OpenFilesDialog.FileNames;
                // A new selection replaces the list rather than adding to it.
                ListView_RestoreFileNames.Items.Clear();
                ListView_RestoreFileNames.Refresh();

                for (int i = 0; i < files.Length; i++)
                {
                    // Full paths are stored, and Restore reads them back with Items[i].ToString().
                    ListView_RestoreFileNames.Items.Add(files[i]);
                }

                // Restore stays disabled until at least one file is listed.
                if (ListView_RestoreFileNames.Items.Count > 0)
                {
                    Button_Restore.Enabled = true;
                }
                else
                {
                    Button_Restore.Enabled = false;
                }
                
            }
        }

        /// <summary>
        /// Nothing starts without a Yes answer. The folders are ensured before the thread begins,
        /// because extraction writes under DownloadZipFilePath.
        /// </summary>
        private void Button_Restore_Click(object sender, EventArgs e)
        {

            if (this.FData.MiddleLayer.MessageCenter.ShowMessage_NoYes("آیا از بازیابی فایل های پشتیبان اطمینان دارید؟"))
            {

                this.CreateApplicationFolder();
                // Like the export thread, this is a foreground thread, so the process stays alive
                // until every listed file is processed.
                Thread t = new Thread(Restore);
                this.Button_Restore.Enabled = false;
                this.Button_RestoreFromPath.Enabled = false;
                // Cancel is disabled during a restore, so the staging table cannot be cleared
                // while batches are still being saved.
                this.Button_CancelRestore.Enabled = false;
                this.PictureCancelRestore.Visible = true;
                t.Start();

            }
        }

        /// <summary>
        /// Runs on the worker thread. For each listed archive, it extracts with Password(), reads
        /// the header and count lines, and turns each later line into a DataRow of a fresh schema
        /// copy. Rows are saved in batches, then the extracted file is deleted. The labels and
        /// buttons are reset once every file has been tried.
        /// </summary>
        private void Restore()
        {

            string FullDirPath = "";
            // A new GUID folder per restore run keeps its extracted files apart from any other run
            // and from the export temp files.
            string DirPath = Guid.NewGuid().ToString();
            FullDirPath = System.IO.Path.Combine(DownloadZipFilePath, DirPath);

            this.Label_C.Invoke(new MethodInvoker(() => { this.Label_C.Text = ""; }));
            this.Label_Counter.Invoke(new MethodInvoker(() => { this.Label_Counter.Text = ""; }));
            
                using (SysLog oSysLog = new SysLog(this.FData.MiddleLayer))
                {
                    // Only the column layout of Dt is used. Its copies receive the rows, so Dt
                    // itself stays empty.
                    DataTable Dt = oSysLog.RetriveTableCols(FData.SessionId);
                    for (int i = 0; i < this.ListView_RestoreFileNames.Items.Count; i++)
                    {

                        // Shows a 1-based file position, such as 2 of 5.
                        this.Label_C.Invoke(new MethodInvoker(() => { Label_C.Text = "در حال بازیابی فایل پشتیبان" + (i + 1).ToString() + " از " + ListView_RestoreFileNames.Items.Count.ToString(); }));
                        // Each archive is loaded into a fresh copy of the schema table, so rows
                        // from one file never mix with the next.
                        using (DataTable Dtbl = Dt.Copy())
                        {
                            // Listed files removed since selection are skipped without a message.
                            if (File.Exists(ListView_RestoreFileNames.Items[i].ToString()))
                            {
                                Types.Zip UnZipRecCount = new Zip();
                                this.Label_Counter.Invoke(new MethodInvoker(() =>
                                {
                                    Label_Counter.Text = "در حال ازادسازی فایل فشرده";
                                }));

                                UnZipRecCount.ExtractAll(this.ListView_RestoreFileNames.Items[i].ToString(), Password(), FullDirPath, false);

                                // Takes the first file in the extraction folder. Each extracted
                                // file is deleted after it is read, so the next archive's single
                                // entry is again at index 0.
                                string FileDir = System.IO.Directory.GetFiles(FullDirPath)[0];
                                // The default StreamReader detects the UTF-16 byte-order mark that
                                // the export wrote.
                                using (StreamReader SR = new StreamReader(FileDir))
                                {
                                    // Restore splits on '║', so only files whose fields are
                                    // separated by that character (the separator SaveRow and
                                    // CreateColumn write) are read correctly. The first line is
                                    // the header of column names.
                                    string[] RetrivedLog = SR.ReadLine().Split(new char[] { '║' });
                                    // The second line is the row count written at export time. It
                                    // is used only as the progress bar maximum, not to limit how
                                    // many lines are read.
                                    int RowCount = int.Parse(SR.ReadLine());
                                    // Maps each field position in the file to a column index in
                                    // the target table. File columns the table does not have get
                                    // no entry and are skipped, so extra or renamed columns in old
                                    // files are dropped quietly.
                                    Hashtable ColumnTable = CreateHash(RetrivedLog, Dtbl);

                                    // One pending row is kept. After each Add, a new row is
                                    // created for the next line.
                                    DataRow DR = Dtbl.NewRow();
                                    int Counter = 0;
                                    this.Label_Counter.Invoke(new MethodInvoker(() =>
                                    {
                                        Label_Counter.Text = "در حال بازیابی";
                                    }));

                                    this.ProgresBar_FileLog.Invoke(new MethodInvoker(() =>
                                    {
                                        ProgresBar_FileLog.Value = 0;
                                        ProgresBar_FileLog.Maximum = RowCount;
                                    }));
                              
                                    while (SR.EndOfStream == false)
                                    {
                                        string LO = SR.ReadLine();
                                        // A value that held a line break was written across lines:
                                        // the record goes on until it has the header's fields.
                                        while (LO.Split(new char[] { '║' }).Length < RetrivedLog.Length && SR.EndOfStream == false)
                                            LO += LogMessage.VBCrLf + SR.ReadLine();
                                        string[] lstrInfo = LO.Split(new char[] { '║' });

                                        for (int j = 0; j < RetrivedLog.Length; j++)
                                        {
                                            if (ColumnTable[j] != null)
                                            {
                                                // An empty field is stored as DBNull. Export writes
                                                // DBNull as an empty string, so null values and
                                                // empty strings both come back as DBNull.
                                                if (lstrInfo[j] == "")
                                                    DR[((int)ColumnTable[j])] = DBNull.Value;
                                                else
                                                    DR[((int)ColumnTable[j])] = lstrInfo[j];
                                            }
                                        }

                                        // Only mapped columns were filled. Columns missing from
                                        // the file stay at their defaults.
                                        Dtbl.Rows.Add(DR);
                                        DR = Dtbl.NewRow();
                                        Counter++;

                                        // Rows are sent to the database in batches of 2000, plus a
                                        // final partial batch at end of stream. Clearing the table
                                        // after each save keeps memory bounded for large files.
                                        if (Counter % 2000 == 0 || SR.EndOfStream)
                                        {
                                            // RowCount from the file is the bar's maximum, and
                                            // Counter is the number of rows read so far in this
                                            // file.
                                            ProgresBar_FileLog.Invoke(new MethodInvoker(() => { this.ProgresBar_FileLog.Value = Counter; }));

                                            Label_Counter.Invoke(new MethodInvoker(() =>
                                            {
                                                this.Label_Counter.Text = "در حال بازیابی رکوردها" + Counter.ToString() + " از " + RowCount.ToString();
                                            }));          

                                            // A failed batch is reported, but the loop goes on
                                            // with the next batch.
                                            if (!oSysLog.SaveRetrivedData(FData.SessionId, Dtbl))
                                            {
                                          
                                               FData.MiddleLayer.MessageCenter.ShowMessageError("فایل به صورت کامل بازیابی نشد.");
                                            }

                                            // The rows are cleared even after a failed save, so
                                            // the next batch starts from an empty table.
                                            Dtbl.Rows.Clear();

                                        }

                                    }

                                }

                                // Only the extracted file is deleted. The archive the user picked
                                // is left in place.
                                File.Delete(FileDir);

                            }
                        }
                    }
                }

            // Shown even when every listed file was missing and skipped.
            this.Label_Counter.Invoke(new MethodInvoker(() =>
            {
                this.Label_Counter.Text = "پایان بازیابی";
            }));

            // The file list is kept, so the same archives can be restored again without choosing
            // them a second time.
            this.Button_Restore.Invoke(new MethodInvoker(() => { this.Button_Restore.Enabled = true; this.Button_CancelRestore.Enabled = true; }));
            this.Button_RestoreFromPath.Invoke(new MethodInvoker(() => { this.Button_RestoreFromPath.Enabled = true; }));
            this.PictureCancelRestore.Invoke(new MethodInvoker(() => { this.PictureCancelRestore.Visible = false; }));
        }

        /// <summary>
        /// Keys are positions in the file header and values are table column indexes. A name that
        /// appears twice maps both positions to one column, so the later field wins.
        /// </summary>
        private Hashtable CreateHash(string[] strr, DataTable DtTable)
        {
            // For example, the header [Id, Msg, X] against a table with Id and Msg gives {0→0,
            // 1→1}. X gets no key, and Restore skips its field.
            Hashtable Ht = new Hashtable();
            for(int i = 0; i<strr.Length; i++)
            {
                int Index = DtTable.Columns.IndexOf(strr[i]);
                if(Index > -1)
                {
                    Ht[i] = Index;
                }
            }
            return Ht;
        }

        /// <summary>
        /// File count = ceiling(total records / records per file). For example, 10500 records at
        /// 1000 per file gives 11. Zero, negative or non-numeric input clears the box.
        /// </summary>
        private void Edit_RecordsPerFile_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change and once from the constructor. A value of 0 from ToInt
            // means no usable number.
            int count = Types.CustomExtensions.ToInt(Edit_RecordsPerFile.Value, 0);
            if (count > 0)
                Edit_FileCount.Text = (Math.Ceiling(double.Parse(oSysLog.LogCount.Value.ToString())/count)).ToString();
            else
                Edit_FileCount.Text = "";

        }

        /// <summary>
        /// Three separate confirmations guard an unfiltered delete of the whole log table.
        /// </summary>
        private void ConfirmDeletingLogFiles_Click(object sender, EventArgs e)
        {
            // A No at any of the three questions stops the delete, and nothing is sent to the
            // database.
            if (this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مایل به حذف تمامی فایلها هستید؟"))
            {
                if(this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا واقعا مایل به حذف تمامی فایلها هستید؟"))
                {
                    if (this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("هشدار : در صورت تائید حذف لاگ ها و عملیات سیستمی در سیستم ثبت نخواهند شد.آیا واقعا مایل به حذف تمامی فایلها هستید؟"))
                    {
                        String ComError;
                        // A null result means the query failed, and ComError holds the reason.
                        if (this.FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "delete from log", out ComError) == null)
                        {
                            this.FData.MiddleLayer.ShowError(ComError, "");
                            // The error details are shown first, then the stop message.
                            this.FData.MiddleLayer.ShowFormatedMess_Stop();
                        }
                        else
                            this.FData.MiddleLayer.ShowFormatedMess_OK();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the staging table of an unfinished restore. It does not touch the log table.
        /// </summary>
        private void CancelRestore_Click(object sender, EventArgs e)
        {
            // Only one confirmation is needed here, because this delete clears the staging table
            // and not the log.
            if (this.FData.MiddleLayer.MessageCenter.ShowMessage_YesNo("آیا مایل به لغو بازیابی فایلهای پشتیبان هستید؟"))
            {
                string ComError;
                if (this.FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, "delete from tempBulkDataInformation", out ComError) == null)
                {
                    this.FData.MiddleLayer.ShowError(ComError, "");
                    this.FData.MiddleLayer.ShowFormatedMess_Stop();
                }
                else
                    this.FData.MiddleLayer.ShowFormatedMess_OK();
            }
        }

        /// <summary>
        /// Disposes the component container, then lets the base form release the rest.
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
        /// Builds both tabs, wires the six event handlers and sets the initial state: Restore
        /// disabled, both wait images hidden, and the path and count boxes read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.Progress_Total = new System.Windows.Forms.ProgressBar();
            this.Lbl_InformationProcess = new System.Windows.Forms.Label();
            this.Lbl_InformationProcess2 = new System.Windows.Forms.Label();
            this.Label_CreateHint = new System.Windows.Forms.Label();
            this.Label_CreateWarning = new System.Windows.Forms.Label();
            this.GroupBox_LogInformation = new Janus.Windows.EditControls.UIGroupBox();
            this.Label_SizeUnit = new System.Windows.Forms.Label();
            this.Edit_FileCount = new CustomControls.CustomEdit();
            this.Edit_TotalLogSizeMB = new CustomControls.CustomEdit();
            this.Edit_TotalRcordsCount = new CustomControls.CustomEdit();
            this.Button_CreateLogFile = new Janus.Windows.EditControls.UIButton();
            this.Edit_SaveFilePath = new CustomControls.CustomEdit();
            this.Edit_Spare = new CustomControls.CustomEdit();
            this.PanelInnerContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.Panel_Main = new Janus.Windows.UI.Dock.UIPanel();
            this.Tab_Main = new Janus.Windows.UI.Tab.UITab();
            this.TabPage_Create = new Janus.Windows.UI.Tab.UITabPage();
            this.PictureCancel = new System.Windows.Forms.PictureBox();
            this.Button_DeleteAllLogs = new Janus.Windows.EditControls.UIButton();
            this.Edit_RecordsPerFile = new CustomControls.CustomEdit();
            this.Progress_SaveFileLog = new System.Windows.Forms.ProgressBar();
            this.TabPage_Restore = new Janus.Windows.UI.Tab.UITabPage();
            this.PictureCancelRestore = new System.Windows.Forms.PictureBox();
            this.Button_CancelRestore = new Janus.Windows.EditControls.UIButton();
            this.ProgresBar_FileLog = new System.Windows.Forms.ProgressBar();
            this.Label_C = new System.Windows.Forms.Label();
            this.Label_Counter = new System.Windows.Forms.Label();
            this.Button_Restore = new Janus.Windows.EditControls.UIButton();
            this.Label_RestoreHint = new System.Windows.Forms.Label();
            this.Label_RestoreWarning = new System.Windows.Forms.Label();
            this.Label_SelectedFiles = new System.Windows.Forms.Label();
            this.ListView_RestoreFileNames = new System.Windows.Forms.ListBox();
            this.Button_RestoreFromPath = new Janus.Windows.EditControls.UIButton();
            this.Edit_SaveFilePathCopy = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox_LogInformation)).BeginInit();
            this.GroupBox_LogInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_Main)).BeginInit();
            this.Panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Main)).BeginInit();
            this.Tab_Main.SuspendLayout();
            this.TabPage_Create.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureCancel)).BeginInit();
            this.TabPage_Restore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureCancelRestore)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // Progress_Total
            // 
            this.Progress_Total.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Progress_Total.Location = new System.Drawing.Point(19, 391);
            this.Progress_Total.Name = "Progress_Total";
            this.Progress_Total.Size = new System.Drawing.Size(562, 21);
            this.Progress_Total.TabIndex = 52;
            // 
            // Lbl_InformationProcess
            // 
            this.Lbl_InformationProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_InformationProcess.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_InformationProcess.ForeColor = System.Drawing.Color.Green;
            this.Lbl_InformationProcess.Location = new System.Drawing.Point(165, 321);
            this.Lbl_InformationProcess.Name = "Lbl_InformationProcess";
            this.Lbl_InformationProcess.Size = new System.Drawing.Size(419, 13);
            this.Lbl_InformationProcess.TabIndex = 51;
            this.Lbl_InformationProcess.Text = "";
            // 
            // Lbl_InformationProcess2
            // 
            this.Lbl_InformationProcess2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_InformationProcess2.BackColor = System.Drawing.Color.Transparent;
            this.Lbl_InformationProcess2.ForeColor = System.Drawing.Color.Green;
            this.Lbl_InformationProcess2.Location = new System.Drawing.Point(190, 375);
            this.Lbl_InformationProcess2.Name = "Lbl_InformationProcess2";
            this.Lbl_InformationProcess2.Size = new System.Drawing.Size(394, 13);
            this.Lbl_InformationProcess2.TabIndex = 51;
            this.Lbl_InformationProcess2.Text = "";
            // 
            // Label_CreateHint
            // 
            this.Label_CreateHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_CreateHint.AutoSize = true;
            this.Label_CreateHint.BackColor = System.Drawing.Color.Transparent;
            this.Label_CreateHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Label_CreateHint.Location = new System.Drawing.Point(190, 192);
            this.Label_CreateHint.Name = "Label_CreateHint";
            this.Label_CreateHint.Size = new System.Drawing.Size(395, 13);
            this.Label_CreateHint.TabIndex = 51;
            this.Label_CreateHint.Text = "";
            // 
            // Label_CreateWarning
            // 
            this.Label_CreateWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_CreateWarning.AutoSize = true;
            this.Label_CreateWarning.BackColor = System.Drawing.Color.Transparent;
            this.Label_CreateWarning.ForeColor = System.Drawing.Color.Red;
            this.Label_CreateWarning.Location = new System.Drawing.Point(261, 179);
            this.Label_CreateWarning.Name = "Label_CreateWarning";
            this.Label_CreateWarning.Size = new System.Drawing.Size(324, 13);
            this.Label_CreateWarning.TabIndex = 51;
            this.Label_CreateWarning.Text = "";
            // 
            // GroupBox_LogInformation
            // 
            this.GroupBox_LogInformation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GroupBox_LogInformation.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox_LogInformation.BorderColor = System.Drawing.Color.DimGray;
            this.GroupBox_LogInformation.Controls.Add(this.Label_SizeUnit);
            this.GroupBox_LogInformation.Controls.Add(this.Edit_FileCount);
            this.GroupBox_LogInformation.Controls.Add(this.Edit_TotalLogSizeMB);
            this.GroupBox_LogInformation.Controls.Add(this.Edit_TotalRcordsCount);
            this.GroupBox_LogInformation.Location = new System.Drawing.Point(20, 61);
            this.GroupBox_LogInformation.Name = "GroupBox_LogInformation";
            this.GroupBox_LogInformation.Size = new System.Drawing.Size(563, 115);
            this.GroupBox_LogInformation.TabIndex = 50;
            this.GroupBox_LogInformation.Text = "";
            // 
            // Label_SizeUnit
            // 
            this.Label_SizeUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_SizeUnit.AutoSize = true;
            this.Label_SizeUnit.Location = new System.Drawing.Point(223, 52);
            this.Label_SizeUnit.Name = "Label_SizeUnit";
            this.Label_SizeUnit.Size = new System.Drawing.Size(49, 13);
            this.Label_SizeUnit.TabIndex = 2;
            this.Label_SizeUnit.Text = "";
            // 
            // Edit_FileCount
            // 
            this.Edit_FileCount.AllowNegative = false;
            this.Edit_FileCount.AllowNewline = true;
            this.Edit_FileCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Edit_FileCount.CanShowBigTextEdit = true;
            this.Edit_FileCount.CanShowCalculate = false;
            this.Edit_FileCount.DesignMode = CustomControls.Common.eDesignMode.None;
            this.Edit_FileCount.FloatCount = 4;
            this.Edit_FileCount.Formul = "";
            this.Edit_FileCount.IsCurency = false;
            this.Edit_FileCount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Edit_FileCount.LabelText = "";
            this.Edit_FileCount.LabelVisable = true;
            this.Edit_FileCount.Location = new System.Drawing.Point(278, 74);
            this.Edit_FileCount.Name = "Edit_FileCount";
            this.Edit_FileCount.ReadOnly = true;
            this.Edit_FileCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Edit_FileCount.Size = new System.Drawing.Size(135, 21);
            this.Edit_FileCount.TabIndex = 0;
            this.Edit_FileCount.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Edit_FileCount.TextType = CustomControls.CustomEdit.eTextType.String;
            this.Edit_FileCount.Value = "";
            // 
            // Edit_TotalLogSizeMB
            // 
            this.Edit_TotalLogSizeMB.AllowNegative = false;
            this.Edit_TotalLogSizeMB.AllowNewline = true;
            this.Edit_TotalLogSizeMB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Edit_TotalLogSizeMB.CanShowBigTextEdit = true;
            this.Edit_TotalLogSizeMB.CanShowCalculate = false;
            this.Edit_TotalLogSizeMB.DesignMode = CustomControls.Common.eDesignMode.None;
            this.Edit_TotalLogSizeMB.FloatCount = 4;
            this.Edit_TotalLogSizeMB.Formul = "";
            this.Edit_TotalLogSizeMB.IsCurency = false;
            this.Edit_TotalLogSizeMB.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Edit_TotalLogSizeMB.LabelText = "";
            this.Edit_TotalLogSizeMB.LabelVisable = true;
            this.Edit_TotalLogSizeMB.Location = new System.Drawing.Point(278, 47);
            this.Edit_TotalLogSizeMB.Name = "Edit_TotalLogSizeMB";
            this.Edit_TotalLogSizeMB.ReadOnly = true;
            this.Edit_TotalLogSizeMB.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Edit_TotalLogSizeMB.Size = new System.Drawing.Size(135, 21);
            this.Edit_TotalLogSizeMB.TabIndex = 0;
            this.Edit_TotalLogSizeMB.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Edit_TotalLogSizeMB.TextType = CustomControls.CustomEdit.eTextType.String;
            this.Edit_TotalLogSizeMB.Value = "";
            // 
            // Edit_TotalRcordsCount
            // 
            this.Edit_TotalRcordsCount.AllowNegative = false;
            this.Edit_TotalRcordsCount.AllowNewline = true;
            this.Edit_TotalRcordsCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Edit_TotalRcordsCount.CanShowBigTextEdit = true;
            this.Edit_TotalRcordsCount.CanShowCalculate = false;
            this.Edit_TotalRcordsCount.DesignMode = CustomControls.Common.eDesignMode.None;
            this.Edit_TotalRcordsCount.FloatCount = 4;
            this.Edit_TotalRcordsCount.Formul = "";
            this.Edit_TotalRcordsCount.IsCurency = false;
            this.Edit_TotalRcordsCount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Edit_TotalRcordsCount.LabelText = "";
            this.Edit_TotalRcordsCount.LabelVisable = true;
            this.Edit_TotalRcordsCount.Location = new System.Drawing.Point(278, 20);
            this.Edit_TotalRcordsCount.Name = "Edit_TotalRcordsCount";
            this.Edit_TotalRcordsCount.ReadOnly = true;
            this.Edit_TotalRcordsCount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Edit_TotalRcordsCount.Size = new System.Drawing.Size(135, 21);
            this.Edit_TotalRcordsCount.TabIndex = 0;
            this.Edit_TotalRcordsCount.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Edit_TotalRcordsCount.TextType = CustomControls.CustomEdit.eTextType.String;
            this.Edit_TotalRcordsCount.Value = "";
            // 
            // Button_CreateLogFile
            // 
            this.Button_CreateLogFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Button_CreateLogFile.FlatBorderColor = System.Drawing.SystemColors.Control;
            this.Button_CreateLogFile.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_CreateLogFile.Location = new System.Drawing.Point(20, 305);
            this.Button_CreateLogFile.Name = "Button_CreateLogFile";
            this.Button_CreateLogFile.Size = new System.Drawing.Size(85, 26);
            this.Button_CreateLogFile.TabIndex = 49;
            this.Button_CreateLogFile.Text = "";
            this.Button_CreateLogFile.UseCompatibleTextRendering = false;
            this.Button_CreateLogFile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Button_CreateLogFile.Click += new System.EventHandler(this.Button_CreateLogFile_Click);
            // 
            // Edit_SaveFilePath
            // 
            this.Edit_SaveFilePath.AllowNegative = false;
            this.Edit_SaveFilePath.AllowNewline = true;
            this.Edit_SaveFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Edit_SaveFilePath.CanShowBigTextEdit = true;
            this.Edit_SaveFilePath.CanShowCalculate = false;
            this.Edit_SaveFilePath.DesignMode = CustomControls.Common.eDesignMode.None;
            this.Edit_SaveFilePath.FloatCount = 4;
            this.Edit_SaveFilePath.Formul = "";
            this.Edit_SaveFilePath.IsCurency = false;
            this.Edit_SaveFilePath.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Edit_SaveFilePath.LabelText = "";
            this.Edit_SaveFilePath.LabelVisable = true;
            this.Edit_SaveFilePath.Location = new System.Drawing.Point(20, 7);
            this.Edit_SaveFilePath.Name = "Edit_SaveFilePath";
            this.Edit_SaveFilePath.ReadOnly = true;
            this.Edit_SaveFilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Edit_SaveFilePath.Size = new System.Drawing.Size(469, 21);
            this.Edit_SaveFilePath.TabIndex = 0;
            this.Edit_SaveFilePath.TextType = CustomControls.CustomEdit.eTextType.String;
            this.Edit_SaveFilePath.Value = "";
            // 
            // Edit_Spare
            // 
            this.Edit_Spare.AllowNegative = false;
            this.Edit_Spare.AllowNewline = true;
            this.Edit_Spare.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Edit_Spare.CanShowBigTextEdit = true;
            this.Edit_Spare.CanShowCalculate = false;
            this.Edit_Spare.DesignMode = CustomControls.Common.eDesignMode.None;
            this.Edit_Spare.Enabled = false;
            this.Edit_Spare.FloatCount = 4;
            this.Edit_Spare.Formul = "";
            this.Edit_Spare.IsCurency = false;
            this.Edit_Spare.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Edit_Spare.LabelText = "";
            this.Edit_Spare.LabelVisable = true;
            this.Edit_Spare.Location = new System.Drawing.Point(59, 80);
            this.Edit_Spare.Name = "Edit_Spare";
            this.Edit_Spare.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Edit_Spare.Size = new System.Drawing.Size(143, 20);
            this.Edit_Spare.TabIndex = 11;
            this.Edit_Spare.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.Edit_Spare.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.Edit_Spare.Value = "";
            // 
            // PanelInnerContainer
            // 
            this.PanelInnerContainer.Location = new System.Drawing.Point(50, 383);
            this.PanelInnerContainer.Name = "PanelInnerContainer";
            this.PanelInnerContainer.Size = new System.Drawing.Size(894, 536);
            this.PanelInnerContainer.TabIndex = 0;
            // 
            // Panel_Main
            // 
            this.Panel_Main.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.Panel_Main.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.Panel_Main.InnerContainer = this.PanelInnerContainer;
            this.Panel_Main.Location = new System.Drawing.Point(0, 0);
            this.Panel_Main.Name = "Panel_Main";
            this.Panel_Main.Size = new System.Drawing.Size(894, 536);
            this.Panel_Main.TabIndex = 4;
            this.Panel_Main.Text = "";
            // 
            // Tab_Main
            // 
            this.Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Main.FirstTabOffset = 3;
            this.Tab_Main.Location = new System.Drawing.Point(0, 0);
            this.Tab_Main.Name = "Tab_Main";
            this.Tab_Main.Size = new System.Drawing.Size(605, 476);
            this.Tab_Main.TabIndex = 52;
            this.Tab_Main.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.TabPage_Create,
            this.TabPage_Restore});
            this.Tab_Main.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            // 
            // TabPage_Create
            // 
            this.TabPage_Create.Controls.Add(this.PictureCancel);
            this.TabPage_Create.Controls.Add(this.Button_DeleteAllLogs);
            this.TabPage_Create.Controls.Add(this.Edit_RecordsPerFile);
            this.TabPage_Create.Controls.Add(this.Progress_SaveFileLog);
            this.TabPage_Create.Controls.Add(this.Progress_Total);
            this.TabPage_Create.Controls.Add(this.Lbl_InformationProcess);
            this.TabPage_Create.Controls.Add(this.Lbl_InformationProcess2);
            this.TabPage_Create.Controls.Add(this.Button_CreateLogFile);
            this.TabPage_Create.Controls.Add(this.Edit_SaveFilePath);
            this.TabPage_Create.Controls.Add(this.Label_CreateHint);
            this.TabPage_Create.Controls.Add(this.Label_CreateWarning);
            this.TabPage_Create.Controls.Add(this.GroupBox_LogInformation);
            this.TabPage_Create.Location = new System.Drawing.Point(1, 21);
            this.TabPage_Create.Name = "TabPage_Create";
            this.TabPage_Create.Size = new System.Drawing.Size(603, 454);
            this.TabPage_Create.TabStop = true;
            this.TabPage_Create.Tag = "";
            this.TabPage_Create.Text = "";
            // 
            // PictureCancel
            // 
            this.PictureCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PictureCancel.BackColor = System.Drawing.Color.Transparent;
            this.PictureCancel.Image = global::BaseF2.Properties.Resources.wait;
            this.PictureCancel.Location = new System.Drawing.Point(111, 311);
            this.PictureCancel.Name = "PictureCancel";
            this.PictureCancel.Size = new System.Drawing.Size(16, 16);
            this.PictureCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureCancel.TabIndex = 55;
            this.PictureCancel.TabStop = false;
            this.PictureCancel.Visible = false;
            // 
            // Button_DeleteAllLogs
            // 
            this.Button_DeleteAllLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Button_DeleteAllLogs.FlatBorderColor = System.Drawing.SystemColors.Control;
            this.Button_DeleteAllLogs.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_DeleteAllLogs.Location = new System.Drawing.Point(19, 418);
            this.Button_DeleteAllLogs.Name = "Button_DeleteAllLogs";
            this.Button_DeleteAllLogs.Size = new System.Drawing.Size(86, 26);
            this.Button_DeleteAllLogs.TabIndex = 54;
            this.Button_DeleteAllLogs.Text = "";
            this.Button_DeleteAllLogs.UseCompatibleTextRendering = false;
            this.Button_DeleteAllLogs.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Button_DeleteAllLogs.Click += new System.EventHandler(this.ConfirmDeletingLogFiles_Click);
            // 
            // Edit_RecordsPerFile
            // 
            this.Edit_RecordsPerFile.AllowNegative = false;
            this.Edit_RecordsPerFile.AllowNewline = true;
            this.Edit_RecordsPerFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Edit_RecordsPerFile.CanShowBigTextEdit = true;
            this.Edit_RecordsPerFile.CanShowCalculate = false;
            this.Edit_RecordsPerFile.DesignMode = CustomControls.Common.eDesignMode.None;
            this.Edit_RecordsPerFile.FloatCount = 4;
            this.Edit_RecordsPerFile.Formul = "";
            this.Edit_RecordsPerFile.IsCurency = false;
            this.Edit_RecordsPerFile.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Edit_RecordsPerFile.LabelText = "";
            this.Edit_RecordsPerFile.LabelVisable = true;
            this.Edit_RecordsPerFile.Location = new System.Drawing.Point(354, 34);
            this.Edit_RecordsPerFile.Name = "Edit_RecordsPerFile";
            this.Edit_RecordsPerFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Edit_RecordsPerFile.Size = new System.Drawing.Size(135, 21);
            this.Edit_RecordsPerFile.TabIndex = 53;
            this.Edit_RecordsPerFile.Text = "";
            this.Edit_RecordsPerFile.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.Edit_RecordsPerFile.Value = "";
            this.Edit_RecordsPerFile.TextChanged += new System.EventHandler(this.Edit_RecordsPerFile_TextChanged);
            // 
            // Progress_SaveFileLog
            // 
            this.Progress_SaveFileLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Progress_SaveFileLog.Location = new System.Drawing.Point(19, 337);
            this.Progress_SaveFileLog.Name = "Progress_SaveFileLog";
            this.Progress_SaveFileLog.Size = new System.Drawing.Size(563, 21);
            this.Progress_SaveFileLog.TabIndex = 52;
            // 
            // TabPage_Restore
            // 
            this.TabPage_Restore.Controls.Add(this.PictureCancelRestore);
            this.TabPage_Restore.Controls.Add(this.Button_CancelRestore);
            this.TabPage_Restore.Controls.Add(this.ProgresBar_FileLog);
            this.TabPage_Restore.Controls.Add(this.Label_C);
            this.TabPage_Restore.Controls.Add(this.Label_Counter);
            this.TabPage_Restore.Controls.Add(this.Button_Restore);
            this.TabPage_Restore.Controls.Add(this.Label_RestoreHint);
            this.TabPage_Restore.Controls.Add(this.Label_RestoreWarning);
            this.TabPage_Restore.Controls.Add(this.Label_SelectedFiles);
            this.TabPage_Restore.Controls.Add(this.ListView_RestoreFileNames);
            this.TabPage_Restore.Controls.Add(this.Button_RestoreFromPath);
            this.TabPage_Restore.Controls.Add(this.Edit_SaveFilePathCopy);
            this.TabPage_Restore.Location = new System.Drawing.Point(1, 21);
            this.TabPage_Restore.Name = "TabPage_Restore";
            this.TabPage_Restore.Size = new System.Drawing.Size(579, 427);
            this.TabPage_Restore.TabStop = true;
            this.TabPage_Restore.Text = "";
            // 
            // PictureCancelRestore
            // 
            this.PictureCancelRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.PictureCancelRestore.BackColor = System.Drawing.Color.Transparent;
            this.PictureCancelRestore.Image = global::BaseF2.Properties.Resources.wait;
            this.PictureCancelRestore.Location = new System.Drawing.Point(107, 308);
            this.PictureCancelRestore.Name = "PictureCancelRestore";
            this.PictureCancelRestore.Size = new System.Drawing.Size(16, 16);
            this.PictureCancelRestore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictureCancelRestore.TabIndex = 61;
            this.PictureCancelRestore.TabStop = false;
            this.PictureCancelRestore.Visible = false;
            // 
            // Button_CancelRestore
            // 
            this.Button_CancelRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Button_CancelRestore.FlatBorderColor = System.Drawing.SystemColors.Control;
            this.Button_CancelRestore.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_CancelRestore.Location = new System.Drawing.Point(20, 390);
            this.Button_CancelRestore.Name = "Button_CancelRestore";
            this.Button_CancelRestore.Size = new System.Drawing.Size(86, 26);
            this.Button_CancelRestore.TabIndex = 60;
            this.Button_CancelRestore.Text = "";
            this.Button_CancelRestore.UseCompatibleTextRendering = false;
            this.Button_CancelRestore.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Button_CancelRestore.Click += new System.EventHandler(this.CancelRestore_Click);
            // 
            // ProgresBar_FileLog
            // 
            this.ProgresBar_FileLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgresBar_FileLog.Location = new System.Drawing.Point(20, 335);
            this.ProgresBar_FileLog.Name = "ProgresBar_FileLog";
            this.ProgresBar_FileLog.Size = new System.Drawing.Size(530, 21);
            this.ProgresBar_FileLog.TabIndex = 59;
            // 
            // Label_C
            // 
            this.Label_C.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_C.BackColor = System.Drawing.Color.Transparent;
            this.Label_C.ForeColor = System.Drawing.Color.Green;
            this.Label_C.Location = new System.Drawing.Point(139, 298);
            this.Label_C.Name = "Label_C";
            this.Label_C.Size = new System.Drawing.Size(414, 13);
            this.Label_C.TabIndex = 54;
            this.Label_C.Text = "";
            // 
            // Label_Counter
            // 
            this.Label_Counter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_Counter.BackColor = System.Drawing.Color.Transparent;
            this.Label_Counter.ForeColor = System.Drawing.Color.Green;
            this.Label_Counter.Location = new System.Drawing.Point(139, 318);
            this.Label_Counter.Name = "Label_Counter";
            this.Label_Counter.Size = new System.Drawing.Size(415, 13);
            this.Label_Counter.TabIndex = 55;
            this.Label_Counter.Text = "";
            // 
            // Button_Restore
            // 
            this.Button_Restore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Button_Restore.Enabled = false;
            this.Button_Restore.FlatBorderColor = System.Drawing.SystemColors.Control;
            this.Button_Restore.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_Restore.Location = new System.Drawing.Point(20, 303);
            this.Button_Restore.Name = "Button_Restore";
            this.Button_Restore.Size = new System.Drawing.Size(83, 26);
            this.Button_Restore.TabIndex = 53;
            this.Button_Restore.Text = "";
            this.Button_Restore.UseCompatibleTextRendering = false;
            this.Button_Restore.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Button_Restore.Click += new System.EventHandler(this.Button_Restore_Click);
            // 
            // Label_RestoreHint
            // 
            this.Label_RestoreHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_RestoreHint.AutoSize = true;
            this.Label_RestoreHint.BackColor = System.Drawing.Color.Transparent;
            this.Label_RestoreHint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.Label_RestoreHint.Location = new System.Drawing.Point(155, 249);
            this.Label_RestoreHint.Name = "Label_RestoreHint";
            this.Label_RestoreHint.Size = new System.Drawing.Size(395, 13);
            this.Label_RestoreHint.TabIndex = 56;
            this.Label_RestoreHint.Text = "";
            // 
            // Label_RestoreWarning
            // 
            this.Label_RestoreWarning.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_RestoreWarning.BackColor = System.Drawing.Color.Transparent;
            this.Label_RestoreWarning.ForeColor = System.Drawing.Color.Red;
            this.Label_RestoreWarning.Location = new System.Drawing.Point(28, 217);
            this.Label_RestoreWarning.Name = "Label_RestoreWarning";
            this.Label_RestoreWarning.Size = new System.Drawing.Size(522, 32);
            this.Label_RestoreWarning.TabIndex = 57;
            this.Label_RestoreWarning.Text = "";
            // 
            // Label_SelectedFiles
            // 
            this.Label_SelectedFiles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label_SelectedFiles.AutoSize = true;
            this.Label_SelectedFiles.BackColor = System.Drawing.Color.Transparent;
            this.Label_SelectedFiles.ForeColor = System.Drawing.Color.Maroon;
            this.Label_SelectedFiles.Location = new System.Drawing.Point(449, 68);
            this.Label_SelectedFiles.Name = "Label_SelectedFiles";
            this.Label_SelectedFiles.Size = new System.Drawing.Size(114, 13);
            this.Label_SelectedFiles.TabIndex = 52;
            this.Label_SelectedFiles.Text = "";
            // 
            // ListView_RestoreFileNames
            // 
            this.ListView_RestoreFileNames.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ListView_RestoreFileNames.FormattingEnabled = true;
            this.ListView_RestoreFileNames.Location = new System.Drawing.Point(20, 93);
            this.ListView_RestoreFileNames.Name = "ListView_RestoreFileNames";
            this.ListView_RestoreFileNames.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ListView_RestoreFileNames.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.ListView_RestoreFileNames.Size = new System.Drawing.Size(532, 121);
            this.ListView_RestoreFileNames.TabIndex = 51;
            // 
            // Button_RestoreFromPath
            // 
            this.Button_RestoreFromPath.FlatBorderColor = System.Drawing.SystemColors.Control;
            this.Button_RestoreFromPath.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Button_RestoreFromPath.Location = new System.Drawing.Point(20, 55);
            this.Button_RestoreFromPath.Name = "Button_RestoreFromPath";
            this.Button_RestoreFromPath.Size = new System.Drawing.Size(76, 26);
            this.Button_RestoreFromPath.TabIndex = 50;
            this.Button_RestoreFromPath.Text = "";
            this.Button_RestoreFromPath.UseCompatibleTextRendering = false;
            this.Button_RestoreFromPath.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.Button_RestoreFromPath.Click += new System.EventHandler(this.Button_RestoreFromPath_Click);
            // 
            // Edit_SaveFilePathCopy
            // 
            this.Edit_SaveFilePathCopy.AllowNegative = false;
            this.Edit_SaveFilePathCopy.AllowNewline = true;
            this.Edit_SaveFilePathCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Edit_SaveFilePathCopy.CanShowBigTextEdit = true;
            this.Edit_SaveFilePathCopy.CanShowCalculate = false;
            this.Edit_SaveFilePathCopy.DesignMode = CustomControls.Common.eDesignMode.None;
            this.Edit_SaveFilePathCopy.Enabled = false;
            this.Edit_SaveFilePathCopy.FloatCount = 4;
            this.Edit_SaveFilePathCopy.Formul = "";
            this.Edit_SaveFilePathCopy.IsCurency = false;
            this.Edit_SaveFilePathCopy.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.Edit_SaveFilePathCopy.LabelText = "";
            this.Edit_SaveFilePathCopy.LabelVisable = true;
            this.Edit_SaveFilePathCopy.Location = new System.Drawing.Point(20, 24);
            this.Edit_SaveFilePathCopy.Name = "Edit_SaveFilePathCopy";
            this.Edit_SaveFilePathCopy.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Edit_SaveFilePathCopy.Size = new System.Drawing.Size(442, 21);
            this.Edit_SaveFilePathCopy.TabIndex = 2;
            this.Edit_SaveFilePathCopy.TextType = CustomControls.CustomEdit.eTextType.String;
            this.Edit_SaveFilePathCopy.Value = "";
            // 
            // FrmSaveLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(605, 476);
            this.Controls.Add(this.Tab_Main);
            this.Name = "FrmSaveLog";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GroupBox_LogInformation)).EndInit();
            this.GroupBox_LogInformation.ResumeLayout(false);
            this.GroupBox_LogInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Panel_Main)).EndInit();
            this.Panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Tab_Main)).EndInit();
            this.Tab_Main.ResumeLayout(false);
            this.TabPage_Create.ResumeLayout(false);
            this.TabPage_Create.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureCancel)).EndInit();
            this.TabPage_Restore.ResumeLayout(false);
            this.TabPage_Restore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureCancelRestore)).EndInit();
            this.ResumeLayout(false);

        }

        private Janus.Windows.EditControls.UIButton Button_CreateLogFile;
        private CustomControls.CustomEdit Edit_SaveFilePath;
        private System.Windows.Forms.Label Label_CreateWarning;
        private Janus.Windows.EditControls.UIGroupBox GroupBox_LogInformation;
        /// <summary>
        /// Read-only. Filled by Edit_RecordsPerFile_TextChanged, and its text is shown in the
        /// export progress label as the expected file count.
        /// </summary>
        private CustomControls.CustomEdit Edit_FileCount;
        private CustomControls.CustomEdit Edit_TotalLogSizeMB;
        /// <summary>
        /// Filled once in the constructor. Create_SaveFile parses its text for the overall progress
        /// maximum.
        /// </summary>
        private CustomControls.CustomEdit Edit_TotalRcordsCount;
        private CustomControls.CustomEdit Edit_Spare;
        private System.Windows.Forms.ProgressBar Progress_Total;
        private System.Windows.Forms.Label Label_SizeUnit;
        private System.Windows.Forms.Label Lbl_InformationProcess2;
        private System.Windows.Forms.Label Lbl_InformationProcess;
        private System.Windows.Forms.Label Label_CreateHint;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer PanelInnerContainer;
        private Janus.Windows.UI.Dock.UIPanel Panel_Main;
        private Janus.Windows.UI.Tab.UITab Tab_Main;
        private Janus.Windows.UI.Tab.UITabPage TabPage_Create;
        private Janus.Windows.UI.Tab.UITabPage TabPage_Restore;
        /// <summary>
        /// A ListBox that holds the full paths of the chosen archives. Restore reads it by index
        /// from its worker thread.
        /// </summary>
        private System.Windows.Forms.ListBox ListView_RestoreFileNames;
        private Janus.Windows.EditControls.UIButton Button_RestoreFromPath;
        private CustomControls.CustomEdit Edit_SaveFilePathCopy;
        private System.Windows.Forms.Label Label_SelectedFiles;
        private System.Windows.Forms.Label Label_C;
        private System.Windows.Forms.Label Label_Counter;
        private Janus.Windows.EditControls.UIButton Button_Restore;
        private System.Windows.Forms.Label Label_RestoreHint;
        private System.Windows.Forms.Label Label_RestoreWarning;
        private System.Windows.Forms.ProgressBar ProgresBar_FileLog;
        private System.Windows.Forms.ProgressBar Progress_SaveFileLog;
        /// <summary>
        /// Its value becomes RecodsPerFile when an export starts. Its text changes drive the
        /// file-count estimate.
        /// </summary>
        private CustomControls.CustomEdit Edit_RecordsPerFile;
        private Janus.Windows.EditControls.UIButton Button_DeleteAllLogs;
        private Janus.Windows.EditControls.UIButton Button_CancelRestore;
        private System.Windows.Forms.PictureBox PictureCancel;
        private System.Windows.Forms.PictureBox PictureCancelRestore;
    }
}
