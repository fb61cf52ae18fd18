namespace AutoF
{
    partial class frmSupportCustomer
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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            this.meEffectDate = new CustomControls.CustomMaskEdit();
            this.searchBoxCustomer = new CustomControls.SearchBox();
            this.searchBoxUser = new CustomControls.SearchBox();
            this.searchBoxGoods = new CustomControls.SearchBox();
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
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelContBaseBottom
            // 
            this.PanelContBaseBottom.Size = new System.Drawing.Size(896, 55);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.searchBoxGoods);
            this.pnlBaseControl.Controls.Add(this.searchBoxUser);
            this.pnlBaseControl.Controls.Add(this.searchBoxCustomer);
            this.pnlBaseControl.Controls.Add(this.meEffectDate);
            this.pnlBaseControl.Size = new System.Drawing.Size(896, 55);
            this.pnlBaseControl.Controls.SetChildIndex(this.meEffectDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.searchBoxCustomer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.searchBoxUser, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.searchBoxGoods, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 451);
            this.pnlBaseBottom.Size = new System.Drawing.Size(898, 80);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(831, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(898, 423);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(898, 423);
            // 
            // MainGrid
            // 
            this.MainGrid.ShowColumnSettingButton = true;
            this.MainGrid.ShowToolBarPanel = true;
            this.MainGrid.Size = new System.Drawing.Size(898, 391);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(898, 423);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(789, 9);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(898, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 531);
            this.sbBaseMain.Size = new System.Drawing.Size(898, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 455);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-39, 19);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-1, 3);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(898, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(616, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(729, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(811, 7);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("f5cea4d2-c710-4e3f-8260-8ff49bedd13c");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("813cbbfa-e812-48b7-94b0-4640edec6127");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("f5cea4d2-c710-4e3f-8260-8ff49bedd13c"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(898, 80), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("813cbbfa-e812-48b7-94b0-4640edec6127"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(898, 423), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d4b61e0d-a509-4250-9e60-a23816507994"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("7a252780-5e89-4155-94a4-ecd43d8ecdfe"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("65ee7526-ab3a-4baf-95f3-22f9ddf329bd"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // meEffectDate
            // 
            this.meEffectDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.meEffectDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.WhenFocus;
            this.meEffectDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Ellipsis;
            this.meEffectDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.meEffectDate.FuncMiladyToShamsi = null;
            this.meEffectDate.FuncShamsiToMiladi = null;
            this.meEffectDate.GetDate = null;
            this.meEffectDate.GetTime = null;
            this.meEffectDate.HourLenght = 2;
            this.meEffectDate.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.meEffectDate.LabelText = "از تاریخ";
            this.meEffectDate.LabelVisable = true;
            this.meEffectDate.LinkMaskEdit = null;
            this.meEffectDate.Location = new System.Drawing.Point(258, 4);
            this.meEffectDate.Mask = "1111/11/11- ك";
            this.meEffectDate.Name = "meEffectDate";
            this.meEffectDate.ShowMonthButton = false;
            this.meEffectDate.Size = new System.Drawing.Size(94, 21);
            this.meEffectDate.TabIndex = 31;
            this.meEffectDate.TextType = CustomControls.CustomMaskEdit.eTextType.General;
            this.meEffectDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // searchBoxCustomer
            // 
            this.searchBoxCustomer.AllowChangeHeight = false;
            this.searchBoxCustomer.AllowOnlineSearch = true;
            this.searchBoxCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBoxCustomer.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxCustomer.ColorScheme = null;
            this.searchBoxCustomer.Desc1FieldName = null;
            this.searchBoxCustomer.Desc1Value = "";
            this.searchBoxCustomer.Desc1With = 80;
            this.searchBoxCustomer.Desc2FieldName = null;
            this.searchBoxCustomer.Desc2Value = "";
            this.searchBoxCustomer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxCustomer.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxCustomer.GridShowMode = CustomControls.SearchBox.eGridShowMode.Manual;
            this.searchBoxCustomer.InfoColumnValue = null;
            this.searchBoxCustomer.KeyFieldName = null;
            this.searchBoxCustomer.KeyValue = null;
            this.searchBoxCustomer.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.searchBoxCustomer.LabelText = "مشتری";
            this.searchBoxCustomer.LabelVisable = true;
            this.searchBoxCustomer.Location = new System.Drawing.Point(491, 4);
            this.searchBoxCustomer.MethodGetData = null;
            this.searchBoxCustomer.MultiSelect = false;
            this.searchBoxCustomer.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Decidable;
            this.searchBoxCustomer.Name = "searchBoxCustomer";
            this.searchBoxCustomer.NewRecordClass = null;
            this.searchBoxCustomer.ReadOnly = false;
            this.searchBoxCustomer.ReOpenDataTable = false;
            this.searchBoxCustomer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxCustomer.SaveGridInfo = null;
            this.searchBoxCustomer.ShowDesc2 = true;
            this.searchBoxCustomer.ShowOpenFormButton = false;
            this.searchBoxCustomer.Size = new System.Drawing.Size(274, 21);
            this.searchBoxCustomer.SpecifySelectedRow = true;
            this.searchBoxCustomer.TabIndex = 32;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchBoxCustomer.TreeModeOption = treeModeOptionClass1;
            this.searchBoxCustomer.VisualStyleManager = null;
            // 
            // searchBoxUser
            // 
            this.searchBoxUser.AllowChangeHeight = false;
            this.searchBoxUser.AllowOnlineSearch = true;
            this.searchBoxUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBoxUser.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxUser.ColorScheme = null;
            this.searchBoxUser.Desc1FieldName = null;
            this.searchBoxUser.Desc1Value = "";
            this.searchBoxUser.Desc1With = 254;
            this.searchBoxUser.Desc2FieldName = null;
            this.searchBoxUser.Desc2Value = "";
            this.searchBoxUser.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxUser.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxUser.GridShowMode = CustomControls.SearchBox.eGridShowMode.Manual;
            this.searchBoxUser.InfoColumnValue = null;
            this.searchBoxUser.KeyFieldName = null;
            this.searchBoxUser.KeyValue = null;
            this.searchBoxUser.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.searchBoxUser.LabelText = "کارشناس";
            this.searchBoxUser.LabelVisable = true;
            this.searchBoxUser.Location = new System.Drawing.Point(78, 31);
            this.searchBoxUser.MethodGetData = null;
            this.searchBoxUser.MultiSelect = false;
            this.searchBoxUser.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Decidable;
            this.searchBoxUser.Name = "searchBoxUser";
            this.searchBoxUser.NewRecordClass = null;
            this.searchBoxUser.ReadOnly = false;
            this.searchBoxUser.ReOpenDataTable = false;
            this.searchBoxUser.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxUser.SaveGridInfo = null;
            this.searchBoxUser.ShowDesc2 = false;
            this.searchBoxUser.ShowOpenFormButton = false;
            this.searchBoxUser.Size = new System.Drawing.Size(274, 21);
            this.searchBoxUser.SpecifySelectedRow = true;
            this.searchBoxUser.TabIndex = 33;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.searchBoxUser.TreeModeOption = treeModeOptionClass2;
            this.searchBoxUser.VisualStyleManager = null;
            // 
            // searchBoxGoods
            // 
            this.searchBoxGoods.AllowChangeHeight = false;
            this.searchBoxGoods.AllowOnlineSearch = true;
            this.searchBoxGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBoxGoods.BackColor = System.Drawing.Color.Transparent;
            this.searchBoxGoods.ColorScheme = null;
            this.searchBoxGoods.Desc1FieldName = null;
            this.searchBoxGoods.Desc1Value = "";
            this.searchBoxGoods.Desc1With = 80;
            this.searchBoxGoods.Desc2FieldName = null;
            this.searchBoxGoods.Desc2Value = "";
            this.searchBoxGoods.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxGoods.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBoxGoods.GridShowMode = CustomControls.SearchBox.eGridShowMode.Manual;
            this.searchBoxGoods.InfoColumnValue = null;
            this.searchBoxGoods.KeyFieldName = null;
            this.searchBoxGoods.KeyValue = null;
            this.searchBoxGoods.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.searchBoxGoods.LabelText = "خدمت";
            this.searchBoxGoods.LabelVisable = true;
            this.searchBoxGoods.Location = new System.Drawing.Point(491, 31);
            this.searchBoxGoods.MethodGetData = null;
            this.searchBoxGoods.MultiSelect = false;
            this.searchBoxGoods.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Decidable;
            this.searchBoxGoods.Name = "searchBoxGoods";
            this.searchBoxGoods.NewRecordClass = null;
            this.searchBoxGoods.ReadOnly = false;
            this.searchBoxGoods.ReOpenDataTable = true;
            this.searchBoxGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBoxGoods.SaveGridInfo = null;
            this.searchBoxGoods.ShowDesc2 = true;
            this.searchBoxGoods.ShowOpenFormButton = false;
            this.searchBoxGoods.Size = new System.Drawing.Size(274, 21);
            this.searchBoxGoods.SpecifySelectedRow = true;
            this.searchBoxGoods.TabIndex = 34;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.searchBoxGoods.TreeModeOption = treeModeOptionClass3;
            this.searchBoxGoods.VisualStyleManager = null;
            // 
            // frmSupportCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(898, 554);
            this.Name = "frmSupportCustomer";
            this.Text = "مشتریان پشتیبانی خودرو";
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
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.CustomMaskEdit meEffectDate;
        private CustomControls.SearchBox searchBoxCustomer;
        private CustomControls.SearchBox searchBoxUser;
        private CustomControls.SearchBox searchBoxGoods;

    }
}
