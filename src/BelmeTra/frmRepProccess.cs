/*
 * Shows two tree-style report grids for a list of process ids: one for processes and one for
 * process flow. On load, each grid asks its own AutoProccess object for report data for the
 * current session. It then fills the grid and sets it up as a self-referencing tree, with rows
 * linked by Id and FatherId and expanded from the CompanyName column. If a fetch returns null, an
 * error message is shown and only that grid is left unconfigured.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.Auto;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;

namespace BelmeTra
{
    public class frmRepProccess : frmBase
    {
        #region VAR

        /// <summary>
        /// Each grid has its own AutoProccess object, so the process report and the flow report do
        /// not load into the same object.
        /// </summary>
        private AutoProccess _Proccess;
        private AutoProccess _ProccessFlow;
        /// <summary>
        /// Passed unchanged to both report queries; it is set only by the two-argument constructor.
        /// </summary>
        private List<int> _proccessIds;
        private IContainer components;
        private UIPanelGroup uiPanelGroup1;
        private UIPanel uiPanelProccess;
        private UIPanelInnerContainer uiPanelProccessContainer;
        private CustomGrid ssGrdProccessPeroid;
        private UIPanel uiPanelProccessFlow;
        private UIPanelInnerContainer uiPanelProccessFlowContainer;
        private CustomGrid ssGrdProccessFlow;

        #endregion

        #region FUNCTION

        public frmRepProccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The report objects are created here from the FData supplied through the base
        /// constructor, so the Load handler needs this overload.
        /// </summary>
        public frmRepProccess(TData AData,List<int> lstProccessIds)
            : base(AData)
        {
            InitializeComponent();
            _proccessIds = lstProccessIds;
            _Proccess = new AutoProccess(FData.MiddleLayer);
            _ProccessFlow = new AutoProccess(FData.MiddleLayer);
        }

        /// <summary>
        /// پر کردن گرید فرآیندها و گرید گردش فرآیندها
        /// </summary>
        private void frmRepProccess_Load(object sender, EventArgs e)
        {
            // The process grid is built before the flow grid, and a failure in the first does not
            // stop the second.
            RebuildGrpProccess();
            RebuildGrpFlowProccess();
        }


        /// <summary>
        /// پر کردن گرید فرآیندها
        /// </summary>
        private void  RebuildGrpProccess()
        {
           
            // The returned value is only checked for null; the grid itself is filled from
            // _Proccess by SetDataGrid1.
            var dtgProccess = _Proccess.RepProccess(FData.SessionId,_proccessIds);
            if (dtgProccess==null)
            {
                FData.ShowMessageError();
                return;
            }
            string str = "";
            // The result of this fill is not checked; ConfigureGrdProccess fills again and reports
            // any message.
            _Proccess.SetDataGrid1(ssGrdProccessPeroid, _arrInfoColumnValue, ref str, null);
            ConfigureGrdProccess();
        }

        private void ConfigureGrdProccess()
        {
            // RetrieveStructure builds the columns from the bound data, so the column lookups by
            // GridFieldName below depend on it running first.
            ssGrdProccessPeroid.gridMain.RetrieveStructure();
            ssGrdProccessPeroid.gridMain.GridLines = GridLines.Both;
            ssGrdProccessPeroid.gridMain.HideSelection = HideSelection.HighlightInactive;
            // In self-referencing mode, a row whose FatherId equals another row's Id is shown
            // nested under that row.
            ssGrdProccessPeroid.gridMain.RootTable.HierarchicalMode = HierarchicalMode.SelfReferencing;
            ssGrdProccessPeroid.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = _Proccess.Id.GridFieldName;
            ssGrdProccessPeroid.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = _Proccess.FatherId.GridFieldName;
            ssGrdProccessPeroid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = ssGrdProccessPeroid.gridMain.Tables[0].Columns[_Proccess.CompanyName.GridFieldName];
            ssGrdProccessPeroid.gridMain.RootTable.Columns[_Proccess.CompanyName.GridFieldName].ShowRowSelector = false;
            ssGrdProccessPeroid.gridMain.Indent = 15;
            string str = string.Empty;
            // The grid is filled again after the tree settings; on false, str carries the message
            // that is shown.
            if (!_Proccess.SetDataGrid1(ssGrdProccessPeroid, _arrInfoColumnValue, ref str, null))
            {
                MessageBox.Show(str);
            }

            // The expand column is set again after the refill, so the tree toggles stay on
            // CompanyName.
            ssGrdProccessPeroid.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = ssGrdProccessPeroid.gridMain.Tables[0].Columns[_Proccess.CompanyName.GridFieldName];
            // CompanyName is drawn as a check box with the first image from the grid's image list.
            ssGrdProccessPeroid.gridMain.Tables[0].Columns[_Proccess.CompanyName.GridFieldName].ColumnType = ColumnType.CheckBox;
            ssGrdProccessPeroid.gridMain.Tables[0].Columns[_Proccess.CompanyName.GridFieldName].ImageIndex = 0;
            ssGrdProccessPeroid.gridMain.SelectOnExpand = true;
        }

        private void RebuildGrpFlowProccess()
        {

            // The flow report is fetched into its own object; only its null check decides whether
            // this grid is configured.
            var dtgProccess = _ProccessFlow.RepProccessFlow(FData.SessionId, _proccessIds);
            if (dtgProccess == null)
            {
                FData.ShowMessageError();
                return;
            }
            string str = "";
            // As with the process grid, this fill result is not checked; ConfigureGrdProccessFlow
            // fills again and reports any message.
            _ProccessFlow.SetDataGrid1(ssGrdProccessFlow, _arrInfoColumnValue, ref str, null);
            ConfigureGrdProccessFlow();
        }

        private void ConfigureGrdProccessFlow()
        {
            // Same tree setup as ConfigureGrdProccess, applied to the flow grid and its own field
            // names.
            ssGrdProccessFlow.gridMain.RetrieveStructure();
            ssGrdProccessFlow.gridMain.GridLines = GridLines.Both;
            ssGrdProccessFlow.gridMain.HideSelection = HideSelection.HighlightInactive;
            ssGrdProccessFlow.gridMain.RootTable.HierarchicalMode = HierarchicalMode.SelfReferencing;
            ssGrdProccessFlow.gridMain.RootTable.SelfReferencingSettings.ParentDataMember = _ProccessFlow.Id.GridFieldName;
            ssGrdProccessFlow.gridMain.RootTable.SelfReferencingSettings.ChildDataMember = _ProccessFlow.FatherId.GridFieldName;
            ssGrdProccessFlow.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = ssGrdProccessFlow.gridMain.Tables[0].Columns[_ProccessFlow.CompanyName.GridFieldName];
            ssGrdProccessFlow.gridMain.RootTable.Columns[_ProccessFlow.CompanyName.GridFieldName].ShowRowSelector = false;
            ssGrdProccessFlow.gridMain.Indent = 15;
            string str = string.Empty;
            // On false, str holds the message from SetDataGrid1, which is shown in a message box.
            if (!_ProccessFlow.SetDataGrid1(ssGrdProccessFlow, _arrInfoColumnValue, ref str, null))
            {
                MessageBox.Show(str);
            }

            ssGrdProccessFlow.gridMain.RootTable.SelfReferencingSettings.ExpandColumn = ssGrdProccessFlow.gridMain.Tables[0].Columns[_ProccessFlow.CompanyName.GridFieldName];
            ssGrdProccessFlow.gridMain.Tables[0].Columns[_ProccessFlow.CompanyName.GridFieldName].ColumnType = ColumnType.CheckBox;
            ssGrdProccessFlow.gridMain.Tables[0].Columns[_ProccessFlow.CompanyName.GridFieldName].ImageIndex = 0;
            ssGrdProccessFlow.gridMain.SelectOnExpand = true;
        }
        #endregion

        #region MAIN_WORKS

        /// <summary>
        /// dispose اولیه همان 
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base form handles the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiPanelGroup1 = new Janus.Windows.UI.Dock.UIPanelGroup();
            this.uiPanelProccess = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelProccessContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.ssGrdProccessPeroid = new CustomControls.CustomGrid();
            this.uiPanelProccessFlow = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanelProccessFlowContainer = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.ssGrdProccessFlow = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroup1)).BeginInit();
            this.uiPanelGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelProccess)).BeginInit();
            this.uiPanelProccess.SuspendLayout();
            this.uiPanelProccessContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelProccessFlow)).BeginInit();
            this.uiPanelProccessFlow.SuspendLayout();
            this.uiPanelProccessFlowContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanelGroup1.Id = new System.Guid("00000000-0000-0000-0000-000000000001");
            this.uiPanelGroup1.StaticGroup = true;
            this.uiPanelProccess.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.uiPanelGroup1.Panels.Add(this.uiPanelProccess);
            this.uiPanelProccessFlow.Id = new System.Guid("00000000-0000-0000-0000-000000000003");
            this.uiPanelGroup1.Panels.Add(this.uiPanelProccessFlow);
            this.PanelManagerMain.Panels.Add(this.uiPanelGroup1);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(this.uiPanelGroup1.Id, Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, Janus.Windows.UI.Dock.PanelDockStyle.Fill, true, new System.Drawing.Size(883, 444), true);
            this.PanelManagerMain.AddDockPanelInfo(this.uiPanelProccess.Id, this.uiPanelGroup1.Id, 406, true);
            this.PanelManagerMain.AddDockPanelInfo(this.uiPanelProccessFlow.Id, this.uiPanelGroup1.Id, 406, true);
            this.PanelManagerMain.AddFloatingPanelInfo(this.uiPanelGroup1.Id, Janus.Windows.UI.Dock.PanelGroupStyle.HorizontalTiles, true, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(this.uiPanelProccess.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(this.uiPanelProccessFlow.Id, new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanelGroup1
            // 
            this.uiPanelGroup1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanelGroup1.Location = new System.Drawing.Point(0, 0);
            this.uiPanelGroup1.Name = "uiPanelGroup1";
            this.uiPanelGroup1.Size = new System.Drawing.Size(883, 444);
            this.uiPanelGroup1.TabIndex = 4;
            this.uiPanelGroup1.Text = "Processes";
            // 
            // uiPanelProccess
            // 
            this.uiPanelProccess.InnerContainer = this.uiPanelProccessContainer;
            this.uiPanelProccess.Location = new System.Drawing.Point(0, 0);
            this.uiPanelProccess.Name = "uiPanelProccess";
            this.uiPanelProccess.Size = new System.Drawing.Size(883, 220);
            this.uiPanelProccess.TabIndex = 4;
            this.uiPanelProccess.Text = "Processes";
            this.uiPanelProccess.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Far;
            // 
            // uiPanelProccessContainer
            // 
            this.uiPanelProccessContainer.Controls.Add(this.ssGrdProccessPeroid);
            this.uiPanelProccessContainer.Location = new System.Drawing.Point(1, 23);
            this.uiPanelProccessContainer.Name = "uiPanelProccessContainer";
            this.uiPanelProccessContainer.Size = new System.Drawing.Size(881, 196);
            this.uiPanelProccessContainer.TabIndex = 0;
            // 
            // ssGrdProccessPeroid
            // 
            this.ssGrdProccessPeroid.CustomCultureInfo = null;
            this.ssGrdProccessPeroid.DataSource = null;
            this.ssGrdProccessPeroid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssGrdProccessPeroid.DoFilterWithCurrentRowChange = false;
            this.ssGrdProccessPeroid.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ssGrdProccessPeroid.FuncMiladyToShamsi = null;
            this.ssGrdProccessPeroid.FuncShamsiToMiladi = null;
            this.ssGrdProccessPeroid.GetDate = null;
            this.ssGrdProccessPeroid.GetTime = null;
            this.ssGrdProccessPeroid.GridBackColor = System.Drawing.SystemColors.Window;
            this.ssGrdProccessPeroid.ImageList = null;
            this.ssGrdProccessPeroid.janusSuperTip = null;
            this.ssGrdProccessPeroid.KeyFieldName = null;
            this.ssGrdProccessPeroid.Location = new System.Drawing.Point(0, 0);
            this.ssGrdProccessPeroid.MustSaveColumn = false;
            this.ssGrdProccessPeroid.MustSaveSort = true;
            this.ssGrdProccessPeroid.Name = "ssGrdProccessPeroid";
            this.ssGrdProccessPeroid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.ssGrdProccessPeroid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ssGrdProccessPeroid.ShowAddButton = false;
            this.ssGrdProccessPeroid.ShowCancelButton = false;
            this.ssGrdProccessPeroid.ShowChartButton = false;
            this.ssGrdProccessPeroid.ShowColumnHeader = true;
            this.ssGrdProccessPeroid.ShowColumnSettingButton = true;
            this.ssGrdProccessPeroid.ShowConfirmButton = false;
            this.ssGrdProccessPeroid.ShowFilterButton = true;
            this.ssGrdProccessPeroid.ShowFilterEditor = false;
            this.ssGrdProccessPeroid.ShowGroupButton = true;
            this.ssGrdProccessPeroid.ShowPrintButton = true;
            this.ssGrdProccessPeroid.ShowRefreshButton = false;
            this.ssGrdProccessPeroid.ShowSaveButton = false;
            this.ssGrdProccessPeroid.ShowSearchPanel = true;
            this.ssGrdProccessPeroid.ShowSelectorButton = true;
            this.ssGrdProccessPeroid.ShowSumPanel = false;
            this.ssGrdProccessPeroid.ShowTotalRow = false;
            this.ssGrdProccessPeroid.ShowUsageButton = false;
            this.ssGrdProccessPeroid.ShowViewButton = true;
            this.ssGrdProccessPeroid.Size = new System.Drawing.Size(881, 196);
            this.ssGrdProccessPeroid.TabIndex = 0;
            this.ssGrdProccessPeroid.TagSaveColumn = "";
            this.ssGrdProccessPeroid.VisualFilter = null;
            // 
            // uiPanelProccessFlow
            // 
            this.uiPanelProccessFlow.InnerContainer = this.uiPanelProccessFlowContainer;
            this.uiPanelProccessFlow.Location = new System.Drawing.Point(0, 224);
            this.uiPanelProccessFlow.Name = "uiPanelProccessFlow";
            this.uiPanelProccessFlow.Size = new System.Drawing.Size(883, 220);
            this.uiPanelProccessFlow.TabIndex = 4;
            this.uiPanelProccessFlow.Text = "Process flow";
            this.uiPanelProccessFlow.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Far;
            // 
            // uiPanelProccessFlowContainer
            // 
            this.uiPanelProccessFlowContainer.Controls.Add(this.ssGrdProccessFlow);
            this.uiPanelProccessFlowContainer.Location = new System.Drawing.Point(1, 23);
            this.uiPanelProccessFlowContainer.Name = "uiPanelProccessFlowContainer";
            this.uiPanelProccessFlowContainer.Size = new System.Drawing.Size(881, 196);
            this.uiPanelProccessFlowContainer.TabIndex = 0;
            // 
            // ssGrdProccessFlow
            // 
            this.ssGrdProccessFlow.CustomCultureInfo = null;
            this.ssGrdProccessFlow.DataSource = null;
            this.ssGrdProccessFlow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssGrdProccessFlow.DoFilterWithCurrentRowChange = false;
            this.ssGrdProccessFlow.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.ssGrdProccessFlow.FuncMiladyToShamsi = null;
            this.ssGrdProccessFlow.FuncShamsiToMiladi = null;
            this.ssGrdProccessFlow.GetDate = null;
            this.ssGrdProccessFlow.GetTime = null;
            this.ssGrdProccessFlow.GridBackColor = System.Drawing.SystemColors.Window;
            this.ssGrdProccessFlow.ImageList = null;
            this.ssGrdProccessFlow.janusSuperTip = null;
            this.ssGrdProccessFlow.KeyFieldName = null;
            this.ssGrdProccessFlow.Location = new System.Drawing.Point(0, 0);
            this.ssGrdProccessFlow.MustSaveColumn = false;
            this.ssGrdProccessFlow.MustSaveSort = true;
            this.ssGrdProccessFlow.Name = "ssGrdProccessFlow";
            this.ssGrdProccessFlow.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Default;
            this.ssGrdProccessFlow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ssGrdProccessFlow.ShowAddButton = false;
            this.ssGrdProccessFlow.ShowCancelButton = false;
            this.ssGrdProccessFlow.ShowChartButton = false;
            this.ssGrdProccessFlow.ShowColumnHeader = true;
            this.ssGrdProccessFlow.ShowColumnSettingButton = true;
            this.ssGrdProccessFlow.ShowConfirmButton = false;
            this.ssGrdProccessFlow.ShowFilterButton = true;
            this.ssGrdProccessFlow.ShowFilterEditor = false;
            this.ssGrdProccessFlow.ShowGroupButton = true;
            this.ssGrdProccessFlow.ShowPrintButton = true;
            this.ssGrdProccessFlow.ShowRefreshButton = false;
            this.ssGrdProccessFlow.ShowSaveButton = false;
            this.ssGrdProccessFlow.ShowSearchPanel = true;
            this.ssGrdProccessFlow.ShowSelectorButton = true;
            this.ssGrdProccessFlow.ShowSumPanel = false;
            this.ssGrdProccessFlow.ShowTotalRow = false;
            this.ssGrdProccessFlow.ShowUsageButton = false;
            this.ssGrdProccessFlow.ShowViewButton = true;
            this.ssGrdProccessFlow.Size = new System.Drawing.Size(881, 196);
            this.ssGrdProccessFlow.TabIndex = 0;
            this.ssGrdProccessFlow.TagSaveColumn = "";
            this.ssGrdProccessFlow.VisualFilter = null;
            // 
            // frmRepProccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 444);
            this.Controls.Add(this.uiPanelGroup1);
            this.Name = "frmRepProccess";
            this.Text = "Process report";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmRepProccess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelGroup1)).EndInit();
            this.uiPanelGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelProccess)).EndInit();
            this.uiPanelProccess.ResumeLayout(false);
            this.uiPanelProccessContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanelProccessFlow)).EndInit();
            this.uiPanelProccessFlow.ResumeLayout(false);
            this.uiPanelProccessFlowContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
