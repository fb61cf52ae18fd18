-- Price lists (003_BaseF2's frmPriceListBase, a master-detail form): a header with its dates and its
-- rows, one price a goods (PriceListHeader, PriceListDetail; the goods are 30_Common.sql's); the
-- custom fields (goods groups) that a form offers; and the form's entry for the seeded user.
CREATE TABLE dbo.ComCustomField (
    CustomFieldId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormId int NOT NULL,
    Caption nvarchar(200) NULL,
    FieldName nvarchar(200) NULL,
    DllName nvarchar(200) NULL,
    ClassName nvarchar(200) NULL,
    MethodName nvarchar(200) NULL
)
GO

CREATE TABLE dbo.PriceListHeader (
    PriceListHeaderID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NOT NULL,
    VoucherDate nvarchar(10) NOT NULL,
    PriceListStartDate nvarchar(10) NOT NULL,
    PriceListEndDate nvarchar(10) NULL,
    PriceListDesc nvarchar(400) NULL,
    IsConsumeList bit NULL DEFAULT 0,
    SystemId int NULL,
    YearId int NULL,
    IsDeleted bit NOT NULL DEFAULT 0,
    IsTemp bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.PriceListDetail (
    PriceListDetailID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PriceListHeaderID int NOT NULL,
    RowNum int NULL,
    ServiceGoodsID int NOT NULL,
    UnitID int NULL,
    UnitDesc nvarchar(50) NULL,
    SecUnitDesc nvarchar(50) NULL,
    PriceListFee decimal(18, 4) NULL,
    SecPriceListFee decimal(18, 4) NULL,
    FeeConsume decimal(18, 4) NULL,
    ChangeValue decimal(18, 4) NULL,
    DetailDesc nvarchar(400) NULL
)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (45, N'SaleF.frmPriceListBase', N'BaseF2.dll', N'لیست قیمت', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 45, 1, 1, 1, 1, 1, 1)
GO
