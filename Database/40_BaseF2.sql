-- Tables that the base forms (003_BaseF2) read and write themselves: the scans that FormScanner
-- stores with a record (table id, record key and tag) and that frmAttachment lists, and the
-- control queries that frmMasterDetail reads when it fills a document from a reference.
CREATE TABLE dbo.SysScan (
    ScanId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TableId int NOT NULL,
    HeaderId int NOT NULL,
    Tag int NOT NULL DEFAULT 0,
    ImageName nvarchar(260) NULL,
    ScanImage varbinary(max) NULL
)
GO

CREATE TABLE dbo.CtrlQuery (
    CtrlQueryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormId int NOT NULL,
    ColumnName nvarchar(200) NULL,
    ControlName nvarchar(200) NULL,
    ControlType int NOT NULL,
    SearchBoxName nvarchar(200) NULL
)
GO

-- The kinds of source that may fill a voucher (frmMasterDetail's refer box sbRefer, SysRefer): for a
-- voucher of type DestVoucherTypeId (its form's GetVoucherTypeIdForRefer), the vouchers of type
-- VoucherTypeId that class BaseTypeCaption (of assembly ClassName) lists; RefVoucherTypeId is the type
-- that the source's form refers by. HeaderId, ReferHeaderId and ReferVoucherTypeId are the refer
-- report's (FrmRefReport). Seeded: a sale invoice (1) from a proforma (3), a delivery (6) and a return
-- (2) from an invoice (123001), an inventory issue (1502) from a sale invoice.
CREATE TABLE dbo.SysRefer (
    ReferId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DestVoucherTypeId int NULL,
    VoucherTypeId int NULL,
    RefVoucherTypeId int NULL,
    SystemId int NOT NULL DEFAULT 0,
    EntityId int NOT NULL DEFAULT 0,
    EntityCaption nvarchar(200) NULL,
    ClassName nvarchar(200) NULL,
    BaseTypeCaption nvarchar(200) NULL,
    IsModule bit NOT NULL DEFAULT 0,
    HeaderId int NULL,
    ReferHeaderId int NULL,
    ReferVoucherTypeId int NULL
)
GO
INSERT INTO dbo.SysRefer (DestVoucherTypeId, VoucherTypeId, RefVoucherTypeId, SystemId, EntityCaption, ClassName, BaseTypeCaption) VALUES (1, 3, 3, 20, N'پیش فاکتور فروش', N'BaseOperationClass.dll', N'BaseOperationClass.SaleVoucher.SaleProforma')
GO
INSERT INTO dbo.SysRefer (DestVoucherTypeId, VoucherTypeId, RefVoucherTypeId, SystemId, EntityCaption, ClassName, BaseTypeCaption) VALUES (6, 123001, 1, 20, N'فاکتور فروش', N'BaseOperationClass.dll', N'BaseOperationClass.SaleVoucher.SaleFactor')
GO
INSERT INTO dbo.SysRefer (DestVoucherTypeId, VoucherTypeId, RefVoucherTypeId, SystemId, EntityCaption, ClassName, BaseTypeCaption) VALUES (2, 123001, 1, 20, N'فاکتور فروش', N'BaseOperationClass.dll', N'BaseOperationClass.SaleVoucher.SaleFactor')
GO
INSERT INTO dbo.SysRefer (DestVoucherTypeId, VoucherTypeId, RefVoucherTypeId, SystemId, EntityCaption, ClassName, BaseTypeCaption) VALUES (1502, 123001, 1, 20, N'فاکتور فروش', N'BaseOperationClass.dll', N'BaseOperationClass.SaleVoucher.SaleFactor')
GO

-- The financial years (ComYear): the session's year is read from its row as the user is set, and
-- frmUserAccess lists them; the seeded user's year.
CREATE TABLE dbo.ComYear (
    YearID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    YearDesc nvarchar(100) NOT NULL,
    StartDate nvarchar(10) NOT NULL,
    FinishDate nvarchar(10) NOT NULL
)
GO
SET IDENTITY_INSERT dbo.ComYear ON
GO
INSERT INTO dbo.ComYear (YearID, YearDesc, StartDate, FinishDate) VALUES (1, N'سال 1405', N'1405/01/01', N'1405/12/29')
GO
SET IDENTITY_INSERT dbo.ComYear OFF
GO

-- Tables that base forms read as they open: the database errors the server logged (SysDBError,
-- FrmShowDBError), the forms' reference settings (SysFormRefer, frmFillSysRefer), the log that
-- FrmSaveLog saves to files (Log) and the program's tables (SysTables, frmLockTable); the places'
-- automatic vouchers that frmCopyAutoVoucher reads are 32_SystemAuto.sql's SysAutoVoucher.
CREATE TABLE dbo.SysDBError (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    YearId int NULL,
    PlaceId int NULL,
    ErrorText nvarchar(max) NULL
)
GO
CREATE TABLE dbo.SysFormRefer (
    FormReferId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormId nvarchar(max) NOT NULL,
    ComponentName nvarchar(200) NULL,
    PropertyName nvarchar(200) NULL,
    ReferVoucherTypeId nvarchar(max) NULL,
    FieldName nvarchar(200) NULL
)
GO
CREATE TABLE dbo.Log (
    LogId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LogDate nvarchar(20) NULL,
    UserId int NULL,
    LogText nvarchar(max) NULL
)
GO
CREATE TABLE dbo.SysTables (
    TableId int NOT NULL PRIMARY KEY,
    TableName nvarchar(200) NOT NULL,
    Caption nvarchar(200) NULL,
    IsCtrl bit NOT NULL DEFAULT 0
)
GO

-- The controls of a form that frmUserAccessForm takes from a user (by the control's row id there).
CREATE TABLE dbo.SysFormRestrictionControl (
    SysFormRestrictionControlId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormId int NOT NULL,
    UserId int NOT NULL,
    ControlId int NOT NULL,
    ControlName nvarchar(200) NULL,
    HostComputer nvarchar(200) NULL,
    EventName nvarchar(200) NULL
)
GO

-- A document form's detail rows kept for later (the detail grid menu's temporary store), listed by FrmTempData.
CREATE TABLE dbo.SysTempSave (
    TempSaveId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormId int NOT NULL,
    UserId int NOT NULL,
    PelvarenTmpData varbinary(max) NULL
)
GO

-- A form's customizing (FrmFormCustomize, opened from frmUserAccess's forms): its group, title and
-- whether its parameters show as it runs, by form id; the procedure of the same name saves them
-- ("Null" for an empty text).
CREATE TABLE sys.Forms (
    Id int NOT NULL PRIMARY KEY,
    [Group] nvarchar(200) NULL,
    Title nvarchar(200) NULL,
    HasParams bit NULL,
    PlaceId int NULL
)
GO
CREATE PROCEDURE sys.Forms @Id int, @Group nvarchar(200), @Title nvarchar(200), @HasParams bit, @PlaceId int
AS
DELETE FROM sys.Forms WHERE Id = @Id;
INSERT INTO sys.Forms (Id, [Group], Title, HasParams, PlaceId) VALUES (@Id, NULLIF(@Group, 'Null'), NULLIF(@Title, 'Null'), @HasParams, @PlaceId)
GO
