namespace AutoF
{
    partial class FrmSign
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            this.sbUser = new CustomControls.SearchBox();
            this.sbSignType = new CustomControls.SearchBox();
            this.btnAdd = new Janus.Windows.EditControls.UIButton();
            this.gbSignImage = new Janus.Windows.EditControls.UIGroupBox();
            this.lblNoImage = new CustomControls.InterNalLabel();
            this.pbImageJanus = new System.Windows.Forms.PictureBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbSignImage)).BeginInit();
            this.gbSignImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageJanus)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(540, 182);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.gbSignImage);
            this.pnlBaseControl.Controls.Add(this.btnAdd);
            this.pnlBaseControl.Controls.Add(this.sbSignType);
            this.pnlBaseControl.Controls.Add(this.sbUser);
            this.pnlBaseControl.Size = new System.Drawing.Size(540, 182);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbUser, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSignType, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.btnAdd, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.gbSignImage, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 260);
            this.pnlBaseBottom.Size = new System.Drawing.Size(542, 207);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(475, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(542, 232);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(542, 232);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(542, 200);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(542, 232);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-518, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(83, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(542, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 467);
            this.sbBaseMain.Size = new System.Drawing.Size(542, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 264);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-931, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-956, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(542, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-713, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-600, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-518, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("3f6b2a1e-5c4d-4e8f-9a7b-1c2d3e4f5a6b");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("8d9e0f1a-2b3c-4d5e-6f7a-8b9c0d1e2f3a");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f6b2a1e-5c4d-4e8f-9a7b-1c2d3e4f5a6b"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(542, 207), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8d9e0f1a-2b3c-4d5e-6f7a-8b9c0d1e2f3a"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(542, 232), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a1b2c3d4-e5f6-4a7b-8c9d-0e1f2a3b4c5d"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("b2c3d4e5-f6a7-4b8c-9d0e-1f2a3b4c5d6e"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c3d4e5f6-a7b8-4c9d-8e0f-2a3b4c5d6e7f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbUser
            // 
            this.sbUser.AllowChangeHeight = false;
            this.sbUser.AllowOnlineSearch = true;
            this.sbUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbUser.BackColor = System.Drawing.Color.Transparent;
            this.sbUser.ColorScheme = null;
            this.sbUser.Desc1FieldName = null;
            this.sbUser.Desc1Value = "";
            this.sbUser.Desc1With = 218;
            this.sbUser.Desc2FieldName = null;
            this.sbUser.Desc2Value = "";
            this.sbUser.Enabled = false;
            this.sbUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbUser.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbUser.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbUser.InfoColumnValue = null;
            this.sbUser.KeyFieldName = null;
            this.sbUser.KeyValue = null;
            this.sbUser.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbUser.LabelText = "کاربر";
            this.sbUser.LabelVisable = true;
            this.sbUser.Location = new System.Drawing.Point(259, 13);
            this.sbUser.MethodGetData = null;
            this.sbUser.MultiSelect = false;
            this.sbUser.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbUser.Name = "sbUser";
            this.sbUser.NewRecordClass = null;
            this.sbUser.ReadOnly = false;
            this.sbUser.ReOpenDataTable = false;
            this.sbUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbUser.SaveGridInfo = null;
            this.sbUser.ShowDesc2 = false;
            this.sbUser.ShowOpenFormButton = false;
            this.sbUser.Size = new System.Drawing.Size(238, 21);
            this.sbUser.SpecifySelectedRow = true;
            this.sbUser.TabIndex = 31;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbUser.TreeModeOption = treeModeOptionClass1;
            this.sbUser.VisualStyleManager = null;
            // 
            // sbSignType
            // 
            this.sbSignType.AllowChangeHeight = false;
            this.sbSignType.AllowOnlineSearch = true;
            this.sbSignType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSignType.BackColor = System.Drawing.Color.Transparent;
            this.sbSignType.ColorScheme = null;
            this.sbSignType.Desc1FieldName = null;
            this.sbSignType.Desc1Value = "";
            this.sbSignType.Desc1With = 129;
            this.sbSignType.Desc2FieldName = null;
            this.sbSignType.Desc2Value = "";
            this.sbSignType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSignType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSignType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSignType.InfoColumnValue = null;
            this.sbSignType.KeyFieldName = null;
            this.sbSignType.KeyValue = null;
            this.sbSignType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSignType.LabelText = "نوع امضا";
            this.sbSignType.LabelVisable = true;
            this.sbSignType.Location = new System.Drawing.Point(348, 40);
            this.sbSignType.MethodGetData = null;
            this.sbSignType.MultiSelect = false;
            this.sbSignType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbSignType.Name = "sbSignType";
            this.sbSignType.NewRecordClass = null;
            this.sbSignType.ReadOnly = false;
            this.sbSignType.ReOpenDataTable = false;
            this.sbSignType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSignType.SaveGridInfo = null;
            this.sbSignType.ShowDesc2 = false;
            this.sbSignType.ShowOpenFormButton = false;
            this.sbSignType.Size = new System.Drawing.Size(149, 21);
            this.sbSignType.SpecifySelectedRow = true;
            this.sbSignType.TabIndex = 32;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbSignType.TreeModeOption = treeModeOptionClass2;
            this.sbSignType.VisualStyleManager = null;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAdd.Image = global::AutoF.Properties.Resources.add;
            this.btnAdd.Location = new System.Drawing.Point(259, 151);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(24, 21);
            this.btnAdd.TabIndex = 34;
            this.btnAdd.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gbSignImage
            // 
            this.gbSignImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSignImage.BackColor = System.Drawing.Color.Transparent;
            this.gbSignImage.Controls.Add(this.lblNoImage);
            this.gbSignImage.Controls.Add(this.pbImageJanus);
            this.gbSignImage.Location = new System.Drawing.Point(27, 13);
            this.gbSignImage.Name = "gbSignImage";
            this.gbSignImage.Size = new System.Drawing.Size(230, 162);
            this.gbSignImage.TabIndex = 65;
            // 
            // lblNoImage
            // 
            this.lblNoImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNoImage.AutoSize = true;
            this.lblNoImage.BackColor = System.Drawing.Color.Transparent;
            this.lblNoImage.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoImage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lblNoImage.Location = new System.Drawing.Point(99, 66);
            this.lblNoImage.Name = "lblNoImage";
            this.lblNoImage.Size = new System.Drawing.Size(28, 24);
            this.lblNoImage.TabIndex = 61;
            this.lblNoImage.Text = "بدون تصویر";
            this.lblNoImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbImageJanus
            // 
            this.pbImageJanus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbImageJanus.Location = new System.Drawing.Point(3, 8);
            this.pbImageJanus.Name = "pbImageJanus";
            this.pbImageJanus.Size = new System.Drawing.Size(224, 151);
            this.pbImageJanus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbImageJanus.TabIndex = 79;
            this.pbImageJanus.TabStop = false;
            // 
            // FrmSign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(542, 490);
            this.Name = "FrmSign";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSign_FormClosed);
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
            ((System.ComponentModel.ISupportInitialize)(this.gbSignImage)).EndInit();
            this.gbSignImage.ResumeLayout(false);
            this.gbSignImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImageJanus)).EndInit();
            this.ResumeLayout(false);
        }

        private Janus.Windows.EditControls.UIButton btnAdd;
        private CustomControls.SearchBox sbSignType;
        private CustomControls.SearchBox sbUser;
        private Janus.Windows.EditControls.UIGroupBox gbSignImage;
        private CustomControls.InterNalLabel lblNoImage;
        private System.Windows.Forms.PictureBox pbImageJanus;
    }
}
