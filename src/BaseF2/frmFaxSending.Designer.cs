namespace BaseF2
{
    partial class frmFaxSending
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFaxSending));
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.stringGridEX1 = new CustomControls.StringGridEX();
            this.uiCommandManager1 = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.BottomRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.catBottomBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdOk = new Janus.Windows.UI.CommandBars.UICommand("cmdOk");
            this.cmdOk1 = new Janus.Windows.UI.CommandBars.UICommand("cmdOk");
            this.LeftRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.RightRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            this.TopRebar1 = new Janus.Windows.UI.CommandBars.UIRebar();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.catBottomBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel0.Id = new System.Guid("3f2a6b1c-8d4e-4a7b-9c1d-5e6f7a8b9c0d");
            this.PanelManagerMain.Panels.Add(this.uiPanel0);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f2a6b1c-8d4e-4a7b-9c1d-5e6f7a8b9c0d"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(622, 419), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f2a6b1c-8d4e-4a7b-9c1d-5e6f7a8b9c0d"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 28);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(622, 419);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "Panel 0";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.stringGridEX1);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(620, 417);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // stringGridEX1
            // 
            this.stringGridEX1.AllowChangeData = true;
            this.stringGridEX1.AllowNewRecord = false;
            this.stringGridEX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stringGridEX1.DoNotAddAnyRow = false;
            this.stringGridEX1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.stringGridEX1.FuncMiladyToShamsi = null;
            this.stringGridEX1.FuncShamsiToMiladi = null;
            this.stringGridEX1.GetDate = null;
            this.stringGridEX1.GetTime = null;
            this.stringGridEX1.Location = new System.Drawing.Point(0, 0);
            this.stringGridEX1.MenuStringGrid = null;
            this.stringGridEX1.Name = "stringGridEX1";
            this.stringGridEX1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stringGridEX1.ShowOkButton = false;
            this.stringGridEX1.ShowToolBar = true;
            this.stringGridEX1.ShowViewButton = false;
            this.stringGridEX1.Size = new System.Drawing.Size(620, 417);
            this.stringGridEX1.TabIndex = 0;
            this.stringGridEX1.VisableSelector = true;
            this.stringGridEX1.DoubleClick += new System.EventHandler(this.stringGridEX1_DoubleClick);
            // 
            // uiCommandManager1
            // 
            this.uiCommandManager1.BottomRebar = this.BottomRebar1;
            this.uiCommandManager1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.catBottomBar});
            this.uiCommandManager1.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdOk1});
            this.uiCommandManager1.ContainerControl = this;
            this.uiCommandManager1.Id = new System.Guid("7c4e9a2b-1f3d-4b6a-8e5c-2d9f0a1b3c4e");
            this.uiCommandManager1.LeftRebar = this.LeftRebar1;
            this.uiCommandManager1.RightRebar = this.RightRebar1;
            this.uiCommandManager1.TopRebar = this.TopRebar1;
            this.uiCommandManager1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // BottomRebar1
            // 
            this.BottomRebar1.CommandManager = this.uiCommandManager1;
            this.BottomRebar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.BottomRebar1.Location = new System.Drawing.Point(0, 335);
            this.BottomRebar1.Name = "BottomRebar1";
            this.BottomRebar1.Size = new System.Drawing.Size(510, 0);
            // 
            // catBottomBar
            // 
            this.catBottomBar.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.catBottomBar.CommandManager = this.uiCommandManager1;
            this.catBottomBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdOk});
            this.catBottomBar.Key = "catBottomBar";
            this.catBottomBar.Location = new System.Drawing.Point(0, 0);
            this.catBottomBar.LockCommandBar = Janus.Windows.UI.InheritableBoolean.True;
            this.catBottomBar.Name = "catBottomBar";
            this.catBottomBar.RowIndex = 0;
            this.catBottomBar.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.catBottomBar.Size = new System.Drawing.Size(92, 28);
            this.catBottomBar.Text = "CommandBar";
            this.catBottomBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.catBottomBar_CommandClick);
            // 
            // cmdOk
            // 
            this.cmdOk.Image = ((System.Drawing.Image)(resources.GetObject("cmdOk.Image")));
            this.cmdOk.Key = "cmdOk";
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Text = "Send";
            // 
            // cmdOk1
            // 
            this.cmdOk1.Key = "cmdOk";
            this.cmdOk1.Name = "cmdOk1";
            // 
            // LeftRebar1
            // 
            this.LeftRebar1.CommandManager = this.uiCommandManager1;
            this.LeftRebar1.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftRebar1.Location = new System.Drawing.Point(0, 0);
            this.LeftRebar1.Name = "LeftRebar1";
            this.LeftRebar1.Size = new System.Drawing.Size(0, 335);
            // 
            // RightRebar1
            // 
            this.RightRebar1.CommandManager = this.uiCommandManager1;
            this.RightRebar1.Dock = System.Windows.Forms.DockStyle.Right;
            this.RightRebar1.Location = new System.Drawing.Point(510, 0);
            this.RightRebar1.Name = "RightRebar1";
            this.RightRebar1.Size = new System.Drawing.Size(0, 335);
            // 
            // TopRebar1
            // 
            this.TopRebar1.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.catBottomBar});
            this.TopRebar1.CommandManager = this.uiCommandManager1;
            this.TopRebar1.Controls.Add(this.catBottomBar);
            this.TopRebar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopRebar1.Location = new System.Drawing.Point(0, 0);
            this.TopRebar1.Name = "TopRebar1";
            this.TopRebar1.Size = new System.Drawing.Size(622, 28);
            // 
            // frmFaxSending
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(622, 447);
            this.Controls.Add(this.uiPanel0);
            this.Controls.Add(this.TopRebar1);
            this.Name = "frmFaxSending";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fax sending";
            this.Load += new System.EventHandler(this.frmSendFax_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.catBottomBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager1;
        private Janus.Windows.UI.CommandBars.UIRebar BottomRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar LeftRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar RightRebar1;
        private Janus.Windows.UI.CommandBars.UIRebar TopRebar1;
        private Janus.Windows.UI.CommandBars.UICommandBar catBottomBar;
        private Janus.Windows.UI.CommandBars.UICommand cmdOk;
        private Janus.Windows.UI.CommandBars.UICommand cmdOk1;
        private CustomControls.StringGridEX stringGridEX1;
    }
}
