using CustomControls;
namespace BelmeTra
{
    partial class frmStockGoods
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
            this.txtMinGoods = new CustomControls.CustomEdit();
            this.txtMaxGoods = new CustomControls.CustomEdit();
            this.txtOrderType = new CustomControls.CustomEdit();
            this.txtPartAddress = new CustomControls.CustomEdit();
            this.chkCanChangeQuantity = new CustomControls.CustomCheckBox();
            this.chkCanChangeQuantity1 = new CustomControls.CustomCheckBox();
            this.txtPartAddress1 = new CustomControls.CustomEdit();
            this.txtOrderTypeManual1 = new CustomControls.CustomEdit();
            this.txtMaxGoodsManual1 = new CustomControls.CustomEdit();
            this.txtMinGoodsManual1 = new CustomControls.CustomEdit();
            this.btnEditManual = new Janus.Windows.EditControls.UIButton();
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
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(852, 163);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.btnEditManual);
            this.uiPanel1Container.Controls.Add(this.chkCanChangeQuantity1);
            this.uiPanel1Container.Controls.Add(this.txtPartAddress1);
            this.uiPanel1Container.Controls.Add(this.txtOrderTypeManual1);
            this.uiPanel1Container.Controls.Add(this.txtMaxGoodsManual1);
            this.uiPanel1Container.Controls.Add(this.txtMinGoodsManual1);
            this.uiPanel1Container.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1Container.Size = new System.Drawing.Size(406, 275);
            this.uiPanel1Container.Controls.SetChildIndex(this.GridLeft, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.txtMinGoodsManual1, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.txtMaxGoodsManual1, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.txtOrderTypeManual1, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.txtPartAddress1, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.chkCanChangeQuantity1, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.btnEditManual, 0);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.chkCanChangeQuantity);
            this.uiPanel2Container.Controls.Add(this.txtPartAddress);
            this.uiPanel2Container.Controls.Add(this.txtOrderType);
            this.uiPanel2Container.Controls.Add(this.txtMaxGoods);
            this.uiPanel2Container.Controls.Add(this.txtMinGoods);
            this.uiPanel2Container.Location = new System.Drawing.Point(4, 0);
            this.uiPanel2Container.Size = new System.Drawing.Size(410, 275);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtMinGoods, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.GridRigth, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtMaxGoods, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtOrderType, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.txtPartAddress, 0);
            this.uiPanel2Container.Controls.SetChildIndex(this.chkCanChangeQuantity, 0);
            // 
            // GridTop
            // 
            this.GridTop.ShowToolBarPanel = true;
            this.GridTop.Size = new System.Drawing.Size(852, 163);
            // 
            // GridLeft
            // 
            this.GridLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridLeft.Dock = System.Windows.Forms.DockStyle.None;
            this.GridLeft.ShowToolBarPanel = true;
            this.GridLeft.Size = new System.Drawing.Size(406, 188);
            this.GridLeft.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GridLeft_CurrentRowChanged);
            // 
            // GridRigth
            // 
            this.GridRigth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.GridRigth.Dock = System.Windows.Forms.DockStyle.None;
            this.GridRigth.ShowToolBarPanel = true;
            this.GridRigth.Size = new System.Drawing.Size(410, 188);
            // 
            // uiPanel3Container
            // 
            this.uiPanel3Container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uiPanel3Container.Size = new System.Drawing.Size(28, 275);
            // 
            // btnMultiToRigth
            // 
            this.btnMultiToRigth.Location = new System.Drawing.Point(1, 90);
            this.btnMultiToRigth.Click += new System.EventHandler(this.tsbRemoveGoodsFromStock_Click);
            // 
            // btnMultiToLeft
            // 
            this.btnMultiToLeft.Location = new System.Drawing.Point(1, 61);
            this.btnMultiToLeft.Click += new System.EventHandler(this.GridRigth_DoubleClick);
            // 
            // btnOneToRigth
            // 
            this.btnOneToRigth.Location = new System.Drawing.Point(1, 32);
            this.btnOneToRigth.Click += new System.EventHandler(this.RemoveCurrentGoodsFromStock_Click);
            // 
            // btnOneToLeft
            // 
            this.btnOneToLeft.Location = new System.Drawing.Point(2, 3);
            this.btnOneToLeft.Click += new System.EventHandler(this.GridLeft_DoubleClick);
            // 
            // pnlTop
            // 
            this.pnlTop.Size = new System.Drawing.Size(852, 167);
            // 
            // pnlLeft
            // 
            this.pnlLeft.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlLeft.Location = new System.Drawing.Point(0, 167);
            this.pnlLeft.Size = new System.Drawing.Size(406, 275);
            // 
            // pnlRigth
            // 
            this.pnlRigth.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlRigth.Location = new System.Drawing.Point(438, 167);
            this.pnlRigth.Size = new System.Drawing.Size(414, 275);
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(406, 167);
            this.pnlButton.Size = new System.Drawing.Size(32, 275);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlTop.Id = new System.Guid("0cad9071-8778-49d2-ad11-0540a4229ba9");
            this.PanelManagerMain.Panels.Add(this.pnlTop);
            this.pnlRigth.Id = new System.Guid("8a95405b-fe0a-4c84-ad4b-49b2e6147fab");
            this.PanelManagerMain.Panels.Add(this.pnlRigth);
            this.pnlButton.Id = new System.Guid("04d40a6d-a489-4dab-8a7e-f67a6370adcf");
            this.PanelManagerMain.Panels.Add(this.pnlButton);
            this.pnlLeft.Id = new System.Guid("59e4586b-dc3e-4d13-b28f-e684fe7c04b6");
            this.PanelManagerMain.Panels.Add(this.pnlLeft);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("0cad9071-8778-49d2-ad11-0540a4229ba9"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(852, 167), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("8a95405b-fe0a-4c84-ad4b-49b2e6147fab"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(414, 275), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("04d40a6d-a489-4dab-8a7e-f67a6370adcf"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(32, 275), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("59e4586b-dc3e-4d13-b28f-e684fe7c04b6"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(406, 275), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c05a95fe-d20a-4fc1-8d76-84ce18c66ddb"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("dbc0ef85-7335-4c99-8800-2dddb9fc094c"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("befaec1e-8cb5-434e-9f5e-40b3a36a7b71"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("963bc776-cf27-4189-bf24-ecdd778083b6"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtMinGoods
            // 
            this.txtMinGoods.AllowNegative = false;
            this.txtMinGoods.AllowNewline = true;
            this.txtMinGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMinGoods.CanShowBigTextEdit = true;
            this.txtMinGoods.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.txtMinGoods.FloatCount = 4;
            this.txtMinGoods.IsCurency = true;
            this.txtMinGoods.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtMinGoods.LabelText = "حداقل موجودی";
            this.txtMinGoods.LabelVisable = true;
            this.txtMinGoods.Location = new System.Drawing.Point(234, 194);
            this.txtMinGoods.Name = "txtMinGoods";
            this.txtMinGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMinGoods.Size = new System.Drawing.Size(71, 21);
            this.txtMinGoods.TabIndex = 12;
            this.txtMinGoods.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtMinGoods.Value = "";
            // 
            // txtMaxGoods
            // 
            this.txtMaxGoods.AllowNegative = false;
            this.txtMaxGoods.AllowNewline = true;
            this.txtMaxGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaxGoods.CanShowBigTextEdit = true;
            this.txtMaxGoods.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.txtMaxGoods.FloatCount = 4;
            this.txtMaxGoods.IsCurency = true;
            this.txtMaxGoods.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtMaxGoods.LabelText = "حداكثر موجودی";
            this.txtMaxGoods.LabelVisable = true;
            this.txtMaxGoods.Location = new System.Drawing.Point(12, 194);
            this.txtMaxGoods.Name = "txtMaxGoods";
            this.txtMaxGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMaxGoods.Size = new System.Drawing.Size(71, 21);
            this.txtMaxGoods.TabIndex = 13;
            this.txtMaxGoods.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtMaxGoods.Value = "";
            // 
            // txtOrderType
            // 
            this.txtOrderType.AllowNegative = false;
            this.txtOrderType.AllowNewline = true;
            this.txtOrderType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderType.CanShowBigTextEdit = true;
            this.txtOrderType.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.txtOrderType.FloatCount = 4;
            this.txtOrderType.IsCurency = true;
            this.txtOrderType.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOrderType.LabelText = "نوع سفارش گذاری";
            this.txtOrderType.LabelVisable = true;
            this.txtOrderType.Location = new System.Drawing.Point(234, 221);
            this.txtOrderType.Name = "txtOrderType";
            this.txtOrderType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOrderType.Size = new System.Drawing.Size(95, 21);
            this.txtOrderType.TabIndex = 14;
            this.txtOrderType.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtOrderType.Value = "";
            // 
            // txtPartAddress
            // 
            this.txtPartAddress.AllowNegative = false;
            this.txtPartAddress.AllowNewline = true;
            this.txtPartAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartAddress.CanShowBigTextEdit = true;
            this.txtPartAddress.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.txtPartAddress.FloatCount = 4;
            this.txtPartAddress.IsCurency = false;
            this.txtPartAddress.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtPartAddress.LabelText = "محل استقرار در انبار";
            this.txtPartAddress.LabelVisable = true;
            this.txtPartAddress.Location = new System.Drawing.Point(12, 249);
            this.txtPartAddress.Name = "txtPartAddress";
            this.txtPartAddress.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPartAddress.Size = new System.Drawing.Size(356, 21);
            this.txtPartAddress.TabIndex = 16;
            this.txtPartAddress.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtPartAddress.Value = "";
            // 
            // chkCanChangeQuantity
            // 
            this.chkCanChangeQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCanChangeQuantity.BackColor = System.Drawing.Color.Transparent;
            this.chkCanChangeQuantity.Location = new System.Drawing.Point(12, 221);
            this.chkCanChangeQuantity.Name = "chkCanChangeQuantity";
            this.chkCanChangeQuantity.Size = new System.Drawing.Size(216, 23);
            this.chkCanChangeQuantity.TabIndex = 15;
            this.chkCanChangeQuantity.Text = "اجازه تغيير مقدار توسط بخش های ديگر";
            this.chkCanChangeQuantity.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // chkCanChangeQuantity1
            // 
            this.chkCanChangeQuantity1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCanChangeQuantity1.BackColor = System.Drawing.Color.Transparent;
            this.chkCanChangeQuantity1.Location = new System.Drawing.Point(1, 221);
            this.chkCanChangeQuantity1.Name = "chkCanChangeQuantity1";
            this.chkCanChangeQuantity1.Size = new System.Drawing.Size(216, 23);
            this.chkCanChangeQuantity1.TabIndex = 20;
            this.chkCanChangeQuantity1.Text = "اجازه تغيير مقدار توسط بخش های ديگر";
            this.chkCanChangeQuantity1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            // 
            // txtPartAddress1
            // 
            this.txtPartAddress1.AllowNegative = false;
            this.txtPartAddress1.AllowNewline = true;
            this.txtPartAddress1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPartAddress1.CanShowBigTextEdit = true;
            this.txtPartAddress1.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.txtPartAddress1.FloatCount = 4;
            this.txtPartAddress1.IsCurency = false;
            this.txtPartAddress1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtPartAddress1.LabelText = "محل استقرار در انبار";
            this.txtPartAddress1.LabelVisable = true;
            this.txtPartAddress1.Location = new System.Drawing.Point(4, 248);
            this.txtPartAddress1.Name = "txtPartAddress1";
            this.txtPartAddress1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPartAddress1.Size = new System.Drawing.Size(356, 21);
            this.txtPartAddress1.TabIndex = 21;
            this.txtPartAddress1.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtPartAddress1.Value = "";
            // 
            // txtOrderTypeManual1
            // 
            this.txtOrderTypeManual1.AllowNegative = false;
            this.txtOrderTypeManual1.AllowNewline = true;
            this.txtOrderTypeManual1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrderTypeManual1.CanShowBigTextEdit = true;
            this.txtOrderTypeManual1.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.txtOrderTypeManual1.FloatCount = 4;
            this.txtOrderTypeManual1.IsCurency = true;
            this.txtOrderTypeManual1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtOrderTypeManual1.LabelText = "نوع سفارش گذاری";
            this.txtOrderTypeManual1.LabelVisable = true;
            this.txtOrderTypeManual1.Location = new System.Drawing.Point(227, 221);
            this.txtOrderTypeManual1.Name = "txtOrderTypeManual1";
            this.txtOrderTypeManual1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtOrderTypeManual1.Size = new System.Drawing.Size(95, 21);
            this.txtOrderTypeManual1.TabIndex = 19;
            this.txtOrderTypeManual1.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtOrderTypeManual1.Value = "";
            // 
            // txtMaxGoodsManual1
            // 
            this.txtMaxGoodsManual1.AllowNegative = false;
            this.txtMaxGoodsManual1.AllowNewline = true;
            this.txtMaxGoodsManual1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMaxGoodsManual1.CanShowBigTextEdit = true;
            this.txtMaxGoodsManual1.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.txtMaxGoodsManual1.FloatCount = 4;
            this.txtMaxGoodsManual1.IsCurency = true;
            this.txtMaxGoodsManual1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtMaxGoodsManual1.LabelText = "حداكثر موجودی";
            this.txtMaxGoodsManual1.LabelVisable = true;
            this.txtMaxGoodsManual1.Location = new System.Drawing.Point(40, 194);
            this.txtMaxGoodsManual1.Name = "txtMaxGoodsManual1";
            this.txtMaxGoodsManual1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMaxGoodsManual1.Size = new System.Drawing.Size(71, 21);
            this.txtMaxGoodsManual1.TabIndex = 18;
            this.txtMaxGoodsManual1.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtMaxGoodsManual1.Value = "";
            // 
            // txtMinGoodsManual1
            // 
            this.txtMinGoodsManual1.AllowNegative = false;
            this.txtMinGoodsManual1.AllowNewline = true;
            this.txtMinGoodsManual1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMinGoodsManual1.CanShowBigTextEdit = true;
            this.txtMinGoodsManual1.DesignMode = CustomControls.Common.eDesignMode.Code;
            this.txtMinGoodsManual1.FloatCount = 4;
            this.txtMinGoodsManual1.IsCurency = true;
            this.txtMinGoodsManual1.LabelPosition = CustomControls.Common.eLabelPosition.Left;
            this.txtMinGoodsManual1.LabelText = "حداقل موجودی";
            this.txtMinGoodsManual1.LabelVisable = true;
            this.txtMinGoodsManual1.Location = new System.Drawing.Point(227, 194);
            this.txtMinGoodsManual1.Name = "txtMinGoodsManual1";
            this.txtMinGoodsManual1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMinGoodsManual1.Size = new System.Drawing.Size(71, 21);
            this.txtMinGoodsManual1.TabIndex = 17;
            this.txtMinGoodsManual1.TextType = CustomControls.CustomEdit.eTextType.Integer;
            this.txtMinGoodsManual1.Value = "";
            // 
            // btnEditManual
            // 
            this.btnEditManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditManual.Image = global::BelmeTra.Properties.Resources.Save;
            this.btnEditManual.Location = new System.Drawing.Point(10, 193);
            this.btnEditManual.Name = "btnEditManual";
            this.btnEditManual.Size = new System.Drawing.Size(26, 23);
            this.btnEditManual.TabIndex = 5;
            this.btnEditManual.ToolTipText = "ذخيره";
            this.btnEditManual.VisualStyle = Janus.Windows.UI.VisualStyle.Office2007;
            this.btnEditManual.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmStockGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 442);
            this.Name = "frmStockGoods";
            this.Text = "آيتم های موجود در انبار";
            this.Load += new System.EventHandler(this.frmStockGoods_Load);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.pnlRigth, 0);
            this.Controls.SetChildIndex(this.pnlButton, 0);
            this.Controls.SetChildIndex(this.pnlLeft, 0);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel2Container.PerformLayout();
            this.uiPanel3Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlTop)).EndInit();
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlLeft)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlRigth)).EndInit();
            this.pnlRigth.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButton)).EndInit();
            this.pnlButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CustomEdit txtMaxGoods;
        private CustomEdit txtMinGoods;
        private CustomEdit txtOrderType;
        private CustomEdit txtPartAddress;
        private CustomCheckBox chkCanChangeQuantity;
        private CustomCheckBox chkCanChangeQuantity1;
        private CustomEdit txtPartAddress1;
        private CustomEdit txtOrderTypeManual1;
        private CustomEdit txtMaxGoodsManual1;
        private CustomEdit txtMinGoodsManual1;
        private Janus.Windows.EditControls.UIButton btnEditManual;
    }
}
