namespace BaseF2
{
    partial class FrmTempData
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTempData));
            this.gridTemp = new CustomControls.CustomGrid();
            this.commandManager = new Janus.Windows.UI.CommandBars.UICommandManager(this.components);
            this.topRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.leftRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.rightRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.bottomRebar = new Janus.Windows.UI.CommandBars.UIRebar();
            this.cmdDelete = new Janus.Windows.UI.CommandBars.UICommand("cmdDelete");
            this.commandBar = new Janus.Windows.UI.CommandBars.UICommandBar();
            this.cmdDelete1 = new Janus.Windows.UI.CommandBars.UICommand("cmdDelete");
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topRebar)).BeginInit();
            this.topRebar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomRebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBar)).BeginInit();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            // 
            // gridTemp
            // 
            this.gridTemp.CustomCultureInfo = null;
            this.gridTemp.DataSource = null;
            this.gridTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemp.DoFilterWithCurrentRowChange = false;
            this.gridTemp.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridTemp.FuncMiladyToShamsi = null;
            this.gridTemp.FuncShamsiToMiladi = null;
            this.gridTemp.GetDate = null;
            this.gridTemp.GetTime = null;
            this.gridTemp.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridTemp.ImageList = null;
            this.gridTemp.janusSuperTip = null;
            this.gridTemp.KeyFieldName = null;
            this.gridTemp.Location = new System.Drawing.Point(0, 28);
            this.gridTemp.MustSaveColumn = false;
            this.gridTemp.MustSaveSort = true;
            this.gridTemp.Name = "gridTemp";
            this.gridTemp.PrintButtonMode = default(CustomControls.CustomGrid.ePrintButtonMode);
            this.gridTemp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridTemp.ShowAddButton = false;
            this.gridTemp.ShowCancelButton = false;
            this.gridTemp.ShowChartButton = false;
            this.gridTemp.ShowColumnHeader = true;
            this.gridTemp.ShowColumnSettingButton = true;
            this.gridTemp.ShowConfirmButton = false;
            this.gridTemp.ShowFilterButton = true;
            this.gridTemp.ShowFilterEditor = false;
            this.gridTemp.ShowGroupButton = true;
            this.gridTemp.ShowPrintButton = true;
            this.gridTemp.ShowRefreshButton = false;
            this.gridTemp.ShowSaveButton = false;
            this.gridTemp.ShowSearchPanel = true;
            this.gridTemp.ShowSelectorButton = true;
            this.gridTemp.ShowSumPanel = false;
            this.gridTemp.ShowTotalRow = false;
            this.gridTemp.ShowUsageButton = false;
            this.gridTemp.ShowViewButton = true;
            this.gridTemp.Size = new System.Drawing.Size(283, 259);
            this.gridTemp.TabIndex = 4;
            this.gridTemp.TagSaveColumn = "";
            this.gridTemp.VisualFilter = null;
            this.gridTemp.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.gridTemp_CellDoubleClick);
            // 
            // commandManager
            // 
            this.commandManager.AllowClose = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.AllowCustomize = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.AllowMerge = false;
            this.commandManager.BottomRebar = this.bottomRebar;
            this.commandManager.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.commandBar});
            this.commandManager.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdDelete});
            this.commandManager.ContainerControl = this;
            this.commandManager.Id = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.commandManager.LeftRebar = this.leftRebar;
            this.commandManager.LockCommandBars = true;
            this.commandManager.RightRebar = this.rightRebar;
            this.commandManager.ShowAddRemoveButton = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.ShowCustomizeButton = Janus.Windows.UI.InheritableBoolean.False;
            this.commandManager.TopRebar = this.topRebar;
            // 
            // topRebar
            // 
            this.topRebar.CommandBars.AddRange(new Janus.Windows.UI.CommandBars.UICommandBar[] {
            this.commandBar});
            this.topRebar.CommandManager = this.commandManager;
            this.topRebar.Controls.Add(this.commandBar);
            this.topRebar.Dock = System.Windows.Forms.DockStyle.Top;
            this.topRebar.Location = new System.Drawing.Point(0, 0);
            this.topRebar.Name = "topRebar";
            this.topRebar.Size = new System.Drawing.Size(283, 28);
            // 
            // leftRebar
            // 
            this.leftRebar.CommandManager = this.commandManager;
            this.leftRebar.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftRebar.Location = new System.Drawing.Point(0, 28);
            this.leftRebar.Name = "leftRebar";
            this.leftRebar.Size = new System.Drawing.Size(0, 259);
            // 
            // rightRebar
            // 
            this.rightRebar.CommandManager = this.commandManager;
            this.rightRebar.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightRebar.Location = new System.Drawing.Point(283, 28);
            this.rightRebar.Name = "rightRebar";
            this.rightRebar.Size = new System.Drawing.Size(0, 259);
            // 
            // bottomRebar
            // 
            this.bottomRebar.CommandManager = this.commandManager;
            this.bottomRebar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomRebar.Location = new System.Drawing.Point(0, 287);
            this.bottomRebar.Name = "bottomRebar";
            this.bottomRebar.Size = new System.Drawing.Size(283, 0);
            // 
            // cmdDelete
            // 
            this.cmdDelete.Key = "cmdDelete";
            this.cmdDelete.Name = "cmdDelete";
            // 
            // commandBar
            // 
            this.commandBar.CommandManager = this.commandManager;
            this.commandBar.Commands.AddRange(new Janus.Windows.UI.CommandBars.UICommand[] {
            this.cmdDelete1});
            this.commandBar.FullRow = true;
            this.commandBar.Key = "commandBar";
            this.commandBar.Location = new System.Drawing.Point(0, 0);
            this.commandBar.Name = "commandBar";
            this.commandBar.RowIndex = 0;
            this.commandBar.Size = new System.Drawing.Size(283, 28);
            this.commandBar.Text = "CommandBar";
            this.commandBar.CommandClick += new Janus.Windows.UI.CommandBars.CommandEventHandler(this.commandBar_CommandClick);
            // 
            // cmdDelete1
            // 
            this.cmdDelete1.Image = ((System.Drawing.Image)(resources.GetObject("cmdDelete1.Image")));
            this.cmdDelete1.Key = "cmdDelete";
            this.cmdDelete1.Name = "cmdDelete1";
            this.cmdDelete1.ToolTipText = "Delete";
            // 
            // FrmTempData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(283, 287);
            this.Controls.Add(this.gridTemp);
            this.Controls.Add(this.leftRebar);
            this.Controls.Add(this.rightRebar);
            this.Controls.Add(this.topRebar);
            this.Controls.Add(this.bottomRebar);
            this.Name = "FrmTempData";
            this.Text = "Temporary data";
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topRebar)).EndInit();
            this.topRebar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leftRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomRebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandBar)).EndInit();
            this.ResumeLayout(false);
        }

        private CustomControls.CustomGrid gridTemp;
        private Janus.Windows.UI.CommandBars.UICommandManager commandManager;
        private Janus.Windows.UI.CommandBars.UIRebar bottomRebar;
        private Janus.Windows.UI.CommandBars.UICommandBar commandBar;
        private Janus.Windows.UI.CommandBars.UICommand cmdDelete1;
        private Janus.Windows.UI.CommandBars.UICommand cmdDelete;
        private Janus.Windows.UI.CommandBars.UIRebar leftRebar;
        private Janus.Windows.UI.CommandBars.UIRebar rightRebar;
        private Janus.Windows.UI.CommandBars.UIRebar topRebar;
    }
}
