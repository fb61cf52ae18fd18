using CustomControls;
namespace Belmetra
{
    partial class frmCostCenter
    {
        #region New

        public frmCostCenter() {
            InitializeComponent ();
        }

        #endregion New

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
            this.txtCostCenterCode = new CustomControls.CustomEdit();
            this.txtCostCenterDesc = new CustomControls.CustomEdit();
            this.txtCostCenterLevel = new CustomControls.CustomEdit();
            this.txtCostCenterXDesc = new CustomControls.CustomEdit();
            this.chkInActive = new CustomControls.CustomCheckBox();
            this.txtCostCenterType = new CustomControls.CustomEdit();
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
            this.PanelContBaseBottom.Location = new System.Drawing.Point(1, 2);
            this.PanelContBaseBottom.Size = new System.Drawing.Size(506, 107);
            // 
            // pnlBaseControl
            // 
            this.pnlBaseControl.Controls.Add(this.txtCostCenterType);
            this.pnlBaseControl.Controls.Add(this.chkInActive);
            this.pnlBaseControl.Controls.Add(this.txtCostCenterDesc);
            this.pnlBaseControl.Controls.Add(this.txtCostCenterXDesc);
            this.pnlBaseControl.Controls.Add(this.txtCostCenterCode);
            this.pnlBaseControl.Size = new System.Drawing.Size(506, 107);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCostCenterCode, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCostCenterXDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbRefer, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCostCenterDesc, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.sbReferDet, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.chkInActive, 0);
            this.pnlBaseControl.Controls.SetChildIndex(this.txtCostCenterType, 0);
            // 
            // pnlBaseBottom
            // 
            this.pnlBaseBottom.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlBaseBottom.FloatingLocation = new System.Drawing.Point(135, 507);
            this.pnlBaseBottom.Location = new System.Drawing.Point(0, 356);
            this.pnlBaseBottom.Size = new System.Drawing.Size(508, 110);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(398, 0);
            this.pictureBox1.Size = new System.Drawing.Size(110, 28);
            // 
            // pnlJanusBaseGridContainer
            // 
            this.pnlJanusBaseGridContainer.Size = new System.Drawing.Size(508, 328);
            // 
            // pnlBaseMain
            // 
            this.pnlBaseMain.Size = new System.Drawing.Size(508, 328);
            // 
            // MainGrid
            // 
            this.MainGrid.Size = new System.Drawing.Size(508, 296);
            this.MainGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.MainGrid_CurrentRowChanged);
            // 
            // pnlJanusBaseGrid
            // 
            this.pnlJanusBaseGrid.Location = new System.Drawing.Point(0, 28);
            this.pnlJanusBaseGrid.Size = new System.Drawing.Size(508, 328);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-882, 7);
            this.lblVoucherStatus.Size = new System.Drawing.Size(80, 15);
            // 
            // toolBarBaseMain
            // 
            this.toolBarBaseMain.Size = new System.Drawing.Size(508, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Location = new System.Drawing.Point(0, 510);
            this.sbBaseMain.Size = new System.Drawing.Size(508, 23);
            // 
            // CommandBarBaseSetting
            // 
            this.CommandBarBaseSetting.Size = new System.Drawing.Size(25, 28);
            // 
            // progressBaseMain
            // 
            this.progressBaseMain.Location = new System.Drawing.Point(8, 360);
            this.progressBaseMain.Size = new System.Drawing.Size(13, 10);
            // 
            // sbRefer
            // 
            this.sbRefer.Location = new System.Drawing.Point(-1275, 13);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-1319, 13);
            // 
            // gbBaseVoucherStat
            // 
            this.gbBaseVoucherStat.Size = new System.Drawing.Size(508, 32);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(-1420, 7);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(-1307, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(-1225, 7);
            // 
            // gbBaseCustomFields
            // 
            this.gbBaseCustomFields.Location = new System.Drawing.Point(0, 466);
            this.gbBaseCustomFields.Size = new System.Drawing.Size(508, 44);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlBaseBottom.Id = new System.Guid("c824a0f4-8d6f-4ebb-86b2-b76bb97c4fc2");
            this.PanelManagerMain.Panels.Add(this.pnlBaseBottom);
            this.pnlJanusBaseGrid.Id = new System.Guid("2e24d173-416e-478a-a87c-1a0f85779551");
            this.PanelManagerMain.Panels.Add(this.pnlJanusBaseGrid);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("c824a0f4-8d6f-4ebb-86b2-b76bb97c4fc2"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(508, 110), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2e24d173-416e-478a-a87c-1a0f85779551"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(508, 328), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("268a28f4-d830-44d5-8505-e28144ee8a53"), new System.Drawing.Point(135, 507), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("321f50d6-5bdf-4d1f-a091-15cd3ec0cfab"), new System.Drawing.Point(327, 469), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a95190f9-103c-4e6a-a510-78bb5cc5d541"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtCostCenterCode
            // 
            this.txtCostCenterCode.AllowNegative = false;
            this.txtCostCenterCode.AllowNewline = true;
            this.txtCostCenterCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCostCenterCode.CanShowBigTextEdit = true;
            this.txtCostCenterCode.CanShowCalculate = false;
            this.txtCostCenterCode.DesignMode = CustomControls.Common.eDesignMode.Persian;
            this.txtCostCenterCode.FloatCount = 4;
            this.txtCostCenterCode.Formul = "";
            this.txtCostCenterCode.IsCurency = false;
            this.txtCostCenterCode.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtCostCenterCode.LabelText = "کد مرکز هزینه";
            this.txtCostCenterCode.LabelVisable = true;
            this.txtCostCenterCode.Location = new System.Drawing.Point(309, 7);
            this.txtCostCenterCode.Name = "txtCostCenterCode";
            this.txtCostCenterCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCostCenterCode.Size = new System.Drawing.Size(98, 21);
            this.txtCostCenterCode.TabIndex = 0;
            this.txtCostCenterCode.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtCostCenterCode.Value = "";
            // 
            // txtCostCenterDesc
            // 
            this.txtCostCenterDesc.AllowNegative = false;
            this.txtCostCenterDesc.AllowNewline = true;
            this.txtCostCenterDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCostCenterDesc.CanShowBigTextEdit = true;
            this.txtCostCenterDesc.CanShowCalculate = false;
            this.txtCostCenterDesc.DesignMode = CustomControls.Common.eDesignMode.Persian;
            this.txtCostCenterDesc.FloatCount = 4;
            this.txtCostCenterDesc.Formul = "";
            this.txtCostCenterDesc.IsCurency = false;
            this.txtCostCenterDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtCostCenterDesc.LabelText = "شرح مرکز هزینه";
            this.txtCostCenterDesc.LabelVisable = true;
            this.txtCostCenterDesc.Location = new System.Drawing.Point(68, 33);
            this.txtCostCenterDesc.Name = "txtCostCenterDesc";
            this.txtCostCenterDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCostCenterDesc.Size = new System.Drawing.Size(339, 21);
            this.txtCostCenterDesc.TabIndex = 2;
            this.txtCostCenterDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtCostCenterDesc.Value = "";
            // 
            // txtCostCenterLevel
            // 
            this.txtCostCenterLevel.AllowNegative = false;
            this.txtCostCenterLevel.AllowNewline = true;
            this.txtCostCenterLevel.CanShowBigTextEdit = true;
            this.txtCostCenterLevel.CanShowCalculate = false;
            this.txtCostCenterLevel.DesignMode = CustomControls.Common.eDesignMode.Persian;
            this.txtCostCenterLevel.FloatCount = 4;
            this.txtCostCenterLevel.Formul = "";
            this.txtCostCenterLevel.IsCurency = false;
            this.txtCostCenterLevel.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtCostCenterLevel.LabelText = "سطح مرکز هزینه";
            this.txtCostCenterLevel.LabelVisable = false;
            this.txtCostCenterLevel.Location = new System.Drawing.Point(100, 22);
            this.txtCostCenterLevel.Name = "txtCostCenterLevel";
            this.txtCostCenterLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCostCenterLevel.Size = new System.Drawing.Size(100, 20);
            this.txtCostCenterLevel.TabIndex = 17;
            this.txtCostCenterLevel.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtCostCenterLevel.Value = "";
            // 
            // txtCostCenterXDesc
            // 
            this.txtCostCenterXDesc.AllowNegative = false;
            this.txtCostCenterXDesc.AllowNewline = true;
            this.txtCostCenterXDesc.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCostCenterXDesc.CanShowBigTextEdit = true;
            this.txtCostCenterXDesc.CanShowCalculate = false;
            this.txtCostCenterXDesc.DesignMode = CustomControls.Common.eDesignMode.Persian;
            this.txtCostCenterXDesc.FloatCount = 4;
            this.txtCostCenterXDesc.Formul = "";
            this.txtCostCenterXDesc.IsCurency = false;
            this.txtCostCenterXDesc.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtCostCenterXDesc.LabelText = "شرح انگلیسی";
            this.txtCostCenterXDesc.LabelVisable = true;
            this.txtCostCenterXDesc.Location = new System.Drawing.Point(68, 58);
            this.txtCostCenterXDesc.Name = "txtCostCenterXDesc";
            this.txtCostCenterXDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCostCenterXDesc.Size = new System.Drawing.Size(339, 21);
            this.txtCostCenterXDesc.TabIndex = 3;
            this.txtCostCenterXDesc.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtCostCenterXDesc.Value = "";
            // 
            // chkInActive
            // 
            this.chkInActive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.chkInActive.Location = new System.Drawing.Point(68, 7);
            this.chkInActive.Name = "chkInActive";
            this.chkInActive.Size = new System.Drawing.Size(63, 23);
            this.chkInActive.TabIndex = 31;
            this.chkInActive.Text = "غیر فعال";
            // 
            // txtCostCenterType
            // 
            this.txtCostCenterType.AllowNegative = false;
            this.txtCostCenterType.AllowNewline = true;
            this.txtCostCenterType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.txtCostCenterType.CanShowBigTextEdit = true;
            this.txtCostCenterType.CanShowCalculate = false;
            this.txtCostCenterType.DesignMode = CustomControls.Common.eDesignMode.Persian;
            this.txtCostCenterType.Enabled = false;
            this.txtCostCenterType.FloatCount = 4;
            this.txtCostCenterType.Formul = "";
            this.txtCostCenterType.IsCurency = false;
            this.txtCostCenterType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtCostCenterType.LabelText = "نوع";
            this.txtCostCenterType.LabelVisable = true;
            this.txtCostCenterType.Location = new System.Drawing.Point(147, 7);
            this.txtCostCenterType.Name = "txtCostCenterType";
            this.txtCostCenterType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCostCenterType.Size = new System.Drawing.Size(89, 21);
            this.txtCostCenterType.TabIndex = 34;
            this.txtCostCenterType.TextType = CustomControls.CustomEdit.eTextType.String;
            this.txtCostCenterType.Value = "";
            // 
            // frmCostCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(508, 533);
            this.Name = "frmCostCenter";
            this.Load += new System.EventHandler(this.frmCostCenter_Load);
            this.Shown += new System.EventHandler(this.frmCostCenter_Shown);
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

        private CustomEdit txtCostCenterCode;
        private CustomEdit txtCostCenterDesc;
        private CustomEdit txtCostCenterLevel;
        private CustomEdit txtCostCenterXDesc;
        private CustomCheckBox chkInActive;
        private CustomEdit txtCostCenterType;
    }
}
