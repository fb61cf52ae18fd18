namespace LansaRia
{
    partial class frmPrintCheckSave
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
            this.uiPanelMain = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelMainContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.txtCheckFormatName = new CustomControls.CustomEdit();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnDontSave = new Janus.Windows.EditControls.UIButton();
            this.btnSave = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).BeginInit();
            this.uiPanelMain.SuspendLayout();
            this.uiPanelMainContainer.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelMain.Id = new System.Guid("3f6c2a10-5b7e-4d21-9a3c-0e1f2d3c4b5a");
            this.PanelManagerMain.Panels.Add(this.uiPanelMain);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f6c2a10-5b7e-4d21-9a3c-0e1f2d3c4b5a"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(466, 130), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f6c2a10-5b7e-4d21-9a3c-0e1f2d3c4b5a"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelMain
            // 
            this.uiPanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelMain.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.ContainerPanel;
            this.uiPanelMain.InnerContainer = this.uiPanelMainContainer;
            this.uiPanelMain.Location = new System.Drawing.Point(0, 0);
            this.uiPanelMain.Name = "uiPanelMain";
            this.uiPanelMain.Size = new System.Drawing.Size(466, 130);
            this.uiPanelMain.TabIndex = 4;
            this.uiPanelMain.Text = "Check format";
            // 
            // uiPanelMainContainer
            // 
            this.uiPanelMainContainer.Controls.Add(this.txtCheckFormatName);
            this.uiPanelMainContainer.Controls.Add(this.pnlButtons);
            this.uiPanelMainContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelMainContainer.Name = "uiPanelMainContainer";
            this.uiPanelMainContainer.Size = new System.Drawing.Size(464, 128);
            this.uiPanelMainContainer.TabIndex = 0;
            // 
            // txtCheckFormatName
            // 
            this.txtCheckFormatName.AllowNegative = false;
            this.txtCheckFormatName.AllowNewline = true;
            this.txtCheckFormatName.CanShowBigTextEdit = true;
            this.txtCheckFormatName.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtCheckFormatName.FloatCount = 4;
            this.txtCheckFormatName.IsCurency = false;
            this.txtCheckFormatName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtCheckFormatName.LabelText = "Format name";
            this.txtCheckFormatName.LabelVisable = true;
            this.txtCheckFormatName.Location = new System.Drawing.Point(46, 25);
            this.txtCheckFormatName.Name = "txtCheckFormatName";
            this.txtCheckFormatName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCheckFormatName.Size = new System.Drawing.Size(319, 21);
            this.txtCheckFormatName.TabIndex = 0;
            this.txtCheckFormatName.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtCheckFormatName.Value = "";
            // 
            // pnlButtons
            // 
            this.pnlButtons.BackColor = System.Drawing.Color.Transparent;
            this.pnlButtons.Controls.Add(this.btnDontSave);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 86);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(464, 42);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnDontSave
            // 
            this.btnDontSave.Location = new System.Drawing.Point(84, 10);
            this.btnDontSave.Name = "btnDontSave";
            this.btnDontSave.Size = new System.Drawing.Size(75, 23);
            this.btnDontSave.TabIndex = 1;
            this.btnDontSave.Text = "Don't save";
            this.btnDontSave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnDontSave.Click += new System.EventHandler(this.BtnClickDontSave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(6, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnSave.Click += new System.EventHandler(this.BtnClickSave);
            // 
            // frmPrintCheckSave
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(466, 130);
            this.Controls.Add(this.uiPanelMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintCheckSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Save check format";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelMain)).EndInit();
            this.uiPanelMain.ResumeLayout(false);
            this.uiPanelMainContainer.ResumeLayout(false);
            this.uiPanelMainContainer.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Janus.Windows.UI.Dock.UIPanel uiPanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelMainContainer;
        private CustomControls.CustomEdit txtCheckFormatName;
        private System.Windows.Forms.Panel pnlButtons;
        private Janus.Windows.EditControls.UIButton btnDontSave;
        private Janus.Windows.EditControls.UIButton btnSave;
    }
}
