namespace BaseF2
{
    partial class frmRalbetoTemplate
    {
        private System.ComponentModel.IContainer components = null;
        private CustomControls.CustomEdit txtTemplateName;
        private Janus.Windows.EditControls.UIGroupBox grpTemplateText;
        private Janus.Windows.EditControls.UIButton btnInsertItem;
        private CustomControls.CustomComboBox cmbRalbetoItem;
        private CustomControls.CustomEdit txtTemplateText;
        private System.Windows.Forms.Label lblHint;
        private System.Windows.Forms.Label lblItem;
        private CustomControls.CustomCheckBox chkAutoSend;
        private CustomControls.CustomComboBox cmbRalbetoSetting;

        private void InitializeComponent()
        {
            this.txtTemplateName = new CustomControls.CustomEdit();
            this.grpTemplateText = new Janus.Windows.EditControls.UIGroupBox();
            this.lblHint = new System.Windows.Forms.Label();
            this.lblItem = new System.Windows.Forms.Label();
            this.btnInsertItem = new Janus.Windows.EditControls.UIButton();
            this.cmbRalbetoItem = new CustomControls.CustomComboBox();
            this.txtTemplateText = new CustomControls.CustomEdit();
            this.chkAutoSend = new CustomControls.CustomCheckBox();
            this.cmbRalbetoSetting = new CustomControls.CustomComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            this.PanelContBaseBottom.SuspendLayout();
            this.pnlBaseControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).BeginInit();
            this.pnlBaseBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).BeginInit();
            this.pnlJanusBaseGridContainer.SuspendLayout();
            this.pnlBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).BeginInit();
            this.pnlJanusBaseGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).BeginInit();
            this.toolBarBaseMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).BeginInit();
            this.gbBaseVoucherStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTemplateText)).BeginInit();
            this.grpTemplateText.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(691, 227);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.cmbRalbetoSetting);
            this.pnlBaseControl.Controls.Add(this.chkAutoSend);
            this.pnlBaseControl.Controls.Add(this.grpTemplateText);
            this.pnlBaseControl.Controls.Add(this.txtTemplateName);
            this.pnlBaseControl.Size = new System.Drawing.Size(691, 227);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtTemplateName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.grpTemplateText, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkAutoSend, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.cmbRalbetoSetting, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 245);
            this.pnlBaseBottom.Size = new System.Drawing.Size(693, 252);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(626, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(693, 217);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(693, 217);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(693, 185);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(693, 217);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-120, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(693, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 497);
            this.sbBaseMain.Size = new System.Drawing.Size(693, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 249);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-443, 3);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-469, 3);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(693, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-122, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-9, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(73, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(693, 252), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(693, 217), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.AllowNegative = false;
            this.txtTemplateName.AllowNewline = true;
            this.txtTemplateName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTemplateName.CanShowBigTextEdit = true;
            this.txtTemplateName.CanShowCalculate = false;
            this.txtTemplateName.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtTemplateName.FloatCount = 4;
            this.txtTemplateName.IsCurency = false;
            this.txtTemplateName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtTemplateName.LabelText = "Template name";
            this.txtTemplateName.LabelVisable = true;
            this.txtTemplateName.Location = new System.Drawing.Point(382, 18);
            this.txtTemplateName.MaxLength = 100;
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTemplateName.Size = new System.Drawing.Size(252, 21);
            this.txtTemplateName.TabIndex = 0;
            this.txtTemplateName.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtTemplateName.Value = "";
            // 
            // grpTemplateText
            // 
            this.grpTemplateText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTemplateText.Controls.Add(this.lblHint);
            this.grpTemplateText.Controls.Add(this.lblItem);
            this.grpTemplateText.Controls.Add(this.btnInsertItem);
            this.grpTemplateText.Controls.Add(this.cmbRalbetoItem);
            this.grpTemplateText.Controls.Add(this.txtTemplateText);
            this.grpTemplateText.Location = new System.Drawing.Point(12, 43);
            this.grpTemplateText.Name = "grpTemplateText";
            this.grpTemplateText.Size = new System.Drawing.Size(666, 176);
            this.grpTemplateText.TabIndex = 4;
            this.grpTemplateText.Text = "Template text";
            // 
            // lblHint
            // 
            this.lblHint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHint.AutoSize = true;
            this.lblHint.Location = new System.Drawing.Point(224, 20);
            this.lblHint.Name = "lblHint";
            this.lblHint.Size = new System.Drawing.Size(437, 13);
            this.lblHint.TabIndex = 8;
            this.lblHint.Text = "Select an item and press the button to insert it into the template text.";
            // 
            // lblItem
            // 
            this.lblItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(600, 62);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(58, 13);
            this.lblItem.TabIndex = 7;
            this.lblItem.Text = "Text";
            // 
            // btnInsertItem
            // 
            this.btnInsertItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsertItem.Location = new System.Drawing.Point(394, 39);
            this.btnInsertItem.Name = "btnInsertItem";
            this.btnInsertItem.Size = new System.Drawing.Size(23, 21);
            this.btnInsertItem.TabIndex = 6;
            this.btnInsertItem.Text = "+";
            this.btnInsertItem.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnInsertItem.Click += new System.EventHandler(this.btnInsertItem_Click);
            // 
            // cmbRalbetoItem
            // 
            this.cmbRalbetoItem.AllowChangeItem = true;
            this.cmbRalbetoItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRalbetoItem.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbRalbetoItem.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbRalbetoItem.LabelText = "Item";
            this.cmbRalbetoItem.LabelVisable = true;
            this.cmbRalbetoItem.Location = new System.Drawing.Point(420, 39);
            this.cmbRalbetoItem.Name = "cmbRalbetoItem";
            this.cmbRalbetoItem.Size = new System.Drawing.Size(152, 21);
            this.cmbRalbetoItem.TabIndex = 5;
            this.cmbRalbetoItem.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // txtTemplateText
            // 
            this.txtTemplateText.AllowNegative = false;
            this.txtTemplateText.AllowNewline = true;
            this.txtTemplateText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTemplateText.CanShowBigTextEdit = true;
            this.txtTemplateText.CanShowCalculate = false;
            this.txtTemplateText.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.txtTemplateText.FloatCount = 4;
            this.txtTemplateText.IsCurency = false;
            this.txtTemplateText.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtTemplateText.LabelText = "";
            this.txtTemplateText.LabelVisable = false;
            this.txtTemplateText.Location = new System.Drawing.Point(12, 82);
            this.txtTemplateText.MaxLength = 4000;
            this.txtTemplateText.Multiline = true;
            this.txtTemplateText.Name = "txtTemplateText";
            this.txtTemplateText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTemplateText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTemplateText.Size = new System.Drawing.Size(644, 86);
            this.txtTemplateText.TabIndex = 4;
            this.txtTemplateText.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.txtTemplateText.Value = "";
            // 
            // chkAutoSend
            // 
            this.chkAutoSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoSend.Location = new System.Drawing.Point(270, 14);
            this.chkAutoSend.Name = "chkAutoSend";
            this.chkAutoSend.Size = new System.Drawing.Size(95, 23);
            this.chkAutoSend.TabIndex = 31;
            this.chkAutoSend.Text = "Auto send";
            this.chkAutoSend.CheckedChanged += new System.EventHandler(this.chkAutoSend_CheckedChanged);
            // 
            // cmbRalbetoSetting
            // 
            this.cmbRalbetoSetting.AllowChangeItem = true;
            this.cmbRalbetoSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbRalbetoSetting.ComboStyle = Janus.Windows.EditControls.ComboStyle.DropDownList;
            this.cmbRalbetoSetting.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.cmbRalbetoSetting.LabelText = "RALBETO setting";
            this.cmbRalbetoSetting.LabelVisable = true;
            this.cmbRalbetoSetting.Location = new System.Drawing.Point(36, 15);
            this.cmbRalbetoSetting.Name = "cmbRalbetoSetting";
            this.cmbRalbetoSetting.Size = new System.Drawing.Size(129, 21);
            this.cmbRalbetoSetting.TabIndex = 32;
            this.cmbRalbetoSetting.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // frmRalbetoTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(693, 520);
            this.Name = "frmRalbetoTemplate";
            this.Text = "RALBETO Template";
            this.Load += new System.EventHandler(this.frmCommisionTemplate_Load);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlBaseBottom, 0);
            this.Controls.SetChildIndex(this.pnlJanusBaseGrid, 0);
            this.Controls.SetChildIndex(this.progressBaseMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            this.PanelContBaseBottom.ResumeLayout(false);
            this.pnlBaseControl.ResumeLayout(false);
            this.pnlBaseControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBaseBottom)).EndInit();
            this.pnlBaseBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandManagerBaseMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarFromSetting)).EndInit();
            this.pnlJanusBaseGridContainer.ResumeLayout(false);
            this.pnlBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlJanusBaseGrid)).EndInit();
            this.pnlJanusBaseGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.toolBarBaseMain)).EndInit();
            this.toolBarBaseMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarBaseSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseVoucherStat)).EndInit();
            this.gbBaseVoucherStat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTemplateText)).EndInit();
            this.grpTemplateText.ResumeLayout(false);
            this.grpTemplateText.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
