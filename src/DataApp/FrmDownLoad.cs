using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ClientService;

namespace DataApp
{
    /// <summary>
    /// Download dialog: on Shown it fetches the named files from the customer service (WebService.GetServerFile)
    /// into the program's folder, showing the progress, and closes with OK when every file came down.
    /// </summary>
    public class FrmDownLoad : Form
    {
        private TData FData;
        private string _ErpPath_EndedWithSlash;
        private string[] _FileNames;
        private WebService.eFileMode _FileMode;
        private string _ClientFolder;
        private ProgressBar progressBar;
        private Label lblFile;

        public FrmDownLoad(TData AData, string ErpPath_EndedWithSlash, string FileName)
        {
            InitializeComponent();
            FData = AData;
            _ErpPath_EndedWithSlash = ErpPath_EndedWithSlash;
            _FileNames = new[] { FileName };
            _FileMode = WebService.eFileMode.ErpFolder;
            _ClientFolder = "";
        }

        /// <summary>
        /// Fetches the report engine's prerequisites that CrystalDllManager found missing into its Reportes folder.
        /// </summary>
        public FrmDownLoad(TData AData, bool hasVC2015, bool hasCR21)
        {
            InitializeComponent();
            FData = AData;
            _ErpPath_EndedWithSlash = AData.ErpPath_EndedWithSlash;
            var files = new List<string>();
            if (!hasVC2015)
                files.Add("vcredist_x86_2015.exe");
            if (!hasCR21)
                files.Add(IntPtr.Size == 8 ? Reports.CrystalDllManager.cr64 : Reports.CrystalDllManager.cr32);
            _FileNames = files.ToArray();
            _FileMode = WebService.eFileMode.OtherFolder;
            _ClientFolder = "Reportes\\";
        }

        private void InitializeComponent()
        {
            this.progressBar = new ProgressBar();
            this.lblFile = new Label();
            this.SuspendLayout();
            this.lblFile.Location = new Point(12, 9);
            this.lblFile.Size = new Size(360, 20);
            this.progressBar.Location = new Point(12, 35);
            this.progressBar.Size = new Size(360, 20);
            this.ClientSize = new Size(384, 67);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.progressBar);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.RightToLeft = RightToLeft.Yes;
            this.Text = "دریافت فایل";
            this.Shown += new EventHandler(this.FrmDownLoad_Shown);
            this.ResumeLayout(false);
        }

        private void FrmDownLoad_Shown(object sender, EventArgs e)
        {
            string err = "";
            bool ok = true;
            foreach (string fileName in _FileNames)
            {
                lblFile.Text = fileName;
                string clientPath = _ErpPath_EndedWithSlash + _ClientFolder + fileName;
                Directory.CreateDirectory(Path.GetDirectoryName(clientPath));
                if (!WebService.GetServerFile(FData.WCFServerIp, _FileMode, fileName, clientPath,
                        (total, read, percent, bytes) => progressBar.Value = Math.Max(0, Math.Min(100, percent)), out err))
                {
                    ok = false;
                    break;
                }
            }
            if (!ok)
                FData.MiddleLayer.MessageCenter.ShowMessage("دریافت فایل از سرور انجام نشد." + Environment.NewLine + err, false);
            DialogResult = ok ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }
    }
}
