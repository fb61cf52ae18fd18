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
    PosTermianlId int NULL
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
GO
