/*
 * Runs a master-detail form for contract status vouchers. Header fields are bound to a
 * CntContract, a detail grid holds goods lines, an add/sub element panel holds additions and
 * deductions, and per-row charge columns follow the header's AccMode. Each constructor calls
 * InitializeComponent and then Init, which wires every search box and grid event; the Load handler
 * then binds the header fields, and CreateGridColumn defines the grid layout. After a voucher
 * loads, AfterDetailOpen reads AccMode and IsConsumeCenter from the GridTop header row, prepares
 * the element panel and recomputes totals. A grid edit flows through stringGrid_ChangedAnyValue to
 * GetRowMab, which writes RowMab, and then to GetSum, which refreshes the footer boxes. _Main and
 * _AccMode are the state nearly every handler reads, and SaveChange copies the panel's changed
 * rows into _Main before the base save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WelreVel;
using System.Windows.Forms;
using BaseOperationClass;
using BaseOperationClass.Accounting;
using BaseOperationClass.Common;
using BaseOperationClass.Contract;
using BaseOperationClass.Enum;
using static BaseOperationClass.TBaseOperation;
using Types;
using BaseF2;
using CustomControls;
using CustomControls.Common;
using DataApp;
using Janus.Windows.EditControls;
using Janus.Windows.GridEX;

namespace ContractF
{
    /// <summary>
    /// Shared base for the contract status forms. Init checks at run time whether the instance is
    /// an FrmStatusBuy, and that single check switches both the contract voucher identity used by
    /// sbContract and the buy or sale mode of the element panel.
    /// </summary>
    public class FrmBaseContract_Status : frmMasterDetail
    {
        #region Dclaration
        /// <summary>
        /// The voucher being edited. Init also assigns it to _operationclass, so the base class and
        /// this form work on one object. Every column name in CreateGridColumn and every header
        /// binding in the Load handler comes from its fields.
        /// </summary>
        protected CntContract _Main;
        /// <summary>
        /// A second CntContract used only as the data source of sbContract. Its _VoucherIdentityId
        /// is set again each time the contract list is fetched, so changing it never touches _Main.
        /// </summary>
        protected CntContract _Refer;
        /// <summary>
        /// Goods lookup behind sbServiceGood. CreateGridColumn also takes the ShowField names of
        /// the goods columns (code, description, unit, price and SecUnitType) from it.
        /// </summary>
        private ServiceGoods _Goods;
        /// <summary>
        /// Unit lookup behind sbUnit. Its UnitSecID and SecUnitDesc names link the unit columns of
        /// the grid to the search result.
        /// </summary>
        private ComUnitSec _SecUnit;
        /// <summary>
        /// Lookup behind sbStatusType; the Load handler narrows it with a CommonTypeId filter.
        /// </summary>
        private CommonInfo  _StatusType;
        /// <summary>
        /// Consumption-centre lookup behind sbConsumeCenter. Its AccountID and four Has flag
        /// columns feed the detail-level logic of the grid.
        /// </summary>
        private ComConsumeCenters _ConsumeCenter;
        /// <summary>
        /// Two separate instances, so the cost centre and work station boxes each keep their own
        /// grid set-up and data. The work station list is filtered by the row's cost centre.
        /// </summary>
        private ComCostCenter _CostCenter, _WorkStation;
        /// <summary>
        /// The same pairing for project and project centre: the second list is filtered by the
        /// row's ProjectId.
        /// </summary>
        private ComProject _Project, _ProjectCenter;
        /// <summary>
        /// One lookup per detail level. Each search passes its own level index, 0 to 3, to
        /// ShowMoeenTafsili and keeps its own grid, so they cannot share a single instance.
        /// </summary>
        private AccTafsili _dettafsili, _detfifth, _detsixth, _detseventh;
        /// <summary>
        /// Charge mode read from the header row or the voucher type. SetAccMode shows the detail
        /// levels for 3, cost centre and work station for 1, and the project columns for 2; any
        /// other value shows none of them. It is 0 until a header row or voucher type has been
        /// read.
        /// </summary>
        protected decimal _AccMode;

        #endregion

        #region Constructor

        /// <summary>
        /// Parameterless constructor. Like the other two, it builds the controls first and then
        /// runs Init.
        /// </summary>
        public FrmBaseContract_Status()
        {
            // InitializeComponent has to come first: Init sets properties and delegates on the
            // search boxes and the grid that it creates, and those fields would still be null
            // before it runs.
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Hands the data context to the base form, from which Init takes FData.MiddleLayer and the
        /// session.
        /// </summary>
        public FrmBaseContract_Status(TData AData)
            : base(AData)
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Also passes HeaderId on to the base form; the set-up after that is the same as for the
        /// other constructors.
        /// </summary>
        public FrmBaseContract_Status(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitializeComponent();
            Init();

        }
        #endregion

        #region Initialize

        /// <summary>
        /// Shared set-up for all constructors. It wires the search boxes, the element panel and the
        /// grid events. The search boxes read the grid's current row lazily, when they open.
        /// </summary>
        protected void Init()
        {
            // The chained assignment makes _operationclass and _Main one object, so base-class
            // work on _operationclass changes the same voucher this form reads.
            _operationclass = _Main = new CntContract(FData.MiddleLayer);
            // Moves rbNormal to the same left edge as rbTempSave.
            rbNormal.Left = rbTempSave.Left;
            // Turns on the base form's attach button for this form.
            ShowAttachButton = true;
            _StatusType = new CommonInfo(FData.MiddleLayer);
            _Refer = new CntContract(FData.MiddleLayer);
            // The delegate runs each time the contract list is opened, so the voucher identity and
            // the session's user id are read fresh on every call rather than once at start-up.
            sbContract.MethodGetData = filterStr =>
            {
                // The contract list is filtered by voucher identity. FrmStatusBuy uses 53001, and
                // every other form uses 53002.
                _Refer._VoucherIdentityId = (this is FrmStatusBuy ? 53001 : 53002);
                // MainShow gets the session id, the user id from the session info and the shared
                // _SerachBoxPlaceInfo; the null and -5 arguments are passed as they are.
                return _Refer.MainShow(FData.SessionId, null, -5, FData.MiddleLayer.GetSessionInfo(FData.SessionId).UserId, _SerachBoxPlaceInfo);
            };
            // The key and the two description field names say which columns of the chosen contract
            // row become KeyValue, Desc1Value and Desc2Value, and the Load handler binds those
            // three to _Main.
            sbContract.SetDataGrid = _Refer.SetDataGrid1;
            sbContract.KeyFieldName = _Refer.KeyFieldName;
            sbContract.Desc1FieldName = _Refer.VoucherNumber.GridFieldName;
            sbContract.Desc2FieldName = _Refer.ContractPersonName.GridFieldName;

            // Unit search set-up. The delegate set just below is only a default: sbUnit_Showing
            // replaces it with a good-filtered one each time the box is about to open.
            _SecUnit = new ComUnitSec(FData.MiddleLayer);
            sbUnit.MethodGetData = delegate(string filterStr)
                {
                    // An unfiltered list of units, used only until the first Showing event swaps
                    // the delegate.
                    return _SecUnit.MainShow(FData.SessionId, null);
                };
            sbUnit.SetDataGrid = _SecUnit.SetDataGrid1;
            sbUnit.KeyFieldName = _SecUnit.UnitSecID.GridFieldName;
            sbUnit.Desc1FieldName = _SecUnit.SecUnitDesc.GridFieldName;
            sbUnit.ReOpenDataTable = true;

            // Goods search set-up. SettingOtherInfoCaption receives the system settings before the
            // grid is bound to the goods class.
            _Goods = new ServiceGoods(FData.MiddleLayer);
            _Goods.SettingOtherInfoCaption(FData.SysSetting);
            sbServiceGood.SetDataGrid = _Goods.SetDataGrid1;
            // NewRecordClass hands the search box the goods class itself, the same pattern used
            // for the consumption centre, cost centre and detail-level boxes.
            sbServiceGood.NewRecordClass = _Goods;
            sbServiceGood.KeyFieldName = _Goods.ServiceGoodsId.GridFieldName;
            sbServiceGood.Desc1FieldName = _Goods.ServiceGoodsCode.GridFieldName;
            sbServiceGood.Desc2FieldName = _Goods.ServiceGoodsDesc.GridFieldName;
            // sbContract.KeyValue is read inside the delegate, so picking a different contract
            // changes the goods list on its next opening without re-wiring anything.
            sbServiceGood.MethodGetData = delegate(string filterStr)
                {
                    // Goods are limited to those of the currently chosen contract. When no
                    // contract is chosen, 0 is passed.
                    return _Goods.MainShowForCntContract(FData.SessionId, null, _SerachBoxPlaceInfo,
                                                         sbContract.KeyValue.ToInt(0));
                };

            // Consumption-centre search set-up; the current row's ServiceGoodsId narrows the list.
            _ConsumeCenter = new ComConsumeCenters(FData.MiddleLayer);
            sbConsumeCenter.MethodGetData = delegate(string filterStr)
                {
                    // Holding Ctrl lists every consumption centre. Without Ctrl, the list is
                    // limited to the current row's good, or 0 when no row is selected.
                    if (ModifierKeys == Keys.Control)
                    {
                        // This overload takes no good id, which is how the Ctrl path lists every
                        // centre.
                        return _ConsumeCenter.GetForContract(FData.SessionId, _SerachBoxPlaceInfo);
                    }
                    // GetCurrentRow can return null when the grid has no current row; the next
                    // line then passes 0 as the good id.
                    DataRow dr = DetailGrid.stringGrid.GetCurrentRow();
                    return _ConsumeCenter.GetForContract(FData.SessionId,
                                                         dr == null ? 0 : dr["ServiceGoodsId"].ToInt(0),
                                                         _SerachBoxPlaceInfo);
                };
            // Here the description goes to Desc1 and the code to Desc2, the reverse of the goods
            // box, where Desc1 is the code.
            sbConsumeCenter.SetDataGrid = _ConsumeCenter.SetDataGrid1;
            sbConsumeCenter.KeyFieldName = _ConsumeCenter.ConsumeCenterID.GridFieldName;
            sbConsumeCenter.Desc2FieldName = _ConsumeCenter.ConsumeCenterCode.GridFieldName;
            sbConsumeCenter.Desc1FieldName = _ConsumeCenter.ConsumeCenterDesc.GridFieldName;
            sbConsumeCenter.ReOpenDataTable = true;
            sbConsumeCenter.NewRecordClass = _ConsumeCenter;

            // The cost centre search is single-select; the designer sets it to show as a tree.
            sbCostCenter.MultiSelect = false;
            _CostCenter = new ComCostCenter(FData.MiddleLayer);
            // MainShowSelect is called with no filter object.
            sbCostCenter.MethodGetData = delegate(string filterStr)
                {
                    return _CostCenter.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
                };
            sbCostCenter.SetDataGrid = _CostCenter.SetDataGrid1;
            // The key is FatherId and the text FatherDesc, so those are the values written back to
            // the row. The tree itself is built with ID as the parent key and TreeFatherID as the
            // child link, and CostCenterCode as the expandable column.
            sbCostCenter.KeyFieldName = _CostCenter.FatherId.GridFieldName;
            sbCostCenter.Desc1FieldName = _CostCenter.FatherDesc.GridFieldName;
            sbCostCenter.TreeModeOption.ChildDataMember = _CostCenter.TreeFatherID.GridFieldName;
            sbCostCenter.TreeModeOption.ExpandColumnDataMember = _CostCenter.CostCenterCode.GridFieldName;
            sbCostCenter.TreeModeOption.ParentDataMember = _CostCenter.ID.GridFieldName;
            // Picking a node also runs sbCostCenter_Selecting, wired in InitializeComponent, which
            // fills or clears the work station on the row.
            sbCostCenter.ReOpenDataTable = true;
            sbCostCenter.NewRecordClass = _CostCenter;

            sbCostCenter.MultiSelect = false;
            // Work station search set-up, a second ComCostCenter read through GetWorkStation.
            _WorkStation = new ComCostCenter(FData.MiddleLayer);
            sbWorkStation.MethodGetData = delegate(string filterStr)
                {

                    // Work stations are filtered by the cost centre already set on the current
                    // row, so the cost centre has to be chosen first.
                    TMethodInfo mi = new TMethodInfo(FData.MiddleLayer);
                    // The cell value is converted with a default of 0, so an empty cost centre
                    // filters on 0.
                    mi.Filters.AddManualFilters("CostCenterFatherID",
                                                Types.CustomExtensions.ToInt(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.CostCenterId.GridFieldName].Value, 0), FilterInfo.eOperationType.Equal);
                    // The filter object is built anew on every opening, so the current row's cost
                    // centre is the one used each time.
                    return _WorkStation.GetWorkStation(FData.SessionId, mi, _SerachBoxPlaceInfo);
                };
            sbWorkStation.SetDataGrid = _WorkStation.SetDataGrid1;
            sbWorkStation.KeyFieldName = _WorkStation.CostCenterID.GridFieldName;
            sbWorkStation.Desc1FieldName = _WorkStation.CostCenterDesc.GridFieldName;
            sbWorkStation.ReOpenDataTable = true;
            sbWorkStation.MultiSelect = false;
            // The Excel data path calls GetWorkStation with no filter, so it is not limited by the
            // row's cost centre.
            sbWorkStation.MethodExcelGetData = () => _WorkStation.GetWorkStation(FData.SessionId, null, _SerachBoxPlaceInfo);

            // Project search set-up in the same tree form as the cost centre box: ProjectId is the
            // parent key, ProjectFatherId the child link and ProjectCode the expandable column.
            _Project = new ComProject(FData.MiddleLayer);
            sbProject.MethodGetData = delegate(string filterStr)
            {
                // Called with no filter object. After a choice, sbProject_Selecting fills or
                // clears the project centre on the row.
                return _Project.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbProject.SetDataGrid = _Project.SetDataGrid1;
            sbProject.KeyFieldName = _Project.FatherId.GridFieldName;
            sbProject.Desc1FieldName = _Project.FatherDesc.GridFieldName;
            sbProject.TreeModeOption.ChildDataMember = _Project.ProjectFatherId.GridFieldName;
            sbProject.TreeModeOption.ExpandColumnDataMember = _Project.ProjectCode.GridFieldName;
            sbProject.TreeModeOption.ParentDataMember = _Project.ProjectId.GridFieldName;
            sbProject.ReOpenDataTable = true;
            sbProject.MultiSelect = false;

            // Project centre search set-up, a second ComProject read through GetProject.
            _ProjectCenter = new ComProject(FData.MiddleLayer);
            sbProjectCenter.MethodGetData = delegate(string filterStr)
            {

                // Project centres are filtered by the row's project, so the project has to be
                // chosen first.
                TMethodInfo mi = new TMethodInfo(FData.MiddleLayer);
                // An empty ProjectId converts to 0, so the filter then matches ProjectFatherId 0.
                mi.Filters.AddManualFilters("ProjectFatherId",
                                            Types.CustomExtensions.ToInt(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ProjectId.GridFieldName].Value, 0), FilterInfo.eOperationType.Equal);
                return _ProjectCenter.GetProject(FData.SessionId, mi, _SerachBoxPlaceInfo);
            };
            sbProjectCenter.SetDataGrid = _ProjectCenter.SetDataGrid1;
            sbProjectCenter.KeyFieldName = _ProjectCenter.ProjectId.GridFieldName;
            sbProjectCenter.Desc1FieldName = _ProjectCenter.ProjectDesc.GridFieldName;
            sbProjectCenter.ReOpenDataTable = true;
            sbProjectCenter.MultiSelect = false;

            // Lookup for the first detail level. SetFieldInfoVisible limits its grid to the code
            // and description fields.
            _dettafsili = new AccTafsili(FData.MiddleLayer);
            _dettafsili.SetFieldInfoVisible(new List<FieldInfo>
                                                      {
                                                          _dettafsili.TafsiliCode, _dettafsili.TafsiliDesc
                                                      });
            sbDetTafsili.NewRecordClass = _dettafsili;
            sbDetTafsili.SetDataGrid = _dettafsili.SetDataGrid1;
            // The key name comes from the lookup class itself, and Desc1 uses the description's
            // FieldName rather than its GridFieldName.
            sbDetTafsili.KeyFieldName = _dettafsili.KeyFieldName;
            sbDetTafsili.Desc1FieldName = _dettafsili.TafsiliDesc.FieldName;
            // Each detail-level search lists the entries for the row's AccountID. The level index
            // passed is 0 for this column and 1, 2 and 3 for the fifth, sixth and seventh.
            sbDetTafsili.MethodGetData = delegate(string filter)
                                             {
                                                 // AccountID is read from the current grid row when
                                                 // the list opens, with 0 as the default when empty;
                                                 // it is written to the row when a consumption centre
                                                 // is picked.
                                                 return _dettafsili.ShowMoeenTafsili(FData.SessionId, Types.CustomExtensions.ToInt(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value, 0),
                                                                                     0, null, _SerachBoxPlaceInfo);
                                             };
            sbDetTafsili.ReOpenDataTable = true;
            // Single selection. The designer set MultiSelect to true, and this line, running after
            // InitializeComponent, overrides it.
            sbDetTafsili.MultiSelect = false;

            // Second level lookup, built like the first but passing level index 1.
            _detfifth = new AccTafsili(FData.MiddleLayer);
            _detfifth.SetFieldInfoVisible(new List<FieldInfo>
                                                      {
                                                          _detfifth.TafsiliCode, _detfifth.TafsiliDesc
                                                      });
            sbDetFifth.NewRecordClass = _detfifth;
            sbDetFifth.SetDataGrid = _detfifth.SetDataGrid1;
            sbDetFifth.KeyFieldName = _detfifth.KeyFieldName;
            sbDetFifth.Desc1FieldName = _detfifth.TafsiliDesc.FieldName;
            sbDetFifth.MethodGetData = delegate(string filter)
                                             {
                                                 return _detfifth.ShowMoeenTafsili(FData.SessionId, Types.CustomExtensions.ToInt(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value, 0),
                                                                                     1, null, _SerachBoxPlaceInfo);
                                             };
            sbDetFifth.ReOpenDataTable = true;
            sbDetFifth.MultiSelect = false;

            // Third level lookup, passing level index 2.
            _detsixth = new AccTafsili(FData.MiddleLayer);
            _detsixth.SetFieldInfoVisible(new List<FieldInfo>
                                                      {
                                                          _detsixth.TafsiliCode, _detsixth.TafsiliDesc
                                                      });
            sbDetSixth.NewRecordClass = _detsixth;
            sbDetSixth.SetDataGrid = _detsixth.SetDataGrid1;
            sbDetSixth.KeyFieldName = _detsixth.KeyFieldName;
            sbDetSixth.Desc1FieldName = _detsixth.TafsiliDesc.FieldName;
            sbDetSixth.MethodGetData = delegate(string filter)
                                             {
                                                 return _detsixth.ShowMoeenTafsili(FData.SessionId, Types.CustomExtensions.ToInt(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value, 0),
                                                                                     2, null, _SerachBoxPlaceInfo);
                                             };
            sbDetSixth.ReOpenDataTable = true;
            sbDetSixth.MultiSelect = false;

            // Fourth level lookup, passing level index 3; unlike the other three it keeps multiple
            // selection.
            _detseventh = new AccTafsili(FData.MiddleLayer);
            _detseventh.SetFieldInfoVisible(new List<FieldInfo>
                                                      {
                                                          _detseventh.TafsiliCode, _detseventh.TafsiliDesc
                                                      });
            sbDetSeventh.NewRecordClass = _detseventh;
            sbDetSeventh.SetDataGrid = _detseventh.SetDataGrid1;
            sbDetSeventh.KeyFieldName = _detseventh.KeyFieldName;
            sbDetSeventh.Desc1FieldName = _detseventh.TafsiliDesc.FieldName;
            sbDetSeventh.MethodGetData = delegate(string filter)
                                             {
                                                 return _detseventh.ShowMoeenTafsili(FData.SessionId, Types.CustomExtensions.ToInt(DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value, 0),
                                                                                     3, null, _SerachBoxPlaceInfo);
                                             };
            sbDetSeventh.ReOpenDataTable = true;
            // Only the seventh level allows multiple selection.
            sbDetSeventh.MultiSelect = true;

            // The element panel gets the same data context and search placement info as the rest
            // of the form.
            addSubElementSale.AData = FData;
            addSubElementSale._placeinfo = _SerachBoxPlaceInfo;
            // The element panel shows buy or sale elements depending on whether this is
            // FrmStatusBuy.
            addSubElementSale.ShowElementForCnt = this is FrmStatusBuy ? AddSubElement.eShowElementMode.Buy : AddSubElement.eShowElementMode.Sale;

            // Handlers run in the order they are added. RowChanged gets two: DetailGrid_RowChanged
            // refreshes the row's detail levels first, and the lambda below then sets which
            // quantity column is editable.
            OpenDetail += AfterDetailOpen;
            // ChangedAnyValue drives the line arithmetic, SelectedBox reacts to picks in the
            // grid's search boxes, and DarwCustomCellStyle greys cells.
            DetailGrid.stringGrid.ChangedAnyValue += stringGrid_ChangedAnyValue;
            DetailGrid.stringGrid.SelectedBox += DetailGrid_SelectedBox;
            DetailGrid.RowChanged += DetailGrid_RowChanged;
            DetailGrid.DarwCustomCellStyle += DetailGrid_DarwCustomCellStyle;
            // A second RowChanged handler updates the editable quantity columns, but only for rows
            // that already have a good.
            DetailGrid.RowChanged += (sender, ee) =>
                                         {
                                             // No current row, such as in an empty grid, ends the
                                             // handler.
                                             DataRow dr = DetailGrid.stringGrid.GetCurrentRow();
                                             if (dr == null)
                                                 return;
                                             // A row with no good has no SecUnitType to switch on,
                                             // so SetQuantityEnable is skipped for it.
                                             if (dr[_Main.Detail.ServiceGoodsId.GridFieldName] != DBNull.Value)
                                                 SetQuantityEnable(dr);
                                         };

            // Edits in the element panel change the additions and deductions that GetSum reads.
            addSubElementSale.ChangeElementValue += addSubElementSale_ChangeElementValue;

        }


        /// <summary>
        /// A change in the add/sub element panel marks the form as changed and recomputes the
        /// totals, so that saving picks it up.
        /// </summary>
        void addSubElementSale_ChangeElementValue(object sender, EventArgs e)
        {
            // Setting this flag marks the form as changed even when no bound field or grid cell
            // was edited.
            isChangefFieldValue = true;
            // The grid's DataSource is passed as a DataTable, and IsCalcMab is true so all three
            // boxes are refilled.
            GetSum(DetailGrid.stringGrid.DataSource as DataTable, true);
        }

        /// <summary>
        /// Refreshes the footer totals. The row sum skips deleted rows, because reading a deleted
        /// DataRow throws. Rows whose RowMab is null add nothing, and if every row is null the sum
        /// is 0. The three boxes are cleared first, so when IsCalcMab is false they stay empty.
        /// Errors are shown rather than thrown, so a bad value cannot break editing.
        /// </summary>
        private void GetSum(DataTable dt, bool IsCalcMab)
        {
            // Clearing first means an exception later in the method leaves the boxes empty rather
            // than showing old totals.
            txtBaseMab.Clear();
            txtEzafat.Clear();
            txtKosorat.Clear();
            try
            {
                // Each call in this class passes true, so after a successful run all three boxes
                // are refilled.
                if (IsCalcMab)
                {
                    // Deleted rows are filtered out before RowMab is read, and the nullable Sum
                    // adds only non-null values. For example, rows of 30,000, null and 12,500 give
                    // 42,500, and a table with no live rows gives 0. A null dt throws here and the
                    // catch below shows it.
                    decimal? Mab = dt.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => new { mab = r.Field<decimal?>("RowMab") }).ToList().Sum(a => a.mab);
                    // The addition and deduction values come from addSubElementSale and are not
                    // computed from the grid rows.
                    txtEzafat.Text = addSubElementSale.AddValue.ToString();
                    // AddValue and SubValue are the panel's own totals, shown as they are.
                    txtKosorat.Text = addSubElementSale.SubValue.ToString();
                    // Mab is the plain sum of RowMab; the additions and deductions are shown
                    // beside it and are not added into it.
                    txtBaseMab.Text = Mab.ToString();
                }
            }
            catch (Exception ex)
            {
                // The error is shown with the method name as its title, and the method returns
                // normally.
                FData.MiddleLayer.ShowError(ex.Message, "GetSum");
            }
        }


        /// <summary>
        /// The add/sub element operations are handed to the base class as extra operations, so they
        /// are saved together with the voucher.
        /// </summary>
        protected override TOperations GetExtraOperations(eFormStat FormStat)
        {
            // The operations come from the panel as it stands at save time, so panel edits go in
            // with the same save as the voucher.
            return addSubElementSale.GetElementOperation();
        }

        /// <summary>
        /// Runs after a voucher's detail is loaded. It needs _Main, and returns at once without it.
        /// </summary>
        private void AfterDetailOpen(object sender, EventArgs e)
        {
            // _Main is set in Init; the check keeps this handler from running on a null voucher
            // object.
            if (_Main == null)
                return;
            // Any CurrencyId other than DBNull, null or 10000006 puts the element panel into
            // currency mode.
            addSubElementSale.IsCurrency = _Main.CurrencyId.Value != DBNull.Value && _Main.CurrencyId.Value != null && (Convert.ToInt32(_Main.CurrencyId.Value) != 10000006);
            // ShowHideMabColumn runs after IsCurrency has been updated for this voucher.
            addSubElementSale.ShowHideMabColumn();
            // A missing currency is passed as 1.
            addSubElementSale.ShowElementForVoucher(_Main.VoucherHeaderId.Value.ToInt(0), _Main.CurrencyId.Value == DBNull.Value || _Main.CurrencyId.Value == null ? 1 : Convert.ToInt32(_Main.CurrencyId.Value));
            
            // Quantity editing is set for whichever row is current after loading; with no current
            // row, SetQuantityEnable reports an error through its catch.
            SetQuantityEnable(DetailGrid.stringGrid.GetCurrentRow());
            // The header row of GridTop supplies AccMode and IsConsumeCenter, and these decide
            // which charge columns are shown. When no header row is selected, the previous
            // _AccMode stays in effect.
            DataRow dr = GridTop.GetCurrentRow(false);
            if (dr != null)
            {
                // AccMode must be stored before SetAccMode runs, because SetAccMode reads _AccMode
                // instead of taking it as an argument.
                _AccMode = dr["AccMode"].ToDecimalDBNULL(0);
                // IsConsumeCenter decides whether any charge columns show at all; see SetAccMode.
                SetAccMode(dr["IsConsumeCenter"].ToBoolDBNULL(false));
                // Only AccMode 3 uses the per-row detail levels, so their column visibility is
                // recomputed from the loaded rows.
                if (_AccMode == 3)
                {
                    // SetAllRowMoeenInfo can hide level columns that SetAccMode has just shown,
                    // when no loaded row uses them.
                    SetAllRowMoeenInfo();
                }
                // The consumption centre column is shown or hidden from the same header row.
                EnableConsumeCenter(dr);
            }
            // Totals are recomputed last, after the element panel has been loaded for this
            // voucher.
            GetSum(DetailGrid.stringGrid.DataSource as DataTable, true);
        }
        /// <summary>
        /// Before the base save, the manual element table is rebuilt from the panel's changed rows
        /// only, so the table never carries rows from an earlier save. The column order (id, Mab,
        /// percent, row state) must match the table's schema.
        /// </summary>
        protected override bool SaveChange(bool IsTempSave)
        {
            // Clearing first means only rows from this save reach the table; without it, rows from
            // an earlier attempt would be added again.
            _Main.ManualHeaderElementTable.Clear();
            // GetChangeRows supplies only the panel rows that changed, each with AddElementId,
            // Mab, PercentValue and rowstat.
            foreach (DataRow drrow in addSubElementSale.GetChangeRows().Rows)
            {
                // Rows.Add with values fills columns by position, so this order must stay id, Mab,
                // percent, row state.
                _Main.ManualHeaderElementTable.Rows.Add(drrow["AddElementId"], drrow["Mab"], drrow["PercentValue"], drrow["rowstat"]);
            }
            // The base save runs only after the element table is ready, and its result is returned
            // unchanged.
            return base.SaveChange(IsTempSave);
        }

        #endregion

        #region Events

        /// <summary>
        /// Init sets _Main before Load, because every binding here reads its fields.
        /// </summary>
        private void FrmBaseContract_Load(object sender, EventArgs e)
        {
            // Initialize runs before any AddRealation call so the fields bound below are ready.
            _Main.Initialize(FData.SessionId);
            // Reassigning keeps _operationclass pointing at _Main, as Init does.
            _operationclass = _Main;
            // The contract box is bound three ways: its key to BaseContractHeaderId, its first
            // description to BaseVoucherNumber and its second to ContractPersonName.
            _operationclass.AddRealation(_Main.BaseContractHeaderId, sbContract, "KeyValue");
            _operationclass.AddRealation(_Main.BaseVoucherNumber, sbContract, "Desc1Value");
            _operationclass.AddRealation(_Main.ContractPersonName, sbContract, "Desc2Value");
            // The label is replaced at run time, overriding the designer's text.
            sbContract.LabelText = "شماره قرارداد";

            // Each AddRealation ties a _Main field to a control property, here the Text of the
            // number, date and reference controls.
            _operationclass.AddRealation(_Main.VoucherNumber, txtVoucherNumber,"Text");
            _operationclass.AddRealation(_Main.VoucherDate, dpVoucherDate, "Text");
            _operationclass.AddRealation(_Main.ReferNumber, txtReferNumber, "Text");
            _operationclass.AddRealation(_Main.ReferDate, dpReferDate, "Text");

            _operationclass.AddRealation(_Main.CurrencyDesc, txtCurrencyDesc, "Text");
            // ContractPersonName is bound both here and to sbContract's Desc2Value, so both
            // controls show the same field.
            _operationclass.AddRealation(_Main.ContractPersonName, txtContractPersonName, "Text");
            _operationclass.AddRealation(_Main.MoshaverDesc, txtMoshaverDesc, "Text");
            _operationclass.AddRealation(_Main.NazerDesc, txtNazerDesc, "Text");
            _operationclass.AddRealation(_Main.ANazerDesc, txtANazer, "Text");
            _operationclass.AddRealation(_Main.PeimankarDesc, txtPeimankarDesc, "Text");
            _operationclass.AddRealation(_Main.ContractSubject, txtContractSubject, "Text");
            _operationclass.AddRealation(_Main.ContractDesc, txtDesc, "Text");
            // This filter object is built once at Load time and captured by the delegate below.
            TMethodInfo mi = new TMethodInfo(FData.MiddleLayer);
            // Status types are limited to CommonTypeId 320. The filter object is captured once and
            // reused on every search.
            mi.Filters.AddManualFilters("CommonTypeId", 320, FilterInfo.eOperationType.Equal);
            // The status type is bound through the box's key and its first description.
            _operationclass.AddRealation(_Main.StatusTypeId, sbStatusType, "KeyValue");
            _operationclass.AddRealation(_Main.StatusTypeDesc, sbStatusType, "Desc1Value");
            // The filter text a1 is ignored; every call returns the same CommonTypeId-filtered
            // list.
            sbStatusType.MethodGetData = a1 => _StatusType.MainShow(FData.SessionId, mi);
            sbStatusType.SetDataGrid = _StatusType.SetDataGrid1;
            sbStatusType.KeyFieldName = _StatusType.KeyFieldName;
            sbStatusType.Desc1FieldName = _StatusType.CommonDesc.GridFieldName;

        }

        /// <summary>
        /// Defines the detail grid columns. Hidden id columns sit next to the visible description
        /// columns that fill them through RelatedColumn. Removing a hidden column breaks the
        /// related fill.
        /// </summary>
        protected override void CreateGridColumn()
        {

            // The row number column is filled automatically and cannot be edited.
            ColumnInfo a = new ColumnInfo(_Main.Detail.RowNum.FieldName, _Main.Detail.RowNum.Caption, _Main.Detail.RowNum.Width);
            a.Visable = true;
            a.ColumnType = ColumnInfo.eColumnType.NormalText;
            a.AutoNumber = true;
            a.ReadOnly = true;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // VoucherDetailId is the key column of the detail grid and stays hidden.
            a = new ColumnInfo(_Main.Detail.VoucherDetailId.GridFieldName);
            a.IsKey = true;
            a.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Hidden goods id. ShowField names the matching column of the goods search result, and
            // the code column fills this one through RelatedColumn.
            a = new ColumnInfo(_Main.Detail.ServiceGoodsId.GridFieldName);
            a.Visable = false;
            a.ShowField = _Goods.ServiceGoodsId.GridFieldName;
            a.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Hidden consumption-centre id, filled when a centre is picked.
            a = new ColumnInfo(_Main.Detail.ConsumeCenterId.GridFieldName);
            a.Visable = false;
            a.ShowField = _ConsumeCenter.ConsumeCenterID.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Hidden unit id, filled either by the goods pick or by the unit column.
            a = new ColumnInfo(_Main.Detail.UnitSecID.GridFieldName);
            a.Visable = false;
            a.ShowField = _SecUnit.UnitSecID.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // ChangeValue is the conversion factor between primary and secondary quantity that
            // stringGrid_ChangedAnyValue and GetRowMab use. Picking a good or a unit refreshes it.
            a = new ColumnInfo(_Main.Detail.ChangeValue.GridFieldName);
            a.Visable = false;
            a.ShowField = _Main.Detail.ChangeValue.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // SecUnitType decides which quantity column can be edited and which RowMab formula
            // applies; a DBNull value stops line recalculation altogether.
            a = new ColumnInfo(_Main.Detail.SecUnitType.GridFieldName);
            a.Visable = false;
            a.ShowField = _Goods.SecUnitType.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Hidden reference id, filled by the Ref_Number search.
            a = new ColumnInfo(_Main.Detail.ReferId.GridFieldName);
            a.ShowField = "ReferId";
            a.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // The reference number column uses the base form's sbReferDet box and starts hidden.
            a = new ColumnInfo(_Main.Detail.Ref_Number.GridFieldName, _Main.Detail.Ref_Number.Caption, _Main.Detail.Ref_Number.Width);
            a.ReadOnly = true;
            a.ColumnType = ColumnInfo.eColumnType.SearchBox;
            a.SearchBox = sbReferDet;
            a.Visable = false;
            a.RelatedColumn.AddRange(new[] { _Main.Detail.ReferId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(a);





            // The goods code column is read-only text that opens sbServiceGood. A pick here is the
            // main way a row gets its values.
            a = new ColumnInfo(_Main.Detail.ServiceGoodsCode.GridFieldName, _Main.Detail.ServiceGoodsCode.Caption, _Main.Detail.ServiceGoodsCode.Width);
            a.ReadOnly = true;
            a.ColumnType = ColumnInfo.eColumnType.SearchBox;
            a.ShowField = _Goods.ServiceGoodsCode.GridFieldName;
            a.SearchBox = sbServiceGood;
            // Choosing a good fills its id, description, unit data, ChangeValue and Fee in one
            // step.
            a.RelatedColumn.AddRange(new[] { _Main.Detail.ServiceGoodsId.GridFieldName, _Main.Detail.ServiceGoodsDesc.GridFieldName, _Main.Detail.ChangeValue.GridFieldName,
                _Main.Detail.SecUnitType.GridFieldName,_Main.Detail.UnitDesc.GridFieldName, _Main.Detail.UnitSecID.GridFieldName,
                _Main.Detail.SecUnitDesc.GridFieldName, _Main.Detail.Fee.GridFieldName});
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Description, filled by the goods pick and always greyed by
            // DetailGrid_DarwCustomCellStyle.
            a = new ColumnInfo(_Main.Detail.ServiceGoodsDesc.GridFieldName, _Main.Detail.ServiceGoodsDesc.Caption, _Main.Detail.ServiceGoodsDesc.Width);
            a.ReadOnly = true;
            a.ShowField = _Goods.ServiceGoodsDesc.GridFieldName;
            a.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(a);

            a = new ColumnInfo(_Main.Detail.UnitDesc.GridFieldName, _Main.Detail.UnitDesc.Caption, _Main.Detail.UnitDesc.Width);
            a.ShowField = _Goods.UnitDesc.GridFieldName;
            a.ReadOnly = true;
            a.ColumnType = ColumnInfo.eColumnType.NormalText;
            a.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Quantity is editable; an edit here recomputes SecQuantity, RowMab and the totals.
            a = new ColumnInfo(_Main.Detail.Quantity.GridFieldName, _Main.Detail.Quantity.Caption, _Main.Detail.Quantity.Width);
            a.ColumnType = ColumnInfo.eColumnType.MadeNumber;
            a.IsCurrency = true;
            a.Visable = true;
            a.ShowField = "Quantity";
            DetailGrid.stringGrid.ColInfo.Add(a);

            // The unit column fills UnitSecID and ChangeValue, so changing the unit changes the
            // conversion factor for later quantity edits. SetQuantityEnable switches this column
            // to plain text.
            a = new ColumnInfo(_Main.Detail.SecUnitDesc.GridFieldName, _Main.Detail.SecUnitDesc.Caption, _Main.Detail.SecUnitDesc.Width);
            a.ShowField = _SecUnit.SecUnitDesc.GridFieldName;
            a.ReadOnly = true;
            a.ColumnType = ColumnInfo.eColumnType.SearchBox;
            a.SearchBox = sbUnit;
            a.RelatedColumn.AddRange(new[] { _Main.Detail.UnitSecID.GridFieldName, _Main.Detail.ChangeValue.GridFieldName });
            a.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(a);


            // SecQuantity can be typed directly; SetQuantityEnable decides whether it is writable.
            a = new ColumnInfo(_Main.Detail.SecQuantity.GridFieldName, _Main.Detail.SecQuantity.Caption, _Main.Detail.SecQuantity.Width);
            a.ColumnType = ColumnInfo.eColumnType.MadeNumber;
            a.IsCurrency = true;
            a.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // RemainQuantity starts hidden and read-only. For WithSecUnit_Secondary rows
            // SetQuantityEnable makes it writable, and GetRowMab adds it into the amount.
            a = new ColumnInfo(_Main.Detail.RemainQuantity.GridFieldName, _Main.Detail.RemainQuantity.Caption, _Main.Detail.RemainQuantity.Width);
            a.ColumnType = ColumnInfo.eColumnType.MadeNumber;
            a.IsCurrency = true;
            a.ReadOnly = true;
            a.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Fee takes the good's price through ShowField ServiceGoodsPrice, and is back-solved
            // when RowMab is typed.
            a = new ColumnInfo(_Main.Detail.Fee.GridFieldName, _Main.Detail.Fee.Caption, _Main.Detail.Fee.Width);
            a.ColumnType = ColumnInfo.eColumnType.MadeNumber;
            a.IsCurrency = true;
            a.Visable = true;
            a.ShowField = _Goods.ServiceGoodsPrice.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(a);


            // RowMab is editable and shown as a plain number; GetSum totals this column.
            a = new ColumnInfo(_Main.Detail.RowMab.GridFieldName, _Main.Detail.RowMab.Caption, _Main.Detail.RowMab.Width);
            a.ColumnType = ColumnInfo.eColumnType.NormalNumber;
            a.IsCurrency = true;
            a.Visable = true;
            DetailGrid.stringGrid.ColInfo.Add(a);



            // The consumption centre column starts hidden; EnableConsumeCenter shows it from the
            // header's IsConsumeCenter flag.
            a = new ColumnInfo(_Main.Detail.ConsumeCenterDesc.GridFieldName, _Main.Detail.ConsumeCenterDesc.Caption, _Main.Detail.ConsumeCenterDesc.Width);
            a.ShowField = _ConsumeCenter.ConsumeCenterDesc.GridFieldName;
            a.ReadOnly = false;
            a.ColumnType = ColumnInfo.eColumnType.SearchBox;
            a.SearchBox = sbConsumeCenter;
            // Choosing a consumption centre also sets AccountID and the four Has flags, and the
            // detail levels depend on these.
            a.RelatedColumn.AddRange(new[] { _Main.Detail.ConsumeCenterId.GridFieldName, _Main.Detail.AccountID.GridFieldName, _Main.Detail.HasTafsili.GridFieldName, 
            _Main.Detail.HasFifth.GridFieldName,_Main.Detail.HasSixth.GridFieldName, _Main.Detail.HasSeventh.GridFieldName});
            a.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // AccountID is the key the four detail-level searches filter by, and
            // SetAllRowMoeenInfo only counts rows where it is set.
            a = new ColumnInfo(_Main.Detail.AccountID.GridFieldName, _Main.Detail.AccountID.Caption, _Main.Detail.AccountID.Width);
            a.Visable = false;
            a.ShowField = _ConsumeCenter.AccountID.GridFieldName;
            a.ColumnType = ColumnInfo.eColumnType.NormalNumber;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Each detail level has a hidden id column and a description column with a search box;
            // a pick fills the id through RelatedColumn.
            a = new ColumnInfo(_Main.Detail.TafsiliId.GridFieldName);
            a.ShowField = _dettafsili.TafsiliId.GridFieldName;
            a.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // The description columns are read-only text that opens the level's search box. They
            // start hidden until SetAccMode and SetAllRowMoeenInfo decide.
            a = new ColumnInfo(_Main.Detail.DetTafsiliDesc.GridFieldName, _Main.Detail.DetTafsiliDesc.Caption, _Main.Detail.DetTafsiliDesc.Width);
            a.ColumnType = ColumnInfo.eColumnType.SearchBox;
            a.SearchBox = sbDetTafsili;
            a.Visable = false;
            a.ReadOnly = true;

            a.RelatedColumn.AddRange(new[] { _Main.Detail.TafsiliId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Fifth level id, filled from the fifth-level search.
            a = new ColumnInfo(_Main.Detail.FifthId.GridFieldName);
            a.ShowField = _detfifth.TafsiliId.GridFieldName;
            a.Visable = false;

            DetailGrid.stringGrid.ColInfo.Add(a);
            a = new ColumnInfo(_Main.Detail.FifthDesc.GridFieldName, _Main.Detail.FifthDesc.Caption, _Main.Detail.FifthDesc.Width);
            a.ColumnType = ColumnInfo.eColumnType.SearchBox;
            a.Visable = false;
            a.ReadOnly = true;
            a.SearchBox = sbDetFifth;

            a.RelatedColumn.AddRange(new[] { _Main.Detail.FifthId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Sixth level id and description, built like the fifth.
            a = new ColumnInfo(_Main.Detail.SixthId.GridFieldName);
            a.ShowField = _detsixth.TafsiliId.GridFieldName;
            a.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(a);
            a = new ColumnInfo(_Main.Detail.SixthDesc.GridFieldName, _Main.Detail.SixthDesc.Caption, _Main.Detail.SixthDesc.Width);
            a.ColumnType = ColumnInfo.eColumnType.SearchBox;
            a.Visable = false;
            a.ReadOnly = true;
            a.SearchBox = sbDetSixth;

            a.RelatedColumn.AddRange(new[] { _Main.Detail.SixthId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Seventh level id and description; its search box is the one set to multiple
            // selection.
            a = new ColumnInfo(_Main.Detail.SeventhId.GridFieldName);
            a.ShowField = _detseventh.TafsiliId.GridFieldName;
            a.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(a);
            a = new ColumnInfo(_Main.Detail.SeventhDesc.GridFieldName, _Main.Detail.SeventhDesc.Caption, _Main.Detail.SeventhDesc.Width);
            a.ColumnType = ColumnInfo.eColumnType.SearchBox;
            a.Visable = false;
            a.ReadOnly = true;
            a.SearchBox = sbDetSeventh;

            a.RelatedColumn.AddRange(new[] { _Main.Detail.SeventhId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(a);

            // The four Has flags come from the consumption centre pick. They stay hidden and
            // read-only, and decide whether a level becomes a search box or is cleared to "-".
            a = new ColumnInfo(_Main.Detail.HasTafsili.GridFieldName, _Main.Detail.HasTafsili.Caption, _Main.Detail.HasTafsili.Width);
            a.ColumnType = ColumnInfo.eColumnType.NormalText;
            a.IsCurrency = false;
            a.Visable = false;
            a.ReadOnly = true;
            a.ShowField = _ConsumeCenter.HasTafsili.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(a);


            a = new ColumnInfo(_Main.Detail.HasFifth.GridFieldName, _Main.Detail.HasFifth.Caption, _Main.Detail.HasFifth.Width);
            a.ColumnType = ColumnInfo.eColumnType.NormalText;
            a.IsCurrency = false;
            a.Visable = false;
            a.ReadOnly = true;
            a.ShowField = _ConsumeCenter.HasFifth.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(a);


            a = new ColumnInfo(_Main.Detail.HasSixth.GridFieldName, _Main.Detail.HasSixth.Caption, _Main.Detail.HasSixth.Width);
            a.ColumnType = ColumnInfo.eColumnType.NormalText;
            a.IsCurrency = false;
            a.Visable = false;
            a.ReadOnly = true;
            a.ShowField = _ConsumeCenter.HasSixth.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(a);

            a = new ColumnInfo(_Main.Detail.HasSeventh.GridFieldName, _Main.Detail.HasSeventh.Caption, _Main.Detail.HasSeventh.Width);
            a.ColumnType = ColumnInfo.eColumnType.NormalText;
            a.IsCurrency = false;
            a.Visable = false;
            a.ReadOnly = true;
            a.ShowField = _ConsumeCenter.HasSeventh.GridFieldName;
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Project id, hidden and filled through the project description's RelatedColumn.
            a = new ColumnInfo(_Main.Detail.ProjectId.GridFieldName);
            a.ColumnType = ColumnInfo.eColumnType.NormalNumber;
            a.ShowField = _CostCenter.FatherId.GridFieldName;
            a.IsCurrency = true;
            a.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(a);
            // The project description opens sbProject and is shown only in AccMode 2.
            a = new ColumnInfo(_Main.Detail.ProjectDesc.GridFieldName, _Main.Detail.ProjectDesc.Caption, _Main.Detail.ProjectDesc.Width);
            a.ColumnType = ColumnInfo.eColumnType.SearchBox;
            a.SearchBox = sbProject;

            a.Visable = false;
            a.RelatedColumn.AddRange(new[] { _Main.Detail.ProjectId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Project centre id, filled from sbProjectCenter or by sbProject_Selecting.
            a = new ColumnInfo(_Main.Detail.ProjectCenterId.GridFieldName);
            a.ColumnType = ColumnInfo.eColumnType.NormalNumber;
            a.ShowField = _Main.Detail.ProjectId.GridFieldName;
            a.IsCurrency = true;
            a.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(a);
            a = new ColumnInfo(_Main.Detail.ProjectCenterDesc.GridFieldName, _Main.Detail.ProjectCenterDesc.Caption, _Main.Detail.ProjectCenterDesc.Width);
            a.ColumnType = ColumnInfo.eColumnType.SearchBox;
            a.SearchBox = sbProjectCenter;
            a.Visable = false;
            a.RelatedColumn.AddRange(new[] { _Main.Detail.ProjectCenterId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(a);



            // Cost centre id; sbWorkStation reads it to filter work stations.
            a = new ColumnInfo(_Main.Detail.CostCenterId.GridFieldName);
            a.ColumnType = ColumnInfo.eColumnType.NormalNumber;
            a.ShowField = _CostCenter.FatherId.GridFieldName;
            a.IsCurrency = true;
            a.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(a);
            // Cost centre description, shown only in AccMode 1.
            a = new ColumnInfo(_Main.Detail.CostCenterDesc.GridFieldName, _Main.Detail.CostCenterDesc.Caption, _Main.Detail.CostCenterDesc.Width);
            a.ColumnType = ColumnInfo.eColumnType.SearchBox;
            a.SearchBox = sbCostCenter;
            a.Visable = false;
            a.RelatedColumn.AddRange(new[] { _Main.Detail.CostCenterId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(a);

            // Work station id, filled from sbWorkStation or by sbCostCenter_Selecting.
            a = new ColumnInfo(_Main.Detail.WorkStationId.GridFieldName);
            a.ColumnType = ColumnInfo.eColumnType.NormalNumber;
            a.ShowField = _Main.Detail.CostCenterId.GridFieldName;
            a.IsCurrency = true;
            a.Visable = false;
            DetailGrid.stringGrid.ColInfo.Add(a);
            a = new ColumnInfo(_Main.Detail.WorkStationDesc.GridFieldName, _Main.Detail.WorkStationDesc.Caption, _Main.Detail.WorkStationDesc.Width);
            a.ColumnType = ColumnInfo.eColumnType.SearchBox;
            a.SearchBox = sbWorkStation;

            a.Visable = false;
            a.RelatedColumn.AddRange(new[] { _Main.Detail.WorkStationId.GridFieldName });
            DetailGrid.stringGrid.ColInfo.Add(a);


        }

        /// <summary>
        /// Before the unit list opens, it is narrowed to the current row's good. The cast throws if
        /// no good has been chosen yet.
        /// </summary>
        private void sbUnit_Showing(object sender)
        {
            // A new filter is built on each opening, so the list matches the good on the current
            // row at that moment.
            TMethodInfo mi = new TMethodInfo(FData.MiddleLayer);
            mi.Filters.AddManualFilters("ServiceGoodsID", (int)DetailGrid.stringGrid.CurrentRow.Cells[_Main.Detail.ServiceGoodsId.GridFieldName].Value,
                                        FilterInfo.eOperationType.Equal);
            // Replacing MethodGetData here means the delegate set in Init is used only before the
            // first opening; this one keeps its filter until the next Showing.
            sbUnit.MethodGetData = filterStr => _SecUnit.MainShowSelect(FData.SessionId, mi, _SerachBoxPlaceInfo);
        }

        /// <summary>
        /// Recalculates a line after any grid edit. Quantity and SecQuantity convert into each
        /// other through ChangeValue, RowMab follows from Quantity and Fee, and typing RowMab
        /// back-solves Fee. The order of the steps matters: quantities are settled before RowMab,
        /// and RowMab before Fee.
        /// </summary>
        private void stringGrid_ChangedAnyValue(object sender, ChangedAnyValueEventArgs e)
        {
            // Any failure in the recalculation is shown by the catch at the end; values already
            // written before the failure stay in the row.
            try
            {
                // Some edits arrive with no column. They are treated as a Fee edit so that RowMab
                // is still recomputed.
                if (e.Column == null)
                {
                    // The Fee column is looked up by its literal name in the root table.
                    e.Column = DetailGrid.stringGrid.RootTable.Columns["Fee"];
                }
                // Until a good is chosen, SecUnitType is DBNull and nothing is computed for the
                // row.
                if (DetailGrid.stringGrid.CurrentRow.Cells["SecUnitType"].Value == DBNull.Value)
                    return;
                // The arithmetic below runs unless the change is both a delete and a menu action.
                if ((!e.IsDelete) || (!e.IsChangeWithMenu))
                {
                    // Editing the primary Quantity fills SecQuantity as Quantity × ChangeValue,
                    // rounded to 5 decimals. For example, 2.5 × 12 = 30. RetSecQuantity is kept
                    // equal to SecQuantity.
                    if ((e.Column == DetailGrid.stringGrid.RootTable.Columns["Quantity"]) && (DetailGrid.stringGrid.CurrentRow.Cells["Quantity"].Value != DBNull.Value) &&
                        (Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells["SecUnitType"].Value) != (int)eTypeSecUnit.WithoutSecUnit) && (DetailGrid.stringGrid.CurrentRow.Cells["ChangeValue"].Value != DBNull.Value))
                    {
                        DetailGrid.stringGrid.CurrentRow.Cells["SecQuantity"].Value =
                            Math.Round(Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["Quantity"].Value) * Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["ChangeValue"].Value), 5);
                        // RetSecQuantity follows SecQuantity only on this path; the reverse
                        // conversion below changes Quantity alone.
                        DetailGrid.stringGrid.CurrentRow.Cells["RetSecQuantity"].Value =
                            DetailGrid.stringGrid.CurrentRow.Cells["SecQuantity"].Value;
                    }
                    // The reverse conversion runs only when the inventory setting ties primary and
                    // secondary units together. It divides by ChangeValue, so 30 / 12 = 2.5.
                    // ChangeValue is not checked for DBNull in this branch.
                    if ((e.Column == DetailGrid.stringGrid.RootTable.Columns["SecQuantity"]) && (DetailGrid.stringGrid.CurrentRow.Cells["SecQuantity"].Value != DBNull.Value) &&
                        (Convert.ToInt32(DetailGrid.stringGrid.CurrentRow.Cells["SecUnitType"].Value) != (int)eTypeSecUnit.WithoutSecUnit) && FData.SysSetting.InvSetting.PrimarySeconaryUnit_Related
                        )
                        DetailGrid.stringGrid.CurrentRow.Cells["Quantity"].Value =
                            Math.Round(
                                Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["SecQuantity"].Value) /
                                Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["ChangeValue"].Value), 5);

                    // This runs for every edited column. GetRowMab itself decides whether the
                    // column affects the amount.
                    GetRowMab(e.Column.DataMember, DetailGrid.stringGrid.GetCurrentRow());

                    // If the user types the amount directly, Fee is derived as RowMab / Quantity
                    // with no rounding. For example, 4,000 / 3 = 1,333.333…
                    if ((e.Column == DetailGrid.stringGrid.RootTable.Columns["RowMab"]) && (DetailGrid.stringGrid.CurrentRow.Cells["Quantity"].Value != DBNull.Value)
                        && (DetailGrid.stringGrid.CurrentRow.Cells["RowMab"].Value != DBNull.Value))
                    {
                        // This runs only when Quantity and RowMab both have values; a Quantity of
                        // 0 makes the division throw, and the catch shows it.
                        DetailGrid.stringGrid.CurrentRow.Cells["Fee"].Value =
                            (Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["RowMab"].Value) /
                             Convert.ToDecimal(DetailGrid.stringGrid.CurrentRow.Cells["Quantity"].Value));
                    }

                    // Totals are refreshed only after edits that change an amount.
                    if ((e.Column == DetailGrid.stringGrid.RootTable.Columns["Quantity"]) ||
                        (e.Column == DetailGrid.stringGrid.RootTable.Columns["RowMab"]) ||
                        (e.Column == DetailGrid.stringGrid.RootTable.Columns["Fee"]))
                    {
                        // GetSum re-reads every live row, not only the edited one.
                        GetSum(DetailGrid.stringGrid.DataSource as DataTable, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown with an empty title and the handler returns.
                FData.MiddleLayer.ShowError(ex.Message, "");
            }
        }

        /// <summary>
        /// Works out a row's RowMab from Quantity, Fee and, for secondary-unit rows,
        /// RemainQuantity. Only edits to Fee, Quantity or RemainQuantity trigger it; other columns
        /// leave RowMab alone and return null. With no row it returns 0 without touching anything.
        /// </summary>
        protected decimal? GetRowMab(string Column, DataRow dr)
        {
            // A missing row gives 0 rather than null; the caller in this class does not use the
            // result.
            if (dr == null)
                return 0;
            // Null is what comes back for columns that do not affect the amount, or when Fee is
            // empty.
            decimal? rowmab = null;
            // Column names are compared as literal strings, so they must match the grid's
            // DataMember exactly.
            if (Column == "Fee" || Column == "Quantity" || Column == "RemainQuantity")
            {
                // Either quantity having a value is enough to go on; the formula chosen below
                // decides which of them are read.
                if (dr["Quantity"] != DBNull.Value || dr["RemainQuantity"] != DBNull.Value)
                {
                    // An empty Fee leaves RowMab as it was. For a WithSecUnit_Secondary row with
                    // RemainQuantity, the primary and secondary parts are added: Quantity 2, Fee
                    // 1,200, ChangeValue 12 and RemainQuantity 5 give 2 × 1,200 + 1,200 / 12 × 5 =
                    // 2,400 + 500 = 2,900.
                    if (dr["Fee"] != DBNull.Value)
                    {
                        // Rows that are not WithSecUnit_Secondary use Quantity × Fee. For example,
                        // Quantity 12 and Fee 2,500 give 30,000.
                        if (Convert.ToInt32(dr["SecUnitType"]) != (int) eTypeSecUnit.WithSecUnit_Secondary)
                            rowmab = Convert.ToDecimal(dr["Quantity"])*Convert.ToDecimal(dr["Fee"]);
                        else if (dr["RemainQuantity"] == DBNull.Value)
                            rowmab = Convert.ToDecimal(dr["Quantity"])*Convert.ToDecimal(dr["Fee"]);
                        else
                            rowmab = (dr["Quantity"] == null || dr["Quantity"] == DBNull.Value
                                          ? 0
                                          : Convert.ToDecimal(dr["Quantity"])*Convert.ToDecimal(dr["Fee"]))
                                     + (Convert.ToDecimal(dr["Fee"])/Convert.ToDecimal(dr["ChangeValue"])*Convert.ToDecimal(dr["RemainQuantity"]));

                        // When chkIsRialArz is unchecked, the stored amount is rounded to whole
                        // units, so 30,000.4 becomes 30,000. When it is checked, the fractional
                        // part is kept. The value returned is always the unrounded one.
                        if (!chkIsRialArz.Checked)
                            dr["RowMab"] = Math.Round(rowmab.ToDecimalDBNULL(0), 0);
                        else
                            dr["RowMab"] = rowmab.ToDecimalDBNULL(0);
                    }

                }
            }
            // The unrounded figure is returned even when the stored RowMab was rounded.
            return rowmab;
        }

        /// <summary>
        /// Resets the form for a new voucher. If the base class refuses, nothing else runs.
        /// </summary>
        protected override bool SetNewMode(bool CanChangeTabOnEmpty)
        {
            // The base class decides whether the form may enter new mode; on refusal the rest of
            // the reset is skipped.
            if (!base.SetNewMode(CanChangeTabOnEmpty))
                return false;
            // The amount box is set to 0 directly, without going through GetSum.
            txtBaseMab.Text = "0";
            // Header id -1 and currency 1 load the element panel with no saved voucher.
            addSubElementSale.ShowElementForVoucher(-1,1);

            // The secondary-unit columns start hidden for a new voucher.
            DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.SecUnitDesc.GridFieldName].Visable = false;
            DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].Visable = false;
            // The voucher number is set up for automatic numbering; the two flags are passed as
            // they are.
            _Main.SetAutoNumberField(FData.SessionId, true, false);
            // When default detail rows exist, the same set-up as opening a saved voucher is
            // applied to them.
            if (_HasDefaultDetail)
                AfterDetailOpen(null, null);
            // Reaching here means the base accepted new mode and the element panel and columns are
            // reset.
            return true;
        }

        /// <summary>
        /// Chooses which quantity column is editable for a row's unit type. Primary-unit goods edit
        /// SecQuantity, secondary-unit goods edit RemainQuantity, and all others edit neither. A
        /// null row makes the first read throw; that is caught and shown as an error.
        /// </summary>
        protected void SetQuantityEnable(DataRow dr)
        {
            // Catching here lets a missing row or column end the method without stopping the
            // caller.
            try
            {
                // The unit column becomes plain text on every call, whatever the unit type.
                DetailGrid.stringGrid[_Main.Detail.SecUnitDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.NormalText;
                // ToInt(0) turns a DBNull SecUnitType into 0, which is then matched like any other
                // number.
                switch (dr[_Main.Detail.SecUnitType.GridFieldName].ToInt(0))
                {
                    // Primary-unit goods: the secondary quantity is typed and the remaining
                    // quantity is locked.
                    case (int)eTypeSecUnit.WithSecUnit_Primary:
                        DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = false;
                        DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = true;
                        break;
                    // Secondary-unit goods: the remaining quantity is typed and feeds GetRowMab.
                    case (int)eTypeSecUnit.WithSecUnit_Secondary:
                        DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = true;
                        DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = false;
                        break;
                    // Any other type locks both quantity columns.
                    default:
                        DetailGrid.stringGrid[_Main.Detail.SecQuantity.GridFieldName].ReadOnly = true;
                        DetailGrid.stringGrid[_Main.Detail.RemainQuantity.GridFieldName].ReadOnly = true;
                        break;
                }
            }
            catch (Exception ex)
            {
                FData.MiddleLayer.ShowError(ex.Message, "SetQuantityEnable");
            }
        }

        /// <summary>
        /// Picking a good or a referenced line only updates the editable quantity columns and then
        /// stops. When AccMode is 3, choosing a consumption centre refreshes this row's detail
        /// levels and the column visibility for all rows.
        /// </summary>
        private void DetailGrid_SelectedBox(object sender, SelectedBoxEventArgs e)
        {
            // Only the Selected event type runs the goods and reference branch.
            if (e.Type == SelectedBoxEventArgs.eType.Selected)
            {
                if (e.SearchBox == sbServiceGood || e.SearchBox == sbReferDet)
                {
                    // Quantity editing follows the good just picked, and the handler ends without
                    // touching the detail levels.
                    SetQuantityEnable(DetailGrid.stringGrid.GetCurrentRow());
                    return;
                }
            }
            // This test sits outside the Selected check, so other event types from the consumption
            // centre box also refresh the levels in AccMode 3.
            if (_AccMode == 3 && e.SearchBox == sbConsumeCenter)
            {
                // The current row is set up first, so its new Has flags are in place before the
                // all-row visibility pass.
                SetCurrentRowMoeenInfo(DetailGrid.stringGrid.GetCurrentRow());
                SetAllRowMoeenInfo();
            }

        }

        protected override int? GetVoucherTypeIdForAutoVoucherNumber()
        {
            // Automatic numbering uses _Main's voucher type id as it stands, null included.
            return _Main._VoucherTypeId;
        }

        #endregion

        private void chkIsRialArz_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox switches the element panel's currency mode; GetRowMab also reads it to
            // decide rounding.
            addSubElementSale.IsCurrency = chkIsRialArz.Checked;
        }

        /// <summary>
        /// Picking a contract copies its header texts and replaces every detail row with the
        /// contract's lines. Existing rows are removed, including ones the user had already typed.
        /// Only the good, fee, quantity, code, description and unit are copied.
        /// </summary>
        private void sbContract_Selected(object sender, SearchFormOutputData e)
        {
            // With no row chosen, nothing changes and the existing detail rows stay.
            if (e.SelectAnyRow)
            {
                // Only the first selected row is used; sbContract is single-select.
                DataRow dr = e.SelectRow.Rows[0];
                // The header texts are copied straight from the chosen row, not reloaded from the
                // server.
                txtMoshaverDesc.Text = dr[_Main.MoshaverDesc.GridFieldName].ToStringDBNULL();
                txtNazerDesc.Text = dr[_Main.NazerDesc.GridFieldName].ToStringDBNULL();
                txtANazer.Text = dr[_Main.ANazerDesc.GridFieldName].ToStringDBNULL();
                txtPeimankarDesc.Text = dr[_Main.PeimankarDesc.GridFieldName].ToStringDBNULL();
                txtCurrencyDesc.Text = dr[_Main.CurrencyDesc.GridFieldName].ToStringDBNULL();
                txtContractSubject.Text = dr[_Main.ContractSubject.GridFieldName].ToStringDBNULL();
                txtContractPersonName.Text = dr[_Main.ContractPersonName.GridFieldName].ToStringDBNULL();

                // A separate CntContract does the detail lookup and is disposed by the using
                // block, so _Main's state is not touched.
                using (CntContract ctrl = new CntContract(FData.MiddleLayer))
                {
                    // A null detail table leaves the grid empty.
                    DataTable DetailInfoRefe = ctrl.ShowDetail(FData.SessionId, dr[_Main.VoucherHeaderId.GridFieldName].ToInt(0));
                    (DetailGrid.stringGrid.DataSource as DataTable).Rows.Clear();
                    // The rows were cleared before this check, so a null result still leaves the
                    // grid empty.
                    if (DetailInfoRefe != null)
                        foreach (DataRow NewDetailRow in DetailInfoRefe.Rows)
                        {
                            // New rows come from the grid's own table so they carry all its
                            // columns; fields not copied, such as SecUnitType and RowMab, keep
                            // their defaults.
                            DataRow newdr = (DetailGrid.stringGrid.DataSource as DataTable).NewRow();
                            newdr["ServiceGoodsId"] = NewDetailRow["ServiceGoodsId"];
                            newdr["Fee"] = NewDetailRow["Fee"];
                            newdr["Quantity"] = NewDetailRow["Quantity"];
                            newdr["ServiceGoodsCode"] = NewDetailRow["ServiceGoodsCode"];
                            newdr["ServiceGoodsDesc"] = NewDetailRow["ServiceGoodsDesc"];
                            newdr["UnitDesc"] = NewDetailRow["UnitDesc"];
                            (DetailGrid.stringGrid.DataSource as DataTable).Rows.Add(newdr);
                        }
                    // Tells the grid to show the newly inserted rows.
                    DetailGrid.stringGrid.ShowColumn(StringGrid.eShowColumnType.InsertOrUpdateWithOutShowType);
                }
            }
        }

        /// <summary>
        /// A chosen cost centre that has a related father also fills the work station. One without
        /// it clears the work station, so a stale value is not kept. An empty selection changes
        /// nothing.
        /// </summary>
        protected void sbCostCenter_Selecting(object sender, SelectingEventArgs e)
        {
            // No selection means no change to the row.
            if (e.SelectRows.Count == 0)
                return;
            // Both null and DBNull count as having no related father.
            if (e.SelectRows[0][_CostCenter.FatherRelated.GridFieldName] == null ||
                e.SelectRows[0][_CostCenter.FatherRelated.GridFieldName] == DBNull.Value)
            {
                // Id and description are cleared together so they stay consistent.
                DetailGrid.stringGrid[_Main.Detail.WorkStationId.GridFieldName].Value = DBNull.Value;
                DetailGrid.stringGrid[_Main.Detail.WorkStationDesc.GridFieldName].Value = DBNull.Value;
            }
            else
            {
                // The work station takes the chosen node's own CostCenterID and CostCenterDesc,
                // while the cost centre column keeps the FatherId set as the box's key.
                DetailGrid.stringGrid[_Main.Detail.WorkStationId.GridFieldName].Value =
                    e.SelectRows[0][_CostCenter.CostCenterID.GridFieldName];
                DetailGrid.stringGrid[_Main.Detail.WorkStationDesc.GridFieldName].Value =
                    e.SelectRows[0][_CostCenter.CostCenterDesc.GridFieldName];
            }
        }

        /// <summary>
        /// Same rule as for cost centres: the related project centre is filled from the choice, or
        /// cleared.
        /// </summary>
        protected void sbProject_Selecting(object sender, SelectingEventArgs e)
        {
            // An empty selection leaves the project centre as it is.
            if (e.SelectRows.Count == 0)
                return;
            if (e.SelectRows[0][_Project.FatherRelated.GridFieldName] == null ||
                e.SelectRows[0][_Project.FatherRelated.GridFieldName] == DBNull.Value)
            {
                DetailGrid.stringGrid[_Main.Detail.ProjectCenterId.GridFieldName].Value = DBNull.Value;
                DetailGrid.stringGrid[_Main.Detail.ProjectCenterDesc.GridFieldName].Value = DBNull.Value;
            }
            else
            {
                // The project centre takes the chosen node's ProjectId and ProjectDesc, while the
                // project column keeps the box's FatherId key.
                DetailGrid.stringGrid[_Main.Detail.ProjectCenterId.GridFieldName].Value =
                    e.SelectRows[0][_Project.ProjectId.GridFieldName];
                DetailGrid.stringGrid[_Main.Detail.ProjectCenterDesc.GridFieldName].Value =
                    e.SelectRows[0][_Project.ProjectDesc.GridFieldName];
            }
        }

        /// <summary>
        /// The consumption centre column is shown only when the header row flags IsConsumeCenter. A
        /// null row hides it.
        /// </summary>
        protected void EnableConsumeCenter(DataRow dr)
        {

            // ToBoolDBNULL(false) treats a DBNull flag as false, so the column hides.
            bool b = dr != null && dr["IsConsumeCenter"].ToBoolDBNULL(false);
            DetailGrid.stringGrid[_Main.Detail.ConsumeCenterDesc.GridFieldName].Visable = b;
            // The column type and search box are set again on each call, whatever b is.
            DetailGrid.stringGrid[_Main.Detail.ConsumeCenterDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
            DetailGrid.stringGrid[_Main.Detail.ConsumeCenterDesc.GridFieldName].SearchBox = sbConsumeCenter;

        }

        /// <summary>
        /// Greys read-only or irrelevant cells. SecQuantity is greyed when there is no secondary
        /// unit or the unit is secondary, and RemainQuantity is greyed unless the unit is
        /// secondary. A null SecUnitType greys both.
        /// </summary>
        protected void DetailGrid_DarwCustomCellStyle(object sender, DarwCustomCellStyleEventArgs e)
        {
            if (e.ColumnGridFieldName == _Main.Detail.SecUnitDesc.GridFieldName)
            {
                // The unit description is always grey.
                e.SetBackColorToGray = true;
            }
            else if (e.ColumnGridFieldName == _Main.Detail.SecQuantity.GridFieldName)
            {
                // The null checks come first, so Convert.ToInt32 is never given an empty value
                // here.
                e.SetBackColorToGray = e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value || e.Row[_Main.Detail.SecUnitType.GridFieldName] == null ||
                                       (Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == (int)eTypeSecUnit.WithoutSecUnit || Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) == (int)eTypeSecUnit.WithSecUnit_Secondary);
            }
            else if (e.ColumnGridFieldName == _Main.Detail.RemainQuantity.GridFieldName)
            {
                e.SetBackColorToGray = e.Row[_Main.Detail.SecUnitType.GridFieldName] == DBNull.Value || e.Row[_Main.Detail.SecUnitType.GridFieldName] == null ||
                                       Convert.ToInt32(e.Row[_Main.Detail.SecUnitType.GridFieldName]) != (int)eTypeSecUnit.WithSecUnit_Secondary;
            }
            else if (e.ColumnGridFieldName == _Main.Detail.ServiceGoodsDesc.GridFieldName || e.ColumnGridFieldName == _Main.Detail.UnitDesc.GridFieldName)
            {
                // Description and unit are filled from the goods pick and are always grey.
                e.SetBackColorToGray = true;
            }
            else if (e.ColumnGridFieldName.Contains("OtherInfo"))
            {
                // Any column whose name contains OtherInfo is grey.
                e.SetBackColorToGray = true;
            }



            // In AccMode 3, a detail-level column is greyed on rows whose account does not use
            // that level.
            if (_AccMode == 3)
            {
                // This block runs after the chain above, so in AccMode 3 it has the last word on
                // the level columns' colour.
                if (e.ColumnGridFieldName == _Main.Detail.DetTafsiliDesc.GridFieldName)
                    e.SetBackColorToGray = !e.Row[_Main.Detail.HasTafsili.GridFieldName].ToBoolDBNULL(false);
                else if (e.ColumnGridFieldName == _Main.Detail.FifthDesc.GridFieldName)
                    e.SetBackColorToGray = !e.Row[_Main.Detail.HasFifth.GridFieldName].ToBoolDBNULL(false);
                else if (e.ColumnGridFieldName == _Main.Detail.SixthDesc.GridFieldName)
                    e.SetBackColorToGray = !e.Row[_Main.Detail.HasSixth.GridFieldName].ToBoolDBNULL(false);
                else if (e.ColumnGridFieldName == _Main.Detail.SeventhDesc.GridFieldName)
                    e.SetBackColorToGray = !e.Row[_Main.Detail.HasSeventh.GridFieldName].ToBoolDBNULL(false);
            }


        }

        /// <summary>
        /// Sets up the four detail levels of one row from its Has flags. A level that is in use
        /// becomes a search box, and its "-" placeholder is turned into an empty string. A level
        /// that is not in use is cleared back to "-" with no id. Rows with no HasTafsili value are
        /// left untouched.
        /// </summary>
        private void SetCurrentRowMoeenInfo(DataRow dr)
        {
            // Only HasTafsili is checked for emptiness; the other three flags are read with a
            // false default.
            if (dr == null || dr[_Main.Detail.HasTafsili.GridFieldName] == DBNull.Value
                || dr[_Main.Detail.HasTafsili.GridFieldName] == null)
                return;

            if (dr[_Main.Detail.HasTafsili.GridFieldName].ToBoolDBNULL(false))
            {
                DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
                // "-" marks an unused level; replacing it with an empty string lets the user pick
                // a value.
                if (Convert.ToString(dr[_Main.Detail.DetTafsiliDesc.GridFieldName]) == "-")
                {
                    dr[_Main.Detail.DetTafsiliDesc.GridFieldName] = "";
                }
            }
            else
            {
                // For an unused level the id is emptied and "-" shown; see SetLevelClear.
                SetLevelClear(_Main.Detail.TafsiliId.GridFieldName, _Main.Detail.DetTafsiliDesc.GridFieldName, _Main.Detail.DetTafsiliDesc.GridFieldName);
            }
            // The fifth level follows the same rule, driven by HasFifth.
            if (dr[_Main.Detail.HasFifth.GridFieldName].ToBoolDBNULL(false))
            {
                DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(dr[_Main.Detail.FifthDesc.GridFieldName]) == "-")
                {
                    dr[_Main.Detail.FifthDesc.GridFieldName] = "";
                }
            }
            else
            {
                SetLevelClear(_Main.Detail.FifthId.GridFieldName, _Main.Detail.FifthDesc.GridFieldName, _Main.Detail.FifthDesc.GridFieldName);
            }

            // The sixth level, driven by HasSixth.
            if (dr[_Main.Detail.HasSixth.GridFieldName].ToBoolDBNULL(false))
            {
                DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(dr[_Main.Detail.SixthDesc.GridFieldName]) == "-")
                {
                    dr[_Main.Detail.SixthDesc.GridFieldName] = "";
                }
            }
            else
            {
                SetLevelClear(_Main.Detail.SixthId.GridFieldName, _Main.Detail.SixthDesc.GridFieldName, _Main.Detail.SixthDesc.GridFieldName);
            }


            // The seventh level, driven by HasSeventh.
            if (dr[_Main.Detail.HasSeventh.GridFieldName].ToBoolDBNULL(false))
            {
                DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].ColumnType = ColumnInfo.eColumnType.SearchBox;
                if (Convert.ToString(dr[_Main.Detail.SeventhDesc.GridFieldName]) == "-")
                {
                    dr[_Main.Detail.SeventhDesc.GridFieldName] = "";
                    // Returning here ends the method after the last level, so nothing past it is
                    // skipped.
                    return;
                }
            }
            else
            {
                SetLevelClear(_Main.Detail.SeventhId.GridFieldName, _Main.Detail.SeventhDesc.GridFieldName, _Main.Detail.SeventhDesc.GridFieldName);
            }


        }

        /// <summary>
        /// A detail-level column is shown only if the session's account level reaches it (4 to 7)
        /// and at least one live row with an account either uses the level or holds a value other
        /// than "-".
        /// </summary>
        private void SetAllRowMoeenInfo()
        {
            // Only live rows with an AccountID are considered; deleted rows are skipped before any
            // field is read.
            var rows = DetailGrid.stringGrid.DataSource as DataTable;
            var rr = rows.AsEnumerable().Where(a => a.RowState != DataRowState.Deleted &&
                a.Field<object>(_Main.Detail.AccountID.GridFieldName) != DBNull.Value && a.Field<object>(_Main.Detail.AccountID.GridFieldName) != null);

            // The session's AccountLevel caps which levels can show: 4 allows the first, 7 allows
            // all four.
            int AccountLevel = FData.MiddleLayer.GetSessionInfo(FData.SessionId).AccountLevel;
            if (AccountLevel >= 4)
            {
                // A level shows if any row uses it or holds a value other than "-". For example,
                // with one row where HasTafsili is true and another showing "-", the column shows.
                var HasRow = rr.Where(a => a.Field<object>(_Main.Detail.HasTafsili.GridFieldName).ToBoolDBNULL(false) || a.Field<object>(_Main.Detail.DetTafsiliDesc.GridFieldName).ToStringDBNULL() != "-");
                // Count() enumerates rr again, so the row query runs once per level.
                DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].Visable = HasRow.Count() > 0;
            }
            else
                DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].Visable = false;
            // The fifth level needs AccountLevel 5 or more.
            if (AccountLevel >= 5)
            {
                var HasRow = rr.Where(a => a.Field<object>(_Main.Detail.HasFifth.GridFieldName).ToBoolDBNULL(false) || a.Field<object>(_Main.Detail.FifthDesc.GridFieldName).ToStringDBNULL() != "-");
                DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].Visable = HasRow.Count() > 0;
            }
            else
                DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].Visable = false;
            // The sixth level needs AccountLevel 6 or more.
            if (AccountLevel >= 6)
            {
                var HasRow = rr.Where(a => a.Field<object>(_Main.Detail.HasSixth.GridFieldName).ToBoolDBNULL(false) || a.Field<object>(_Main.Detail.SixthDesc.GridFieldName).ToStringDBNULL() != "-");
                DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].Visable = HasRow.Count() > 0;
            }
            else
                DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].Visable = false;
            // The seventh level needs AccountLevel 7.
            if (AccountLevel >= 7)
            {
                var HasRow = rr.Where(a => a.Field<object>(_Main.Detail.HasSeventh.GridFieldName).ToBoolDBNULL(false) || a.Field<object>(_Main.Detail.SeventhDesc.GridFieldName).ToStringDBNULL() != "-");
                DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].Visable = HasRow.Count() > 0;
            }
            else
                DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].Visable = false;
        }

        /// <summary>
        /// Marks a level as unused. Its id is emptied and "-" is shown, which the visibility and
        /// placeholder checks rely on. The column goes back to plain text so that no search box
        /// opens.
        /// </summary>
        protected void SetLevelClear(string id, string code, string desc)
        {
            // The callers pass the description column as both code and desc, so it gets "-" either
            // way.
            DetailGrid.stringGrid[code].Value = "-";
            // The id becomes DBNull, so no account detail is stored for the level.
            DetailGrid.stringGrid[id].Value = DBNull.Value;
            DetailGrid.stringGrid[desc].Value = "-";
            // Plain text stops the level's search box from opening on this column.
            DetailGrid.stringGrid[code].ColumnType = ColumnInfo.eColumnType.NormalText;
        }
        private void DetailGrid_RowChanged(object sender, EventArgs e)
        {
            // This runs on every row change, whatever the AccMode.
            SetCurrentRowMoeenInfo(DetailGrid.stringGrid.GetCurrentRow());
        }

        /// <summary>
        /// AccMode chooses one family of charge columns: 3 shows the detail levels, 1 shows cost
        /// centre and work station, and 2 shows project and project centre. Nothing is shown unless
        /// IsShowLevels is true.
        /// </summary>
        protected void SetAccMode(bool IsShowLevels)
        {
            // All four level columns share one condition.
            DetailGrid.stringGrid[_Main.Detail.DetTafsiliDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 3;
            DetailGrid.stringGrid[_Main.Detail.FifthDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 3;
            DetailGrid.stringGrid[_Main.Detail.SixthDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 3;
            DetailGrid.stringGrid[_Main.Detail.SeventhDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 3;
            // The chained assignment gives cost centre and work station the same visibility.
            DetailGrid.stringGrid[_Main.Detail.CostCenterDesc.GridFieldName].Visable =
                DetailGrid.stringGrid[_Main.Detail.WorkStationDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 1;
            // Project and project centre likewise share one visibility.
            DetailGrid.stringGrid[_Main.Detail.ProjectCenterDesc.GridFieldName].Visable =
                DetailGrid.stringGrid[_Main.Detail.ProjectDesc.GridFieldName].Visable = IsShowLevels && _AccMode == 2;
        }

        /// <summary>
        /// Reads AccMode and IsConsumeCenter from the voucher type instead of from the header row.
        /// With no matching type, the columns stay as they are.
        /// </summary>
        protected void SetFormConsumCenter(int VoucherTypeId)
        {
            // The lookup object is disposed when the block ends.
            using (ComVoucherType ctrl = new ComVoucherType(FData.MiddleLayer))
            {
                TMethodInfo mi = new TMethodInfo(FData.MiddleLayer);
                // The lookup is filtered to the given voucher type id.
                mi.Filters.AddManualFilters("VoucherTypeId", VoucherTypeId, FilterInfo.eOperationType.Equal);
                DataTable dt = ctrl.MainShow(FData.SessionId, mi);
                // A null or empty result skips everything, leaving _AccMode as it was.
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];

                    // AccMode is stored before SetAccMode, which reads the field.
                    _AccMode = dr["AccMode"].ToDecimalDBNULL(0);
                    SetAccMode(dr["IsConsumeCenter"].ToBoolDBNULL(false));
                    // The voucher type row supplies IsConsumeCenter to the column check too.
                    EnableConsumeCenter(dr);
                }
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, and only when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form then releases its own resources.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBaseContract_Status));
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass1 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass2 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass3 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass4 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass5 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass6 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass7 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass8 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass9 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass10 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass11 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass12 = new CustomControls.Common.TreeModeOptionClass();
            CustomControls.Common.TreeModeOptionClass treeModeOptionClass13 = new CustomControls.Common.TreeModeOptionClass();
            this.txtContractSubject = new CustomControls.CustomEdit();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.txtBaseMab = new CustomControls.CustomEdit();
            this.addSubElementSale = new BaseF2.AddSubElement();
            this.sbServiceGood = new CustomControls.SearchBox();
            this.sbUnit = new CustomControls.SearchBox();
            this.txtEzafat = new CustomControls.CustomEdit();
            this.txtKosorat = new CustomControls.CustomEdit();
            this.sbContract = new CustomControls.SearchBox();
            this.txtMoshaverDesc = new CustomControls.CustomEdit();
            this.txtNazerDesc = new CustomControls.CustomEdit();
            this.txtCurrencyDesc = new CustomControls.CustomEdit();
            this.txtPeimankarDesc = new CustomControls.CustomEdit();
            this.txtContractPersonName = new CustomControls.CustomEdit();
            this.chkIsRialArz = new CustomControls.CustomCheckBox();
            this.txtANazer = new CustomControls.CustomEdit();
            this.txtDesc = new CustomControls.CustomEdit();
            this.sbStatusType = new CustomControls.SearchBox();
            this.sbDetSeventh = new CustomControls.SearchBox();
            this.sbDetSixth = new CustomControls.SearchBox();
            this.sbDetFifth = new CustomControls.SearchBox();
            this.sbDetTafsili = new CustomControls.SearchBox();
            this.sbProjectCenter = new CustomControls.SearchBox();
            this.sbProject = new CustomControls.SearchBox();
            this.sbWorkStation = new CustomControls.SearchBox();
            this.sbCostCenter = new CustomControls.SearchBox();
            this.sbConsumeCenter = new CustomControls.SearchBox();
            this.uiPanel0Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).BeginInit();
            this.TabMain.SuspendLayout();
            this.uiPanel1Container.SuspendLayout();
            this.uiPanel2Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).BeginInit();
            this.TopRebar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.tpHeader.SuspendLayout();
            this.tpVoucherList.SuspendLayout();
            this.tpHeaderDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).BeginInit();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).BeginInit();
            this.pnlSum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).BeginInit();
            this.SuspendLayout();
            // 
            // uiPanel0Container
            // 
            this.uiPanel0Container.Size = new System.Drawing.Size(1052, 154);
            // 
            // TabMain
            // 
            this.TabMain.Size = new System.Drawing.Size(1052, 154);
            // 
            // GridTop
            // 
            this.GridTop.Size = new System.Drawing.Size(989, 169);
            // 
            // uiPanel1Container
            // 
            this.uiPanel1Container.Controls.Add(this.sbDetSeventh);
            this.uiPanel1Container.Controls.Add(this.sbDetSixth);
            this.uiPanel1Container.Controls.Add(this.sbDetFifth);
            this.uiPanel1Container.Controls.Add(this.sbDetTafsili);
            this.uiPanel1Container.Controls.Add(this.sbProjectCenter);
            this.uiPanel1Container.Controls.Add(this.sbProject);
            this.uiPanel1Container.Controls.Add(this.sbWorkStation);
            this.uiPanel1Container.Controls.Add(this.sbCostCenter);
            this.uiPanel1Container.Controls.Add(this.sbConsumeCenter);
            this.uiPanel1Container.Controls.Add(this.sbUnit);
            this.uiPanel1Container.Controls.Add(this.sbServiceGood);
            this.uiPanel1Container.Size = new System.Drawing.Size(1050, 361);
            this.uiPanel1Container.Controls.SetChildIndex(this.ErrorGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.splitterError, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.DetailGrid, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbReferDet, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbServiceGood, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbUnit, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbConsumeCenter, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbCostCenter, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbWorkStation, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbProject, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbProjectCenter, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetTafsili, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetFifth, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetSixth, 0);
            this.uiPanel1Container.Controls.SetChildIndex(this.sbDetSeventh, 0);
            // 
            // DetailGrid
            // 
            this.DetailGrid.Size = new System.Drawing.Size(1050, 273);
            // 
            // uiPanel2Container
            // 
            this.uiPanel2Container.Controls.Add(this.txtKosorat);
            this.uiPanel2Container.Controls.Add(this.txtEzafat);
            this.uiPanel2Container.Controls.Add(this.addSubElementSale);
            this.uiPanel2Container.Controls.Add(this.lblCurrency);
            this.uiPanel2Container.Controls.Add(this.txtBaseMab);
            this.uiPanel2Container.Location = new System.Drawing.Point(0, 4);
            this.uiPanel2Container.Size = new System.Drawing.Size(1052, 134);
            // 
            // ErrorGrid
            // 
            this.ErrorGrid.Location = new System.Drawing.Point(0, 302);
            this.ErrorGrid.Size = new System.Drawing.Size(1050, 59);
            // 
            // TopRebar1
            // 
            this.TopRebar1.Size = new System.Drawing.Size(1052, 56);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "btnBaseNew.Image.png");
            this.imageList1.Images.SetKeyName(1, "btnBaseSave.Image.png");
            this.imageList1.Images.SetKeyName(2, "btnBaseCancel.Image.png");
            this.imageList1.Images.SetKeyName(3, "btnBaseDelete.Image.png");
            this.imageList1.Images.SetKeyName(4, "btnBaseRefresh.Image.png");
            this.imageList1.Images.SetKeyName(5, "pnlBaseBottom.Image.png");
            this.imageList1.Images.SetKeyName(6, "btnBaseFilter.Image.png");
            this.imageList1.Images.SetKeyName(7, "btnBasePrint.Image.png");
            this.imageList1.Images.SetKeyName(8, "btnBaseSelectLog.Image.png");
            this.imageList1.Images.SetKeyName(9, "btnBaseShowLog.Image.png");
            this.imageList1.Images.SetKeyName(10, "Download_16x16.png");
            this.imageList1.Images.SetKeyName(11, "");
            this.imageList1.Images.SetKeyName(12, "");
            this.imageList1.Images.SetKeyName(13, "");
            this.imageList1.Images.SetKeyName(14, "");
            this.imageList1.Images.SetKeyName(15, "Paste_16x16.png");
            // 
            // txtReferNumber
            // 
            this.txtReferNumber.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.txtReferNumber.LabelText = "شماره عطف";
            this.txtReferNumber.LabelVisable = true;
            this.txtReferNumber.Location = new System.Drawing.Point(3, 55);
            // 
            // txtVoucherNumber
            // 
            this.txtVoucherNumber.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.txtVoucherNumber.LabelText = "شماره سند";
            this.txtVoucherNumber.LabelVisable = true;
            this.txtVoucherNumber.Location = new System.Drawing.Point(3, 7);
            // 
            // splitterError
            // 
            this.splitterError.Location = new System.Drawing.Point(0, 298);
            this.splitterError.Size = new System.Drawing.Size(1050, 4);
            // 
            // lblVoucherStatus
            // 
            this.lblVoucherStatus.Location = new System.Drawing.Point(-678, 6);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Size = new System.Drawing.Size(989, 32);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbAllVoucher, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbTempSave, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbNormal, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.rbDeleted, 0);
            this.uiGroupBox1.Controls.SetChildIndex(this.txtVoucherCount, 0);
            // 
            // rbNormal
            // 
            this.rbNormal.Location = new System.Drawing.Point(606, 7);
            // 
            // rbTempSave
            // 
            this.rbTempSave.Location = new System.Drawing.Point(688, 7);
            // 
            // rbAllVoucher
            // 
            this.rbAllVoucher.Location = new System.Drawing.Point(902, 7);
            // 
            // dpReferDate
            // 
            this.dpReferDate.LabelText = "تاریخ عطف";
            this.dpReferDate.LabelVisable = true;
            this.dpReferDate.Location = new System.Drawing.Point(3, 79);
            // 
            // dpVoucherDate
            // 
            this.dpVoucherDate.LabelText = "تاریخ سند";
            this.dpVoucherDate.LabelVisable = true;
            this.dpVoucherDate.Location = new System.Drawing.Point(3, 31);
            // 
            // rbDeleted
            // 
            this.rbDeleted.Location = new System.Drawing.Point(789, 7);
            // 
            // sbRefer
            // 
            this.sbRefer.Desc1With = 40;
            this.sbRefer.LabelText = "مرجع";
            this.sbRefer.Location = new System.Drawing.Point(219, 44);
            this.sbRefer.Size = new System.Drawing.Size(60, 21);
            // 
            // tpHeader
            // 
            this.tpHeader.Controls.Add(this.sbStatusType);
            this.tpHeader.Controls.Add(this.txtDesc);
            this.tpHeader.Controls.Add(this.txtANazer);
            this.tpHeader.Controls.Add(this.chkIsRialArz);
            this.tpHeader.Controls.Add(this.txtContractPersonName);
            this.tpHeader.Controls.Add(this.txtPeimankarDesc);
            this.tpHeader.Controls.Add(this.txtCurrencyDesc);
            this.tpHeader.Controls.Add(this.txtNazerDesc);
            this.tpHeader.Controls.Add(this.txtMoshaverDesc);
            this.tpHeader.Controls.Add(this.sbContract);
            this.tpHeader.Controls.Add(this.txtContractSubject);
            this.tpHeader.Size = new System.Drawing.Size(1050, 132);
            this.tpHeader.Controls.SetChildIndex(this.txtReferNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpVoucherDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.dpReferDate, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbRefer, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbSelectReferHeader, 0);
            this.tpHeader.Controls.SetChildIndex(this.lblExportMess, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtContractSubject, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtVoucherNumber, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbContract, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtMoshaverDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtNazerDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtCurrencyDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtPeimankarDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtContractPersonName, 0);
            this.tpHeader.Controls.SetChildIndex(this.chkIsRialArz, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtANazer, 0);
            this.tpHeader.Controls.SetChildIndex(this.txtDesc, 0);
            this.tpHeader.Controls.SetChildIndex(this.sbStatusType, 0);
            // 
            // tpVoucherList
            // 
            this.tpVoucherList.Size = new System.Drawing.Size(989, 201);
            // 
            // pnlHeader
            // 
            this.pnlHeader.Location = new System.Drawing.Point(0, 56);
            this.pnlHeader.Size = new System.Drawing.Size(1052, 158);
            // 
            // pnlDetail
            // 
            this.pnlDetail.Location = new System.Drawing.Point(0, 214);
            this.pnlDetail.Size = new System.Drawing.Size(1052, 363);
            // 
            // pnlSum
            // 
            this.pnlSum.CaptionVisible = Janus.Windows.UI.InheritableBoolean.False;
            this.pnlSum.Location = new System.Drawing.Point(0, 577);
            this.pnlSum.Size = new System.Drawing.Size(1052, 138);
            // 
            // sbSelectReferHeader
            // 
            this.sbSelectReferHeader.Location = new System.Drawing.Point(232, 71);
            // 
            // sbReferDet
            // 
            this.sbReferDet.Location = new System.Drawing.Point(-1036, 36);
            // 
            // CommandBarDesign
            // 
            this.CommandBarDesign.Location = new System.Drawing.Point(0, 28);
            // 
            // cbOtherInfo
            // 
            this.cbOtherInfo.Size = new System.Drawing.Size(25, 28);
            // 
            // sbBaseMain
            // 
            this.sbBaseMain.Size = new System.Drawing.Size(1052, 23);
            // 
            // lblExportMess
            // 
            this.lblExportMess.Location = new System.Drawing.Point(50, 126);
            this.lblExportMess.Size = new System.Drawing.Size(39, 15);
            // 
            // PanelManagerMain
            // 
            this.PanelManagerMain.PanelPadding.Bottom = 0;
            this.PanelManagerMain.PanelPadding.Left = 0;
            this.PanelManagerMain.PanelPadding.Right = 0;
            this.PanelManagerMain.PanelPadding.Top = 0;
            this.pnlSum.Id = new System.Guid("acf8dc06-7606-4b2a-b3bc-c02c3649b073");
            this.PanelManagerMain.Panels.Add(this.pnlSum);
            this.pnlHeader.Id = new System.Guid("2834b719-5797-4ce1-a34c-460762432f72");
            this.PanelManagerMain.Panels.Add(this.pnlHeader);
            this.pnlDetail.Id = new System.Guid("9e1d08e9-3773-4199-b9bc-a79b3ca939e2");
            this.PanelManagerMain.Panels.Add(this.pnlDetail);
            this.PanelManagerMain.BeginPanelInfo();
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("acf8dc06-7606-4b2a-b3bc-c02c3649b073"), Janus.Windows.UI.Dock.PanelDockStyle.Bottom, new System.Drawing.Size(1052, 138), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("2834b719-5797-4ce1-a34c-460762432f72"), Janus.Windows.UI.Dock.PanelDockStyle.Top, new System.Drawing.Size(1052, 158), true);
            this.PanelManagerMain.AddDockPanelInfo(new System.Guid("9e1d08e9-3773-4199-b9bc-a79b3ca939e2"), Janus.Windows.UI.Dock.PanelDockStyle.Fill, new System.Drawing.Size(1052, 363), true);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("ce537a9c-fa73-4dad-90f0-71b6cee144f4"), new System.Drawing.Point(544, 155), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("a8a2dcaa-4b01-4b32-b912-18be1c5a68ed"), new System.Drawing.Point(465, 403), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("acf8dc06-7606-4b2a-b3bc-c02c3649b073"), new System.Drawing.Point(592, 570), new System.Drawing.Size(200, 200), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("2834b719-5797-4ce1-a34c-460762432f72"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.AddFloatingPanelInfo(new System.Guid("9e1d08e9-3773-4199-b9bc-a79b3ca939e2"), new System.Drawing.Point(-1, -1), new System.Drawing.Size(-1, -1), false);
            this.PanelManagerMain.EndPanelInfo();
            // 
            // txtContractSubject
            // 
            this.txtContractSubject.AllowNegative = false;
            this.txtContractSubject.AllowNewline = true;
            this.txtContractSubject.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtContractSubject.CanShowBigTextEdit = true;
            this.txtContractSubject.CanShowCalculate = false;
            this.txtContractSubject.DesignMode = CustomControls.Common.eDesignMode.MasterDetail;
            this.txtContractSubject.Enabled = false;
            this.txtContractSubject.FloatCount = 4;
            this.txtContractSubject.Formul = "";
            this.txtContractSubject.IsCurency = false;
            this.txtContractSubject.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtContractSubject.LabelText = "***";
            this.txtContractSubject.LabelVisable = true;
            this.txtContractSubject.Location = new System.Drawing.Point(338, 86);
            this.txtContractSubject.Multiline = true;
            this.txtContractSubject.Name = "txtContractSubject";
            this.txtContractSubject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtContractSubject.Size = new System.Drawing.Size(328, 20);
            this.txtContractSubject.TabIndex = 77;
            this.txtContractSubject.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtContractSubject.Value = "";
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrency.Location = new System.Drawing.Point(13, 3);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblCurrency.Size = new System.Drawing.Size(44, 13);
            this.lblCurrency.TabIndex = 50;
            this.lblCurrency.Text = "ریال/دلار";
            // 
            // txtBaseMab
            // 
            this.txtBaseMab.AllowNegative = false;
            this.txtBaseMab.AllowNewline = true;
            this.txtBaseMab.CanShowBigTextEdit = true;
            this.txtBaseMab.CanShowCalculate = true;
            this.txtBaseMab.DesignMode = CustomControls.Common.eDesignMode.MasterDetail;
            this.txtBaseMab.FloatCount = 4;
            this.txtBaseMab.Formul = "";
            this.txtBaseMab.IsCurency = true;
            this.txtBaseMab.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtBaseMab.LabelText = "مبلغ ";
            this.txtBaseMab.LabelVisable = true;
            this.txtBaseMab.Location = new System.Drawing.Point(84, 3);
            this.txtBaseMab.Name = "txtBaseMab";
            this.txtBaseMab.ReadOnly = true;
            this.txtBaseMab.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtBaseMab.Size = new System.Drawing.Size(134, 21);
            this.txtBaseMab.TabIndex = 49;
            this.txtBaseMab.TextType = CustomControls.CustomEdit.eTextType.Currency;
            this.txtBaseMab.Value = "";
            // 
            // addSubElementSale
            // 
            this.addSubElementSale.AData = null;
            this.addSubElementSale.AddValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.addSubElementSale.AddValue_WithoutCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.addSubElementSale.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Right)));
            this.addSubElementSale.BackColor = System.Drawing.Color.Transparent;
            this.addSubElementSale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.addSubElementSale.IsCurrency = false;
            this.addSubElementSale.Location = new System.Drawing.Point(551, 0);
            this.addSubElementSale.Name = "addSubElementSale";
            this.addSubElementSale.ShowElementForCnt = BaseF2.AddSubElement.eShowElementMode.None;
            this.addSubElementSale.ShowElementMode = BaseF2.AddSubElement.eShowElementMode.cnt;
            this.addSubElementSale.Size = new System.Drawing.Size(501, 134);
            this.addSubElementSale.SubValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.addSubElementSale.SubValue_WithoutCurrency = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.addSubElementSale.T_Tag = 0;
            this.addSubElementSale.TabIndex = 57;
            // 
            // sbServiceGood
            // 
            this.sbServiceGood.AllowChangeHeight = false;
            this.sbServiceGood.AllowOnlineSearch = true;
            this.sbServiceGood.BackColor = System.Drawing.Color.Transparent;
            this.sbServiceGood.ColorScheme = null;
            this.sbServiceGood.Desc1FieldName = null;
            this.sbServiceGood.Desc1Value = "";
            this.sbServiceGood.Desc1With = 79;
            this.sbServiceGood.Desc2FieldName = null;
            this.sbServiceGood.Desc2Value = "";
            this.sbServiceGood.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbServiceGood.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbServiceGood.GridShowMode = CustomControls.SearchBox.eGridShowMode.Search;
            this.sbServiceGood.InfoColumnValue = null;
            this.sbServiceGood.KeyFieldName = null;
            this.sbServiceGood.KeyValue = null;
            this.sbServiceGood.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbServiceGood.LabelText = "***";
            this.sbServiceGood.LabelVisable = false;
            this.sbServiceGood.Location = new System.Drawing.Point(118, 16);
            this.sbServiceGood.MethodGetData = null;
            this.sbServiceGood.MultiSelect = true;
            this.sbServiceGood.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbServiceGood.Name = "sbServiceGood";
            this.sbServiceGood.NewRecordClass = null;
            this.sbServiceGood.RasSourceDate = null;
            this.sbServiceGood.ReadOnly = false;
            this.sbServiceGood.ReOpenDataTable = true;
            this.sbServiceGood.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbServiceGood.SaveGridInfo = null;
            this.sbServiceGood.ShowDesc2 = true;
            this.sbServiceGood.ShowOpenFormButton = false;
            this.sbServiceGood.ShowRasPanel = false;
            this.sbServiceGood.Size = new System.Drawing.Size(269, 21);
            this.sbServiceGood.SpecifySelectedRow = true;
            this.sbServiceGood.TabIndex = 31;
            this.sbServiceGood.Tag1 = null;
            this.sbServiceGood.TagSaveColumn = null;
            treeModeOptionClass1.ChildDataMember = null;
            treeModeOptionClass1.ExpandColumnDataMember = null;
            treeModeOptionClass1.ParentDataMember = null;
            this.sbServiceGood.TreeModeOption = treeModeOptionClass1;
            this.sbServiceGood.Visible = false;
            this.sbServiceGood.VisualStyleManager = null;
            // 
            // sbUnit
            // 
            this.sbUnit.AllowChangeHeight = false;
            this.sbUnit.AllowOnlineSearch = true;
            this.sbUnit.BackColor = System.Drawing.Color.Transparent;
            this.sbUnit.ColorScheme = null;
            this.sbUnit.Desc1FieldName = null;
            this.sbUnit.Desc1Value = "";
            this.sbUnit.Desc1With = 79;
            this.sbUnit.Desc2FieldName = null;
            this.sbUnit.Desc2Value = "";
            this.sbUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbUnit.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbUnit.GridShowMode = CustomControls.SearchBox.eGridShowMode.Search;
            this.sbUnit.InfoColumnValue = null;
            this.sbUnit.KeyFieldName = null;
            this.sbUnit.KeyValue = null;
            this.sbUnit.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbUnit.LabelText = "***";
            this.sbUnit.LabelVisable = false;
            this.sbUnit.Location = new System.Drawing.Point(393, 16);
            this.sbUnit.MethodGetData = null;
            this.sbUnit.MultiSelect = false;
            this.sbUnit.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbUnit.Name = "sbUnit";
            this.sbUnit.NewRecordClass = null;
            this.sbUnit.RasSourceDate = null;
            this.sbUnit.ReadOnly = false;
            this.sbUnit.ReOpenDataTable = true;
            this.sbUnit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbUnit.SaveGridInfo = null;
            this.sbUnit.ShowDesc2 = false;
            this.sbUnit.ShowOpenFormButton = false;
            this.sbUnit.ShowRasPanel = false;
            this.sbUnit.Size = new System.Drawing.Size(99, 21);
            this.sbUnit.SpecifySelectedRow = true;
            this.sbUnit.TabIndex = 33;
            this.sbUnit.Tag1 = null;
            this.sbUnit.TagSaveColumn = null;
            treeModeOptionClass2.ChildDataMember = null;
            treeModeOptionClass2.ExpandColumnDataMember = null;
            treeModeOptionClass2.ParentDataMember = null;
            this.sbUnit.TreeModeOption = treeModeOptionClass2;
            this.sbUnit.Visible = false;
            this.sbUnit.VisualStyleManager = null;
            this.sbUnit.Showing += new CustomControls.SearchBox.OnShowing(this.sbUnit_Showing);
            // 
            // txtEzafat
            // 
            this.txtEzafat.AllowNegative = false;
            this.txtEzafat.AllowNewline = true;
            this.txtEzafat.CanShowBigTextEdit = true;
            this.txtEzafat.CanShowCalculate = true;
            this.txtEzafat.DesignMode = CustomControls.Common.eDesignMode.MasterDetail;
            this.txtEzafat.FloatCount = 4;
            this.txtEzafat.Formul = "";
            this.txtEzafat.IsCurency = true;
            this.txtEzafat.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtEzafat.LabelText = "اضافات";
            this.txtEzafat.LabelVisable = true;
            this.txtEzafat.Location = new System.Drawing.Point(274, 3);
            this.txtEzafat.Name = "txtEzafat";
            this.txtEzafat.ReadOnly = true;
            this.txtEzafat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtEzafat.Size = new System.Drawing.Size(103, 21);
            this.txtEzafat.TabIndex = 58;
            this.txtEzafat.TextType = CustomControls.CustomEdit.eTextType.Currency;
            this.txtEzafat.Value = "";
            // 
            // txtKosorat
            // 
            this.txtKosorat.AllowNegative = false;
            this.txtKosorat.AllowNewline = true;
            this.txtKosorat.CanShowBigTextEdit = true;
            this.txtKosorat.CanShowCalculate = true;
            this.txtKosorat.DesignMode = CustomControls.Common.eDesignMode.MasterDetail;
            this.txtKosorat.FloatCount = 4;
            this.txtKosorat.Formul = "";
            this.txtKosorat.IsCurency = true;
            this.txtKosorat.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtKosorat.LabelText = "کسورات";
            this.txtKosorat.LabelVisable = true;
            this.txtKosorat.Location = new System.Drawing.Point(274, 30);
            this.txtKosorat.Name = "txtKosorat";
            this.txtKosorat.ReadOnly = true;
            this.txtKosorat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtKosorat.Size = new System.Drawing.Size(103, 21);
            this.txtKosorat.TabIndex = 59;
            this.txtKosorat.TextType = CustomControls.CustomEdit.eTextType.Currency;
            this.txtKosorat.Value = "";
            // 
            // sbContract
            // 
            this.sbContract.AllowChangeHeight = false;
            this.sbContract.AllowOnlineSearch = true;
            this.sbContract.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.sbContract.BackColor = System.Drawing.Color.Transparent;
            this.sbContract.ColorScheme = null;
            this.sbContract.Desc1FieldName = null;
            this.sbContract.Desc1Value = "";
            this.sbContract.Desc1With = 90;
            this.sbContract.Desc2FieldName = null;
            this.sbContract.Desc2Value = "";
            this.sbContract.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbContract.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbContract.GridShowMode = CustomControls.SearchBox.eGridShowMode.Search;
            this.sbContract.InfoColumnValue = null;
            this.sbContract.KeyFieldName = null;
            this.sbContract.KeyValue = null;
            this.sbContract.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbContract.LabelText = "قرارداد";
            this.sbContract.LabelVisable = true;
            this.sbContract.Location = new System.Drawing.Point(754, 7);
            this.sbContract.MethodGetData = null;
            this.sbContract.MultiSelect = false;
            this.sbContract.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbContract.Name = "sbContract";
            this.sbContract.NewRecordClass = null;
            this.sbContract.RasSourceDate = null;
            this.sbContract.ReadOnly = false;
            this.sbContract.ReOpenDataTable = true;
            this.sbContract.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbContract.SaveGridInfo = null;
            this.sbContract.ShowDesc2 = true;
            this.sbContract.ShowOpenFormButton = false;
            this.sbContract.ShowRasPanel = false;
            this.sbContract.Size = new System.Drawing.Size(225, 21);
            this.sbContract.SpecifySelectedRow = true;
            this.sbContract.TabIndex = 87;
            this.sbContract.Tag1 = null;
            this.sbContract.TagSaveColumn = null;
            treeModeOptionClass3.ChildDataMember = null;
            treeModeOptionClass3.ExpandColumnDataMember = null;
            treeModeOptionClass3.ParentDataMember = null;
            this.sbContract.TreeModeOption = treeModeOptionClass3;
            this.sbContract.VisualStyleManager = null;
            this.sbContract.Selected += new CustomControls.SearchBox.OnSelected(this.sbContract_Selected);
            // 
            // txtMoshaverDesc
            // 
            this.txtMoshaverDesc.AllowNegative = false;
            this.txtMoshaverDesc.AllowNewline = true;
            this.txtMoshaverDesc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtMoshaverDesc.CanShowBigTextEdit = true;
            this.txtMoshaverDesc.CanShowCalculate = false;
            this.txtMoshaverDesc.DesignMode = CustomControls.Common.eDesignMode.MasterDetail;
            this.txtMoshaverDesc.Enabled = false;
            this.txtMoshaverDesc.FloatCount = 4;
            this.txtMoshaverDesc.Formul = "";
            this.txtMoshaverDesc.IsCurency = false;
            this.txtMoshaverDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtMoshaverDesc.LabelText = "***";
            this.txtMoshaverDesc.LabelVisable = true;
            this.txtMoshaverDesc.Location = new System.Drawing.Point(754, 34);
            this.txtMoshaverDesc.Name = "txtMoshaverDesc";
            this.txtMoshaverDesc.ReadOnly = true;
            this.txtMoshaverDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtMoshaverDesc.Size = new System.Drawing.Size(225, 21);
            this.txtMoshaverDesc.TabIndex = 93;
            this.txtMoshaverDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtMoshaverDesc.Value = "";
            // 
            // txtNazerDesc
            // 
            this.txtNazerDesc.AllowNegative = false;
            this.txtNazerDesc.AllowNewline = true;
            this.txtNazerDesc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtNazerDesc.CanShowBigTextEdit = true;
            this.txtNazerDesc.CanShowCalculate = false;
            this.txtNazerDesc.DesignMode = CustomControls.Common.eDesignMode.MasterDetail;
            this.txtNazerDesc.Enabled = false;
            this.txtNazerDesc.FloatCount = 4;
            this.txtNazerDesc.Formul = "";
            this.txtNazerDesc.IsCurency = false;
            this.txtNazerDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtNazerDesc.LabelText = "***";
            this.txtNazerDesc.LabelVisable = true;
            this.txtNazerDesc.Location = new System.Drawing.Point(754, 61);
            this.txtNazerDesc.Name = "txtNazerDesc";
            this.txtNazerDesc.ReadOnly = true;
            this.txtNazerDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNazerDesc.Size = new System.Drawing.Size(225, 21);
            this.txtNazerDesc.TabIndex = 94;
            this.txtNazerDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtNazerDesc.Value = "";
            // 
            // txtCurrencyDesc
            // 
            this.txtCurrencyDesc.AllowNegative = false;
            this.txtCurrencyDesc.AllowNewline = true;
            this.txtCurrencyDesc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtCurrencyDesc.CanShowBigTextEdit = true;
            this.txtCurrencyDesc.CanShowCalculate = false;
            this.txtCurrencyDesc.DesignMode = CustomControls.Common.eDesignMode.MasterDetail;
            this.txtCurrencyDesc.Enabled = false;
            this.txtCurrencyDesc.FloatCount = 4;
            this.txtCurrencyDesc.Formul = "";
            this.txtCurrencyDesc.IsCurency = false;
            this.txtCurrencyDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtCurrencyDesc.LabelText = "***";
            this.txtCurrencyDesc.LabelVisable = true;
            this.txtCurrencyDesc.Location = new System.Drawing.Point(754, 86);
            this.txtCurrencyDesc.Name = "txtCurrencyDesc";
            this.txtCurrencyDesc.ReadOnly = true;
            this.txtCurrencyDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCurrencyDesc.Size = new System.Drawing.Size(99, 21);
            this.txtCurrencyDesc.TabIndex = 95;
            this.txtCurrencyDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtCurrencyDesc.Value = "";
            // 
            // txtPeimankarDesc
            // 
            this.txtPeimankarDesc.AllowNegative = false;
            this.txtPeimankarDesc.AllowNewline = true;
            this.txtPeimankarDesc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtPeimankarDesc.CanShowBigTextEdit = true;
            this.txtPeimankarDesc.CanShowCalculate = false;
            this.txtPeimankarDesc.DesignMode = CustomControls.Common.eDesignMode.MasterDetail;
            this.txtPeimankarDesc.Enabled = false;
            this.txtPeimankarDesc.FloatCount = 4;
            this.txtPeimankarDesc.Formul = "";
            this.txtPeimankarDesc.IsCurency = false;
            this.txtPeimankarDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtPeimankarDesc.LabelText = "***";
            this.txtPeimankarDesc.LabelVisable = true;
            this.txtPeimankarDesc.Location = new System.Drawing.Point(338, 7);
            this.txtPeimankarDesc.Name = "txtPeimankarDesc";
            this.txtPeimankarDesc.ReadOnly = true;
            this.txtPeimankarDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPeimankarDesc.Size = new System.Drawing.Size(328, 21);
            this.txtPeimankarDesc.TabIndex = 96;
            this.txtPeimankarDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtPeimankarDesc.Value = "";
            // 
            // txtContractPersonName
            // 
            this.txtContractPersonName.AllowNegative = false;
            this.txtContractPersonName.AllowNewline = true;
            this.txtContractPersonName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtContractPersonName.CanShowBigTextEdit = true;
            this.txtContractPersonName.CanShowCalculate = false;
            this.txtContractPersonName.DesignMode = CustomControls.Common.eDesignMode.MasterDetail;
            this.txtContractPersonName.Enabled = false;
            this.txtContractPersonName.FloatCount = 4;
            this.txtContractPersonName.Formul = "";
            this.txtContractPersonName.IsCurency = false;
            this.txtContractPersonName.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtContractPersonName.LabelText = "***";
            this.txtContractPersonName.LabelVisable = true;
            this.txtContractPersonName.Location = new System.Drawing.Point(338, 34);
            this.txtContractPersonName.Name = "txtContractPersonName";
            this.txtContractPersonName.ReadOnly = true;
            this.txtContractPersonName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtContractPersonName.Size = new System.Drawing.Size(328, 21);
            this.txtContractPersonName.TabIndex = 97;
            this.txtContractPersonName.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtContractPersonName.Value = "";
            // 
            // chkIsRialArz
            // 
            this.chkIsRialArz.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chkIsRialArz.BackColor = System.Drawing.Color.Transparent;
            this.chkIsRialArz.Enabled = false;
            this.chkIsRialArz.Text = "قرارداد ارزی ";
            this.chkIsRialArz.Location = new System.Drawing.Point(900, 86);
            this.chkIsRialArz.Name = "chkIsRialArz";
            this.chkIsRialArz.Size = new System.Drawing.Size(79, 20);
            this.chkIsRialArz.TabIndex = 98;
            this.chkIsRialArz.Text = "قرارداد ارزی ";
            // 
            // txtANazer
            // 
            this.txtANazer.AllowNegative = false;
            this.txtANazer.AllowNewline = true;
            this.txtANazer.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtANazer.CanShowBigTextEdit = true;
            this.txtANazer.CanShowCalculate = false;
            this.txtANazer.DesignMode = CustomControls.Common.eDesignMode.MasterDetail;
            this.txtANazer.Enabled = false;
            this.txtANazer.FloatCount = 4;
            this.txtANazer.Formul = "";
            this.txtANazer.IsCurency = false;
            this.txtANazer.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtANazer.LabelText = "***";
            this.txtANazer.LabelVisable = true;
            this.txtANazer.Location = new System.Drawing.Point(338, 61);
            this.txtANazer.Name = "txtANazer";
            this.txtANazer.ReadOnly = true;
            this.txtANazer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtANazer.Size = new System.Drawing.Size(328, 21);
            this.txtANazer.TabIndex = 99;
            this.txtANazer.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtANazer.Value = "";
            // 
            // txtDesc
            // 
            this.txtDesc.AllowNegative = false;
            this.txtDesc.AllowNewline = true;
            this.txtDesc.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.txtDesc.CanShowBigTextEdit = true;
            this.txtDesc.CanShowCalculate = false;
            this.txtDesc.DesignMode = CustomControls.Common.eDesignMode.MasterDetail;
            this.txtDesc.FloatCount = 4;
            this.txtDesc.Formul = "";
            this.txtDesc.IsCurency = false;
            this.txtDesc.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.txtDesc.LabelText = "***";
            this.txtDesc.LabelVisable = true;
            this.txtDesc.Location = new System.Drawing.Point(338, 109);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtDesc.Size = new System.Drawing.Size(641, 20);
            this.txtDesc.TabIndex = 100;
            this.txtDesc.TextType = CustomControls.CustomEdit.eTextType.Any;
            this.txtDesc.Value = "";
            // 
            // sbStatusType
            // 
            this.sbStatusType.AllowChangeHeight = false;
            this.sbStatusType.AllowOnlineSearch = true;
            this.sbStatusType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left)));
            this.sbStatusType.BackColor = System.Drawing.Color.Transparent;
            this.sbStatusType.ColorScheme = null;
            this.sbStatusType.Desc1FieldName = null;
            this.sbStatusType.Desc1Value = "";
            this.sbStatusType.Desc1With = 64;
            this.sbStatusType.Desc2FieldName = null;
            this.sbStatusType.Desc2Value = "";
            this.sbStatusType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbStatusType.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbStatusType.GridShowMode = CustomControls.SearchBox.eGridShowMode.Search;
            this.sbStatusType.InfoColumnValue = null;
            this.sbStatusType.KeyFieldName = null;
            this.sbStatusType.KeyValue = null;
            this.sbStatusType.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbStatusType.LabelText = "***";
            this.sbStatusType.LabelVisable = true;
            this.sbStatusType.Location = new System.Drawing.Point(3, 106);
            this.sbStatusType.MethodGetData = null;
            this.sbStatusType.MultiSelect = false;
            this.sbStatusType.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbStatusType.Name = "sbStatusType";
            this.sbStatusType.NewRecordClass = null;
            this.sbStatusType.RasSourceDate = null;
            this.sbStatusType.ReadOnly = false;
            this.sbStatusType.ReOpenDataTable = false;
            this.sbStatusType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbStatusType.SaveGridInfo = null;
            this.sbStatusType.ShowDesc2 = false;
            this.sbStatusType.ShowOpenFormButton = false;
            this.sbStatusType.ShowRasPanel = false;
            this.sbStatusType.Size = new System.Drawing.Size(84, 21);
            this.sbStatusType.SpecifySelectedRow = true;
            this.sbStatusType.TabIndex = 101;
            this.sbStatusType.Tag1 = null;
            this.sbStatusType.TagSaveColumn = null;
            treeModeOptionClass4.ChildDataMember = null;
            treeModeOptionClass4.ExpandColumnDataMember = null;
            treeModeOptionClass4.ParentDataMember = null;
            this.sbStatusType.TreeModeOption = treeModeOptionClass4;
            this.sbStatusType.VisualStyleManager = null;
            // 
            // sbDetSeventh
            // 
            this.sbDetSeventh.AllowChangeHeight = false;
            this.sbDetSeventh.AllowOnlineSearch = true;
            this.sbDetSeventh.BackColor = System.Drawing.Color.Transparent;
            this.sbDetSeventh.ColorScheme = null;
            this.sbDetSeventh.Desc1FieldName = null;
            this.sbDetSeventh.Desc1Value = "";
            this.sbDetSeventh.Desc1With = 79;
            this.sbDetSeventh.Desc2FieldName = null;
            this.sbDetSeventh.Desc2Value = "";
            this.sbDetSeventh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetSeventh.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetSeventh.GridShowMode = CustomControls.SearchBox.eGridShowMode.Search;
            this.sbDetSeventh.InfoColumnValue = null;
            this.sbDetSeventh.KeyFieldName = null;
            this.sbDetSeventh.KeyValue = null;
            this.sbDetSeventh.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbDetSeventh.LabelText = "***";
            this.sbDetSeventh.LabelVisable = false;
            this.sbDetSeventh.Location = new System.Drawing.Point(258, 205);
            this.sbDetSeventh.MethodGetData = null;
            this.sbDetSeventh.MultiSelect = true;
            this.sbDetSeventh.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbDetSeventh.Name = "sbDetSeventh";
            this.sbDetSeventh.NewRecordClass = null;
            this.sbDetSeventh.RasSourceDate = null;
            this.sbDetSeventh.ReadOnly = false;
            this.sbDetSeventh.ReOpenDataTable = true;
            this.sbDetSeventh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDetSeventh.SaveGridInfo = null;
            this.sbDetSeventh.ShowDesc2 = false;
            this.sbDetSeventh.ShowOpenFormButton = false;
            this.sbDetSeventh.ShowRasPanel = false;
            this.sbDetSeventh.Size = new System.Drawing.Size(99, 21);
            this.sbDetSeventh.SpecifySelectedRow = true;
            this.sbDetSeventh.TabIndex = 61;
            this.sbDetSeventh.Tag1 = null;
            this.sbDetSeventh.TagSaveColumn = null;
            treeModeOptionClass5.ChildDataMember = null;
            treeModeOptionClass5.ExpandColumnDataMember = null;
            treeModeOptionClass5.ParentDataMember = null;
            this.sbDetSeventh.TreeModeOption = treeModeOptionClass5;
            this.sbDetSeventh.Visible = false;
            this.sbDetSeventh.VisualStyleManager = null;
            // 
            // sbDetSixth
            // 
            this.sbDetSixth.AllowChangeHeight = false;
            this.sbDetSixth.AllowOnlineSearch = true;
            this.sbDetSixth.BackColor = System.Drawing.Color.Transparent;
            this.sbDetSixth.ColorScheme = null;
            this.sbDetSixth.Desc1FieldName = null;
            this.sbDetSixth.Desc1Value = "";
            this.sbDetSixth.Desc1With = 79;
            this.sbDetSixth.Desc2FieldName = null;
            this.sbDetSixth.Desc2Value = "";
            this.sbDetSixth.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetSixth.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetSixth.GridShowMode = CustomControls.SearchBox.eGridShowMode.Search;
            this.sbDetSixth.InfoColumnValue = null;
            this.sbDetSixth.KeyFieldName = null;
            this.sbDetSixth.KeyValue = null;
            this.sbDetSixth.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbDetSixth.LabelText = "***";
            this.sbDetSixth.LabelVisable = false;
            this.sbDetSixth.Location = new System.Drawing.Point(258, 178);
            this.sbDetSixth.MethodGetData = null;
            this.sbDetSixth.MultiSelect = true;
            this.sbDetSixth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbDetSixth.Name = "sbDetSixth";
            this.sbDetSixth.NewRecordClass = null;
            this.sbDetSixth.RasSourceDate = null;
            this.sbDetSixth.ReadOnly = false;
            this.sbDetSixth.ReOpenDataTable = true;
            this.sbDetSixth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDetSixth.SaveGridInfo = null;
            this.sbDetSixth.ShowDesc2 = false;
            this.sbDetSixth.ShowOpenFormButton = false;
            this.sbDetSixth.ShowRasPanel = false;
            this.sbDetSixth.Size = new System.Drawing.Size(99, 21);
            this.sbDetSixth.SpecifySelectedRow = true;
            this.sbDetSixth.TabIndex = 60;
            this.sbDetSixth.Tag1 = null;
            this.sbDetSixth.TagSaveColumn = null;
            treeModeOptionClass6.ChildDataMember = null;
            treeModeOptionClass6.ExpandColumnDataMember = null;
            treeModeOptionClass6.ParentDataMember = null;
            this.sbDetSixth.TreeModeOption = treeModeOptionClass6;
            this.sbDetSixth.Visible = false;
            this.sbDetSixth.VisualStyleManager = null;
            // 
            // sbDetFifth
            // 
            this.sbDetFifth.AllowChangeHeight = false;
            this.sbDetFifth.AllowOnlineSearch = true;
            this.sbDetFifth.BackColor = System.Drawing.Color.Transparent;
            this.sbDetFifth.ColorScheme = null;
            this.sbDetFifth.Desc1FieldName = null;
            this.sbDetFifth.Desc1Value = "";
            this.sbDetFifth.Desc1With = 79;
            this.sbDetFifth.Desc2FieldName = null;
            this.sbDetFifth.Desc2Value = "";
            this.sbDetFifth.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetFifth.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetFifth.GridShowMode = CustomControls.SearchBox.eGridShowMode.Search;
            this.sbDetFifth.InfoColumnValue = null;
            this.sbDetFifth.KeyFieldName = null;
            this.sbDetFifth.KeyValue = null;
            this.sbDetFifth.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbDetFifth.LabelText = "***";
            this.sbDetFifth.LabelVisable = false;
            this.sbDetFifth.Location = new System.Drawing.Point(258, 152);
            this.sbDetFifth.MethodGetData = null;
            this.sbDetFifth.MultiSelect = true;
            this.sbDetFifth.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbDetFifth.Name = "sbDetFifth";
            this.sbDetFifth.NewRecordClass = null;
            this.sbDetFifth.RasSourceDate = null;
            this.sbDetFifth.ReadOnly = false;
            this.sbDetFifth.ReOpenDataTable = true;
            this.sbDetFifth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDetFifth.SaveGridInfo = null;
            this.sbDetFifth.ShowDesc2 = false;
            this.sbDetFifth.ShowOpenFormButton = false;
            this.sbDetFifth.ShowRasPanel = false;
            this.sbDetFifth.Size = new System.Drawing.Size(99, 21);
            this.sbDetFifth.SpecifySelectedRow = true;
            this.sbDetFifth.TabIndex = 59;
            this.sbDetFifth.Tag1 = null;
            this.sbDetFifth.TagSaveColumn = null;
            treeModeOptionClass7.ChildDataMember = null;
            treeModeOptionClass7.ExpandColumnDataMember = null;
            treeModeOptionClass7.ParentDataMember = null;
            this.sbDetFifth.TreeModeOption = treeModeOptionClass7;
            this.sbDetFifth.Visible = false;
            this.sbDetFifth.VisualStyleManager = null;
            // 
            // sbDetTafsili
            // 
            this.sbDetTafsili.AllowChangeHeight = false;
            this.sbDetTafsili.AllowOnlineSearch = true;
            this.sbDetTafsili.BackColor = System.Drawing.Color.Transparent;
            this.sbDetTafsili.ColorScheme = null;
            this.sbDetTafsili.Desc1FieldName = null;
            this.sbDetTafsili.Desc1Value = "";
            this.sbDetTafsili.Desc1With = 79;
            this.sbDetTafsili.Desc2FieldName = null;
            this.sbDetTafsili.Desc2Value = "";
            this.sbDetTafsili.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetTafsili.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbDetTafsili.GridShowMode = CustomControls.SearchBox.eGridShowMode.Search;
            this.sbDetTafsili.InfoColumnValue = null;
            this.sbDetTafsili.KeyFieldName = null;
            this.sbDetTafsili.KeyValue = null;
            this.sbDetTafsili.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbDetTafsili.LabelText = "***";
            this.sbDetTafsili.LabelVisable = false;
            this.sbDetTafsili.Location = new System.Drawing.Point(258, 125);
            this.sbDetTafsili.MethodGetData = null;
            this.sbDetTafsili.MultiSelect = true;
            this.sbDetTafsili.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbDetTafsili.Name = "sbDetTafsili";
            this.sbDetTafsili.NewRecordClass = null;
            this.sbDetTafsili.RasSourceDate = null;
            this.sbDetTafsili.ReadOnly = false;
            this.sbDetTafsili.ReOpenDataTable = true;
            this.sbDetTafsili.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbDetTafsili.SaveGridInfo = null;
            this.sbDetTafsili.ShowDesc2 = false;
            this.sbDetTafsili.ShowOpenFormButton = false;
            this.sbDetTafsili.ShowRasPanel = false;
            this.sbDetTafsili.Size = new System.Drawing.Size(99, 21);
            this.sbDetTafsili.SpecifySelectedRow = true;
            this.sbDetTafsili.TabIndex = 58;
            this.sbDetTafsili.Tag1 = null;
            this.sbDetTafsili.TagSaveColumn = null;
            treeModeOptionClass8.ChildDataMember = null;
            treeModeOptionClass8.ExpandColumnDataMember = null;
            treeModeOptionClass8.ParentDataMember = null;
            this.sbDetTafsili.TreeModeOption = treeModeOptionClass8;
            this.sbDetTafsili.Visible = false;
            this.sbDetTafsili.VisualStyleManager = null;
            // 
            // sbProjectCenter
            // 
            this.sbProjectCenter.AllowChangeHeight = false;
            this.sbProjectCenter.AllowOnlineSearch = true;
            this.sbProjectCenter.BackColor = System.Drawing.Color.Transparent;
            this.sbProjectCenter.ColorScheme = null;
            this.sbProjectCenter.Desc1FieldName = null;
            this.sbProjectCenter.Desc1Value = "";
            this.sbProjectCenter.Desc1With = 79;
            this.sbProjectCenter.Desc2FieldName = null;
            this.sbProjectCenter.Desc2Value = "";
            this.sbProjectCenter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbProjectCenter.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbProjectCenter.GridShowMode = CustomControls.SearchBox.eGridShowMode.Search;
            this.sbProjectCenter.InfoColumnValue = null;
            this.sbProjectCenter.KeyFieldName = null;
            this.sbProjectCenter.KeyValue = null;
            this.sbProjectCenter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbProjectCenter.LabelText = "***";
            this.sbProjectCenter.LabelVisable = false;
            this.sbProjectCenter.Location = new System.Drawing.Point(435, 137);
            this.sbProjectCenter.MethodGetData = null;
            this.sbProjectCenter.MultiSelect = false;
            this.sbProjectCenter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbProjectCenter.Name = "sbProjectCenter";
            this.sbProjectCenter.NewRecordClass = null;
            this.sbProjectCenter.RasSourceDate = null;
            this.sbProjectCenter.ReadOnly = false;
            this.sbProjectCenter.ReOpenDataTable = false;
            this.sbProjectCenter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbProjectCenter.SaveGridInfo = null;
            this.sbProjectCenter.ShowDesc2 = false;
            this.sbProjectCenter.ShowOpenFormButton = false;
            this.sbProjectCenter.ShowRasPanel = false;
            this.sbProjectCenter.Size = new System.Drawing.Size(99, 21);
            this.sbProjectCenter.SpecifySelectedRow = true;
            this.sbProjectCenter.TabIndex = 57;
            this.sbProjectCenter.Tag1 = null;
            this.sbProjectCenter.TagSaveColumn = null;
            treeModeOptionClass9.ChildDataMember = null;
            treeModeOptionClass9.ExpandColumnDataMember = null;
            treeModeOptionClass9.ParentDataMember = null;
            this.sbProjectCenter.TreeModeOption = treeModeOptionClass9;
            this.sbProjectCenter.Visible = false;
            this.sbProjectCenter.VisualStyleManager = null;
            // 
            // sbProject
            // 
            this.sbProject.AllowChangeHeight = false;
            this.sbProject.AllowOnlineSearch = true;
            this.sbProject.BackColor = System.Drawing.Color.Transparent;
            this.sbProject.ColorScheme = null;
            this.sbProject.Desc1FieldName = null;
            this.sbProject.Desc1Value = "";
            this.sbProject.Desc1With = 79;
            this.sbProject.Desc2FieldName = null;
            this.sbProject.Desc2Value = "";
            this.sbProject.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbProject.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbProject.GridShowMode = CustomControls.SearchBox.eGridShowMode.Tree;
            this.sbProject.InfoColumnValue = null;
            this.sbProject.KeyFieldName = null;
            this.sbProject.KeyValue = null;
            this.sbProject.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbProject.LabelText = "***";
            this.sbProject.LabelVisable = false;
            this.sbProject.Location = new System.Drawing.Point(661, 163);
            this.sbProject.MethodGetData = null;
            this.sbProject.MultiSelect = false;
            this.sbProject.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbProject.Name = "sbProject";
            this.sbProject.NewRecordClass = null;
            this.sbProject.RasSourceDate = null;
            this.sbProject.ReadOnly = false;
            this.sbProject.ReOpenDataTable = false;
            this.sbProject.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbProject.SaveGridInfo = null;
            this.sbProject.ShowDesc2 = false;
            this.sbProject.ShowOpenFormButton = false;
            this.sbProject.ShowRasPanel = false;
            this.sbProject.Size = new System.Drawing.Size(99, 21);
            this.sbProject.SpecifySelectedRow = true;
            this.sbProject.TabIndex = 56;
            this.sbProject.Tag1 = null;
            this.sbProject.TagSaveColumn = null;
            treeModeOptionClass10.ChildDataMember = null;
            treeModeOptionClass10.ExpandColumnDataMember = null;
            treeModeOptionClass10.ParentDataMember = null;
            this.sbProject.TreeModeOption = treeModeOptionClass10;
            this.sbProject.Visible = false;
            this.sbProject.VisualStyleManager = null;
            this.sbProject.Selecting += new CustomControls.SearchBox.OnSelecting(this.sbProject_Selecting);
            // 
            // sbWorkStation
            // 
            this.sbWorkStation.AllowChangeHeight = false;
            this.sbWorkStation.AllowOnlineSearch = true;
            this.sbWorkStation.BackColor = System.Drawing.Color.Transparent;
            this.sbWorkStation.ColorScheme = null;
            this.sbWorkStation.Desc1FieldName = null;
            this.sbWorkStation.Desc1Value = "";
            this.sbWorkStation.Desc1With = 79;
            this.sbWorkStation.Desc2FieldName = null;
            this.sbWorkStation.Desc2Value = "";
            this.sbWorkStation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbWorkStation.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbWorkStation.GridShowMode = CustomControls.SearchBox.eGridShowMode.Search;
            this.sbWorkStation.InfoColumnValue = null;
            this.sbWorkStation.KeyFieldName = null;
            this.sbWorkStation.KeyValue = null;
            this.sbWorkStation.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbWorkStation.LabelText = "***";
            this.sbWorkStation.LabelVisable = false;
            this.sbWorkStation.Location = new System.Drawing.Point(541, 125);
            this.sbWorkStation.MethodGetData = null;
            this.sbWorkStation.MultiSelect = false;
            this.sbWorkStation.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbWorkStation.Name = "sbWorkStation";
            this.sbWorkStation.NewRecordClass = null;
            this.sbWorkStation.RasSourceDate = null;
            this.sbWorkStation.ReadOnly = false;
            this.sbWorkStation.ReOpenDataTable = false;
            this.sbWorkStation.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbWorkStation.SaveGridInfo = null;
            this.sbWorkStation.ShowDesc2 = false;
            this.sbWorkStation.ShowOpenFormButton = false;
            this.sbWorkStation.ShowRasPanel = false;
            this.sbWorkStation.Size = new System.Drawing.Size(99, 21);
            this.sbWorkStation.SpecifySelectedRow = true;
            this.sbWorkStation.TabIndex = 55;
            this.sbWorkStation.Tag1 = null;
            this.sbWorkStation.TagSaveColumn = null;
            treeModeOptionClass11.ChildDataMember = null;
            treeModeOptionClass11.ExpandColumnDataMember = null;
            treeModeOptionClass11.ParentDataMember = null;
            this.sbWorkStation.TreeModeOption = treeModeOptionClass11;
            this.sbWorkStation.Visible = false;
            this.sbWorkStation.VisualStyleManager = null;
            // 
            // sbCostCenter
            // 
            this.sbCostCenter.AllowChangeHeight = false;
            this.sbCostCenter.AllowOnlineSearch = true;
            this.sbCostCenter.BackColor = System.Drawing.Color.Transparent;
            this.sbCostCenter.ColorScheme = null;
            this.sbCostCenter.Desc1FieldName = null;
            this.sbCostCenter.Desc1Value = "";
            this.sbCostCenter.Desc1With = 79;
            this.sbCostCenter.Desc2FieldName = null;
            this.sbCostCenter.Desc2Value = "";
            this.sbCostCenter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCostCenter.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbCostCenter.GridShowMode = CustomControls.SearchBox.eGridShowMode.Tree;
            this.sbCostCenter.InfoColumnValue = null;
            this.sbCostCenter.KeyFieldName = null;
            this.sbCostCenter.KeyValue = null;
            this.sbCostCenter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbCostCenter.LabelText = "***";
            this.sbCostCenter.LabelVisable = false;
            this.sbCostCenter.Location = new System.Drawing.Point(661, 125);
            this.sbCostCenter.MethodGetData = null;
            this.sbCostCenter.MultiSelect = false;
            this.sbCostCenter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbCostCenter.Name = "sbCostCenter";
            this.sbCostCenter.NewRecordClass = null;
            this.sbCostCenter.RasSourceDate = null;
            this.sbCostCenter.ReadOnly = false;
            this.sbCostCenter.ReOpenDataTable = false;
            this.sbCostCenter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbCostCenter.SaveGridInfo = null;
            this.sbCostCenter.ShowDesc2 = false;
            this.sbCostCenter.ShowOpenFormButton = false;
            this.sbCostCenter.ShowRasPanel = false;
            this.sbCostCenter.Size = new System.Drawing.Size(99, 21);
            this.sbCostCenter.SpecifySelectedRow = true;
            this.sbCostCenter.TabIndex = 54;
            this.sbCostCenter.Tag1 = null;
            this.sbCostCenter.TagSaveColumn = null;
            treeModeOptionClass12.ChildDataMember = null;
            treeModeOptionClass12.ExpandColumnDataMember = null;
            treeModeOptionClass12.ParentDataMember = null;
            this.sbCostCenter.TreeModeOption = treeModeOptionClass12;
            this.sbCostCenter.Visible = false;
            this.sbCostCenter.VisualStyleManager = null;
            this.sbCostCenter.Selecting += new CustomControls.SearchBox.OnSelecting(this.sbCostCenter_Selecting);
            // 
            // sbConsumeCenter
            // 
            this.sbConsumeCenter.AllowChangeHeight = false;
            this.sbConsumeCenter.AllowOnlineSearch = true;
            this.sbConsumeCenter.BackColor = System.Drawing.Color.Transparent;
            this.sbConsumeCenter.ColorScheme = null;
            this.sbConsumeCenter.Desc1FieldName = null;
            this.sbConsumeCenter.Desc1Value = "";
            this.sbConsumeCenter.Desc1With = 100;
            this.sbConsumeCenter.Desc2FieldName = null;
            this.sbConsumeCenter.Desc2Value = "";
            this.sbConsumeCenter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbConsumeCenter.GridFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.sbConsumeCenter.GridShowMode = CustomControls.SearchBox.eGridShowMode.Search;
            this.sbConsumeCenter.InfoColumnValue = null;
            this.sbConsumeCenter.KeyFieldName = null;
            this.sbConsumeCenter.KeyValue = null;
            this.sbConsumeCenter.LabelPosition = CustomControls.Common.eLabelPosition.Right;
            this.sbConsumeCenter.LabelText = "***";
            this.sbConsumeCenter.LabelVisable = true;
            this.sbConsumeCenter.Location = new System.Drawing.Point(243, 98);
            this.sbConsumeCenter.MethodGetData = null;
            this.sbConsumeCenter.MultiSelect = false;
            this.sbConsumeCenter.MultiSelectShowMode = CustomControls.SearchBox.eMultiSelectShowMode.None;
            this.sbConsumeCenter.Name = "sbConsumeCenter";
            this.sbConsumeCenter.NewRecordClass = null;
            this.sbConsumeCenter.RasSourceDate = null;
            this.sbConsumeCenter.ReadOnly = false;
            this.sbConsumeCenter.ReOpenDataTable = true;
            this.sbConsumeCenter.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sbConsumeCenter.SaveGridInfo = null;
            this.sbConsumeCenter.ShowDesc2 = true;
            this.sbConsumeCenter.ShowOpenFormButton = false;
            this.sbConsumeCenter.ShowRasPanel = false;
            this.sbConsumeCenter.Size = new System.Drawing.Size(238, 21);
            this.sbConsumeCenter.SpecifySelectedRow = true;
            this.sbConsumeCenter.TabIndex = 53;
            this.sbConsumeCenter.Tag1 = null;
            this.sbConsumeCenter.TagSaveColumn = null;
            treeModeOptionClass13.ChildDataMember = null;
            treeModeOptionClass13.ExpandColumnDataMember = null;
            treeModeOptionClass13.ParentDataMember = null;
            this.sbConsumeCenter.TreeModeOption = treeModeOptionClass13;
            this.sbConsumeCenter.Visible = false;
            this.sbConsumeCenter.VisualStyleManager = null;
            // 
            // FrmBaseContract_Status
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(1052, 738);
            this.Name = "FrmBaseContract_Status";
            this.Load += new System.EventHandler(this.FrmBaseContract_Load);
            this.Controls.SetChildIndex(this.TopRebar1, 0);
            this.Controls.SetChildIndex(this.sbBaseMain, 0);
            this.Controls.SetChildIndex(this.pnlSum, 0);
            this.Controls.SetChildIndex(this.pnlHeader, 0);
            this.Controls.SetChildIndex(this.pnlDetail, 0);
            this.uiPanel0Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TabMain)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.uiPanel1Container.ResumeLayout(false);
            this.uiPanel1Container.PerformLayout();
            this.uiPanel2Container.ResumeLayout(false);
            this.uiPanel2Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BottomRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LeftRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightRebar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TopRebar1)).EndInit();
            this.TopRebar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiCommandBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.tpHeader.ResumeLayout(false);
            this.tpHeader.PerformLayout();
            this.tpVoucherList.ResumeLayout(false);
            this.tpHeaderDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDetail)).EndInit();
            this.pnlDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlSum)).EndInit();
            this.pnlSum.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarDesign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOtherInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PanelManagerMain)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Container disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private CustomControls.CustomEdit txtContractSubject;
        private System.Windows.Forms.Label lblCurrency;
        /// <summary>
        /// Read-only footer box filled by GetSum with the sum of RowMab.
        /// </summary>
        private CustomControls.CustomEdit txtBaseMab;
        /// <summary>
        /// Protected so subclasses can reach the element panel.
        /// </summary>
        protected BaseF2.AddSubElement addSubElementSale;
        private CustomControls.SearchBox sbServiceGood;
        private CustomControls.SearchBox sbUnit;
        /// <summary>
        /// Read-only footer box for the panel's SubValue.
        /// </summary>
        private CustomControls.CustomEdit txtKosorat;
        /// <summary>
        /// Read-only footer box for the panel's AddValue.
        /// </summary>
        private CustomControls.CustomEdit txtEzafat;
        /// <summary>
        /// Contract search box; its pick replaces all detail rows through sbContract_Selected.
        /// </summary>
        private CustomControls.SearchBox sbContract;
        private CustomControls.CustomEdit txtMoshaverDesc;
        private CustomControls.CustomEdit txtCurrencyDesc;
        private CustomControls.CustomEdit txtNazerDesc;
        private CustomControls.CustomEdit txtContractPersonName;
        private CustomControls.CustomEdit txtPeimankarDesc;
        /// <summary>
        /// Disabled in the designer; its state sets the panel's currency mode and GetRowMab's
        /// rounding.
        /// </summary>
        private CustomControls.CustomCheckBox chkIsRialArz;
        private CustomControls.CustomEdit txtANazer;
        private CustomControls.CustomEdit txtDesc;
        private CustomControls.SearchBox sbStatusType;
        /// <summary>
        /// The four detail-level boxes and the cost centre and project boxes are public.
        /// </summary>
        public CustomControls.SearchBox sbDetSeventh;
        public CustomControls.SearchBox sbDetSixth;
        public CustomControls.SearchBox sbDetFifth;
        public CustomControls.SearchBox sbDetTafsili;
        public CustomControls.SearchBox sbProjectCenter;
        public CustomControls.SearchBox sbProject;
        public CustomControls.SearchBox sbWorkStation;
        public CustomControls.SearchBox sbCostCenter;
        /// <summary>
        /// Consumption centre box, used as the search box of the ConsumeCenterDesc column.
        /// </summary>
        private CustomControls.SearchBox sbConsumeCenter;

        #endregion


    }
}
