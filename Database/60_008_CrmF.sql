-- CrmF: the customer relations stations' forms (BaseOperationClass.Crm CRMFormStat), a station
-- to start with, and the part's forms in SysForms.
CREATE TABLE dbo.CRMFormStat (
    CRMFormStatId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CRMStatId int NOT NULL,
    FormId int NOT NULL,
    State int NULL,
    InActive bit NULL,
    ByProperty bit NULL
)
GO

INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId, InActive) VALUES (800, N'1', N'ایستگاه پذیرش', 236, 0)
GO
INSERT INTO dbo.CRMFormStat (CRMStatId, FormId, State, InActive, ByProperty) VALUES (800, 44, 0, 0, 0)
GO

INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (8, N'ارتباط با مشتری', 1)
GO
INSERT INTO dbo.SysSystemCategory (SystemCategoryId, SystemId, CategoryDesc) VALUES (8, 8, N'ارتباط با مشتری')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (801, N'CrmF.frmCRMUserInfo', N'CrmF.dll', N'ایستگاه های کاربر', 8)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (802, N'CrmF.frmCrmFormState', N'CrmF.dll', N'فرم های ایستگاه ها', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 801, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 802, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (803, N'CrmF.frmRepContactInfo', N'CrmF.dll', N'گزارش تماس ها', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 803, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.CrmSetupHeader (
    VoucherHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    ReferVoucherTypeId int NULL,
    ReferVoucherTypeDesc nvarchar(200) NULL,
    ReferNumber nvarchar(50) NULL,
    ReferDate nvarchar(10) NULL,
    TransfereeName nvarchar(200) NULL,
    VoucherDesc nvarchar(400) NULL,
    MayAnewSetup bit NULL,
    InActive bit NULL,
    CustomerId int NULL,
    CustomerName nvarchar(200) NULL,
    InstallerId int NULL,
    InstallerName nvarchar(200) NULL,
    HasAttach bit NULL
)
GO

CREATE TABLE dbo.CrmSetupDetail (
    VoucherDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherHeaderId int NOT NULL,
    RowNum int NULL,
    ReferId int NULL,
    Ref_Number nvarchar(50) NULL,
    ServiceGoodsId int NULL,
    ServiceGoodsCode nvarchar(50) NULL,
    ServiceGoodsDesc nvarchar(200) NULL,
    Quantity decimal(18, 4) NULL,
    RemainQuantity decimal(18, 4) NULL
)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (804, N'CrmF.frmSetup', N'CrmF.dll', N'نصب', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 804, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.CrmRequestSetupHeader (
    VoucherHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    ReferVoucherTypeId int NULL,
    ReferVoucherTypeDesc nvarchar(200) NULL,
    ReferNumber nvarchar(50) NULL,
    ReferDate nvarchar(10) NULL,
    SetupDate nvarchar(10) NULL,
    SetupTime nvarchar(10) NULL,
    ClientsCount bigint NULL,
    VoucherDesc nvarchar(400) NULL,
    HasRealDB bit NULL,
    InActive bit NULL,
    InOrOutCompany bit NULL,
    CustomerId int NULL,
    CustomerName nvarchar(200) NULL
)
GO

CREATE TABLE dbo.CrmRequestSetupDetail (
    VoucherDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherHeaderId int NOT NULL,
    RowNum int NULL,
    ReferId int NULL,
    Ref_Number nvarchar(50) NULL,
    ServiceGoodsId int NULL,
    ServiceGoodsCode nvarchar(50) NULL,
    ServiceGoodsDesc nvarchar(200) NULL,
    Quantity decimal(18, 4) NULL,
    RemainQuantity decimal(18, 4) NULL
)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (805, N'CrmF.frmRequestSetup', N'CrmF.dll', N'درخواست نصب', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 805, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.CrmRequestEstablishmentHeader (
    VoucherHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    ReferVoucherTypeId int NULL,
    ReferVoucherTypeDesc nvarchar(200) NULL,
    ReferNumber nvarchar(50) NULL,
    ReferDate nvarchar(10) NULL,
    VoucherDesc nvarchar(400) NULL,
    InActive bit NULL,
    InstallerName nvarchar(200) NULL,
    CustomerId int NULL,
    CustomerName nvarchar(200) NULL,
    ReferHeaderId int NULL,
    HasAttach bit NULL,
    CustomerStatusDesc nvarchar(200) NULL,
    SumCost decimal(18, 4) NULL
)
GO

CREATE TABLE dbo.CrmRequestEstablishmentDetail (
    VoucherDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherHeaderId int NOT NULL,
    RowNum int NULL,
    ReferId int NULL,
    Ref_Number nvarchar(50) NULL,
    ServiceGoodsId int NULL,
    ServiceGoodsCode nvarchar(50) NULL,
    ServiceGoodsDesc nvarchar(200) NULL,
    Quantity decimal(18, 4) NULL,
    RemainQuantity decimal(18, 4) NULL,
    GoodsRelatedDetailId int NULL,
    SupporterId int NULL,
    SupporterName nvarchar(200) NULL,
    DetailDate nvarchar(10) NULL,
    StartTime nvarchar(10) NULL,
    EndTime nvarchar(10) NULL,
    EPercent decimal(18, 4) NULL,
    SectionName nvarchar(200) NULL,
    DetailDesc nvarchar(400) NULL,
    IsCanceled bit NULL,
    CancelDesc nvarchar(400) NULL
)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (806, N'CrmF.frmReuestEstablishment', N'CrmF.dll', N'درخواست استقرار', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 806, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.CrmScheduleEstablishmentHeader (
    VoucherHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    ReferVoucherTypeId int NULL,
    ReferVoucherTypeDesc nvarchar(200) NULL,
    ReferNumber nvarchar(50) NULL,
    ReferDate nvarchar(10) NULL,
    VoucherDesc nvarchar(400) NULL,
    InActive bit NULL,
    InstallerName nvarchar(200) NULL,
    CustomerId int NULL,
    CustomerName nvarchar(200) NULL,
    ReferHeaderId int NULL,
    HasAttach bit NULL,
    CustomerStatusDesc nvarchar(200) NULL,
    SumCost decimal(18, 4) NULL
)
GO

CREATE TABLE dbo.CrmScheduleEstablishmentDetail (
    VoucherDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherHeaderId int NOT NULL,
    RowNum int NULL,
    ReferId int NULL,
    Ref_Number nvarchar(50) NULL,
    ServiceGoodsId int NULL,
    ServiceGoodsCode nvarchar(50) NULL,
    ServiceGoodsDesc nvarchar(200) NULL,
    Quantity decimal(18, 4) NULL,
    RemainQuantity decimal(18, 4) NULL,
    GoodsRelatedDetailId int NULL,
    SupporterId int NULL,
    SupporterName nvarchar(200) NULL,
    DetailDate nvarchar(10) NULL,
    StartTime nvarchar(10) NULL,
    EndTime nvarchar(10) NULL,
    EPercent decimal(18, 4) NULL,
    SectionName nvarchar(200) NULL,
    DetailDesc nvarchar(400) NULL,
    IsCanceled bit NULL,
    CancelDesc nvarchar(400) NULL
)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (807, N'CrmF.frmScheduleEstablishment', N'CrmF.dll', N'زمان بندی استقرار', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 807, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.CrmEstablishmentHeader (
    VoucherHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    ReferVoucherTypeId int NULL,
    ReferVoucherTypeDesc nvarchar(200) NULL,
    ReferNumber nvarchar(50) NULL,
    ReferDate nvarchar(10) NULL,
    VoucherDesc nvarchar(400) NULL,
    InActive bit NULL,
    InstallerName nvarchar(200) NULL,
    CustomerId int NULL,
    CustomerName nvarchar(200) NULL,
    ReferHeaderId int NULL,
    HasAttach bit NULL,
    CustomerStatusDesc nvarchar(200) NULL,
    SumCost decimal(18, 4) NULL
)
GO

CREATE TABLE dbo.CrmEstablishmentDetail (
    VoucherDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherHeaderId int NOT NULL,
    RowNum int NULL,
    ReferId int NULL,
    Ref_Number nvarchar(50) NULL,
    ServiceGoodsId int NULL,
    ServiceGoodsCode nvarchar(50) NULL,
    ServiceGoodsDesc nvarchar(200) NULL,
    Quantity decimal(18, 4) NULL,
    RemainQuantity decimal(18, 4) NULL,
    GoodsRelatedDetailId int NULL,
    SupporterId int NULL,
    SupporterName nvarchar(200) NULL,
    DetailDate nvarchar(10) NULL,
    StartTime nvarchar(10) NULL,
    EndTime nvarchar(10) NULL,
    EPercent decimal(18, 4) NULL,
    SectionName nvarchar(200) NULL,
    DetailDesc nvarchar(400) NULL,
    IsCanceled bit NULL,
    CancelDesc nvarchar(400) NULL
)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (808, N'CrmF.frmEstablishment', N'CrmF.dll', N'استقرار', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 808, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (809, N'CrmF.frmEstablishmentRep', N'CrmF.dll', N'گزارش استقرار نرم افزار', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 809, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (810, N'CrmF.frmCrmReportSetup', N'CrmF.dll', N'گزارش استقرار مشتری', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 810, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.SaleContractHeader (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherDate nvarchar(10) NULL,
    YearID int NULL,
    SourceId int NULL
)
GO

CREATE TABLE dbo.SaleContractDetail (
    ID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    HeaderID int NOT NULL,
    ServiceGoodsId int NULL,
    Quantity decimal(18, 4) NULL,
    Fee decimal(18, 4) NULL
)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (811, N'CrmForms.frmCopyContract', N'CrmForms.dll', N'کپی قرارداد', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 811, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (649, N'CrmF.frmCrmAppointment', N'CrmF.dll', N'فرم جلسات ملاقات', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 649, 1, 1, 1, 1, 1, 1)
GO

-- The customer relations information form (CrmF.frmCrmInfo, form 783 as its reminders name it):
-- the records (CrmInfo), their follows, referrals and the works done about them.
CREATE TABLE dbo.CrmInfo (
    CrmInfoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherDate nvarchar(10) NULL,
    VoucherDesc nvarchar(400) NULL,
    GeneralRequirementDesc nvarchar(400) NULL,
    CompanyId int NULL,
    ContactID int NULL,
    AcquaintanceMethodId int NULL,
    CallerName nvarchar(200) NULL,
    Guild nvarchar(200) NULL,
    CurrentSoftware nvarchar(200) NULL,
    WorkTypeId int NULL,
    AppointmentId int NULL
)
GO

CREATE TABLE dbo.CrmFollows (
    FollowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CrmInfoId int NOT NULL,
    FollowDate nvarchar(20) NULL,
    FollowTime nvarchar(8) NULL,
    FollowDescr nvarchar(400) NULL,
    StatusId int NULL,
    Priority int NULL,
    IsCallerSellerLoc bit NULL,
    DependentId int NULL,
    WorkTypeId int NULL,
    ScheduleId int NULL
)
GO

CREATE TABLE dbo.CrmInfoRefer (
    InfoReferId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CrmInfoId int NOT NULL,
    RecieverId int NULL,
    PersonId int NULL,
    ReferDesc nvarchar(400) NULL,
    CreateDate nvarchar(20) NULL
)
GO

CREATE TABLE dbo.AutoWorkFollow (
    WorkFollowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WorkDesc nvarchar(400) NULL,
    State int NULL,
    CreateUserId int NULL,
    TableId int NULL,
    RecordId int NULL
)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (783, N'CrmF.frmCrmInfo', N'CrmF.dll', N'اطلاعات ارتباط با مشتری', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 783, 1, 1, 1, 1, 1, 1)
GO
-- The acquaintance methods (CommonInfo type 74, CrmAcqMeth).
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (7401, N'1', N'تبلیغات', 74)
GO

-- The complaints form (CrmF.frmCrmComplaint, 329) and the saved customers' calls on it
-- (CrmF.frmSaveCustomer, 487), as the forms name themselves in their reminders.
CREATE TABLE dbo.CrmComplaint (
    CrmComplaintId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CrmComplaintNo int NULL,
    VoucherDate nvarchar(10) NULL,
    ComplaintTime nvarchar(8) NULL,
    CompanyId int NULL,
    ContactID int NULL,
    CallerName nvarchar(200) NULL,
    CallerMobile nvarchar(50) NULL,
    CompanyFollowerName nvarchar(200) NULL,
    GeneralRequirementDesc nvarchar(400) NULL,
    ComplaintTypeId int NULL,
    StateId int NULL,
    ComplexId int NULL,
    EffectiveId int NULL,
    MattherId int NULL,
    WorkTypeId int NULL,
    FirstMasolName nvarchar(200) NULL,
    ActTypeDescs nvarchar(200) NULL,
    OfferDay int NULL,
    StandardDay int NULL,
    DayCount int NULL,
    Grade int NULL,
    CustomerOffer bit NULL,
    AppointmentId int NULL,
    IsSaveCustomer bit NULL,
    CreateUserId int NULL
)
GO

CREATE TABLE dbo.CrmComplaintFollows (
    ComplaintFollowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CrmComplaintId int NOT NULL,
    FollowDate nvarchar(20) NULL,
    FollowTime nvarchar(8) NULL,
    FollowDescr nvarchar(400) NULL,
    StatusId int NULL,
    Priority int NULL,
    IsCallerSellerLoc bit NULL,
    DependentId int NULL,
    WorkTypeId int NULL,
    ScheduleId int NULL,
    ComplaintTypeId int NULL,
    IsComplaint bit NULL,
    IsFollowSucceed bit NULL,
    OldComplaintFollowId int NULL
)
GO

CREATE TABLE dbo.CrmComplaintRefer (
    ComplaintReferId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CrmComplaintId int NOT NULL,
    RecieverId int NULL,
    PersonId int NULL,
    ReferDesc nvarchar(400) NULL,
    CreateDate nvarchar(20) NULL
)
GO

CREATE TABLE dbo.CrmWorkTypeUser (
    WorkTypeUserId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NOT NULL,
    WorkTypeId int NOT NULL
)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (329, N'CrmF.frmCrmComplaint', N'CrmF.dll', N'شکایات مشتریان', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 329, 1, 1, 1, 1, 1, 1)
GO
-- The complaint's lists (CommonInfo types): its type 274, state 275, complex 276, effective factor 277 and matter 278.
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (27401, N'1', N'تاخیر در تحویل', 274)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (27501, N'1', N'در حال بررسی', 275)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (27601, N'1', N'مجتمع مرکزی', 276)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (27701, N'1', N'کارکنان', 277)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (27801, N'1', N'کالا', 278)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (487, N'CrmF.frmSaveCustomer', N'CrmF.dll', N'ثبت تماس مشتری', 8)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 487, 1, 1, 1, 1, 1, 1)
GO
