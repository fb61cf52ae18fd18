namespace InvF
{
    partial class frmStockTag
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.radAll = new CustomControls.CustomRadioButton();
            this.radFailure = new CustomControls.CustomRadioButton();
            this.radShelfLife = new CustomControls.CustomRadioButton();
            this.radNone = new CustomControls.CustomRadioButton();
            this.customEdit1 = new CustomControls.CustomEdit();
            this.uiPanel0Container.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            this.uiPanel3Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).BeginInit();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).BeginInit();
            this.pnlRigth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).BeginInit();
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(1276, 197);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1Container.Size = new System.Drawing.Size(740, 545);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.radNone);
            this.uiPanel2Container.Controls.Add(this.radShelfLife);
            this.uiPanel2Container.Controls.Add(this.radFailure);
            this.uiPanel2Container.Controls.Add(this.radAll);
            this.uiPanel2Container.Location = new System.Drawing.Point(4, 0);
            this.uiPanel2Container.Size = new System.Drawing.Size(494, 545);
            this.uiPanel2Container.Controls.SetChildIndex(this.radAll, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.GridRigth, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.radFailure, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.radShelfLife, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.radNone, 0);
            // 
            // GridTop
            // 
            this.GridTop.ShowPrintButton = false;
            this.GridTop.Size = new System.Drawing.Size(1276, 197);
            this.GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.OnSigleShowStockMode);
            // 
            // GridLeft
            // 
            this.GridLeft.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Crystal;
            this.GridLeft.Size = new System.Drawing.Size(740, 545);
            this.GridLeft.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.GridLeft_SelectColumnSettingItem);
            this.GridLeft.CrystalButtonClick += new CustomControls.CustomGrid.onCrystalButtonClick(this.GridLeft_CrystalButtonClick);
            // 
            // GridRigth
            // 
            this.GridRigth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GridRigth.Dock = System.Windows.Forms.DockStyle.None;
            this.GridRigth.Location = new System.Drawing.Point(2, 50);
            this.GridRigth.ShowPrintButton = false;
            this.GridRigth.Size = new System.Drawing.Size(491, 802);
            this.GridRigth.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GridRigth_CurrentRowChanged);
            // 
            // uiPanel3Container
            // 
            this.uiPanel3Container.Size = new System.Drawing.Size(34, 545);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(1276, 201);
            // 
            // pnlLeft
            // 
            this.pnlLeft.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlLeft.Location = new System.Drawing.Point(0, 201);
            this.pnlLeft.Size = new System.Drawing.Size(740, 545);
            this.pnlLeft.Text = "";
            // 
            // pnlRigth
            // 
            this.pnlRigth.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlRigth.Location = new System.Drawing.Point(778, 201);
            this.pnlRigth.Size = new System.Drawing.Size(498, 545);
            this.pnlRigth.Text = "";
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(740, 201);
            this.pnlButton.Size = new System.Drawing.Size(38, 545);
            // 
            // btnMultiToRigth
            // 
            this.btnMultiToRigth.Click += new System.EventHandler(this.btnMultiToRigth_Click);
            // 
            // btnMultiToLeft
            // 
            this.btnMultiToLeft.Click += new System.EventHandler(this.btnMultiToLeft_Click);
            // 
            // btnOneToRigth
            // 
            this.btnOneToRigth.Click += new System.EventHandler(this.btnOneToRigth_Click);
            // 
            // btnOneToLeft
            // 
            this.btnOneToLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOneToLeft.Location = new System.Drawing.Point(5, 59);
            this.btnOneToLeft.Click += new System.EventHandler(this.btnOneToLeft_Click);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.DefaultPanelSettings.CaptionFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(74)))), ((int)(((byte)(139)))));
            this.PanelManagerMain.DefaultPanelSettings.InnerContainerFormatStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(254)))));
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlTop.Id = new System.Guid("6f1a2b30-0001-4a00-9000-000000000001");
            this.PanelManagerMain.Panels.Add(this.pnlTop);
            this.pnlRigth.Id = new System.Guid("6f1a2b30-0001-4a00-9000-000000000002");
            this.PanelManagerMain.Panels.Add(this.pnlRigth);
            this.pnlButton.Id = new System.Guid("6f1a2b30-0001-4a00-9000-000000000003");
            this.PanelManagerMain.Panels.Add(this.pnlButton);
            this.pnlLeft.Id = new System.Guid("6f1a2b30-0001-4a00-9000-000000000004");
            this.PanelManagerMain.Panels.Add(this.pnlLeft);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6f1a2b30-0001-4a00-9000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1276, 201), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6f1a2b30-0001-4a00-9000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(498, 545), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6f1a2b30-0001-4a00-9000-000000000003"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(38, 545), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("6f1a2b30-0001-4a00-9000-000000000004"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(740, 545), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6f1a2b30-0001-4a00-9000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6f1a2b30-0001-4a00-9000-000000000002"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6f1a2b30-0001-4a00-9000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("6f1a2b30-0001-4a00-9000-000000000004"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // radAll
            // 
            this.radAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radAll.BackColor = System.Drawing.Color.Transparent;
            this.radAll.Checked = true;
            this.radAll.Location = new System.Drawing.Point(373, 2);
            this.radAll.Name = "radAll";
            this.radAll.Size = new System.Drawing.Size(119, 20);
            this.radAll.TabIndex = 12;
            this.radAll.TabStop = true;
            this.radAll.Text = "全部";
            this.radAll.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.radAll.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radFailure
            // 
            this.radFailure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radFailure.BackColor = System.Drawing.Color.Transparent;
            this.radFailure.Location = new System.Drawing.Point(247, 2);
            this.radFailure.Name = "radFailure";
            this.radFailure.Size = new System.Drawing.Size(119, 20);
            this.radFailure.TabIndex = 13;
            this.radFailure.Text = "失效";
            this.radFailure.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.radFailure.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radShelfLife
            // 
            this.radShelfLife.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radShelfLife.BackColor = System.Drawing.Color.Transparent;
            this.radShelfLife.Location = new System.Drawing.Point(373, 24);
            this.radShelfLife.Name = "radShelfLife";
            this.radShelfLife.Size = new System.Drawing.Size(119, 20);
            this.radShelfLife.TabIndex = 14;
            this.radShelfLife.Text = "保质期";
            this.radShelfLife.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.radShelfLife.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // radNone
            // 
            this.radNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radNone.BackColor = System.Drawing.Color.Transparent;
            this.radNone.Location = new System.Drawing.Point(247, 24);
            this.radNone.Name = "radNone";
            this.radNone.Size = new System.Drawing.Size(119, 20);
            this.radNone.TabIndex = 15;
            this.radNone.Text = "无";
            this.radNone.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.radNone.CheckedChanged += new System.EventHandler(this.rad_CheckedChanged);
            // 
            // customEdit1
            // 
            this.customEdit1.AllowNegative = false;
            this.customEdit1.AllowNewline = true;
            this.customEdit1.CanShowBigTextEdit = true;
            this.customEdit1.CanShowCalculate = false;
            this.customEdit1.DesignMode = CustomControls.Common.eDesignMode.Normal;
            this.customEdit1.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
            this.customEdit1.FloatCount = 4;
            this.customEdit1.Formul = "";
            this.customEdit1.IsCurency = false;
            this.customEdit1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.customEdit1.LabelText = "查找";
            this.customEdit1.LabelVisable = true;
            this.customEdit1.Location = new System.Drawing.Point(48, 2);
            this.customEdit1.Name = "customEdit1";
            this.customEdit1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.customEdit1.Size = new System.Drawing.Size(158, 21);
            this.customEdit1.TabIndex = 51;
            this.customEdit1.TextType = CustomControls.CustomEdit.eTextType.String;
            this.customEdit1.Value = "";
            this.customEdit1.VisualStyle = Janus.Windows.GridEX.VisualStyle.VS2005;
            // 
            // frmStockTag
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1276, 746);
            this.Name = "frmStockTag";
            this.Text = "货位货品绑定";
            this.Load += new System.EventHandler(this.frmStockTag_Load);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pnlRigth, 0);
            this.Controls.SetChildIndex(this.pnlButton, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel3Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).EndInit();
            this.pnlRigth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomControls.CustomRadioButton radNone;
        private CustomControls.CustomRadioButton radShelfLife;
        private CustomControls.CustomRadioButton radFailure;
        private CustomControls.CustomRadioButton radAll;
        private CustomControls.CustomEdit customEdit1;
    }
}
