/*
 * A single-row control that runs one file download or upload on a background thread and shows its
 * file name, a progress bar and a button that changes between states. Set the query string, file
 * id, action type and the stream, name and post data to send, then call Start. Start copies these
 * into a transfer result and runs the worker, which drives Upload. Progress and completion events
 * come back through Invoke so the UI thread updates the bar and icon. The caller learns the
 * outcome from OnEndWork together with Result, ServerError and ClientError.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Collections.Specialized;
using System.Threading;
using Types;

namespace CustomControls
{
	public class UpDownLoadProgress : System.Windows.Forms.UserControl
	{
        #region Events
        /// <summary>
        /// Raised from three places: EndofWork on the UI thread, Abourt on the caller's thread, and
        /// the worker's catch block on the background thread.
        /// </summary>
        public event EndWork OnEndWork;
        #endregion

        #region Enums
        /// <summary>
        /// Upl tests only for DownLoadFile; every other member, including DownLoad and Download,
        /// takes the post path.
        /// </summary>
        public enum EActionType
        {
            UploadFile = 1,
            DownLoadFile = 2,
            DownLoad, Download, Upload
        }
        /// <summary>
        /// Result stays None until the transfer ends, and Abourt acts only while it is still None.
        /// </summary>
        public enum EResult
        {
            Success = 1,
            Fail = 2,
            Abourt = 3,
            None   = 4,
            Abort
        }
        private enum ProgSate
        {
            Begin = 1,
            Workink = 2
        }

        #endregion

        #region Attributes
        int uploadid;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox btnCancel;
        private CustomProgressBar ProgBar;
        private System.Windows.Forms.Panel pnllbl;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Label lblFileName;
        private string servererror = "";
        /// <summary>
        /// State for one transfer, built by Start. TR goes to Upload and is passed to OnEndWork
        /// handlers.
        /// </summary>
        public class SendFileData
        {
            public CTransferResult TR;
            public string QueryString = "";
            public string Result = "";
            public string FileId = "";
        }
        SendFileData SendData;
        /// <summary>
        /// Start moves this from Begin to Workink and nothing moves it back, so a control runs at
        /// most one transfer.
        /// </summary>
        ProgSate State = ProgSate.Begin;
        Thread t;
        uint filelabelwidth = 100;
        private string clienterror = "";

        Upload up;
        #endregion

        #region Propertyz
        public Types.TPortalSetting PortalSetting { get; set; }
        private EActionType actiontype = EActionType.DownLoadFile;
        public int FileId { get; set;}
        public string QueryString { get; set;}
        
        private bool autostart = true;
        public EActionType ActionType
        {
            get
            {
                return this.actiontype;
            }
            set
            {
                actiontype = value;
            }
        }
        public string ServerSessionId { get; set; }
        public bool AutoStart 
        {
            get
            {
                return autostart;
            }
            set
            {
                autostart = value;
            }
        }        
        /// <summary>
        /// Applies the width at once to the label panel, the label (2 pixels narrower) and the
        /// progress bar, using the same formula as the resize handler.
        /// </summary>
        public uint FileLabelWidth
        {
            get
            {
                return filelabelwidth;
            }
            set
            {
                filelabelwidth = value;                
                this.pnllbl.Width = (int)filelabelwidth;
                lblFileName.Width = pnllbl.Width-2;
                ProgBar.Width= this.Width - pnllbl.Width - btnCancel.Width-8;
            }
        }

        public Stream ResultStream { get; set; }
        public Stream SendFileStream { get; set; }
        public NameValueCollection PostData { get; set; }
        private string sendfileName = "";

        /// <summary>
        /// The setter also writes the name to the label right away.
        /// </summary>
        public string SendFileName
        {
            get
            {
                return this.sendfileName;
            }
            set
            {
                this.sendfileName = value;
                SetFileName(value);
            }
        }

        public string ServerError
        {
            get
            {
                return servererror;
            }
        }
        public string ClientError
        {
            get
            {
                return clienterror;
            }
        }
        public int UploadId
        {
            get
            {
                return uploadid;
            }
        }
        private EResult result = EResult.None;
        public EResult Result
        {
            get
            {
                return result;
            }
        }


        #endregion

        /// <summary>
        /// Signals the transfer to stop and aborts the worker if the control is finalized without
        /// being disposed.
        /// </summary>
        ~UpDownLoadProgress()
        {
            if (up != null)
            {
                up.Stop = true;
            }
            if (t != null)
            {
                t.Abort();
            }
        }
        
        private void SetFileName(string FileName)
        {
            lblFileName.Text = FileName;
            lblFileName.Width = pnllbl.Width-2;
            lblFileName.AutoEllipsis = true;
        }
        public UpDownLoadProgress(Types.TPortalSetting Portalsetting)
		{
            this.PortalSetting = Portalsetting;
			InitializeComponent();
            this.Resize += new EventHandler(UpDownLoadProgress_Resize);
		}
        public UpDownLoadProgress()
		{
			InitializeComponent();
            this.Resize += new EventHandler(UpDownLoadProgress_Resize);
		}
        /// <summary>
        /// The progress bar fills the width left by the label panel and the button, less 8 pixels.
        /// For example, 494 − 197 − 16 − 8 = 273. The height is capped at 30.
        /// </summary>
        void UpDownLoadProgress_Resize(object sender, EventArgs e)
        {
            this.ProgBar.Width = this.Width - pnllbl.Width - btnCancel.Width - 8;
            if (this.Height > 30)
                this.Height = 30;
        }
        /// <summary>
        /// Stops the transfer and aborts the worker. A suspended thread is resumed first. Any
        /// exception, including the one when no thread was started, is swallowed so base disposal
        /// still runs.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (up != null)
                    up.Dispose();
                if(t.ThreadState == (ThreadState.Suspended | ThreadState.Background ))
                    t.Resume();                
                t.Abort();
            }
            catch { }
            base.Dispose();
        }
        

		/// <summary>
		/// Worker body started by Start. It passes query string + "&amp;fi=" + FileId to Upload,
		/// and failure sets Fail and adds the error text as a tooltip through Invoke. Success is
		/// not set here; it comes through the end event handled in EndofWork. An abort exits
		/// quietly. Any other exception records its message as ClientError and raises OnEndWork on
		/// this thread.
		/// </summary>
		void Upl()
		{
			try
			{				
				using ( Upload a = new Upload(this.PortalSetting) )
				{
					System.IO.MemoryStream str = new MemoryStream();
					up = a;
					up.UploadId = uploadid;

                    up.Onproggress += new @progress(up_Onproggress);
					up.OnEndUpload +=new EndUpload(up_OnEndUpload);
                    if (ActionType == EActionType.DownLoadFile)
                    {
                        

                        if (!up.SynDownload(this.QueryString + "&fi=" + FileId.ToString(), ref SendData.TR))
                        {
                            this.btnCancel.Image = CustomControls.Properties.Resources.Stop;
                            this.Invoke(new ParameterizedThreadStart(AddToolTip), new object[1]{
                                SendData.TR.ServerErrorMes+" " + SendData.TR.ClientErrorMes});
                            result = EResult.Fail;
                            return;
                        }
                    }
                    else
                    {
                        if (!up.PostSynFile(this.QueryString + "&fi=" + FileId.ToString(), SendData.TR))
                        {
                            this.btnCancel.Image = CustomControls.Properties.Resources.Stop;
                            this.result = EResult.Fail;
                            this.Invoke(new ParameterizedThreadStart(AddToolTip), new object[1]{
                                SendData.TR.ServerErrorMes+" " + SendData.TR.ClientErrorMes});
                            return;
                        }
                    }
				}
			}
			catch(System.Exception e)
			{
                if (e is ThreadAbortException) return;
                result = EResult.Fail;
                this.clienterror = e.Message;
                if (OnEndWork != null)
                    this.OnEndWork(SendData.TR);
			}
		}
        /// <summary>
        /// Runs on the UI thread through Invoke. Its object parameter fits the
        /// ParameterizedThreadStart signature used to marshal it.
        /// </summary>
        void AddToolTip(object Mes)
        {
            ToolTip ToolTip = new ToolTip();
            ToolTip.SetToolTip(this.btnCancel, Mes.ToString());
        }
       
        #region delegate
        public delegate void EndWork(CTransferResult Result);
        public delegate void Uploadend(ArgEndUpload e);
        public delegate void Uploadprog(ArgProgress e);
        #endregion

        /// <summary>
        /// Success needs both error messages to be empty and no abort. It then removes the click
        /// handler so the button can no longer pause, and sets the bar to 100. Otherwise the result
        /// becomes Fail, even when it was Abourt.
        /// </summary>
        void EndofWork(ArgEndUpload e)
		{
            if (this.SendData.TR.ServerErrorMes == "" && this.SendData.TR.ClientErrorMes == "" && this.result != EResult.Abourt)
            {
                this.btnCancel.Cursor = Cursors.Default;
                btnCancel.Click -= new EventHandler(btnCancel_Click);
                this.btnCancel.Image = CustomControls.Properties.Resources.Yes;
                this.ProgBar.Value = 100;
                this.ProgBar.Percentage = "100";
                this.result = EResult.Success;
            }
            else
            {
                this.btnCancel.Image = CustomControls.Properties.Resources.Stop;
                this.ProgBar.Refresh();
                this.result = EResult.Fail;
            }
            
            if (OnEndWork != null)
                this.OnEndWork(SendData.TR);
		}
		/// <summary>
		/// When Whole is 0, Value is shown as text and moves the bar only if it parses to an
		/// integer above the current value or equal to 0. Otherwise the percentage is StreamSize /
		/// Whole × 100. For example, 1 of 3 gives bar 33 and text "33.3".
		/// </summary>
		void GetProg(ArgProgress e)
		{
            int uploadid = (int)e.UploadId;
			try
			{
                if (e.Whole == 0)
                {
                    string[] spl = e.Value.Split('+');
                    int nn = 0;
                    this.ProgBar.Percentage = e.Value;
                    if (int.TryParse(e.Value, out nn))
                    {
                        if (nn > this.ProgBar.Value || nn == 0)
                        {
                            this.ProgBar.Value = nn;
                            this.ProgBar.Speed = e.Speed;
                        }
                    }
                }
                else
                {
                    this.ProgBar.Value = Convert.ToInt32((e.StreamSize * 1.0 / e.Whole) * 100);
                    this.ProgBar.Percentage = ((e.StreamSize * 1.0 / e.Whole) * 100).ToString("0.#");
                    this.ProgBar.Speed = e.Speed;
                }
            }
			catch{}
		}
		
		/// <summary>
		/// Upload events arrive off the UI thread. These handlers marshal them with Invoke and
		/// ignore failures.
		/// </summary>
		void up_OnEndUpload(ArgEndUpload e)
		{
			try
			{
				this.Invoke(new Uploadend(EndofWork),new object[]{e});
			}
			catch{}
		}
        void up_Onproggress(ArgProgress e)
		{
			try
			{
				this.Invoke(new Uploadprog(GetProg),new object[]{e});
			}
			catch{}
		}
		/// <summary>
		/// Docks the label panel, splitter and progress bar to the right in right-to-left layout,
		/// with the button at the left.
		/// </summary>
		private void InitializeComponent()
		{
            this.btnCancel = new System.Windows.Forms.PictureBox();
            this.pnllbl = new System.Windows.Forms.Panel();
            this.lblFileName = new System.Windows.Forms.Label();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ProgBar = new CustomProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).BeginInit();
            this.pnllbl.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.Location = new System.Drawing.Point(1, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(16, 16);
            this.btnCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.TabStop = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnllbl
            // 
            this.pnllbl.Controls.Add(this.lblFileName);
            this.pnllbl.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnllbl.Location = new System.Drawing.Point(297, 0);
            this.pnllbl.Name = "pnllbl";
            this.pnllbl.Size = new System.Drawing.Size(197, 17);
            this.pnllbl.TabIndex = 5;
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(1, 2);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblFileName.Size = new System.Drawing.Size(19, 13);
            this.lblFileName.TabIndex = 0;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Enabled = false;
            this.splitter1.Location = new System.Drawing.Point(294, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 17);
            this.splitter1.TabIndex = 6;
            this.splitter1.TabStop = false;
            // 
            // ProgBar
            // 
            this.ProgBar.BackColor = System.Drawing.SystemColors.Window;
            this.ProgBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.ProgBar.Location = new System.Drawing.Point(24, 0);
            this.ProgBar.Margin = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.ProgBar.Name = "ProgBar";
            this.ProgBar.Percentage = "0";
            this.ProgBar.Size = new System.Drawing.Size(270, 17);
            this.ProgBar.Speed = null;
            this.ProgBar.TabIndex = 3;
            this.ProgBar.Tag = 0;
            // 
            // UpDownLoadProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ProgBar);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pnllbl);
            this.Controls.Add(this.btnCancel);
            this.Name = "UpDownLoadProgress";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(494, 17);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancel)).EndInit();
            this.pnllbl.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Toggles between pause and resume. A running worker reports only Background, so it is
        /// suspended and the pause icon is shown. A suspended one reports Background plus
        /// Suspended, so it falls to Resume. Exceptions, such as those from an ended thread, are
        /// ignored.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
		{
            if (t != null)
            {
                try
                {
                    if (t.ThreadState == ThreadState.Background || t.ThreadState == ThreadState.Background)
                    {
                        t.Suspend();
                        this.btnCancel.Image = CustomControls.Properties.Resources.pause16;
                    }
                    else
                    {
                        t.Resume();
                        this.btnCancel.Image = CustomControls.Properties.Resources.wait;
                    }
                }
                catch
                { }
            }
		}
		/// <summary>
		/// Resumes a suspended worker before aborting it, then tells Upload to stop, sets Abourt
		/// and raises OnEndWork. The body runs only while no result is set.
		/// </summary>
		public void Abourt()
		{
            if (this.result == EResult.None)
            {
                try
                {
                    if ((t.ThreadState & ThreadState.Suspended) != 0)
                        t.Resume();
                    t.Abort();
                    up.Stop = true;
                    result = EResult.Abourt;

                    if (OnEndWork != null)
                        this.OnEndWork(SendData.TR);
                }
                catch { }
            }
		}
        public void Suspend()
        {

        }
        public void Resume()
        {}
        /// <summary>
        /// Runs only from the Begin state. The upload id is a random number from 0 to 999, which
        /// Upl gives to Upload.
        /// </summary>
        public void Start()
        {
            
			if (this.State == ProgSate.Begin)
			{
				State = ProgSate.Workink ;
				System.Random r = new Random();
                

                // SendData is created here, before the worker starts, because Upl, EndofWork and
                // Abourt read SendData.TR.
                SendData = new SendFileData();
                SendData.QueryString = this.QueryString;
                SendData.FileId = this.FileId.ToString();

                CTransferResult TR = new CTransferResult();
                TR.FileName = this.SendFileName;
                TR.FileStream = this.SendFileStream;
                TR.PostData = this.PostData;
                this.SetFileName(this.sendfileName);
                uploadid = r.Next(1000);
                SendData.TR = TR;
				t = new Thread(new ThreadStart(Upl));
				t.IsBackground = true;
				t.Start();
				this.btnCancel.Image =CustomControls.Properties.Resources.wait;
                System.Threading.Thread.Sleep(100);
            
			}
		}
		/// <summary>
		/// Disposes designer components. The public Dispose above handles the worker and the
		/// transfer.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
	}
}
