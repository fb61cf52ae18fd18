-- Tables that BaseOperationClass reads and writes: the forms a user may open (SysForms.GetUserForms,
-- the main window's ribbon), under their category, system and tab, and the users' rights on them.
CREATE TABLE dbo.SysScope (
    ScopeId int NOT NULL PRIMARY KEY,
    ScopeDesc nvarchar(100) NOT NULL
)
GO

CREATE TABLE dbo.SysSystems (
    SystemId int NOT NULL PRIMARY KEY,
    SystemDesc nvarchar(100) NOT NULL,
    ScopeId int NOT NULL
)
GO

CREATE TABLE dbo.SysSystemCategory (
    SystemCategoryId int NOT NULL PRIMARY KEY,
    SystemId int NOT NULL,
    CategoryDesc nvarchar(100) NOT NULL
)
GO

CREATE TABLE dbo.SysForms (
    FormId int NOT NULL PRIMARY KEY,
    FormName nvarchar(200) NOT NULL,
    DllName nvarchar(200) NOT NULL,
    FormCaption nvarchar(200) NOT NULL,
    CustomFormCaption nvarchar(200) NULL,
    SystemCategoryId int NULL,
    StateID int NULL,
    ReportFilterEnable bit NOT NULL DEFAULT 0,
    InActive bit NOT NULL DEFAULT 0,
    ByProperty bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.SysUserAccess (
    UserAccessId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NOT NULL,
    FormId int NOT NULL,
    CanSee bit NOT NULL DEFAULT 0,
    CanInsert bit NOT NULL DEFAULT 0,
    CanUpdate bit NOT NULL DEFAULT 0,
    CanDelete bit NOT NULL DEFAULT 0,
    CanDeleteTemp bit NOT NULL DEFAULT 0,
    CanDelRow bit NOT NULL DEFAULT 0
)
GO

INSERT INTO dbo.SysScope (ScopeId, ScopeDesc) VALUES (1, N'عمومی')
GO
INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (1, N'مدیریت سیستم', 1)
GO
INSERT INTO dbo.SysSystemCategory (SystemCategoryId, SystemId, CategoryDesc) VALUES (1, 1, N'امکانات')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (7, N'BaseF2.FrmBackup', N'BaseF2.dll', N'پشتیبان گیری', 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (8, N'BaseF2.frmUserAccess', N'BaseF2.dll', N'دسترسی کاربران', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 7, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 8, 1, 1, 1, 1, 1, 1)
GO

-- The system's one row of values (SysValue.GetPortalInfo, 005 WebService) and the settings
-- (SysSetting.GetCommonSetting, each row "Group.Member").
CREATE TABLE dbo.SysValue (
    SysValueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CompanyName nvarchar(400) NULL,
    CompanyId nvarchar(400) NULL,
    PortalUser nvarchar(100) NULL,
    PortalPassword nvarchar(100) NULL,
    BackupPath nvarchar(400) NULL,
    LD nvarchar(400) NULL
)
GO

CREATE TABLE dbo.SysSetting (
    SettingID int NOT NULL PRIMARY KEY,
    SystemID int NULL,
    SettingName nvarchar(100) NOT NULL,
    SettingDesc nvarchar(200) NULL,
    SettingValue nvarchar(400) NULL,
    SettingType int NOT NULL DEFAULT 0,
    ValueCaption nvarchar(200) NULL,
    ClassMethodName nvarchar(200) NULL,
    ClassMethodFieldName nvarchar(200) NULL,
    ValueDesc nvarchar(400) NULL,
    Menu nvarchar(200) NULL
)
GO

-- The forms' reports (Reports.MainShow, frmBase's print and report lists).
CREATE TABLE dbo.Reports (
    ReportId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormId int NOT NULL,
    State nvarchar(50) NULL,
    ReportCaption nvarchar(200) NOT NULL,
    ReportPath nvarchar(400) NULL,
    DllName nvarchar(200) NULL,
    ClassName nvarchar(200) NULL,
    MethodName nvarchar(200) NULL,
    IsPublic bit NOT NULL DEFAULT 0,
    IsUseFormData bit NOT NULL DEFAULT 0,
    IsForDetail bit NOT NULL DEFAULT 0,
    IsDefaultPrint bit NOT NULL DEFAULT 0,
    IsPrintToPrinter bit NOT NULL DEFAULT 0,
    PrintCount int NULL,
    ShortKey nvarchar(50) NULL,
    PlaceId int NULL,
    ReportFilterEnable bit NOT NULL DEFAULT 0
)
GO

-- A user's own desktop: forms put into categories of the user's own (UserDesctop).
CREATE TABLE dbo.UserDesktop (
    UserDesktopID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NOT NULL,
    SystemId int NOT NULL,
    CategoryDesc nvarchar(100) NOT NULL,
    FormId int NOT NULL
)
GO

-- The forms opened (SysFormLog, written as each form loads), their default values
-- (SysFormDefaults, read by the middle layer's GetFormDefaults) and the users' saved grid filters.
CREATE TABLE dbo.SysFormLog (
    SysFormLogId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NULL,
    FormCaption nvarchar(200) NULL,
    FormName nvarchar(200) NULL,
    LogDate nvarchar(20) NULL
)
GO

CREATE TABLE dbo.SysFormDefaults (
    FormDefaultId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormId int NULL,
    FormName nvarchar(200) NULL,
    ObjectName nvarchar(200) NULL,
    PropertyName nvarchar(100) NULL,
    ObjectType nvarchar(50) NULL,
    ValueType nvarchar(max) NULL,
    DefaultValue nvarchar(max) NULL,
    FormDeafult varbinary(max) NULL,
    UserId int NULL,
    DefaultType int NULL,
    State nvarchar(50) NULL,
    IsLock bit NULL
)
GO

CREATE TABLE dbo.SysUserVisualFilters (
    SysUserVisualFiltersId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NOT NULL,
    FormId int NOT NULL,
    GridView nvarchar(200) NOT NULL,
    FilterName nvarchar(200) NOT NULL,
    ItemName nvarchar(200) NULL,
    OpType int NULL,
    Value1 nvarchar(400) NULL,
    Value2 nvarchar(400) NULL,
    Desc1 nvarchar(400) NULL,
    Desc2 nvarchar(400) NULL
)
GO
