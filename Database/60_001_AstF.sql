-- AstF: the fixed assets' groups, places and holders, the depreciation rules with their structures and
-- methods (BaseOperationClass.Ast), and the part's forms in SysForms.
CREATE TABLE dbo.AstAssetGroup (
    AssetGroupId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetGroupCode int NULL,
    AssetGroupDesc nvarchar(200) NULL,
    AssetsroupDescL nvarchar(200) NULL
)
GO
CREATE TABLE dbo.AstAssetPlace (
    AssetPlaceID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetPlaceCode nvarchar(50) NULL,
    AssetPlaceDesc nvarchar(200) NULL,
    InActive bit NULL,
    PlaceFatherId int NULL,
    PlaceLevel int NULL
)
GO
CREATE TABLE dbo.AstAssetJamdar (
    AssetJamdarId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersonID int NULL,
    StartDate nvarchar(10) NULL,
    DisposeDate nvarchar(10) NULL
)
GO
CREATE TABLE dbo.AstDepRuleGroup (
    GroupId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GroupCode nvarchar(50) NULL,
    GroupDesc nvarchar(200) NULL
)
GO
CREATE TABLE dbo.AstDepRule (
    DepRuleId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RuleCode nvarchar(50) NULL,
    RuleDesc nvarchar(200) NULL,
    DepPercent nvarchar(100) NULL,
    GroupId int NULL,
    DepId int NULL
)
GO
CREATE TABLE dbo.AstAsset (
    AssetID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetCode nvarchar(50) NULL,
    LastAssetCode nvarchar(50) NULL,
    AssetDesc nvarchar(200) NULL,
    AssetPlaceID int NULL,
    CostCenterID int NULL,
    UserID int NULL,
    ProjectID int NULL,
    ProjectCenterID int NULL,
    DepId int NULL,
    MuchWorked int NULL,
    OfficePrice decimal(18, 2) NULL,
    FinalDepreciation decimal(18, 2) NULL,
    AssetDescL nvarchar(200) NULL,
    AssetsCategoryID int NULL,
    ReceiveDate nvarchar(10) NULL,
    Seller nvarchar(200) NULL,
    ReleaseDate nvarchar(10) NULL,
    MuchHelpFullOld nvarchar(20) NULL,
    SellerID int NULL,
    DepComputeDate nvarchar(10) NULL,
    TechnicalNo int NULL,
    BuyDate nvarchar(10) NULL
)
GO
CREATE TABLE dbo.AstAssetInfo (
    AssetInfoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetId int NULL,
    PropertyDesc nvarchar(200) NULL,
    InfoValue nvarchar(200) NULL,
    CommonTypeId int NULL,
    CommonId int NULL,
    Unit nvarchar(50) NULL,
    PropertyTypeId int NULL,
    AssetPartsDetailId int NULL
)
GO
CREATE TABLE dbo.AstAssetRepair (
    RepairId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetId int NULL,
    RepairDate nvarchar(10) NULL,
    Price decimal(18, 2) NULL,
    RepairNum nvarchar(50) NULL,
    RepairKind bit NULL,
    EffectDate nvarchar(10) NULL,
    Repairdesc nvarchar(400) NULL,
    BuyPrice decimal(18, 2) NULL,
    VoucherDate nvarchar(10) NULL,
    MoeenRelation int NULL,
    RepairPersonId int NULL,
    WorkChangeType bit NULL,
    WorkChangeValue nvarchar(20) NULL,
    NewAssetId int NULL
)
GO
CREATE TABLE dbo.AstWorkedPlane (
    WorkedPlaneId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetId int NULL,
    WorkedDate nvarchar(10) NULL,
    WorkedTime nvarchar(20) NULL,
    MuchWorkedTotal nvarchar(20) NULL,
    WorkedDesc nvarchar(200) NULL
)
GO
CREATE TABLE dbo.AstAssetVoucher (
    VoucherHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    VoucherDesc nvarchar(200) NULL,
    VoucherTypeID int NULL,
    YearID int NULL,
    AccVoucherNum int NULL,
    DisposeCost decimal(18, 2) NULL,
    AssetID int NULL,
    CostCenterID int NULL,
    AssetPlaceID int NULL,
    ConsumerID int NULL,
    ProjectId int NULL,
    ProjectCenterId int NULL,
    ReferVoucherTypeId int NULL,
    TrLastAssetCode nvarchar(50) NULL,
    TrCostCenterCode nvarchar(50) NULL,
    TrCostCenterDesc nvarchar(200) NULL,
    TrAssetPlaceCode nvarchar(50) NULL,
    TrAssetPlaceDesc nvarchar(200) NULL,
    TrConsumer nvarchar(200) NULL,
    Quantity int NULL,
    MainPartQuantity int NULL,
    DepreciationPrice decimal(18, 2) NULL,
    ReferNumber nvarchar(50) NULL,
    StatusId int NULL,
    WorkStationId int NULL,
    AssetJamdarId int NULL,
    TafsiliId int NULL,
    FifthId int NULL,
    SixthId int NULL,
    SeventhId int NULL,
    BuyCost decimal(18, 2) NULL,
    TransferCost decimal(18, 2) NULL,
    InsuranceCost decimal(18, 2) NULL,
    InstallCost decimal(18, 2) NULL,
    OtherCost decimal(18, 2) NULL,
    ReferID int NULL,
    ReferDate nvarchar(10) NULL,
    ServiceGoodsCode nvarchar(50) NULL
)
GO
CREATE TABLE dbo.AstSaleHeader (
    VoucherHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    SalePrice decimal(18, 2) NULL,
    SaleDesc nvarchar(200) NULL,
    InActive bit NULL,
    AccountId int NULL,
    CustomerId int NULL,
    AccVoucherNum int NULL,
    ReferVoucherTypeId int NULL
)
GO
CREATE TABLE dbo.AstSaleDetail (
    VoucherDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherHeaderId int NULL,
    RowNum int NULL,
    ReferID int NULL,
    Ref_Number nvarchar(50) NULL,
    AssetId int NULL,
    OfficePrice decimal(18, 2) NULL,
    FinalDepreciation decimal(18, 2) NULL,
    EndPrice decimal(18, 2) NULL,
    Quantity decimal(18, 2) NULL,
    UnitId int NULL,
    Description nvarchar(200) NULL,
    FinancialVoucherId int NULL,
    FinancialVoucherNumber int NULL
)
GO
CREATE TABLE dbo.AstAssetCategory (
    AssetCategoryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetCategoryCode nvarchar(50) NULL,
    AssetCategoryDesc nvarchar(200) NULL,
    AssetCategoryDescL nvarchar(200) NULL,
    AssetCategoryFatherId int NULL,
    DepPercent decimal(18, 2) NULL,
    CategoryTypeId int NULL,
    AssetAccountID int NULL,
    BuyAccountID int NULL,
    AccReceiveOtherId int NULL,
    AccGiftId int NULL,
    DepAccountID int NULL,
    FullDepAccountID int NULL,
    ProfitAccountID int NULL,
    InsuranceAccountId int NULL,
    InsuranceOpponentAccountId int NULL,
    InsuranceCostAccountId int NULL
)
GO
CREATE TABLE dbo.AstDepreciation (
    DepreciationId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetId int NULL,
    ComputeYearId int NULL,
    Amount decimal(18, 2) NULL,
    DepPercent decimal(18, 2) NULL,
    DepId int NULL
)
GO
CREATE TABLE dbo.AstAssetCategoryDep (
    CategoryDepId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetCategoryId int NULL,
    EffectDate nvarchar(10) NULL,
    DepId int NULL,
    DepPercent decimal(18, 2) NULL
)
GO
-- The root of the assets' groups, which the groups' form keeps and never deletes.
SET IDENTITY_INSERT dbo.AstAssetCategory ON
GO
INSERT INTO dbo.AstAssetCategory (AssetCategoryId, AssetCategoryCode, AssetCategoryDesc) VALUES (0, N'0', N'گروه های دارایی')
GO
SET IDENTITY_INSERT dbo.AstAssetCategory OFF
GO
-- The asset vouchers' types, each under its own number as the forms name it (SysName).
INSERT INTO dbo.ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc, SysName) VALUES (16006, 61, N'دارایی های در دست نصب', 16006)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc, SysName) VALUES (16007, 61, N'حذف دارایی ثابت', 16007)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc, SysName) VALUES (16008, 61, N'انتقال دارایی ثابت و نامشهود', 16008)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc, SysName) VALUES (16009, 61, N'تبدیل دارایی نامشهود به ثابت', 16009)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc, SysName) VALUES (16005, 61, N'دریافت از دیگران', 16005)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc, SysName) VALUES (16004, 61, N'اهداء', 16004)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc, SysName) VALUES (16010, 61, N'انتقال اموال', 16010)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc, SysName) VALUES (16013, 61, N'افزایش و کاهش ارزش', 16013)
GO
-- The depreciation methods (CommonInfo type AstPriceIncetive, 66) by the ids that the rules' form tells apart; the
-- groups' depreciation methods (AstAssetDepMethod, 69) and kinds (AstAssetCategoryType, 70).
SET IDENTITY_INSERT dbo.CommonInfo ON
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId, InActive) VALUES (115, N'1', N'خط مستقیم', 66, 0)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId, InActive) VALUES (116, N'2', N'نزولی', 66, 0)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId, InActive) VALUES (117, N'3', N'تابع', 66, 0)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId, InActive) VALUES (510, N'4', N'بدون', 66, 0)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId, InActive) VALUES (6901, N'1', N'خط مستقیم', 69, 0)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId, InActive) VALUES (6902, N'2', N'نزولی', 69, 0)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId, InActive) VALUES (7001, N'1', N'مستهلک شونده', 70, 0)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId, InActive) VALUES (7002, N'2', N'مستهلک نشونده', 70, 0)
GO
SET IDENTITY_INSERT dbo.CommonInfo OFF
GO
INSERT INTO dbo.AstDepRuleGroup (GroupCode, GroupDesc) VALUES (N'1', N'ساختمان ها')
GO

INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (61, N'اموال', 1)
GO
INSERT INTO dbo.SysSystemCategory (SystemCategoryId, SystemId, CategoryDesc) VALUES (61, 61, N'اموال')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (101, N'AstF.frmAssetGroup', N'AstF.dll', N'گروههای دارائی ثابت', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 101, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (102, N'AstF.frmAstSettingPlace', N'AstF.dll', N'محل های دارائی', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 102, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (103, N'AstF.frmDepriciationRule', N'AstF.dll', N'قوانین استهلاک', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 103, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (104, N'AstF.frmAssetJamdar', N'AstF.dll', N'جمعدار اموال', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 104, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (105, N'AstF.frmWorkedPlane', N'AstF.dll', N'کارکرد اموال', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 105, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (106, N'AstF.frmIncDec', N'AstF.dll', N'افزایش و کاهش ارزش اموال', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 106, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (107, N'AstF.frmAssetDispose', N'AstF.dll', N'حذف و انتقال اموال', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 107, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (108, N'AstF.frmAssetGift', N'AstF.dll', N'اهداء اموال', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 108, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (109, N'AstF.AssetSale', N'AstF.dll', N'فروش اموال', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 109, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (110, N'AstF.frmAssetTransfer', N'AstF.dll', N'انتقال اموال', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 110, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (111, N'AstF.frmAssetCategory', N'AstF.dll', N'گروه بندی دارایی ها', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 111, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (112, N'AstF.frmZenleNiaRepair', N'AstF.dll', N'تعمیر دارائی', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 112, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (113, N'AstF.frmReciveFromOther', N'AstF.dll', N'دریافت دارایی از دیگران', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 113, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (114, N'AstF.frmComputeDepreciation', N'AstF.dll', N'محاسبه استهلاک', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 114, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (115, N'AstF.frmAssetVoucher', N'AstF.dll', N'سند دارایی', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 115, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (116, N'AstF.frmZenleNia', N'AstF.dll', N'قطعات دارایی', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 116, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (117, N'AstF.frmAssetBuyVoucher', N'AstF.dll', N'خرید دارایی', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 117, 1, 1, 1, 1, 1, 1)
GO
CREATE TABLE dbo.AstAssetCar (
    AssetCarId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AppointedItems nvarchar(200) NULL,
    AssetId int NULL,
    AxisQty nvarchar(200) NULL,
    Capacity nvarchar(200) NULL,
    CarDocumentDescr nvarchar(200) NULL,
    CarDocumentOwnerId int NULL,
    CarDocumentOwnerIdentity int NULL,
    CarDocumentOwnerIdentityDesc nvarchar(200) NULL,
    CarDocumentOwnerName nvarchar(200) NULL,
    CarDocumentOwnershipTypeDesc nvarchar(200) NULL,
    CarDocumentOwnershipTypeId int NULL,
    CarDocumentPageNumber nvarchar(200) NULL,
    CarDocumentQty nvarchar(200) NULL,
    CarDocumentStateDesc nvarchar(200) NULL,
    CarDocumentStateId int NULL,
    CarDocumentStorageNumber nvarchar(200) NULL,
    CarDocumentStorageStatus nvarchar(200) NULL,
    CarDocumentTypeDesc nvarchar(200) NULL,
    CarDocumentTypeId int NULL,
    CarFollowNumber nvarchar(200) NULL,
    CarLetterDate nvarchar(200) NULL,
    CarLetterNo nvarchar(200) NULL,
    CarLetterSubject nvarchar(200) NULL,
    CarMadeCountryId int NULL,
    CarModel nvarchar(200) NULL,
    CarNotaryCode nvarchar(200) NULL,
    CarNotaryPage nvarchar(200) NULL,
    CarNotaryRegCode nvarchar(200) NULL,
    CarNotaryRegDate nvarchar(200) NULL,
    CarSellereAddress nvarchar(200) NULL,
    CarSellereName nvarchar(200) NULL,
    CarSellerePhone nvarchar(200) NULL,
    CarStatusDesc nvarchar(200) NULL,
    CarStatusId int NULL,
    CarTypeDesc nvarchar(200) NULL,
    CarTypeId int NULL,
    CarUsageDesc nvarchar(200) NULL,
    CarUsageId int NULL,
    ChassisNumber nvarchar(200) NULL,
    ColorId int NULL,
    ColorName nvarchar(200) NULL,
    CylinderQty nvarchar(200) NULL,
    FuelCard nvarchar(200) NULL,
    FuelTypeDesc nvarchar(200) NULL,
    FuelTypeId int NULL,
    MadeCountryName nvarchar(200) NULL,
    MadeDate nvarchar(200) NULL,
    MotorNumber nvarchar(200) NULL,
    PoliceNumber nvarchar(200) NULL,
    SecretPlaque nvarchar(200) NULL,
    SpecificationCard nvarchar(200) NULL,
    Specifications nvarchar(200) NULL,
    UsageTypeDesc nvarchar(200) NULL,
    UsageTypeId int NULL,
    VINCode nvarchar(200) NULL,
    WheelQty nvarchar(200) NULL
)
GO
CREATE TABLE dbo.AstAssetEstate (
    AssetEstateId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetId int NULL,
    Alphabet nvarchar(200) NULL,
    Area nvarchar(200) NULL,
    DocumentDescr nvarchar(200) NULL,
    DocumentOwnerIdentityDesc nvarchar(200) NULL,
    DocumentOwnerIdentityId int NULL,
    DocumentOwnershipTypeDesc nvarchar(200) NULL,
    DocumentOwnershipTypeId int NULL,
    DocumentPageNumber nvarchar(200) NULL,
    DocumentQty nvarchar(200) NULL,
    DocumentStateDesc nvarchar(200) NULL,
    DocumentStateId int NULL,
    DocumentStorageNumber nvarchar(200) NULL,
    DocumentStorageStatus nvarchar(200) NULL,
    DocumentTypeDesc nvarchar(200) NULL,
    DocumentTypeId int NULL,
    EstateStatusDesc nvarchar(200) NULL,
    EstateStatusId int NULL,
    FollowNumber nvarchar(200) NULL,
    LetterDate nvarchar(200) NULL,
    LetterNo nvarchar(200) NULL,
    LetterSubject nvarchar(200) NULL,
    MainPlaque nvarchar(200) NULL,
    NotaryCode nvarchar(200) NULL,
    NotaryPage nvarchar(200) NULL,
    NotaryRegCode nvarchar(200) NULL,
    NotaryRegDate nvarchar(200) NULL,
    OwnerAddress nvarchar(200) NULL,
    OwnerArea nvarchar(200) NULL,
    OwnerBlock nvarchar(200) NULL,
    OwnerCityId int NULL,
    OwnerCityName nvarchar(200) NULL,
    OwnerCountryId int NULL,
    OwnerCountryName nvarchar(200) NULL,
    OwnerFloor nvarchar(200) NULL,
    OwnerPostCode nvarchar(200) NULL,
    OwnerRegPart nvarchar(200) NULL,
    OwnerSide nvarchar(200) NULL,
    OwnerStateId int NULL,
    OwnerStateName nvarchar(200) NULL,
    OwnerUnit nvarchar(200) NULL,
    SecPlaque nvarchar(200) NULL,
    Segment nvarchar(200) NULL,
    SellereAddress nvarchar(200) NULL,
    SellereName nvarchar(200) NULL,
    SellerePhone nvarchar(200) NULL,
    UsageDesc nvarchar(200) NULL,
    UsageId int NULL
)
GO
CREATE TABLE dbo.AstAssetPartsDetails (
    AssetPartsDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AssetId int NULL,
    AssetPartsDetailCode nvarchar(200) NULL,
    AssetPartsDetailDesc nvarchar(200) NULL,
    AssetPartsDetailFatherId int NULL,
    Level int NULL,
    Describtion nvarchar(200) NULL,
    HelpFullOld nvarchar(200) NULL,
    IsCalibratable bit NULL,
    ReleaseDate nvarchar(200) NULL,
    MaterialId int NULL,
    MaterialDesc nvarchar(200) NULL,
    PartWorkUnitId int NULL,
    PartWorkUnitDesc nvarchar(200) NULL
)
GO
