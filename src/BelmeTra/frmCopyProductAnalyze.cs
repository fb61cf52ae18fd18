/*
 * Lets the user pick product formulas in one grid, stage them in a second grid with new dates,
 * percentage and default flag, and then write them in bulk. The constructor fixes the mode through
 * three radio buttons that the designer disables, so the user cannot switch modes afterwards. On
 * Load, RunSearch fills cg1 and then InitializeData clones its table for cg2 into dt.
 * btnInsert_Click moves rows from cg1's MainTable into dt and records their original values in
 * dicRow, and cmdUC_Click reverses that move using dicRow. btnSave_Click copies each chosen cg2
 * row into ProductionChartFormula's fields and calls MainInsertUpdate, with ranges from
 * GetProdProductionChartDetail, or MainDelete, depending on the mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BaseOperationClass;
using CustomControls;
using DataApp;
using Janus.Windows.GridEX;
using Types;
using System.Linq;
using BaseOperationClass.Common;
using BaseF2;
using Janus.Windows.UI;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using System.Drawing;

namespace BelmeTra
{
    /// <summary>
    /// Moves product formulas from the cg1 list into the cg2 list, then adds, edits or deletes
    /// their calculation ranges in bulk according to the selected radio button.
    /// </summary>
    public class frmCopyProductAnalyze : frmBase
    {
        /// <summary>
        /// Holds each moved row's original values, keyed by ProductFormulaId, so cmdUC can return
        /// the row to cg1 unchanged. A formula id can be held only once, because Dictionary.Add
        /// throws on a duplicate key.
        /// </summary>
        private Dictionary<object, object[]> dicRow = new Dictionary<object, object[]>();

        #region Constructor
        /// <summary>
        /// Creates only the controls and leaves ProductionChartFormula, ProdProductionChart and dt
        /// unset; the Load handler and the buttons use those objects, so working use goes through
        /// the TData constructor.
        /// </summary>
        public frmCopyProductAnalyze()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates two separate formula objects over the same middle layer: ProductionChartFormula
        /// serves cg1 and every save, while ProductionChartFormula2 only supplies cg2's table.
        /// </summary>
        public frmCopyProductAnalyze(TData AData, string Operation)
            : base(AData)
        {
            InitializeComponent();

            ProductionChartFormula = new ProdProductionChartFormula(FData.MiddleLayer);
            ProductionChartFormula2 = new ProdProductionChartFormula(FData.MiddleLayer);
            ProdProductionChart = new ProdProductionChart(FData.MiddleLayer);
            // Runs before any search has filled MainTable; Load runs it again after RunSearch and
            // replaces the table built here.
            InitializeData();

            // Operation selects the mode: "Boom" edits, "Prod" adds, "Pack" deletes. Any other
            // value leaves all three radio buttons unchecked.
            eRbBoom.Checked = Operation == "Boom";
            pdbBoom.Checked = Operation == "Prod";
            rdPackBoom.Checked = Operation == "Pack";

            // Deleting needs no dates, percentage or default flag, so those inputs are hidden in
            // "Pack" mode.
            chkdefualt.Visible = lblChkdefualt.Visible = vMaskDate.Visible = edittype.Visible = vMaskDate1.Visible = Operation != "Pack";
        }
        #endregion

        #region Initialize
        private void InitializeData()
        {
            string MessageError = "";
            // Clone copies only the schema, so cg2 starts empty with the same columns as cg1.
            ProductionChartFormula2.MainTable = ProductionChartFormula.MainTable.Clone();
            ProductionChartFormula2.SetDataGrid1(cg2, null, ref MessageError);
            // dt is the table handed to cg2, so btnInsert_Click and cmdUC_Click change what cg2
            // shows by adding and removing rows in dt.
            dt = ProductionChartFormula2.MainTable;
            cg2.btnShowSelector_Click();
        }
        #endregion

        #region Events

        /// <summary>
        /// Moves the checked cg1 rows, or the current row if none is checked, into dt and applies
        /// the date, percentage and default inputs on the way. Example: two checked rows with the
        /// start box empty and the end box filled keep their own EffectDate, both get the typed
        /// ExpirDate, and both leave cg1.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            List<DataRow> Rows = this.cg1.GetSelectedDataRow();

            // With no checked rows it falls back to the focused row; GetCurrentRow(false) may
            // return null, and the grid's filter row is not treated as a formula.
            if (Rows.Count == 0)
            {
                DataRow RowC = this.cg1.GetCurrentRow(false);
                if (RowC != null && RowC != cg1.gridMain.FilterRow.DataRow)
                {
                    Rows.Add(RowC);
                }
            }

            object[] rowItemArray = null;

            foreach (DataRow RowS in Rows)
            {
                // ItemArray is read before the edits below, so dicRow keeps the values as they
                // were before the user's inputs were applied.
                rowItemArray = RowS.ItemArray;

                dicRow.Add(RowS[this.ProductionChartFormula.ProductFormulaId.GridFieldName], rowItemArray);

                // NewRow gives dt's columns, which match MainTable's in order because dt is its
                // schema clone; the ItemArray copy below depends on that order.
                DataRow RowSave = dt.NewRow();

                if (pdbBoom.Checked)
                {
                    // In add mode the requested date range is appended to the description, which
                    // gives the new formula a distinguishable text.
                    RowS[this.ProductionChartFormula.FormulaDesc.GridFieldName] = RowS[this.ProductionChartFormula.FormulaDesc.GridFieldName] + " تاریخ مقدار دهی از " + vMaskDate.Text + " تا " + vMaskDate1.Text;
                }

                // An empty date box keeps the row's existing date instead of clearing it.
                RowS[this.ProductionChartFormula.EffectDate.GridFieldName] = vMaskDate.Text != "" ? vMaskDate.Text : RowS[this.ProductionChartFormula.EffectDate.GridFieldName];
                RowS[this.ProductionChartFormula.ExpirDate.GridFieldName] = vMaskDate1.Text != "" ? vMaskDate1.Text : RowS[this.ProductionChartFormula.ExpirDate.GridFieldName];
                decimal pert;
                // When the text does not parse, pert stays 0, so an empty or invalid box saves a 0
                // percentage.
                decimal.TryParse(edittype.Text, out pert);
                RowS[this.ProductionChartFormula.FPertPercent.GridFieldName] = pert;
                RowS[this.ProductionChartFormula.IsDefualt.GridFieldName] = chkdefualt.Checked;

                // The row placed in cg2 carries the edited values, while dicRow still holds the
                // values from before the edits.
                RowSave.ItemArray = RowS.ItemArray;

                dt.Rows.Add(RowSave);

                // The new row starts unchecked in cg2, so it is not included in a save until the
                // user selects it.
                cg2.gridMain.GetRow(RowSave).CheckState = RowCheckState.Unchecked;

                // The row itself is removed from MainTable.
                ProductionChartFormula.MainTable.Rows.Remove(RowS);
            }
        }

        #region InsertUpdateData
        /// <summary>
        /// Asks for confirmation with the number of checked cg2 rows, then writes each processed
        /// row and counts the successes. The values sent come from the row cells, which
        /// AdOthColumns makes editable, and not from the input boxes.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            if (!FData.MiddleLayer.MessageCenter.ShowMessage_YesNo(" تعداد " + this.cg2.GetSelectedRow().Count + " محصول با شیوه" + (this.pdbBoom.Checked ? " افزودن کل بازه ها " : this.eRbBoom.Checked ? "ویرایش بازه " : " حذف بازه ها ") + " تغییر می یابند,مطمئن هستید ؟ ") )
            {
                return;
            }

            // Counts only the calls that return true, whichever mode is used.
            int Count = 0;
            List<DataRow> Rows = this.cg2.GetSelectedDataRow();

            if (Rows.Count == 0)
            {
                DataRow RowC = this.cg2.GetCurrentRow(false);
                if (RowC != null && RowC != cg2.gridMain.FilterRow.DataRow)
                {
                    Rows.Add(RowC);
                }
            }

            foreach (DataRow r in Rows)
            {
                // In add mode the id is cleared, so a new formula is written. In the other modes
                // the existing id is targeted.
                this.ProductionChartFormula.ProductFormulaId.Value = pdbBoom.Checked ? null : r[this.ProductionChartFormula.ProductFormulaId.GridFieldName];

                int MessageDelId = 0;

                // In add mode the range table is loaded with the row's own formula id, even though
                // the saved formula gets a null id, so the source formula's ranges go to the new
                // formula with IsNew set to 0.
                if (!rdPackBoom.Checked)
                {
                    this.ProductionChartFormula.ServiceGoodsId.Value = r[this.ProductionChartFormula.ServiceGoodsId.GridFieldName];
                    this.ProductionChartFormula.FormulaDesc.Value = r[this.ProductionChartFormula.FormulaDesc.GridFieldName];
                    this.ProductionChartFormula.EffectDate.Value = r[this.ProductionChartFormula.EffectDate.GridFieldName];
                    this.ProductionChartFormula.ExpirDate.Value = r[this.ProductionChartFormula.ExpirDate.GridFieldName];
                    this.ProductionChartFormula.FPertPercent.Value = r[this.ProductionChartFormula.FPertPercent.GridFieldName];
                    this.ProductionChartFormula.IsDefualt.Value = r[this.ProductionChartFormula.IsDefualt.GridFieldName];

                    // Edit mode sends no range table. Add mode passes 0 as the mode argument and
                    // other modes pass 1.
                    if (ProductionChartFormula.MainInsertUpdate(
                            FData.SessionId,
                            eRbBoom.Checked ? null : GetProdProductionChartDetail(Convert.ToInt32(r[ProductionChartFormula.ProductFormulaId.GridFieldName]), pdbBoom.Checked),
                            pdbBoom.Checked ? 0 : 1, true, ref MessageDelId))
                    {
                        // A false return is not counted, and the row stays in cg2 either way,
                        // because saving never removes rows from dt.
                        Count++;

                    }
                }
                else
                {
                    // Deletes the formula whose id was set above from this row.
                    if (ProductionChartFormula.MainDelete(FData.SessionId))
                    {
                        Count++;
                    }
                }

            }

            // Failures are counted against the checked rows in cg2. When nothing was checked and
            // only the current row was processed, the checked count is 0, so the success message
            // is shown.
            if (Count < this.cg2.GetSelectedRow().Count)
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError(
                    "تعداد " + (this.cg2.GetSelectedRow().Count - Count) +
                    " محصول انتخابی , به شیوه " +
                    (rdPackBoom.Checked ? " حذف بازه ها " : " افزودن بازه ها ")
                    + " مشکل داشته است ", null);
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessage(" تعداد " + Count + " محصول انتخابی , به شیوه " + (rdPackBoom.Checked ? " حذف بازه ها " : " افزودن بازه ها ") + " با موفقیت انجام شد");

            }
        }
        #endregion

        #region For Edit
        /// <summary>
        /// Loads the calculation ranges of a formula. Only the listed columns and an added IsNew
        /// column are kept, with IsNew set to 0 when adding and 1 otherwise.
        /// </summary>
        private DataTable GetProdProductionChartDetail(int ProductionChartFormulaId, bool isAddNew)
        {
            // The one ProdProductionChart object is reused, so each call reloads its MainTable
            // with the ranges of the given formula.
            ProdProductionChart ProductionChart = this.ProdProductionChart;
            ProductionChart.MainShow(FData.SessionId, null, ProductionChartFormulaId);

            // Copy takes the data as well, so removing columns below leaves
            // ProdProductionChart.MainTable intact.
            DataTable TableDetail = ProductionChart.MainTable.Copy();

            // IsNew is added before the filtering below and is named in the keep list, so it
            // survives the column removal.
            DataColumn dNewRow = new DataColumn("IsNew", typeof(Int32));

            TableDetail.Columns.Add(dNewRow);

            // Columns whose names are not listed here are dropped; List.IndexOf compares the names
            // exactly and case-sensitively.
            List<string> hh = new List<string> { 
               "ProductionChartId",
               "DdateAns",
               "DdateAnsType",
               "ProductionChartFormulaId",
               "DdateAnsType1",
               "DdateAnsDesc",
               "NoeInc",
               "ProdProductionChartId",
               "FPertPercent",
               "IsNew"};

            // ToList takes a snapshot of the columns first, because removing a column from Columns
            // while enumerating it would throw.
            foreach (DataColumn item in TableDetail.Columns.OfType<DataColumn>().Where(i => hh.IndexOf(i.ColumnName) == -1).ToList())
            {
                TableDetail.Columns.Remove(item);
            }

            // A formula with no ranges returns the kept columns with no rows, and the loop does
            // nothing.
            foreach (DataRow rowData in TableDetail.Rows)
            {
                rowData["IsNew"] = isAddNew ? 0 : 1;
            }

            return TableDetail;
        }
        #endregion

        /// <summary>
        /// Fills cg1 with all formulas and checks every row. A failed search shows an error and
        /// still runs the selector and check-all steps.
        /// </summary>
        private void RunSearch()
        {
            string MessageError = "";
            // A null result counts as a failed search; SetDataGrid1 is then skipped and cg1 keeps
            // whatever it showed before.
            if (ProductionChartFormula.MainShow(FData.SessionId) != null)
            {
                ProductionChartFormula.SetDataGrid1(cg1, _arrInfoColumnValue, ref MessageError);
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("عملیات جستجو با مشکل مواجه شد", null);
            }

            cg1.btnShowSelector_Click();
            // Every loaded row starts checked, so pressing btnInsert right away moves all of them
            // to cg2.
            this.cg1.gridMain.CheckAllRecords();
        }
        #endregion

        #region Private Method

        /// <summary>
        /// Returns the checked cg2 rows, or the current one, to cg1 by rebuilding each row from
        /// dicRow. Edits made in btnInsert_Click or typed into cg2 are dropped, because the stored
        /// values were taken before them.
        /// </summary>
        private void cmdUC_Click(object sender, EventArgs e)
        {
            List<DataRow> Rows = this.cg2.GetSelectedDataRow();

            if (Rows.Count == 0)
            {
                DataRow RowC = this.cg2.GetCurrentRow(false);
                if (RowC != null && RowC != cg2.gridMain.FilterRow.DataRow)
                {
                    Rows.Add(RowC);
                }
            }

            foreach (DataRow RowS in Rows)
            {
                DataRow RowF = ProductionChartFormula.MainTable.NewRow();

                // Every row in cg2 came through btnInsert_Click, so its id is expected to be in
                // dicRow. A missing id would throw KeyNotFoundException.
                RowF.ItemArray = dicRow[RowS[this.ProductionChartFormula.ProductFormulaId.GridFieldName]];

                // Rows.Add appends at the end of MainTable, so a returned row does not go back to
                // its former position.
                ProductionChartFormula.MainTable.Rows.Add(RowF);

                // The row itself is removed from dt.
                dt.Rows.Remove(RowS);

                // Removing the id allows the same formula to be moved to cg2 again without a
                // duplicate-key error.
                dicRow.Remove(RowF[this.ProductionChartFormula.ProductFormulaId.GridFieldName]);
            }
        }
        #endregion

        # region Parameters
        /// <summary>
        /// ProductionChartFormula backs cg1 and carries the field values for every insert, update
        /// and delete; ProductionChartFormula2 only provides cg2's table.
        /// </summary>
        private BaseOperationClass.Common.ProdProductionChartFormula ProductionChartFormula, ProductionChartFormula2;
        /// <summary>
        /// Reused by GetProdProductionChartDetail to load the ranges of each formula in turn.
        /// </summary>
        private BaseOperationClass.Common.ProdProductionChart ProdProductionChart;
        /// <summary>
        /// cg2's table, which is replaced each time InitializeData runs.
        /// </summary>
        private DataTable dt;
        #endregion


        /// <summary>
        /// The mode radio buttons are already set by the constructor when this runs, so the
        /// rdPackBoom check below sees the final mode.
        /// </summary>
        private void frmCopyProductAnalyze_Load(object sender, EventArgs e)
        {
            // The search runs before InitializeData, so the cloned cg2 table follows the schema
            // MainTable has after loading.
            RunSearch();
            InitializeData();

            if (!rdPackBoom.Checked)
            {
                // Row fields in cg2 are editable only in add and edit modes. Deleting only uses
                // the formula id.
                AdOthColumns();
            }
        }

        /// <summary>
        /// Makes the description, default flag, both dates and the percentage editable per row in
        /// cg2. btnSave_Click reads these values from each row.
        /// </summary>
        private void AdOthColumns()
        {
            // The column type picks the editor: the default flag gets a checkbox and the
            // description, both dates and the percentage are edited as text.
            EditableColumnItem rr = new EditableColumnItem(ProductionChartFormula.FormulaDesc.GridFieldName, ProductionChartFormula.FormulaDesc.Caption, EditableColumnItem.eColumnType.TextBox);
            cg2.EditableColumn.Add(rr);
            rr = new EditableColumnItem(ProductionChartFormula.IsDefualt.GridFieldName, ProductionChartFormula.IsDefualt.Caption, EditableColumnItem.eColumnType.CheckBox);
            cg2.EditableColumn.Add(rr);
            rr = new EditableColumnItem(ProductionChartFormula.EffectDate.GridFieldName, ProductionChartFormula.EffectDate.Caption, EditableColumnItem.eColumnType.TextBox);
            cg2.EditableColumn.Add(rr);
            rr = new EditableColumnItem(ProductionChartFormula.ExpirDate.GridFieldName, ProductionChartFormula.ExpirDate.Caption, EditableColumnItem.eColumnType.TextBox);
            cg2.EditableColumn.Add(rr);
            rr = new EditableColumnItem(ProductionChartFormula.FPertPercent.GridFieldName, ProductionChartFormula.FPertPercent.Caption, EditableColumnItem.eColumnType.TextBox);
            cg2.EditableColumn.Add(rr);
        }

        /// <summary>
        /// Wired to all three radio buttons. It runs only when a Checked value actually changes,
        /// for example when the constructor selects a mode other than the designer's default edit
        /// mode.
        /// </summary>
        private void rb_CheckedChanged(object sender, EventArgs e)
        {
            // The button text shows only delete versus add. The tooltip also distinguishes edit.
            this.btnSave.Text = this.rdPackBoom.Checked ? "حذف بازه محاسبه" : "افزودن بازه ها";

            // When neither add nor edit is checked, including when no button is checked, the
            // delete text is used.
            this.btnSave.ToolTipText = this.pdbBoom.Checked ? "افزودن بازه های محاسبه به محصولات محاسبه واقعی" : this.eRbBoom.Checked ? "ویرایش بازه های محاسبه محصولات انتخاب شده با بازه های وارد شده" : "  حذف بازه های محاسبه محصولاتی که در لیست سمت چپ هستند ";


        }

        /// <summary>
        /// Disposes the designer's components container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Builds a bottom panel with the disabled mode radio buttons, the inputs and the save
        /// button, and a fill panel whose three-column table puts cg1 and cg2 in the two 50 percent
        /// columns and the two move buttons in the 28-pixel middle column.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.uiPanel0 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel0Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdPackBoom = new CustomControls.CustomRadioButton();
            this.pdbBoom = new CustomControls.CustomRadioButton();
            this.eRbBoom = new CustomControls.CustomRadioButton();
            this.lblChkdefualt = new CustomControls.InterNalLabel();
            this.edittype = new CustomControls.CustomEdit();
            this.btnSave = new Janus.Windows.EditControls.UIButton();
            this.chkdefualt = new CustomControls.CustomCheckBox();
            this.vMaskDate = new CustomControls.CustomMaskEdit();
            this.vMaskDate1 = new CustomControls.CustomMaskEdit();
            this.uiPanel1 = new Janus.Windows.UI.Dock.UIPanel();
            this.uiPanel1Container = new Janus.Windows.UI.Dock.UIPanelInnerContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdUC = new Janus.Windows.EditControls.UIButton();
            this.btnInsert = new Janus.Windows.EditControls.UIButton();
            this.cg1 = new CustomControls.CustomGrid();
            this.cg2 = new CustomControls.CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).BeginInit();
            this.uiPanel0.SuspendLayout();
            this.uiPanel0Container.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).BeginInit();
            this.uiPanel1.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.uiPanel1.Id = new System.Guid("00000000-0000-0000-0000-000000000002");
            this.PanelManagerMain.Panels.Add(this.uiPanel1);
            // 
            // Design Time Panel Info:
            // 
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(917, 64), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(917, 486), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000001"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("00000000-0000-0000-0000-000000000002"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // uiPanel0
            // 
            this.uiPanel0.AutoHideButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.CloseButtonVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel0.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel0.InnerContainer = this.uiPanel0Container;
            this.uiPanel0.Location = new System.Drawing.Point(0, 486);
            this.uiPanel0.Name = "uiPanel0";
            this.uiPanel0.Size = new System.Drawing.Size(917, 64);
            this.uiPanel0.TabIndex = 4;
            this.uiPanel0.Text = "عملیات";
            this.uiPanel0.TextAlignment = Janus.Windows.UI.Dock.PanelTextAlignment.Far;
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Controls.Add(this.groupBox1);
            this.uiPanel0Container.Controls.Add(this.lblChkdefualt);
            this.uiPanel0Container.Controls.Add(this.edittype);
            this.uiPanel0Container.Controls.Add(this.btnSave);
            this.uiPanel0Container.Controls.Add(this.chkdefualt);
            this.uiPanel0Container.Controls.Add(this.vMaskDate);
            this.uiPanel0Container.Controls.Add(this.vMaskDate1);
            this.uiPanel0Container.Location = new System.Drawing.Point(1, 27);
            this.uiPanel0Container.Name = "uiPanel0Container";
            this.uiPanel0Container.Size = new System.Drawing.Size(915, 36);
            this.uiPanel0Container.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.rdPackBoom);
            this.groupBox1.Controls.Add(this.pdbBoom);
            this.groupBox1.Controls.Add(this.eRbBoom);
            this.groupBox1.Location = new System.Drawing.Point(111, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(220, 35);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "شیوه";
            // 
            // rdPackBoom
            // 
            this.rdPackBoom.Enabled = false;
            this.rdPackBoom.Location = new System.Drawing.Point(6, 13);
            this.rdPackBoom.Name = "rdPackBoom";
            this.rdPackBoom.Size = new System.Drawing.Size(44, 23);
            this.rdPackBoom.TabIndex = 2;
            this.rdPackBoom.Text = "حذف";
            this.rdPackBoom.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            this.rdPackBoom.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // pdbBoom
            // 
            this.pdbBoom.Enabled = false;
            this.pdbBoom.Location = new System.Drawing.Point(76, 12);
            this.pdbBoom.Name = "pdbBoom";
            this.pdbBoom.Size = new System.Drawing.Size(44, 23);
            this.pdbBoom.TabIndex = 1;
            this.pdbBoom.Text = "افزودن";
            this.pdbBoom.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            this.pdbBoom.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // eRbBoom
            // 
            this.eRbBoom.Checked = true;
            this.eRbBoom.Enabled = false;
            this.eRbBoom.Location = new System.Drawing.Point(143, 12);
            this.eRbBoom.Name = "eRbBoom";
            this.eRbBoom.Size = new System.Drawing.Size(52, 23);
            this.eRbBoom.TabIndex = 0;
            this.eRbBoom.TabStop = true;
            this.eRbBoom.Text = "ویرایش";
            this.eRbBoom.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            this.eRbBoom.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // lblChkdefualt
            // 
            this.lblChkdefualt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblChkdefualt.AutoSize = true;
            this.lblChkdefualt.BackColor = System.Drawing.Color.Transparent;
            this.lblChkdefualt.Location = new System.Drawing.Point(544, 11);
            this.lblChkdefualt.Name = "lblChkdefualt";
            this.lblChkdefualt.Size = new System.Drawing.Size(18, 13);
            this.lblChkdefualt.TabIndex = 72;
            this.lblChkdefualt.Text = "%";
            // 
            // edittype
            // 
            this.edittype.AllowNegative = false;
            this.edittype.AllowNewline = true;
            this.edittype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.edittype.CanShowBigTextEdit = true;
            this.edittype.CanShowCalculate = false;
            this.edittype.DesignMode = CustomControls.Common.eDesignMode.None;
            this.edittype.FloatCount = 4;
            this.edittype.Formul = "";
            this.edittype.IsCurency = true;
            this.edittype.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.edittype.LabelText = "پرت";
            this.edittype.LabelVisable = true;
            this.edittype.Location = new System.Drawing.Point(563, 7);
            this.edittype.Name = "edittype";
            this.edittype.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.edittype.Size = new System.Drawing.Size(36, 21);
            this.edittype.TabIndex = 71;
            this.edittype.TextType = CustomControls.CustomEdit.eTextType.Decimal;
            this.edittype.Value = "";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(5, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 26);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "افزودن بازه ها";
            this.btnSave.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkdefualt
            // 
            this.chkdefualt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkdefualt.BackColor = System.Drawing.Color.Transparent;
            this.chkdefualt.Location = new System.Drawing.Point(465, 6);
            this.chkdefualt.Name = "chkdefualt";
            this.chkdefualt.Size = new System.Drawing.Size(74, 23);
            this.chkdefualt.TabIndex = 6;
            this.chkdefualt.Text = "پیش فرض";
            this.chkdefualt.VisualStyle = Janus.Windows.UI.VisualStyle.VS2010;
            // 
            // vMaskDate
            // 
            this.vMaskDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vMaskDate.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.vMaskDate.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.vMaskDate.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.vMaskDate.FuncMiladyToShamsi = null;
            this.vMaskDate.FuncShamsiToMiladi = null;
            this.vMaskDate.GetDate = null;
            this.vMaskDate.GetTime = null;
            this.vMaskDate.HourLenght = 2;
            this.vMaskDate.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.vMaskDate.LabelText = "از تاریخ";
            this.vMaskDate.LabelVisable = true;
            this.vMaskDate.LinkMaskEdit = null;
            this.vMaskDate.Location = new System.Drawing.Point(792, 7);
            this.vMaskDate.Mask = "0000/00/00";
            this.vMaskDate.Name = "vMaskDate";
            this.vMaskDate.ShowMonthButton = false;
            this.vMaskDate.Size = new System.Drawing.Size(74, 21);
            this.vMaskDate.TabIndex = 4;
            this.vMaskDate.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.vMaskDate.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // vMaskDate1
            // 
            this.vMaskDate1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.vMaskDate1.BehaviorMonthButton = CustomControls.CustomMaskEdit.eBehaviorMonthButton.None;
            this.vMaskDate1.ButtonStyle = Janus.Windows.GridEX.EditControls.EditButtonStyle.Image;
            this.vMaskDate1.CalendarType = CustomControls.Common.eCalendarType.Shamsi;
            this.vMaskDate1.FuncMiladyToShamsi = null;
            this.vMaskDate1.FuncShamsiToMiladi = null;
            this.vMaskDate1.GetDate = null;
            this.vMaskDate1.GetTime = null;
            this.vMaskDate1.HourLenght = 2;
            this.vMaskDate1.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.vMaskDate1.LabelText = "تا تاریخ";
            this.vMaskDate1.LabelVisable = true;
            this.vMaskDate1.LinkMaskEdit = null;
            this.vMaskDate1.Location = new System.Drawing.Point(663, 7);
            this.vMaskDate1.Mask = "0000/00/00";
            this.vMaskDate1.Name = "vMaskDate1";
            this.vMaskDate1.ShowMonthButton = false;
            this.vMaskDate1.Size = new System.Drawing.Size(74, 21);
            this.vMaskDate1.TabIndex = 5;
            this.vMaskDate1.TextType = CustomControls.CustomMaskEdit.eTextType.Date;
            this.vMaskDate1.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // uiPanel1
            // 
            this.uiPanel1.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.uiPanel1.InnerAreaStyle = Janus.Windows.UI.Dock.PanelInnerAreaStyle.Window;
            this.uiPanel1.InnerContainer = this.uiPanel1Container;
            this.uiPanel1.Location = new System.Drawing.Point(0, 0);
            this.uiPanel1.Name = "uiPanel1";
            this.uiPanel1.Size = new System.Drawing.Size(917, 486);
            this.uiPanel1.TabIndex = 4;
            this.uiPanel1.Text = "محصولات";
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.tableLayoutPanel1);
            this.uiPanel1Container.Location = new System.Drawing.Point(1, 1);
            this.uiPanel1Container.Name = "uiPanel1Container";
            this.uiPanel1Container.Size = new System.Drawing.Size(915, 484);
            this.uiPanel1Container.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cg1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cg2, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(915, 484);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.cmdUC);
            this.panel1.Controls.Add(this.btnInsert);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(447, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(22, 476);
            this.panel1.TabIndex = 0;
            // 
            // cmdUC
            // 
            this.cmdUC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdUC.Image = global::BelmeTra.Properties.Resources.arrowdel16;
            this.cmdUC.Location = new System.Drawing.Point(0, 234);
            this.cmdUC.Name = "cmdUC";
            this.cmdUC.ShowFocusRectangle = false;
            this.cmdUC.Size = new System.Drawing.Size(22, 24);
            this.cmdUC.TabIndex = 15;
            this.cmdUC.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.cmdUC.Click += new System.EventHandler(this.cmdUC_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsert.Image = global::BelmeTra.Properties.Resources.arrowadd16;
            this.btnInsert.Location = new System.Drawing.Point(0, 187);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(22, 24);
            this.btnInsert.TabIndex = 14;
            this.btnInsert.VisualStyle = Janus.Windows.UI.VisualStyle.Office2010;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // cg1
            // 
            this.cg1.CustomCultureInfo = null;
            this.cg1.DataSource = null;
            this.cg1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cg1.DoFilterWithCurrentRowChange = false;
            this.cg1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cg1.FuncMiladyToShamsi = null;
            this.cg1.FuncShamsiToMiladi = null;
            this.cg1.GetDate = null;
            this.cg1.GetTime = null;
            this.cg1.GridBackColor = System.Drawing.SystemColors.Window;
            this.cg1.ImageList = null;
            this.cg1.janusSuperTip = null;
            this.cg1.KeyFieldName = null;
            this.cg1.Location = new System.Drawing.Point(476, 4);
            this.cg1.MustSaveColumn = false;
            this.cg1.MustSaveSort = true;
            this.cg1.Name = "cg1";
            this.cg1.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.cg1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cg1.ShowAddButton = false;
            this.cg1.ShowCancelButton = false;
            this.cg1.ShowChartButton = false;
            this.cg1.ShowColumnHeader = true;
            this.cg1.ShowColumnSettingButton = true;
            this.cg1.ShowConfirmButton = false;
            this.cg1.ShowFilterButton = true;
            this.cg1.ShowFilterEditor = false;
            this.cg1.ShowGroupButton = true;
            this.cg1.ShowPrintButton = true;
            this.cg1.ShowRefreshButton = false;
            this.cg1.ShowSaveButton = false;
            this.cg1.ShowSearchPanel = true;
            this.cg1.ShowSelectorButton = true;
            this.cg1.ShowSumPanel = false;
            this.cg1.ShowToolTip = true;
            this.cg1.ShowTotalRow = false;
            this.cg1.ShowUsageButton = true;
            this.cg1.ShowViewButton = true;
            this.cg1.Size = new System.Drawing.Size(435, 476);
            this.cg1.TabIndex = 1;
            this.cg1.TagSaveColumn = "";
            this.cg1.VisualFilter = null;
            // 
            // cg2
            // 
            this.cg2.BackColor = System.Drawing.Color.Transparent;
            this.cg2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cg2.CustomCultureInfo = null;
            this.cg2.DataSource = null;
            this.cg2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cg2.DoFilterWithCurrentRowChange = false;
            this.cg2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.cg2.FuncMiladyToShamsi = null;
            this.cg2.FuncShamsiToMiladi = null;
            this.cg2.GetDate = null;
            this.cg2.GetTime = null;
            this.cg2.GridBackColor = System.Drawing.SystemColors.Window;
            this.cg2.ImageList = null;
            this.cg2.janusSuperTip = null;
            this.cg2.KeyFieldName = null;
            this.cg2.Location = new System.Drawing.Point(4, 4);
            this.cg2.MustSaveColumn = false;
            this.cg2.MustSaveSort = true;
            this.cg2.Name = "cg2";
            this.cg2.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Normal;
            this.cg2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cg2.ShowAddButton = false;
            this.cg2.ShowCancelButton = false;
            this.cg2.ShowChartButton = false;
            this.cg2.ShowColumnHeader = true;
            this.cg2.ShowColumnSettingButton = true;
            this.cg2.ShowConfirmButton = false;
            this.cg2.ShowFilterButton = true;
            this.cg2.ShowFilterEditor = false;
            this.cg2.ShowGroupButton = true;
            this.cg2.ShowPrintButton = true;
            this.cg2.ShowRefreshButton = false;
            this.cg2.ShowSaveButton = false;
            this.cg2.ShowSearchPanel = true;
            this.cg2.ShowSelectorButton = true;
            this.cg2.ShowSumPanel = false;
            this.cg2.ShowToolTip = true;
            this.cg2.ShowTotalRow = false;
            this.cg2.ShowUsageButton = true;
            this.cg2.ShowViewButton = true;
            this.cg2.Size = new System.Drawing.Size(436, 476);
            this.cg2.TabIndex = 2;
            this.cg2.TagSaveColumn = "";
            this.cg2.VisualFilter = null;
            // 
            // frmCopyProductAnalyze
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(917, 550);
            this.Controls.Add(this.uiPanel1);
            this.Controls.Add(this.uiPanel0);
            this.Name = "frmCopyProductAnalyze";
            this.Text = "کپی بازه های محاسبه محصولات";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmCopyProductAnalyze_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel0)).EndInit();
            this.uiPanel0.ResumeLayout(false);
            this.uiPanel0Container.ResumeLayout(false);
            this.uiPanel0Container.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiPanel1)).EndInit();
            this.uiPanel1.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        #region Controls
        /// <summary>
        /// Holds designer components; Dispose releases it when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanel uiPanel0;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel0Container;
        private Janus.Windows.UI.Dock.UIPanel uiPanel1;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer uiPanel1Container;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private CustomControls.CustomGrid cg1;
        private CustomControls.CustomGrid cg2;
        private Janus.Windows.EditControls.UIButton cmdUC;
        private Janus.Windows.EditControls.UIButton btnInsert;
        private CustomControls.CustomCheckBox chkdefualt;
        private CustomControls.CustomMaskEdit vMaskDate;
        private CustomControls.CustomMaskEdit vMaskDate1;
        private Janus.Windows.EditControls.UIButton btnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private CustomControls.CustomRadioButton pdbBoom;
        private CustomControls.CustomRadioButton eRbBoom;
        private CustomControls.InterNalLabel lblChkdefualt;
        private CustomControls.CustomEdit edittype;
        private CustomControls.CustomRadioButton rdPackBoom;
        #endregion

    }
}
