namespace BuyF
{
    partial class frmProviderFirstPriod 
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
            CustomControls.Common.TreeModeOptionClass treeModeOption1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOption2 = new CustomControls.Common.TreeModeOptionClass();
            this.chkNegative = new CustomControls.CustomCheckBox();
            this.txtFirstPrice = new CustomControls.CustomEdit();
            this.sbYear = new CustomControls.SearchBox();
            this.sbProvider = new CustomControls.SearchBox();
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(630, 107);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.chkNegative);
            this.pnlBaseControl.Controls.Add(this.sbProvider);
            this.pnlBaseControl.Controls.Add(this.txtFirstPrice);
            this.pnlBaseControl.Controls.Add(this.sbYear);
            this.pnlBaseControl.Size = new System.Drawing.Size(630, 107);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbYear, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtFirstPrice, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbProvider, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkNegative, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 425);
            this.pnlBaseBottom.Size = new System.Drawing.Size(632, 132);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(565, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(632, 397);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(632, 397);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(632, 365);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(632, 397);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-2315, 9);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(632, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Size = new System.Drawing.Size(632, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 429);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 330;
            this.sbRefer.Location = new System.Drawing.Point(-1030, 44);
            this.sbRefer.Size = new System.Drawing.Size(350, 21);
            this.sbRefer.Visible = true;
            this.sbRefer.Showing += new CustomControls.SearchBox.OnShowing(this.sbRefer_Showing);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-2731, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(632, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-2488, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-2375, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-2293, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Size = new System.Drawing.Size(632, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid(StringTable.StringLookup.hopUOZLlkJ(21612));
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid(StringTable.StringLookup.hopUOZLlkJ(21688));
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2e294062-557f-471a-8bbe-5ec8c5897f01"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(632, 132), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("ba6a7c91-1865-4f8f-ab16-0c1e0ed6b5d9"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(632, 397), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("cf1785c4-9877-4db8-b294-d307dd9f73b0"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d0d4a6d2-a701-4fe5-a049-eb2b8fa8c7aa"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("fca66b78-329e-4734-9bec-fa95b64975b0"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("f4d67601-a7f8-4fc1-8a72-bc069712c676"), new System.Drawing.Point(779, 569), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // chkNegative
            // 
            this.chkNegative.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkNegative.Location = new System.Drawing.Point(321, 65);
            this.chkNegative.Name = "chkNegative";
            this.chkNegative.Size = new System.Drawing.Size(74, 23);
            this.chkNegative.TabIndex = 38;
            this.chkNegative.Text = "منفی";
            this.chkNegative.CheckedChanged += new System.EventHandler(this.chkNegative_CheckedChanged);
            // 
            // txtFirstPrice
            // 
            this.txtFirstPrice.AllowNegative = true;
            this.txtFirstPrice.AllowNewline = true;
            this.txtFirstPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtFirstPrice.CanShowBigTextEdit = true;
            this.txtFirstPrice.CanShowCalculate = false;
            this.txtFirstPrice.DesignMode = CustomControls.Common.eDesignMode.Custom;
            this.txtFirstPrice.FloatCount = 4;
            this.txtFirstPrice.Formul = "";
            this.txtFirstPrice.IsCurency = true;
            this.txtFirstPrice.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtFirstPrice.LabelText = "مبلغ";
            this.txtFirstPrice.LabelVisable = true;
            this.txtFirstPrice.Location = new System.Drawing.Point(401, 66);
            this.txtFirstPrice.Name = "txtFirstPrice";
            this.txtFirstPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFirstPrice.Size = new System.Drawing.Size(149, 21);
            this.txtFirstPrice.TabIndex = 35;
            this.txtFirstPrice.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtFirstPrice.Value = "";
            this.txtFirstPrice.VisualStyle = Janus.Windows.GridEX.VisualStyle.Standard;
            this.txtFirstPrice.TextChanged += new System.EventHandler(this.txtFirstPrice_TextChanged);
            // 
            // sbYear
            // 
            this.sbYear.AllowChangeHeight = false;
            this.sbYear.AllowOnlineSearch = true;
            this.sbYear.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sbYear.BackColor = System.Drawing.Color.Transparent;
            this.sbYear.ColorScheme = null;
            this.sbYear.Desc1FieldName = null;
            this.sbYear.Desc1Value = "";
            this.sbYear.Desc1With = 330;
            this.sbYear.Desc2FieldName = null;
            this.sbYear.Desc2Value = "";
            this.sbYear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbYear.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbYear.GridShowMode = CustomControls.SearchBox.eGridShowMode.Show;
            this.sbYear.InfoColumnValue = null;
            this.sbYear.KeyFieldName = null;
            this.sbYear.KeyValue = null;
            this.sbYear.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbYear.LabelText = "سال";
            this.sbYear.LabelVisable = true;
            this.sbYear.Location = new System.Drawing.Point(200, 12);
            this.sbYear.MethodGetData = null;
            this.sbYear.MultiSelect = false;
            this.sbYear.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Show;
            this.sbYear.Name = "sbYear";
            this.sbYear.NewRecordClass = null;
            this.sbYear.RasSourceDate = null;
            this.sbYear.ReadOnly = false;
            this.sbYear.ReOpenDataTable = false;
            this.sbYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbYear.SaveGridInfo = null;
            this.sbYear.ShowDesc2 = false;
            this.sbYear.ShowOpenFormButton = false;
            this.sbYear.ShowRasPanel = false;
            this.sbYear.Size = new System.Drawing.Size(350, 21);
            this.sbYear.SpecifySelectedRow = true;
            this.sbYear.TabIndex = 34;
            this.sbYear.Tag1 = null;
            this.sbYear.TagSaveColumn = null;
            treeModeOption1.ChildDataMember = null;
            treeModeOption1.ExpandColumnDataMember = null;
            treeModeOption1.ParentDataMember = null;
            this.sbYear.TreeModeOption = treeModeOption1;
            this.sbYear.VisualStyleManager = null;
            // 
            // sbProvider
            // 
            this.sbProvider.AllowChangeHeight = false;
            this.sbProvider.AllowOnlineSearch = true;
            this.sbProvider.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.sbProvider.BackColor = System.Drawing.Color.Transparent;
            this.sbProvider.ColorScheme = null;
            this.sbProvider.Desc1FieldName = null;
            this.sbProvider.Desc1Value = "";
            this.sbProvider.Desc1With = 330;
            this.sbProvider.Desc2FieldName = null;
            this.sbProvider.Desc2Value = "";
            this.sbProvider.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbProvider.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbProvider.GridShowMode = CustomControls.SearchBox.eGridShowMode.Show;
            this.sbProvider.InfoColumnValue = null;
            this.sbProvider.KeyFieldName = null;
            this.sbProvider.KeyValue = null;
            this.sbProvider.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbProvider.LabelText = "طرف حساب";
            this.sbProvider.LabelVisable = true;
            this.sbProvider.Location = new System.Drawing.Point(200, 39);
            this.sbProvider.MethodGetData = null;
            this.sbProvider.MultiSelect = false;
            this.sbProvider.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Show;
            this.sbProvider.Name = "sbProvider";
            this.sbProvider.NewRecordClass = null;
            this.sbProvider.RasSourceDate = null;
            this.sbProvider.ReadOnly = false;
            this.sbProvider.ReOpenDataTable = false;
            this.sbProvider.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbProvider.SaveGridInfo = null;
            this.sbProvider.ShowDesc2 = false;
            this.sbProvider.ShowOpenFormButton = false;
            this.sbProvider.ShowRasPanel = false;
            this.sbProvider.Size = new System.Drawing.Size(350, 21);
            this.sbProvider.SpecifySelectedRow = true;
            this.sbProvider.TabIndex = 37;
            this.sbProvider.Tag1 = null;
            this.sbProvider.TagSaveColumn = null;
            treeModeOption2.ChildDataMember = null;
            treeModeOption2.ExpandColumnDataMember = null;
            treeModeOption2.ParentDataMember = null;
            this.sbProvider.TreeModeOption = treeModeOption2;
            this.sbProvider.VisualStyleManager = null;
            // 
            // frmProviderFirstPriod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 624);
            this.Name = "frmProviderFirstPriod";
            this.Text = "فرم اولیه بدهکاران و طلبکاران";
            this.Load += new System.EventHandler(this.frmProviderFirstPriod_Load);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }

        private CustomControls.CustomCheckBox chkNegative;
        private CustomControls.CustomEdit txtFirstPrice;
        private CustomControls.SearchBox sbYear;
        private CustomControls.SearchBox sbProvider;
    }
}
