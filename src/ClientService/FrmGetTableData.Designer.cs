namespace ClientService
{
    partial class FrmGetTableData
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
            this.TopGrid = new CustomControls.CustomGrid();
            this.DataGrid = new CustomControls.CustomGrid();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnTest = new Janus.Windows.EditControls.UIButton();
            this.btnGetFile = new Janus.Windows.EditControls.UIButton();
            this.ProgressBar1 = new Janus.Windows.EditControls.UIProgressBar();
            this.uiButton2 = new Janus.Windows.EditControls.UIButton();
            this.MainTab = new Janus.Windows.UI.Tab.UITab();
            this.tpTable = new Janus.Windows.UI.Tab.UITabPage();
            this.tpSP = new Janus.Windows.UI.Tab.UITabPage();
            this.tpFunction = new Janus.Windows.UI.Tab.UITabPage();
            this.tpView = new Janus.Windows.UI.Tab.UITabPage();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MainTab)).BeginInit();
            this.MainTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel1.Id = new System.Guid("fadcdbf4-9a76-4cf6-9a3d-d9061cdbe921");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("fadcdbf4-9a76-4cf6-9a3d-d9061cdbe921"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(757, 64), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("d59a42ec-d666-4f6d-bd21-b33d34b87b32"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("fadcdbf4-9a76-4cf6-9a3d-d9061cdbe921"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // TopGrid
            // 
            this.TopGrid.CustomCultureInfo = null;
            this.TopGrid.DataSource = null;
            this.TopGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.TopGrid.DoFilterWithCurrentRowChange = false;
            this.TopGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TopGrid.FuncMiladyToShamsi = null;
            this.TopGrid.FuncShamsiToMiladi = null;
            this.TopGrid.GetDate = null;
            this.TopGrid.GetTime = null;
            this.TopGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.TopGrid.ImageList = null;
            this.TopGrid.janusSuperTip = null;
            this.TopGrid.KeyFieldName = null;
            this.TopGrid.Location = new System.Drawing.Point(0, 22);
            this.TopGrid.MustSaveColumn = false;
            this.TopGrid.MustSaveSort = true;
            this.TopGrid.Name = "TopGrid";
            this.TopGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.TopGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TopGrid.ShowAddButton = false;
            this.TopGrid.ShowCancelButton = false;
            this.TopGrid.ShowChartButton = false;
            this.TopGrid.ShowColumnHeader = true;
            this.TopGrid.ShowColumnSettingButton = false;
            this.TopGrid.ShowConfirmButton = false;
            this.TopGrid.ShowFilterButton = true;
            this.TopGrid.ShowFilterEditor = false;
            this.TopGrid.ShowGroupButton = true;
            this.TopGrid.ShowPrintButton = true;
            this.TopGrid.ShowRefreshButton = false;
            this.TopGrid.ShowSaveButton = false;
            this.TopGrid.ShowSearchPanel = true;
            this.TopGrid.ShowSelectorButton = true;
            this.TopGrid.ShowSumPanel = false;
            this.TopGrid.ShowToolTip = true;
            this.TopGrid.ShowTotalRow = false;
            this.TopGrid.ShowUsageButton = true;
            this.TopGrid.ShowViewButton = true;
            this.TopGrid.Size = new System.Drawing.Size(757, 173);
            this.TopGrid.TabIndex = 4;
            this.TopGrid.TagSaveColumn = "";
            this.TopGrid.VisualFilter = null;
            this.TopGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.TopGrid_CurrentRowChanged);
            // 
            // DataGrid
            // 
            this.DataGrid.CustomCultureInfo = null;
            this.DataGrid.DataSource = null;
            this.DataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGrid.DoFilterWithCurrentRowChange = false;
            this.DataGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DataGrid.FuncMiladyToShamsi = null;
            this.DataGrid.FuncShamsiToMiladi = null;
            this.DataGrid.GetDate = null;
            this.DataGrid.GetTime = null;
            this.DataGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.DataGrid.ImageList = null;
            this.DataGrid.janusSuperTip = null;
            this.DataGrid.KeyFieldName = null;
            this.DataGrid.Location = new System.Drawing.Point(0, 195);
            this.DataGrid.MustSaveColumn = false;
            this.DataGrid.MustSaveSort = true;
            this.DataGrid.Name = "DataGrid";
            this.DataGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.DataGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DataGrid.ShowAddButton = false;
            this.DataGrid.ShowCancelButton = false;
            this.DataGrid.ShowChartButton = false;
            this.DataGrid.ShowColumnHeader = true;
            this.DataGrid.ShowColumnSettingButton = true;
            this.DataGrid.ShowConfirmButton = false;
            this.DataGrid.ShowFilterButton = true;
            this.DataGrid.ShowFilterEditor = false;
            this.DataGrid.ShowGroupButton = true;
            this.DataGrid.ShowPrintButton = true;
            this.DataGrid.ShowRefreshButton = false;
            this.DataGrid.ShowSaveButton = false;
            this.DataGrid.ShowSearchPanel = true;
            this.DataGrid.ShowSelectorButton = true;
            this.DataGrid.ShowSumPanel = false;
            this.DataGrid.ShowToolTip = true;
            this.DataGrid.ShowTotalRow = false;
            this.DataGrid.ShowUsageButton = true;
            this.DataGrid.ShowViewButton = true;
            this.DataGrid.Size = new System.Drawing.Size(757, 339);
            this.DataGrid.TabIndex = 5;
            this.DataGrid.TagSaveColumn = "";
            this.DataGrid.VisualFilter = null;
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 534);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(757, 64);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "Panel 1";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.btnTest);
            this.uiPanel1Container.Controls.Add(this.btnGetFile);
            this.uiPanel1Container.Controls.Add(this.ProgressBar1);
            this.uiPanel1Container.Controls.Add(this.uiButton2);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 5);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(755, 58);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // btnTest
            // 
            this.btnTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTest.Location = new System.Drawing.Point(619, 32);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(30, 23);
            this.btnTest.TabIndex = 8;
            this.btnTest.Text = "...";
            this.btnTest.Visible = false;
            this.btnTest.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnTest.Click += new System.EventHandler(this.uiButton1_Click_1);
            // 
            // btnGetFile
            // 
            this.btnGetFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetFile.Enabled = false;
            this.btnGetFile.Location = new System.Drawing.Point(655, 32);
            this.btnGetFile.Name = "btnGetFile";
            this.btnGetFile.Size = new System.Drawing.Size(97, 23);
            this.btnGetFile.TabIndex = 5;
            this.btnGetFile.Text = "دریافت فایل";
            this.btnGetFile.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnGetFile.Click += new System.EventHandler(this.btnGetFile_Click);
            // 
            // ProgressBar1
            // 
            this.ProgressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ProgressBar1.Location = new System.Drawing.Point(9, 8);
            this.ProgressBar1.Name = "ProgressBar1";
            this.ProgressBar1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ProgressBar1.Size = new System.Drawing.Size(640, 17);
            this.ProgressBar1.TabIndex = 4;
            this.ProgressBar1.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            // 
            // uiButton2
            // 
            this.uiButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.uiButton2.Location = new System.Drawing.Point(655, 5);
            this.uiButton2.Name = "uiButton2";
            this.uiButton2.Size = new System.Drawing.Size(97, 23);
            this.uiButton2.TabIndex = 3;
            this.uiButton2.Text = "درج اطلاعات";
            this.uiButton2.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // MainTab
            // 
            this.MainTab.Dock = System.Windows.Forms.DockStyle.Top;
            this.MainTab.FirstTabOffset = 3;
            this.MainTab.Location = new System.Drawing.Point(0, 0);
            this.MainTab.Name = "MainTab";
            this.MainTab.Size = new System.Drawing.Size(757, 22);
            this.MainTab.TabIndex = 6;
            this.MainTab.TabPages.AddRange(new Janus.Windows.UI.Tab.UITabPage[] {
            this.tpTable,
            this.tpSP,
            this.tpFunction,
            this.tpView});
            this.MainTab.VisualStyle = Janus.Windows.UI.Tab.TabVisualStyle.Office2010;
            this.MainTab.SelectedTabChanged += new Janus.Windows.UI.Tab.TabEventHandler(this.uiTab1_SelectedTabChanged);
            // 
            // tpTable
            // 
            this.tpTable.Location = new System.Drawing.Point(1, 21);
            this.tpTable.Name = "tpTable";
            this.tpTable.Size = new System.Drawing.Size(755, 0);
            this.tpTable.TabStop = true;
            this.tpTable.Text = " Table Data ";
            // 
            // tpSP
            // 
            this.tpSP.Location = new System.Drawing.Point(1, 21);
            this.tpSP.Name = "tpSP";
            this.tpSP.Size = new System.Drawing.Size(755, 0);
            this.tpSP.TabStop = true;
            this.tpSP.Text = " Stored Procedure ";
            // 
            // tpFunction
            // 
            this.tpFunction.Location = new System.Drawing.Point(1, 21);
            this.tpFunction.Name = "tpFunction";
            this.tpFunction.Size = new System.Drawing.Size(755, 0);
            this.tpFunction.TabStop = true;
            this.tpFunction.Text = " Function ";
            // 
            // tpView
            // 
            this.tpView.Location = new System.Drawing.Point(1, 21);
            this.tpView.Name = "tpView";
            this.tpView.Size = new System.Drawing.Size(452, 0);
            this.tpView.TabStop = true;
            this.tpView.Text = "  View  ";
            // 
            // FrmGetTableData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(757, 598);
            this.Controls.Add(this.DataGrid);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.TopGrid);
            this.Controls.Add(this.MainTab);
            this.Name = "FrmGetTableData";
            this.Text = "دریافت اطلاعات";
            this.Load += new System.EventHandler(this.FrmGetTableData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MainTab)).EndInit();
            this.MainTab.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private CustomControls.CustomGrid TopGrid;
        private CustomControls.CustomGrid DataGrid;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private Janus.Windows.EditControls.UIButton uiButton2;
        private Janus.Windows.EditControls.UIProgressBar ProgressBar1;
        private Janus.Windows.UI.Tab.UITab MainTab;
        private Janus.Windows.UI.Tab.UITabPage tpTable;
        private Janus.Windows.UI.Tab.UITabPage tpSP;
        private Janus.Windows.UI.Tab.UITabPage tpFunction;
        private Janus.Windows.UI.Tab.UITabPage tpView;
        private Janus.Windows.EditControls.UIButton btnGetFile;
        private Janus.Windows.EditControls.UIButton btnTest;
    }
}
