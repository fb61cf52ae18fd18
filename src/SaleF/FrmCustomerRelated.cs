/*
 * Shows a customer's related customers and lets the user add or remove links. The top grid lists
 * customers. Choosing one reloads the right grid with customers whose MainCustomerId matches its
 * CustomerId, and reloads the lower-left grid with its existing related records. Insert writes one
 * related record per selected right-grid row, and delete removes the selected related records.
 * Both then reload only the related grid. All three business objects share FData.MiddleLayer and
 * FData.SessionId.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass;
using BaseOperationClass.Sale;
using DataApp;
using Types;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;
using CustomControls;

namespace SaleF
{
    public class FrmCustomerRelated : frmBase
    {
        /// <summary>
        /// _Customer feeds the top grid once at construction; _Customer2 feeds the right grid and
        /// is requeried on every current-row change.
        /// </summary>
        SaleCustomer _Customer, _Customer2;
        /// <summary>
        /// Serves both as the source of the related grid and as the parameter holder for insert and
        /// delete; its key fields are overwritten on each call.
        /// </summary>
        SaleCustomerRelated _CustomerRelated;

        private Janus.Windows.UI.Dock.UIPanel PanelMain;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomGrid CustomerGrid;
        private Janus.Windows.UI.Dock.UIPanel PanelRelated;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container1;
        private CustomGrid Customer2Grid;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private CustomGrid CustomerRelatedGrid;
        private UIButton btnDelete;
        private UIButton btnInsert;
        private Janus.Windows.UI.Dock.UIPanel PanelExtra;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container2;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Only builds the controls; the business objects stay unassigned.
        /// </summary>
        public FrmCustomerRelated()
        {
            InitializeComponent();
        }
        public FrmCustomerRelated(TData AData)
            : base(AData)
        {
            InitializeComponent();
            _Customer = new SaleCustomer(FData.MiddleLayer);
            _Customer2 = new SaleCustomer(FData.MiddleLayer);
            _CustomerRelated = new SaleCustomerRelated(FData.MiddleLayer);
            _CustomerRelated.IsUpdateGrid = false;

            String StrError = "";
            // InitializeComponent already attached this handler, so it is detached while the top
            // grid is filled and then run once by hand after reattaching.
            CustomerGrid.CurrentRowChanged -= new CustomGrid.OnCurrentRowChanged(CustomerGrid_CurrentRowChanged);
            _Customer.MainShowSelect(FData.SessionId, null, _ShowBaseInfoPlaceInfo);
            _Customer.SetDataGrid1(CustomerGrid, _arrInfoColumnValue, ref StrError, null);
            CustomerGrid.CurrentRowChanged += new CustomGrid.OnCurrentRowChanged(CustomerGrid_CurrentRowChanged);
            CustomerGrid_CurrentRowChanged(null);
        }

        private void grid1_SelectColumnSettingItem(object sender, SelectColumnSettingItemEventArgs e)
        {
            String StrError = "";
            // Hide reloads the grid without column values; Shows saves the column layout.
            if (e.Action == SelectColumnSettingItemEventArgs.eAction.Hide)
                _Customer.SetDataGrid1(CustomerGrid, null, ref StrError, null);
            else
                if (e.Action == SelectColumnSettingItemEventArgs.eAction.Shows)
                    FindGridAndSaveColumn(CustomerGrid);
        }

        /// <summary>
        /// aDR is ignored; the row is read from the grid, which is why the constructor can pass
        /// null.
        /// </summary>
        private void CustomerGrid_CurrentRowChanged(DataRow aDR)
        {
            DataRow dr = CustomerGrid.GetCurrentRow(false);
            if (dr == null)
                return;

            String StrError = "";
            TBaseOperation.TMethodInfo MethodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Example: a current row with CustomerId 15 leaves only customers whose MainCustomerId
            // is 15 in the right grid.
            MethodInfo.Filters.AddManualFilters("MainCustomerId", dr["CustomerId"].ToInt(), FilterInfo.eOperationType.Equal);
            _Customer2.MainShowSelect(FData.SessionId, MethodInfo, _ShowBaseInfoPlaceInfo);
            _Customer2.SetDataGrid1(Customer2Grid, _arrInfoColumnValue, ref StrError, null);

            RefreshRGrid();
        }

        /// <summary>
        /// Called after a row change and after each insert or delete; does nothing when the top
        /// grid has no current row.
        /// </summary>
        protected void RefreshRGrid()
        {
            DataRow dr = CustomerGrid.GetCurrentRow(false);
            if (dr == null)
                return;

            String StrError = "";
            _CustomerRelated.MainShow(FData.SessionId, dr["CustomerId"].ToInt(), null);
            _CustomerRelated.SetDataGrid1(CustomerRelatedGrid, _arrInfoColumnValue, ref StrError, null);
        }

        private void btnInsert_Click(object sender, EventArgs e)
        {
            List<DataRow> drc = Customer2Grid.GetSelectedOrCurrentDataRow();
            if (drc == null)
                return;
            DataRow dr = CustomerGrid.GetCurrentRow(false);
            if (dr == null)
                return;

            // CustomerId is set once and SecCustomerId per row. With main 15 and selected 21 and
            // 22, records (15,21) and (15,22) are inserted.
            _CustomerRelated.CustomerId.Value = dr["CustomerId"].ToInt();
            foreach (DataRow dr2 in drc)
            {
                _CustomerRelated.SecCustomerId.Value = dr2["CustomerId"].ToInt();
                // A zero result counts as failure: the loop stops, earlier inserts remain, and the
                // grid is not refreshed.
                if (_CustomerRelated.MainInsert(FData.SessionId) == 0)
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("err", null);
                    return;
                }
            }
            RefreshRGrid();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            List<DataRow> drc = CustomerRelatedGrid.GetSelectedOrCurrentDataRow();
            if (drc == null)
                return;
            foreach (DataRow dr in drc)
            {
                _CustomerRelated.CustomerRelatedId.Value = dr["CustomerRelatedId"].ToInt();
                // On a failed delete, earlier deletions stay and the grid is not refreshed.
                if (!_CustomerRelated.MainDelete(FData.SessionId))
                {
                    FData.MiddleLayer.MessageCenter.ShowMessageError("err", null);
                    return;
                }
            }
            RefreshRGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out four docked panels: customers on top, related records filling the lower left,
        /// the two arrow buttons, and candidate customers on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PanelMain = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.CustomerGrid = new CustomControls.CustomGrid();
            this.PanelRelated = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container1 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.Customer2Grid = new CustomControls.CustomGrid();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnDelete = new Janus.Windows.EditControls.UIButton();
            this.btnInsert = new Janus.Windows.EditControls.UIButton();
            this.PanelExtra = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container2 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.CustomerRelatedGrid = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).BeginInit();
            this.PanelMain.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelRelated)).BeginInit();
            this.PanelRelated.SuspendLayout();
            this.uiPanel0Container1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PanelExtra)).BeginInit();
            this.PanelExtra.SuspendLayout();
            this.uiPanel0Container2.SuspendLayout();
            this.SuspendLayout();
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.PanelMain.Id = new System.Guid("dc2be802-0b51-4ccf-9fa6-a262ab95e38f");
            this.PanelManagerMain.Panels.Add(this.PanelMain);
            this.PanelRelated.Id = new System.Guid("f8d20c39-7977-4091-8cf4-cae04e65db0c");
            this.PanelManagerMain.Panels.Add(this.PanelRelated);
            this.uiPanel1.Id = new System.Guid("0afcae02-e72b-4881-ba2a-fc356aea1008");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            this.PanelExtra.Id = new System.Guid("3973bc19-33b9-4206-a11b-2d830e3f23fc");
            this.PanelManagerMain.Panels.Add(this.PanelExtra);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("dc2be802-0b51-4ccf-9fa6-a262ab95e38f"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(732, 227), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("f8d20c39-7977-4091-8cf4-cae04e65db0c"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(343, 289), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("0afcae02-e72b-4881-ba2a-fc356aea1008"), Janus.Windows.UI.Dock.PanelDockStyle.Right, new System.Drawing.Size(34, 289), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("3973bc19-33b9-4206-a11b-2d830e3f23fc"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(355, 289), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("864af8b4-2a6c-486c-9c59-a9d377a794d1"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("f19cbdfe-0296-4c81-afba-7c6a3535e96d"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("5630952c-51a9-4e87-8634-ad960620d6ce"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("34c0f256-b23f-4c17-b277-b0e8a62b9957"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // PanelMain
            // 
            this.PanelMain.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelMain.InnerContainer = this.uiPanel0Container;
            this.PanelMain.Location = new System.Drawing.Point(0, 0);
            this.PanelMain.Name = "PanelMain";
            this.PanelMain.Size = new System.Drawing.Size(732, 227);
            this.PanelMain.TabIndex = 4;
            this.PanelMain.Text = "PanelMain";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.CustomerGrid);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(730, 221);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // CustomerGrid
            // 
            this.CustomerGrid.CustomCultureInfo = null;
            this.CustomerGrid.DataSource = null;
            this.CustomerGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomerGrid.DoFilterWithCurrentRowChange = false;
            this.CustomerGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomerGrid.FuncMiladyToShamsi = null;
            this.CustomerGrid.FuncShamsiToMiladi = null;
            this.CustomerGrid.GetDate = null;
            this.CustomerGrid.GetTime = null;
            this.CustomerGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.CustomerGrid.ImageList = null;
            this.CustomerGrid.janusSuperTip = null;
            this.CustomerGrid.KeyFieldName = null;
            this.CustomerGrid.Location = new System.Drawing.Point(0, 0);
            this.CustomerGrid.MustSaveColumn = false;
            this.CustomerGrid.MustSaveSort = true;
            this.CustomerGrid.Name = "CustomerGrid";
            this.CustomerGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.CustomerGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomerGrid.ShowAddButton = false;
            this.CustomerGrid.ShowCancelButton = false;
            this.CustomerGrid.ShowChartButton = false;
            this.CustomerGrid.ShowColumnHeader = true;
            this.CustomerGrid.ShowColumnSettingButton = true;
            this.CustomerGrid.ShowConfirmButton = false;
            this.CustomerGrid.ShowFilterButton = true;
            this.CustomerGrid.ShowFilterEditor = false;
            this.CustomerGrid.ShowGroupButton = true;
            this.CustomerGrid.ShowPrintButton = true;
            this.CustomerGrid.ShowRefreshButton = false;
            this.CustomerGrid.ShowSaveButton = false;
            this.CustomerGrid.ShowSearchPanel = true;
            this.CustomerGrid.ShowSelectorButton = true;
            this.CustomerGrid.ShowSumPanel = false;
            this.CustomerGrid.ShowTotalRow = false;
            this.CustomerGrid.ShowUsageButton = false;
            this.CustomerGrid.ShowViewButton = true;
            this.CustomerGrid.Size = new System.Drawing.Size(730, 221);
            this.CustomerGrid.TabIndex = 0;
            this.CustomerGrid.TagSaveColumn = "";
            this.CustomerGrid.VisualFilter = null;
            this.CustomerGrid.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(this.CustomerGrid_CurrentRowChanged);
            this.CustomerGrid.SelectColumnSettingItem += new CustomControls.CustomGrid.OnSelectColumnSettingItem(this.grid1_SelectColumnSettingItem);
            // 
            // PanelRelated
            // 
            this.PanelRelated.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelRelated.InnerContainer = this.uiPanel0Container1;
            this.PanelRelated.Location = new System.Drawing.Point(389, 227);
            this.PanelRelated.Name = "PanelRelated";
            this.PanelRelated.Size = new System.Drawing.Size(343, 289);
            this.PanelRelated.TabIndex = 4;
            this.PanelRelated.Text = "PanelRelated";
            // 
            // uiPanel0Container1
            // 
            this.uiPanel0Container1.Controls.Add(this.Customer2Grid);
            this.uiPanel0Container1.Location = new System.Drawing.Point(5, 1);
            this.uiPanel0Container1.Name = "uiPanel0Container1";
            this.uiPanel0Container1.Size = new System.Drawing.Size(337, 287);
            this.uiPanel0Container1.TabIndex = 0;
            // 
            // Customer2Grid
            // 
            this.Customer2Grid.CustomCultureInfo = null;
            this.Customer2Grid.DataSource = null;
            this.Customer2Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Customer2Grid.DoFilterWithCurrentRowChange = false;
            this.Customer2Grid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Customer2Grid.FuncMiladyToShamsi = null;
            this.Customer2Grid.FuncShamsiToMiladi = null;
            this.Customer2Grid.GetDate = null;
            this.Customer2Grid.GetTime = null;
            this.Customer2Grid.GridBackColor = System.Drawing.SystemColors.Window;
            this.Customer2Grid.ImageList = null;
            this.Customer2Grid.janusSuperTip = null;
            this.Customer2Grid.KeyFieldName = null;
            this.Customer2Grid.Location = new System.Drawing.Point(0, 0);
            this.Customer2Grid.MustSaveColumn = false;
            this.Customer2Grid.MustSaveSort = true;
            this.Customer2Grid.Name = "Customer2Grid";
            this.Customer2Grid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.Customer2Grid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Customer2Grid.ShowAddButton = false;
            this.Customer2Grid.ShowCancelButton = false;
            this.Customer2Grid.ShowChartButton = false;
            this.Customer2Grid.ShowColumnHeader = true;
            this.Customer2Grid.ShowColumnSettingButton = true;
            this.Customer2Grid.ShowConfirmButton = false;
            this.Customer2Grid.ShowFilterButton = true;
            this.Customer2Grid.ShowFilterEditor = false;
            this.Customer2Grid.ShowGroupButton = true;
            this.Customer2Grid.ShowPrintButton = true;
            this.Customer2Grid.ShowRefreshButton = false;
            this.Customer2Grid.ShowSaveButton = false;
            this.Customer2Grid.ShowSearchPanel = true;
            this.Customer2Grid.ShowSelectorButton = true;
            this.Customer2Grid.ShowSumPanel = false;
            this.Customer2Grid.ShowTotalRow = false;
            this.Customer2Grid.ShowUsageButton = false;
            this.Customer2Grid.ShowViewButton = true;
            this.Customer2Grid.Size = new System.Drawing.Size(337, 287);
            this.Customer2Grid.TabIndex = 1;
            this.Customer2Grid.TagSaveColumn = "";
            this.Customer2Grid.VisualFilter = null;
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(355, 227);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(34, 289);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "uiPanel1";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.btnDelete);
            this.uiPanel1Container.Controls.Add(this.btnInsert);
            this.uiPanel1Container.Location = new System.Drawing.Point(5, 1);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(28, 287);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::SaleF.Properties.Resources.Go_forward;
            this.btnDelete.Location = new System.Drawing.Point(1, 108);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(26, 26);
            this.btnDelete.TabIndex = 1;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Image = global::SaleF.Properties.Resources.Go_back;
            this.btnInsert.Location = new System.Drawing.Point(1, 76);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(26, 26);
            this.btnInsert.TabIndex = 0;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // PanelExtra
            // 
            this.PanelExtra.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.PanelExtra.InnerContainer = this.uiPanel0Container2;
            this.PanelExtra.Location = new System.Drawing.Point(0, 227);
            this.PanelExtra.Name = "PanelExtra";
            this.PanelExtra.Size = new System.Drawing.Size(355, 289);
            this.PanelExtra.TabIndex = 4;
            this.PanelExtra.Text = "PanelExtra";
            // 
            // uiPanel0Container2
            // 
            this.uiPanel0Container2.Controls.Add(this.CustomerRelatedGrid);
            this.uiPanel0Container2.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container2.Name = "uiPanel0Container2";
            this.uiPanel0Container2.Size = new System.Drawing.Size(353, 287);
            this.uiPanel0Container2.TabIndex = 0;
            // 
            // CustomerRelatedGrid
            // 
            this.CustomerRelatedGrid.CustomCultureInfo = null;
            this.CustomerRelatedGrid.DataSource = null;
            this.CustomerRelatedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CustomerRelatedGrid.DoFilterWithCurrentRowChange = false;
            this.CustomerRelatedGrid.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CustomerRelatedGrid.FuncMiladyToShamsi = null;
            this.CustomerRelatedGrid.FuncShamsiToMiladi = null;
            this.CustomerRelatedGrid.GetDate = null;
            this.CustomerRelatedGrid.GetTime = null;
            this.CustomerRelatedGrid.GridBackColor = System.Drawing.SystemColors.Window;
            this.CustomerRelatedGrid.ImageList = null;
            this.CustomerRelatedGrid.janusSuperTip = null;
            this.CustomerRelatedGrid.KeyFieldName = null;
            this.CustomerRelatedGrid.Location = new System.Drawing.Point(0, 0);
            this.CustomerRelatedGrid.MustSaveColumn = false;
            this.CustomerRelatedGrid.MustSaveSort = true;
            this.CustomerRelatedGrid.Name = "CustomerRelatedGrid";
            this.CustomerRelatedGrid.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.CustomerRelatedGrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CustomerRelatedGrid.ShowAddButton = false;
            this.CustomerRelatedGrid.ShowCancelButton = false;
            this.CustomerRelatedGrid.ShowChartButton = false;
            this.CustomerRelatedGrid.ShowColumnHeader = true;
            this.CustomerRelatedGrid.ShowColumnSettingButton = true;
            this.CustomerRelatedGrid.ShowConfirmButton = false;
            this.CustomerRelatedGrid.ShowFilterButton = true;
            this.CustomerRelatedGrid.ShowFilterEditor = false;
            this.CustomerRelatedGrid.ShowGroupButton = true;
            this.CustomerRelatedGrid.ShowPrintButton = true;
            this.CustomerRelatedGrid.ShowRefreshButton = false;
            this.CustomerRelatedGrid.ShowSaveButton = false;
            this.CustomerRelatedGrid.ShowSearchPanel = true;
            this.CustomerRelatedGrid.ShowSelectorButton = true;
            this.CustomerRelatedGrid.ShowSumPanel = false;
            this.CustomerRelatedGrid.ShowTotalRow = false;
            this.CustomerRelatedGrid.ShowUsageButton = false;
            this.CustomerRelatedGrid.ShowViewButton = true;
            this.CustomerRelatedGrid.Size = new System.Drawing.Size(353, 287);
            this.CustomerRelatedGrid.TabIndex = 1;
            this.CustomerRelatedGrid.TagSaveColumn = "";
            this.CustomerRelatedGrid.VisualFilter = null;
            // 
            // FrmFinancAccountTemporaryOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(732, 516);
            this.Controls.Add(this.PanelExtra);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.PanelRelated);
            this.Controls.Add(this.PanelMain);
            this.Name = "FrmFinancAccountTemporaryOrder";
            this.Text = "FrmFinancAccountTemporaryOrder";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelMain)).EndInit();
            this.PanelMain.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelRelated)).EndInit();
            this.PanelRelated.ResumeLayout(false);
            this.uiPanel0Container1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PanelExtra)).EndInit();
            this.PanelExtra.ResumeLayout(false);
            this.uiPanel0Container2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        }
}
