-- ContractF: contracts and their status vouchers (BaseOperationClass.Contract.CntContract), the
-- contract voucher types and the two forms.
CREATE TABLE dbo.CntContractHeader (
    VoucherHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    YearId int NULL,
    VoucherTypeId int NULL,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    ReferNumber nvarchar(50) NULL,
    ReferDate nvarchar(10) NULL,
    PersonId int NULL,
    ContractPersonName nvarchar(400) NULL,
    StartDate nvarchar(10) NULL,
    EndDate nvarchar(10) NULL,
    GarantyStartDate nvarchar(10) NULL,
    GarantyEndDate nvarchar(10) NULL,
    DayDelayAllow int NULL,
    MonthDelayAllow int NULL,
    DayDelayNotAllow int NULL,
    MonthDelayNotAllow int NULL,
    CurrencyId int NULL,
    CurrencyDesc nvarchar(200) NULL,
    CurrencyRate decimal(18,4) NULL,
    IsResetStartDate bit NULL,
    IsClose bit NULL,
    IsRialArz bit NULL,
    DayContract int NULL,
    MonthContract int NULL,
    YearContract int NULL,
    DayGaranty int NULL,
    MonthGaranty int NULL,
    YearGaranty int NULL,
    MoshaverIds nvarchar(400) NULL,
    MoshaverDesc nvarchar(1000) NULL,
    NazerIds nvarchar(400) NULL,
    NazerDesc nvarchar(1000) NULL,
    ANazerId int NULL,
    ANazerDesc nvarchar(400) NULL,
    ContractTypeId int NULL,
    ContractTypeDesc nvarchar(200) NULL,
    PeimankarId int NULL,
    PeimankarDesc nvarchar(400) NULL,
    KarfarmaId int NULL,
    KarfarmaDesc nvarchar(400) NULL,
    DataDay int NULL,
    GarantyDay int NULL,
    ContractPlace nvarchar(200) NULL,
    ContractSubject nvarchar(400) NULL,
    ContractDesc nvarchar(1000) NULL,
    RepresentativeName nvarchar(200) NULL,
    ReferMab decimal(18,4) NULL,
    MabStatement1 decimal(18,4) NULL,
    MabStatement3 decimal(18,4) NULL,
    BaseContractHeaderId int NULL,
    BaseVoucherNumber nvarchar(50) NULL,
    StatusTypeId int NULL,
    StatusTypeDesc nvarchar(200) NULL,
    IsDeleted bit NULL,
    IsTemp bit NULL
)
GO

CREATE TABLE dbo.CntContractDetail (
    VoucherDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherHeaderId int NOT NULL,
    RowNum int NULL,
    ServiceGoodsId int NULL,
    ServiceGoodsCode nvarchar(100) NULL,
    ServiceGoodsDesc nvarchar(400) NULL,
    UnitDesc nvarchar(100) NULL,
    UnitSecID int NULL,
    SecUnitDesc nvarchar(100) NULL,
    SecUnitType int NULL,
    ChangeValue decimal(18,5) NULL,
    Quantity decimal(18,5) NULL,
    SecQuantity decimal(18,5) NULL,
    RetSecQuantity decimal(18,5) NULL,
    RemainQuantity decimal(18,5) NULL,
    Fee decimal(18,4) NULL,
    RowMab decimal(18,4) NULL,
    ReferId int NULL,
    Ref_Number nvarchar(50) NULL,
    ConsumeCenterId int NULL,
    ConsumeCenterDesc nvarchar(200) NULL,
    AccountID int NULL,
    HasTafsili bit NULL,
    HasFifth bit NULL,
    HasSixth bit NULL,
    HasSeventh bit NULL,
    TafsiliId int NULL,
    DetTafsiliDesc nvarchar(200) NULL,
    FifthId int NULL,
    FifthDesc nvarchar(200) NULL,
    SixthId int NULL,
    SixthDesc nvarchar(200) NULL,
    SeventhId int NULL,
    SeventhDesc nvarchar(200) NULL,
    ProjectId int NULL,
    ProjectDesc nvarchar(200) NULL,
    ProjectCenterId int NULL,
    ProjectCenterDesc nvarchar(200) NULL,
    CostCenterId int NULL,
    CostCenterDesc nvarchar(200) NULL,
    WorkStationId int NULL,
    WorkStationDesc nvarchar(200) NULL
)
GO

INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, VoucherIdentityId, AccMode, IsConsumeCenter) VALUES (530003, N'قرارداد فروش', 53, N'قرارداد فروش', 53002, 0, 0)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, VoucherIdentityId, AccMode, IsConsumeCenter) VALUES (530007, N'قرارداد خرید', 53, N'قرارداد خرید', 53001, 0, 0)
GO

INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (53, N'قراردادها', 1)
GO
INSERT INTO dbo.SysSystemCategory (SystemCategoryId, SystemId, CategoryDesc) VALUES (53, 53, N'قراردادها')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (5301, N'ContractF.FrmBaseContract', N'ContractF.dll', N'قرارداد', 53)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (5302, N'ContractF.FrmBaseContract_Status', N'ContractF.dll', N'وضعیت قرارداد', 53)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 5301, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 5302, 1, 1, 1, 1, 1, 1)
GO

-- Contract types (FrmBaseContract's lookup, CommonTypeId 254) and status types (FrmBaseContract_Status, 320).
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (25401, N'1', N'پیمانکاری', 254)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (25402, N'2', N'خدمات', 254)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (32001, N'1', N'در حال اجرا', 320)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (32002, N'2', N'خاتمه یافته', 320)
GO
