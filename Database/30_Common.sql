-- The shared common tables (BaseOperationClass.Common and .Sale): common values and their types,
-- persons and companies with their dependents and contacts, places, cost centers, projects,
-- currencies, banks, goods with their units, groups, stocks and properties, and the logs,
-- schedules and calls. Seed rows: one of each that a form chooses from.
CREATE TABLE dbo.Common_Type (
    CT_ID int NOT NULL PRIMARY KEY,
    CT_Desc nvarchar(200) NOT NULL
)
GO

CREATE TABLE dbo.CommonInfo (
    CommonId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CommonCode nvarchar(50) NULL,
    CommonDesc nvarchar(200) NULL,
    CommonTypeId int NULL,
    CommonType int NULL,
    CommonTagInt int NULL,
    CommonTagStr nvarchar(200) NULL,
    InActive bit NULL,
    IsEnabled bit NULL
)
GO

CREATE TABLE dbo.PersonCompnay (
    PersonId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersonCode nvarchar(50) NULL,
    PersonFName nvarchar(100) NULL,
    PersonLName nvarchar(100) NULL,
    PersonTitle nvarchar(200) NULL,
    FatherName nvarchar(100) NULL,
    NationalCode nvarchar(20) NULL,
    NationalIdentity nvarchar(20) NULL,
    IdentityNumber nvarchar(20) NULL,
    BirthDate nvarchar(10) NULL,
    BirthLocationId int NULL,
    RegisterLocationId int NULL,
    CountryLocationId int NULL,
    PersonTypeId int NULL,
    PersonTypes nvarchar(200) NULL,
    TafsiliKindId int NULL,
    IsPerson bit NULL,
    IsExemption5 bit NULL,
    InActive bit NULL,
    NotVisible bit NULL,
    CustomerClassId int NULL,
    ProviderClassId int NULL,
    PersonNumber nvarchar(50) NULL,
    AliasName nvarchar(200) NULL,
    IsGeneral bit NULL
)
GO

CREATE TABLE dbo.ComPersonDependent (
    DependentID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersonID int NOT NULL,
    PersonName nvarchar(200) NULL,
    Mobile nvarchar(50) NULL,
    DependentDesc nvarchar(400) NULL,
    PersonTypeId int NULL,
    PersonPositionId int NULL,
    PositionDesc nvarchar(200) NULL,
    InActive bit NULL,
    IsDeleted bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.ComContact (
    ContactID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersonID int NULL,
    DependentID int NULL,
    ContactGroupTitleID int NULL,
    Phone nvarchar(50) NULL,
    Phone2 nvarchar(50) NULL,
    PhoneWork nvarchar(50) NULL,
    PhoneHome nvarchar(50) NULL,
    OtherPhones nvarchar(200) NULL,
    Mobile nvarchar(50) NULL,
    Mobile2 nvarchar(50) NULL,
    Fax nvarchar(50) NULL,
    WorkFax nvarchar(50) NULL,
    HomeFax nvarchar(50) NULL,
    Pager nvarchar(50) NULL,
    Car nvarchar(50) NULL,
    Address nvarchar(400) NULL,
    WorkAddress nvarchar(400) NULL,
    HomeAddress nvarchar(400) NULL,
    CodePosti nvarchar(20) NULL,
    BoxPosti nvarchar(20) NULL,
    Email nvarchar(200) NULL,
    Email1 nvarchar(200) NULL,
    Email2 nvarchar(200) NULL,
    WebSite nvarchar(200) NULL,
    Description nvarchar(400) NULL
)
GO

CREATE TABLE dbo.ComContactPhone (
    clsContactPhoneId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CallerNumber nvarchar(50) NULL,
    CallerName nvarchar(200) NULL,
    PreNumber nvarchar(20) NULL,
    InnerCode nvarchar(20) NULL,
    StartDateTime nvarchar(20) NULL,
    UserId int NULL,
    ComPersonId int NULL,
    TafsiliPersonId int NULL,
    CallStatus int NULL,
    TelephoneRelationEnum int NOT NULL DEFAULT 0,
    Voice varbinary(max) NULL
)
GO

CREATE TABLE dbo.ComLocation (
    LocationID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LocationCode nvarchar(50) NULL,
    LocationDesc nvarchar(200) NOT NULL,
    FatherLocationID int NULL,
    [Level] int NOT NULL DEFAULT 0,
    PreNumber nvarchar(10) NULL,
    LocationTypeID int NULL
)
GO

CREATE TABLE dbo.ComCostCenter (
    CostCenterID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CostCenterCode nvarchar(50) NULL,
    CostCenterDesc nvarchar(200) NOT NULL,
    CostCenterXDesc nvarchar(200) NULL,
    CostCenterFatherID int NULL,
    CostCenterType int NULL,
    InActive bit NULL,
    [Level] int NULL,
    TafsiliCode nvarchar(50) NULL
)
GO

CREATE TABLE dbo.ComProject (
    ProjectId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ProjectCode nvarchar(50) NULL,
    ProjectDesc nvarchar(200) NOT NULL,
    ProjectXDesc nvarchar(200) NULL,
    ProjectFatherId int NULL,
    InActive bit NULL,
    TafsiliCode nvarchar(50) NULL
)
GO

CREATE TABLE dbo.ComCurrency (
    CurrencyID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CurrencyCode nvarchar(20) NULL,
    CurrencyDesc nvarchar(100) NOT NULL,
    CurrencyDescE nvarchar(100) NULL,
    CurrencySign nvarchar(10) NULL
)
GO

CREATE TABLE dbo.ComBank (
    BankID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BankCode nvarchar(20) NULL,
    BankDesc nvarchar(200) NOT NULL,
    BankDescL nvarchar(200) NULL,
    TafsiliCode nvarchar(50) NULL
)
GO

CREATE TABLE dbo.ComBankAccount (
    BankAccountID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BankID int NULL,
    BranchCode nvarchar(50) NULL,
    AccountNumber nvarchar(50) NULL,
    TafsiliCode nvarchar(50) NULL,
    InActive bit NULL,
    InitialBalance decimal(18, 2) NULL,
    InitialBalanceDate nvarchar(10) NULL,
    StartDate nvarchar(10) NULL,
    CustomerNumber nvarchar(50) NULL,
    Status int NULL,
    AccountID int NULL,
    ChequeCollectionAccountID int NULL,
    ChequePaymentAccountID int NULL,
    TaxAccountID int NULL,
    InterestAccountID int NULL,
    ChequeFeeAccountID int NULL,
    IncompleteChequeFeeAccountID int NULL,
    RialChequeAccountID int NULL,
    FeeCostAccountID int NULL
)
GO

CREATE TABLE dbo.ComVoucherIdentity (
    VoucherIdentityId int NOT NULL PRIMARY KEY,
    VoucherIdentityDesc nvarchar(200) NOT NULL,
    SystemId int NULL,
    VoucherTypeId int NULL
)
GO

CREATE TABLE dbo.ComUnit (
    UnitID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UnitCode nvarchar(20) NULL,
    UnitDesc nvarchar(100) NOT NULL,
    UnitDescL nvarchar(100) NULL
)
GO

CREATE TABLE dbo.ComUnitSec (
    UnitSecID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UnitId int NULL,
    SecUnitDesc nvarchar(100) NOT NULL,
    ChangeValue decimal(18, 4) NULL,
    ShowInFactor bit NULL
)
GO

CREATE TABLE dbo.ProdProductionChart (
    ProductionChartId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ServiceGoodsId int NOT NULL,
    SubServiceGoodsId int NOT NULL,
    Size decimal(18,4) NULL,
    ProductionChartFormulaId int NULL,
    UnitId int NULL,
    SupplyType int NULL,
    PureSize decimal(18,4) NULL,
    PertPercent decimal(18,4) NULL,
    ProductionLeadTime int NULL
)
GO

CREATE TABLE dbo.ComSGGroup (
    SGGroupId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SGGroupCode nvarchar(50) NULL,
    SGGroupDesc nvarchar(200) NOT NULL,
    SGGroupDescL nvarchar(200) NULL,
    PricingMethod int NULL,
    NoCheckGoodsCount bit NULL,
    InActive bit NULL
)
GO

CREATE TABLE dbo.ServiceGoods (
    ServiceGoodsId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ServiceGoodsCode nvarchar(50) NULL,
    ServiceGoodsDesc nvarchar(200) NOT NULL,
    ServiceGoodsDescL nvarchar(200) NULL,
    SGGroupId int NULL,
    TypeID int NULL,
    IsService bit NULL,
    UnitID int NULL,
    SecUnitType int NULL,
    BarCode nvarchar(50) NULL,
    IranCode nvarchar(50) NULL,
    TechnicalNumber nvarchar(50) NULL,
    TechnicalInfo nvarchar(400) NULL,
    FirstWeight decimal(18, 4) NULL,
    Volume decimal(18, 4) NULL,
    ServiceGoodsPrice decimal(18, 2) NULL,
    HasDetectionBuy bit NULL,
    HasDetectionInv bit NULL,
    HasDetectionSale bit NULL,
    HaveAnalyze bit NULL,
    Inactive bit NULL,
    OtherInfo1 nvarchar(200) NULL, OtherInfo2 nvarchar(200) NULL, OtherInfo3 nvarchar(200) NULL, OtherInfo4 nvarchar(200) NULL,
    OtherInfo5 nvarchar(200) NULL, OtherInfo6 nvarchar(200) NULL, OtherInfo7 nvarchar(200) NULL, OtherInfo8 nvarchar(200) NULL,
    OtherInfo9 nvarchar(200) NULL, OtherInfo10 nvarchar(200) NULL, OtherInfo11 nvarchar(200) NULL, OtherInfo12 nvarchar(200) NULL,
    OtherInfo13 nvarchar(200) NULL, OtherInfo14 nvarchar(200) NULL, OtherInfo15 nvarchar(200) NULL, OtherInfo16 nvarchar(200) NULL,
    OtherInfo17 nvarchar(200) NULL, OtherInfo18 nvarchar(200) NULL
)
GO

-- The goods that go with a goods (SelectForRelatedGoods).
CREATE TABLE dbo.ServiceGoodsRelated (
    ServiceGoodsRelatedId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ServiceGoodsFatherId int NOT NULL,
    ServiceGoodsId int NOT NULL,
    Quantity decimal(18, 4) NULL
)
GO

CREATE TABLE dbo.ComStock (
    StockID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StockCode nvarchar(50) NULL,
    StockDesc nvarchar(200) NOT NULL,
    StockDescL nvarchar(200) NULL,
    StockCountMode int NULL,
    IsFormSale bit NULL,
    NoCheckGoodsCount bit NULL,
    InActive bit NULL
)
GO

-- The goods that a stock keeps.
CREATE TABLE dbo.ComStockGoods (
    StockGoodsId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StockID int NOT NULL,
    ServiceGoodsId int NOT NULL
)
GO

CREATE TABLE dbo.ComDetectionGoods (
    DetectionGoodsId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DetectionSetupId int NOT NULL,
    GoodsId int NOT NULL,
    IsAllowNull bit NULL
)
GO

CREATE TABLE dbo.ComProperty (
    PropertyId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FieldName nvarchar(100) NULL,
    PropertyDesc nvarchar(200) NULL,
    PropertyLDesc nvarchar(200) NULL,
    PropertyRef int NULL,
    PropetyTypeId int NULL,
    PropetyValue nvarchar(200) NULL
)
GO

CREATE TABLE dbo.ComGoodsPropery (
    GoodsProperyId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ServiceGoodsId int NOT NULL,
    PropertyId int NOT NULL
)
GO

CREATE TABLE dbo.ComConsumeCenters (
    ConsumeCenterID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ConsumeCenterCode nvarchar(50) NULL,
    ConsumeCenterDesc nvarchar(200) NOT NULL,
    AccountID int NULL,
    HasTafsili bit NULL,
    HasFifth bit NULL,
    HasSixth bit NULL,
    HasSeventh bit NULL,
    InActive bit NULL,
    DisplayOrder int NULL,
    GroupDesc nvarchar(200) NULL,
    AutoFillGroup bit NULL,
    AutoCalcPrice bit NULL
)
GO

-- The goods that a consume center takes (a center with none here takes any goods).
CREATE TABLE dbo.ComConsumeCenterGoods (
    ConsumeCenterGoodsId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ConsumeCenterID int NOT NULL,
    ServiceGoodsId int NOT NULL
)
GO

CREATE TABLE dbo.ComSaleType (
    BuySaleTypeID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BuySaleTypeCode nvarchar(20) NULL,
    BuySaleTypeDesc nvarchar(200) NOT NULL,
    IsSale bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.SaleCustomerClass (
    CustomerClassID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CustomerClassCode nvarchar(50) NULL,
    CustomerClassDesc nvarchar(200) NOT NULL,
    FatherId int NULL,
    CustomerClassLevel int NULL,
    PersonTypeId int NULL,
    InActive bit NULL
)
GO

CREATE TABLE dbo.ComAddSubElement (
    AddElementID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AddElementDesc nvarchar(200) NULL,
    AddSubCompWay int NULL,
    -- 0 an addition, 1 a deduction (frmShopFactor.IsAddElement, frmAddSubElement.FillControlsByRow); frmAddSubElement saves an addition.
    AddSubType int NULL DEFAULT 0,
    AddSubTypeDesc nvarchar(200) NULL,
    ElValue decimal(18, 4) NULL,
    InActive bit NULL,
    SystemID int NULL,
    AccountID int NULL,
    RelatedAccountID int NULL,
    TafsiliID int NULL,
    FifthID int NULL,
    SixthID int NULL,
    SeventhID int NULL,
    IsAvarez bit NULL,
    IsValueAdded bit NULL,
    EshantionMode int NULL,
    -- The vouchers whose element panel lists the element (AddSubElement.sbElementShowing).
    IsForSale bit NOT NULL DEFAULT 1,
    IsForBuy bit NOT NULL DEFAULT 1,
    IsForCMR bit NOT NULL DEFAULT 1,
    IsForInventory bit NOT NULL DEFAULT 1,
    IsForContract bit NOT NULL DEFAULT 1
)
GO

-- The added and subtracted elements entered on a voucher (SystemKind Sale, Buy, Inv, ...; HeaderId its header).
CREATE TABLE dbo.ComAddElementValue (
    AddElementValueID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AddElementDesc nvarchar(200) NULL,
    AddElementID int NULL,
    AddSubCompWay int NULL,
    AddSubType int NULL,
    AddSubTypeDesc nvarchar(200) NULL,
    CheckIncludeComputePriority nvarchar(200) NULL,
    ComputePriority int NULL,
    CurrencyMab decimal(18, 4) NULL,
    Mab decimal(18, 4) NULL,
    ManualDesc nvarchar(400) NULL,
    PercentValue decimal(18, 4) NULL,
    SystemKind nvarchar(50) NULL,
    HeaderId int NULL,
    Tag int NULL
)
GO

-- The changed element rows of a voucher (AddSubElement.GetElementOperation): each row's key, element (Mab),
-- percent (RefMAb) and state (Status: 1 added, 2 changed, 3 deleted).
CREATE TYPE dbo.AddElementManualDetailTVPType AS TABLE (
    AddElementValueID int NULL,
    Mab decimal(18, 4) NULL,
    RefMAb decimal(18, 4) NULL,
    Status int NULL
)
GO
-- Stores a voucher's changed element rows under its header, system (Sale, Buy, INV, CMR, Cnt) and tag.
CREATE PROCEDURE dbo.AddElementManualDetail @parHeaderId int, @parPlaceId int, @parFieldForHeader nvarchar(50), @parT_Tag int,
    @parReferSystem nvarchar(20) = NULL, @AddElementManualDetailTVPType AddElementManualDetailTVPType READONLY
AS
BEGIN
    DELETE FROM dbo.ComAddElementValue WHERE AddElementValueID IN (SELECT AddElementValueID FROM @AddElementManualDetailTVPType WHERE Status = 3)
    UPDATE dbo.ComAddElementValue SET
        AddElementID = (SELECT t.Mab FROM @AddElementManualDetailTVPType t WHERE t.AddElementValueID = ComAddElementValue.AddElementValueID),
        PercentValue = (SELECT t.RefMAb FROM @AddElementManualDetailTVPType t WHERE t.AddElementValueID = ComAddElementValue.AddElementValueID)
    WHERE AddElementValueID IN (SELECT AddElementValueID FROM @AddElementManualDetailTVPType WHERE Status = 2)
    INSERT INTO dbo.ComAddElementValue (AddElementID, AddElementDesc, AddSubCompWay, AddSubType, AddSubTypeDesc, PercentValue, SystemKind, HeaderId, Tag)
    SELECT t.Mab, e.AddElementDesc, e.AddSubCompWay, e.AddSubType, e.AddSubTypeDesc, t.RefMAb, @parReferSystem, @parHeaderId, @parT_Tag
    FROM @AddElementManualDetailTVPType t LEFT JOIN dbo.ComAddSubElement e ON e.AddElementID = t.Mab WHERE t.Status = 1
END
GO

CREATE TABLE dbo.ComSchadule (
    ScheduleId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ScheduleDesc nvarchar(400) NULL,
    ScheduleType int NULL,
    ScheduleValue nvarchar(200) NULL,
    ScheduleDuration int NULL,
    DayDuration int NULL,
    DayDurationType int NULL,
    DayValue nvarchar(200) NULL,
    StartDate nvarchar(20) NULL,
    EndDate nvarchar(20) NULL,
    StartTime nvarchar(10) NULL,
    IsEnable bit NULL
)
GO

CREATE TABLE dbo.ComScheduleUsers (
    ScheduleUserId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ScheduleId int NULL,
    UserId int NULL,
    JobId int NULL,
    RunTime datetime NULL,
    Done bit NOT NULL DEFAULT 0,
    ScheduleDesc nvarchar(400) NULL,
    ScheduleType int NULL,
    ScheduleInsType int NULL,
    ScheduleDuration int NULL,
    DayDuration int NULL,
    DayDurationType int NULL,
    DayValue nvarchar(200) NULL,
    StartDate nvarchar(20) NULL,
    StartTime nvarchar(10) NULL,
    IsEnable bit NULL,
    JobShowType int NULL,
    TableId int NULL,
    Tag int NULL
)
GO

CREATE TABLE dbo.ComLogEvents (
    ComLogEventsId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TableId int NULL,
    TableName nvarchar(128) NULL,
    TableDesc nvarchar(200) NULL,
    RecordId int NULL,
    UserId int NULL,
    EventDate nvarchar(20) NULL,
    EventDesc nvarchar(400) NULL,
    EventType int NULL,
    ComputerName nvarchar(200) NULL,
    LoginDateTime nvarchar(20) NULL,
    IsBackUp bit NULL,
    field_1 nvarchar(400) NULL, field_2 nvarchar(400) NULL, field_3 nvarchar(400) NULL, field_4 nvarchar(400) NULL, field_5 nvarchar(400) NULL,
    field_6 nvarchar(400) NULL, field_7 nvarchar(400) NULL, field_8 nvarchar(400) NULL, field_9 nvarchar(400) NULL, field_10 nvarchar(400) NULL
)
GO

-- A user stands for a person and has a place, a login kind and two rights of its own.
ALTER TABLE dbo.SyUser ADD PersonId int NULL
GO
ALTER TABLE dbo.SyUser ADD PositionDesc nvarchar(200) NULL
GO
ALTER TABLE dbo.SyUser ADD UserPlaceID int NULL
GO
ALTER TABLE dbo.SyUser ADD LoginType int NULL
GO
ALTER TABLE dbo.SyUser ADD InActive bit NULL
GO
ALTER TABLE dbo.SyUser ADD IsCSaleReport bit NULL
GO
ALTER TABLE dbo.SyUser ADD UpdateAccess bit NULL
GO

-- Seed rows: the place types and the kinds of person class, a country down to a city, a company
-- with a dependent and their contacts, a cost center with a work station, a project with a part,
-- a currency, a bank and its account, a unit, a goods group, a goods in a stock and a service, a sale type.
INSERT INTO dbo.Common_Type (CT_ID, CT_Desc) VALUES (4, N'نوع شخص')
GO
INSERT INTO dbo.Common_Type (CT_ID, CT_Desc) VALUES (34, N'طبقه بندی اشخاص')
GO
SET IDENTITY_INSERT dbo.CommonInfo ON
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (127, N'1', N'مشتری', 34)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (129, N'3', N'فروشنده', 34)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (10000002, N'1', N'استان', NULL)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (10000003, N'2', N'شهرستان', NULL)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (10000004, N'3', N'شهر', NULL)
GO
SET IDENTITY_INSERT dbo.CommonInfo OFF
GO
INSERT INTO dbo.ComLocation (LocationCode, LocationDesc, FatherLocationID, [Level], LocationTypeID) VALUES (N'98', N'ایران', NULL, 0, NULL)
GO
INSERT INTO dbo.ComLocation (LocationCode, LocationDesc, FatherLocationID, [Level], LocationTypeID) VALUES (N'1', N'تهران', 1, 1, 10000002)
GO
INSERT INTO dbo.ComLocation (LocationCode, LocationDesc, FatherLocationID, [Level], LocationTypeID) VALUES (N'11', N'تهران', 2, 2, 10000003)
GO
INSERT INTO dbo.ComLocation (LocationCode, LocationDesc, FatherLocationID, [Level], PreNumber, LocationTypeID) VALUES (N'111', N'تهران', 3, 3, N'021', 10000004)
GO
INSERT INTO dbo.PersonCompnay (PersonCode, PersonTitle, IsPerson, InActive, PersonTypeId, RegisterLocationId) VALUES (N'1001', N'شرکت نمونه', 0, 0, 10000502, 4)
GO
INSERT INTO dbo.PersonCompnay (PersonCode, PersonFName, PersonLName, FatherName, NationalCode, IsPerson, InActive, PersonTypeId, BirthLocationId) VALUES (N'1002', N'علی', N'رضایی', N'محمد', N'0012345678', 1, 0, 10000501, 4)
GO
INSERT INTO dbo.ComPersonDependent (PersonID, PersonName, Mobile, PersonTypeId, InActive) VALUES (1, N'مریم احمدی', N'09120000001', 1, 0)
GO
INSERT INTO dbo.ComContact (PersonID, Phone, Mobile, Address, CodePosti) VALUES (1, N'02188000000', N'09121111111', N'تهران، خیابان آزادی', N'1234567890')
GO
INSERT INTO dbo.ComContact (PersonID, DependentID, Phone, Mobile) VALUES (1, 1, N'02188000001', N'09120000001')
GO
INSERT INTO dbo.ComCostCenter (CostCenterCode, CostCenterDesc, CostCenterFatherID, [Level], InActive) VALUES (N'10', N'تولید', NULL, 1, 0)
GO
INSERT INTO dbo.ComCostCenter (CostCenterCode, CostCenterDesc, CostCenterFatherID, [Level], InActive) VALUES (N'1001', N'خط مونتاژ', 1, 2, 0)
GO
INSERT INTO dbo.ComProject (ProjectCode, ProjectDesc, ProjectFatherId, InActive) VALUES (N'1', N'پروژه نمونه', NULL, 0)
GO
INSERT INTO dbo.ComProject (ProjectCode, ProjectDesc, ProjectFatherId, InActive) VALUES (N'101', N'فاز یک', 1, 0)
GO
INSERT INTO dbo.ComCurrency (CurrencyCode, CurrencyDesc, CurrencyDescE, CurrencySign) VALUES (N'IRR', N'ریال', N'Rial', N'ریال')
GO
INSERT INTO dbo.ComBank (BankCode, BankDesc) VALUES (N'17', N'بانک ملی')
GO
INSERT INTO dbo.ComBankAccount (BankID, BranchCode, AccountNumber, InActive) VALUES (1, N'123', N'0101010101', 0)
GO
INSERT INTO dbo.ComUnit (UnitCode, UnitDesc) VALUES (N'1', N'عدد')
GO
INSERT INTO dbo.ComSGGroup (SGGroupCode, SGGroupDesc, InActive) VALUES (N'1', N'کالاهای عمومی', 0)
GO
INSERT INTO dbo.ComStock (StockCode, StockDesc, InActive) VALUES (N'1', N'انبار مرکزی', 0)
GO
INSERT INTO dbo.ServiceGoods (ServiceGoodsCode, ServiceGoodsDesc, SGGroupId, UnitID, IsService, Inactive) VALUES (N'1001', N'کالای نمونه', 1, 1, 0, 0)
GO
INSERT INTO dbo.ServiceGoods (ServiceGoodsCode, ServiceGoodsDesc, SGGroupId, UnitID, IsService, Inactive) VALUES (N'1002', N'خدمت نمونه', 1, 1, 1, 0)
GO
INSERT INTO dbo.ComStockGoods (StockID, ServiceGoodsId) VALUES (1, 1)
GO
INSERT INTO dbo.ComSaleType (BuySaleTypeCode, BuySaleTypeDesc, IsSale) VALUES (N'1', N'فروش نقدی', 1)
GO
