namespace AstF
{
    partial class frmIncDec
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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.label1 = new System.Windows.Forms.Label();
            this.m_VoucherDatePersianEdit = new CustomControls.CustomMaskEdit();
            this.m_DisposeCost = new CustomControls.CustomEdit();
            this.m_VoucherDesc = new CustomControls.CustomEdit();
            this.m_AssetID = new CustomControls.SearchBox();
            this.label2 = new System.Windows.Forms.Label();
            this.m_AccVoucherNum = new CustomControls.CustomEdit();
            this.m_VoucherNumber = new CustomControls.CustomEdit();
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
            this.PanelContBaseBottom.Size = new System.Drawing.Size(628, 111);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.m_VoucherNumber);
            this.pnlBaseControl.Controls.Add(this.m_AccVoucherNum);
            this.pnlBaseControl.Controls.Add(this.m_DisposeCost);
            this.pnlBaseControl.Controls.Add(this.label1);
            this.pnlBaseControl.Controls.Add(this.m_VoucherDatePersianEdit);
            this.pnlBaseControl.Controls.Add(this.m_VoucherDesc);
            this.pnlBaseControl.Controls.Add(this.m_AssetID);
            this.pnlBaseControl.Controls.Add(this.label2);
            this.pnlBaseControl.Size = new System.Drawing.Size(628, 111);
            this.pnlBaseControl.Controls.SetChildIndex(this.label2, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.m_AssetID, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.m_VoucherDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.m_VoucherDatePersianEdit, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.label1, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.m_DisposeCost, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.m_AccVoucherNum, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.m_VoucherNumber, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 294);
            this.pnlBaseBottom.Size = new System.Drawing.Size(630, 136);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(563, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(630, 266);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(630, 266);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(630, 234);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGridCurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(630, 266);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-1364, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(630, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 430);
            this.sbBaseMain.Size = new System.Drawing.Size(630, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 298);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-1042, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-1004, 28);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(630, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-1558, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-1445, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-1363, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 453);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(630, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("6b0e2f4a-3c71-4d8e-9a15-2f7c8d1e4b01");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("6b0e2f4a-3c71-4d8e-9a15-2f7c8d1e4b02");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6b0e2f4a-3c71-4d8e-9a15-2f7c8d1e4b01"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(630, 136), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6b0e2f4a-3c71-4d8e-9a15-2f7c8d1e4b02"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(630, 266), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6b0e2f4a-3c71-4d8e-9a15-2f7c8d1e4b03"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6b0e2f4a-3c71-4d8e-9a15-2f7c8d1e4b04"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6b0e2f4a-3c71-4d8e-9a15-2f7c8d1e4b05"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(22, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "ریال";
            // 
            // m_VoucherDatePersianEdit
            // 
            this.m_VoucherDatePersianEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_VoucherDatePersianEdit.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.Normal;
            this.m_VoucherDatePersianEdit.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.m_VoucherDatePersianEdit.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.m_VoucherDatePersianEdit.FuncMiladyToShamsi = null;
            this.m_VoucherDatePersianEdit.FuncShamsiToMiladi = null;
            this.m_VoucherDatePersianEdit.GetDate = null;
            this.m_VoucherDatePersianEdit.GetTime = null;
            this.m_VoucherDatePersianEdit.HourLenght = 2;
            this.m_VoucherDatePersianEdit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.m_VoucherDatePersianEdit.LabelText = "تاریخ";
            this.m_VoucherDatePersianEdit.LabelVisable = true;
            this.m_VoucherDatePersianEdit.LinkMaskEdit = null;
            this.m_VoucherDatePersianEdit.Location = new System.Drawing.Point(283, 5);
            this.m_VoucherDatePersianEdit.Mask = "0000/00/00";
            this.m_VoucherDatePersianEdit.Name = "m_VoucherDatePersianEdit";
            this.m_VoucherDatePersianEdit.ShowMonthButton = false;
            this.m_VoucherDatePersianEdit.Size = new System.Drawing.Size(90, 21);
            this.m_VoucherDatePersianEdit.TabIndex = 32;
            this.m_VoucherDatePersianEdit.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.m_VoucherDatePersianEdit.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // m_DisposeCost
            // 
            this.m_DisposeCost.AllowNegative = false;
            this.m_DisposeCost.AllowNewline = true;
            this.m_DisposeCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_DisposeCost.CanShowBigTextEdit = true;
            this.m_DisposeCost.CanShowCalculate = false;
            this.m_DisposeCost.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.m_DisposeCost.FloatCount = 4;
            this.m_DisposeCost.Formul = "";
            this.m_DisposeCost.IsCurency = false;
            this.m_DisposeCost.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.m_DisposeCost.LabelText = "ارزش";
            this.m_DisposeCost.LabelVisable = false;
            this.m_DisposeCost.Location = new System.Drawing.Point(45, 58);
            this.m_DisposeCost.Name = "m_DisposeCost";
            this.m_DisposeCost.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.m_DisposeCost.Size = new System.Drawing.Size(100, 21);
            this.m_DisposeCost.TabIndex = 33;
            this.m_DisposeCost.TextType = CustomControls.CustomEdit.eTextType.String;
            this.m_DisposeCost.Value = "";
            // 
            // m_VoucherDesc
            // 
            this.m_VoucherDesc.AllowNegative = false;
            this.m_VoucherDesc.AllowNewline = true;
            this.m_VoucherDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_VoucherDesc.CanShowBigTextEdit = true;
            this.m_VoucherDesc.CanShowCalculate = false;
            this.m_VoucherDesc.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.m_VoucherDesc.FloatCount = 4;
            this.m_VoucherDesc.Formul = "";
            this.m_VoucherDesc.IsCurency = false;
            this.m_VoucherDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.m_VoucherDesc.LabelText = "شرح";
            this.m_VoucherDesc.LabelVisable = true;
            this.m_VoucherDesc.Location = new System.Drawing.Point(45, 85);
            this.m_VoucherDesc.Name = "m_VoucherDesc";
            this.m_VoucherDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.m_VoucherDesc.Size = new System.Drawing.Size(502, 21);
            this.m_VoucherDesc.TabIndex = 34;
            this.m_VoucherDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.m_VoucherDesc.Value = "";
            // 
            // m_AssetID
            // 
            this.m_AssetID.AllowChangeHeight = false;
            this.m_AssetID.AllowOnlineSearch = true;
            this.m_AssetID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_AssetID.BackColor = System.Drawing.Color.Transparent;
            this.m_AssetID.ColorScheme = null;
            this.m_AssetID.Desc1FieldName = null;
            this.m_AssetID.Desc1Value = "";
            this.m_AssetID.Desc1With = 80;
            this.m_AssetID.Desc2FieldName = null;
            this.m_AssetID.Desc2Value = "";
            this.m_AssetID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.m_AssetID.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.m_AssetID.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.m_AssetID.InfoColumnValue = null;
            this.m_AssetID.KeyFieldName = null;
            this.m_AssetID.KeyValue = null;
            this.m_AssetID.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.m_AssetID.LabelText = "دارایی";
            this.m_AssetID.LabelVisable = true;
            this.m_AssetID.Location = new System.Drawing.Point(45, 32);
            this.m_AssetID.MethodGetData = null;
            this.m_AssetID.MultiSelect = false;
            this.m_AssetID.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.List;
            this.m_AssetID.Name = "m_AssetID";
            this.m_AssetID.NewRecordClass = null;
            this.m_AssetID.ReadOnly = false;
            this.m_AssetID.ReOpenDataTable = true;
            this.m_AssetID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.m_AssetID.SaveGridInfo = null;
            this.m_AssetID.ShowDesc2 = true;
            this.m_AssetID.ShowOpenFormButton = false;
            this.m_AssetID.Size = new System.Drawing.Size(502, 21);
            this.m_AssetID.SpecifySelectedRow = true;
            this.m_AssetID.TabIndex = 31;
            this.m_AssetID.Tag1 = null;
            this.m_AssetID.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.m_AssetID.TreeModeOption = treeModeOptionClass1;
            this.m_AssetID.VisualStyleManager = null;
            this.m_AssetID.Selected += new CustomControls.SearchBox.OnSelected(this.AssetIDSelected);
            this.m_AssetID.Showing += new CustomControls.SearchBox.OnShowing(this.m_AssetID_Showing);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(146, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "ارزش فروش / واگذار";
            // 
            // m_AccVoucherNum
            // 
            this.m_AccVoucherNum.AllowNegative = false;
            this.m_AccVoucherNum.AllowNewline = true;
            this.m_AccVoucherNum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_AccVoucherNum.CanShowBigTextEdit = true;
            this.m_AccVoucherNum.CanShowCalculate = false;
            this.m_AccVoucherNum.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.m_AccVoucherNum.FloatCount = 4;
            this.m_AccVoucherNum.Formul = "";
            this.m_AccVoucherNum.IsCurency = false;
            this.m_AccVoucherNum.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.m_AccVoucherNum.LabelText = "سند حسابداری";
            this.m_AccVoucherNum.LabelVisable = true;
            this.m_AccVoucherNum.Location = new System.Drawing.Point(45, 5);
            this.m_AccVoucherNum.Name = "m_AccVoucherNum";
            this.m_AccVoucherNum.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.m_AccVoucherNum.Size = new System.Drawing.Size(100, 21);
            this.m_AccVoucherNum.TabIndex = 64;
            this.m_AccVoucherNum.TextType = CustomControls.CustomEdit.eTextType.String;
            this.m_AccVoucherNum.Value = "";
            // 
            // m_VoucherNumber
            // 
            this.m_VoucherNumber.AllowNegative = false;
            this.m_VoucherNumber.AllowNewline = true;
            this.m_VoucherNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_VoucherNumber.CanShowBigTextEdit = true;
            this.m_VoucherNumber.CanShowCalculate = false;
            this.m_VoucherNumber.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.m_VoucherNumber.FloatCount = 4;
            this.m_VoucherNumber.Formul = "";
            this.m_VoucherNumber.IsCurency = false;
            this.m_VoucherNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.m_VoucherNumber.LabelText = "شماره";
            this.m_VoucherNumber.LabelVisable = true;
            this.m_VoucherNumber.Location = new System.Drawing.Point(447, 5);
            this.m_VoucherNumber.Name = "m_VoucherNumber";
            this.m_VoucherNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.m_VoucherNumber.Size = new System.Drawing.Size(100, 21);
            this.m_VoucherNumber.TabIndex = 65;
            this.m_VoucherNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.m_VoucherNumber.Value = "";
            // 
            // frmIncDec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(630, 497);
            this.Name = "frmIncDec";
            this.Text = "افزایش / کاهش ارزش دارایی";
            this.Load += new System.EventHandler(this.frmIncDec_Load);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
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
            ((System.ComponentModel.ISupportInitialize)(this.gbBaseCustomFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private CustomControls.CustomMaskEdit m_VoucherDatePersianEdit;
        private CustomControls.CustomEdit m_DisposeCost;
        private CustomControls.CustomEdit m_VoucherDesc;
        private CustomControls.SearchBox m_AssetID;
        private System.Windows.Forms.Label label2;
        private CustomControls.CustomEdit m_AccVoucherNum;
        private CustomControls.CustomEdit m_VoucherNumber;
    }
}
