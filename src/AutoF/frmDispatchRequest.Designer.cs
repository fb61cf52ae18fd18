namespace AutoF
{
    partial class frmDispatchRequest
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
            this.components = new System.ComponentModel.Container();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDispatchRequest));
            this.sbCompany = new CustomControls.SearchBox();
            this.sbSystems = new CustomControls.SearchBox();
            this.edtUserName = new CustomControls.CustomEdit();
            this.edtVoucherDesc = new CustomControls.CustomEdit();
            this.medVoucherDate = new CustomControls.CustomMaskEdit();
            this.medNeedDate = new CustomControls.CustomMaskEdit();
            this.medEducationTime = new CustomControls.CustomMaskEdit();
            this.edtVoucherNumber = new CustomControls.CustomEdit();
            this.imlGrid = new System.Windows.Forms.ImageList(this.components);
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
            this.PanelContBaseBottom.Size = new System.Drawing.Size(907, 133);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.edtVoucherNumber);
            this.pnlBaseControl.Controls.Add(this.medEducationTime);
            this.pnlBaseControl.Controls.Add(this.medNeedDate);
            this.pnlBaseControl.Controls.Add(this.medVoucherDate);
            this.pnlBaseControl.Controls.Add(this.edtVoucherDesc);
            this.pnlBaseControl.Controls.Add(this.sbCompany);
            this.pnlBaseControl.Controls.Add(this.sbSystems);
            this.pnlBaseControl.Controls.Add(this.edtUserName);
            this.pnlBaseControl.Size = new System.Drawing.Size(907, 133);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edtUserName, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbSystems, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbCompany, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edtVoucherDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.medVoucherDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.medNeedDate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.medEducationTime, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.edtVoucherNumber, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 509);
            this.pnlBaseBottom.Size = new System.Drawing.Size(909, 158);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(842, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(909, 481);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(909, 481);
            // 
            // MainGrid
            // 
            this.MainGrid.ImageList = this.imlGrid;
            this.MainGrid.Size = new System.Drawing.Size(909, 449);
            this.MainGrid.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.MainGrid_CellDoubleClick);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            this.MainGrid.DrawCellImage += new CustomControls.CustomGrid.OnDrawCellImage(this.MainGrid_DrawCellImage);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(909, 481);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(832, 9);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(909, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 667);
            this.sbBaseMain.Size = new System.Drawing.Size(909, 23);
            this.sbBaseMain.Visible = true;
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 513);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(70, 0);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(108, 29);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(909, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(627, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(740, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(822, 7);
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
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(909, 158), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(909, 481), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000004"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000005"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbCompany
            // 
            this.sbCompany.AllowChangeHeight = false;
            this.sbCompany.AllowOnlineSearch = true;
            this.sbCompany.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbCompany.BackColor = System.Drawing.Color.Transparent;
            this.sbCompany.ColorScheme = null;
            this.sbCompany.Desc1FieldName = "";
            this.sbCompany.Desc1Value = "";
            this.sbCompany.Desc1With = 332;
            this.sbCompany.Desc2FieldName = "";
            this.sbCompany.Desc2Value = "";
            this.sbCompany.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCompany.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCompany.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbCompany.InfoColumnValue = null;
            this.sbCompany.KeyFieldName = "";
            this.sbCompany.KeyValue = 0;
            this.sbCompany.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCompany.LabelText = "شرکت";
            this.sbCompany.LabelVisable = true;
            this.sbCompany.Location = new System.Drawing.Point(11, 3);
            this.sbCompany.MethodGetData = null;
            this.sbCompany.MultiSelect = false;
            this.sbCompany.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Popup;
            this.sbCompany.Name = "sbCompany";
            this.sbCompany.NewRecordClass = null;
            this.sbCompany.ReadOnly = false;
            this.sbCompany.ReOpenDataTable = false;
            this.sbCompany.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCompany.SaveGridInfo = null;
            this.sbCompany.ShowDesc2 = false;
            this.sbCompany.ShowOpenFormButton = true;
            this.sbCompany.Size = new System.Drawing.Size(352, 21);
            this.sbCompany.SpecifySelectedRow = true;
            this.sbCompany.TabIndex = 33;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbCompany.TreeModeOption = treeModeOptionClass1;
            this.sbCompany.VisualStyleManager = null;
            // 
            // sbSystems
            // 
            this.sbSystems.AllowChangeHeight = false;
            this.sbSystems.AllowOnlineSearch = true;
            this.sbSystems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbSystems.BackColor = System.Drawing.Color.Transparent;
            this.sbSystems.ColorScheme = null;
            this.sbSystems.Desc1FieldName = "";
            this.sbSystems.Desc1Value = "";
            this.sbSystems.Desc1With = 755;
            this.sbSystems.Desc2FieldName = "";
            this.sbSystems.Desc2Value = "";
            this.sbSystems.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSystems.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbSystems.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.sbSystems.InfoColumnValue = null;
            this.sbSystems.KeyFieldName = "";
            this.sbSystems.KeyValue = 0;
            this.sbSystems.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbSystems.LabelText = "سیستم";
            this.sbSystems.LabelVisable = true;
            this.sbSystems.Location = new System.Drawing.Point(11, 29);
            this.sbSystems.MethodGetData = null;
            this.sbSystems.MultiSelect = true;
            this.sbSystems.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.sbSystems.Name = "sbSystems";
            this.sbSystems.NewRecordClass = null;
            this.sbSystems.ReadOnly = false;
            this.sbSystems.ReOpenDataTable = false;
            this.sbSystems.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbSystems.SaveGridInfo = null;
            this.sbSystems.ShowDesc2 = false;
            this.sbSystems.ShowOpenFormButton = true;
            this.sbSystems.Size = new System.Drawing.Size(775, 21);
            this.sbSystems.SpecifySelectedRow = true;
            this.sbSystems.TabIndex = 34;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbSystems.TreeModeOption = treeModeOptionClass2;
            this.sbSystems.VisualStyleManager = null;
            // 
            // edtUserName
            // 
            this.edtUserName.AllowNegative = false;
            this.edtUserName.AllowNewline = true;
            this.edtUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtUserName.CanShowBigTextEdit = true;
            this.edtUserName.CanShowCalculate = false;
            this.edtUserName.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edtUserName.FloatCount = 4;
            this.edtUserName.IsCurency = false;
            this.edtUserName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtUserName.LabelText = "کاربر";
            this.edtUserName.LabelVisable = true;
            this.edtUserName.Location = new System.Drawing.Point(11, 54);
            this.edtUserName.Name = "edtUserName";
            this.edtUserName.ReadOnly = true;
            this.edtUserName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtUserName.Size = new System.Drawing.Size(352, 21);
            this.edtUserName.TabIndex = 32;
            this.edtUserName.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.edtUserName.Value = "";
            // 
            // edtVoucherDesc
            // 
            this.edtVoucherDesc.AllowNegative = false;
            this.edtVoucherDesc.AllowNewline = true;
            this.edtVoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.edtVoucherDesc.CanShowBigTextEdit = true;
            this.edtVoucherDesc.CanShowCalculate = false;
            this.edtVoucherDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edtVoucherDesc.FloatCount = 4;
            this.edtVoucherDesc.IsCurency = false;
            this.edtVoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtVoucherDesc.LabelText = "توضیحات";
            this.edtVoucherDesc.LabelVisable = true;
            this.edtVoucherDesc.Location = new System.Drawing.Point(11, 80);
            this.edtVoucherDesc.Multiline = true;
            this.edtVoucherDesc.Name = "edtVoucherDesc";
            this.edtVoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtVoucherDesc.Size = new System.Drawing.Size(775, 48);
            this.edtVoucherDesc.TabIndex = 35;
            this.edtVoucherDesc.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.edtVoucherDesc.Value = "";
            // 
            // medVoucherDate
            // 
            this.medVoucherDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.medVoucherDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.medVoucherDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.medVoucherDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.medVoucherDate.FuncMiladyToShamsi = null;
            this.medVoucherDate.FuncShamsiToMiladi = null;
            this.medVoucherDate.GetDate = null;
            this.medVoucherDate.GetTime = null;
            this.medVoucherDate.HourLenght = 2;
            this.medVoucherDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.medVoucherDate.LabelText = "تاریخ";
            this.medVoucherDate.LabelVisable = true;
            this.medVoucherDate.LinkMaskEdit = null;
            this.medVoucherDate.Location = new System.Drawing.Point(479, 4);
            this.medVoucherDate.Mask = "0000/00/00";
            this.medVoucherDate.Name = "medVoucherDate";
            this.medVoucherDate.ReadOnly = true;
            this.medVoucherDate.ShowMonthButton = false;
            this.medVoucherDate.Size = new System.Drawing.Size(100, 21);
            this.medVoucherDate.TabIndex = 36;
            this.medVoucherDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.medVoucherDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // medNeedDate
            // 
            this.medNeedDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.medNeedDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.medNeedDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.medNeedDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.medNeedDate.FuncMiladyToShamsi = null;
            this.medNeedDate.FuncShamsiToMiladi = null;
            this.medNeedDate.GetDate = null;
            this.medNeedDate.GetTime = null;
            this.medNeedDate.HourLenght = 2;
            this.medNeedDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.medNeedDate.LabelText = "تاریخ درخواست";
            this.medNeedDate.LabelVisable = true;
            this.medNeedDate.LinkMaskEdit = null;
            this.medNeedDate.Location = new System.Drawing.Point(686, 54);
            this.medNeedDate.Mask = "0000/00/00";
            this.medNeedDate.Name = "medNeedDate";
            this.medNeedDate.ShowMonthButton = false;
            this.medNeedDate.Size = new System.Drawing.Size(100, 21);
            this.medNeedDate.TabIndex = 37;
            this.medNeedDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.medNeedDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // medEducationTime
            // 
            this.medEducationTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.medEducationTime.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.medEducationTime.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.medEducationTime.FuncMiladyToShamsi = null;
            this.medEducationTime.FuncShamsiToMiladi = null;
            this.medEducationTime.GetDate = null;
            this.medEducationTime.GetTime = null;
            this.medEducationTime.HourLenght = 2;
            this.medEducationTime.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.medEducationTime.LabelText = "زمان";
            this.medEducationTime.LabelVisable = true;
            this.medEducationTime.LinkMaskEdit = null;
            this.medEducationTime.Location = new System.Drawing.Point(531, 54);
            this.medEducationTime.Mask = "00:00";
            this.medEducationTime.Name = "medEducationTime";
            this.medEducationTime.ShowMonthButton = false;
            this.medEducationTime.Size = new System.Drawing.Size(48, 21);
            this.medEducationTime.TabIndex = 38;
            this.medEducationTime.TextType = CustomControls.CustomMaskEdit.eTextType.Time;
            this.medEducationTime.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // edtVoucherNumber
            // 
            this.edtVoucherNumber.AllowNegative = false;
            this.edtVoucherNumber.AllowNewline = true;
            this.edtVoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edtVoucherNumber.CanShowBigTextEdit = true;
            this.edtVoucherNumber.CanShowCalculate = false;
            this.edtVoucherNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.edtVoucherNumber.FloatCount = 4;
            this.edtVoucherNumber.IsCurency = false;
            this.edtVoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edtVoucherNumber.LabelText = "شماره";
            this.edtVoucherNumber.LabelVisable = true;
            this.edtVoucherNumber.Location = new System.Drawing.Point(686, 4);
            this.edtVoucherNumber.Name = "edtVoucherNumber";
            this.edtVoucherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edtVoucherNumber.Size = new System.Drawing.Size(100, 21);
            this.edtVoucherNumber.TabIndex = 39;
            this.edtVoucherNumber.TextType = CustomControls.CustomEdit.eTextType.Text;
            this.edtVoucherNumber.Value = "";
            // 
            // imlGrid
            // 
            this.imlGrid.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGrid.ImageStream")));
            this.imlGrid.TransparentColor = System.Drawing.Color.Transparent;
            this.imlGrid.Images.SetKeyName(0, "request.png");
            this.imlGrid.Images.SetKeyName(1, "result.png");
            // 
            // frmDispatchRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 690);
            this.Name = "frmDispatchRequest";
            this.Text = "درخواست اعزام";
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

        private CustomControls.SearchBox sbCompany;
        private CustomControls.SearchBox sbSystems;
        private CustomControls.CustomEdit edtUserName;
        private CustomControls.CustomMaskEdit medEducationTime;
        private CustomControls.CustomMaskEdit medNeedDate;
        private CustomControls.CustomMaskEdit medVoucherDate;
        private CustomControls.CustomEdit edtVoucherDesc;
        private CustomControls.CustomEdit edtVoucherNumber;
        private System.Windows.Forms.ImageList imlGrid;
    }
}
