/*
 * A product-analysis form that lists service goods, shows the production formulas of a chosen good
 * and the chart parts of the chosen formula, each level in its own Janus grid. Control runs
 * downward: RefreshgridSGoods fills goodsGrid and dgTitr, RefreshPercentUseTbl loads one good's
 * formulas into dgFormula, and dgFormula_CurrentRowChanged then loads that formula's parts into
 * partsGrid and keeps a private copy in _dtChart. The constructor binds formula fields and part
 * fields to edit controls and wires two unit search boxes to separate ComUnit objects. Three small
 * helpers set the formula command buttons and lblState to mark the edit, update and save states.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Common;
using BaseF2;
using DataApp;
using Janus.Windows.EditControls;
using MHMiddle;
using Types;
using Janus.Windows.GridEX;
using Janus.Windows.UI.CommandBars;
using InheritableBoolean = Janus.Windows.UI.InheritableBoolean;

namespace BelmeTra
{
    public partial class frmProductAnalys : frmBase
    {
        /// <summary>
        /// Backs dgTitr, where its rows are filtered by service-goods type codes in
        /// RefreshgridSGoods.
        /// </summary>
        private ServiceGoods _serviceGoods;
        /// <summary>
        /// Backs goodsGrid with the unfiltered goods list; SetGoodsUnit also reads the good id
        /// column name from it.
        /// </summary>
        private ServiceGoods goods;
        /// <summary>
        /// Holds the formulas of one good and is bound to the formula edit controls in the
        /// constructor.
        /// </summary>
        private ProdProductionChartFormula _PFormula;
        /// <summary>
        /// Holds the parts of the current formula and is bound to the part edit controls (size,
        /// percent, lead time, supply type, unit).
        /// </summary>
        private ProdProductionChart formulaParts;
        private ProdProductionChart productionChart;
        private ProdSubProduct _pSubProduct;
        private ServiceGoods _newgood;
        /// <summary>
        /// Unit list filtered to one good in SetGoodsUnit and used as the grid source of
        /// txtGoodsUnit.
        /// </summary>
        private ComUnit _utUnit;
        /// <summary>
        /// Separate unit object behind txtUnit, so its lookups do not overwrite _utUnit's
        /// MainTable.
        /// </summary>
        private ComUnit _utUnit1;
        /// <summary>
        /// Source of the service-goods type list shown in cmbType.
        /// </summary>
        private ComSGType _utType;

        protected TBaseOperation FOperationClass;
        /// <summary>
        /// Copy of the parts table plus an extra Ccol column, rebuilt on every formula row change.
        /// </summary>
        private DataTable _dtChart;
        private DataTable _dtpartUnitTbl;
        private DataTable _dtSourceTypeTbl;
        private bool _BlSearch = true;
        private bool _BlFirst;
        private bool _Blshow = true;
        private bool _Blchk;
        private bool _blCurrentRowChanged;
        /// <summary>
        /// Starts true and is set to false each time a formula row change is handled.
        /// </summary>
        private bool _blNewRowAdd = true;
        private bool _blIsinLoad;
        private object[] _obj;
        private readonly List<object> _LstIndx = new List<object>();
        private readonly List<bool> _Lstbl = new List<bool>();
        protected bool _TreeMode = true;
        private List<string[]> _ServiceGoodIdComponent = new List<string[]>();
        private int _MinCode;

        protected DataRow _RowFormula;
        /// <summary>
        /// Guards the one-time attach of dgFormula's ColumnButtonClick handler, since
        /// RefreshPercentUseTbl runs many times on the same grid.
        /// </summary>
        protected bool _FirstTimeFormula = true;
        /// <summary>
        /// Same one-time guard for partsGrid's ColumnButtonClick handler.
        /// </summary>
        protected bool _FirstTimeChart = true;

        #region [Code Design]
        private System.ComponentModel.IContainer components = null;
        private Janus.Windows.UI.Dock.UIPanelGroup _HidePnlServiceProg;
        private Janus.Windows.UI.Dock.UIPanelGroup _HidePnlProfProduction;
        private Janus.Windows.UI.Dock.UIPanel pnlServiceProg;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UiPanelInnerContainer1;
        private Janus.Windows.UI.Dock.UIPanelGroup _HidePnlProdSubSG;
        private Janus.Windows.UI.Dock.UIPanel pnlProdSubSG;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UiPanelInnerContainer2;
        private CustomControls.CustomGrid goodsGrid;
        private Janus.Windows.EditControls.UIButton CmdBtnDel;
        private Janus.Windows.EditControls.UIButton CmdBtnAdd;
        private CustomControls.CustomGrid partsGrid;
        private Janus.Windows.UI.Dock.UIPanelGroup _HideFormulaTask;
        private Janus.Windows.UI.Dock.UIPanel pnlProdForm;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UiPanel6;
        private Janus.Windows.UI.Dock.UIPanel BlnHideProdFormProcess;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UiPanelInnerContainer3;
        private Janus.Windows.UI.Dock.UIPanel pnlProdProcess;
        private Janus.Windows.UI.Dock.UIPanelInnerContainer UiPanelInnerContainer4;
        private CustomControls.CustomCheckBox chkDefault;
        private CustomControls.CustomEdit txtFormulaDesc;
        private CustomControls.CustomMaskEdit txtEffectDate;
        private CustomControls.CustomMaskEdit txtExpireDate;
        private CustomControls.CustomGrid dgFormula;
        private Janus.Windows.UI.CommandBars.UICommandManager uiCommandManager;
        private Janus.Windows.UI.CommandBars.UIRebar UiCommandManager1_Toolbar_Formula;
        private Janus.Windows.UI.CommandBars.UICommandBar UiCommandBar4;
        private Janus.Windows.UI.CommandBars.UICommand CmdBtnDef;
        private Janus.Windows.UI.CommandBars.UICommand CmdEditFormula;
        private Janus.Windows.UI.CommandBars.UICommand CmdFormulaAdd;
        private Janus.Windows.UI.CommandBars.UICommand CmdSaveFormula;
        private Janus.Windows.UI.CommandBars.UICommand cmdCancel;
        private Janus.Windows.UI.CommandBars.UIRebar UiCommandManager1_Toolbar_ProductFormula;
        private Janus.Windows.UI.CommandBars.UIRebar UiCommandManager1_Toolbar_SubSGooods;
        private Janus.Windows.UI.CommandBars.UIRebar UiCommandManager1_Toolbar_ServicePrograming;
        private Janus.Windows.UI.CommandBars.UICommand CmdPlanFormula;
        private Janus.Windows.UI.CommandBars.UICommand CmdPlanCalc;
        private Janus.Windows.UI.CommandBars.UICommand Command0;
        private Janus.Windows.UI.CommandBars.UICommand CmdEditSubSG;
        private Janus.Windows.UI.CommandBars.UICommand CmdPlanCount;
        private CustomControls.SearchBox txtGoodsUnit;
        private CustomControls.CustomEdit txtServiceGoodDesc;
        private CustomControls.InterNalLabel InterNalLabel3;
        private CustomControls.CustomEdit txtFormulaDescription;
        private CustomControls.CustomEdit txtFormulaFee;
        private CustomControls.CustomComboBox cmbFormulaAddType;
        private CustomControls.CustomEdit txtCoef;
        private CustomControls.SearchBox txtUnit;
        private CustomControls.CustomEdit txtPurSize;
        private CustomControls.InterNalLabel CustomEdit;
        private CustomControls.CustomEdit txtPertPercent;
        private CustomControls.CustomEdit txtSize;
        private CustomControls.CustomComboBox cmbSupplyType;
        private CustomControls.CustomEdit txtLeadTime;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MnuDelSubSG;
        private System.Windows.Forms.ToolStripMenuItem MnuDelFormula;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private CustomControls.CustomEdit txtDescription;
        private System.Windows.Forms.Panel panel3;
        private Janus.Windows.EditControls.UIButton btnSearch;
        private CustomControls.InterNalLabel InterNalLabel4;
        private CustomControls.CustomEdit txtPercent;
        private CustomControls.CustomGrid dgTitr;
        private CustomControls.CustomCheckedComboBox cmbType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.TreeView treeChart;
        private Janus.Windows.UI.CommandBars.UICommand CmdTreeMode;
        private Janus.Windows.UI.CommandBars.UICommand CmdTableMode;
        private Janus.Windows.UI.CommandBars.UICommand CmdEditFormula1;
        private Janus.Windows.UI.CommandBars.UICommand Command1;
        #endregion

        #region [InitForm]

        public frmProductAnalys()
        {
            InitializeComponent();
        }

        public frmProductAnalys(TData AData)
            : base(AData)
        {
            InitializeComponent();

            // Every business object is created on the same middle layer taken from the TData
            // passed to the base form.
            _serviceGoods = new ServiceGoods(FData.MiddleLayer);
            _PFormula = new ProdProductionChartFormula(FData.MiddleLayer);
            formulaParts = new ProdProductionChart(FData.MiddleLayer);
            goods = new ServiceGoods(FData.MiddleLayer);
            productionChart = new ProdProductionChart(FData.MiddleLayer);
            _pSubProduct = new ProdSubProduct(FData.MiddleLayer);
            _utUnit = new ComUnit(FData.MiddleLayer);
            _utUnit1 = new ComUnit(FData.MiddleLayer);
            _utType = new ComSGType(FData.MiddleLayer);
            // FOperationClass is switched between objects while binding: the first group of
            // relations is registered on _PFormula, the second on formulaParts, and ResumeBinding is
            // only called on the last one assigned.
            FOperationClass = _PFormula;

            FOperationClass.AddRealation(_PFormula.FormulaDesc, txtFormulaDesc, "Formula Description");
            FOperationClass.AddRealation(_PFormula.EffectDate, txtEffectDate, "Effective Date");
            FOperationClass.AddRealation(_PFormula.ExpirDate, txtExpireDate, "Expire Date");
            FOperationClass.AddRealation(_PFormula.FPertPercent, txtPercent, "Percent");
            FOperationClass.AddRealation(_PFormula.IsDefualt, chkDefault, "Is Default");

            FOperationClass = formulaParts;
            FOperationClass.AddRealation(formulaParts.Size, txtSize, "Size");
            FOperationClass.AddRealation(formulaParts.PureSize, txtPurSize, "Pure Size");
            FOperationClass.AddRealation(formulaParts.PertPercent, txtPertPercent, "Production Percent");
            FOperationClass.AddRealation(formulaParts.ProductionLeadTime, txtLeadTime, "Lead Time");
            FOperationClass.AddRealation(formulaParts.SupplyType, cmbSupplyType, "Supply Type");

            // UnitId and UnitDesc are both bound to txtUnit: one fills the search box's key, the
            // other its description.
            FOperationClass.AddRealation(formulaParts.UnitId, txtUnit, "Unit Id");
            FOperationClass.AddRealation(formulaParts.UnitDesc, txtUnit, "Unit");
            // txtUnit fetches rows through GetDataUnit and lays out its drop-down grid with
            // _utUnit1; KeyFieldName and Desc1FieldName name the columns that become KeyValue and
            // Desc1Value when a row is picked.
            txtUnit.MethodGetData = GetDataUnit;
            txtUnit.SetDataGrid = _utUnit1.SetDataGrid1;
            txtUnit.KeyFieldName = _utUnit1.KeyFieldName;
            txtUnit.Desc1FieldName = _utUnit1.UnitDesc.GridFieldName;

            // txtGoodsUnit is wired the same way but against _utUnit, whose table SetGoodsUnit
            // filters to the selected good.
            txtGoodsUnit.MethodGetData = GetDataGoodsUnit;
            txtGoodsUnit.SetDataGrid = _utUnit.SetDataGrid1;
            txtGoodsUnit.KeyFieldName = _utUnit.KeyFieldName;
            txtGoodsUnit.Desc1FieldName = _utUnit.UnitDesc.GridFieldName;

            FOperationClass.ResumeBinding();

        }

        #endregion

        #region [Methods]

        private void dgFormula_ButtonClick(object sender, ColumnActionEventArgs e)
        {
        }

        private void dgChartItemList_ButtonClick(object sender, ColumnActionEventArgs e)
        {
        }

        /// <summary>
        /// Loads the service-goods type list into cmbType and pre-checks its first two rows; a null
        /// list only shows an error and leaves cmbType as it was.
        /// </summary>
        private void SetTypeSource()
        {
            DataTable source = _utType.MainShowSelect(FData.SessionId);
            if (source != null)
            {
                cmbType.DropDownDataSource = source;
                // Rows with type code 11 or 14 are selected and loaded back into the same table;
                // with LoadOption.PreserveChanges, rows are matched by the table's primary key, so
                // whether they merge or are appended depends on that key.
                source.Select("ServiceGoodsTypeCode='11' or ServiceGoodsTypeCode='14'").CopyToDataTable(source,
                    System.Data.LoadOption.PreserveChanges);
                // Reads the first two rows of the default view, so the table must hold at least
                // two visible rows or the index throws.
                var listIds = new[] { source.DefaultView[0], source.DefaultView[1] };
                cmbType.CheckedItems = listIds;
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("Ú¯Ø±ÙØªÙ† ÙØ±Ù…ÙˆÙ„ Ø®Ø·Ø§ Ù…ÛŒ Ø¯Ù‡Ø¯", null);
            }
        }

        /// <summary>
        /// Refills both goods grids; BlTreeMode picks whether dgTitr is filtered by the types
        /// checked in cmbType or by a fixed list of codes.
        /// </summary>
        private void RefreshgridSGoods(bool BlTreeMode)
        {
            string MSGbox = "";
            // The visible columns are set before loading, so goodsGrid shows just these seven
            // fields.
            goods.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() { goods.ServiceGoodsCode,
                goods.ServiceGoodsDesc, goods.UnitDesc, goods.SecUnitDesc,goods.TypeDesc, goods.HaveAnalyze,goods.GroupDesc});
            goods.MainShowSelect(FData.SessionId);
            goods.SetDataGrid1(this.goodsGrid, _arrInfoColumnValue, ref MSGbox);

            // With nothing checked in cmbType the filter still gets a one-item list, holding -1,
            // rather than no list at all.
            List<object> cmbSGType = new List<object>();
            if ((object[])cmbType.CheckedValues != null)
            {
                cmbSGType = ((object[])cmbType.CheckedValues).ToList();
            }
            else
            {
                cmbSGType.Add(-1);
            }
            var filter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // In tree mode the checked type values are used; otherwise four fixed type codes are
            // passed regardless of cmbType.
            filter.Filters.AddManualFilters("ServiceGoodsTypeCode", BlTreeMode ? cmbSGType
                : new List<object> { 1, 2, 10000001, 10000002 });
            _serviceGoods.MainShowSelect(FData.SessionId, filter);
            _serviceGoods.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>()
            {_serviceGoods.ServiceGoodsCode
                  , _serviceGoods.ServiceGoodsDesc ,_serviceGoods.TypeDesc});
            // dgTitr is filled without the column-value array given to goodsGrid and dgFormula.
            _serviceGoods.SetDataGrid1(dgTitr, null, ref MSGbox);

            goodsGrid.btnShowSelector_Click();
        }

        /// <summary>
        /// Loads the formulas of the good in value into dgFormula and then refreshes the parts grid
        /// and the formula buttons to match.
        /// </summary>
        private void RefreshPercentUseTbl(DataRow value)
        {
            string MSGbox = "";
            var filter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // A null good row filters on ServiceGoodsId 0; otherwise the id is read from the row
            // under the grid field name.
            filter.Filters.AddManualFilters("ServiceGoodsId", value == null ? (object)0 : value[_serviceGoods.ServiceGoodsId.GridFieldName]);
            dgFormula.CurrentRowChanged -= dgFormula_CurrentRowChanged;
            _PFormula.MainShow(FData.SessionId, filter);
            _PFormula.SetDataGrid1(dgFormula, _arrInfoColumnValue, ref MSGbox);
            dgFormula.CurrentRowChanged += dgFormula_CurrentRowChanged;
            dgFormula_CurrentRowChanged(dgFormula.GetCurrentRow(false));
            // Finds the formula grid column whose Tag equals the FormulaDescComponents field name
            // and gives it an ellipsis button shown on mouse down.
            Janus.Windows.GridEX.GridEXColumn gridEXColumn = (from Janus.Windows.GridEX.GridEXColumn column in
                                                                  dgFormula.gridMain.RootTable.Columns
                                                              where Convert.ToString(column.Tag) ==
                                                                    _PFormula.FormulaDescComponents.FieldName
                                                              select column).FirstOrDefault();

            if (gridEXColumn != null)
            {
                gridEXColumn.ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
                gridEXColumn.ButtonDisplayMode = Janus.Windows.GridEX.CellButtonDisplayMode.MouseDown;
                if (_FirstTimeFormula)
                {
                    dgFormula.gridMain.ColumnButtonClick += dgFormula_ButtonClick;
                    _FirstTimeFormula = false;
                }
            }
            // With no current formula, edit and add are disabled; otherwise the goods grid, part
            // add/delete buttons and formula add are enabled.
            if (dgFormula.GetCurrentRow(false) == null)
            {
                CmdEditFormula.Enabled = InheritableBoolean.False;
                CmdFormulaAdd.Enabled = InheritableBoolean.False;
            }
            else
            {
                goodsGrid.Enabled = true;
                CmdBtnAdd.Enabled = true;
                CmdBtnDel.Enabled = true;
                CmdFormulaAdd.Enabled = InheritableBoolean.True;
            }
            // Edit is disabled in both branches, so after a refresh it stays off until
            // EditControlInFormula or SaveControlInFormula turns it on.
            CmdEditFormula.Enabled = InheritableBoolean.False;
        }

        /// <summary>
        /// Loads the chart parts of the formula in value into partsGrid and resets the part-level
        /// controls and state label.
        /// </summary>
        private void dgFormula_CurrentRowChanged(DataRow value)
        {
            dgTitr.GetCurrentGridRow();
            string strmsg = "";
            // The formula id comes from the row's ProductFormulaId column; a null row loads the
            // chart with id 1. A null result from MainShow leaves partsGrid and _dtChart as they
            // were and shows an error.
            if (
                formulaParts.MainShow(FData.SessionId, null, value == null ? 1 : Convert.ToInt32(value[_PFormula.ProductFormulaId.GridFieldName])) !=
                null)
            {
                formulaParts.SetDataGrid1(partsGrid, _arrInfoColumnValue, ref strmsg);
                // The parts' changes start empty for the formula shown, as ShowFormula starts them.
                partChanges = formulaParts.MainTable.Clone();
                // _dtChart is a copy, so later changes to it do not reach formulaParts.MainTable.
                _dtChart = formulaParts.MainTable.Copy();
                // Adds an Int32 column named Ccol to each new copy of the chart table.
                DataColumn dtcolChartItem = new DataColumn("Ccol", typeof(Int32));
                _dtChart.Columns.Add(dtcolChartItem);
            }
            else
            {
                FData.MiddleLayer.MessageCenter.ShowMessageError("ÛŒÚ© Ø®Ø·Ø§ÛŒ Ù†Ø§Ù…Ø´Ø®Øµ Ø±Ø® Ø¯Ø§Ø¯Ù‡ Ø§Ø³Øª", null);
            }
            // Set whether or not the load succeeded.
            CmdBtnDef.Enabled = InheritableBoolean.True;

            if (value == null)
            {
                ClearChartItem();
            }
            _blCurrentRowChanged = true;
            // Finds the parts column whose Tag matches the ProdStagePlanFocus field name and gives
            // it an ellipsis button, attaching the click handler only on the first pass.
            GridEXColumn focll = (from GridEXColumn focol in
                                      partsGrid.gridMain.RootTable.Columns
                                  where Convert.ToString(focol.Tag) == formulaParts.ProdStagePlanFocus.FieldName
                                  select focol).FirstOrDefault();

            if (focll != null)
            {
                focll.ButtonStyle = Janus.Windows.GridEX.ButtonStyle.Ellipsis;
                focll.ButtonDisplayMode = Janus.Windows.GridEX.CellButtonDisplayMode.MouseDown;
                if (_FirstTimeChart)
                {
                    partsGrid.gridMain.ColumnButtonClick += dgChartItemList_ButtonClick;
                    _FirstTimeChart = false;
                }
            }
            if (value == null)
            {
                MakeEnableChartItem(false);
            }
            else
            {
                // Only a real formula row resets the label to Normal in black; a null row leaves
                // the label text unchanged.
                lblState.Text = @"State : Normal";
                lblState.ForeColor = Color.Black;
            }
            _blNewRowAdd = false;
            // Both save and edit end disabled after every formula change.
            CmdSaveFormula.Enabled = CmdEditFormula.Enabled = InheritableBoolean.False;
        }

        private void LoadfrmTallarexRep(object p, EventArgs eventArgs)
        {
        }

        /// <summary>
        /// Marks unsaved edits: edit and save are enabled and the label reads NoSave in yellow.
        /// </summary>
        private void EditControlInFormula()
        {
            CmdEditFormula.Enabled = InheritableBoolean.True;
            CmdSaveFormula.Enabled = InheritableBoolean.True;
            lblState.Text = @"State : NoSave";
            lblState.ForeColor = Color.Yellow;
        }

        private void CmdBtnEditPrc_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ends editing without saving: edit and save are disabled, add and define are enabled, and
        /// the label reads NoSave but in black, unlike EditControlInFormula.
        /// </summary>
        private void UpdateControlInFormula()
        {
            CmdBtnDef.Enabled = InheritableBoolean.True;
            CmdEditFormula.Enabled = InheritableBoolean.False;
            CmdSaveFormula.Enabled = InheritableBoolean.False;
            CmdFormulaAdd.Enabled = InheritableBoolean.True;
            lblState.Text = @"State : NoSave";
            lblState.ForeColor = Color.Black;
        }

        /// <summary>
        /// Enables edit and save and shows the Save state in red.
        /// </summary>
        private void SaveControlInFormula()
        {
            CmdEditFormula.Enabled = InheritableBoolean.True;
            CmdSaveFormula.Enabled = InheritableBoolean.True;
            lblState.Text = @"State : Save";
            lblState.ForeColor = Color.Red;
        }

        /// <summary>
        /// Fills txtGoodsUnit with the first unit found for the good in value; a null row, a null
        /// table or zero units leaves the box's previous key and description in place.
        /// </summary>
        private void SetGoodsUnit(DataRow value)
        {
            if (value != null)
            {
                var filter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // The good id is read by FieldName here, while RefreshPercentUseTbl reads
                // ServiceGoodsId by GridFieldName, so value must be a row that has the field-name
                // column.
                filter.Filters.AddManualFilters("ServiceGoodsId", value[goods.ServiceGoodsId.FieldName]);
                _utUnit.MainShowSelect(FData.SessionId, filter);
                if (_utUnit.MainTable != null && _utUnit.MainTable.Rows.Count > 0)
                {
                    txtGoodsUnit.KeyValue = _utUnit.MainTable.Rows[0][_utUnit.UnitID.GridFieldName];
                    txtGoodsUnit.Desc1Value = Convert.ToString(_utUnit.MainTable.Rows[0][_utUnit.UnitDesc.GridFieldName]);
                }
            }
        }

        #endregion
    }
}
