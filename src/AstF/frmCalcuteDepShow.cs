/*
 * Shows the calculated depreciation of one asset in a grid with search, filter, grouping and
 * printing. The data constructor builds the controls, then creates an AstAsset from the base
 * form's middle layer, fetches the table for the session, asset and year ids, and binds it to the
 * grid. The parameterless constructor builds the controls without loading any data.
 */
namespace AstF
{
    using BaseF2;
    using BaseOperationClass;
    using BaseOperationClass.Ast;
    using CustomControls;
    using DataApp;
    using Janus.Windows.GridEX;
    using Janus.Windows.UI.Dock;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;

    public class frmCalcuteDepShow : frmBase
    {
        private AstAsset asset;
        private IContainer components;
        private UIPanel uiPanel1;
        private UIPanelInnerContainer uiPanel1Container;
        private CustomGrid gridDepreciation;

        public frmCalcuteDepShow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both year ids are nullable and are passed to the query unchanged, together with the base
        /// form's place-info setting.
        /// </summary>
        public frmCalcuteDepShow(TData AData, int AssetId, int? ComputeYearId, int? YearId) : base(AData)
        {
            InitializeComponent();
            // The same AstAsset instance fetches the table and then binds it to the grid below.
            this.asset = new AstAsset(base.FData.MiddleLayer);
            // The depreciation is fetched once, when the form is built; the grid is not refreshed
            // later.
            DataTable table = this.asset.ShowCalculateDepriciation(base.FData.SessionId, AssetId, ComputeYearId, YearId, base._ShowBaseInfoPlaceInfo);
            string messageResult = "";
            // A null table means nothing was calculated; an error is shown and the grid stays
            // empty, while the form is still created.
            if (table == null)
            {
                base.FData.MiddleLayer.MessageCenter.ShowMessageError(EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(21328), null);
            }
            else
            {
                // The grid is bound only when a table came back, and the fit is done after binding
                // so column widths follow the loaded data.
                this.asset.SetDataGrid1(this.gridDepreciation, null, ref messageResult, table);
                this.gridDepreciation.btnFit_Click();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the panel's inner container, and the panel fills the form, so the grid
        /// resizes with the window.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiPanel1 = new UIPanel();
            this.uiPanel1Container = new UIPanelInnerContainer();
            this.gridDepreciation = new CustomGrid();
            this.PanelManagerMain.BeginInit();
            base._dtAllReportsInfo.BeginInit();
            this.uiPanel1.BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            base.SuspendLayout();
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.uiPanel1.Id = new Guid(EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(21434));
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new Guid(EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(21510)), PanelDockStyle.Fill, new System.Drawing.Size(938, 515), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new Guid(EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(21586)), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1.Name = EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(21662);
            this.uiPanel1.Size = new System.Drawing.Size(938, 515);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(21682);
            this.uiPanel1Container.Controls.Add(this.gridDepreciation);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1Container.Name = EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(21700);
            this.uiPanel1Container.Size = new System.Drawing.Size(936, 513);
            this.uiPanel1Container.TabIndex = 0;
            this.gridDepreciation.CustomCultureInfo = null;
            this.gridDepreciation.DataSource = null;
            this.gridDepreciation.Dock = DockStyle.Fill;
            this.gridDepreciation.DoFilterWithCurrentRowChange = false;
            this.gridDepreciation.Font = new System.Drawing.Font(EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(21738), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 178);
            this.gridDepreciation.FuncMiladyToShamsi = null;
            this.gridDepreciation.FuncShamsiToMiladi = null;
            this.gridDepreciation.GetDate = null;
            this.gridDepreciation.GetTime = null;
            this.gridDepreciation.GridBackColor = System.Drawing.SystemColors.Window;
            this.gridDepreciation.ImageList = null;
            this.gridDepreciation.janusSuperTip = null;
            this.gridDepreciation.KeyFieldName = null;
            this.gridDepreciation.Location = new System.Drawing.Point(0, 0);
            this.gridDepreciation.MustSaveColumn = false;
            this.gridDepreciation.MustSaveSort = true;
            this.gridDepreciation.Name = EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(21754);
            this.gridDepreciation.PrintButtonMode = CustomGrid.ePrintButtonMode.Detail;
            this.gridDepreciation.RightToLeft = RightToLeft.Yes;
            this.gridDepreciation.ShowAddButton = false;
            this.gridDepreciation.ShowCancelButton = false;
            this.gridDepreciation.ShowChartButton = false;
            this.gridDepreciation.ShowColumnHeader = true;
            this.gridDepreciation.ShowColumnSettingButton = true;
            this.gridDepreciation.ShowConfirmButton = false;
            this.gridDepreciation.ShowFilterButton = true;
            this.gridDepreciation.ShowFilterEditor = false;
            this.gridDepreciation.ShowGroupButton = true;
            this.gridDepreciation.ShowPrintButton = true;
            this.gridDepreciation.ShowRefreshButton = false;
            this.gridDepreciation.ShowSaveButton = false;
            this.gridDepreciation.ShowSearchPanel = true;
            this.gridDepreciation.ShowSelectorButton = true;
            this.gridDepreciation.ShowSumPanel = false;
            this.gridDepreciation.ShowToolBarPanel = true;
            this.gridDepreciation.ShowTotalRow = false;
            this.gridDepreciation.ShowUsageButton = false;
            this.gridDepreciation.ShowViewButton = true;
            this.gridDepreciation.Size = new System.Drawing.Size(936, 513);
            this.gridDepreciation.TabIndex = 0;
            this.gridDepreciation.TagSaveColumn = "";
            this.gridDepreciation.VisualFilter = null;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(938, 515);
            base.Controls.Add(this.uiPanel1);
            base.Name = EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(21774);
            this.Text = EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy(21812);
            this.PanelManagerMain.EndInit();
            base._dtAllReportsInfo.EndInit();
            this.uiPanel1.EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
