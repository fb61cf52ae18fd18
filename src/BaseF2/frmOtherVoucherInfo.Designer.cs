namespace BaseF2
{
    partial class FrmOtherVoucherInfo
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
            this.txtNumber = new CustomControls.CustomEdit();
            this.txtDescription = new CustomControls.CustomEdit();
            this.mskdate = new CustomControls.CustomMaskEdit();
            this.lblDate = new System.Windows.Forms.Label();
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
            this.PanelContBaseBottom.Size = new System.Drawing.Size(672, 68);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.lblDate);
            this.pnlBaseControl.Controls.Add(this.mskdate);
            this.pnlBaseControl.Controls.Add(this.txtDescription);
            this.pnlBaseControl.Controls.Add(this.txtNumber);
            this.pnlBaseControl.Size = new System.Drawing.Size(672, 68);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtNumber, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtDescription, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.mskdate, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.lblDate, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 384);
            this.pnlBaseBottom.Size = new System.Drawing.Size(674, 93);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(607, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(674, 356);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(674, 356);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(674, 324);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(674, 356);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(112, 9);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(674, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 521);
            this.sbBaseMain.Size = new System.Drawing.Size(674, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 388);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-126, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-62, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(674, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-61, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(52, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(134, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 477);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(674, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("dc98048a-9103-4ea9-9f29-178148f0b82c");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("8c573012-6bc9-49b5-8cda-b6a58b7b3c11");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("dc98048a-9103-4ea9-9f29-178148f0b82c"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(674, 93), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8c573012-6bc9-49b5-8cda-b6a58b7b3c11"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(674, 356), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("12dcad4d-a3af-48c7-ac61-8271f80c8355"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("06e70a35-32c5-4019-9a55-97921c6c3662"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("efae921c-7de2-4239-aafa-89e01cb0ccbb"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("29ba7058-4b2c-44c9-bbb3-929973187416"), new System.Drawing.Point(779, 569), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtNumber
            // 
            this.txtNumber.AllowNegative = false;
            this.txtNumber.AllowNewline = true;
            this.txtNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNumber.CanShowBigTextEdit = true;
            this.txtNumber.CanShowCalculate = false;
            this.txtNumber.DesignMode = CustomControls.Common.eDesignMode.LTREditLTRGrid;
            this.txtNumber.FloatCount = 4;
            this.txtNumber.Formul = "";
            this.txtNumber.IsCurency = false;
            this.txtNumber.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtNumber.LabelText = "شماره سند";
            this.txtNumber.LabelVisable = true;
            this.txtNumber.Location = new System.Drawing.Point(495, 13);
            this.txtNumber.Name = "txtNumber";
            this.txtNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNumber.Size = new System.Drawing.Size(100, 21);
            this.txtNumber.TabIndex = 31;
            this.txtNumber.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtNumber.Value = "";
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNegative = false;
            this.txtDescription.AllowNewline = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.CanShowBigTextEdit = true;
            this.txtDescription.CanShowCalculate = false;
            this.txtDescription.DesignMode = CustomControls.Common.eDesignMode.LTREditLTRGrid;
            this.txtDescription.FloatCount = 4;
            this.txtDescription.Formul = "";
            this.txtDescription.IsCurency = false;
            this.txtDescription.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDescription.LabelText = "شرح سند";
            this.txtDescription.LabelVisable = true;
            this.txtDescription.Location = new System.Drawing.Point(29, 40);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(566, 21);
            this.txtDescription.TabIndex = 32;
            this.txtDescription.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtDescription.Value = "";
            // 
            // mskdate
            // 
            this.mskdate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.All;
            this.mskdate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Spinner;
            this.mskdate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.mskdate.FuncMiladyToShamsi = null;
            this.mskdate.FuncShamsiToMiladi = null;
            this.mskdate.GetDate = null;
            this.mskdate.GetTime = null;
            this.mskdate.HourLenght = ((byte)(2));
            this.mskdate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.mskdate.LabelText = "Label";
            this.mskdate.LabelVisable = false;
            this.mskdate.LinkMaskEdit = null;
            this.mskdate.Location = new System.Drawing.Point(29, 13);
            this.mskdate.Mask = "1111/11/11 11:11";
            this.mskdate.Name = "mskdate";
            this.mskdate.ShowMonthButton = false;
            this.mskdate.Size = new System.Drawing.Size(100, 21);
            this.mskdate.TabIndex = 33;
            this.mskdate.TextType = CustomControls.CustomMaskEdit.eTextType.Mask;
            this.mskdate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(135, 16);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(28, 13);
            this.lblDate.TabIndex = 34;
            this.lblDate.Text = "تاریخ";
            // 
            // FrmOtherVoucherInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(674, 544);
            this.Name = "FrmOtherVoucherInfo";
            this.Text = "اطّـلاعات تکمیلی سند";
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

        #endregion

        private System.Windows.Forms.Label lblDate;
    }
}
