/*
 * Sets up the asset voucher form. Once the designer controls exist, it creates the operation
 * objects that feed the lookup boxes and makes _astFirst the form's FOperationClass. It then binds
 * each field of _astFirst to a text box or search box, with a caption taken from str2base.Base.
 * Each search box gets a MethodGetData delegate, a grid setup method, and key and description
 * column names. The hierarchical sources also get tree options. Last, it sets field visibility,
 * resumes binding, attaches the property grid's change handler and lets the base class create the
 * voucher status radio buttons, in that order.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using MHMess;
using DataApp;
using BaseF2;
using BaseOperationClass;
using Types;
using Ast = BaseOperationClass.Ast;
using AstVoucher = BaseOperationClass.AstVoucher;
using Accounting = BaseOperationClass.Accounting;
using Common = BaseOperationClass.Common;

namespace AstF
{
    public partial class frmAssetVoucher : frmBasicSimple
    {
        /// <summary>
        /// NoInlining tells the JIT to keep this method as its own call frame instead of copying
        /// its body into the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Initialize(TData Data)
        {
            // This must run first, because every statement below reads or configures designer
            // controls such as txtQuantity, sbSeller and _btnbaseShowAttach.
            InitializeComponent();

            //فلیگ مربوط به فعال یا غیر فعال بودن دکمه های ثبت ویرایش و حذف
            _VoucherMode = true;

            // The attach button is switched on, and its label text comes from the same
            // str2base.Base lookup used for every caption in this method.
            ShowAttachButton = true;
            _btnbaseShowAttach.Text = str2base.Base(41878);

            #region تعریف کلاسها
            // Each of these objects is given the middle layer so it can run its own queries later,
            // when a search box calls its MethodGetData delegate.
            _astFirst = new AstVoucher.astFirstPeriod(FData.MiddleLayer);
            _personCompany = new Common.PersonCompnay(FData.MiddleLayer);
            _assetPlace = new Ast.AstAssetPlace(FData.MiddleLayer);
            // _voucherStatus is the only object built from the Data parameter's middle layer
            // instead of FData's, and it is narrowed to the AstAssetVoucherStatus common type.
            _voucherStatus = new Common.CommonInfo(Data.MiddleLayer, Common.CommonInfo.TCommonType.AstAssetVoucherStatus);
            _assetCategory = new Ast.AstAssetCategory(FData.MiddleLayer);
            _costCenter = new Common.ComCostCenter(FData.MiddleLayer);
            _voucherType = new Common.ComVoucherType(FData.MiddleLayer);
            // _workStation and _costCenter are separate ComCostCenter instances, so sbWorkStation
            // and sbCostCenter each query and configure their own object.
            _workStation = new Common.ComCostCenter(FData.MiddleLayer);
            _assetVoucher = new AstVoucher.AstAssetVoucher(FData.MiddleLayer);
            _assetInfo = new Ast.AstAssetInfo(FData.MiddleLayer);
            _propertyValues = new Common.CommonInfo(FData.MiddleLayer);
            _assetJamdar = new Ast.AstAssetJamdar(FData.MiddleLayer);
            _commonTypeFilter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            _propertyValueFilter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // A single _tafsili instance serves all four boxes sbTafsili, sbFifth, sbSixth and
            // sbSeventh.
            _tafsili = new Accounting.AccTafsili(FData.MiddleLayer);
            // _project and _projectCenter are separate ComProject instances: one feeds the
            // tree-mode project box, the other the flat project center box.
            _project = new Common.ComProject(FData.MiddleLayer);
            _projectCenter = new Common.ComProject(FData.MiddleLayer);
            #endregion

            // From here on FOperationClass and _astFirst are the same object. Every cast below to
            // AstVoucher.AstAssetVoucher depends on that object having that type, or the cast
            // throws InvalidCastException.
            FOperationClass = _astFirst;
            ((AstVoucher.AstAssetVoucher)_astFirst).AssetCode.AutoNumber = FData.SysSetting.AstSetting.IsAssetAutoCode;
            // Each AddRealation call pairs one field of _astFirst with one control and a caption.
            // The plain text boxes bound below each carry a single field.
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).Quantity, txtQuantity, str2base.Base(41904));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).AssetCode, txtAssetCode, str2base.Base(41916));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).LastAssetCode, txtLastAssetCode, str2base.Base(41928));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).AssetDesc, txtAssetDesc, str2base.Base(41940));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).AssetDescL, txtNameLatin, str2base.Base(41952));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).ReleaseDate, txtReleaseDate, str2base.Base(41964));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).TechnicalNo, txtTechnicalNo, str2base.Base(41976));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).BuyPrice, txtBuyPrice, str2base.Base(41988));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).BuyDate, txtBuyDate, str2base.Base(42002));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).VoucherNumber, txtVoucherNumber, str2base.Base(42014));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).DepreciationPrice, txtDepreciationPrice, str2base.Base(42026));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).ReferNumber, txtReferNumber, str2base.Base(42040));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).VoucherDate, txtVoucherDate, str2base.Base(42052));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).VoucherDesc, txtVoucherDesc, str2base.Base(42064));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).DepComputeDate, txtDepComputeDate, str2base.Base(42076));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).MuchHelpFullOld, txtHelpFullOld, str2base.Base(42088));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).MuchWorked, txtWorked, str2base.Base(42100));
            // A search box can carry more than one field: here the ID and the display text both go
            // to sbSeller, so choosing a row can fill both.
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).SellerID, sbSeller, str2base.Base(42112));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).Seller, sbSeller, str2base.Base(42132));
            
            // The anonymous delegate runs only when sbSeller asks for rows, not now. It wraps
            // every person or company row in a Message, because GetData receives no filter.
            sbSeller.MethodGetData = delegate
            {
                return new MHMess.Message<BaseOperationClass.Common.PersonCompnay.TDataRow>(_personCompany.GetData(null));
            };
            // The grid setup method, key column and description column all come from the same
            // _personCompany object, so the grid layout matches the rows that MethodGetData
            // returns.
            sbSeller.SetDataGrid = _personCompany.SetDataGrid1;
            sbSeller.KeyFieldName = _personCompany.KeyFieldName;
            sbSeller.Desc1FieldName = _personCompany.PersonFullName.GridFieldName;

            // Status works the same way as the seller: the ID and description fields share
            // sbStatus, and its rows come from _voucherStatus.
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).StatusId, sbStatus, str2base.Base(42156));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).StatusDesc, sbStatus, str2base.Base(42176));
            
            sbStatus.MethodGetData = delegate
            {
                return new MHMess.Message<BaseOperationClass.Common.CommonInfo.TDataRow>(_voucherStatus.GetData(null));
            };
            sbStatus.SetDataGrid = _voucherStatus.SetDataGrid1;
            sbStatus.KeyFieldName = _voucherStatus.KeyFieldName;
            sbStatus.Desc1FieldName = _voucherStatus.CommonDesc.GridFieldName;

            // Three category fields (ID, code and description) share sbAssetCat.
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).AssetsCategoryID, sbAssetCat, str2base.Base(42200));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).CategoryCode, sbAssetCat, str2base.Base(42220));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).CategoryDesc, sbAssetCat, str2base.Base(42244));
            
            // This local filter is captured by the sbAssetCat delegate. The same instance, with
            // its single condition, is reused on every lookup.
            TBaseOperation.TMethodInfo Filter = new TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // The condition keeps only category rows whose AssetCategoryFatherId grid field equals
            // 0.
            Filter.Filters.AddManualFilters(_assetCategory.AssetCategoryFatherId.GridFieldName, 0, Types.FilterInfo.eOperationType.Equal);
            // The captions on the category code and description fields are changed before
            // sbAssetCat reads those fields as its description columns.
            _assetCategory.AssetCategoryCode.Caption = str2base.Base(42268);
            _assetCategory.AssetCategoryDesc.Caption = str2base.Base(42286);
            // Unlike the other delegates, this one returns _assetCategory.GetData's result
            // directly, without wrapping it in a new Message.
            sbAssetCat.MethodGetData = delegate
            {
                return _assetCategory.GetData(Filter);
            };
            sbAssetCat.SetDataGrid = _assetCategory.SetDataGrid1;
            sbAssetCat.KeyFieldName = _assetCategory.KeyFieldName;
            // Two description columns are set, so the box can show the category code and its
            // description together.
            sbAssetCat.Desc1FieldName = _assetCategory.AssetCategoryCode.GridFieldName;
            sbAssetCat.Desc2FieldName = _assetCategory.AssetCategoryDesc.GridFieldName;
            
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).AssetPlaceID, sbAssetPlace, str2base.Base(42306));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).AssetPlaceDesc, sbAssetPlace, str2base.Base(42326));
            
            // Place rows are loaded unfiltered. The tree options below arrange them by
            // PlaceFatherId against AssetPlaceID, expanding on AssetPlaceCode.
            sbAssetPlace.MethodGetData = delegate
            {
                return new MHMess.Message<BaseOperationClass.Ast.AstAssetPlace.TDataRow>(_assetPlace.GetData(null));
            };
            sbAssetPlace.SetDataGrid = _assetPlace.SetDataGrid1;
            sbAssetPlace.KeyFieldName = _assetPlace.KeyFieldName;
            sbAssetPlace.Desc1FieldName = _assetPlace.AssetPlaceDesc.GridFieldName;
            sbAssetPlace.TreeModeOption.ChildDataMember = _assetPlace.PlaceFatherId.GridFieldName;
            sbAssetPlace.TreeModeOption.ParentDataMember = _assetPlace.AssetPlaceID.GridFieldName;
            sbAssetPlace.TreeModeOption.ExpandColumnDataMember = _assetPlace.AssetPlaceCode.GridFieldName;

            // The consumer box reuses _personCompany, the same object and column setup as the
            // seller box, so both list the same person or company rows.
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).ConsumerID, sbConsumer, str2base.Base(42350));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).ConsumerDesc, sbConsumer, str2base.Base(42370));
            
            sbConsumer.MethodGetData = delegate
            {
                return new MHMess.Message<BaseOperationClass.Common.PersonCompnay.TDataRow>(_personCompany.GetData(null));
            };
            sbConsumer.SetDataGrid = _personCompany.SetDataGrid1;
            sbConsumer.KeyFieldName = _personCompany.KeyFieldName;
            sbConsumer.Desc1FieldName = _personCompany.PersonFullName.GridFieldName;

            // Cost center ID, code and description are all bound to sbCostCenter.
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).CostCenterID, sbCostCenter, str2base.Base(42394));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).CostCenterCode, sbCostCenter, str2base.Base(42414));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).CostCenterDesc, sbCostCenter, str2base.Base(42438));
            
            sbCostCenter.MethodGetData = delegate
            {
                return new MHMess.Message<BaseOperationClass.Common.ComCostCenter.TDataRow>(_costCenter.GetData(null));
            };
            sbCostCenter.SetDataGrid = _costCenter.SetDataGrid1;
            // The key and description columns here are the FatherId, FatherCode and FatherDesc
            // grid fields, not KeyFieldName and the cost center's own code.
            sbCostCenter.KeyFieldName = _costCenter.FatherId.GridFieldName;
            sbCostCenter.Desc1FieldName = _costCenter.FatherCode.GridFieldName;
            sbCostCenter.Desc2FieldName = _costCenter.FatherDesc.GridFieldName;
            // In tree mode, rows are linked through TreeFatherID to ID and expand on
            // CostCenterCode.
            sbCostCenter.TreeModeOption.ChildDataMember = _costCenter.TreeFatherID.GridFieldName;
            sbCostCenter.TreeModeOption.ExpandColumnDataMember = _costCenter.CostCenterCode.GridFieldName;
            sbCostCenter.TreeModeOption.ParentDataMember = _costCenter.ID.GridFieldName;
            // NewRecordClass is set only for this box and sbProject, handing each the object that
            // owns its records.
            sbCostCenter.NewRecordClass = _costCenter;

            // The work station fields are bound to sbWorkStation, which lists flat _workStation
            // rows by CostCenterDesc with no tree options.
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).WorkStationId, sbWorkStation, str2base.Base(42462));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).WorkStationDesc, sbWorkStation, str2base.Base(42482));
            sbWorkStation.MethodGetData = delegate
            {
                return new MHMess.Message<BaseOperationClass.Common.ComCostCenter.TDataRow>(_workStation.GetData(null));
            };
            sbWorkStation.SetDataGrid = _workStation.SetDataGrid1;
            sbWorkStation.KeyFieldName = _workStation.KeyFieldName;
            sbWorkStation.Desc1FieldName = _workStation.CostCenterDesc.GridFieldName;

            // Both jamdar fields share sbJamdar, which shows the FullName column of _assetJamdar.
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).AssetJamdarId, sbJamdar, str2base.Base(42506));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).JamdarName, sbJamdar, str2base.Base(42526));
            sbJamdar.MethodGetData = delegate
            {
                return new MHMess.Message<BaseOperationClass.Ast.AstAssetJamdar.TDataRow>(_assetJamdar.GetData(null));
            };
            sbJamdar.SetDataGrid = _assetJamdar.SetDataGrid1;
            sbJamdar.KeyFieldName = _assetJamdar.KeyFieldName;
            sbJamdar.Desc1FieldName = _assetJamdar.FullName.GridFieldName;
            
            // Twelve relations follow, three per box (ID, code and description), for sbTafsili,
            // sbFifth, sbSixth and sbSeventh.
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).TafsiliId, sbTafsili, str2base.Base(42550));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).TafsiliCode, sbTafsili, str2base.Base(42570));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).TafsiliDesc, sbTafsili, str2base.Base(42594));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).FifthId, sbFifth, str2base.Base(42618));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).FifthCode, sbFifth, str2base.Base(42638));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).FifthDesc, sbFifth, str2base.Base(42662));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).SixthId, sbSixth, str2base.Base(42686));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).SixthCode, sbSixth, str2base.Base(42706));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).SixthDesc, sbSixth, str2base.Base(42730));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).SeventhId, sbSeventh, str2base.Base(42754));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).SeventhCode, sbSeventh, str2base.Base(42774));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).SeventhDesc, sbSeventh, str2base.Base(42798));

            // These four boxes query with FData.FilterDefult instead of null. Each call reads that
            // property when the box asks for data, not when the delegate is created here.
            sbTafsili.MethodGetData = delegate
            {
                return new MHMess.Message<BaseOperationClass.Accounting.AccTafsili.TDataRow>(_tafsili.GetData(FData.FilterDefult));
            };
            sbTafsili.SetDataGrid = _tafsili.SetDataGrid1;
            sbTafsili.KeyFieldName = _tafsili.KeyFieldName;
            sbTafsili.Desc1FieldName = _tafsili.TafsiliCode.GridFieldName;
            sbTafsili.Desc2FieldName = _tafsili.TafsiliDesc.GridFieldName;

            // sbFifth repeats the sbTafsili setup against the shared _tafsili object, so all four
            // boxes show the same code and description columns.
            sbFifth.MethodGetData = delegate
            {
                return new MHMess.Message<BaseOperationClass.Accounting.AccTafsili.TDataRow>(_tafsili.GetData(FData.FilterDefult));
            };
            sbFifth.SetDataGrid = _tafsili.SetDataGrid1;
            sbFifth.KeyFieldName = _tafsili.KeyFieldName;
            sbFifth.Desc1FieldName = _tafsili.TafsiliCode.GridFieldName;
            sbFifth.Desc2FieldName = _tafsili.TafsiliDesc.GridFieldName;

            // sbSixth uses the same setup as sbTafsili and sbFifth.
            sbSixth.MethodGetData = delegate
            {
                return new MHMess.Message<BaseOperationClass.Accounting.AccTafsili.TDataRow>(_tafsili.GetData(FData.FilterDefult));
            };
            sbSixth.SetDataGrid = _tafsili.SetDataGrid1;
            sbSixth.KeyFieldName = _tafsili.KeyFieldName;
            sbSixth.Desc1FieldName = _tafsili.TafsiliCode.GridFieldName;
            sbSixth.Desc2FieldName = _tafsili.TafsiliDesc.GridFieldName;

            // sbSeventh completes the fourth copy of the _tafsili setup.
            sbSeventh.MethodGetData = delegate
            {
                return new MHMess.Message<BaseOperationClass.Accounting.AccTafsili.TDataRow>(_tafsili.GetData(FData.FilterDefult));
            };
            sbSeventh.SetDataGrid = _tafsili.SetDataGrid1;
            sbSeventh.KeyFieldName = _tafsili.KeyFieldName;
            sbSeventh.Desc1FieldName = _tafsili.TafsiliCode.GridFieldName;
            sbSeventh.Desc2FieldName = _tafsili.TafsiliDesc.GridFieldName;
            
            // The project ID and description share sbProject, whose rows come from _project under
            // FData.FilterDefult.
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).ProjectId, sbProject, str2base.Base(42822));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).ProjectDesc, sbProject, str2base.Base(42842));
            sbProject.MethodGetData = delegate
            {
                return new MHMess.Message<BaseOperationClass.Common.ComProject.TDataRow>(_project.GetData(FData.FilterDefult));
            };
            sbProject.SetDataGrid = _project.SetDataGrid1;
            sbProject.KeyFieldName = _project.KeyFieldName;
            // The project box displays the FatherDesc grid field as its description column.
            sbProject.Desc1FieldName = _project.FatherDesc.GridFieldName;
            // Project rows form a tree through ProjectFatherId and ProjectId, expanding on
            // ProjectCode.
            sbProject.TreeModeOption.ChildDataMember = _project.ProjectFatherId.GridFieldName;
            sbProject.TreeModeOption.ExpandColumnDataMember = _project.ProjectCode.GridFieldName;
            sbProject.TreeModeOption.ParentDataMember = _project.ProjectId.GridFieldName;
            sbProject.NewRecordClass = _project;

            // The project center fields use their own _projectCenter object, also filtered by
            // FData.FilterDefult.
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).ProjectCenterId, sbProjectCenter, str2base.Base(42866));
            FOperationClass.AddRealation(((AstVoucher.AstAssetVoucher)_astFirst).ProjectCenterDesc, sbProjectCenter, str2base.Base(42886));
            sbProjectCenter.MethodGetData = delegate
            {
                return new MHMess.Message<BaseOperationClass.Common.ComProject.TDataRow>(_projectCenter.GetData(FData.FilterDefult));
            };
            sbProjectCenter.SetDataGrid = _projectCenter.SetDataGrid1;
            sbProjectCenter.KeyFieldName = _projectCenter.KeyFieldName;
            // Unlike sbProject, this box shows the ProjectDesc field and sets no tree options.
            sbProjectCenter.Desc1FieldName = _projectCenter.ProjectDesc.GridFieldName;
            
            ((AstVoucher.AstAssetVoucher)_astFirst).DisposeCost.Visible = false;
            ((AstVoucher.AstAssetVoucher)_astFirst).DepreciationPrice.Visible = true;
            ((AstVoucher.AstAssetVoucher)_astFirst).BuyPrice.AllowNull = false;
            // This runs after the three settings just above: DisposeCost hidden, DepreciationPrice
            // shown, and BuyPrice required. It passes a fixed list of fields, including
            // ReceiveDate and AstGroupDesc, which are not bound to a control in this method.
            _astFirst.SetFieldInfoVisible(new List<TBaseOperation.FieldInfo>() {
                ((AstVoucher.AstAssetVoucher)_astFirst).VoucherNumber,
                ((AstVoucher.AstAssetVoucher)_astFirst).AssetCode,
                ((AstVoucher.AstAssetVoucher)_astFirst).AssetDesc,
                ((AstVoucher.AstAssetVoucher)_astFirst).VoucherDate,
                ((AstVoucher.AstAssetVoucher)_astFirst).ReleaseDate,
                ((AstVoucher.AstAssetVoucher)_astFirst).BuyDate,
                ((AstVoucher.AstAssetVoucher)_astFirst).DepComputeDate,
                ((AstVoucher.AstAssetVoucher)_astFirst).BuyPrice,
                ((AstVoucher.AstAssetVoucher)_astFirst).DepreciationPrice,
                ((AstVoucher.AstAssetVoucher)_astFirst).ReceiveDate,
                ((AstVoucher.AstAssetVoucher)_astFirst).CategoryCode,
                ((AstVoucher.AstAssetVoucher)_astFirst).CategoryDesc,
                ((AstVoucher.AstAssetVoucher)_astFirst).AstGroupDesc,
                ((AstVoucher.AstAssetVoucher)_astFirst).AssetPlaceDesc,
                ((AstVoucher.AstAssetVoucher)_astFirst).ConsumerDesc,
                ((AstVoucher.AstAssetVoucher)_astFirst).JamdarName,
                ((AstVoucher.AstAssetVoucher)_astFirst).Seller,
                ((AstVoucher.AstAssetVoucher)_astFirst).CostCenterDesc,
                ((AstVoucher.AstAssetVoucher)_astFirst).WorkStationDesc,
                ((AstVoucher.AstAssetVoucher)_astFirst).TafsiliDesc,
                ((AstVoucher.AstAssetVoucher)_astFirst).FifthDesc,
                ((AstVoucher.AstAssetVoucher)_astFirst).SixthDesc,
                ((AstVoucher.AstAssetVoucher)_astFirst).SeventhDesc,
                ((AstVoucher.AstAssetVoucher)_astFirst).LastAssetCode,
                ((AstVoucher.AstAssetVoucher)_astFirst).MuchHelpFullOld,
                ((AstVoucher.AstAssetVoucher)_astFirst).MuchWorked,
                ((AstVoucher.AstAssetVoucher)_astFirst).ReferNumber,
                ((AstVoucher.AstAssetVoucher)_astFirst).TechnicalNo,
                ((AstVoucher.AstAssetVoucher)_astFirst).StatusDesc,
                ((AstVoucher.AstAssetVoucher)_astFirst).VoucherDesc

            });
            // ResumeBinding comes only after every AddRealation call and visibility change, so the
            // binding it resumes already includes all of them.
            FOperationClass.ResumeBinding();
            #region Events
            // The handler is added with +=, so each run of this method attaches one more
            // subscription to the string grid's ChangedAnyValue event.
            GridPropertyInfo.stringGrid.ChangedAnyValue += GridPropertyInfo_ChangedAnyValue;
            #endregion

            // The base class builds the voucher status radio buttons last, after the operation
            // class, its bindings and the event handler are in place.
            base.CreateVoucherStatRb();
        }
    }
}
