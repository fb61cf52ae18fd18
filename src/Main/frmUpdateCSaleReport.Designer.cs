namespace Main
{
    partial class frmUpdateCSaleReport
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
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(620, 200);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Size = new System.Drawing.Size(292, 369);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Size = new System.Drawing.Size(288, 369);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(620, 200);
            // 
            // GridLeft
            // 
            this.GridLeft.ShowToolBarPanel = true;
            this.GridLeft.Size = new System.Drawing.Size(292, 369);
            // 
            // GridRigth
            // 
            this.GridRigth.ShowToolBarPanel = true;
            this.GridRigth.Size = new System.Drawing.Size(288, 369);
            // 
            // uiPanel3Container
            // 
            this.uiPanel3Container.Size = new System.Drawing.Size(32, 392);
            // 
            // btnMultiToRigth
            // 
            this.btnMultiToRigth.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMultiToRigth.Location = new System.Drawing.Point(4, 227);
            this.btnMultiToRigth.Size = new System.Drawing.Size(23, 25);
            this.btnMultiToRigth.Click += new System.EventHandler(this.btnMultiToRigth_Click);
            // 
            // btnMultiToLeft
            // 
            this.btnMultiToLeft.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnMultiToLeft.Location = new System.Drawing.Point(4, 198);
            this.btnMultiToLeft.Size = new System.Drawing.Size(23, 25);
            this.btnMultiToLeft.Click += new System.EventHandler(this.btnMultiToLeft_Click);
            // 
            // btnOneToRigth
            // 
            this.btnOneToRigth.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnOneToRigth.Location = new System.Drawing.Point(4, 169);
            this.btnOneToRigth.Size = new System.Drawing.Size(23, 25);
            this.btnOneToRigth.Click += new System.EventHandler(this.btnOneToRigth_Click);
            // 
            // btnOneToLeft
            // 
            this.btnOneToLeft.Location = new System.Drawing.Point(5, 140);
            this.btnOneToLeft.Size = new System.Drawing.Size(23, 24);
            this.btnOneToLeft.Click += new System.EventHandler(this.btnOneToLeft_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Closed = true;
            this.pnlTop.Size = new System.Drawing.Size(620, 204);
            this.pnlTop.Visible = false;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Size = new System.Drawing.Size(292, 392);
            this.pnlLeft.Text = "Nhóm báo cáo chưa ủy quyền";
            // 
            // pnlRigth
            // 
            this.pnlRigth.Location = new System.Drawing.Point(328, 0);
            this.pnlRigth.Size = new System.Drawing.Size(292, 392);
            this.pnlRigth.Text = "Nhóm báo cáo ủy quyền";
            // 
            // pnlButton
            // 
            this.pnlButton.Location = new System.Drawing.Point(292, 0);
            this.pnlButton.Size = new System.Drawing.Size(36, 392);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlTop.Id = new System.Guid("350b1b6b-02b5-48b0-8e08-f885f3597bb9");
            this.PanelManagerMain.Panels.Add(this.pnlTop);
            this.pnlRigth.Id = new System.Guid("25eb5e57-f173-4c7b-955b-a88c610f2b42");
            this.PanelManagerMain.Panels.Add(this.pnlRigth);
            this.pnlButton.Id = new System.Guid("1c2cb932-5788-4ebd-97c9-bc56e973fb63");
            this.PanelManagerMain.Panels.Add(this.pnlButton);
            this.pnlLeft.Id = new System.Guid("aa634422-7b60-4777-9355-322c5fc66b9d");
            this.PanelManagerMain.Panels.Add(this.pnlLeft);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("350b1b6b-02b5-48b0-8e08-f885f3597bb9"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(620, 204), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("25eb5e57-f173-4c7b-955b-a88c610f2b42"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(292, 392), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("1c2cb932-5788-4ebd-97c9-bc56e973fb63"), Janus.Windows.UI.Dock.PanelDockStyle.Left, new System.Drawing.Size(36, 392), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("aa634422-7b60-4777-9355-322c5fc66b9d"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(292, 392), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("4beb9cd6-320a-47fd-90dd-31584d0dfde1"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("0b88fb73-0c88-4002-9004-0c41a739431f"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("94ff9a76-4e6b-430c-9142-0dfee3d7b96b"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("c00be61e-6386-49ce-8f31-0d261663d81c"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // frmUpdateCSaleReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(620, 392);
            this.Name = "frmUpdateCSaleReport";
            this.Text = "Phân quyền biên tập báo cáo bão giá";
            this.Load += new System.EventHandler(this.frmBasicSelect_Load);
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
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
