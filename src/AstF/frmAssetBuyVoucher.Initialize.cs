/*
 * Sets up the buy-asset voucher form. It creates one operation object per data source, binds
 * fields to form controls with captions from the text table, and connects each search box to a
 * lookup method and a grid layout. Bindings go through FOperationClass, which points first at the
 * asset-parts object and then at the buy-asset object, so each binding lands on whichever object
 * is current when it is added. When IsAminAmval is on, the estate and car controls are bound
 * twice: to custom fields of the buy-asset object and to their own estate and car objects. Binding
 * is resumed after every relation exists, and only then is the grid change handler attached and
 * the voucher status controls created.
 */
namespace AstF
{
    public partial class frmAssetBuyVoucher : BaseF2.frmBasicSimple
    {
        /// <summary>
        /// Every dependency comes from FData. FData.MiddleLayer is passed to each operation object,
        /// and FData.SysSetting.AstSetting supplies the two switches read here: IsAminAmval, read
        /// three times, and IsAssetAutoCode, read once. The body runs straight through, with one
        /// branch on IsAminAmval. Each step after InitializeComponent assumes the steps above it
        /// already ran, so moving lines changes which object a binding reaches or leaves a control
        /// unwired.
        /// </summary>
        private void Initalize(DataApp.TData data)
        {
            // Must come first. Every later line reads or sets properties on designer controls,
            // such as txtPartCode, sbSeller or gridAssetInfoAssist, which exist only after
            // InitializeComponent has built them.
            InitializeComponent();

            // The attach button flag and the voucher mode flag live on the base form or its
            // partial parts. They are set before any operation object exists, so they are already
            // in place for the rest of the setup.
            base.ShowAttachButton = true;

            _VoucherMode = true;
            assetParts = new BaseOperationClass.Ast.AstAssetPartsDetails(FData.MiddleLayer);
            _buyAsset = new BaseOperationClass.AstVoucher.astBuyAsset(FData.MiddleLayer);
            // SetAminAmval is called with all three arguments true only when IsAminAmval is on.
            // When the setting is off, the call is skipped and _buyAsset keeps the state its
            // constructor gave it. The same setting decides _ShowOtherCols further down and gates
            // the whole estate and car block.
            if (FData.SysSetting.AstSetting.IsAminAmval)
            {
                _buyAsset.SetAminAmval(true, true, true);
            }

            // One PersonCompnay instance serves two search boxes: sbSeller and sbConsumer both
            // take their grid setup, key field and name column from it. A change to its grid
            // layout therefore shows in both lookups.
            _personCompany = new BaseOperationClass.Common.PersonCompnay(FData.MiddleLayer);
            _assetPlace = new BaseOperationClass.Ast.AstAssetPlace(FData.MiddleLayer);
            _assetCategory = new BaseOperationClass.Ast.AstAssetCategory(FData.MiddleLayer);
            _costCenter = new BaseOperationClass.Common.ComCostCenter(FData.MiddleLayer);
            _voucherType = new BaseOperationClass.Common.ComVoucherType(FData.MiddleLayer);
            // _workStation is a second ComCostCenter, separate from _costCenter. The cost-center
            // box and the work-station box each get their own grid setup and key settings, even
            // though both read the same kind of data.
            _workStation = new BaseOperationClass.Common.ComCostCenter(FData.MiddleLayer);
            _assetVoucher = new BaseOperationClass.AstVoucher.AstAssetVoucher(FData.MiddleLayer);
            _assetInfo = new BaseOperationClass.Ast.AstAssetInfo(FData.MiddleLayer);
            _buyAsset.AssetCode.AutoNumber = FData.SysSetting.AstSetting.IsAssetAutoCode;
            // _commonInfo is the single CommonInfo shared by most estate and car lookups further
            // down: usage, status, document state, document type, ownership type, owner identity,
            // car type and others. _usageInfo and _materialInfo are separate instances that serve
            // only the part work unit and material boxes.
            _commonInfo = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer);
            _assetJamdar = new BaseOperationClass.Ast.AstAssetJamdar(FData.MiddleLayer);
            _usageInfo = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer);
            _materialInfo = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer);
            _otherInfo = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer);
            // One AccTafsili instance serves four search boxes: sbTafsili, sbFifth, sbSixth and
            // sbSeventh. All four read the same key field and the same code and description
            // columns from it.
            _tafsili = new BaseOperationClass.Accounting.AccTafsili(FData.MiddleLayer);
            // _project and _projectCenter are two ComProject instances. sbProject gets tree
            // options and a new-record class from _project; sbProjectCenter uses _projectCenter
            // only for grid setup, key and description.
            _project = new BaseOperationClass.Common.ComProject(FData.MiddleLayer);
            _projectCenter = new BaseOperationClass.Common.ComProject(FData.MiddleLayer);
            FOperationClass = assetParts;
            // Each AddRealation call passes three things: a field of the current operation object,
            // the control that shows it, and a caption read from TextResources.Table by a numeric
            // key. Every call in this method uses its own key, so two bindings never share one
            // caption entry.
            FOperationClass.AddRealation(assetParts.AssetPartsDetailCode, txtPartCode, TextResources.Table.Get(3722));
            FOperationClass.AddRealation(assetParts.AssetPartsDetailDesc, txtPartDesc, TextResources.Table.Get(3734));
            FOperationClass.AddRealation(assetParts.Describtion, txtPartDescription, TextResources.Table.Get(3746));
            FOperationClass.AddRealation(assetParts.HelpFullOld, txtPartHelpFullOld, TextResources.Table.Get(3758));
            FOperationClass.AddRealation(assetParts.ReleaseDate, mskPartReleaseDate, TextResources.Table.Get(3770));
            FOperationClass.AddRealation(assetParts.IsCalibratable, chkPartsIsCalibratable, TextResources.Table.Get(3782));
            // The id field and the description field of the part work unit go to the same search
            // box, sbPartWorkUnit. Each search-box binding in this method follows this pattern: an
            // id and one or more descriptive fields on one control.
            FOperationClass.AddRealation(assetParts.PartWorkUnitId, sbPartWorkUnit, TextResources.Table.Get(3800));
            FOperationClass.AddRealation(assetParts.PartWorkUnitDesc, sbPartWorkUnit, TextResources.Table.Get(3820));
            // Each search box is set up with four values. MethodGetData is a delegate to the
            // matching searchSources method that supplies the rows. SetDataGrid is a delegate to
            // the SetDataGrid1 of an operation object. KeyFieldName is taken from the same object.
            // Desc1FieldName is the grid column name of a description field. The material box
            // below and all later boxes repeat this setup.
            sbPartWorkUnit.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowPartWorkUnits);
            sbPartWorkUnit.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_usageInfo.SetDataGrid1);
            sbPartWorkUnit.KeyFieldName = _usageInfo.KeyFieldName;
            sbPartWorkUnit.Desc1FieldName = _usageInfo.CommonDesc.GridFieldName;
            // The material id and description go to sbMaterial. Its grid setup and column names
            // come from _materialInfo, its own CommonInfo instance, not the shared _commonInfo.
            FOperationClass.AddRealation(assetParts.MaterialId, sbMaterial, TextResources.Table.Get(3844));
            FOperationClass.AddRealation(assetParts.MaterialDesc, sbMaterial, TextResources.Table.Get(3864));
            sbMaterial.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowMaterials);
            sbMaterial.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_materialInfo.SetDataGrid1);
            sbMaterial.KeyFieldName = _materialInfo.KeyFieldName;
            sbMaterial.Desc1FieldName = _materialInfo.CommonDesc.GridFieldName;
            // _ShowOtherCols is set to an integer flag: 1 when IsAminAmval is on, 0 when it is
            // off. For example, with the setting false, this line stores 0 and SetAminAmval above
            // was never called. It runs before FOperationClass switches to _buyAsset.
            _buyAsset._ShowOtherCols = FData.SysSetting.AstSetting.IsAminAmval ? 1 : 0;
            // FOperationClass now points at _buyAsset for the rest of the method. Every
            // FOperationClass.AddRealation below, including the custom estate and car fields,
            // registers on the buy-asset object. ResumeBinding at the end is also called on this
            // object.
            FOperationClass = _buyAsset;
            // The plain voucher and asset fields come first, each bound to a single text box or
            // date control: voucher numbers and dates, reference data, cost, quantity, wear values
            // and the depreciation compute date.
            FOperationClass.AddRealation(_buyAsset.AccVoucherNum, txtAccVoucherNum, TextResources.Table.Get(3888));
            FOperationClass.AddRealation(_buyAsset.AssetCode, txtAssetCode, TextResources.Table.Get(3900));
            FOperationClass.AddRealation(_buyAsset.LastAssetCode, txtLastAssetCode, TextResources.Table.Get(3912));
            FOperationClass.AddRealation(_buyAsset.AssetDesc, txtAssetDesc, TextResources.Table.Get(3924));
            FOperationClass.AddRealation(_buyAsset.AssetDescL, txtAssetDescL, TextResources.Table.Get(3936));
            // Both assetParts and _buyAsset have a ReleaseDate field, and each is bound to a
            // different control: mskPartReleaseDate for the part and dtReleaseDate for the asset.
            // The two values are kept in separate objects.
            FOperationClass.AddRealation(_buyAsset.ReleaseDate, dtReleaseDate, TextResources.Table.Get(3948));
            FOperationClass.AddRealation(_buyAsset.TechnicalNo, txtTechnicalNo, TextResources.Table.Get(3960));
            FOperationClass.AddRealation(_buyAsset.BuyCost, txtBuyCost, TextResources.Table.Get(3972));
            FOperationClass.AddRealation(_buyAsset.ReceiveDate, dtReceiveDate, TextResources.Table.Get(3986));
            FOperationClass.AddRealation(_buyAsset.VoucherNumber, txtVoucherNumber, TextResources.Table.Get(3998));
            FOperationClass.AddRealation(_buyAsset.VoucherDate, dtVoucherDate, TextResources.Table.Get(4010));
            FOperationClass.AddRealation(_buyAsset.ReferNumber, txtReferNumber, TextResources.Table.Get(4022));
            FOperationClass.AddRealation(_buyAsset.ReferDate, dtReferDate, TextResources.Table.Get(4034));
            FOperationClass.AddRealation(_buyAsset.Quantity, txtQuantity, TextResources.Table.Get(4046));
            FOperationClass.AddRealation(_buyAsset.VoucherDesc, txtVoucherDesc, TextResources.Table.Get(4058));
            FOperationClass.AddRealation(_buyAsset.MuchHelpFullOld, txtMuchHelpFullOld, TextResources.Table.Get(4070));
            FOperationClass.AddRealation(_buyAsset.MuchWorked, txtMuchWorked, TextResources.Table.Get(4082));
            FOperationClass.AddRealation(_buyAsset.DepComputeDate, dtDepComputeDate, TextResources.Table.Get(4094));
            // The reference voucher type id and description both go to sbRefer, following the id
            // and description pattern used for every search box.
            FOperationClass.AddRealation(_buyAsset.ReferVoucherTypeId, sbRefer, TextResources.Table.Get(4106));
            FOperationClass.AddRealation(_buyAsset.ReferVoucherTypeDesc, sbRefer, TextResources.Table.Get(4126));
            FOperationClass.AddRealation(_buyAsset.ServiceGoodsCode, txtServiceGoodsCode, TextResources.Table.Get(4150));
            // The seller's id and display name go to sbSeller. The box shows the PersonFullName
            // column of _personCompany as its description.
            FOperationClass.AddRealation(_buyAsset.SellerID, sbSeller, TextResources.Table.Get(4162));
            FOperationClass.AddRealation(_buyAsset.Seller, sbSeller, TextResources.Table.Get(4182));
            sbSeller.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowSellers);
            sbSeller.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_personCompany.SetDataGrid1);
            sbSeller.KeyFieldName = _personCompany.KeyFieldName;
            sbSeller.Desc1FieldName = _personCompany.PersonFullName.GridFieldName;
            // The asset category binds three fields to one box: the id, the code and the
            // description. The box setup below matches this with KeyFieldName for the id,
            // Desc1FieldName for the code column and Desc2FieldName for the description column.
            FOperationClass.AddRealation(_buyAsset.AssetsCategoryID, sbAssetCategory, TextResources.Table.Get(4206));
            FOperationClass.AddRealation(_buyAsset.CategoryCode, sbAssetCategory, TextResources.Table.Get(4226));
            FOperationClass.AddRealation(_buyAsset.CategoryDesc, sbAssetCategory, TextResources.Table.Get(4250));
            // One TMethodInfo object is assigned to both the form's Filter and
            // searchSources.Filter. Because it is the same instance, any filter added through
            // Filter below is also seen by searchSources.
            searchSources.Filter = Filter = new BaseOperationClass.TBaseOperation.TMethodInfo(FData.MiddleLayer);
            // Adds a manual filter on the AssetCategoryFatherId grid column with the Greater
            // operation and the value 0. Under that filter, a row whose father id is 0 fails the
            // test and a row whose father id is 5 passes it.
            Filter.Filters.AddManualFilters(_assetCategory.AssetCategoryFatherId.GridFieldName, 0, Types.FilterInfo.eOperationType.Greater);
            // The captions of the category code and description fields on _assetCategory are
            // replaced from the text table before that object is handed to sbAssetCategory as its
            // grid source two lines later.
            _assetCategory.AssetCategoryCode.Caption = TextResources.Table.Get(4274);
            _assetCategory.AssetCategoryDesc.Caption = TextResources.Table.Get(4292);
            // sbAssetCategory is the first box here that uses two description columns: the
            // category code as Desc1 and the category description as Desc2.
            sbAssetCategory.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowAssetCategories);
            sbAssetCategory.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_assetCategory.SetDataGrid1);
            sbAssetCategory.KeyFieldName = _assetCategory.KeyFieldName;
            sbAssetCategory.Desc1FieldName = _assetCategory.AssetCategoryCode.GridFieldName;
            sbAssetCategory.Desc2FieldName = _assetCategory.AssetCategoryDesc.GridFieldName;
            // The asset place id and description go to sbAssetPlace. Besides the usual lookup
            // setup, this box also gets tree options drawn from the _assetPlace columns.
            FOperationClass.AddRealation(_buyAsset.AssetPlaceID, sbAssetPlace, TextResources.Table.Get(4312));
            FOperationClass.AddRealation(_buyAsset.AssetPlaceDesc, sbAssetPlace, TextResources.Table.Get(4332));
            sbAssetPlace.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowAssetPlaces);
            sbAssetPlace.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_assetPlace.SetDataGrid1);
            sbAssetPlace.KeyFieldName = _assetPlace.KeyFieldName;
            sbAssetPlace.Desc1FieldName = _assetPlace.AssetPlaceDesc.GridFieldName;
            // The tree options name three columns of _assetPlace. PlaceFatherId is the child data
            // member, AssetPlaceID is the parent data member and AssetPlaceCode is the expand
            // column. The cost-center and project boxes set the same three options from their own
            // objects.
            sbAssetPlace.TreeModeOption.ChildDataMember = _assetPlace.PlaceFatherId.GridFieldName;
            sbAssetPlace.TreeModeOption.ParentDataMember = _assetPlace.AssetPlaceID.GridFieldName;
            sbAssetPlace.TreeModeOption.ExpandColumnDataMember = _assetPlace.AssetPlaceCode.GridFieldName;
            // The consumer box reuses _personCompany exactly as the seller box does: the same grid
            // delegate, key field and PersonFullName description column. Only the searchSources
            // method differs, ShowConsumers instead of ShowSellers.
            FOperationClass.AddRealation(_buyAsset.ConsumerID, sbConsumer, TextResources.Table.Get(4356));
            FOperationClass.AddRealation(_buyAsset.ConsumerDesc, sbConsumer, TextResources.Table.Get(4376));
            sbConsumer.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowConsumers);
            sbConsumer.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_personCompany.SetDataGrid1);
            sbConsumer.KeyFieldName = _personCompany.KeyFieldName;
            sbConsumer.Desc1FieldName = _personCompany.PersonFullName.GridFieldName;
            // The cost center id and description go to sbCostCenter. Its settings come from
            // _costCenter, not from _workStation.
            FOperationClass.AddRealation(_buyAsset.CostCenterID, sbCostCenter, TextResources.Table.Get(4400));
            FOperationClass.AddRealation(_buyAsset.CostCenterDesc, sbCostCenter, TextResources.Table.Get(4420));
            sbCostCenter.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCostCenters);
            sbCostCenter.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_costCenter.SetDataGrid1);
            // Here the key column is taken from _costCenter.FatherId and the description from
            // FatherDesc, not from KeyFieldName and CostCenterDesc as on the work-station box.
            // TreeFatherID, CostCenterCode and ID then fill the three tree options.
            sbCostCenter.KeyFieldName = _costCenter.FatherId.GridFieldName;
            sbCostCenter.Desc1FieldName = _costCenter.FatherDesc.GridFieldName;
            sbCostCenter.TreeModeOption.ChildDataMember = _costCenter.TreeFatherID.GridFieldName;
            sbCostCenter.TreeModeOption.ExpandColumnDataMember = _costCenter.CostCenterCode.GridFieldName;
            sbCostCenter.TreeModeOption.ParentDataMember = _costCenter.ID.GridFieldName;
            // sbCostCenter and sbProject are the only boxes here given a NewRecordClass. Each gets
            // the same object that already serves its grid.
            sbCostCenter.NewRecordClass = _costCenter;
            // The work-station fields go to sbWorkStation. It uses the second ComCostCenter
            // instance with its KeyFieldName and CostCenterDesc column and sets no tree options.
            FOperationClass.AddRealation(_buyAsset.WorkStationId, sbWorkStation, TextResources.Table.Get(4444));
            FOperationClass.AddRealation(_buyAsset.WorkStationDesc, sbWorkStation, TextResources.Table.Get(4464));
            sbWorkStation.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowWorkStations);
            sbWorkStation.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_workStation.SetDataGrid1);
            sbWorkStation.KeyFieldName = _workStation.KeyFieldName;
            sbWorkStation.Desc1FieldName = _workStation.CostCenterDesc.GridFieldName;
            // Four tafsili levels are bound in sequence: the plain one and the Fifth, Sixth and
            // Seventh ones. Each binds an id, a code and a description to one search box, so each
            // box carries three fields.
            FOperationClass.AddRealation(_buyAsset.TafsiliId, sbTafsili, TextResources.Table.Get(4488));
            FOperationClass.AddRealation(_buyAsset.TafsiliCode, sbTafsili, TextResources.Table.Get(4508));
            FOperationClass.AddRealation(_buyAsset.TafsiliDesc, sbTafsili, TextResources.Table.Get(4532));
            FOperationClass.AddRealation(_buyAsset.FifthId, sbFifth, TextResources.Table.Get(4556));
            FOperationClass.AddRealation(_buyAsset.FifthCode, sbFifth, TextResources.Table.Get(4576));
            FOperationClass.AddRealation(_buyAsset.FifthDesc, sbFifth, TextResources.Table.Get(4600));
            FOperationClass.AddRealation(_buyAsset.SixthId, sbSixth, TextResources.Table.Get(4624));
            FOperationClass.AddRealation(_buyAsset.SixthCode, sbSixth, TextResources.Table.Get(4644));
            FOperationClass.AddRealation(_buyAsset.SixthDesc, sbSixth, TextResources.Table.Get(4668));
            FOperationClass.AddRealation(_buyAsset.SeventhId, sbSeventh, TextResources.Table.Get(4692));
            FOperationClass.AddRealation(_buyAsset.SeventhCode, sbSeventh, TextResources.Table.Get(4712));
            FOperationClass.AddRealation(_buyAsset.SeventhDesc, sbSeventh, TextResources.Table.Get(4736));
            // The four tafsili boxes are set up the same way from the shared _tafsili:
            // KeyFieldName, TafsiliCode as Desc1 and TafsiliDesc as Desc2. They differ only in the
            // searchSources method that loads their rows.
            sbTafsili.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowTafsilis);
            sbTafsili.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_tafsili.SetDataGrid1);
            sbTafsili.KeyFieldName = _tafsili.KeyFieldName;
            sbTafsili.Desc1FieldName = _tafsili.TafsiliCode.GridFieldName;
            sbTafsili.Desc2FieldName = _tafsili.TafsiliDesc.GridFieldName;
            sbFifth.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowFifthTafsilis);
            sbFifth.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_tafsili.SetDataGrid1);
            sbFifth.KeyFieldName = _tafsili.KeyFieldName;
            sbFifth.Desc1FieldName = _tafsili.TafsiliCode.GridFieldName;
            sbFifth.Desc2FieldName = _tafsili.TafsiliDesc.GridFieldName;
            sbSixth.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowSixthTafsilis);
            sbSixth.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_tafsili.SetDataGrid1);
            sbSixth.KeyFieldName = _tafsili.KeyFieldName;
            sbSixth.Desc1FieldName = _tafsili.TafsiliCode.GridFieldName;
            sbSixth.Desc2FieldName = _tafsili.TafsiliDesc.GridFieldName;
            sbSeventh.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowSeventhTafsilis);
            sbSeventh.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_tafsili.SetDataGrid1);
            sbSeventh.KeyFieldName = _tafsili.KeyFieldName;
            sbSeventh.Desc1FieldName = _tafsili.TafsiliCode.GridFieldName;
            sbSeventh.Desc2FieldName = _tafsili.TafsiliDesc.GridFieldName;
            // The jamdar id and name go to sbJamdar, which shows the FullName column of
            // _assetJamdar as its description.
            FOperationClass.AddRealation(_buyAsset.AssetJamdarId, sbJamdar, TextResources.Table.Get(4760));
            FOperationClass.AddRealation(_buyAsset.JamdarName, sbJamdar, TextResources.Table.Get(4780));
            sbJamdar.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowJamdars);
            sbJamdar.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_assetJamdar.SetDataGrid1);
            sbJamdar.KeyFieldName = _assetJamdar.KeyFieldName;
            sbJamdar.Desc1FieldName = _assetJamdar.FullName.GridFieldName;
            // The project box takes ProjectFatherId, ProjectCode and ProjectId for its tree
            // options and FatherDesc as its description column. It also receives _project as its
            // NewRecordClass.
            FOperationClass.AddRealation(_buyAsset.ProjectId, sbProject, TextResources.Table.Get(4804));
            FOperationClass.AddRealation(_buyAsset.ProjectDesc, sbProject, TextResources.Table.Get(4824));
            sbProject.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowProjects);
            sbProject.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_project.SetDataGrid1);
            sbProject.KeyFieldName = _project.KeyFieldName;
            sbProject.Desc1FieldName = _project.FatherDesc.GridFieldName;
            sbProject.TreeModeOption.ChildDataMember = _project.ProjectFatherId.GridFieldName;
            sbProject.TreeModeOption.ExpandColumnDataMember = _project.ProjectCode.GridFieldName;
            sbProject.TreeModeOption.ParentDataMember = _project.ProjectId.GridFieldName;
            sbProject.NewRecordClass = _project;
            // The project center box uses the separate _projectCenter instance with the
            // ProjectDesc column and has no tree options.
            FOperationClass.AddRealation(_buyAsset.ProjectCenterId, sbProjectCenter, TextResources.Table.Get(4848));
            FOperationClass.AddRealation(_buyAsset.ProjectCenterDesc, sbProjectCenter, TextResources.Table.Get(4868));
            sbProjectCenter.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowProjectCenters);
            sbProjectCenter.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_projectCenter.SetDataGrid1);
            sbProjectCenter.KeyFieldName = _projectCenter.KeyFieldName;
            sbProjectCenter.Desc1FieldName = _projectCenter.ProjectDesc.GridFieldName;
            // AllowNull is turned off for BuyPrice. No control is bound to BuyPrice in this
            // method; the cost text box binds BuyCost.
            _buyAsset.BuyPrice.AllowNull = false;
            // The list passed here names the buy-asset fields to mark as visible. It mixes bound
            // fields with fields that have no control in this method, such as BuyDate,
            // AstGroupDesc and StatusDesc.
            _buyAsset.SetFieldInfoVisible(new System.Collections.Generic.List<BaseOperationClass.TBaseOperation.FieldInfo>() { _buyAsset.VoucherNumber, _buyAsset.AssetCode, _buyAsset.AssetDesc, _buyAsset.VoucherDate, _buyAsset.ReleaseDate, _buyAsset.BuyDate, _buyAsset.DepComputeDate, _buyAsset.BuyCost, _buyAsset.ReceiveDate, _buyAsset.CategoryCode, _buyAsset.CategoryDesc, _buyAsset.AstGroupDesc, _buyAsset.AssetPlaceDesc, _buyAsset.ConsumerDesc, _buyAsset.JamdarName, _buyAsset.Seller, _buyAsset.CostCenterDesc, _buyAsset.WorkStationDesc, _buyAsset.TafsiliDesc, _buyAsset.FifthDesc, _buyAsset.SixthDesc, _buyAsset.SeventhDesc, _buyAsset.LastAssetCode, _buyAsset.MuchHelpFullOld, _buyAsset.MuchWorked, _buyAsset.ReferNumber, _buyAsset.TechnicalNo, _buyAsset.StatusDesc, _buyAsset.VoucherDesc });
            // Everything up to the matching brace runs only when IsAminAmval is on. This method
            // assigns _assetEstate, _location, _assetCar and _carDocumentOwnerInfo only inside
            // this branch.
            if (FData.SysSetting.AstSetting.IsAminAmval)
            {
                // _location is created alongside the estate object because the owner city, country
                // and state boxes below, and later the car's made-country box, all take their grid
                // and key settings from it.
                _assetEstate = new BaseOperationClass.Ast.AstAssetEstate(FData.MiddleLayer);
                _location = new BaseOperationClass.Common.ComLocation(FData.MiddleLayer);
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.Area.GridFieldName), txtEstateArea, TextResources.Table.Get(4892));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.Alphabet.GridFieldName), txtEstateAlphabet, TextResources.Table.Get(4904));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.DocumentDescr.GridFieldName), txtEstateDocumentDescr, TextResources.Table.Get(4916));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.DocumentPageNumber.GridFieldName), txtEstateDocumentPageNumber, TextResources.Table.Get(4928));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.DocumentQty.GridFieldName), txtEstateDocumentQty, TextResources.Table.Get(4940));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.DocumentStorageNumber.GridFieldName), txtEstateDocumentStorageNumber, TextResources.Table.Get(4952));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.DocumentStorageStatus.GridFieldName), txtEstateDocumentStorageStatus, TextResources.Table.Get(4964));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.FollowNumber.GridFieldName), txtEstateFollowNumber, TextResources.Table.Get(4976));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.LetterDate.GridFieldName), dtEstateLetterDate, TextResources.Table.Get(4988));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.LetterNo.GridFieldName), txtEstateLetterNo, TextResources.Table.Get(5000));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.LetterSubject.GridFieldName), txtEstateLetterSubject, TextResources.Table.Get(5012));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.MainPlaque.GridFieldName), txtEstateMainPlaque, TextResources.Table.Get(5024));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.NotaryCode.GridFieldName), txtEstateNotaryCode, TextResources.Table.Get(5036));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.NotaryPage.GridFieldName), txtEstateNotaryPage, TextResources.Table.Get(5048));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.NotaryRegCode.GridFieldName), txtEstateNotaryRegCode, TextResources.Table.Get(5060));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.NotaryRegDate.GridFieldName), dtEstateNotaryRegDate, TextResources.Table.Get(5072));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerAddress.GridFieldName), txtEstateOwnerAddress, TextResources.Table.Get(5084));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerArea.GridFieldName), txtEstateOwnerArea, TextResources.Table.Get(5096));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerBlock.GridFieldName), txtEstateOwnerBlock, TextResources.Table.Get(5108));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerFloor.GridFieldName), txtEstateOwnerFloor, TextResources.Table.Get(5120));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerPostCode.GridFieldName), txtEstateOwnerPostCode, TextResources.Table.Get(5132));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerRegPart.GridFieldName), txtEstateOwnerRegPart, TextResources.Table.Get(5144));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerSide.GridFieldName), txtEstateOwnerSide, TextResources.Table.Get(5156));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerUnit.GridFieldName), txtEstateOwnerUnit, TextResources.Table.Get(5168));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.SecPlaque.GridFieldName), txtEstateSecPlaque, TextResources.Table.Get(5180));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.Segment.GridFieldName), txtEstateSegment, TextResources.Table.Get(5192));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.SellereAddress.GridFieldName), txtEstateSellerAddress, TextResources.Table.Get(5204));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.SellereName.GridFieldName), txtEstateSellerName, TextResources.Table.Get(5216));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.SellerePhone.GridFieldName), txtEstateSellerPhone, TextResources.Table.Get(5228));
                // The estate usage id and description share sbEstateUsage. Like the other estate
                // lookups that follow, except the location ones, it takes its grid delegate, key
                // field and CommonDesc column from the shared _commonInfo.
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.UsageId.GridFieldName), sbEstateUsage, TextResources.Table.Get(5240));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.UsageDesc.GridFieldName), sbEstateUsage, TextResources.Table.Get(5260));
                // sbEstateUsage and the next four estate boxes are all set up from _commonInfo, so
                // they share one KeyFieldName and one CommonDesc column. Only their searchSources
                // method differs.
                sbEstateUsage.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowEstateUsages);
                sbEstateUsage.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbEstateUsage.KeyFieldName = _commonInfo.KeyFieldName;
                sbEstateUsage.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.EstateStatusId.GridFieldName), sbEstateStatus, TextResources.Table.Get(5284));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.EstateStatusDesc.GridFieldName), sbEstateStatus, TextResources.Table.Get(5304));
                sbEstateStatus.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowEstateStatuses);
                sbEstateStatus.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbEstateStatus.KeyFieldName = _commonInfo.KeyFieldName;
                sbEstateStatus.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.DocumentStateId.GridFieldName), sbEstateDocumentState, TextResources.Table.Get(5328));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.DocumentStateDesc.GridFieldName), sbEstateDocumentState, TextResources.Table.Get(5348));
                sbEstateDocumentState.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowEstateDocumentStates);
                sbEstateDocumentState.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbEstateDocumentState.KeyFieldName = _commonInfo.KeyFieldName;
                sbEstateDocumentState.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.DocumentTypeId.GridFieldName), sbEstateDocumentType, TextResources.Table.Get(5372));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.DocumentTypeDesc.GridFieldName), sbEstateDocumentType, TextResources.Table.Get(5392));
                sbEstateDocumentType.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowEstateDocumentTypes);
                sbEstateDocumentType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbEstateDocumentType.KeyFieldName = _commonInfo.KeyFieldName;
                sbEstateDocumentType.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.DocumentOwnershipTypeId.GridFieldName), sbEstateDocumentOwnershipType, TextResources.Table.Get(5416));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.DocumentOwnershipTypeDesc.GridFieldName), sbEstateDocumentOwnershipType, TextResources.Table.Get(5436));
                sbEstateDocumentOwnershipType.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowEstateOwnershipTypes);
                sbEstateDocumentOwnershipType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbEstateDocumentOwnershipType.KeyFieldName = _commonInfo.KeyFieldName;
                sbEstateDocumentOwnershipType.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.DocumentOwnerIdentityId.GridFieldName), sbEstateDocumentOwnerIdentity, TextResources.Table.Get(5460));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.DocumentOwnerIdentityDesc.GridFieldName), sbEstateDocumentOwnerIdentity, TextResources.Table.Get(5480));
                sbEstateDocumentOwnerIdentity.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowEstateOwnerIdentities);
                sbEstateDocumentOwnerIdentity.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbEstateDocumentOwnerIdentity.KeyFieldName = _commonInfo.KeyFieldName;
                sbEstateDocumentOwnerIdentity.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                // The owner city, country and state boxes all take their settings from _location,
                // with LocationDesc as the description column. They differ only in the lookup
                // method: ShowCities, ShowCountries or ShowStates.
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerCityId.GridFieldName), sbEstateOwnerCity, TextResources.Table.Get(5504));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerCityName.GridFieldName), sbEstateOwnerCity, TextResources.Table.Get(5524));
                sbEstateOwnerCity.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCities);
                sbEstateOwnerCity.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_location.SetDataGrid1);
                sbEstateOwnerCity.KeyFieldName = _location.KeyFieldName;
                sbEstateOwnerCity.Desc1FieldName = _location.LocationDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerCountryId.GridFieldName), sbEstateOwnerCountry, TextResources.Table.Get(5548));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerCountryName.GridFieldName), sbEstateOwnerCountry, TextResources.Table.Get(5568));
                sbEstateOwnerCountry.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCountries);
                sbEstateOwnerCountry.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_location.SetDataGrid1);
                sbEstateOwnerCountry.KeyFieldName = _location.KeyFieldName;
                sbEstateOwnerCountry.Desc1FieldName = _location.LocationDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerStateId.GridFieldName), sbEstateOwnerState, TextResources.Table.Get(5592));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetEstate.OwnerStateName.GridFieldName), sbEstateOwnerState, TextResources.Table.Get(5612));
                sbEstateOwnerState.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowStates);
                sbEstateOwnerState.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_location.SetDataGrid1);
                sbEstateOwnerState.KeyFieldName = _location.KeyFieldName;
                sbEstateOwnerState.Desc1FieldName = _location.LocationDesc.GridFieldName;
                // This second pass binds the same estate controls to _assetEstate directly, not
                // through FOperationClass. FOperationClass therefore still points at _buyAsset
                // afterwards. Each control now has one relation on each object, and each relation
                // uses its own caption key.
                _assetEstate.AddRealation(_assetEstate.Area, txtEstateArea, TextResources.Table.Get(5636));
                _assetEstate.AddRealation(_assetEstate.Alphabet, txtEstateAlphabet, TextResources.Table.Get(5648));
                _assetEstate.AddRealation(_assetEstate.DocumentDescr, txtEstateDocumentDescr, TextResources.Table.Get(5660));
                _assetEstate.AddRealation(_assetEstate.DocumentPageNumber, txtEstateDocumentPageNumber, TextResources.Table.Get(5672));
                _assetEstate.AddRealation(_assetEstate.DocumentQty, txtEstateDocumentQty, TextResources.Table.Get(5684));
                _assetEstate.AddRealation(_assetEstate.DocumentStorageNumber, txtEstateDocumentStorageNumber, TextResources.Table.Get(5696));
                _assetEstate.AddRealation(_assetEstate.DocumentStorageStatus, txtEstateDocumentStorageStatus, TextResources.Table.Get(5708));
                _assetEstate.AddRealation(_assetEstate.FollowNumber, txtEstateFollowNumber, TextResources.Table.Get(5720));
                _assetEstate.AddRealation(_assetEstate.LetterDate, dtEstateLetterDate, TextResources.Table.Get(5732));
                _assetEstate.AddRealation(_assetEstate.LetterNo, txtEstateLetterNo, TextResources.Table.Get(5744));
                _assetEstate.AddRealation(_assetEstate.LetterSubject, txtEstateLetterSubject, TextResources.Table.Get(5756));
                _assetEstate.AddRealation(_assetEstate.MainPlaque, txtEstateMainPlaque, TextResources.Table.Get(5768));
                _assetEstate.AddRealation(_assetEstate.NotaryCode, txtEstateNotaryCode, TextResources.Table.Get(5780));
                _assetEstate.AddRealation(_assetEstate.NotaryPage, txtEstateNotaryPage, TextResources.Table.Get(5792));
                _assetEstate.AddRealation(_assetEstate.NotaryRegCode, txtEstateNotaryRegCode, TextResources.Table.Get(5804));
                _assetEstate.AddRealation(_assetEstate.NotaryRegDate, dtEstateNotaryRegDate, TextResources.Table.Get(5816));
                _assetEstate.AddRealation(_assetEstate.OwnerAddress, txtEstateOwnerAddress, TextResources.Table.Get(5828));
                _assetEstate.AddRealation(_assetEstate.OwnerArea, txtEstateOwnerArea, TextResources.Table.Get(5840));
                _assetEstate.AddRealation(_assetEstate.OwnerBlock, txtEstateOwnerBlock, TextResources.Table.Get(5852));
                _assetEstate.AddRealation(_assetEstate.OwnerFloor, txtEstateOwnerFloor, TextResources.Table.Get(5864));
                _assetEstate.AddRealation(_assetEstate.OwnerPostCode, txtEstateOwnerPostCode, TextResources.Table.Get(5876));
                _assetEstate.AddRealation(_assetEstate.OwnerRegPart, txtEstateOwnerRegPart, TextResources.Table.Get(5888));
                _assetEstate.AddRealation(_assetEstate.OwnerSide, txtEstateOwnerSide, TextResources.Table.Get(5900));
                _assetEstate.AddRealation(_assetEstate.OwnerUnit, txtEstateOwnerUnit, TextResources.Table.Get(5912));
                _assetEstate.AddRealation(_assetEstate.SecPlaque, txtEstateSecPlaque, TextResources.Table.Get(5924));
                _assetEstate.AddRealation(_assetEstate.Segment, txtEstateSegment, TextResources.Table.Get(5936));
                _assetEstate.AddRealation(_assetEstate.SellereAddress, txtEstateSellerAddress, TextResources.Table.Get(5948));
                _assetEstate.AddRealation(_assetEstate.SellereName, txtEstateSellerName, TextResources.Table.Get(5960));
                _assetEstate.AddRealation(_assetEstate.SellerePhone, txtEstateSellerPhone, TextResources.Table.Get(5972));
                // Each estate search box is registered on _assetEstate with both its id and its
                // description field, the same pairs used in the custom-field pass above.
                _assetEstate.AddRealation(_assetEstate.UsageId, sbEstateUsage, TextResources.Table.Get(5984));
                _assetEstate.AddRealation(_assetEstate.UsageDesc, sbEstateUsage, TextResources.Table.Get(6004));
                _assetEstate.AddRealation(_assetEstate.EstateStatusId, sbEstateStatus, TextResources.Table.Get(6028));
                _assetEstate.AddRealation(_assetEstate.EstateStatusDesc, sbEstateStatus, TextResources.Table.Get(6048));
                _assetEstate.AddRealation(_assetEstate.DocumentStateId, sbEstateDocumentState, TextResources.Table.Get(6072));
                _assetEstate.AddRealation(_assetEstate.DocumentStateDesc, sbEstateDocumentState, TextResources.Table.Get(6092));
                _assetEstate.AddRealation(_assetEstate.DocumentTypeId, sbEstateDocumentType, TextResources.Table.Get(6116));
                _assetEstate.AddRealation(_assetEstate.DocumentTypeDesc, sbEstateDocumentType, TextResources.Table.Get(6136));
                _assetEstate.AddRealation(_assetEstate.DocumentOwnershipTypeId, sbEstateDocumentOwnershipType, TextResources.Table.Get(6160));
                _assetEstate.AddRealation(_assetEstate.DocumentOwnershipTypeDesc, sbEstateDocumentOwnershipType, TextResources.Table.Get(6180));
                _assetEstate.AddRealation(_assetEstate.DocumentOwnerIdentityId, sbEstateDocumentOwnerIdentity, TextResources.Table.Get(6204));
                _assetEstate.AddRealation(_assetEstate.DocumentOwnerIdentityDesc, sbEstateDocumentOwnerIdentity, TextResources.Table.Get(6224));
                _assetEstate.AddRealation(_assetEstate.OwnerCityId, sbEstateOwnerCity, TextResources.Table.Get(6248));
                _assetEstate.AddRealation(_assetEstate.OwnerCityName, sbEstateOwnerCity, TextResources.Table.Get(6268));
                _assetEstate.AddRealation(_assetEstate.OwnerCountryId, sbEstateOwnerCountry, TextResources.Table.Get(6292));
                _assetEstate.AddRealation(_assetEstate.OwnerCountryName, sbEstateOwnerCountry, TextResources.Table.Get(6312));
                _assetEstate.AddRealation(_assetEstate.OwnerStateId, sbEstateOwnerState, TextResources.Table.Get(6336));
                _assetEstate.AddRealation(_assetEstate.OwnerStateName, sbEstateOwnerState, TextResources.Table.Get(6356));
                // _assetCar is created only after all estate bindings are done and follows the
                // same two passes: custom fields on _buyAsset first, then direct fields on
                // _assetCar further down.
                _assetCar = new BaseOperationClass.Ast.AstAssetCar(FData.MiddleLayer);
                // Each car text and date control is bound to the buy-asset custom field named by
                // the matching _assetCar field's grid column. For example, txtCarVINCode is tied
                // to GetCustomFieldInfo(_assetCar.VINCode.GridFieldName).
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentDescr.GridFieldName), txtCarDocumentDescr, TextResources.Table.Get(6380));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.Capacity.GridFieldName), txtCarCapacity, TextResources.Table.Get(6392));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentPageNumber.GridFieldName), txtCarDocumentPageNumber, TextResources.Table.Get(6404));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentQty.GridFieldName), txtCarDocumentQty, TextResources.Table.Get(6416));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentStorageNumber.GridFieldName), txtCarDocumentStorageNumber, TextResources.Table.Get(6428));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentStorageStatus.GridFieldName), txtCarDocumentStorageStatus, TextResources.Table.Get(6440));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarFollowNumber.GridFieldName), txtCarFollowNumber, TextResources.Table.Get(6452));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarLetterDate.GridFieldName), dtCarLetterDate, TextResources.Table.Get(6464));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarLetterNo.GridFieldName), txtCarLetterNo, TextResources.Table.Get(6476));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarLetterSubject.GridFieldName), txtCarLetterSubject, TextResources.Table.Get(6488));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarModel.GridFieldName), txtCarModel, TextResources.Table.Get(6500));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarNotaryCode.GridFieldName), txtCarNotaryCode, TextResources.Table.Get(6512));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarNotaryPage.GridFieldName), txtCarNotaryPage, TextResources.Table.Get(6524));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarNotaryRegCode.GridFieldName), txtCarNotaryRegCode, TextResources.Table.Get(6536));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarNotaryRegDate.GridFieldName), dtCarNotaryRegDate, TextResources.Table.Get(6548));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarSellereAddress.GridFieldName), txtCarSellerAddress, TextResources.Table.Get(6560));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarSellereName.GridFieldName), txtCarSellerName, TextResources.Table.Get(6572));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarSellerePhone.GridFieldName), txtCarSellerPhone, TextResources.Table.Get(6584));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.ChassisNumber.GridFieldName), txtCarChassisNumber, TextResources.Table.Get(6596));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.FuelCard.GridFieldName), txtCarFuelCard, TextResources.Table.Get(6608));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.MotorNumber.GridFieldName), txtCarMotorNumber, TextResources.Table.Get(6620));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.PoliceNumber.GridFieldName), txtCarPoliceNumber, TextResources.Table.Get(6632));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.VINCode.GridFieldName), txtCarVINCode, TextResources.Table.Get(6644));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.SecretPlaque.GridFieldName), txtCarSecretPlaque, TextResources.Table.Get(6656));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.MadeDate.GridFieldName), dtCarMadeDate, TextResources.Table.Get(6668));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CylinderQty.GridFieldName), txtCarCylinderQty, TextResources.Table.Get(6680));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.WheelQty.GridFieldName), txtCarWheelQty, TextResources.Table.Get(6692));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.AxisQty.GridFieldName), txtCarAxisQty, TextResources.Table.Get(6704));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.Specifications.GridFieldName), txtCarSpecifications, TextResources.Table.Get(6716));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.SpecificationCard.GridFieldName), txtCarSpecificationCard, TextResources.Table.Get(6728));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.AppointedItems.GridFieldName), txtCarAppointedItems, TextResources.Table.Get(6740));
                // The car type, usage, usage type, status, color, document state, document type,
                // ownership type and owner identity boxes are all set up from the shared
                // _commonInfo, each with its own searchSources lookup method.
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarTypeId.GridFieldName), sbCarType, TextResources.Table.Get(6752));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarTypeDesc.GridFieldName), sbCarType, TextResources.Table.Get(6772));
                sbCarType.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCarTypes);
                sbCarType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbCarType.KeyFieldName = _commonInfo.KeyFieldName;
                sbCarType.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarUsageId.GridFieldName), sbCarUsage, TextResources.Table.Get(6796));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarUsageDesc.GridFieldName), sbCarUsage, TextResources.Table.Get(6816));
                sbCarUsage.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCarUsages);
                sbCarUsage.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbCarUsage.KeyFieldName = _commonInfo.KeyFieldName;
                sbCarUsage.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.UsageTypeId.GridFieldName), sbCarUsageType, TextResources.Table.Get(6840));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.UsageTypeDesc.GridFieldName), sbCarUsageType, TextResources.Table.Get(6860));
                sbCarUsageType.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCarUsageTypes);
                sbCarUsageType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbCarUsageType.KeyFieldName = _commonInfo.KeyFieldName;
                sbCarUsageType.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarStatusId.GridFieldName), sbCarStatus, TextResources.Table.Get(6884));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarStatusDesc.GridFieldName), sbCarStatus, TextResources.Table.Get(6904));
                sbCarStatus.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCarStatuses);
                sbCarStatus.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbCarStatus.KeyFieldName = _commonInfo.KeyFieldName;
                sbCarStatus.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.ColorId.GridFieldName), sbCarColor, TextResources.Table.Get(6928));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.ColorName.GridFieldName), sbCarColor, TextResources.Table.Get(6948));
                sbCarColor.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCarColors);
                sbCarColor.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbCarColor.KeyFieldName = _commonInfo.KeyFieldName;
                sbCarColor.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentStateId.GridFieldName), sbCarDocumentState, TextResources.Table.Get(6972));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentStateDesc.GridFieldName), sbCarDocumentState, TextResources.Table.Get(6992));
                sbCarDocumentState.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCarDocumentStates);
                sbCarDocumentState.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbCarDocumentState.KeyFieldName = _commonInfo.KeyFieldName;
                sbCarDocumentState.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentTypeId.GridFieldName), sbCarDocumentType, TextResources.Table.Get(7016));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentTypeDesc.GridFieldName), sbCarDocumentType, TextResources.Table.Get(7036));
                sbCarDocumentType.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCarDocumentTypes);
                sbCarDocumentType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbCarDocumentType.KeyFieldName = _commonInfo.KeyFieldName;
                sbCarDocumentType.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentOwnershipTypeId.GridFieldName), sbCarDocumentOwnershipType, TextResources.Table.Get(7060));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentOwnershipTypeDesc.GridFieldName), sbCarDocumentOwnershipType, TextResources.Table.Get(7080));
                sbCarDocumentOwnershipType.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCarDocumentOwnershipTypes);
                sbCarDocumentOwnershipType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbCarDocumentOwnershipType.KeyFieldName = _commonInfo.KeyFieldName;
                sbCarDocumentOwnershipType.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentOwnerIdentity.GridFieldName), sbCarDocumentOwnerIdentity, TextResources.Table.Get(7104));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentOwnerIdentityDesc.GridFieldName), sbCarDocumentOwnerIdentity, TextResources.Table.Get(7124));
                sbCarDocumentOwnerIdentity.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCarDocumentOwnerIdentities);
                sbCarDocumentOwnerIdentity.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbCarDocumentOwnerIdentity.KeyFieldName = _commonInfo.KeyFieldName;
                sbCarDocumentOwnerIdentity.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                // The car's country of manufacture uses _location, as the estate's owner country
                // does, but loads its rows through ShowCarMadeCountries rather than ShowCountries.
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarMadeCountryId.GridFieldName), sbCarMadeCountry, TextResources.Table.Get(7148));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.MadeCountryName.GridFieldName), sbCarMadeCountry, TextResources.Table.Get(7168));
                sbCarMadeCountry.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCarMadeCountries);
                sbCarMadeCountry.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_location.SetDataGrid1);
                sbCarMadeCountry.KeyFieldName = _location.KeyFieldName;
                sbCarMadeCountry.Desc1FieldName = _location.LocationDesc.GridFieldName;
                // The fuel type box follows the common pattern, with its grid and key settings
                // taken from _commonInfo.
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.FuelTypeId.GridFieldName), sbCarFuelType, TextResources.Table.Get(7192));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.FuelTypeDesc.GridFieldName), sbCarFuelType, TextResources.Table.Get(7212));
                sbCarFuelType.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCarFuelTypes);
                sbCarFuelType.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_commonInfo.SetDataGrid1);
                sbCarFuelType.KeyFieldName = _commonInfo.KeyFieldName;
                sbCarFuelType.Desc1FieldName = _commonInfo.CommonDesc.GridFieldName;
                // The car document owner box does not use the shared _commonInfo. It gets its own
                // CommonInfo, built with an extra TCommonType argument, and its key and
                // description columns come from that instance.
                _carDocumentOwnerInfo = new BaseOperationClass.Common.CommonInfo(FData.MiddleLayer, BaseOperationClass.Common.CommonInfo.TCommonType.CommonInfo330);
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentOwnerId.GridFieldName), sbCarDocumentOwner, TextResources.Table.Get(7236));
                FOperationClass.AddRealation(_buyAsset.GetCustomFieldInfo(_assetCar.CarDocumentOwnerName.GridFieldName), sbCarDocumentOwner, TextResources.Table.Get(7256));
                sbCarDocumentOwner.MethodGetData = new CustomControls.SearchBox.OnMethodGetData(searchSources.ShowCarDocumentOwners);
                sbCarDocumentOwner.SetDataGrid = new CustomControls.SearchBox.OnSetDataGrid(_carDocumentOwnerInfo.SetDataGrid1);
                sbCarDocumentOwner.KeyFieldName = _carDocumentOwnerInfo.KeyFieldName;
                sbCarDocumentOwner.Desc1FieldName = _carDocumentOwnerInfo.CommonDesc.GridFieldName;
                // This second car pass binds each car control straight to its _assetCar field,
                // mirroring the estate pass. Each control then holds one relation on _buyAsset and
                // one on _assetCar, and each relation uses a separate caption key.
                _assetCar.AddRealation(_assetCar.CarDocumentDescr, txtCarDocumentDescr, TextResources.Table.Get(7280));
                _assetCar.AddRealation(_assetCar.Capacity, txtCarCapacity, TextResources.Table.Get(7292));
                _assetCar.AddRealation(_assetCar.CarDocumentPageNumber, txtCarDocumentPageNumber, TextResources.Table.Get(7304));
                _assetCar.AddRealation(_assetCar.CarDocumentQty, txtCarDocumentQty, TextResources.Table.Get(7316));
                _assetCar.AddRealation(_assetCar.CarDocumentStorageNumber, txtCarDocumentStorageNumber, TextResources.Table.Get(7328));
                _assetCar.AddRealation(_assetCar.CarDocumentStorageStatus, txtCarDocumentStorageStatus, TextResources.Table.Get(7340));
                _assetCar.AddRealation(_assetCar.CarFollowNumber, txtCarFollowNumber, TextResources.Table.Get(7352));
                _assetCar.AddRealation(_assetCar.CarLetterDate, dtCarLetterDate, TextResources.Table.Get(7364));
                _assetCar.AddRealation(_assetCar.CarLetterNo, txtCarLetterNo, TextResources.Table.Get(7376));
                _assetCar.AddRealation(_assetCar.CarLetterSubject, txtCarLetterSubject, TextResources.Table.Get(7388));
                _assetCar.AddRealation(_assetCar.CarModel, txtCarModel, TextResources.Table.Get(7400));
                _assetCar.AddRealation(_assetCar.CarNotaryCode, txtCarNotaryCode, TextResources.Table.Get(7412));
                _assetCar.AddRealation(_assetCar.CarNotaryPage, txtCarNotaryPage, TextResources.Table.Get(7424));
                _assetCar.AddRealation(_assetCar.CarNotaryRegCode, txtCarNotaryRegCode, TextResources.Table.Get(7436));
                _assetCar.AddRealation(_assetCar.CarNotaryRegDate, dtCarNotaryRegDate, TextResources.Table.Get(7448));
                _assetCar.AddRealation(_assetCar.CarSellereAddress, txtCarSellerAddress, TextResources.Table.Get(7460));
                _assetCar.AddRealation(_assetCar.CarSellereName, txtCarSellerName, TextResources.Table.Get(7472));
                _assetCar.AddRealation(_assetCar.CarSellerePhone, txtCarSellerPhone, TextResources.Table.Get(7484));
                _assetCar.AddRealation(_assetCar.ChassisNumber, txtCarChassisNumber, TextResources.Table.Get(7496));
                _assetCar.AddRealation(_assetCar.FuelCard, txtCarFuelCard, TextResources.Table.Get(7508));
                _assetCar.AddRealation(_assetCar.MotorNumber, txtCarMotorNumber, TextResources.Table.Get(7520));
                _assetCar.AddRealation(_assetCar.PoliceNumber, txtCarPoliceNumber, TextResources.Table.Get(7532));
                _assetCar.AddRealation(_assetCar.VINCode, txtCarVINCode, TextResources.Table.Get(7544));
                _assetCar.AddRealation(_assetCar.SecretPlaque, txtCarSecretPlaque, TextResources.Table.Get(7556));
                _assetCar.AddRealation(_assetCar.MadeDate, dtCarMadeDate, TextResources.Table.Get(7568));
                _assetCar.AddRealation(_assetCar.CylinderQty, txtCarCylinderQty, TextResources.Table.Get(7580));
                _assetCar.AddRealation(_assetCar.WheelQty, txtCarWheelQty, TextResources.Table.Get(7592));
                _assetCar.AddRealation(_assetCar.AxisQty, txtCarAxisQty, TextResources.Table.Get(7604));
                _assetCar.AddRealation(_assetCar.Specifications, txtCarSpecifications, TextResources.Table.Get(7616));
                _assetCar.AddRealation(_assetCar.SpecificationCard, txtCarSpecificationCard, TextResources.Table.Get(7628));
                _assetCar.AddRealation(_assetCar.AppointedItems, txtCarAppointedItems, TextResources.Table.Get(7640));
                _assetCar.AddRealation(_assetCar.CarTypeId, sbCarType, TextResources.Table.Get(7652));
                _assetCar.AddRealation(_assetCar.CarTypeDesc, sbCarType, TextResources.Table.Get(7672));
                _assetCar.AddRealation(_assetCar.CarUsageId, sbCarUsage, TextResources.Table.Get(7696));
                _assetCar.AddRealation(_assetCar.CarUsageDesc, sbCarUsage, TextResources.Table.Get(7716));
                _assetCar.AddRealation(_assetCar.UsageTypeId, sbCarUsageType, TextResources.Table.Get(7740));
                _assetCar.AddRealation(_assetCar.UsageTypeDesc, sbCarUsageType, TextResources.Table.Get(7760));
                _assetCar.AddRealation(_assetCar.CarStatusId, sbCarStatus, TextResources.Table.Get(7784));
                _assetCar.AddRealation(_assetCar.CarStatusDesc, sbCarStatus, TextResources.Table.Get(7804));
                _assetCar.AddRealation(_assetCar.ColorId, sbCarColor, TextResources.Table.Get(7828));
                _assetCar.AddRealation(_assetCar.ColorName, sbCarColor, TextResources.Table.Get(7848));
                _assetCar.AddRealation(_assetCar.CarDocumentStateId, sbCarDocumentState, TextResources.Table.Get(7872));
                _assetCar.AddRealation(_assetCar.CarDocumentStateDesc, sbCarDocumentState, TextResources.Table.Get(7892));
                _assetCar.AddRealation(_assetCar.CarDocumentTypeId, sbCarDocumentType, TextResources.Table.Get(7916));
                _assetCar.AddRealation(_assetCar.CarDocumentTypeDesc, sbCarDocumentType, TextResources.Table.Get(7936));
                _assetCar.AddRealation(_assetCar.CarDocumentOwnershipTypeId, sbCarDocumentOwnershipType, TextResources.Table.Get(7960));
                _assetCar.AddRealation(_assetCar.CarDocumentOwnershipTypeDesc, sbCarDocumentOwnershipType, TextResources.Table.Get(7980));
                _assetCar.AddRealation(_assetCar.CarDocumentOwnerIdentity, sbCarDocumentOwnerIdentity, TextResources.Table.Get(8004));
                _assetCar.AddRealation(_assetCar.CarDocumentOwnerIdentityDesc, sbCarDocumentOwnerIdentity, TextResources.Table.Get(8024));
                _assetCar.AddRealation(_assetCar.CarMadeCountryId, sbCarMadeCountry, TextResources.Table.Get(8048));
                _assetCar.AddRealation(_assetCar.MadeCountryName, sbCarMadeCountry, TextResources.Table.Get(8068));
                _assetCar.AddRealation(_assetCar.CarMadeCountryId, sbCarMadeCountry, TextResources.Table.Get(8092));
                _assetCar.AddRealation(_assetCar.MadeCountryName, sbCarMadeCountry, TextResources.Table.Get(8112));
                // The fuel type and document owner pairs close the car pass, matching the last two
                // custom-field bindings above.
                _assetCar.AddRealation(_assetCar.FuelTypeId, sbCarFuelType, TextResources.Table.Get(8136));
                _assetCar.AddRealation(_assetCar.FuelTypeDesc, sbCarFuelType, TextResources.Table.Get(8156));
                _assetCar.AddRealation(_assetCar.CarDocumentOwnerId, sbCarDocumentOwner, TextResources.Table.Get(8180));
                _assetCar.AddRealation(_assetCar.CarDocumentOwnerName, sbCarDocumentOwner, TextResources.Table.Get(8200));
            }
            // ResumeBinding is called once, on the current FOperationClass, which is _buyAsset. It
            // comes after all of that object's relations, including the optional estate and car
            // ones, have been added.
            FOperationClass.ResumeBinding();
            // The handler is attached with +=, so every call to this method adds one more
            // subscription. Calling Initalize twice would run PropertyInfoChange twice for each
            // change in the grid.
            gridAssetInfoAssist.stringGrid.ChangedAnyValue += PropertyInfoChange;
            // The voucher status controls are created on the base form last, after binding has
            // resumed and the grid handler is attached.
            base.CreateVoucherStatRb();
        }
    }
}
