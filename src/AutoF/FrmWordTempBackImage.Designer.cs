namespace AutoF
{
    partial class FrmWordTempBackImage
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
            this.btnInsertPict = new Janus.Windows.EditControls.UIButton();
            this.gbxPhoto = new Janus.Windows.EditControls.UIGroupBox();
            this.lblSign = new CustomControls.InterNalLabel();
            this.pbSign = new System.Windows.Forms.PictureBox();
            this.txtTitle = new CustomControls.CustomEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbxPhoto)).BeginInit();
            this.gbxPhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSign)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(595, 273);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.txtTitle);
            this.pnlBaseControl.Controls.Add(this.gbxPhoto);
            this.pnlBaseControl.Controls.Add(this.btnInsertPict);
            this.pnlBaseControl.Size = new System.Drawing.Size(595, 273);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.btnInsertPict, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.gbxPhoto, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtTitle, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 299);
            this.pnlBaseBottom.Size = new System.Drawing.Size(597, 298);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(530, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(597, 271);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(597, 271);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(597, 239);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.grdShow_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(597, 271);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-2255, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(83, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(597, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 597);
            this.sbBaseMain.Size = new System.Drawing.Size(597, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 303);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-2668, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-2693, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(597, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-2450, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-2337, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-2255, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("2f10abc3-9931-4050-935d-46ab0bedb30e");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("959b2a44-e4b9-47f2-8050-2ddb46173f48");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2f10abc3-9931-4050-935d-46ab0bedb30e"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(597, 298), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("959b2a44-e4b9-47f2-8050-2ddb46173f48"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(597, 271), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("18f63226-dfe4-4ccf-be91-23d0b18f5b63"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a7cc727e-20f9-4baa-a6fa-3b1e3f51200d"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a601805e-1a39-48ea-a94a-6e7486449256"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // btnInsertPict
            // 
            this.btnInsertPict.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsertPict.Image = global::AutoF.Properties.Resources.add;
            this.btnInsertPict.Location = new System.Drawing.Point(314, 151);
            this.btnInsertPict.Name = "btnInsertPict";
            this.btnInsertPict.Size = new System.Drawing.Size(24, 21);
            this.btnInsertPict.TabIndex = 34;
            this.btnInsertPict.VisualStyle = Janus.Windows.UI.VisualStyle.VS2005;
            this.btnInsertPict.Click += new System.EventHandler(this.btnInsertPict_Click);
            // 
            // gbxPhoto
            // 
            this.gbxPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxPhoto.BackColor = System.Drawing.Color.Transparent;
            this.gbxPhoto.Controls.Add(this.lblSign);
            this.gbxPhoto.Controls.Add(this.pbSign);
            this.gbxPhoto.Location = new System.Drawing.Point(11, 3);
            this.gbxPhoto.Name = "gbxPhoto";
            this.gbxPhoto.Size = new System.Drawing.Size(301, 263);
            this.gbxPhoto.TabIndex = 65;
            // 
            // lblSign
            // 
            this.lblSign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSign.AutoSize = true;
            this.lblSign.BackColor = System.Drawing.Color.Transparent;
            this.lblSign.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSign.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblSign.Location = new System.Drawing.Point(159, 120);
            this.lblSign.Name = "lblSign";
            this.lblSign.Size = new System.Drawing.Size(28, 12);
            this.lblSign.TabIndex = 61;
            this.lblSign.Text = "تصویر";
            this.lblSign.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbSign
            // 
            this.pbSign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbSign.Location = new System.Drawing.Point(3, 8);
            this.pbSign.Name = "pbSign";
            this.pbSign.Size = new System.Drawing.Size(295, 252);
            this.pbSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSign.TabIndex = 79;
            this.pbSign.TabStop = false;
            // 
            // txtTitle
            // 
            this.txtTitle.AllowNegative = false;
            this.txtTitle.AllowNewline = true;
            this.txtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTitle.CanShowBigTextEdit = true;
            this.txtTitle.CanShowCalculate = false;
            this.txtTitle.DesignMode = CustomControls.Common.eDesignMode.Control;
            this.txtTitle.FloatCount = 4;
            this.txtTitle.IsCurency = false;
            this.txtTitle.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtTitle.LabelText = "عنوان";
            this.txtTitle.LabelVisable = true;
            this.txtTitle.Location = new System.Drawing.Point(315, 11);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitle.Size = new System.Drawing.Size(228, 21);
            this.txtTitle.TabIndex = 66;
            this.txtTitle.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtTitle.Value = "";
            // 
            // FrmWordTempBackImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(597, 620);
            this.Name = "FrmWordTempBackImage";
            this.Text = "زمینه دستگاه";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MemberPhoto_FormClosed);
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
            ((System.ComponentModel.ISupportInitialize)(this.gbxPhoto)).EndInit();
            this.gbxPhoto.ResumeLayout(false);
            this.gbxPhoto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSign)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Janus.Windows.EditControls.UIButton btnInsertPict;
        private Janus.Windows.EditControls.UIGroupBox gbxPhoto;
        private CustomControls.InterNalLabel lblSign;
        private System.Windows.Forms.PictureBox pbSign;
        private CustomControls.CustomEdit txtTitle;
    }
}
