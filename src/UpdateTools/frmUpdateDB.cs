/*
 * A WinForms form that downloads an update package from a web service and then either applies it
 * to the database or tells the user to run the external updater. Load2 shows the download controls
 * and starts a worker thread running DownLoadFile, which fills a WebClient query string from
 * session, portal and admin data and starts an asynchronous HTTP download. When the
 * upDownLoadProgress control finishes a transfer, upDownLoadProgress_OnEndWork saves the stream as
 * a zip, finds the zip for VersionToDownLoad, loads it and picks a path by update mode.
 * frmUpdateDB_Load reads the current database version and binds the setup and error tables, whose
 * binding events fill the detail boxes and the error counters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Types;
using BaseF2;
using MHMiddle;



namespace UpdateTools
{
    public partial class frmUpdateDB : frmBase
    {
        /// <summary>
        /// Only builds the controls; FData is not assigned here and OnEndWork is not hooked, so the
        /// download and update paths need the constructor that takes TData.
        /// </summary>
        public frmUpdateDB()
        {
            InitializeComponent();
        }
        public frmUpdateDB(DataApp.TData AData)
            : base(AData)
        {
            InitializeComponent();
            FData = AData;
            this.lblAppVersion.Text = Application.ProductVersion;

            // Hooking OnEndWork ties the end of each transfer to the zip handling and update logic
            // in upDownLoadProgress_OnEndWork.
            upDownLoadProgress.OnEndWork += new CustomControls.UpDownLoadProgress.EndWork(upDownLoadProgress_OnEndWork);
            upDownLoadProgress.PortalSetting = FData.PortalSetting;

        }

        /// <summary>
        /// Filled with columns by InitSetupTable during load and shown through _bindSetup.
        /// </summary>
        public DataTable _dtSetup = new DataTable();
        /// <summary>
        /// Rows are read by column name (Name, SqlCommand, OriginalError, Step) in the _bindError
        /// handlers, so those columns must exist once InitErrorTable has run.
        /// </summary>
        public DataTable _dtError = new DataTable();
        protected List<string> _NoDelObject = null;
        DirectoryInfo _DirInfo;
        DataTable dtUpdCn = new DataTable();
        TMiddleLayer_SQL _middleLayer_SQL = new TMiddleLayer_SQL(false);
        XElement _Xe;
        List<UpdateItem> _updateItems = new List<UpdateItem>();
        UpdaterManager.eUpdateMode _UpdateMode;
        CopyFile _CopyFile = null;
        protected string _xmlDbPath = "";
        List<string> _lstItems;

        public string FilAddress { get; set; }

        public eHowGetUpdateFile HowGetUpdateFile { get; set; }
            

        public string VersionToDownLoad { get; set; }

        public string FileNameToDownLoad { get; set; }

        private bool _IsUpdateStarted = false;

        /// <summary>
        /// Returns null once the worker thread has started; any exception raised while showing the
        /// controls or starting the thread is returned rather than thrown, and the transfer control
        /// is hidden.
        /// </summary>
        private Exception Load2(string AFilePath)
        {
            Exception rValue = null;
            try
            {
                this.lblDownload.Visible = true;
                this.btnCancelDownload.Visible = true;
                this.colorProgressBar.Visible = true;
                colorProgressBar.Color1 = Color.FromArgb(192, 255, 192);
                colorProgressBar.Color2 = Color.Green;

                // The thread only sets up the request; DownloadDataAsync returns at once, so
                // completion and progress arrive through the WebClient event handlers.
                _thread = new Thread(DownLoadFile);
                _thread.Start();
            }
            catch (Exception exp)
            {
                rValue = exp;
                this.upDownLoadProgress.Visible = false;
            }
            return rValue;
        }

        private Thread _thread;

        /// <summary>
        /// Runs on the worker thread, so failures are reported through the OnDownloadError delegate
        /// instead of touching controls directly.
        /// </summary>
        protected void DownLoadFile()
        {
            string err = "";
            string filever = "";
            Action<string> conend = OnDownloadError;
            Action Completed = OnDownloadFinished;

            try
            {
                using (WebClient wc = new WebClient())
                {
                    // The session info supplies most query values; UserId and the portal CompanyId
                    // are converted to strings because QueryString holds only strings.
                    var SessionInfo = FData.MiddleLayer.GetSessionInfo(FData.SessionId);
                    wc.QueryString["CompanyId"] = FData.PortalSetting.CompanyId.ToString();
                    wc.QueryString["CompanyName"] = FData.PortalSetting.CompanyName;
                    wc.QueryString["ClientName"] = SessionInfo.ClientName;
                    wc.QueryString["ServerName"] = SessionInfo.ServerName;
                    wc.QueryString["ServerHostName"] = SessionInfo.ServerHostName;
                    wc.QueryString["DBName"] = SessionInfo.DBName;
                    wc.QueryString["UserId"] = SessionInfo.UserId.ToString();
                    wc.QueryString["UserName"] = SessionInfo.UserName.ToString();
                    wc.QueryString["PlaceDesc"] = SessionInfo.PlaceDesc;
                    wc.QueryString["DBVer"] = SessionInfo.DBVer;
                    wc.QueryString["Ver"] = Application.ProductVersion;
                    wc.QueryString["What"] = "DownLoadRequest";

                    // Keeps only rows whose PeNo belongs to a user with IsSysAdmin = 1, and adds
                    // the database server's current time as DateNo.
                    using (DataTable db = FData.MiddleLayer.Open_CtrlQuery(null, FData.SessionId, @"
SELECT IdOtm.*,GETDATE() AS DateNo
FROM IO_RetOtmat(NULL,NULL,3,NULL,NULL,0) AS IdOtm
INNER JOIN PeData AS Us ON Us.Id=IdOtm.PeNo
WHERE Us.IsSysAdmin=1
", ref err))
                    {
                        // With no matching row the IdNo and DateNo keys are simply left out of the
                        // request.
                        if (db.Rows.Count > 0)
                        {
                            wc.QueryString["IdNo"] = db.Rows[0]["IdNo"].ToStringDBNULL();
                            wc.QueryString["DateNo"] = db.Rows[0]["DateNo"].ToStringDBNULL();
                        }
                    }

                    wc.DownloadDataCompleted += wc_DownloadDataCompleted;
                    wc.DownloadProgressChanged += wc_DownloadProgressChanged;

                    string[] sips = FData.WCFServerIp.Split(':');
                    wc.DownloadDataAsync(new Uri(@"http://" + FData.WebServerIp + ":1313/UpdateService.aspx"));
                }
            }
            catch (Exception exp)
            {
                err = exp.Message;
                conend(err);
            }
        }

        /// <summary>
        /// Can be called from any thread: off the UI thread it marshals SetProgressValue through
        /// Invoke, which blocks until the UI thread has run it.
        /// </summary>
        public void SetProgress(int Total, int Value)
        {
            Action<int, int> act = SetProgressValue;
            if (InvokeRequired)
                Invoke(act, new object[] { Total, Value });
            else
                act(Total, Value);
        }

        private void upDownLoadProgress_OnEndWork(CustomControls.CTransferResult CTransfer)
        {
            try
            {
                
                // The client message is checked first, so if both sides report an error only the
                // client one is shown.
                if (CTransfer.ClientErrorMes != "")
                    throw new Exception(CTransfer.ClientErrorMes);

                if (CTransfer.ServerErrorMes != "")
                    throw new Exception(CTransfer.ServerErrorMes);

                UpdaterManager um = new UpdaterManager(FData.OnLineModeEnable);
                // Rewinds the result stream and copies its full length into one buffer; the int
                // cast limits this to streams under 2 GB.
                byte[] b = new byte[CTransfer.ResStream.Length];
                CTransfer.ResStream.Position = 0;
                CTransfer.ResStream.Read(b, 0, (int)CTransfer.ResStream.Length);
                // The file is named after the control's SendFileName inside the folder returned by
                // UpdateFileAdr.
                File.WriteAllBytes(um.UpdateFileAdr() + @"\" + this.upDownLoadProgress.SendFileName + @".zip", b);

                string zipPath = string.Empty;
                // The path used next comes from a lookup by VersionToDownLoad, not from the name
                // just written, so the two must match for the new file to be found.
                Exception err = um.GetFilePathWithVersion(this.VersionToDownLoad, out zipPath);
                if (err != null)
                    throw err;

                // An empty path means no file for that version was found, and the user is asked to
                // run the update again.
                if (string.IsNullOrEmpty(zipPath))
                {
                    throw new Exception(@"در مسیر سرور به روز رسانی ،  فایل دانلود یافت نشد! " + Environment.NewLine + @"لطفا به روز رسانی را مجددا انجام دهید.");
                }

                this.FilAddress = zipPath;

                LoadFromZipToDictionary(FilAddress);

                UpdaterManager.eUpdateMode _papUpdateMode = GetUpdateMode();

                // In exe mode the package cannot be applied while the program runs, so the user is
                // told to exit and use the external updater, and the form closes.
                if (_papUpdateMode == UpdaterManager.eUpdateMode.exe)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessage(@"فایل به روز رسانی دریافت شد. لطفا برنامه را از حالت اجرا خارج کنید و به روز رسانی را اجرا نمایید" + Environment.NewLine + @" و از برنامه مدیریت به روز رسانی ixrorix گزینه به روز رسانی را انتخاب نمایید.");
                    this.Close();
                }
                else if (_papUpdateMode == UpdaterManager.eUpdateMode.db || _papUpdateMode == UpdaterManager.eUpdateMode.exeAndDb)
                {
                    // Both buttons stay disabled while btnUpdate_Click runs synchronously, so the
                    // update cannot be started twice from the UI.
                    this.btnUpdtLocalDB.Enabled = false;
                    this.btnUpdate.Enabled = false;
                    btnUpdate_Click(this.btnUpdate, new EventArgs());
                    this.btnUpdtLocalDB.Enabled = true;
                    this.btnUpdate.Enabled = true;
                }
            }
            catch(Exception exp)
            {
                // Every failure in this handler, including those thrown above for error messages
                // or a missing file, ends up as a message box; nothing is rethrown to the transfer
                // control.
                FData.MiddleLayer.MessageCenter.ShowMessage(exp.Message);
            }
        }


        #region Configure

        private void frmUpdateDB_Load(object sender, EventArgs e)
        {
            // Raises the command timeout to 8 minutes, which is 480 seconds, because update
            // scripts can run long.
            FData.MiddleLayer.SetConnectionTimeOut(FData.SessionId, (int)TimeSpan.FromMinutes(8).TotalSeconds);

            // The third panel is shown only to users of the supporter class.
            this.grpMain.Panels[2].Visible = FData.IsUserSupporterClass(FData.SessionId);
            InitSetupTable();
            InitErrorTable();

            string lVersion = string.Empty;
            string lVersionErr = string.Empty;
            // A failed version read is only reported; the form still opens, and lblCurVerNum keeps
            // its designer text.
            if (!GetDbVersion(null, out lVersion, out lVersionErr))
            {
                FData.MiddleLayer.MessageCenter.ShowMessage("به روز رسانی ورژن فعلی نمی تواند انجام شود " + lVersionErr);
            }
            else
            {
                lblCurVerNum.Text = lVersion;
            }

            grdSetup.DataSource = _bindSetup;
            grdError.DataSource = _bindError;
            ((Janus.Windows.GridEX.GridEX)grdError.gridMain).ColumnAutoSizeMode = Janus.Windows.GridEX.ColumnAutoSizeMode.Default;

            _bindError.PositionChanged += _bindError_PositionChanged;
            _bindError.ListChanged += _bindError_ListChanged;

        }

        /// <summary>
        /// Returns true with ver set only when the parameter with CODE 101 exists and is non-empty;
        /// otherwise returns false with err holding the connection error or the exception text.
        /// </summary>
        private bool GetDbVersion(DbTransaction t, out string ver, out string err)
        {
            bool rValue = true;
            ver = string.Empty;
            err = string.Empty;
            try
            {
                //Get Database Version

                string sqlCmd = string.Empty;
                DataTable dtVer = new DataTable();

                DbConnection dbCon = null;
                if (!FData.MiddleLayer.ConnectAndBeOpen(FData.SessionId, ref err, ref dbCon))
                    return false;

                SqlDataAdapter sda = new SqlDataAdapter(@"SELECT Value FROM [PARAM.Select] WHERE CODE = 101", dbCon as SqlConnection);
                sda.Fill(dtVer);


                // The connection is released before the rows are checked, so the checks below work
                // on the filled table only.
                FData.MiddleLayer.DisConnectAndDispose(ref dbCon);

                if (dtVer.Rows.Count == 0)
                    throw new Exception("دسترسی به پارامترهای سیستم نمی تواند انجام شود");

                if (dtVer.Rows[0]["Value"].ToString() == "")
                    throw new Exception("ورژن بانک اطلاعاتی تهی است");

                ver = dtVer.Rows[0]["Value"].ToString();
            }
            catch (Exception exp)
            {
                rValue = false;
                err = exp.Message;
            }
            return rValue;
        }


        #endregion

        #region Grid Events

        /// <summary>
        /// Shows the selected error row: its Name goes to richTextBox2, and richTextBox1 gets
        /// either the OriginalError text or the start of the SQL command.
        /// </summary>
        private void _bindError_PositionChanged(object sender, EventArgs e)
        {
            try
            {
                this.richTextBox1.Clear();
                this.richTextBox2.Clear();
                // The row is taken from the DefaultView at the binding position; exceptions such
                // as an invalid position on an empty list are swallowed by the empty catch.
                var row = _dtError.DefaultView[this._bindError.Position];

                this.richTextBox2.Text = row["Name"].ToString();

                // Commands carrying the kernel message marker show the original error text, since
                // the command itself holds no useful SQL.
                if (row["SqlCommand"].ToString().Contains(@"  /* F2Kernel  Message Id */"))
                    this.richTextBox1.AppendText(row["OriginalError"].ToString());
                else
                {
                    string ss = row["SqlCommand"].ToString();
                    // Longer commands are cut to 100 characters; a 250-character command shows its
                    // first 100, a 40-character one shows all 40.
                    this.richTextBox1.AppendText(ss.Substring(0, ss.Length > 100 ? 100 : ss.Length));
                }


            }
            catch
            {
            }

        }

        /// <summary>
        /// Both counters are recounted over the whole table each time a row is added, not just for
        /// the new row.
        /// </summary>
        private void _bindError_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded)
            {
                // Rows with Step "3" count as application errors.
                var nRow = _dtError.AsEnumerable().Where(t => t == null || t.Field<string>("Step") == "3");

                int nC = nRow != null ? nRow.Count() : 0;
                this.chkAppErrors.Text = @"‌اشکال در کاربرد برنامه (" + nC.ToString() + @" اشکال):";


                // Every other row, including one whose Step is null, counts as a database error; a
                // table with Steps "3", "1" and null gives one application error and two database
                // errors.
                var wRow = _dtError.AsEnumerable().Where(t => t.Field<string>("Step") != "3");

                int wC = wRow != null ? wRow.Count() : 0;
                this.chkDbErrors.Text = @"‌اشکال در پایگاه داده (" + wC.ToString() + @" اشکال):";
            }
        }

        #endregion

        /// <summary>
        /// Designer-managed container and controls; the fields below are created and laid out by
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanelGroup uiPanel0;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanel uiPanel2;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel2Container;
        private Janus.Windows.UI.Dock.UIPanelGroup grpMain;
        private Janus.Windows.UI.Dock.UIPanel uiPanel3;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel3Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel4;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel4Container;
        private Janus.Windows.EditControls.UIButton btnUpdate;
        private Janus.Windows.UI.Dock.UIPanel uiPanel5;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel5Container;
        private CustomControls.CustomGrid grdSetup;
        private System.Windows.Forms.BindingSource _bindError;
        private System.Windows.Forms.BindingSource _bindSetup;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private CustomControls.CustomGrid customGrid1;
        private Janus.Windows.EditControls.UIButton btnUpdtLocalDB;
        private CustomControls.CustomEdit txtFilePath;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Janus.Windows.EditControls.UIProgressBar progressBar1;
        private Janus.Windows.EditControls.UIProgressBar progressBar2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblCurVerNum;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblAppVersion;
        private System.Windows.Forms.Label label13;
        private CustomControls.CustomCheckBox chkAppErrors;
        private CustomControls.CustomCheckBox chkDbErrors;
        private CustomControls.CustomGrid grdError;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private CustomControls.UpDownLoadProgress upDownLoadProgress;
        private System.Windows.Forms.Label lblDownload;
        private Janus.Windows.EditControls.UIProgressBar progressBar3;
        private CustomControls.CustomCheckBox customCheckBox1;
        private CustomControls.CustomCheckBox customCheckBox2;
        private CustomControls.ColorProgressBar colorProgressBar;
        private Janus.Windows.EditControls.UIButton btnCancelDownload;
        private CustomControls.CustomCheckBox customCheckBox3;
        private Janus.Windows.EditControls.UIButton btnLoadFile;
        private System.Windows.Forms.RichTextBox richTextBox2;
        
    }

}
