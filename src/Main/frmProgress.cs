/*
 * A progress dialog with an overall bar and a per-step bar, each paired with a text label. The
 * caller builds it with a description and the overall maximum, then updates the bars through the
 * Set methods and ends it with CloseForm. Any other close asks the user to confirm first. If the
 * user confirms, the form raises CancelJob so the subscriber can stop the running work. The
 * Avalcak flag tells the two close paths apart.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataApp;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI;

namespace Main
{
    public class frmProgress : BaseF2.frmBase
    {
        /// <summary>
        /// Set only by CloseForm. When true, FormProgress_FormClosing lets the form close without
        /// asking.
        /// </summary>
        private bool Avalcak;

        // بعد از کشتن نوار پیشرفت
        public event EventHandler CancelJob;

        public frmProgress()
        {
            InitializeComponent();
        }
        
        public frmProgress(TData AData, string OperationDesc, string MainDesc,
            string DetDesc, int MainMaxValue)
            : base(AData)
        {
            InitializeComponent();
            _MinimumLoadForm = true;
            lOperation.Text = OperationDesc;
            pbMain.Maximum = MainMaxValue;
            // Placeholder text that stays until the first SetMainProgress call overwrites it.
            LBLpbMain.Text ="کل مراحل"+ pbMain.Maximum.ToString();
            lInstance.Text = "";
            LBLpbMarquee.Text = "";
        }

        // شماره مرحله اصلی
        public void SetMainInstance(string InstanceText)
        {
            lInstance.Text = InstanceText;
        }

        // شماره مرحله جزئی
        public void SetDetInstance(string InstanceText)
        {
            LBLpbMarquee.Text = InstanceText;
        }

        // افزودن به پیشرفت کلی
        public void SetMainProgress(int Value)
        {
            try
            {
                // If this assignment throws, the empty catch swallows it and the label line below
                // is skipped, so the label keeps its old text.
                pbMain.Value = Value;
                LBLpbMain.Text = Value.ToString() + "از" + pbMain.Maximum.ToString();
            }
            catch { }
        }

        // افزودن به پیشرفت فعلی
        public void SetDetProgress(int Value)
        {
            try
            {
                pbMarquee.Value = Value;
                // For example, value 3 with a maximum of 10 shows "3از10".
                lblProgress.Text = Value.ToString() + "از" + pbMarquee.Maximum.ToString();
            }
            catch { }
        }

        // تنظیم مقدار نهایی پیشرفت فعلی
        public void SetDetMaxValue(int Value)
        {
            // Only the maximum changes here. Call this before the SetDetProgress calls of each
            // step so their values fall inside the bar's range.
            pbMarquee.Maximum = Value;
        }

        // بستن فرم به نحو امن
        public void CloseForm()
        {
            Avalcak = true;
            this.Close();
        }

        // بستن ناگهانی فرم
        private void FormProgress_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes that do not come through CloseForm reach this branch, such as the user
            // closing the window.
            if (!Avalcak)
            {
                // Only a return of 1, the second button, allows the close. Any other answer
                // cancels it.
                if (FData.MiddleLayer.MessageCenter.ShowMessage(
                    "اجرای نرم افزار را متوقف نمایید؟", new string[] { "خیر", "بلی" }) != 1)
                {
                    e.Cancel = true;
                    return;
                }
                // With no subscribers, the form just closes.
                if (CancelJob != null)
                    CancelJob(this, null);
                e.Cancel = false;
            }
            else
                e.Cancel = false;
        }
        
        private void frmProgress_Shown(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.LBLpbMarquee = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.LBLpbMain = new System.Windows.Forms.Label();
            this.lInstance = new System.Windows.Forms.Label();
            this.lOperation = new System.Windows.Forms.Label();
            this.pbMarquee = new Janus.Windows.EditControls.UIProgressBar();
            this.pbMain = new Janus.Windows.EditControls.UIProgressBar();
            this.pbWaiting = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("3f2a9c41-7b6d-4e85-9a10-c2d4e6f80b13");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2a9c41-7b6d-4e85-9a10-c2d4e6f80b13"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(443, 175), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2a9c41-7b6d-4e85-9a10-c2d4e6f80b13"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(443, 175);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.LBLpbMarquee);
            this.uiPanel0Container.Controls.Add(this.lblProgress);
            this.uiPanel0Container.Controls.Add(this.LBLpbMain);
            this.uiPanel0Container.Controls.Add(this.lInstance);
            this.uiPanel0Container.Controls.Add(this.lOperation);
            this.uiPanel0Container.Controls.Add(this.pbMarquee);
            this.uiPanel0Container.Controls.Add(this.pbMain);
            this.uiPanel0Container.Controls.Add(this.pbWaiting);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(441, 173);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // LBLpbMarquee
            // 
            this.LBLpbMarquee.BackColor = System.Drawing.Color.Transparent;
            this.LBLpbMarquee.ForeColor = System.Drawing.Color.Blue;
            this.LBLpbMarquee.Location = new System.Drawing.Point(112, 97);
            this.LBLpbMarquee.Name = "LBLpbMarquee";
            this.LBLpbMarquee.Size = new System.Drawing.Size(284, 13);
            this.LBLpbMarquee.TabIndex = 10;
            this.LBLpbMarquee.Text = "...";
            // 
            // lblProgress
            // 
            this.lblProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblProgress.Location = new System.Drawing.Point(11, 97);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblProgress.Size = new System.Drawing.Size(92, 13);
            this.lblProgress.TabIndex = 9;
            this.lblProgress.Text = "0";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBLpbMain
            // 
            this.LBLpbMain.BackColor = System.Drawing.Color.Transparent;
            this.LBLpbMain.Location = new System.Drawing.Point(11, 45);
            this.LBLpbMain.Name = "LBLpbMain";
            this.LBLpbMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LBLpbMain.Size = new System.Drawing.Size(95, 14);
            this.LBLpbMain.TabIndex = 8;
            this.LBLpbMain.Text = "0";
            this.LBLpbMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lInstance
            // 
            this.lInstance.BackColor = System.Drawing.Color.Transparent;
            this.lInstance.ForeColor = System.Drawing.Color.SaddleBrown;
            this.lInstance.Location = new System.Drawing.Point(112, 46);
            this.lInstance.Name = "lInstance";
            this.lInstance.Size = new System.Drawing.Size(284, 13);
            this.lInstance.TabIndex = 6;
            this.lInstance.Text = "...";
            // 
            // lOperation
            // 
            this.lOperation.BackColor = System.Drawing.Color.Transparent;
            this.lOperation.ForeColor = System.Drawing.Color.Maroon;
            this.lOperation.Location = new System.Drawing.Point(230, 11);
            this.lOperation.Name = "lOperation";
            this.lOperation.Size = new System.Drawing.Size(166, 13);
            this.lOperation.TabIndex = 3;
            this.lOperation.Text = "عملیات";
            // 
            // pbMarquee
            // 
            this.pbMarquee.Location = new System.Drawing.Point(11, 113);
            this.pbMarquee.Name = "pbMarquee";
            this.pbMarquee.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pbMarquee.Size = new System.Drawing.Size(385, 14);
            this.pbMarquee.TabIndex = 2;
            this.pbMarquee.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // pbMain
            // 
            this.pbMain.Location = new System.Drawing.Point(11, 62);
            this.pbMain.Name = "pbMain";
            this.pbMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pbMain.Size = new System.Drawing.Size(385, 14);
            this.pbMain.TabIndex = 1;
            this.pbMain.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // pbWaiting
            // 
            this.pbWaiting.Location = new System.Drawing.Point(14, 12);
            this.pbWaiting.MarqueeAnimationSpeed = 60;
            this.pbWaiting.Name = "pbWaiting";
            this.pbWaiting.Size = new System.Drawing.Size(210, 12);
            this.pbWaiting.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbWaiting.TabIndex = 0;
            // 
            // frmProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(443, 175);
            this.Controls.Add(this.uiPanel0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProgress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "در حال انجام عملیات";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormProgress_FormClosing);
            this.Shown += new System.EventHandler(this.frmProgress_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private System.Windows.Forms.Label lInstance;
        private System.Windows.Forms.Label lOperation;
        private Janus.Windows.EditControls.UIProgressBar pbMarquee;
        private Janus.Windows.EditControls.UIProgressBar pbMain;
        private System.Windows.Forms.ProgressBar pbWaiting;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Label LBLpbMain;
        private System.Windows.Forms.Label LBLpbMarquee;
    }
}
