namespace CrmF
{
    partial class frmCrmFormState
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
            this.uiPanel0Container.Location = new System.Drawing.Point(0, 23);
            this.uiPanel0Container.Size = new System.Drawing.Size(863, 208);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Size = new System.Drawing.Size(423, 240);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Size = new System.Drawing.Size(400, 240);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(863, 208);
            this.GridTop.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.GridTop_CurrentRowChanged);
            this.GridTop.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.GridTop_SelectColumnSettingItem);
            // 
            // GridLeft
            // 
            this.GridLeft.Size = new System.Drawing.Size(423, 240);
            this.GridLeft.RowAndCellValidated += new CustomControls.CustomGrid.OnRowAndCellValidated(this.GridLeftRowAndCellValidated);
            this.GridLeft.CellMouseDown += new CustomControls.CustomGrid.OnCellMouseDown(this.GridLeftCellMouseDown);
            this.GridLeft.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.GridLeft_SelectColumnSettingItem);
            // 
            // GridRigth
            // 
            this.GridRigth.Size = new System.Drawing.Size(400, 240);
            this.GridRigth.CellMouseDown += new CustomControls.CustomGrid.OnCellMouseDown(this.GridRigthCellMouseDown);
            this.GridRigth.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.GridRigth_SelectColumnSettingItem);
            // 
            // uiPanel3Container
            // 
            this.uiPanel3Container.Size = new System.Drawing.Size(32, 263);
            // 
            // btnMultiToRigth
            // 
            this.btnMultiToRigth.Location = new System.Drawing.Point(4, 213);
            this.btnMultiToRigth.Visible = false;
            // 
            // btnMultiToLeft
            // 
            this.btnMultiToLeft.Location = new System.Drawing.Point(4, 184);
            this.btnMultiToLeft.Visible = false;
            // 
            // btnOneToRigth
            // 
            this.btnOneToRigth.Image = global::CrmF.Properties.Resources.arrowdel16;
            this.btnOneToRigth.Location = new System.Drawing.Point(4, 119);
            this.btnOneToRigth.Click += new System.EventHandler(this.btnOneToRigth_Click);
            // 
            // btnOneToLeft
            // 
            this.btnOneToLeft.Image = global::CrmF.Properties.Resources.arrowadd16;
            this.btnOneToLeft.Location = new System.Drawing.Point(4, 80);
            this.btnOneToLeft.Click += new System.EventHandler(this.btnOneToLeft_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlTop.CaptionVisible = Janus.Windows.UI.InheritableBoolean.True;
            this.pnlTop.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlTop.Size = new System.Drawing.Size(863, 235);
            this.pnlTop.Text = "ایستگاه / فرم";
            this.pnlTop.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Center;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Location = new System.Drawing.Point(0, 235);
            this.pnlLeft.Size = new System.Drawing.Size(423, 263);
            this.pnlLeft.Text = "فرمهای انتخاب شده برای ایستگاه";
            // 
            // pnlRigth
            // 
            this.pnlRigth.Location = new System.Drawing.Point(459, 235);
            this.pnlRigth.Size = new System.Drawing.Size(404, 263);
            this.pnlRigth.Text = "فرمهای سمت راست";
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(423, 235);
            this.pnlButton.Size = new System.Drawing.Size(36, 263);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlTop.Id = new System.Guid("1b73927b-8aee-4646-bc38-dd4a35354a31");
            this.PanelManagerMain.Panels.Add(this.pnlTop);
            this.pnlRigth.Id = new System.Guid("4c6191ee-7116-4ac1-9358-0cd9f7c9ccb8");
            this.PanelManagerMain.Panels.Add(this.pnlRigth);
            this.pnlButton.Id = new System.Guid("a7fe641d-3e9f-43f8-abe6-afd234a903ac");
            this.PanelManagerMain.Panels.Add(this.pnlButton);
            this.pnlLeft.Id = new System.Guid("1f2fca59-a831-49c1-8540-eff70ff3734b");
            this.PanelManagerMain.Panels.Add(this.pnlLeft);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("1b73927b-8aee-4646-bc38-dd4a35354a31"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(863, 235), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("4c6191ee-7116-4ac1-9358-0cd9f7c9ccb8"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(404, 263), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("a7fe641d-3e9f-43f8-abe6-afd234a903ac"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(36, 263), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("1f2fca59-a831-49c1-8540-eff70ff3734b"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(423, 263), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("1b73927b-8aee-4646-bc38-dd4a35354a31"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("4c6191ee-7116-4ac1-9358-0cd9f7c9ccb8"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a7fe641d-3e9f-43f8-abe6-afd234a903ac"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("1f2fca59-a831-49c1-8540-eff70ff3734b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // frmCrmFormState
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 498);
            this.Name = "frmCrmFormState";
            this.Text = "فرمهای سیستم";
            this.Load += new System.EventHandler(this.frmCrmFormState_Load);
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

    }
}
