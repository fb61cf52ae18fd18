namespace AutoF
{
    partial class frmPortalSetting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.chkIsActive = new CustomControls.CustomCheckBox();
            this.btnCancel = new Janus.Windows.EditControls.UIButton();
            this.btnSave = new Janus.Windows.EditControls.UIButton();
            this.gbMain = new Janus.Windows.EditControls.UIGroupBox();
            this.chkUseLogin = new CustomControls.CustomCheckBox();
            this.gpBoxLoginInfo = new Janus.Windows.EditControls.UIGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtUserName = new CustomControls.CustomEdit();
            this.txtPassword = new CustomControls.CustomEdit();
            this.txtDomain = new CustomControls.CustomEdit();
            this.rdUserCredential = new CustomControls.CustomRadioButton();
            this.rdLoginInfo = new CustomControls.CustomRadioButton();
            this.txtPortAddress = new CustomControls.CustomEdit();
            this.txtServerAddress = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).BeginInit();
            this.gbMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpBoxLoginInfo)).BeginInit();
            this.gpBoxLoginInfo.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("0c194d0f-ba6a-4e72-abfd-c58eb8f5b63c");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("0c194d0f-ba6a-4e72-abfd-c58eb8f5b63c"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(454, 237), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("810dbeac-3443-41df-a95f-2ff6c2e99197"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.WindowsXP;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(454, 237);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "تنظیمات پرتال";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.chkIsActive);
            this.uiPanel0Container.Controls.Add(this.btnCancel);
            this.uiPanel0Container.Controls.Add(this.btnSave);
            this.uiPanel0Container.Controls.Add(this.gbMain);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Padding = new System.Windows.Forms.Padding(5);
            this.uiPanel0Container.Size = new System.Drawing.Size(452, 235);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.BackColor = System.Drawing.Color.Transparent;
            this.chkIsActive.Location = new System.Drawing.Point(247, 2);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(186, 18);
            this.chkIsActive.TabIndex = 0;
            this.chkIsActive.Text = "فعال سازی اتصال به پرتال";
            this.chkIsActive.CheckedChanged += new System.EventHandler(this.chkIsActive_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Image = global::AutoF.Properties.Resources.del16;
            this.btnCancel.Location = new System.Drawing.Point(234, 209);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "&انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::AutoF.Properties.Resources.Success;
            this.btnSave.Location = new System.Drawing.Point(332, 209);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&ثبت";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // gbMain
            // 
            this.gbMain.BackColor = System.Drawing.Color.Transparent;
            this.gbMain.Controls.Add(this.chkUseLogin);
            this.gbMain.Controls.Add(this.gpBoxLoginInfo);
            this.gbMain.Controls.Add(this.txtPortAddress);
            this.gbMain.Controls.Add(this.txtServerAddress);
            this.gbMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbMain.Location = new System.Drawing.Point(5, 5);
            this.gbMain.Name = "gbMain";
            this.gbMain.Size = new System.Drawing.Size(442, 199);
            this.gbMain.TabIndex = 0;
            // 
            // chkUseLogin
            // 
            this.chkUseLogin.AutoSize = true;
            this.chkUseLogin.Location = new System.Drawing.Point(95, 45);
            this.chkUseLogin.Name = "chkUseLogin";
            this.chkUseLogin.Size = new System.Drawing.Size(273, 18);
            this.chkUseLogin.TabIndex = 0;
            this.chkUseLogin.Text = "استفاده از نام کاربری  و رمز ورود در موقع برقرای ارتباط";
            this.chkUseLogin.CheckedChanged += new System.EventHandler(this.chkUseLogin_CheckedChanged);
            // 
            // gpBoxLoginInfo
            // 
            this.gpBoxLoginInfo.Controls.Add(this.panel1);
            this.gpBoxLoginInfo.Controls.Add(this.rdUserCredential);
            this.gpBoxLoginInfo.Controls.Add(this.rdLoginInfo);
            this.gpBoxLoginInfo.Location = new System.Drawing.Point(15, 47);
            this.gpBoxLoginInfo.Name = "gpBoxLoginInfo";
            this.gpBoxLoginInfo.Size = new System.Drawing.Size(362, 146);
            this.gpBoxLoginInfo.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtUserName);
            this.panel1.Controls.Add(this.txtPassword);
            this.panel1.Controls.Add(this.txtDomain);
            this.panel1.Location = new System.Drawing.Point(30, 62);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(288, 78);
            this.panel1.TabIndex = 5;
            // 
            // txtUserName
            // 
            this.txtUserName.AllowNegative = false;
            this.txtUserName.AllowNewline = true;
            this.txtUserName.DesignMode = CustomControls.Common.eDesignMode.Value;
            this.txtUserName.FloatCount = 4;
            this.txtUserName.IsCurency = false;
            this.txtUserName.LabelPosition = CustomControls.Common.eLabelPosition.Normal;
            this.txtUserName.LabelText = "نام کاربری:";
            this.txtUserName.LabelVisable = true;
            this.txtUserName.Location = new System.Drawing.Point(3, 5);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtUserName.Size = new System.Drawing.Size(220, 21);
            this.txtUserName.TabIndex = 1;
            this.txtUserName.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtUserName.Value = "";
            // 
            // txtPassword
            // 
            this.txtPassword.AllowNegative = false;
            this.txtPassword.AllowNewline = true;
            this.txtPassword.DesignMode = CustomControls.Common.eDesignMode.Value;
            this.txtPassword.FloatCount = 4;
            this.txtPassword.IsCurency = false;
            this.txtPassword.LabelPosition = CustomControls.Common.eLabelPosition.Normal;
            this.txtPassword.LabelText = "رمز ورود:";
            this.txtPassword.LabelVisable = true;
            this.txtPassword.Location = new System.Drawing.Point(3, 29);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPassword.Size = new System.Drawing.Size(220, 21);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtPassword.Value = "";
            // 
            // txtDomain
            // 
            this.txtDomain.AllowNegative = false;
            this.txtDomain.AllowNewline = true;
            this.txtDomain.DesignMode = CustomControls.Common.eDesignMode.Value;
            this.txtDomain.FloatCount = 4;
            this.txtDomain.IsCurency = false;
            this.txtDomain.LabelPosition = CustomControls.Common.eLabelPosition.Normal;
            this.txtDomain.LabelText = "دامنه سایت:";
            this.txtDomain.LabelVisable = true;
            this.txtDomain.Location = new System.Drawing.Point(3, 54);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDomain.Size = new System.Drawing.Size(220, 21);
            this.txtDomain.TabIndex = 2;
            this.txtDomain.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtDomain.Value = "";
            // 
            // rdUserCredential
            // 
            this.rdUserCredential.Location = new System.Drawing.Point(80, 39);
            this.rdUserCredential.Name = "rdUserCredential";
            this.rdUserCredential.Size = new System.Drawing.Size(238, 23);
            this.rdUserCredential.TabIndex = 4;
            this.rdUserCredential.Text = "استفاده از نام کاربری و رمز ورود جاری  در سرور پرتال";
            // 
            // rdLoginInfo
            // 
            this.rdLoginInfo.Location = new System.Drawing.Point(109, 17);
            this.rdLoginInfo.Name = "rdLoginInfo";
            this.rdLoginInfo.Size = new System.Drawing.Size(209, 23);
            this.rdLoginInfo.TabIndex = 3;
            this.rdLoginInfo.Text = "استفاده از نام کاربری و رمز ورود زیر";
            this.rdLoginInfo.CheckedChanged += new System.EventHandler(this.rdUserCredential_CheckedChanged);
            // 
            // txtPortAddress
            // 
            this.txtPortAddress.AllowNegative = false;
            this.txtPortAddress.AllowNewline = true;
            this.txtPortAddress.DesignMode = CustomControls.Common.eDesignMode.Value;
            this.txtPortAddress.FloatCount = 4;
            this.txtPortAddress.IsCurency = false;
            this.txtPortAddress.LabelPosition = CustomControls.Common.eLabelPosition.Normal;
            this.txtPortAddress.LabelText = "پورت";
            this.txtPortAddress.LabelVisable = true;
            this.txtPortAddress.Location = new System.Drawing.Point(15, 20);
            this.txtPortAddress.MaxLength = 4;
            this.txtPortAddress.Name = "txtPortAddress";
            this.txtPortAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPortAddress.Size = new System.Drawing.Size(65, 21);
            this.txtPortAddress.TabIndex = 2;
            this.txtPortAddress.TextType = CustomControls.CustomEdit.eTextType.Numeric;
            this.txtPortAddress.Value = "";
            // 
            // txtServerAddress
            // 
            this.txtServerAddress.AllowNegative = false;
            this.txtServerAddress.AllowNewline = true;
            this.txtServerAddress.DesignMode = CustomControls.Common.eDesignMode.Value;
            this.txtServerAddress.FloatCount = 4;
            this.txtServerAddress.IsCurency = false;
            this.txtServerAddress.LabelPosition = CustomControls.Common.eLabelPosition.Normal;
            this.txtServerAddress.LabelText = "آدرس سرور پرتال:";
            this.txtServerAddress.LabelVisable = true;
            this.txtServerAddress.Location = new System.Drawing.Point(115, 20);
            this.txtServerAddress.Name = "txtServerAddress";
            this.txtServerAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtServerAddress.Size = new System.Drawing.Size(262, 21);
            this.txtServerAddress.TabIndex = 1;
            this.txtServerAddress.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtServerAddress.Value = "";
            // 
            // frmPortalSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 237);
            this.Controls.Add(this.uiPanel0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmPortalSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات پرتال";
            this.Load += new System.EventHandler(this.frmPortalSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gbMain)).EndInit();
            this.gbMain.ResumeLayout(false);
            this.gbMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpBoxLoginInfo)).EndInit();
            this.gpBoxLoginInfo.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.EditControls.UIGroupBox gbMain;
        private CustomControls.CustomEdit txtPortAddress;
        private CustomControls.CustomCheckBox chkIsActive;
        private CustomControls.CustomEdit txtServerAddress;
        private Janus.Windows.EditControls.UIGroupBox gpBoxLoginInfo;
        private CustomControls.CustomEdit txtDomain;
        private CustomControls.CustomEdit txtPassword;
        private CustomControls.CustomCheckBox chkUseLogin;
        private Janus.Windows.EditControls.UIButton btnCancel;
        private Janus.Windows.EditControls.UIButton btnSave;
        private CustomControls.CustomEdit txtUserName;
        private CustomControls.CustomRadioButton rdUserCredential;
        private CustomControls.CustomRadioButton rdLoginInfo;
        private System.Windows.Forms.Panel panel1;
    }
}
