namespace SaleF
{
    partial class FrmPosWait
    {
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
            this.btnClosePos = new Janus.Windows.EditControls.UIButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.chkPosPrint = new CustomControls.CustomCheckBox();
            this.chkVoucher = new CustomControls.CustomCheckBox();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.txtAmount = new CustomControls.CustomEdit();
            this.btnOK = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("3f1c2a4e-7b6d-4e21-9a8c-5d0e2b7f4c19");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f1c2a4e-7b6d-4e21-9a8c-5d0e2b7f4c19"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(432, 111), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f1c2a4e-7b6d-4e21-9a8c-5d0e2b7f4c19"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(432, 111);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.btnOK);
            this.uiPanel0Container.Controls.Add(this.txtAmount);
            this.uiPanel0Container.Controls.Add(this.btnClosePos);
            this.uiPanel0Container.Controls.Add(this.uiGroupBox1);
            this.uiPanel0Container.Controls.Add(this.progressBar1);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(430, 109);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // btnClosePos
            // 
            this.btnClosePos.Enabled = false;
            this.btnClosePos.Image = global::SaleF.Properties.Resources.BaseSaleImage2;
            this.btnClosePos.Location = new System.Drawing.Point(84, 9);
            this.btnClosePos.Name = "btnClosePos";
            this.btnClosePos.Size = new System.Drawing.Size(75, 23);
            this.btnClosePos.TabIndex = 4;
            this.btnClosePos.Text = "Cancel";
            this.btnClosePos.Click += new System.EventHandler(this.btnClosePos_Click);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.chkPosPrint);
            this.uiGroupBox1.Controls.Add(this.chkVoucher);
            this.uiGroupBox1.Location = new System.Drawing.Point(3, 38);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(418, 46);
            this.uiGroupBox1.TabIndex = 3;
            this.uiGroupBox1.Text = "Deposit voucher";
            // 
            // chkPosPrint
            // 
            this.chkPosPrint.BackColor = System.Drawing.Color.Transparent;
            this.chkPosPrint.Enabled = false;
            this.chkPosPrint.Location = new System.Drawing.Point(6, 20);
            this.chkPosPrint.Name = "chkPosPrint";
            this.chkPosPrint.Size = new System.Drawing.Size(145, 23);
            this.chkPosPrint.TabIndex = 3;
            this.chkPosPrint.Text = "Record payment";
            this.chkPosPrint.CheckedChanged += new System.EventHandler(this.chkPosPrint_CheckedChanged);
            // 
            // chkVoucher
            // 
            this.chkVoucher.BackColor = System.Drawing.Color.Transparent;
            this.chkVoucher.Location = new System.Drawing.Point(220, 20);
            this.chkVoucher.Name = "chkVoucher";
            this.chkVoucher.Size = new System.Drawing.Size(145, 23);
            this.chkVoucher.TabIndex = 2;
            this.chkVoucher.Text = "Issue deposit voucher";
            this.chkVoucher.CheckedChanged += new System.EventHandler(this.chkVoucher_CheckedChanged);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(3, 88);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(416, 18);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Visible = false;
            // 
            // txtAmount
            // 
            this.txtAmount.AllowNegative = false;
            this.txtAmount.AllowNewline = true;
            this.txtAmount.CanShowBigTextEdit = true;
            this.txtAmount.CanShowCalculate = false;
            this.txtAmount.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtAmount.FloatCount = 4;
            this.txtAmount.Formul = "";
            this.txtAmount.IsCurency = true;
            this.txtAmount.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtAmount.LabelText = "Amount";
            this.txtAmount.LabelVisable = true;
            this.txtAmount.Location = new System.Drawing.Point(195, 11);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAmount.Size = new System.Drawing.Size(181, 21);
            this.txtAmount.TabIndex = 5;
            this.txtAmount.TextType = CustomControls.CustomEdit.eTextType.Number;
            this.txtAmount.Value = "";
            // 
            // btnOK
            // 
            this.btnOK.Image = global::SaleF.Properties.Resources.Downloads_folder;
            this.btnOK.Location = new System.Drawing.Point(3, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "Send";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmPosWait
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(432, 111);
            this.Controls.Add(this.uiPanel0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPosWait";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPosWait_FormClosing);
            this.Shown += new System.EventHandler(this.FrmPosWait_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomControls.CustomCheckBox chkVoucher;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Janus.Windows.EditControls.UIButton btnClosePos;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private CustomControls.CustomCheckBox chkPosPrint;
        private Janus.Windows.EditControls.UIButton btnOK;
        private CustomControls.CustomEdit txtAmount;
    }
}
