namespace AutoF
{
    partial class frmLetterRelatedTree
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
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            this.uiPanelGrid = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelSearchContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.searchBox = new CustomControls.SearchBox();
            this.uiPanelSearch = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelGridContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.gridRelated = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).BeginInit();
            this.uiPanelSearchContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelSearch)).BeginInit();
            this.uiPanelSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelSearch.Id = new System.Guid("3f1c2a7e-5b84-4d2e-9a61-0c7e5d2b8f41");
            this.PanelManagerMain.Panels.Add(this.uiPanelSearch);
            this.uiPanelGrid.Id = new System.Guid("9d4e6b13-2a7c-4f58-b0e9-6c1a3f8d2e57");
            this.PanelManagerMain.Panels.Add(this.uiPanelGrid);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3f1c2a7e-5b84-4d2e-9a61-0c7e5d2b8f41"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(646, 49), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("9d4e6b13-2a7c-4f58-b0e9-6c1a3f8d2e57"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(646, 417), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("3f1c2a7e-5b84-4d2e-9a61-0c7e5d2b8f41"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("9d4e6b13-2a7c-4f58-b0e9-6c1a3f8d2e57"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelGrid
            // 
            this.uiPanelGrid.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGrid.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelGrid.InnerContainer = this.uiPanelGridContainer;
            this.uiPanelGrid.Location = new System.Drawing.Point(0, 49);
            this.uiPanelGrid.Name = "uiPanelGrid";
            this.uiPanelGrid.Size = new System.Drawing.Size(646, 417);
            this.uiPanelGrid.TabIndex = 4;
            this.uiPanelGrid.Text = "Letters";
            // 
            // uiPanelSearchContainer
            // 
            this.uiPanelSearchContainer.Controls.Add(this.searchBox);
            this.uiPanelSearchContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelSearchContainer.Name = "uiPanelSearchContainer";
            this.uiPanelSearchContainer.Size = new System.Drawing.Size(644, 43);
            this.uiPanelSearchContainer.TabIndex = 0;
            // 
            // searchBox
            // 
            this.searchBox.AllowChangeHeight = false;
            this.searchBox.AllowOnlineSearch = true;
            this.searchBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.searchBox.BackColor = System.Drawing.Color.Transparent;
            this.searchBox.ColorScheme = null;
            this.searchBox.Desc1FieldName = null;
            this.searchBox.Desc1Value = "";
            this.searchBox.Desc1With = 100;
            this.searchBox.Desc2FieldName = null;
            this.searchBox.Desc2Value = "";
            this.searchBox.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox.GridFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.searchBox.GridShowMode = CustomControls.SearchBox.eGridShowMode.Normal;
            this.searchBox.InfoColumnValue = null;
            this.searchBox.KeyFieldName = null;
            this.searchBox.KeyValue = null;
            this.searchBox.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.searchBox.LabelText = "Letter";
            this.searchBox.LabelVisable = true;
            this.searchBox.Location = new System.Drawing.Point(316, 11);
            this.searchBox.MethodGetData = null;
            this.searchBox.MultiSelect = false;
            this.searchBox.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.Grid;
            this.searchBox.Name = "searchBox";
            this.searchBox.NewRecordClass = null;
            this.searchBox.ReadOnly = false;
            this.searchBox.ReOpenDataTable = false;
            this.searchBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.searchBox.SaveGridInfo = null;
            this.searchBox.ShowDesc2 = true;
            this.searchBox.ShowOpenFormButton = false;
            this.searchBox.Size = new System.Drawing.Size(258, 21);
            this.searchBox.SpecifySelectedRow = true;
            this.searchBox.TabIndex = 0;
            this.searchBox.Tag1 = null;
            this.searchBox.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.searchBox.TreeModeOption = treeModeOptionClass1;
            this.searchBox.VisualStyleManager = null;
            this.searchBox.Selected += new CustomControls.SearchBox.OnSelected(this.searchBox_Selected);
            // 
            // uiPanelSearch
            // 
            this.uiPanelSearch.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelSearch.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanelSearch.InnerContainer = this.uiPanelSearchContainer;
            this.uiPanelSearch.Location = new System.Drawing.Point(0, 0);
            this.uiPanelSearch.Name = "uiPanelSearch";
            this.uiPanelSearch.Size = new System.Drawing.Size(646, 49);
            this.uiPanelSearch.TabIndex = 4;
            this.uiPanelSearch.Text = "Search";
            // 
            // uiPanelGridContainer
            // 
            this.uiPanelGridContainer.Location = new System.Drawing.Point(1, 1);
            this.uiPanelGridContainer.Name = "uiPanelGridContainer";
            this.uiPanelGridContainer.Size = new System.Drawing.Size(758, 66);
            this.uiPanelGridContainer.TabIndex = 0;
            // 
            // gridRelated
            // 
            this.gridRelated.CustomCultureInfo = null;
            this.gridRelated.DataSource = null;
            this.gridRelated.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRelated.DoFilterWithCurrentRowChange = false;
            this.gridRelated.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gridRelated.FuncMiladyToShamsi = null;
            this.gridRelated.FuncShamsiToMiladi = null;
            this.gridRelated.GetDate = null;
            this.gridRelated.GetTime = null;
            this.gridRelated.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridRelated.ImageList = null;
            this.gridRelated.janusSuperTip = null;
            this.gridRelated.KeyFieldName = null;
            this.gridRelated.Location = new System.Drawing.Point(0, 49);
            this.gridRelated.MustSaveColumn = false;
            this.gridRelated.MustSaveSort = true;
            this.gridRelated.Name = "gridRelated";
            this.gridRelated.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.gridRelated.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridRelated.ShowAddButton = false;
            this.gridRelated.ShowCancelButton = false;
            this.gridRelated.ShowChartButton = false;
            this.gridRelated.ShowColumnHeader = true;
            this.gridRelated.ShowColumnSettingButton = true;
            this.gridRelated.ShowConfirmButton = false;
            this.gridRelated.ShowFilterButton = true;
            this.gridRelated.ShowFilterEditor = false;
            this.gridRelated.ShowGroupButton = true;
            this.gridRelated.ShowPrintButton = true;
            this.gridRelated.ShowRefreshButton = false;
            this.gridRelated.ShowSaveButton = false;
            this.gridRelated.ShowSearchPanel = true;
            this.gridRelated.ShowSelectorButton = true;
            this.gridRelated.ShowSumPanel = false;
            this.gridRelated.ShowToolTip = true;
            this.gridRelated.ShowTotalRow = false;
            this.gridRelated.ShowUsageButton = false;
            this.gridRelated.ShowViewButton = true;
            this.gridRelated.Size = new System.Drawing.Size(646, 417);
            this.gridRelated.TabIndex = 5;
            this.gridRelated.TagSaveColumn = "";
            this.gridRelated.VisualFilter = null;
            this.gridRelated.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(this.gridRelated_CellDoubleClick);
            this.gridRelated.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.gridRelated_SelectColumnSettingItem);
            // 
            // frmLetterRelatedTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 466);
            this.uiPanelGridContainer.Controls.Add(this.gridRelated);
            this.Controls.Add(this.uiPanelGrid);
            this.Controls.Add(this.uiPanelSearch);
            this.Name = "frmLetterRelatedTree";
            this.Text = "Related letters";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGrid)).EndInit();
            this.uiPanelSearchContainer.ResumeLayout(false);
            this.uiPanelSearchContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelSearch)).EndInit();
            this.uiPanelSearch.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Janus.Windows.UI.Dock.UIPanel uiPanelGrid;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelSearchContainer;
        private CustomControls.SearchBox searchBox;
        private Janus.Windows.UI.Dock.UIPanel uiPanelSearch;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanelGridContainer;
        private CustomControls.CustomGrid gridRelated;
    }
}
