namespace BaseF2
{
    partial class frmShowShortkeys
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowShortkeys));
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.tvShortkeys = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(443, 434), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 0);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(443, 434);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Shortcut keys";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.tvShortkeys);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(441, 432);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // tvShortkeys
            // 
            this.tvShortkeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvShortkeys.ImageIndex = 0;
            this.tvShortkeys.ImageList = this.imageList1;
            this.tvShortkeys.Indent = 20;
            this.tvShortkeys.ItemHeight = 18;
            this.tvShortkeys.Location = new System.Drawing.Point(0, 0);
            this.tvShortkeys.Name = "tvShortkeys";
            this.tvShortkeys.RightToLeftLayout = true;
            this.tvShortkeys.SelectedImageIndex = 0;
            this.tvShortkeys.ShowLines = false;
            this.tvShortkeys.Size = new System.Drawing.Size(441, 432);
            this.tvShortkeys.TabIndex = 0;
            this.tvShortkeys.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvShortkeys_DrawNode);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Image0");
            this.imageList1.Images.SetKeyName(1, "Image1");
            this.imageList1.Images.SetKeyName(2, "Image2");
            this.imageList1.Images.SetKeyName(3, "Image3");
            this.imageList1.Images.SetKeyName(4, "Image4");
            // 
            // frmShowShortkeys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(443, 434);
            this.Controls.Add(this.uiPanel0);
            this.Name = "frmShowShortkeys";
            this.Text = "Shortcut keys";
            this.Load += new System.EventHandler(this.frmShowShortkeys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private System.Windows.Forms.TreeView tvShortkeys;
        private System.Windows.Forms.ImageList imageList1;
    }
}
