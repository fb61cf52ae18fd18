/*
 * Builds the shared contract entry form: a header with a detail grid, backed by a CntContract
 * operation object. Init runs after InitializeComponent in every constructor. It creates one
 * lookup object per search box and binds each box's data delegate, grid setup, key field and
 * description fields to that object. Several detail-level lookups read the detail grid's current
 * row when they run, so their results depend on which row is selected. Init also subscribes to
 * detail grid and sub-element events so that row changes adjust quantity editing and element
 * changes recompute totals.
 */
#region Using directive

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseF2;
using BaseOperationClass.Accounting;
using BaseOperationClass.Contract;
using BaseOperationClass.Common;
using BaseOperationClass;
using DataApp;
using Types;
using Janus.Windows.GridEX;

#endregion

namespace ContractF
{
    public partial class FrmBaseContract : frmMasterDetail
    {
        #region Declarations

        /// <summary>
        /// Contract operation object; Init assigns the same instance to the base form's
        /// _operationclass, so this field and the base form act on one object.
        /// </summary>
        protected CntContract _Main;
        private PersonCompnay _Person;
        private ComCurrency _Currency;
        private PersonCompnay _Moshaver;
        /// <summary>
        /// Serves both sbNazer and sbANazer, so the two boxes load the same list with the same grid
        /// layout.
        /// </summary>
        private PersonCompnay _Nazer;
        private PersonCompnay _Peimankar;
        private PersonCompnay _Karfarma;
        private ServiceGoods _Goods;
        private ComUnitSec _SecUnit;
        private ComVoucherType _VoucherType;
        private CommonInfo _ContractType;
        private CommonInfo _ContractPlace;
        private ComConsumeCenters _ConsumeCenter;
        private ComCostCenter _CostCenter;
        /// <summary>
        /// A second ComCostCenter instance used only for sbWorkStation, whose lookup is filtered by
        /// the cost center in the current detail row.
        /// </summary>
        private ComCostCenter _WorkStation;
        private ComProject _Project;
        /// <summary>
        /// A second ComProject instance used only for sbProjectCenter, whose lookup is filtered by
        /// the project in the current detail row.
        /// </summary>
        private ComProject _ProjectCenter;
        /// <summary>
        /// Each of the four AccTafsili fields backs one detail search box; they differ only in the
        /// level argument (0 to 3) they pass to ShowMoeenTafsili.
        /// </summary>
        private AccTafsili _dettafsili;
        private AccTafsili _detfifth;
        private AccTafsili _detsixth;
        private AccTafsili _detseventh;
        protected decimal _AccMode;

        private System.ComponentModel.IContainer components;
        private CustomControls.CustomEdit txtContractDesc;
        private CustomControls.CustomEdit txtRepresentativeName;
        private CustomControls.CustomEdit txtContractSubject;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private CustomControls.CustomEdit txtMonthDelayNotAllow;
        private CustomControls.CustomEdit txtDayDelayNotAllow;
        private CustomControls.CustomEdit txtMonthDelayAllow;
        private CustomControls.CustomEdit txtDayDelayAllow;
        private CustomControls.CustomEdit txtMonthGaranty;
        private CustomControls.CustomEdit txtDayGaranty;
        private CustomControls.CustomEdit txtYearGaranty;
        private CustomControls.CustomMaskEdit txtGarantyEndDate;
        private CustomControls.CustomMaskEdit txtGarantyStartDate;
        private CustomControls.CustomEdit txtMonthContract;
        private CustomControls.CustomEdit txtDayContract;
        private CustomControls.CustomEdit txtYearContract;
        private CustomControls.CustomMaskEdit txtEndDate;
        private CustomControls.CustomMaskEdit txtStartDate;
        private CustomControls.SearchBox sbPerson;
        private CustomControls.CustomCheckBox chkIsRialArz;
        private CustomControls.CustomCheckBox chkIsClose;
        private CustomControls.CustomCheckBox chkIsDeleted;
        private CustomControls.CustomCheckBox chkIsResetStartDate;
        private CustomControls.SearchBox sbPeimankar;
        private CustomControls.SearchBox sbNazer;
        private CustomControls.SearchBox sbMoshaver;
        private CustomControls.SearchBox sbCurrency;
        private CustomControls.CustomEdit txtStatementMab3;
        private CustomControls.CustomEdit txtStatementMab1;
        private CustomControls.CustomEdit txtTotalMab;
        private CustomControls.CustomEdit txtReferMab;
        private CustomControls.CustomEdit txtBaseMab;
        /// <summary>
        /// Init gives this control the form's data, the search box place info, and Buy or Sale mode
        /// depending on the subclass. Its ChangeElementValue event triggers a recalculation of
        /// totals.
        /// </summary>
        protected AddSubElement addSubElementSale;
        private CustomControls.SearchBox sbServiceGood;
        private CustomControls.SearchBox sbUnit;
        private CustomControls.CustomEdit txtKosorat;
        private CustomControls.CustomEdit txtEzafat;
        private CustomControls.CustomEdit txtCurrencyRate;
        protected CustomControls.SearchBox sbVoucherType;
        private CustomControls.SearchBox sbContractType;
        private CustomControls.CustomEdit txtGarantyDay;
        private CustomControls.CustomEdit txtDataDay;
        private CustomControls.SearchBox sbANazer;
        private CustomControls.SearchBox sbContractPlace;
        private Janus.Windows.UI.CommandBars.UICommand cmdShowAttach;
        private CustomControls.SearchBox sbKarfarmaMain;
        private CustomControls.SearchBox sbConsumeCenter;
        /// <summary>
        /// The eight public detail-level search boxes below are bound in Init; most of their
        /// lookups read cells from the detail grid's current row.
        /// </summary>
        public CustomControls.SearchBox sbDetSeventh;
        public CustomControls.SearchBox sbDetSixth;
        public CustomControls.SearchBox sbDetFifth;
        public CustomControls.SearchBox sbDetTafsili;
        public CustomControls.SearchBox sbProjectCenter;
        public CustomControls.SearchBox sbProject;
        public CustomControls.SearchBox sbWorkStation;
        public CustomControls.SearchBox sbCostCenter;

        private Janus.Windows.UI.CommandBars.UICommand cmdShowGoodsExitInfo;

        #endregion

        #region Constractors

        /// <summary>
        /// Every constructor calls InitializeComponent before Init, because Init configures
        /// controls that InitializeComponent creates.
        /// </summary>
        public FrmBaseContract()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Passes the data context to the base form, where FData is read by Init.
        /// </summary>
        public FrmBaseContract(TData AData)
            : base(AData)
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Passes both the data context and a header id to the base form, then sets up the controls
        /// in the same way as the other constructors.
        /// </summary>
        public FrmBaseContract(TData AData, int HeaderId)
            : base(AData, HeaderId)
        {
            InitializeComponent();
            Init();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Binds every search box to its lookup object and subscribes the form's grid and element
        /// event handlers. It relies on FData and the designer controls being ready, and it adds
        /// handlers each time it runs, so it should run once per instance.
        /// </summary>
        protected void Init()
        {

            // A chained assignment: one CntContract instance serves as both the base form's
            // operation class and _Main.
            _operationclass = _Main = new CntContract(FData.MiddleLayer);
            // Moves rbNormal to rbTempSave's horizontal position.
            rbNormal.Left = rbTempSave.Left;
            ShowAttachButton = true;
            _ContractPlace = new CommonInfo(FData.MiddleLayer);
            _VoucherType = new ComVoucherType(FData.MiddleLayer);
            // The filter is rebuilt on every lookup. VoucherIdentityId is 53001 when this instance
            // is an FrmContractBuy and 53002 otherwise, and VoucherTypeId is restricted with an In
            // filter to the four listed ids.
            sbVoucherType.MethodGetData =
                  o =>
                  {
                      // A fresh TMethodInfo on each call keeps filters from earlier lookups from
                      // piling up.
                      TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                      methodInfo.Filters.AddManualFilters("VoucherIdentityId",
                          (this is FrmContractBuy ? 53001 : 53002),
                          FilterInfo.eOperationType.Equals);
                      methodInfo.Filters.AddManualFilters("VoucherTypeId",
                         new List<object>
                               {
                                  530003,
                                  530008,
                                  530004,
                                  530007,
                               },                          FilterInfo.eOperationType.In);
                      return _VoucherType.MainShowSelect(FData.SessionId, methodInfo);
                  };
            // Grid layout, key column and description column all come from _VoucherType, so they
            // match the rows MainShowSelect returns.
            sbVoucherType.SetDataGrid = _VoucherType.SetDataGrid1;
            sbVoucherType.KeyFieldName = _VoucherType.KeyFieldName;
            sbVoucherType.Desc1FieldName = _VoucherType.CustomText.GridFieldName;
            _Person = new PersonCompnay(FData.MiddleLayer);
            // The typed filter text is ignored; the lookup passes a null method info together with
            // the shared search box place info.
            sbPerson.MethodGetData = delegate(string filterStr)
            {
                return _Person.MainShowLimitColumn(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbPerson.SetDataGrid = _Person.SetDataGrid1;
            sbPerson.KeyFieldName = _Person.KeyFieldName;
            sbPerson.Desc1FieldName = _Person.PersonFullName.GridFieldName;
            _Currency = new ComCurrency(FData.MiddleLayer);
            sbCurrency.MethodGetData = delegate(string filterStr)
            {
                return _Currency.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbCurrency.SetDataGrid = _Currency.SetDataGrid1;
            sbCurrency.KeyFieldName = _Currency.KeyFieldName;
            sbCurrency.Desc1FieldName = _Currency.CurrencyDesc.GridFieldName;
            _Moshaver = new PersonCompnay(FData.MiddleLayer);
            sbMoshaver.MethodGetData = delegate(string filterStr)
            {
                return _Moshaver.MainShowLimitColumn(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbMoshaver.SetDataGrid = _Moshaver.SetDataGrid1;
            sbMoshaver.KeyFieldName = _Moshaver.KeyFieldName;
            sbMoshaver.Desc1FieldName = _Moshaver.PersonFullName.GridFieldName;
            _Nazer = new PersonCompnay(FData.MiddleLayer);
            sbNazer.MethodGetData = delegate(string filterStr)
            {
                return _Nazer.MainShowLimitColumn(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbNazer.SetDataGrid = _Nazer.SetDataGrid1;
            sbNazer.KeyFieldName = _Nazer.KeyFieldName;
            sbNazer.Desc1FieldName = _Nazer.PersonFullName.GridFieldName;
            // Reuses _Nazer for data and grid settings instead of a separate instance.
            sbANazer.MethodGetData = delegate(string filterStr)
            {
                return _Nazer.MainShowLimitColumn(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbANazer.SetDataGrid = _Nazer.SetDataGrid1;
            sbANazer.KeyFieldName = _Nazer.KeyFieldName;
            sbANazer.Desc1FieldName = _Nazer.PersonFullName.GridFieldName;
            _Peimankar = new PersonCompnay(FData.MiddleLayer);
            sbPeimankar.MethodGetData = delegate(string filterStr)
            {
                return _Peimankar.MainShowLimitColumn(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbPeimankar.SetDataGrid = _Peimankar.SetDataGrid1;
            sbPeimankar.KeyFieldName = _Peimankar.KeyFieldName;
            sbPeimankar.Desc1FieldName = _Peimankar.PersonFullName.GridFieldName;
            _Karfarma = new PersonCompnay(FData.MiddleLayer);
            sbKarfarmaMain.MethodGetData = delegate(string filterStr)
            {
                return _Karfarma.MainShowLimitColumn(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbKarfarmaMain.SetDataGrid = _Karfarma.SetDataGrid1;
            sbKarfarmaMain.KeyFieldName = _Karfarma.KeyFieldName;
            sbKarfarmaMain.Desc1FieldName = _Karfarma.PersonFullName.GridFieldName;
            _SecUnit = new ComUnitSec(FData.MiddleLayer);
            // The unit lookup calls MainShow without place info. ReOpenDataTable is set, as it is
            // on several later boxes.
            sbUnit.MethodGetData = delegate(String filterStr)
            {
                return _SecUnit.MainShow(FData.SessionId, null);
            };
            sbUnit.SetDataGrid = _SecUnit.SetDataGrid1;
            sbUnit.KeyFieldName = _SecUnit.UnitSecID.GridFieldName;
            sbUnit.Desc1FieldName = _SecUnit.SecUnitDesc.GridFieldName;
            sbUnit.ReOpenDataTable = true;
            _ContractType = new CommonInfo(FData.MiddleLayer);
            sbContractType.MethodGetData = delegate(string filterStr)
            {
                // Passes the fixed type code 254 to load only that category of CommonInfo rows for
                // contract types.
                return _ContractType.MainShowForThisType(FData.SessionId, 254);
            };
            sbContractType.SetDataGrid = _ContractType.SetDataGrid1;
            sbContractType.KeyFieldName = _ContractType.CommonId.GridFieldName;
            sbContractType.Desc1FieldName = _ContractType.CommonDesc.GridFieldName;
            _Goods = new ServiceGoods(FData.MiddleLayer);
            // Caption settings from the system settings are applied before the goods object is
            // bound to the search box grid.
            _Goods.SettingOtherInfoCaption(FData.SysSetting);
            sbServiceGood.SetDataGrid = _Goods.SetDataGrid1;
            sbServiceGood.NewRecordClass = _Goods;
            sbServiceGood.KeyFieldName = _Goods.ServiceGoodsId.GridFieldName;
            sbServiceGood.Desc1FieldName = _Goods.ServiceGoodsCode.GridFieldName;
            sbServiceGood.Desc2FieldName = _Goods.ServiceGoodsDesc.GridFieldName;
            // dpVoucherDate.Text is read each time the lookup runs, so goods are selected against
            // the header date current at search time.
            sbServiceGood.MethodGetData = (filterStr) => { return _Goods.SelectForVouchers(FData.SessionId, null, null, dpVoucherDate.Text, 0, false, false, 1, null, _SerachBoxPlaceInfo, false, false, null); };
            _ConsumeCenter = new ComConsumeCenters(FData.MiddleLayer);
            sbConsumeCenter.MethodGetData = delegate(String filterStr)
            {
                // Holding Control while opening the lookup calls the overload without a goods id,
                // skipping the per-goods filter.
                if (ModifierKeys == Keys.Control)
                {
                    return _ConsumeCenter.GetForContract(FData.SessionId,
                                                         _SerachBoxPlaceInfo);
                }
                // Without Control, the current detail row's ServiceGoodsId filters the list. For
                // example, a row with goods 15 passes 15, and no current row passes 0.
                DataRow currRow = DetailGrid.stringGrid.GetCurrentRow();

                return _ConsumeCenter.GetForContract(FData.SessionId,
                                                     ((currRow == null) ? 0 : currRow["ServiceGoodsId"].ToInt()),
                                                     _SerachBoxPlaceInfo);
            };
            sbConsumeCenter.SetDataGrid = _ConsumeCenter.SetDataGrid1;
            sbConsumeCenter.KeyFieldName = _ConsumeCenter.ConsumeCenterID.GridFieldName;
            sbConsumeCenter.Desc2FieldName = _ConsumeCenter.ConsumeCenterCode.GridFieldName;
            sbConsumeCenter.Desc1FieldName = _ConsumeCenter.ConsumeCenterDesc.GridFieldName;
            sbConsumeCenter.ReOpenDataTable = true;
            sbConsumeCenter.NewRecordClass = _ConsumeCenter;
            _CostCenter = new ComCostCenter(FData.MiddleLayer);
            sbCostCenter.MethodGetData = delegate(string filterStr)
            {
                return _CostCenter.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbCostCenter.SetDataGrid = _CostCenter.SetDataGrid1;
            // The box keys on FatherId and shows FatherDesc. In tree mode, ParentDataMember is ID
            // and ChildDataMember is TreeFatherID, so rows nest by parent id and expand under
            // CostCenterCode.
            sbCostCenter.KeyFieldName = _CostCenter.FatherId.GridFieldName;
            sbCostCenter.Desc1FieldName = _CostCenter.FatherDesc.GridFieldName;
            sbCostCenter.TreeModeOption.ChildDataMember = _CostCenter.TreeFatherID.GridFieldName;
            sbCostCenter.TreeModeOption.ExpandColumnDataMember = _CostCenter.CostCenterCode.GridFieldName;
            sbCostCenter.TreeModeOption.ParentDataMember = _CostCenter.ID.GridFieldName;
            sbCostCenter.ReOpenDataTable = true;
            sbCostCenter.NewRecordClass = _CostCenter;
            sbCostCenter.MultiSelect = false;
            _WorkStation = new ComCostCenter(FData.MiddleLayer);
            sbWorkStation.MethodGetData = delegate(String filterStr)
            {
                TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // Filters workstations by the CostCenterId cell of the detail grid's current row,
                // read through GridEX.CurrentRow, so a detail row must be current when the lookup
                // opens.
                methodInfo.Filters.AddManualFilters("CostCenterFatherID",
                     ((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.CostCenterId.GridFieldName].Value.ToInt(),
                    FilterInfo.eOperationType.Equals);

                return _WorkStation.GetWorkStation(FData.SessionId, methodInfo,
                                         _SerachBoxPlaceInfo);
            };
            sbWorkStation.SetDataGrid = _WorkStation.SetDataGrid1;
            sbWorkStation.KeyFieldName = _WorkStation.CostCenterID.GridFieldName;
            sbWorkStation.Desc1FieldName = _WorkStation.CostCenterDesc.GridFieldName;
            sbWorkStation.ReOpenDataTable = true;
            sbWorkStation.MultiSelect = false;
            // The Excel data path passes a null method info, so it applies no current-row cost
            // center filter.
            sbWorkStation.MethodExcelGetData = delegate()
               {
                   return _WorkStation.GetWorkStation(FData.SessionId, null, _SerachBoxPlaceInfo);
               };
            _Project = new ComProject(FData.MiddleLayer);
            sbProject.MethodGetData = delegate(String filterStr)
            {
                return _Project.MainShowSelect(FData.SessionId, null, _SerachBoxPlaceInfo);
            };
            sbProject.SetDataGrid = _Project.SetDataGrid1;
            sbProject.KeyFieldName = _Project.FatherId.GridFieldName;
            sbProject.Desc1FieldName = _Project.FatherDesc.GridFieldName;
            // The project tree is set up like the cost center tree: it keys on FatherId, nests by
            // ProjectFatherId under ProjectId, and expands on ProjectCode.
            sbProject.TreeModeOption.ChildDataMember = _Project.ProjectFatherId.GridFieldName;
            sbProject.TreeModeOption.ExpandColumnDataMember = _Project.ProjectCode.GridFieldName;
            sbProject.TreeModeOption.ParentDataMember = _Project.ProjectId.GridFieldName;
            sbProject.ReOpenDataTable = true;
            sbProject.MultiSelect = false;
            _ProjectCenter = new ComProject(FData.MiddleLayer);
            sbProjectCenter.MethodGetData = delegate(String filterStr)
            {
                TBaseOperation.TMethodInfo methodInfo = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
                // Lists only projects whose ProjectFatherId equals the ProjectId cell of the
                // current detail row.
                methodInfo.Filters.AddManualFilters("ProjectFatherId",
                     ((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.ProjectId.GridFieldName].Value.ToInt(),
                    FilterInfo.eOperationType.Equals);

                return _ProjectCenter.GetProject(FData.SessionId, methodInfo,
                                         _SerachBoxPlaceInfo);
            };
            sbProjectCenter.SetDataGrid = _ProjectCenter.SetDataGrid1;
            sbProjectCenter.KeyFieldName = _ProjectCenter.ProjectId.GridFieldName;
            sbProjectCenter.Desc1FieldName = _ProjectCenter.ProjectDesc.GridFieldName;
            sbProjectCenter.ReOpenDataTable = true;
            sbProjectCenter.MultiSelect = false;
            _dettafsili = new AccTafsili(FData.MiddleLayer);
            // Shows only the code and description columns in this lookup's grid; the fifth, sixth
            // and seventh lookups do the same.
            _dettafsili.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() 
                                        { 
                                             _dettafsili.TafsiliCode,
                                             _dettafsili.TafsiliDesc 
                                         });
            sbDetTafsili.NewRecordClass = _dettafsili;
            sbDetTafsili.SetDataGrid = _dettafsili.SetDataGrid1;
            sbDetTafsili.KeyFieldName = _dettafsili.KeyFieldName;
            sbDetTafsili.Desc1FieldName = _dettafsili.TafsiliDesc.FieldName;
            // Takes AccountID from the current detail row and passes level 0. The fifth, sixth and
            // seventh boxes pass 1, 2 and 3 with the same account.
            sbDetTafsili.MethodGetData = (filter) => { return _dettafsili.ShowMoeenTafsili(FData.SessionId, ((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(), 0, null, _SerachBoxPlaceInfo); };
            sbDetTafsili.ReOpenDataTable = true;
            sbDetTafsili.MultiSelect = false;
            _detfifth = new AccTafsili(FData.MiddleLayer);
            _detfifth.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() 
                                        { 
                                             _detfifth.TafsiliCode,
                                             _detfifth.TafsiliDesc 
                                         });
            sbDetFifth.NewRecordClass = _detfifth;
            sbDetFifth.SetDataGrid = _detfifth.SetDataGrid1;
            sbDetFifth.KeyFieldName = _detfifth.KeyFieldName;
            sbDetFifth.Desc1FieldName = _detfifth.TafsiliDesc.FieldName;
            sbDetFifth.MethodGetData = (filter) => { return _detfifth.ShowMoeenTafsili(FData.SessionId, ((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(), 1, null, _SerachBoxPlaceInfo); };
            sbDetFifth.ReOpenDataTable = true;
            sbDetFifth.MultiSelect = false;
            _detsixth = new AccTafsili(FData.MiddleLayer);
            _detsixth.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() 
                                        { 
                                             _detsixth.TafsiliCode,
                                             _detsixth.TafsiliDesc 
                                         });
            sbDetSixth.NewRecordClass = _detsixth;
            sbDetSixth.SetDataGrid = _detsixth.SetDataGrid1;
            sbDetSixth.KeyFieldName = _detsixth.KeyFieldName;
            sbDetSixth.Desc1FieldName = _detsixth.TafsiliDesc.FieldName;
            sbDetSixth.MethodGetData = (filter) => { return _detsixth.ShowMoeenTafsili(FData.SessionId, ((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(), 2, null, _SerachBoxPlaceInfo); };
            sbDetSixth.ReOpenDataTable = true;
            sbDetSixth.MultiSelect = false;
            _detseventh = new AccTafsili(FData.MiddleLayer);
            _detseventh.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() 
                                        { 
                                             _detseventh.TafsiliCode,
                                             _detseventh.TafsiliDesc 
                                         });
            sbDetSeventh.NewRecordClass = _detseventh;
            sbDetSeventh.SetDataGrid = _detseventh.SetDataGrid1;
            sbDetSeventh.KeyFieldName = _detseventh.KeyFieldName;
            sbDetSeventh.Desc1FieldName = _detseventh.TafsiliDesc.FieldName;
            sbDetSeventh.MethodGetData = (filter) => { return _detseventh.ShowMoeenTafsili(FData.SessionId, ((GridEX)DetailGrid.stringGrid).CurrentRow.Cells[_Main.Detail.AccountID.GridFieldName].Value.ToInt(), 3, null, _SerachBoxPlaceInfo); };
            sbDetSeventh.ReOpenDataTable = true;
            // Unlike the other three detail-level boxes, this one allows multiple selection.
            sbDetSeventh.MultiSelect = true;
            addSubElementSale.AData = FData;
            addSubElementSale._placeinfo = _SerachBoxPlaceInfo;
            // Chooses Buy mode for FrmContractBuy and Sale mode for every other subclass, matching
            // the voucher identity choice above.
            addSubElementSale.ShowElementForCnt = (this is FrmContractBuy ? AddSubElement.eShowElementMode.Buy : AddSubElement.eShowElementMode.Sale);
            // AfterDetailOpen runs whenever the base form raises OpenDetail.
            OpenDetail += new EventHandler(AfterDetailOpen);
            DetailGrid.stringGrid.ChangedAnyValue +=
                new CustomControls.StringGrid.OnChangedAnyValue(stringGrid_ChangedAnyValue);
            DetailGrid.stringGrid.SelectedBox += new CustomControls.StringGrid.OnSelectedBox(DetailGrid_SelectedBox);
            DetailGrid.DarwCustomCellStyle +=
                new CustomControls.StringGridEX.OnDarwCustomCellStyle(DetailGrid_DarwCustomCellStyle);
            // Two RowChanged handlers are attached; they run in subscription order,
            // DetailGrid_RowChanged first and then the anonymous handler.
            DetailGrid.RowChanged += new EventHandler(DetailGrid_RowChanged);
            DetailGrid.RowChanged += delegate(object sender, EventArgs ee)
            {
                DataRow currRow = DetailGrid.stringGrid.GetCurrentRow();
                if (currRow == null)
                    return;
                // Only rows that already have a goods item get SetQuantityEnable; rows with a null
                // ServiceGoodsId are left unchanged.
                if (currRow[_Main.Detail.ServiceGoodsId.GridFieldName] != DBNull.Value)
                    SetQuantityEnable(currRow);
            };
            addSubElementSale.ChangeElementValue += new EventHandler(addSubElementSale_ChangeElementValue);
        }
         

        /// <summary>
        /// Marks the form as changed, then recomputes totals from the detail grid's DataTable,
        /// passing true as GetSum's second argument.
        /// </summary>
        void addSubElementSale_ChangeElementValue(object sender, EventArgs e)
        {
            isChangefFieldValue = true;
            GetSum((DetailGrid.stringGrid.DataSource as DataTable), true);
        }

        #endregion
    }
}
