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

CREATE TABLE dbo.AutoSession (
    SessionId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SessionNumber nvarchar(50) NULL,
    Subject nvarchar(400) NULL,
    Descr nvarchar(max) NULL,
    EffectDate nvarchar(10) NULL,
    StartTime nvarchar(5) NULL,
    FinishTime nvarchar(5) NULL,
    Status int NULL,
    RoomId int NULL,
    BossPersonId int NULL,
    DabirPersonId int NULL,
    PriorityId int NULL,
    AppointmentId int NULL
)
GO
CREATE TABLE dbo.AutoSessionParticipant (
    SessionParticipantId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SessionId int NULL,
    PersonId int NULL,
    PrioritySign int NULL,
    BossName nvarchar(200) NULL,
    VisitDate nvarchar(30) NULL,
    SignDate nvarchar(30) NULL
)
GO
INSERT INTO dbo.CommonInfo (CommonCode, CommonDesc, CommonTypeId) VALUES (N'1', N'جلسه', 64)
GO
INSERT INTO dbo.CommonInfo (CommonCode, CommonDesc, CommonTypeId) VALUES (N'2', N'تماس', 64)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (203, N'AutoF.FrmNewApp', N'AutoF.dll', N'قرار ملاقات جدید', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 203, 1, 1, 1, 1, 1, 1)
GO
