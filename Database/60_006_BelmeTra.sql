-- 006_BelmeTra: the basic information forms' own table (the goods and services' types) and the
-- part's forms in SysForms with the seeded user's rights.
CREATE TABLE dbo.ComSGType (
    TypeID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SGTypeDesc nvarchar(200) NOT NULL,
    SGTypeDescL nvarchar(200) NULL,
    InActive bit NULL
)
GO

INSERT INTO dbo.ComSGType (SGTypeDesc, InActive) VALUES (N'کالا', 0)
GO

-- The chat's default messages (FrmChatDefault; FrmShowChats offers them by their short key).
CREATE TABLE dbo.SysChatDefault (
    ChatDefaultId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Title nvarchar(200) NULL,
    DText nvarchar(2000) NULL,
    ShortKey nvarchar(50) NULL
)
GO

-- A detection type of the voucher types (CommonInfo of type 3, as frmShowAllVoucherDetection shows the rules).
INSERT INTO dbo.CommonInfo (CommonCode, CommonDesc, CommonTypeId, InActive) VALUES (N'1', N'کنترل موجودی', 3, 0)
GO

INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (6, N'اطلاعات پایه', 1)
GO
INSERT INTO dbo.SysSystemCategory (SystemCategoryId, SystemId, CategoryDesc) VALUES (6, 6, N'اطلاعات پایه')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (601, N'BelmeTra.frmYear', N'BelmeTra.dll', N'سال مالی', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 601, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (602, N'BelmeTra.frmCurrency', N'BelmeTra.dll', N'ارز', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 602, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (603, N'Main.FrmUnit', N'Main.dll', N'واحد کالا', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 603, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (604, N'Main.frmsgType', N'Main.dll', N'نوع کالا و خدمات', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 604, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (605, N'Main.frmServiceGoodsType', N'Main.dll', N'انواع کالا و خدمات', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 605, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (606, N'Main.frmBank', N'Main.dll', N'بانک', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 606, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (607, N'Belmetra.frmServiceGoodsGroup', N'Belmetra.dll', N'گروه کالا و خدمات', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 607, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (608, N'Belmetra.frmStock', N'Belmetra.dll', N'انبار', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 608, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (609, N'Main.frmUpdateCSaleReport', N'Main.dll', N'کاربران گزارش فروش', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 609, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (610, N'Main.frmVoucherStat', N'Main.dll', N'وضعیت سند', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 610, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (611, N'BelmeTra.FrmDeleteLogs', N'BelmeTra.dll', N'حذف گزارشات', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 611, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (612, N'Main.frmProject', N'Main.dll', N'پروژه', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 612, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (613, N'Main.frmUpdateAccesses', N'Main.dll', N'کاربران مجاز به روز رسانی', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 613, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (614, N'BelmeTra.FrmChat', N'BelmeTra.dll', N'گفتگو با پشتیبانی', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 614, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (615, N'BelmeTra.FrmChatDefault', N'BelmeTra.dll', N'پیام های پیش فرض گفتگو', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 615, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (616, N'BelmeTra.frmShowAllVoucherDetection', N'BelmeTra.dll', N'قواعد تشخیص انواع سند', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 616, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (617, N'BelmeTra.frmAutoContact', N'BelmeTra.dll', N'اطلاعات تماس', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 617, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (618, N'BelmeTra.frmLocation', N'BelmeTra.dll', N'تقسیمات کشوری', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 618, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (619, N'Main.frmLogLoginShow', N'Main.dll', N'گزارش رویدادها', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 619, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (620, N'BelmeTra.frmMultiUserInsert', N'BelmeTra.dll', N'ایجاد گروهی کاربران', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 620, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (621, N'BelmeTra.frmRalbetoSetting', N'BelmeTra.dll', N'تنظیمات پیام کوتاه', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 621, 1, 1, 1, 1, 1, 1)
GO
-- The lists that users' alarms watch (Mode 2: a change, 3: a new document), those given to a user, and their recipients.
CREATE TABLE dbo.SysJobTrigger (JobTriggerId int NOT NULL PRIMARY KEY, Mode int NOT NULL, Title nvarchar(100) NULL)
GO
CREATE TABLE dbo.SysJobTriggerUser (JobTriggerUserId int IDENTITY(1,1) PRIMARY KEY, JobTriggerId int NOT NULL, UserId int NOT NULL, EditStatus bit NULL, Del_Wating bit NULL, Del_Sarparast bit NULL, IsCurrentUserOnly bit NULL)
GO
CREATE TABLE dbo.Sys_JobTriggerUsers (JobTriggerUsersId int IDENTITY(1,1) PRIMARY KEY, JobTriggerId int NOT NULL, UserId int NOT NULL, RecUserId int NOT NULL, VoucherStatId int NOT NULL)
GO
INSERT INTO dbo.SysJobTrigger (JobTriggerId, Mode, Title) VALUES (1, 2, N'کالا و خدمات')
GO
INSERT INTO dbo.SysJobTrigger (JobTriggerId, Mode, Title) VALUES (2, 2, N'اشخاص')
GO
INSERT INTO dbo.SysJobTrigger (JobTriggerId, Mode, Title) VALUES (3, 3, N'فاکتور فروش')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (622, N'Main.FrmUserAlarmSetting', N'Main.dll', N'تنظیمات هشدار کاربر', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 622, 1, 1, 1, 1, 1, 1)
GO
-- The tafsili types; a person's type has a kind (0 a company, 1 a person, 2 another).
CREATE TABLE dbo.AccTafsiliType (TafsiliTypeId int NOT NULL PRIMARY KEY, TafsiliTypeDesc nvarchar(200) NOT NULL, TafsiliKindId tinyint NULL)
GO
INSERT INTO dbo.AccTafsiliType (TafsiliTypeId, TafsiliTypeDesc, TafsiliKindId) VALUES (10000500, N'اتباع خارجی', 1)
GO
INSERT INTO dbo.AccTafsiliType (TafsiliTypeId, TafsiliTypeDesc, TafsiliKindId) VALUES (10000501, N'شخص حقیقی', 1)
GO
INSERT INTO dbo.AccTafsiliType (TafsiliTypeId, TafsiliTypeDesc, TafsiliKindId) VALUES (10000502, N'شخص حقوقی', 0)
GO
-- The titles of the contacts' groups (ComContact.ContactGroupTitleID).
CREATE TABLE dbo.ComContactGroupTitle (ContactGroupTitleID int IDENTITY(1,1) PRIMARY KEY, ContactGroupTitleName nvarchar(200) NULL, ContactGroupTitleFName nvarchar(200) NULL)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (660, N'Main.frmPerson', N'Main.dll', N'اشخاص', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 660, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (661, N'BelmeTra.frmComContact', N'BelmeTra.dll', N'اطلاعات تماس', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 661, 1, 1, 1, 1, 1, 1)
GO
