/*
 * Shows one table's rows split across two grids by their ROW_ACTIVE flag, and returns the chosen
 * rows' "fld" values as a list. The constructor builds two DataViews over the same table:
 * grdSortFields shows ROW_ACTIVE=1 and grdFields shows ROW_ACTIVE=0. The arrow buttons only flip
 * that flag on the current row, and the views' filters move the row. Accept then walks grdFields'
 * view to fill _SortField. A caller shows the dialog, checks for DialogResult.OK, then calls
 * GetSortFields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CustomControls;
using DataApp;

namespace BaseF2
{
    /// <summary>
    /// PanelManagerMain and _dtAllReportsInfo, which InitializeComponent initialises, are inherited
    /// from frmBase.
    /// </summary>
    public class FrmPrintReportOrder : frmBase
    {
        /// <summary>
        /// A new list replaces this on each accept, so rows from an earlier accept never build up
        /// in it.
        /// </summary>
        protected List<string> _SortField;
        private IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel InvoicesPanel;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private CustomGrid grdSortFields;
        private CustomGrid grdFields;
        private Janus.Windows.EditControls.UIButton BtnAdd;
        private Janus.Windows.EditControls.UIButton btnRemove;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container1;
        private Janus.Windows.EditControls.UIButton btnExit;
        private Janus.Windows.EditControls.UIButton btnAccept;

        /// <summary>
        /// Gives only the designer layout, so both grids keep the null DataSource set in
        /// InitializeComponent.
        /// </summary>
        public FrmPrintReportOrder()
        {
            this.InitializeComponent();
        }

        public FrmPrintReportOrder(TData AData, object dt)
            : base(AData)
        {
            this.InitializeComponent();
            DataView dt1 = null;
            DataView dt2 = null;
            // Both views wrap the caller's own table, so ROW_NUMBER is added to that table, and
            // setting ROW_ACTIVE on a row moves it between the two grids without copying. Passing
            // the same table a second time makes Columns.Add throw, since ROW_NUMBER already
            // exists.
            if (dt is DataTable)
            {
                (dt as DataTable).Columns.Add(new DataColumn("ROW_NUMBER", typeof(Int32)));
                dt1 = new DataView(dt as DataTable);
                // The table must already have a ROW_ACTIVE column holding 0 or 1; a row with any
                // other value, or null, appears in neither grid.
                dt1.RowFilter = "ROW_ACTIVE=1";
                dt1.Sort = "ROW_NUMBER";
                dt2 = new DataView(dt as DataTable);
                dt2.RowFilter = "ROW_ACTIVE=0";
            }
            else if (dt is DataView)
            {
                (dt as DataView).Table.Columns.Add(new DataColumn("ROW_NUMBER", typeof(Int32)));
                dt1 = new DataView((dt as DataView).Table);
                dt1.RowFilter = "ROW_ACTIVE=1";
                dt1.Sort = "ROW_NUMBER";
                dt2 = new DataView((dt as DataView).Table);
                dt2.RowFilter = "ROW_ACTIVE=0";
            }
            // If dt is neither a DataTable nor a DataView, both grids get a null source.
            grdSortFields.DataSource = dt1;
            // Columns are added after binding and matched by name, so the table also needs
            // nav_translate and ROW_ID for these grids to show values.
            grdSortFields.gridMain.Tables[0].Columns.Add(this.CreateCol("nav_translate", 100, true, "نام"));
            grdSortFields.gridMain.Tables[0].Columns.Add(this.CreateCol("ROW_ID", 100, true, "شناسه فیلد"));

            grdFields.DataSource = dt2;
            grdFields.gridMain.Tables[0].Columns.Add(this.CreateCol("nav_translate", 100, true, "نام"));
            grdFields.gridMain.Tables[0].Columns.Add(this.CreateCol("ROW_ID", 100, true, "شناسه فیلد"));
        }

        /// <summary>
        /// Builds a bound column whose Key and DataMember are the same field name.
        /// CompareTarget.Text makes comparisons use the displayed text, not the raw value.
        /// </summary>
        public Janus.Windows.GridEX.GridEXColumn CreateCol(string GridFieldName, int width, bool Visible, string caption)
        {
            Janus.Windows.GridEX.GridEXColumn gridExCol = new Janus.Windows.GridEX.GridEXColumn();
            gridExCol.Key = GridFieldName;
            gridExCol.DataMember = GridFieldName;
            gridExCol.Width = width;
            gridExCol.Visible = Visible;
            gridExCol.Caption = caption;
            gridExCol.CompareTarget = Janus.Windows.GridEX.ColumnCompareTarget.Text;
            return gridExCol;
        }


        /// <summary>
        /// Setting ROW_ACTIVE to 0 takes the current row out of the ROW_ACTIVE=1 view and shows it
        /// in grdFields. Nothing happens when no row is current.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            DataRow dr = grdSortFields.GetCurrentRow(false);
            if (dr == null)
                return;
            dr["ROW_ACTIVE"] = 0;
        }

        /// <summary>
        /// Setting ROW_ACTIVE to 1 takes the current row out of the ROW_ACTIVE=0 view and shows it
        /// in grdSortFields again.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            DataRow dr = grdFields.GetCurrentRow(false);
            if (dr == null)
                return;
            dr["ROW_ACTIVE"] = 1;
        }

        /// <summary>
        /// Only rows with ROW_ACTIVE=0 are collected, in grdFields' view order, taking each row's
        /// "fld" value.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            _SortField = new List<string>();
            // The cast gets back the DataView the constructor bound. A DBNull in "fld" becomes an
            // empty string through ToString.
            foreach (DataRowView d in grdFields.DataSource as DataView)
                _SortField.Add(d["fld"].ToString());
            // OK tells a ShowDialog caller that _SortField was just rebuilt.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// DialogResult is left unset here, so GetSortFields returns whatever list an earlier
        /// accept built.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Null until Accept has been clicked.
        /// </summary>
        public List<string> GetSortFields()
        {
            return this._SortField;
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
        /// The form is 600 by 436. A bottom panel 36 high holds Accept and Cancel, and a fill panel
        /// 400 high holds the grids. grdFields is docked left and is 283 wide. grdSortFields is
        /// docked right, starts at x 321 and is 277 wide. The arrow buttons sit in the gap at x
        /// 289, 22 wide.
        /// </summary>
        private void InitializeComponent()
        {
            this.InvoicesPanel = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnRemove = new Janus.Windows.EditControls.UIButton();
            this.BtnAdd = new Janus.Windows.EditControls.UIButton();
            this.grdFields = new CustomControls.CustomGrid();
            this.grdSortFields = new CustomControls.CustomGrid();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container1 = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.btnAccept = new Janus.Windows.EditControls.UIButton();
            this.btnExit = new Janus.Windows.EditControls.UIButton();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoicesPanel)).BeginInit();
            this.InvoicesPanel.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container1.SuspendLayout();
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
            this.InvoicesPanel.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.InvoicesPanel);
            // 
            // Design Time Panel Info
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(600, 36), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(600, 400), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000003"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // InvoicesPanel
            // 
            this.InvoicesPanel.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.InvoicesPanel.InnerContainer = this.uiPanel0Container;
            this.InvoicesPanel.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseContainerStyle;
            this.InvoicesPanel.Location = new System.Drawing.Point(0, 0);
            this.InvoicesPanel.Name = "InvoicesPanel";
            this.InvoicesPanel.Size = new System.Drawing.Size(600, 400);
            this.InvoicesPanel.TabIndex = 4;
            this.InvoicesPanel.Text = "سرستون ها";
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.btnRemove);
            this.uiPanel0Container.Controls.Add(this.BtnAdd);
            this.uiPanel0Container.Controls.Add(this.grdFields);
            this.uiPanel0Container.Controls.Add(this.grdSortFields);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(598, 398);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // btnRemove
            // 
            this.btnRemove.Image = global::BaseF2.Properties.Resources.arrowdel16;
            this.btnRemove.Location = new System.Drawing.Point(289, 173);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(22, 25);
            this.btnRemove.TabIndex = 9;
            this.btnRemove.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // BtnAdd
            // 
            this.BtnAdd.Image = global::BaseF2.Properties.Resources.arrowadd16;
            this.BtnAdd.Location = new System.Drawing.Point(289, 127);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(22, 25);
            this.BtnAdd.TabIndex = 8;
            this.BtnAdd.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // grdFields
            // 
            this.grdFields.CustomCultureInfo = null;
            this.grdFields.DataSource = null;
            this.grdFields.Dock = System.Windows.Forms.DockStyle.Left;
            this.grdFields.DoFilterWithCurrentRowChange = false;
            this.grdFields.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdFields.FuncMiladyToShamsi = null;
            this.grdFields.FuncShamsiToMiladi = null;
            this.grdFields.GetDate = null;
            this.grdFields.GetTime = null;
            this.grdFields.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdFields.ImageList = null;
            this.grdFields.janusSuperTip = null;
            this.grdFields.KeyFieldName = null;
            this.grdFields.Location = new System.Drawing.Point(0, 0);
            this.grdFields.MustSaveColumn = false;
            this.grdFields.MustSaveSort = true;
            this.grdFields.Name = "grdFields";
            this.grdFields.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.ExportExcel;
            this.grdFields.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdFields.ShowAddButton = false;
            this.grdFields.ShowCancelButton = false;
            this.grdFields.ShowChartButton = false;
            this.grdFields.ShowColumnHeader = true;
            this.grdFields.ShowColumnSettingButton = true;
            this.grdFields.ShowConfirmButton = false;
            this.grdFields.ShowFilterButton = true;
            this.grdFields.ShowFilterEditor = false;
            this.grdFields.ShowGroupButton = true;
            this.grdFields.ShowPrintButton = true;
            this.grdFields.ShowRefreshButton = false;
            this.grdFields.ShowSaveButton = false;
            this.grdFields.ShowSearchPanel = false;
            this.grdFields.ShowSelectorButton = true;
            this.grdFields.ShowSumPanel = false;
            this.grdFields.ShowToolBarPanel = true;
            this.grdFields.ShowTotalRow = false;
            this.grdFields.ShowUsageButton = true;
            this.grdFields.ShowViewButton = true;
            this.grdFields.Size = new System.Drawing.Size(283, 398);
            this.grdFields.TabIndex = 7;
            this.grdFields.TagSaveColumn = "";
            this.grdFields.VisualFilter = null;
            // 
            // grdSortFields
            // 
            this.grdSortFields.CustomCultureInfo = null;
            this.grdSortFields.DataSource = null;
            this.grdSortFields.Dock = System.Windows.Forms.DockStyle.Right;
            this.grdSortFields.DoFilterWithCurrentRowChange = false;
            this.grdSortFields.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.grdSortFields.FuncMiladyToShamsi = null;
            this.grdSortFields.FuncShamsiToMiladi = null;
            this.grdSortFields.GetDate = null;
            this.grdSortFields.GetTime = null;
            this.grdSortFields.GridBackColor = System.Drawing.SystemColors.Window;
            this.grdSortFields.ImageList = null;
            this.grdSortFields.janusSuperTip = null;
            this.grdSortFields.KeyFieldName = null;
            this.grdSortFields.Location = new System.Drawing.Point(321, 0);
            this.grdSortFields.MustSaveColumn = false;
            this.grdSortFields.MustSaveSort = true;
            this.grdSortFields.Name = "grdSortFields";
            this.grdSortFields.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.ExportExcel;
            this.grdSortFields.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdSortFields.ShowAddButton = false;
            this.grdSortFields.ShowCancelButton = false;
            this.grdSortFields.ShowChartButton = false;
            this.grdSortFields.ShowColumnHeader = true;
            this.grdSortFields.ShowColumnSettingButton = true;
            this.grdSortFields.ShowConfirmButton = false;
            this.grdSortFields.ShowFilterButton = true;
            this.grdSortFields.ShowFilterEditor = false;
            this.grdSortFields.ShowGroupButton = true;
            this.grdSortFields.ShowPrintButton = true;
            this.grdSortFields.ShowRefreshButton = false;
            this.grdSortFields.ShowSaveButton = false;
            this.grdSortFields.ShowSearchPanel = false;
            this.grdSortFields.ShowSelectorButton = true;
            this.grdSortFields.ShowSumPanel = false;
            this.grdSortFields.ShowToolBarPanel = true;
            this.grdSortFields.ShowTotalRow = false;
            this.grdSortFields.ShowUsageButton = true;
            this.grdSortFields.ShowViewButton = true;
            this.grdSortFields.Size = new System.Drawing.Size(277, 398);
            this.grdSortFields.TabIndex = 6;
            this.grdSortFields.TagSaveColumn = "";
            this.grdSortFields.VisualFilter = null;
            // 
            // uiPanel0
            // 
            this.uiPanel0.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerContainer = this.uiPanel0Container1;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.UseContainerStyle;
            this.uiPanel0.Location = new System.Drawing.Point(0, 400);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(600, 36);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "عملیات";
            // 
            // uiPanel0Container1
            // 
            this.uiPanel0Container1.Controls.Add(this.btnExit);
            this.uiPanel0Container1.Controls.Add(this.btnAccept);
            this.uiPanel0Container1.Location = new System.Drawing.Point(1, 5);
            this.uiPanel0Container1.Name = "uiPanel0Container1";
            this.uiPanel0Container1.Size = new System.Drawing.Size(598, 30);
            this.uiPanel0Container1.TabIndex = 0;
            // 
            // btnAccept
            // 
            this.btnAccept.Image = global::BaseF2.Properties.Resources.Apply;
            this.btnAccept.Location = new System.Drawing.Point(321, 4);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 23);
            this.btnAccept.TabIndex = 0;
            this.btnAccept.Text = "قبول";
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnExit
            // 
            this.btnExit.Image = global::BaseF2.Properties.Resources.Delete_32x32;
            this.btnExit.Location = new System.Drawing.Point(208, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "انصراف";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // FrmPrintReportOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(600, 436);
            this.Controls.Add(this.InvoicesPanel);
            this.Controls.Add(this.uiPanel0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPrintReportOrder";
            this.Text = "ترتیب چاپ سرستون ها";
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dtAllReportsInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoicesPanel)).EndInit();
            this.InvoicesPanel.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
