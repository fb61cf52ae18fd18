-- 003_BaseF2's system tools (FormId 301-310): their forms in SysForms with the seeded user's rights,
-- and the tables they read and write: the serial port settings (SysPortSetting, frmComPortSetting),
-- the staging table of a log restore (tempBulkDataInformation, FrmSaveLog), the version notes
-- (TblSysVersions, FrmShowVerChange), the kinds of voucher that may be renumbered (SysReNumbering) and
-- the fields that a table's synchronisation leaves out (SysMVWMODIFY, FrmSyncTable).
CREATE TABLE dbo.SysPortSetting (
    PortSettingId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ComputerName nvarchar(100) NULL,
    PortName nvarchar(50) NULL,
    BaudRate int NULL,
    DataBits int NULL,
    StopBits nvarchar(50) NULL,
    Parity nvarchar(50) NULL,
    Handshake nvarchar(50) NULL,
    FormatData nvarchar(500) NULL,
    BarCodeFormul nvarchar(500) NULL,
    ColName nvarchar(200) NULL,
    QuantityFormul nvarchar(500) NULL,
    OpenInStartUp bit NULL,
    PosSerialNo nvarchar(100) NULL,
    PosAcceptorId int NULL,
    PosTermianlId int NULL,
    PersonId int NULL
)
GO
CREATE TABLE dbo.tempBulkDataInformation (
    LogId int NULL,
    LogDate nvarchar(20) NULL,
    UserId int NULL,
    LogText nvarchar(max) NULL
)
GO
CREATE TABLE dbo.TblSysVersions (
    VsVersion_Sys_Proj_ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VsVersion_Sys_Proj_ProgramName nvarchar(100) NULL,
    VsVersion_Sys_User_Code nvarchar(50) NULL,
    VersionDate nvarchar(20) NULL,
    Changed nvarchar(max) NULL
)
GO
CREATE TABLE dbo.SysMVWMODIFY (
    TableName nvarchar(200) NULL,
    MODIFYTABLENAME nvarchar(200) NULL,
    MODIFYFIELD nvarchar(200) NULL,
    ShamsiAddOrUpdate nvarchar(20) NULL,
    MiladyAddOrUpdate datetime NULL
)
GO
CREATE TABLE dbo.SysReNumbering (
    ReNumberingId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    EntityCaption nvarchar(200) NULL,
    DllName nvarchar(200) NULL,
    ClassName nvarchar(200) NULL,
    YearId int NULL
)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (301, N'BaseF2.FrmImportVoucher', N'BaseF2.dll', N'واردات اطلاعات', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 301, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (302, N'BaseF2.FrmMemoryInfo', N'BaseF2.dll', N'اطلاعات حافظه', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 302, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (303, N'BaseF2.FrmReNumberingVouchers', N'BaseF2.dll', N'شماره گذاری مجدد اسناد', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 303, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (304, N'BaseF2.FrmSaveLog', N'BaseF2.dll', N'پشتیبان لاگ ها', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 304, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (305, N'BaseF2.FrmShowDBError', N'BaseF2.dll', N'خطاهای پایگاه داده', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 305, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (306, N'BaseF2.FrmShowVerChange', N'BaseF2.dll', N'تغییرات نسخه', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 306, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (307, N'BaseF2.FrmSyncTable', N'BaseF2.dll', N'همسان سازی جداول', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 307, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (308, N'BaseF2.frmComPortSetting', N'BaseF2.dll', N'تنظیمات پورت سریال', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 308, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (309, N'BaseF2.frmFillSysRefer', N'BaseF2.dll', N'تعیین مرجع گزارش سند', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 309, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (310, N'BaseF2.frmLockTable', N'BaseF2.dll', N'قفل جداول', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 310, 1, 1, 1, 1, 1, 1)

-- 003_BaseF2: the system forms' rows in SysForms, with the seeded user's access.
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (321, N'BaseF2.frmControl', N'BaseF2.dll', N'کنترل', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 321, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (502, N'BaseF2.frmControl_Acc', N'BaseF2.dll', N'کنترل اسناد حسابداری', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 502, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (324, N'BaseF2.frmMaskInfo', N'BaseF2.dll', N'اطلاعات ماسک', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 324, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (325, N'BaseF2.frmRestoreDB', N'BaseF2.dll', N'بازیابی اطلاعات', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 325, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (326, N'BaseF2.frmSelectRoute', N'BaseF2.dll', N'انتخاب مسیر', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 326, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (327, N'BaseF2.frmSpExecute', N'BaseF2.dll', N'اجرای استور پروسیجر', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 327, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (328, N'BaseF2.frmSysPlaceSearchBox', N'BaseF2.dll', N'محل استقرار جستجوها', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 328, 1, 1, 1, 1, 1, 1)
GO

-- The places (sysPlace) and the places whose rows each search box of a form shows (SysPlaceFormAccess), frmSysPlaceSearchBox's.
CREATE TABLE dbo.sysPlace (
    PlaceID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PlaceCode nvarchar(50) NULL,
    PlaceDesc nvarchar(200) NULL,
    InActive bit NULL
)
GO
CREATE TABLE dbo.SysPlaceFormAccess (
    PlaceFormAccessId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AccessType int NULL,
    ControlName nvarchar(200) NULL,
    FormId int NULL,
    PlaceIds nvarchar(max) NULL,
    State1 nvarchar(10) NULL,
    State2 nvarchar(10) NULL,
    PlaceId int NULL
)
GO
-- frmSelectRoute's saved route formats.
CREATE TABLE dbo.SysRefReportFormat (
    RefReportFormatID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TitleRef nvarchar(200) NULL,
    ProcessId int NULL,
    Buffer varbinary(max) NULL
)
GO
-- frmSpExecute's list: the stored procedures offered as output forms (name, title, type, date added), after the closed period's date (code_ClosePeriods.Code).
CREATE TABLE dbo.qnr_StoredProctypeReport (
    Name_ nvarchar(200) NOT NULL PRIMARY KEY,
    Descr__ nvarchar(400) NULL,
    Type__ int NULL,
    InsdateShamsi nvarchar(10) NULL
)
GO
CREATE TABLE dbo.code_ClosePeriods (
    Code nvarchar(10) NULL
)
GO
-- frmControl's controls of the vouchers (a note and the user who made it, per voucher and state).
CREATE TABLE dbo.SysVoucherControl (
    VoucherControlId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ControlDesc nvarchar(max) NULL,
    DoDate nvarchar(50) NULL,
    DoTypeId int NULL,
    DoUserId int NULL,
    FI_EntityId int NULL,
    VoucherHeaderId int NULL,
    VoucherStatId int NULL
)
GO
-- The budget items with what is left of each (AccBudgetItem) and the budget payments of a document (AccBudgetPayment), frmBudgetPayment's.
CREATE TABLE dbo.AccBudgetItem (
    ItemId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FatherDesc nvarchar(200) NULL,
    FatherId int NULL,
    ItemCode nvarchar(50) NULL,
    ItemDesc nvarchar(200) NULL,
    ItemLevel int NULL,
    Mandeh decimal(18,2) NULL,
    RecPlaceId int NULL
)
GO
CREATE TABLE dbo.AccBudgetPayment (
    BudgetPaymentId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DetailDesc nvarchar(500) NULL,
    FatherId int NULL,
    ItemCode nvarchar(50) NULL,
    ItemDesc nvarchar(200) NULL,
    ItemId int NULL,
    ItemLevel1Desc nvarchar(200) NULL,
    Mab decimal(18,2) NULL,
    Mandeh decimal(18,2) NULL,
    PlaceDesc nvarchar(200) NULL,
    RecPlaceId int NULL,
    CheckIssuanceHeaderID int NULL,
    RecPayOrderId int NULL,
    AccVoucherId int NULL,
    BuyHeaderId int NULL,
    Confirm bit NULL
)
GO

-- frmConfigureControl's save (SysCfNewComp.InsertUpdateCustomizeForm): a control's or a grid column's
-- table fields (cfFieldInfo), its table's columns (cfTableInfo), its component properties (cfFormInfo)
-- and, for a new control or column, its name (cfFormInfoName); each kept by form in a table of its own.
CREATE TYPE dbo.cfFieldInfo AS TABLE (
    TableId int NULL,
    SqlTable nvarchar(200) NULL,
    ColumnName nvarchar(200) NULL,
    ColumnLength int NULL,
    DecimalDigits int NULL,
    TypeNetFrm bit NULL
)
GO
CREATE TYPE dbo.cfTableInfo AS TABLE (
    FormId nvarchar(400) NULL,
    FieldName nvarchar(200) NULL,
    PorprtyValue nvarchar(max) NULL,
    ColumnName nvarchar(200) NULL,
    DefaultValue nvarchar(max) NULL
)
GO
CREATE TYPE dbo.cfFormInfo AS TABLE (
    FormId int NULL,
    DataMember nvarchar(200) NULL,
    FieldName nvarchar(200) NULL,
    PropertyInfo nvarchar(max) NULL,
    TableName nvarchar(200) NULL
)
GO
CREATE TYPE dbo.cfFormInfoName AS TABLE (
    FormId int NULL,
    PorprtyValue nvarchar(max) NULL,
    ColumnName nvarchar(200) NULL,
    RowId nvarchar(50) NULL,
    FieldName nvarchar(200) NULL,
    DefaultValue nvarchar(max) NULL,
    ColCaption nvarchar(200) NULL,
    DataMember nvarchar(200) NULL,
    DataProperty nvarchar(200) NULL,
    CanContinue bit NULL
)
GO
CREATE TABLE dbo.SysCfFieldInfo (
    TableId int NULL,
    SqlTable nvarchar(200) NULL,
    ColumnName nvarchar(200) NULL,
    ColumnLength int NULL,
    DecimalDigits int NULL,
    TypeNetFrm bit NULL
)
GO
CREATE TABLE dbo.SysCfTableInfo (
    FormId nvarchar(400) NULL,
    FieldName nvarchar(200) NULL,
    PorprtyValue nvarchar(max) NULL,
    ColumnName nvarchar(200) NULL,
    DefaultValue nvarchar(max) NULL
)
GO
CREATE TABLE dbo.SysCfFormInfo (
    FormId int NULL,
    DataMember nvarchar(200) NULL,
    FieldName nvarchar(200) NULL,
    PropertyInfo nvarchar(max) NULL,
    TableName nvarchar(200) NULL
)
GO
CREATE TABLE dbo.SysCfFormInfoName (
    FormId int NULL,
    PorprtyValue nvarchar(max) NULL,
    ColumnName nvarchar(200) NULL,
    RowId nvarchar(50) NULL,
    FieldName nvarchar(200) NULL,
    DefaultValue nvarchar(max) NULL,
    ColCaption nvarchar(200) NULL,
    DataMember nvarchar(200) NULL,
    DataProperty nvarchar(200) NULL,
    CanContinue bit NULL
)
GO
-- A property saved again for the same form, table and field takes the place of the one kept before.
CREATE PROCEDURE dbo.InsertUpdateCustomizeForm @FieldInfo cfFieldInfo READONLY, @TableInfo cfTableInfo READONLY,
    @FormInfo cfFormInfo READONLY, @FormInfoName cfFormInfoName READONLY
AS
BEGIN
    DELETE FROM dbo.SysCfFieldInfo WHERE EXISTS (SELECT 1 FROM @FieldInfo f WHERE f.TableId = SysCfFieldInfo.TableId AND f.SqlTable = SysCfFieldInfo.SqlTable AND f.ColumnName = SysCfFieldInfo.ColumnName)
    INSERT INTO dbo.SysCfFieldInfo (TableId, SqlTable, ColumnName, ColumnLength, DecimalDigits, TypeNetFrm)
    SELECT TableId, SqlTable, ColumnName, ColumnLength, DecimalDigits, TypeNetFrm FROM @FieldInfo
    DELETE FROM dbo.SysCfTableInfo WHERE EXISTS (SELECT 1 FROM @TableInfo f WHERE f.FormId = SysCfTableInfo.FormId AND f.PorprtyValue = SysCfTableInfo.PorprtyValue AND f.ColumnName = SysCfTableInfo.ColumnName)
    INSERT INTO dbo.SysCfTableInfo (FormId, FieldName, PorprtyValue, ColumnName, DefaultValue)
    SELECT FormId, FieldName, PorprtyValue, ColumnName, DefaultValue FROM @TableInfo
    DELETE FROM dbo.SysCfFormInfo WHERE EXISTS (SELECT 1 FROM @FormInfo f WHERE f.FormId = SysCfFormInfo.FormId AND ISNULL(f.TableName, '') = ISNULL(SysCfFormInfo.TableName, '')
        AND ISNULL(f.DataMember, '') = ISNULL(SysCfFormInfo.DataMember, '') AND f.FieldName = SysCfFormInfo.FieldName)
    INSERT INTO dbo.SysCfFormInfo (FormId, DataMember, FieldName, PropertyInfo, TableName)
    SELECT FormId, DataMember, FieldName, PropertyInfo, TableName FROM @FormInfo
    INSERT INTO dbo.SysCfFormInfoName (FormId, PorprtyValue, ColumnName, RowId, FieldName, DefaultValue, ColCaption, DataMember, DataProperty, CanContinue)
    SELECT FormId, PorprtyValue, ColumnName, RowId, FieldName, DefaultValue, ColCaption, DataMember, DataProperty, CanContinue FROM @FormInfoName
END
GO
