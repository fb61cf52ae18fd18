-- 002_AutoF: the office automation part's tables and its forms in SysForms.
CREATE TABLE dbo.AutoSessionRoom (
    RoomId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RoomName nvarchar(100) NULL,
    RoomDesc nvarchar(500) NULL
)
GO

INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (2, N'اتوماسیون اداری', 1)
GO
INSERT INTO dbo.SysSystemCategory (SystemCategoryId, SystemId, CategoryDesc) VALUES (2, 2, N'اتوماسیون اداری')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (201, N'AutoF.frmSessionRoom', N'AutoF.dll', N'اتاق های جلسه', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 201, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.PortalConnectionSetting (
    ConnectionSettingId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NULL,
    IsActive bit NULL,
    UsePassword bit NULL,
    UseDefaultCredential bit NULL,
    ProxyAddress nvarchar(200) NULL,
    AddressPort nvarchar(20) NULL,
    UserName nvarchar(200) NULL,
    Password nvarchar(200) NULL,
    Domain nvarchar(200) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (202, N'AutoF.frmPortalSetting', N'AutoF.dll', N'تنظیمات اتصال به پرتال', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 202, 1, 1, 1, 1, 1, 1)
GO
