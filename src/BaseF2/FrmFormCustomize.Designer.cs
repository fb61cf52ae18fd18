namespace BaseF2
{
    partial class FrmFormCustomize
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnConfirm = new Janus.Windows.EditControls.UIButton();
            this.chkParams = new CustomControls.CustomCheckBox();
            this.txtTitle = new CustomControls.CustomEdit();
            this.txtGroup1 = new CustomControls.CustomEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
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
            // 
            // uiPanel0
            // 
            this.uiPanel0.Id = new System.Guid("6eecf70f-ff59-4b6b-8f78-4a5da3675e8c");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6eecf70f-ff59-4b6b-8f78-4a5da3675e8c"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(560, 103), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6eecf70f-ff59-4b6b-8f78-4a5da3675e8c"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseFormatStyle;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(560, 103);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Widgets Info Settings";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.btnConfirm);
            this.uiPanel0Container.Controls.Add(this.chkParams);
            this.uiPanel0Container.Controls.Add(this.txtTitle);
            this.uiPanel0Container.Controls.Add(this.txtGroup1);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(558, 101);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // btnConfirm
            // 
            this.btnConfirm.Image = global::BaseF2.Properties.Resources.Apply;
            this.btnConfirm.Location = new System.Drawing.Point(28, 65);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 23);
            this.btnConfirm.TabIndex = 4;
            this.btnConfirm.Text = "&OK";
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // chkParams
            // 
            this.chkParams.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkParams.BackColor = System.Drawing.Color.Transparent;
            this.chkParams.Location = new System.Drawing.Point(226, 64);
            this.chkParams.Name = "chkParams";
            this.chkParams.Size = new System.Drawing.Size(159, 23);
            this.chkParams.TabIndex = 3;
            this.chkParams.Text = "نمایش پارامتر ورودی هنگام اجرای گزارش";
            // 
            // txtTitle
            // 
            this.txtTitle.AllowNegative = false;
            this.txtTitle.AllowNewline = true;
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.CanShowBigTextEdit = true;
            this.txtTitle.CanShowCalculate = false;
            this.txtTitle.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtTitle.FloatCount = 4;
            this.txtTitle.IsCurency = false;
            this.txtTitle.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtTitle.LabelText = "عنوان:";
            this.txtTitle.LabelVisable = true;
            this.txtTitle.Location = new System.Drawing.Point(285, 38);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(100, 21);
            this.txtTitle.TabIndex = 2;
            this.txtTitle.TextType = CustomControls.CustomEdit.eTextType.General;
            this.txtTitle.Value = "";
            // 
            // txtGroup1
            // 
            this.txtGroup1.AllowNegative = false;
            this.txtGroup1.AllowNewline = true;
            this.txtGroup1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroup1.CanShowBigTextEdit = true;
            this.txtGroup1.CanShowCalculate = false;
            this.txtGroup1.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtGroup1.FloatCount = 4;
            this.txtGroup1.IsCurency = false;
            this.txtGroup1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtGroup1.LabelText = "گروه اصلی موضوع:";
            this.txtGroup1.LabelVisable = true;
            this.txtGroup1.Location = new System.Drawing.Point(285, 11);
            this.txtGroup1.Name = "txtGroup1";
            this.txtGroup1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroup1.Size = new System.Drawing.Size(100, 21);
            this.txtGroup1.TabIndex = 0;
            this.txtGroup1.TextType = CustomControls.CustomEdit.eTextType.General;
            this.txtGroup1.Value = "";
            // 
            // FrmFormCustomize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(560, 103);
            this.Controls.Add(this.uiPanel0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFormCustomize";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات اصلاح فرم";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.EditControls.UIButton btnConfirm;
        private CustomControls.CustomCheckBox chkParams;
        private CustomControls.CustomEdit txtTitle;
        private CustomControls.CustomEdit txtGroup1;

    }
}
