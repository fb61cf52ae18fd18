-- BelmeTra: the basic information forms' own table (the goods and services' types) and the
-- part's forms in SysForms with the seeded user's rights.
CREATE TABLE dbo.ComSGType (
    TypeID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SGTypeDesc nvarchar(200) NOT NULL,
    SGTypeDescL nvarchar(200) NULL,
    InActive bit NULL,
    ServiceGoodsTypeCode nvarchar(50) NULL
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
-- The support chat's messages (FrmShowChats): a customer's, written by the customers' portal, and the support side's replies (AddedBy).
CREATE TABLE dbo.SysChat (
    ChatId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CustomerId int NOT NULL,
    AUserId int NOT NULL,
    PartId int NOT NULL,
    ElemId int NOT NULL,
    Message nvarchar(4000) NOT NULL,
    AddedBy int NULL,
    AddedTime nvarchar(19) NOT NULL
)
GO
CREATE PROCEDURE dbo.SysChatHeader @CustomerId int, @AUserId int, @PartId int, @ElemId int, @Message nvarchar(4000), @AddedBy int, @AddedTime nvarchar(19)
AS
INSERT INTO dbo.SysChat (CustomerId, AUserId, PartId, ElemId, Message, AddedBy, AddedTime) VALUES (@CustomerId, @AUserId, @PartId, @ElemId, @Message, @AddedBy, @AddedTime)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (623, N'BelmeTra.FrmShowChats', N'BelmeTra.dll', N'گفتگوهای پشتیبانی', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 623, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (624, N'BelmeTra.frmProccessFlow', N'BelmeTra.dll', N'گردش فرآیند', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 624, 1, 1, 1, 1, 1, 1)
GO
-- The periods in which a system's vouchers are controlled (FrmContrlVoucherByDate).
CREATE TABLE dbo.SysControlVoucherByDate (
    ControlVoucherByDateId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SystemId int NULL,
    FromDate nvarchar(10) NULL,
    ToDate nvarchar(10) NULL,
    ControlDesc nvarchar(200) NULL,
    InActive bit NULL,
    StockId int NULL,
    VoucherIdentityId int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (625, N'BelmeTra.FrmContrlVoucherByDate', N'BelmeTra.dll', N'کنترل اسناد بر اساس تاریخ', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 625, 1, 1, 1, 1, 1, 1)
GO
-- The post links that a voucher condition of the common values points at (frmCommonInfo).
CREATE TABLE dbo.ComPostLink (
    PostLinkId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PostLinkDesc nvarchar(200) NOT NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (626, N'Belmetra.frmCommonInfo', N'Belmetra.dll', N'اطلاعات عمومی', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 626, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (627, N'BelmeTra.frmRalbetoLog', N'BelmeTra.dll', N'گزارش پیام های کوتاه', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 627, 1, 1, 1, 1, 1, 1)
GO
-- A stock's goods (frmStockGoods): their least and most quantity, order type, place in the stock, and whether their quantity may be changed.
ALTER TABLE dbo.ComStockGoods ADD MinGoods decimal(18, 4) NULL
GO
ALTER TABLE dbo.ComStockGoods ADD MaxGoods decimal(18, 4) NULL
GO
ALTER TABLE dbo.ComStockGoods ADD OrderType nvarchar(50) NULL
GO
ALTER TABLE dbo.ComStockGoods ADD PartAddress nvarchar(200) NULL
GO
ALTER TABLE dbo.ComStockGoods ADD CanChangeQuantity bit NULL
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (628, N'BelmeTra.frmStockGoods', N'BelmeTra.dll', N'کالاهای انبار', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 628, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (629, N'BelmeTra.frmUserMailResive', N'BelmeTra.dll', N'ایمیل کاربر', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 629, 1, 1, 1, 1, 1, 1)
GO
-- The kinds of tafsili; those of persons and companies are what a person is saved as (FrmTelPortCom).
CREATE TABLE dbo.AccTafsiliType (
    TafsiliTypeID int NOT NULL PRIMARY KEY,
    TafsiliTypeDesc nvarchar(200) NOT NULL,
    IsPerson bit NOT NULL DEFAULT 0,
    TafsiliKindId tinyint NULL
)
GO
INSERT INTO dbo.AccTafsiliType (TafsiliTypeID, TafsiliTypeDesc, IsPerson) VALUES (1, N'اشخاص', 1)
GO
INSERT INTO dbo.AccTafsiliType (TafsiliTypeID, TafsiliTypeDesc, IsPerson) VALUES (2, N'بانک ها', 0)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (630, N'BelmeTra.FrmTelPortCom', N'BelmeTra.dll', N'اطلاعات شماره تماس', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 630, 1, 1, 1, 1, 1, 1)
GO
-- The contact groups and the titles (people) kept in them (FrmContactGroup); group 1 is the program's own.
CREATE TABLE dbo.ComContactGroup (
    ContactGroupID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ContactGroupDesc nvarchar(200) NOT NULL
)
GO
INSERT INTO dbo.ComContactGroup (ContactGroupDesc) VALUES (N'عمومی')
GO
CREATE TABLE dbo.ComContactGroupTitle (
    ContactGroupTitleID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ContactGroupID int NOT NULL,
    ContactGroupTitleName nvarchar(200) NOT NULL,
    ContactGroupTitleFName nvarchar(200) NULL,
    Mobile nvarchar(50) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (631, N'BelmeTra.FrmContactGroup', N'BelmeTra.dll', N'گروه بندی مخاطبین', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 631, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (632, N'BelmeTra.frmDependentPerson', N'BelmeTra.dll', N'وابستگان شخص', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 632, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (633, N'BelmeTra.frmComContact', N'BelmeTra.dll', N'اطلاعات تماس شخص', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 633, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (642, N'BelmeTra.Ralbeto.FrmNewPerson', N'BelmeTra.dll', N'افراد جدید گروه', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 642, 1, 1, 1, 1, 1, 1)
GO
-- The licence keys of the software the company sells, and the web information headers that list them (frmITKeyShow).
CREATE TABLE dbo.ComITKeySoftware (
    KeySoftwareId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TypeId int NOT NULL,
    KeyValue nvarchar(200) NOT NULL,
    IsActivated bit NOT NULL DEFAULT 0
)
GO
CREATE TABLE dbo.ComITKeyWebInfoHeader (
    KeyWebInfoHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PostTitle nvarchar(200) NULL,
    CustomerId int NOT NULL DEFAULT 0,
    SoftwareId int NULL,
    PostLink nvarchar(400) NULL,
    KeyWord nvarchar(400) NULL
)
GO
CREATE TABLE dbo.ComITKeyWebInfoDetail (
    KeyWebInfoDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    KeyWebInfoHeaderId int NOT NULL,
    KeySoftwareId int NOT NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (643, N'BelmeTra.frmITKeyShow', N'BelmeTra.dll', N'انتخاب کلید نرم افزار', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 643, 1, 1, 1, 1, 1, 1)
GO
-- The voucher groups of an accounting voucher's description, debit or credit side, and their goods groups (frmAccVoucherGroup).
CREATE TABLE dbo.ComAccVoucherGroup (
    AccVoucherGroupId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AccVoucherDescId int NOT NULL,
    IsBed bit NOT NULL DEFAULT 0,
    AccountId int NULL,
    TafsiliId int NULL,
    TafsiliTypeId int NULL,
    FifthId int NULL,
    FifthTypeId int NULL,
    SixthId int NULL,
    SixthTypeId int NULL,
    SeventhId int NULL,
    SeventhTypeId int NULL
)
GO
CREATE TABLE dbo.ComAccVoucherGroupInfo (
    AccVoucherGroupInfoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AccVoucherGroupId int NOT NULL,
    SGGroupId int NOT NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (680, N'Belmetra.frmAccVoucherGroup', N'BelmeTra.dll', N'گروه های شرح سند', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 680, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (660, N'Main.frmPerson', N'Main.dll', N'اشخاص', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 660, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (661, N'BelmeTra.frmTafsiliAccount', N'BelmeTra.dll', N'حساب های بانکی تفصیلی', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 661, 1, 1, 1, 1, 1, 1)
GO
-- The voucher types whose goods are checked by detection rules: frmVoucherTypeDetection lists those of
-- TifSpecialID 1, 2 or 8, the kinds that frmGoodsExitInfo names its inventory, sale and buy vouchers by.
ALTER TABLE dbo.ComVoucherType ADD TifSpecialID int NULL
GO
UPDATE dbo.ComVoucherType SET TifSpecialID = 8 WHERE VoucherTypeID = 819
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (644, N'BelmeTra.frmVoucherTypeDetection', N'BelmeTra.dll', N'تشخیص انواع سند', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 644, 1, 1, 1, 1, 1, 1)
GO
-- The detection items that goods can ask for on their vouchers (frmDetectionGoods links them to the goods).
CREATE TABLE dbo.InvDetectionSetup (
    InvDetectionSetupID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ColTitle nvarchar(200) NOT NULL,
    ColDataTypeDesc nvarchar(50) NULL,
    ShowPriority int NULL,
    IsActive bit NOT NULL DEFAULT 1
)
GO
INSERT INTO dbo.InvDetectionSetup (ColTitle, ColDataTypeDesc, ShowPriority, IsActive) VALUES (N'شماره سریال', N'متن', 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (637, N'BelmeTra.frmDetectionGoods', N'BelmeTra.dll', N'مشخصه های ردیابی کالا', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 637, 1, 1, 1, 1, 1, 1)
GO
-- The places goods are delivered to (a goods exit's, frmGoodsExitInfo).
CREATE TABLE dbo.InvDeliverPlace (
    DeliverPlaceId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DeliverPlaceDesc nvarchar(200) NOT NULL
)
GO
INSERT INTO dbo.InvDeliverPlace (DeliverPlaceDesc) VALUES (N'انبار مرکزی')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (645, N'BelmeTra.frmGoodsExitInfo', N'BelmeTra.dll', N'اطلاعات خروج کالا', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 645, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (639, N'BelmeTra.frmVoucherTypeProperty', N'BelmeTra.dll', N'ویژگی های انواع سند', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 639, 1, 1, 1, 1, 1, 1)
GO
-- The weighbridge slips of goods bought and sold (FrmBaskol_Buy, FrmBaskol_Sell); BaskolType is the slip's voucher type.
CREATE TABLE dbo.ComBaskol (
    BaskolId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BaskolType int NULL,
    YearId int NULL,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    Price decimal(18, 2) NULL,
    BaskolDesc nvarchar(400) NULL,
    StockID int NULL,
    TafsiliId int NULL,
    CarDriverId int NULL,
    ServiceGoodsId int NULL,
    EmptyW decimal(18, 2) NULL,
    FullW decimal(18, 2) NULL,
    PureW decimal(18, 2) NULL,
    EmptyTime nvarchar(5) NULL,
    FullTime nvarchar(5) NULL,
    BarNameNumber nvarchar(50) NULL,
    BarNameDate nvarchar(10) NULL,
    BarNameEmptyW decimal(18, 2) NULL,
    BarNameFullW decimal(18, 2) NULL,
    BarNamePureW decimal(18, 2) NULL,
    ReferNumber nvarchar(50) NULL,
    SaleTypeId int NULL,
    PaymentWayId int NULL,
    FullW_H decimal(18, 2) NULL,
    EmptyW_H decimal(18, 2) NULL,
    InvVoucherNumber int NULL
)
GO
-- The invoice saved for slip @BaskolID: the inventory voucher that the slip sent (AutoSenderVoucherId).
CREATE PROCEDURE dbo.GetInvVoucherHeaderInfoForBaskol @BaskolID int
AS
SELECT H.VoucherHeaderId FROM dbo.InvVoucherHeader H JOIN dbo.ComBaskol B ON (B.BaskolId = @BaskolID AND H.AutoSenderVoucherTypeId = B.BaskolType AND H.AutoSenderVoucherId = CAST(B.BaskolId AS nvarchar(50)))
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (681, N'BelmeTra.FrmBaskol_Buy', N'BelmeTra.dll', N'باسکول خرید', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 681, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (682, N'BelmeTra.FrmBaskol_Sell', N'BelmeTra.dll', N'باسکول فروش', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 682, 1, 1, 1, 1, 1, 1)
GO
-- The spatial keys of the web information headers and the issues of web posts (frmITWebPostIssue).
CREATE TABLE dbo.ComITWebKeySpatial (
    WebKeySpatialId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    KeyWebInfoHeaderId int NULL,
    KeyValue nvarchar(200) NULL,
    LinkAddress nvarchar(400) NULL
)
GO
CREATE TABLE dbo.ComITWebPostIssue (
    WebPostIssueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    KeyWebInfoHeaderId int NULL,
    VoucherDesc nvarchar(max) NULL,
    KeyWord nvarchar(400) NULL,
    PostLink nvarchar(400) NULL,
    Meta nvarchar(max) NULL,
    Quotation nvarchar(max) NULL,
    QuotationLink nvarchar(400) NULL,
    SpatialWord nvarchar(400) NULL,
    IsOk bit NOT NULL DEFAULT 0,
    IsLastOk bit NOT NULL DEFAULT 0,
    UserWordPressId int NULL,
    LinkWordId3 int NULL,
    LinkAddress3 nvarchar(400) NULL,
    LinkWordId4 int NULL,
    LinkAddress4 nvarchar(400) NULL,
    WebKeySpatialIds nvarchar(400) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (646, N'BelmeTra.frmITWebPostIssue', N'BelmeTra.dll', N'موضوعات پست وب', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 646, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (647, N'Belmetra.frmCostCenter', N'BelmeTra.dll', N'مراکز هزینه', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 647, 1, 1, 1, 1, 1, 1)
GO
-- The kinds of sale (BuySaleType 0) and purchase (1) that frmComSaleType keeps.
CREATE TABLE dbo.ComBuySaleType (
    BuySaleTypeID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BuySaleType int NOT NULL DEFAULT 0,
    BuySaleTypeCode nvarchar(20) NULL,
    BuySaleTypeDesc nvarchar(200) NOT NULL,
    BuySaleWithPrice bit NULL,
    IsAccMode bit NULL,
    CurrencySaleType bit NULL,
    InActive bit NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (683, N'BelmeTra.frmComSaleType', N'BelmeTra.dll', N'انواع خرید و فروش', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 683, 1, 1, 1, 1, 1, 1)
GO
-- The users' other accounts (frmUserOtherInfo), their codes and passwords encrypted.
CREATE TABLE dbo.ComUserOtherInfo (
    UserOtherInfoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NULL,
    InfoDesc nvarchar(400) NULL,
    Address nvarchar(400) NULL,
    UserCode nvarchar(400) NULL,
    Password nvarchar(400) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (684, N'BelmeTra.frmUserOtherInfo', N'BelmeTra.dll', N'اطلاعات دیگر کاربران', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 684, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (685, N'BelmeTra.frmRalbetoManage', N'BelmeTra.dll', N'مدیریت پیامک', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 685, 1, 1, 1, 1, 1, 1)
GO
-- The records of a custom form with no definition (FrmCustomFormBasic lists them before its definition names its table).
CREATE TABLE dbo.SysCustomFormBasic (
    SysCustomFormBasicId int IDENTITY(1,1) NOT NULL PRIMARY KEY
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (686, N'BelmeTra.FrmCustomFormBasic', N'BelmeTra.dll', N'فرم سفارشی', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 686, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (687, N'Main.frmUserDefault', N'Main.dll', N'پیش فرض های کاربر', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 687, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (688, N'Main.frmAutoVoucher', N'Main.dll', N'صدور خودکار اسناد', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 688, 1, 1, 1, 1, 1, 1)
GO
-- The IT part's key values and the objects' parameters that use them (frmITKeyVelueDelete).
CREATE TABLE dbo.ITKeyValue (
    ITKeyValueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    KeyValue nvarchar(400) NULL
)
GO
CREATE TABLE dbo.objectparameter (
    ObjectParameterId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ITKeyValueId int NULL,
    isdelete bit NOT NULL DEFAULT 0
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (689, N'BelmeTra.frmITKeyVelueDelete', N'BelmeTra.dll', N'حذف مقادیر کلید', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 689, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (690, N'BelmeTra.FrmTransferBasicTable', N'BelmeTra.dll', N'انتقال جداول پایه', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 690, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (691, N'BelmeTra.frmConsumeCenter', N'BelmeTra.dll', N'مراکز ارائه خدمات', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 691, 1, 1, 1, 1, 1, 1)
GO
-- The accounting elements whose codes the elements' formulas and the voucher descriptions name.
CREATE TABLE dbo.ComAccElement (
    AccElementID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AccElementCode nvarchar(50) NULL,
    AccElementDesc nvarchar(200) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (692, N'BelmeTra.frmAddSubElement', N'BelmeTra.dll', N'عناصر افزاینده و کاهنده', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 692, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (693, N'BelmeTra.frmBankAccount', N'BelmeTra.dll', N'حساب های بانکی', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 693, 1, 1, 1, 1, 1, 1)
GO
-- The element formulas of the sales (SystemId 1) and purchases (8), their rows and their custom field values.
CREATE TABLE dbo.ComElementFormulaHeader (
    ElementFormulaHeaderID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SystemId int NOT NULL,
    YearId int NULL,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    StartDate nvarchar(10) NULL,
    EndDate nvarchar(10) NULL,
    ElementId int NULL,
    ElementFormulaDesc nvarchar(max) NULL,
    IsDetail bit NULL,
    IsDeleted bit NULL,
    IsTemp bit NULL
)
GO
CREATE TABLE dbo.ComElementFormulaDetail (
    ElementFormulaDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ElementFormulaHeaderID int NOT NULL,
    ConditionDesc nvarchar(max) NULL,
    Condition nvarchar(max) NULL,
    FormulaText nvarchar(max) NULL
)
GO
CREATE TABLE dbo.ComElementFormulaInfo (
    ElementFormulaInfoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ElementFormulaHeaderID int NOT NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (694, N'BelmeTra.FrmElementFormula', N'BelmeTra.dll', N'فرمول عناصر فروش', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 694, 1, 1, 1, 1, 1, 1)
GO
-- The goods properties of the goods' related headers (FrmGoodsRelatedHeaderProperty), each by its property's common code.
CREATE TABLE dbo.ComGoodsRelatedHeaderProperty (
    GoodsRelatedHeaderPropertyId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    GoodsRelatedHeaderId int NOT NULL,
    PropertyId int NOT NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (695, N'BelmeTra.FrmGoodsRelatedHeaderProperty', N'BelmeTra.dll', N'خواص گروه کالا', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 695, 1, 1, 1, 1, 1, 1)
GO
-- The product formulas, each a product's formula in a period; its ranges are the production chart's rows under it.
CREATE TABLE dbo.ProdProductionChartFormula (
    ProductFormulaId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ServiceGoodsId int NULL,
    FormulaDesc nvarchar(400) NULL,
    EffectDate nvarchar(10) NULL,
    ExpirDate nvarchar(10) NULL,
    FPertPercent decimal(18, 4) NULL,
    IsDefualt bit NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (696, N'BelmeTra.frmCopyProductAnalyze', N'BelmeTra.dll', N'کپی فرمول محصولات', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 696, 1, 1, 1, 1, 1, 1)
GO
-- The voucher descriptions (frmAccVoucherDesc) and their cost centres and stocks (AccId the description's key).
CREATE TABLE dbo.AccVoucherInfo (
    AccVoucherInfoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AccId int NULL,
    StockId int NULL,
    CostCenterID int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (670, N'BelmeTra.frmAccVoucherDesc', N'BelmeTra.dll', N'شرح اسناد حسابداری', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 670, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (697, N'BelmeTra.frmProductAnalys', N'BelmeTra.dll', N'فرمول محصولات', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 697, 1, 1, 1, 1, 1, 1)
GO
-- The goods card (frmGoods) and its goods' stock limits.
CREATE TABLE dbo.ComControlGoodLimit (
    ControlGoodLimitId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MinGood decimal(18, 4) NULL,
    MaxGood decimal(18, 4) NULL,
    OrderCount decimal(18, 4) NULL,
    OrderPoint decimal(18, 4) NULL,
    OrderLimit decimal(18, 4) NULL,
    StartDate nvarchar(10) NULL,
    FinishDate nvarchar(10) NULL,
    COtherInfo1 nvarchar(200) NULL,
    COtherInfo2 nvarchar(200) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (698, N'Main.frmGoods', N'Main.dll', N'کالا و خدمات', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 698, 1, 1, 1, 1, 1, 1)
GO
-- The system settings (frmSysSetting) and their rows, each "Group.Member" as SysSetting.GetCommonSetting reads it.
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (640, N'BelmeTra.frmSysSetting', N'BelmeTra.dll', N'تنظیمات سیستم', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 640, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysSetting (SettingID, SystemID, SettingName, SettingDesc, SettingType) VALUES (60001, 6, N'BaskoolSetting.Is_SaleVoucher', N'صدور صورت حساب فروش از باسکول', 0)
GO
INSERT INTO dbo.SysSetting (SettingID, SystemID, SettingName, SettingDesc, SettingType) VALUES (60002, 6, N'BaskoolSetting.UsersCanEdit', N'کاربرانی که وزن را دستی وارد می کنند', 1)
GO
-- The log deletion form (FrmDeleteLogs): the count of the logs (ComLogEvents), and their deletion.
CREATE PROCEDURE BasicInfo.spCom_LoadLogEventCount
AS
SELECT N'Log' AS TbName, COUNT(*) AS NumberOfLogs FROM dbo.ComLogEvents
GO
CREATE PROCEDURE BasicInfo.spCom_DeleteAllLogs
AS
DELETE FROM dbo.ComLogEvents;
SELECT COUNT(*) AS NumberOfLogs FROM dbo.ComLogEvents
GO
-- The company record's form (frmSysPlace), on the places (sysPlace).
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (641, N'BelmeTra.frmSysPlace', N'BelmeTra.dll', N'مشخصات کلي شرکت', 6)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 641, 1, 1, 1, 1, 1, 1)
GO
