/*
 * Shows constraint-check results in a window with two stacked grids. The top grid lists
 * constraints from a DataTable, filled through a flow-chart constraint-control helper. The bottom
 * grid shows the flagged rows for whichever constraint is selected. The constructor stores the
 * result list and fills the top grid. Selecting a constraint runs OnConstraintRowChanged, which
 * looks up the matching result entry and lets its operation fill the bottom grid. Double-clicking
 * a result row can open another form through FData.CreateForm, using numbers taken from that row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CustomControls;
using DataApp;
using Types;

namespace BaseF2
{
    public class FrmControlResult : frmBase
    {
        /// <summary>
        /// Created only by the data constructor, from FData.MiddleLayer; the parameterless
        /// constructor leaves it null.
        /// </summary>
        protected BaseOperationClass.System.SysFlowChartConstControl _FlowChartConstControl;
        /// <summary>
        /// Set only by the data constructor; OnConstraintRowChanged filters this list on every
        /// selection change.
        /// </summary>
        protected List<NameValue> _ResDt;

        public FrmControlResult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resdt supplies, per constraint, the operation and flagged rows shown when that
        /// constraint is selected.
        /// </summary>
        public FrmControlResult(TData AData, DataTable dt, List<NameValue> Resdt) : base(AData)
        {
            InitializeComponent();
            // Created after InitializeComponent, so gridConstraints already exists when
            // SetDataGrid1 fills it below.
            _FlowChartConstControl = new BaseOperationClass.System.SysFlowChartConstControl(FData.MiddleLayer);
            string str = "";
            _ResDt = Resdt;
            // Only ConstControlDesc is passed as visible field info, and this runs before the top
            // grid is filled.
            _FlowChartConstControl.SetFieldInfoVisible(new List<BaseOperationClass.TBaseOperation.FieldInfo>
                {
                    _FlowChartConstControl.ConstControlDesc
                });
            // str receives whatever SetDataGrid1 writes by reference and is not read afterwards.
            _FlowChartConstControl.SetDataGrid1(gridConstraints, _arrInfoColumnValue, ref str, dt);
        }

        private void OnConstraintRowChanged(DataRow row)
        {
            if (row == null)
                return;
            // Each result entry is matched to the selected constraint by Name equal to the row's
            // Atom_Name; only the first match is used, so duplicate names after the first are
            // ignored.
            IEnumerable<NameValue> datatable = _ResDt.Where(t => t.Name == row["Atom_Name"].ToString());
            if (datatable != null && datatable.Count() > 0)
            {
                // The entry's Value must be an object array holding the operation at index 0 and
                // the flagged rows as a DataTable at index 1; any other shape throws on the cast.
                object[] o = (object[])datatable.First().Value;
                // The as-cast yields null when index 0 is not an operation, and the
                // null-conditional calls below then leave the result grid untouched.
                BaseOperationClass.TBaseOperation c = (o[0] as BaseOperationClass.TBaseOperation);
                string s = "";
                // Master-detail operations fill the result grid through SetDataMDGrid, so this
                // check must come before the general SetDataGrid1 path.
                if (c is BaseOperationClass.TBaseMasterDetailOperation)
                    (c as BaseOperationClass.TBaseMasterDetailOperation).SetDataMDGrid(gridResult, null, ref s,
                        (o[1] as DataTable));
                else
                    c?.SetDataGrid1(gridResult, null, ref s, (o[1] as DataTable));
                // Like the call above, this line is skipped when index 0 holds no operation.
                c?.AfterConstControlExec(Convert.ToInt32(row["Constraint_SetNumber"]));
            }
        }

        private void OnResultCellDoubleClick(object sender, CellDoubleClickEventArgs e)
        {
            DataRow dr = gridResult.GetCurrentRow(false);
            if (dr == null)
                return;
            // The form is opened only when FormName holds a positive number and an XNode column
            // exists; without XNode a double-click does nothing.
            if (dr.Table.Columns.Contains("FormName") && dr["FormName"] != DBNull.Value &&
                Convert.ToInt32(dr["FormName"]) > 0)
            {
                if (dr.Table.Columns.Contains("XNode"))
                {
                    // Without a YNode column, null is passed in its place. For example, FormName
                    // 12 and XNode 5 with no YNode give CreateForm("", "", "", 12, false, null, 5,
                    // null, true, false, null).
                    if (dr.Table.Columns.Contains("YNode"))
                        FData.CreateForm("", "", "", Convert.ToInt32(dr["FormName"]), false, null,
                            Convert.ToInt32(dr["XNode"]), Convert.ToInt32(dr["YNode"]), true,
                            false, null);
                    else
                        FData.CreateForm("", "", "", Convert.ToInt32(dr["FormName"]), false, null,
                            Convert.ToInt32(dr["XNode"]), null, true,
                            false, null);
                }
            }
        }

        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// gridConstraints is added last, so it is docked first along the top at 105 pixels high
        /// with headers hidden. gridResult then fills the space below. Both event handlers are
        /// attached here.
        /// </summary>
        private void InitializeComponent()
        {
            gridConstraints = new CustomGrid();
            gridResult = new CustomGrid();
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).BeginInit();
            SuspendLayout();
            // 
            // PanelManagerMain
            // 
            PanelManagerMain.PanelPadding.Bottom = 0;
            PanelManagerMain.PanelPadding.Left = 0;
            PanelManagerMain.PanelPadding.Right = 0;
            PanelManagerMain.PanelPadding.Top = 0;
            // 
            // gridConstraints
            // 
            gridConstraints.CustomCultureInfo = null;
            gridConstraints.DataSource = null;
            gridConstraints.Dock = System.Windows.Forms.DockStyle.Top;
            gridConstraints.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            gridConstraints.FuncMiladyToShamsi = null;
            gridConstraints.FuncShamsiToMiladi = null;
            gridConstraints.GetDate = null;
            gridConstraints.GetTime = null;
            gridConstraints.GridBackColor = System.Drawing.SystemColors.Window;
            gridConstraints.ImageList = null;
            gridConstraints.KeyFieldName = null;
            gridConstraints.Location = new System.Drawing.Point(0, 0);
            gridConstraints.MustSaveColumn = false;
            gridConstraints.Name = "gridConstraints";
            gridConstraints.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Grid;
            gridConstraints.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gridConstraints.ShowAddButton = false;
            gridConstraints.ShowCancelButton = false;
            gridConstraints.ShowChartButton = false;
            gridConstraints.ShowColumnHeader = false;
            gridConstraints.ShowColumnSettingButton = false;
            gridConstraints.ShowConfirmButton = false;
            gridConstraints.ShowFilterButton = true;
            gridConstraints.ShowFilterEditor = false;
            gridConstraints.ShowGroupButton = true;
            gridConstraints.ShowPrintButton = true;
            gridConstraints.ShowSaveButton = false;
            gridConstraints.ShowSearchPanel = false;
            gridConstraints.ShowSelectorButton = true;
            gridConstraints.ShowSumPanel = false;
            gridConstraints.ShowToolBarPanel = true;
            gridConstraints.ShowTotalRow = false;
            gridConstraints.ShowUsageButton = true;
            gridConstraints.ShowViewButton = true;
            gridConstraints.Size = new System.Drawing.Size(740, 105);
            gridConstraints.TabIndex = 4;
            gridConstraints.TagSaveColumn = "";
            gridConstraints.VisualFilter = null;
            gridConstraints.CurrentRowChanged += new CustomControls.CustomGrid.OnCurrentRowChanged(OnConstraintRowChanged);
            // 
            // gridResult
            // 
            gridResult.CustomCultureInfo = null;
            gridResult.DataSource = null;
            gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            gridResult.Font = new System.Drawing.Font("B Nazanin", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            gridResult.FuncMiladyToShamsi = null;
            gridResult.FuncShamsiToMiladi = null;
            gridResult.GetDate = null;
            gridResult.GetTime = null;
            gridResult.GridBackColor = System.Drawing.SystemColors.Window;
            gridResult.ImageList = null;
            gridResult.KeyFieldName = null;
            gridResult.Location = new System.Drawing.Point(0, 105);
            gridResult.MustSaveColumn = false;
            gridResult.Name = "gridResult";
            gridResult.PrintButtonMode = CustomControls.CustomGrid.ePrintButtonMode.Grid;
            gridResult.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            gridResult.ShowAddButton = false;
            gridResult.ShowCancelButton = false;
            gridResult.ShowChartButton = false;
            gridResult.ShowColumnHeader = true;
            gridResult.ShowColumnSettingButton = true;
            gridResult.ShowConfirmButton = false;
            gridResult.ShowFilterButton = true;
            gridResult.ShowFilterEditor = false;
            gridResult.ShowGroupButton = true;
            gridResult.ShowPrintButton = true;
            gridResult.ShowSaveButton = false;
            gridResult.ShowSearchPanel = true;
            gridResult.ShowSelectorButton = true;
            gridResult.ShowSumPanel = false;
            gridResult.ShowToolBarPanel = true;
            gridResult.ShowTotalRow = false;
            gridResult.ShowUsageButton = true;
            gridResult.ShowViewButton = true;
            gridResult.Size = new System.Drawing.Size(740, 336);
            gridResult.TabIndex = 5;
            gridResult.TagSaveColumn = "";
            gridResult.VisualFilter = null;
            gridResult.CellDoubleClick += new CustomControls.CustomGrid.OnCellDoubleClick(OnResultCellDoubleClick);
            // 
            // MD1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            ClientSize = new System.Drawing.Size(740, 441);
            Controls.Add(gridResult);
            Controls.Add(gridConstraints);
            Name = "MD1";
            Text = "sys_Workflow";
            ((System.ComponentModel.ISupportInitialize)(PanelManagerMain)).EndInit();
            ResumeLayout(false);

        }

        #region Private Fields

        /// <summary>
        /// Stays null unless assigned elsewhere, in which case Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private CustomGrid gridConstraints;
        private CustomGrid gridResult;

        #endregion
    }
}
