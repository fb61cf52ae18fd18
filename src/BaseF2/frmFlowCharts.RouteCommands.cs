namespace BaseF2
{
    public partial class frmFlowCharts
    {
        #region DesignerControls
        private Janus.Windows.ButtonBar.ButtonBar barCharts;
        private Janus.Windows.ButtonBar.ButtonBar barTools;
        private Janus.Windows.Ribbon.ButtonGroup buttonGroupFile;
        private Janus.Windows.UI.CommandBars.UICommand cmdCommand1;
        private Janus.Windows.Ribbon.ButtonCommand cmdEdit1;
        private Janus.Windows.Ribbon.ButtonCommand cmdEdit2;
        private Janus.Windows.Ribbon.DropDownCommand cmdEditDropDown;
        private Janus.Windows.Ribbon.ButtonCommand cmdFile1;
        private Janus.Windows.Ribbon.ButtonCommand cmdFile2;
        private Janus.Windows.Ribbon.ButtonCommand cmdHome1;
        private Janus.Windows.Ribbon.ButtonCommand cmdHome2;
        private Janus.Windows.Ribbon.ButtonCommand cmdHome3;
        private Janus.Windows.Ribbon.ButtonCommand cmdTools1;
        private Janus.Windows.Ribbon.ButtonCommand cmdTools2;
        private Janus.Windows.Ribbon.ButtonCommand cmdTools3;
        private Janus.Windows.Ribbon.ButtonCommand cmdView1;
        private Janus.Windows.Ribbon.ButtonCommand cmdView2;
        private Janus.Windows.UI.CommandBars.UICommand cmdWindowList;
        private Janus.Windows.Ribbon.CommandBox commandBoxEdit;
        private Janus.Windows.UI.CommandBars.UICommandManager commandManager;
        private System.Windows.Forms.ListBox lstCharts;
        private Janus.Windows.UI.Dock.UIPanelGroup pnlGroupSide;
        private Janus.Windows.UI.Dock.UIPanel pnlMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlMainContainer;
        private Janus.Windows.UI.Dock.UIPanel pnlSide;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer pnlSideContainer;
        private Janus.Windows.UI.CommandBars.UIRebar rebarBottom;
        private Janus.Windows.UI.CommandBars.UIRebar rebarLeft;
        private Janus.Windows.UI.CommandBars.UIRebar rebarRight;
        private Janus.Windows.UI.CommandBars.UIRebar rebarTop;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupHome;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupTools;
        private Janus.Windows.Ribbon.RibbonGroup ribbonGroupView;
        private Janus.Windows.Ribbon.Ribbon ribbonMain;
        private Janus.Windows.Ribbon.RibbonTab ribbonTabHome;
        private Janus.Windows.Ribbon.RibbonTab ribbonTabTools;
        private System.Windows.Forms.TabControl tabCharts;
        private Janus.Windows.Ribbon.ButtonCommand btnFindRouts;
        private Janus.Windows.Ribbon.DropDownCommand cmdOpenRouteFormat;
        #endregion

        /// <summary>The chart's routes, handed to the route form, and the route formats saved there.</summary>
        private void InitializeRouteCommands()
        {
            this.btnFindRouts = new Janus.Windows.Ribbon.ButtonCommand();
            this.btnFindRouts.Key = "btnFindRouts";
            this.btnFindRouts.Text = "مسیرها";
            this.btnFindRouts.Click += new Janus.Windows.Ribbon.CommandEventHandler(this.btnFindRouts_Click);
            this.cmdOpenRouteFormat = new Janus.Windows.Ribbon.DropDownCommand("cmdOpenRouteFormat", "فرمت های مسیر");
            this.ribbonGroupHome.Commands.AddRange(new Janus.Windows.Ribbon.CommandBase[] { this.btnFindRouts, this.cmdOpenRouteFormat });
        }
    }
}
