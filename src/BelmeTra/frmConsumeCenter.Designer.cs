namespace BelmeTra
{
    partial class frmConsumeCenter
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
            this.sbConsumeCenterCode = new CustomControls.SearchBox();
            this.txtDisplayOrder = new CustomControls.CustomEdit();
            this.chkActive = new CustomControls.CustomCheckBox();
            this.txtDescription = new CustomControls.CustomEdit();
            this.txtGroup = new CustomControls.CustomEdit();
            this.chkAutoFillGroup = new CustomControls.CustomCheckBox();
            this.chkAutoCalcPrice = new CustomControls.CustomCheckBox();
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
            this.PanelContBaseBottom.Size = new System.Drawing.Size(573, 109);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.chkAutoCalcPrice);
            this.pnlBaseControl.Controls.Add(this.chkAutoFillGroup);
            this.pnlBaseControl.Controls.Add(this.txtGroup);
            this.pnlBaseControl.Controls.Add(this.txtDescription);
            this.pnlBaseControl.Controls.Add(this.chkActive);
            this.pnlBaseControl.Controls.Add(this.txtDisplayOrder);
            this.pnlBaseControl.Controls.Add(this.sbConsumeCenterCode);
            this.pnlBaseControl.Size = new System.Drawing.Size(573, 109);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbConsumeCenterCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtDisplayOrder, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtDescription, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtGroup, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkAutoFillGroup, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkAutoCalcPrice, 0);
            // 
            // pnlBaseBottom
            // 
            // 
            // pnlBaseBottom.Container
            // 
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 243);
            this.pnlBaseBottom.Size = new System.Drawing.Size(575, 134);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(508, 0);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(575, 215);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(575, 215);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(575, 183);
            // 
            // pnlJanusBaseGrid
            // 
            // 
            // pnlJanusBaseGrid.Container
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(575, 215);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-634, 9);
            this.lblVoucherStatus.Size = new System.Drawing.Size(65, 13);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(575, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 421);
            this.sbBaseMain.Size = new System.Drawing.Size(575, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(9, 247);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-493, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-518, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(575, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-275, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-162, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-80, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 377);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(575, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("22f9ef01-d37c-4f33-ac5b-2e9bb3397633");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("ff0fc35e-b487-4431-a949-0e7de299494b");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("22f9ef01-d37c-4f33-ac5b-2e9bb3397633"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(575, 134), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("ff0fc35e-b487-4431-a949-0e7de299494b"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(575, 215), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("1b7a4596-b8ee-4ac6-9cb9-5657b4fb5e15"), new System.Drawing.Point(195, 476), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("938ba01e-dc20-445c-bdf5-14e644e9c96f"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("cf441e21-7b68-40d7-8124-cdda37419549"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // sbConsumeCenterCode
            // 
            this.sbConsumeCenterCode.AllowChangeHeight = false;
            this.sbConsumeCenterCode.AllowOnlineSearch = true;
            this.sbConsumeCenterCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sbConsumeCenterCode.BackColor = System.Drawing.Color.Transparent;
            this.sbConsumeCenterCode.ColorScheme = null;
            this.sbConsumeCenterCode.Desc1FieldName = "";
            this.sbConsumeCenterCode.Desc1Value = "";
            this.sbConsumeCenterCode.Desc1With = 60;
            this.sbConsumeCenterCode.Desc2FieldName = "";
            this.sbConsumeCenterCode.Desc2Value = "";
            this.sbConsumeCenterCode.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbConsumeCenterCode.GridFont = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbConsumeCenterCode.GridShowMode = CustomControls.SearchBox.eGridShowMode.ByRadif;
            this.sbConsumeCenterCode.InfoColumnValue = null;
            this.sbConsumeCenterCode.KeyFieldName = "";
            this.sbConsumeCenterCode.KeyValue = ((object)(0));
            this.sbConsumeCenterCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.sbConsumeCenterCode.LabelText = "کد مركز ارائه دهنده خدمات :";
            this.sbConsumeCenterCode.LabelVisable = true;
            this.sbConsumeCenterCode.Location = new System.Drawing.Point(250, 84);
            this.sbConsumeCenterCode.MethodGetData = null;
            this.sbConsumeCenterCode.MultiSelect = false;
            this.sbConsumeCenterCode.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.ByRow;
            this.sbConsumeCenterCode.Name = "sbConsumeCenterCode";
            this.sbConsumeCenterCode.NewRecordClass = null;
            this.sbConsumeCenterCode.ReadOnly = false;
            this.sbConsumeCenterCode.ReOpenDataTable = false;
            this.sbConsumeCenterCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbConsumeCenterCode.SaveGridInfo = null;
            this.sbConsumeCenterCode.ShowDesc2 = true;
            this.sbConsumeCenterCode.ShowOpenFormButton = true;
            this.sbConsumeCenterCode.Size = new System.Drawing.Size(225, 21);
            this.sbConsumeCenterCode.SpecifySelectedRow = true;
            this.sbConsumeCenterCode.TabIndex = 3;
            this.sbConsumeCenterCode.Tag1 = null;
            this.sbConsumeCenterCode.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbConsumeCenterCode.TreeModeOption = treeModeOptionClass1;
            this.sbConsumeCenterCode.VisualStyleManager = null;
            // 
            // txtDisplayOrder
            // 
            this.txtDisplayOrder.AllowNegative = false;
            this.txtDisplayOrder.AllowNewline = true;
            this.txtDisplayOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDisplayOrder.CanShowBigTextEdit = true;
            this.txtDisplayOrder.CanShowCalculate = false;
            this.txtDisplayOrder.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtDisplayOrder.FloatCount = 4;
            this.txtDisplayOrder.Formul = "";
            this.txtDisplayOrder.IsCurency = false;
            this.txtDisplayOrder.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtDisplayOrder.LabelText = "ترتيب نمایش :";
            this.txtDisplayOrder.LabelVisable = true;
            this.txtDisplayOrder.Location = new System.Drawing.Point(394, 8);
            this.txtDisplayOrder.Name = "customEdit1";
            this.txtDisplayOrder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDisplayOrder.Size = new System.Drawing.Size(81, 21);
            this.txtDisplayOrder.TabIndex = 0;
            this.txtDisplayOrder.TextType = CustomControls.CustomEdit.eTextType.Normal;
            this.txtDisplayOrder.Value = "";
            // 
            // chkActive
            // 
            this.chkActive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkActive.Location = new System.Drawing.Point(254, 4);
            this.chkActive.Name = "UICheckBox";
            this.chkActive.Size = new System.Drawing.Size(58, 23);
            this.chkActive.TabIndex = 4;
            this.chkActive.Text = "فعال .";
            this.chkActive.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNegative = false;
            this.txtDescription.AllowNewline = true;
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.CanShowBigTextEdit = true;
            this.txtDescription.CanShowCalculate = false;
            this.txtDescription.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtDescription.FloatCount = 4;
            this.txtDescription.Formul = "";
            this.txtDescription.IsCurency = false;
            this.txtDescription.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtDescription.LabelText = "شرح :";
            this.txtDescription.LabelVisable = true;
            this.txtDescription.Location = new System.Drawing.Point(250, 33);
            this.txtDescription.Name = "customEdit2";
            this.txtDescription.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDescription.Size = new System.Drawing.Size(225, 21);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.TextType = CustomControls.CustomEdit.eTextType.Normal;
            this.txtDescription.Value = "";
            // 
            // txtGroup
            // 
            this.txtGroup.AllowNegative = false;
            this.txtGroup.AllowNewline = true;
            this.txtGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGroup.CanShowBigTextEdit = true;
            this.txtGroup.CanShowCalculate = false;
            this.txtGroup.DesignMode = CustomControls.Common.eDesignMode.None;
            this.txtGroup.FloatCount = 4;
            this.txtGroup.Formul = "";
            this.txtGroup.IsCurency = false;
            this.txtGroup.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtGroup.LabelText = "گروه :";
            this.txtGroup.LabelVisable = true;
            this.txtGroup.Location = new System.Drawing.Point(250, 58);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtGroup.Size = new System.Drawing.Size(225, 21);
            this.txtGroup.TabIndex = 2;
            this.txtGroup.TextType = CustomControls.CustomEdit.eTextType.Normal;
            this.txtGroup.Value = "";
            // 
            // chkAutoFillGroup
            // 
            this.chkAutoFillGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoFillGroup.Location = new System.Drawing.Point(75, 58);
            this.chkAutoFillGroup.Name = "UICheckBox2";
            this.chkAutoFillGroup.Size = new System.Drawing.Size(132, 23);
            this.chkAutoFillGroup.TabIndex = 31;
            this.chkAutoFillGroup.Text = "پر کردن خودکار گروه";
            this.chkAutoFillGroup.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chkAutoCalcPrice
            // 
            this.chkAutoCalcPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkAutoCalcPrice.Location = new System.Drawing.Point(75, 81);
            this.chkAutoCalcPrice.Name = "UICheckBox2";
            this.chkAutoCalcPrice.Size = new System.Drawing.Size(132, 23);
            this.chkAutoCalcPrice.TabIndex = 32;
            this.chkAutoCalcPrice.Text = "محاسبه قیمت خودکار";
            this.chkAutoCalcPrice.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // frmConsumeCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 444);
            this.Name = "frmConsumeCenter";
            this.Text = "فرم مراكز ارائه خدمات";
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.gbBaseCustomFields, 0);
            this.Controls.SetChildIndex(this.toolBarBaseMain, 0);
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

        private CustomControls.SearchBox sbConsumeCenterCode;
        private CustomControls.CustomEdit txtDisplayOrder;
        private CustomControls.CustomCheckBox chkActive;
        private CustomControls.CustomEdit txtGroup;
        private CustomControls.CustomEdit txtDescription;
        private CustomControls.CustomCheckBox chkAutoCalcPrice;
        private CustomControls.CustomCheckBox chkAutoFillGroup;
    }
}
