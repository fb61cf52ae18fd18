-- InvF, the inventory forms: their tables and their entries on the user's desktop.

CREATE TABLE dbo.InvNumberingMethod (
    NumberingMethodId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NumberingCount int NULL,
    NumberingMethodDesc nvarchar(200) NULL,
    MethodFirstCountId int NULL,
    MethodSecondCountId int NULL,
    MethodThirdCountId int NULL
)
GO

CREATE TABLE dbo.InvStockNumbering (
    StockNumeringId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    NumberingMethodId int NULL,
    TafsiliId int NULL,
    StockId int NULL,
    StartTagNumber int NULL,
    FP_StoreMangeMode int NULL,
    FP_StoreControlType int NULL
)
GO

CREATE TABLE dbo.InvStockSGNumbering (
    StockSGNumberingId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StockNumeringId int NOT NULL,
    SGGroupID int NOT NULL
)
GO

CREATE TABLE dbo.InvStockTag (
    StockTagId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FK_StockNumericId int NOT NULL,
    FK_ServiceGoodsId int NOT NULL
)
GO

CREATE TABLE dbo.InvProductSharingCost (
    ProductSharingCostId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WorkValueHour decimal(18,2) NULL,
    PersonCount int NULL,
    ReferType int NULL,
    IsDetail bit NOT NULL DEFAULT 0,
    ReferId int NOT NULL DEFAULT 0
)
GO

-- A goods exit: its vehicle by the voucher's SerialNo, or its bill of lading under an inventory, sale or buy voucher or line (frmGoodsExitInfo).
CREATE TABLE dbo.InvGoodsExitInfo (
    GoodsExitInfoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SerialNo int NULL,
    PlaqueNo nvarchar(50) NULL,
    ChassiNo nvarchar(50) NULL,
    ArriveTime nvarchar(10) NULL,
    BarDate nvarchar(10) NULL,
    BarName nvarchar(200) NULL,
    BarNumber int NULL,
    CantinerNumber nvarchar(50) NULL,
    CarNumber nvarchar(50) NULL,
    DeliverPerson nvarchar(200) NULL,
    DocumentNumber int NULL,
    DriverName nvarchar(200) NULL,
    EmptyWeigth int NULL,
    ExitDate nvarchar(10) NULL,
    ExitNumber int NULL,
    ExitTime nvarchar(10) NULL,
    FinanceNumber int NULL,
    Fullweight int NULL,
    PureWeight int NULL,
    ReciverName nvarchar(200) NULL,
    ReciverUnit nvarchar(200) NULL,
    SendingAddress nvarchar(500) NULL,
    DetailDesc nvarchar(500) NULL,
    DeliverPlaceId int NULL,
    InvHeaderId int NULL,
    InvDetailId int NULL,
    SaleHeaderId int NULL,
    SaleDetailId int NULL,
    BuyHeaderId int NULL,
    BuyDetailId int NULL,
    BaseHeaderId int NULL
)
GO

CREATE TABLE dbo.InvBarName (
    BarNameId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InvHeaderId int NOT NULL,
    VoucherNumber nvarchar(50) NULL,
    VoucherDate nvarchar(10) NULL,
    PelakDate nvarchar(10) NULL,
    HavaleNumber nvarchar(50) NULL,
    MotorCode nvarchar(50) NULL,
    DetCount nvarchar(50) NULL,
    NamayandeCode nvarchar(50) NULL,
    PoliceDesc nvarchar(200) NULL,
    PelakSerial nvarchar(50) NULL,
    PoliceBossCode nvarchar(50) NULL,
    DriverCode nvarchar(50) NULL,
    Description nvarchar(500) NULL
)
GO

CREATE TABLE dbo.InvStockCountHeader (
    StockCountHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StockId int NULL,
    StockCode nvarchar(50) NULL,
    StockDesc nvarchar(200) NULL,
    ParentYear int NULL
)
GO

CREATE TABLE dbo.InvStockCountDetail (
    StockCountDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StockCountHeaderId int NOT NULL,
    StockTagId int NULL,
    DetectionId int NULL,
    ServiceGoodsID int NULL,
    NumberingType int NOT NULL,
    Quantity decimal(18,4) NULL,
    RemainQuantity decimal(18,4) NULL,
    Aber decimal(18,4) NULL,
    RemainAber decimal(18,4) NULL,
    DDesc nvarchar(500) NULL,
    IsDeleted bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.InvVoucherDetailPrice (
    VoucherDetailPriceId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherDetailId int NOT NULL,
    VoucherDate nvarchar(10) NULL,
    VoucherDesc nvarchar(500) NULL,
    Quantity decimal(18,4) NULL,
    Price decimal(18,4) NULL,
    Mab decimal(18,4) NULL
)
GO

INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (15, N'انبار', 1)
GO

INSERT INTO dbo.SysSystemCategory (SystemCategoryId, SystemId, CategoryDesc) VALUES (15, 15, N'انبار')
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1501, N'InvF.FrmAutoDetection', N'InvF.dll', N'شناسایی خودکار', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1501, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1502, N'InvF.FrmBarName', N'InvF.dll', N'بارنامه', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1502, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, InOutType, AccMode, IsConsumeCenter, PricingInVoucher) VALUES (1501, N'رسید', 15, N'رسید انبار', 1, 0, 0, 0)
GO

INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, InOutType, AccMode, IsConsumeCenter, PricingInVoucher) VALUES (1502, N'حواله', 15, N'حواله انبار', 2, 0, 0, 0)
GO

INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, InOutType, AccMode, IsConsumeCenter, PricingInVoucher) VALUES (3000, N'مصرف', 15, N'حواله مصرف', 2, 0, 0, 0)
GO

-- A goods request (frmInvRequest): it asks for goods of a stock and moves none.
INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, InOutType, AccMode, IsConsumeCenter, PricingInVoucher) VALUES (6001, N'درخواست', 15, N'درخواست کالا', 0, 0, 0, 0)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (166, N'InvF.FrmHavale', N'InvF.dll', N'حواله انبار', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 166, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (163, N'InvF.FrmResid', N'InvF.dll', N'رسید انبار', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 163, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1514, N'InvF.frmInvRequest', N'InvF.dll', N'درخواست کالا', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1514, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1504, N'InvF.FrmHavale_Barghasht', N'InvF.dll', N'برگشت حواله', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1504, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1506, N'InvF.FrmResid_Barghasht', N'InvF.dll', N'برگشت رسید', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1506, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1510, N'InvF.FrmTolid', N'InvF.dll', N'رسید تولید', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1510, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1511, N'InvF.FrmTolid_Barghasht', N'InvF.dll', N'برگشت تولید', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1511, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1507, N'InvF.FrmSelectPropertyFilter', N'InvF.dll', N'فیلتر ویژگی ها', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1507, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1508, N'InvF.FrmShowModifiedVoucherPrice', N'InvF.dll', N'اسناد با قیمت تغییر یافته', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1508, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1509, N'InvF.FrmShowRialiResult', N'InvF.dll', N'نتیجه ریالی', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1509, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1513, N'InvF.frmInvEzafatKosorat', N'InvF.dll', N'اضافات و کسورات', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1513, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1515, N'InvF.frmModifyShow', N'InvF.dll', N'اصلاح قیمت', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1515, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1516, N'InvF.frmNumberingMethod', N'InvF.dll', N'روش شماره گذاری', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1516, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1517, N'InvF.frmProductSharingCost', N'InvF.dll', N'سهم هزینه تولید', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1517, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1518, N'InvF.frmStockCountDetail', N'InvF.dll', N'جزئیات انبارگردانی', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1518, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1519, N'InvF.frmStockNumbering', N'InvF.dll', N'شماره گذاری انبار', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1519, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (1520, N'InvF.frmStockTag', N'InvF.dll', N'برچسب انبار', 15)
GO

INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 1520, 1, 1, 1, 1, 1, 1)
GO
