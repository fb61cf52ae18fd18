-- 001_AstF: the fixed assets' groups, places and holders, the depreciation rules with their structures and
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
    AssetDesc nvarchar(200) NULL,
    AssetPlaceID int NULL,
    CostCenterID int NULL,
    UserID int NULL,
    ProjectID int NULL,
    ProjectCenterID int NULL,
    DepId int NULL,
    MuchWorked int NULL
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
    ReferVoucherTypeId int NULL
)
GO
-- The asset vouchers' types, each under its own number as the forms name it (SysName).
INSERT INTO dbo.ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc, SysName) VALUES (16006, 61, N'اسقاط', 16006)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc, SysName) VALUES (16007, 61, N'فروش', 16007)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc, SysName) VALUES (16008, 61, N'مفقودی', 16008)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc, SysName) VALUES (16009, 61, N'اهداء', 16009)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, SystemId, VoucherTypeDesc, SysName) VALUES (16013, 61, N'افزایش و کاهش ارزش', 16013)
GO
-- The depreciation methods (CommonInfo type AstPriceIncetive, 66) by the ids that the rules' form tells apart.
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
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (107, N'AstF.frmAssetDispose', N'AstF.dll', N'اسقاط و واگذاری اموال', 61)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 107, 1, 1, 1, 1, 1, 1)
GO
