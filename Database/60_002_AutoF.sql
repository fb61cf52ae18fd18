-- AutoF: the office automation part's tables and its forms in SysForms.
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
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (250, N'AutoF.frmPortalSetting', N'AutoF.dll', N'تنظیمات اتصال به پرتال', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 250, 1, 1, 1, 1, 1, 1)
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
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (204, N'AutoF.FrmAppointment', N'AutoF.dll', N'قرار ملاقات ها', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 204, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.StfPosition (
    PositionId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PositionDesc nvarchar(200) NULL
)
GO
INSERT INTO dbo.StfPosition (PositionDesc) VALUES (N'مدیر عامل')
GO
CREATE TABLE dbo.AutoFeedback (
    FeedbackId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FeedbackDesc nvarchar(max) NULL,
    CreatorName nvarchar(100) NULL,
    CreateDate nvarchar(30) NULL,
    CreateUserId int NULL,
    ReciverPositionId int NULL,
    TypeId int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (205, N'AutoF.frmFeedBack', N'AutoF.dll', N'پیشنهادات و انتقادات', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 205, 1, 1, 1, 1, 1, 1)
GO
-- The feedback's types (CommonInfo type 226, as its type lookup asks).
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (22601, N'1', N'پیشنهاد', 226)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (206, N'AutoF.frmDailyWorkReport', N'AutoF.dll', N'گزارش کار روزانه', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 206, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.AutoSupportCustomer (
    SupportCustomerId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    EffectDate nvarchar(10) NULL,
    CustomerId int NULL,
    ServiceGoodsId int NULL,
    SupportUserId int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (208, N'AutoF.frmSupportCustomer', N'AutoF.dll', N'پشتیبانی مشتریان', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 208, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.AutoWordTempBackImage (
    WordTempBackImageId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Caption nvarchar(200) NULL,
    BackImage varbinary(max) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (209, N'AutoF.FrmWordTempBackImage', N'AutoF.dll', N'تصاویر زمینه قالب نامه', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 209, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.SysCompanyUsers (
    CompanyUserId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersonId int NULL,
    UserName nvarchar(100) NULL
)
GO

CREATE TABLE dbo.AutoDispatchRequest (
    DispatchRequestId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FatherId int NULL,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    NeedDate nvarchar(10) NULL,
    EducationTime nvarchar(10) NULL,
    CompanyId int NULL,
    SystemIds nvarchar(400) NULL,
    SystemDesc nvarchar(400) NULL,
    PersonName nvarchar(100) NULL,
    VoucherDesc nvarchar(max) NULL,
    VoucherTypeId int NULL,
    VoucherStatId int NULL,
    StepDesc nvarchar(100) NULL,
    RequestId int NULL,
    DispatchResultId int NULL
)
GO
-- A system that a dispatch request asks an expert for: the request's systems list takes systems 100-104, 106 and 11.
INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (100, N'پشتیبانی نرم افزار', 1)
GO
CREATE TABLE dbo.AutoRequestOutState (
    RequestId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StaffId int NULL,
    StaffTypeId int NULL,
    CompanyId int NULL,
    FromDate nvarchar(10) NULL
)
GO
CREATE TABLE dbo.AutoDispatchResult (
    DispatchResultId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RequestId int NULL,
    StaffId int NULL,
    DispatchDate nvarchar(10) NULL,
    InTime nvarchar(10) NULL,
    OutTime nvarchar(10) NULL,
    ResultDesc nvarchar(max) NULL,
    NextSessionWork nvarchar(max) NULL,
    TransferCost decimal(18, 2) NULL,
    EstablishmentHeaderId int NULL,
    UserId int NULL
)
GO
CREATE TABLE dbo.AutoDispatchResultCost (
    DispatchResultCostId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DispatchResultId int NULL,
    CostDesc nvarchar(400) NULL,
    InsureCost decimal(18, 2) NULL,
    PlaceId int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (822, N'AutoF.frmDispatchResult', N'AutoF.dll', N'نتیجه اعزام کارشناس', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 822, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (223, N'AutoF.frmDPResultCostRep', N'AutoF.dll', N'گزارش هزینه', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 223, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (224, N'AutoF.Frn', N'AutoF.dll', N'ثبت نام', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 224, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (211, N'AutoF.frmRepDispatch', N'AutoF.dll', N'گزارش درخواست ها', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 211, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.SysSign (
    SignId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SignTypeId int NULL,
    UserId int NULL,
    SignImage varbinary(max) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (212, N'AutoF.FrmSign', N'AutoF.dll', N'امضاها', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 212, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.AutoSuccessor (
    SuccessorId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NULL,
    SuccessorUserId int NULL,
    Descr nvarchar(max) NULL,
    StartDate nvarchar(10) NULL,
    FinishDate nvarchar(10) NULL,
    StartTime nvarchar(5) NULL,
    FinishTime nvarchar(5) NULL,
    InActive bit NULL,
    Frequency int NULL,
    FrequencyType int NULL,
    Days nvarchar(7) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (213, N'AutoF.frmSuccessor', N'AutoF.dll', N'جانشین', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 213, 1, 1, 1, 1, 1, 1)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (210, N'AutoF.FrmDailyWork', N'AutoF.dll', N'کار روزانه', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 210, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.AutoSystemCategory (
    SystemCategoryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SystemCategoryDesc nvarchar(200) NULL,
    RunPriority int NULL,
    EducationTime int NULL,
    SystemId int NULL,
    SysCategoryId int NULL,
    PreSystemsCatIds nvarchar(400) NULL
)
GO
CREATE TABLE dbo.AutoCustomerTraining (
    CustomerTrainingId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CustomerId int NULL,
    SystemCategoryId int NULL,
    TrainingDate nvarchar(10) NULL,
    TrainingStartTime nvarchar(5) NULL,
    TrainingEndTime nvarchar(5) NULL,
    CompleteDate nvarchar(10) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (214, N'AutoF.frmSystemCat', N'AutoF.dll', N'سامانه های آموزش', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 214, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (215, N'AutoF.frmSysEducation', N'AutoF.dll', N'آموزش سامانه ها', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 215, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.AutoAttachment (
    AttachmentId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AttachmentExtension nvarchar(20) NULL,
    AttachmentFile nvarchar(400) NULL,
    AttachmentName nvarchar(400) NULL,
    AttachmentType int NULL,
    CreateDate nvarchar(30) NULL,
    CreatorName nvarchar(100) NULL,
    HeaderId int NULL,
    TableId int NULL,
    content varbinary(max) NULL
)
GO
CREATE TABLE dbo.AutoProccessSession (
    ProccessSessionId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SessionId int NULL,
    ProccessId int NULL,
    WorkFollowId int NULL,
    VoucherDesc nvarchar(max) NULL,
    ProccessSessionStatId int NULL,
    ReceiverUserIds nvarchar(400) NULL,
    ReceiverNames nvarchar(max) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (216, N'AutoF.frmSessions', N'AutoF.dll', N'جلسات', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 216, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (217, N'AutoF.frmDispatchRequest', N'AutoF.dll', N'درخواست اعزام کارشناس', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 217, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.AutoWordTemp (
    WordTempId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Caption nvarchar(200) NULL,
    NewMethod bit NULL,
    LastFileInfo varbinary(max) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (218, N'AutoF.frmWordTemp', N'AutoF.dll', N'قالب های نامه', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 218, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.AutoDabirkhane (
    DabirkhaneId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DabirkhaneCode nvarchar(50) NULL,
    DabirkhaneShortName nvarchar(100) NULL,
    DabirkhaneDesc nvarchar(200) NULL,
    DabirkhaneTel nvarchar(50) NULL,
    DabirkhaneFax nvarchar(50) NULL,
    BeginNumType int NULL,
    DabirkhaneConst nvarchar(50) NULL,
    DabirkhaneConst_Import nvarchar(50) NULL,
    DabirkhaneConst_Inter nvarchar(50) NULL,
    DabirkhaneConst_Pre nvarchar(50) NULL,
    ImportIndicatorBegin nvarchar(50) NULL,
    ExportIndicatorBegin nvarchar(50) NULL,
    InnerIndicatorBegin nvarchar(50) NULL,
    ConstLeftToRight bit NULL,
    IndicatorTypeCode int NULL
)
GO
CREATE TABLE dbo.AutoLetters (
    LetterId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LetterType int NULL,
    DabirkhaneID int NULL,
    IndicatorNo int NULL,
    IndicatorDesc nvarchar(100) NULL,
    LetterNO nvarchar(50) NULL,
    LetterDate nvarchar(10) NULL,
    LetterResidNO nvarchar(50) NULL,
    LetterResidDate nvarchar(10) NULL,
    SenderID int NULL,
    ReceiverID int NULL,
    DeliverTypeID int NULL,
    GroupingID int NULL,
    PriorityID int NULL,
    SecurityID int NULL,
    LetterSubject nvarchar(400) NULL,
    LetterDesc nvarchar(max) NULL
)
GO
CREATE TABLE dbo.AutoLetterRelated (
    LetterRelatedId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LetterID int NULL,
    RelatedLetterId int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (219, N'AutoF.frmLetterRelatedTree', N'AutoF.dll', N'نامه های مرتبط', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 219, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (220, N'AutoF.FrmShowingImage', N'AutoF.dll', N'نمایش تصویر', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 220, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (221, N'AutoF.FrmScheduler', N'AutoF.dll', N'زمان بندی', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 221, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.AutoDabirkhaneUser (
    DabirkhaneUserId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DabirkhaneId int NULL,
    UserId int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (225, N'AutoF.FrmDabirkhane', N'AutoF.dll', N'دبیرخانه ها', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 225, 1, 1, 1, 1, 1, 1)
GO
CREATE TABLE dbo.AutoLetterText (
    LetterTextId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LetterId int NULL,
    LetterText nvarchar(max) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (634, N'AutoF.FrmLetters', N'AutoF.dll', N'نامه وارده', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 634, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (635, N'AutoF.FrmLetters', N'AutoF.dll', N'نامه صادره و داخلی', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 635, 1, 1, 1, 1, 1, 1)
GO
CREATE TABLE dbo.AutoReference (
    ReferenceId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LetterId int NULL,
    SenderId int NULL,
    SenderPositionId int NULL,
    ReferenceDate nvarchar(10) NULL,
    ReferenceSubject nvarchar(400) NULL,
    ReferenceDescription nvarchar(max) NULL,
    RefTypeId int NULL,
    PriorityId int NULL
)
GO
CREATE TABLE dbo.AutoReferenceReceiver (
    ReferenceReceiverId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ReferenceId int NULL,
    ReceiverId int NULL,
    VisitDate nvarchar(30) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (638, N'AutoF.FrmRefFlow', N'AutoF.dll', N'گردش ارجاعات نامه', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 638, 1, 1, 1, 1, 1, 1)
GO
CREATE TABLE dbo.AutoKartableReceiver (
    KartableReceiverId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LetterId int NULL,
    DabirkhaneId int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (244, N'AutoF.FrmSendToKartable', N'AutoF.dll', N'ارسال نامه به کارتابل دبیرخانه', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 244, 1, 1, 1, 1, 1, 1)
GO
CREATE TABLE dbo.AutoLetterCopy (
    LetterCopyId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LetterId int NULL,
    RecieveUserID int NULL,
    Comment nvarchar(400) NULL,
    PriorityId int NULL,
    SecurityLevel int NULL,
    ActionTypeId int NULL,
    ResponseDate nvarchar(10) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (245, N'AutoF.FrmLetterCopy', N'AutoF.dll', N'کپی مکاتبه', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 245, 1, 1, 1, 1, 1, 1)
GO
CREATE TABLE dbo.AutoMessageSender (
    MessageSenderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SenderUserId int NULL,
    SubjectText nvarchar(400) NULL,
    BodyData varbinary(max) NULL,
    SendDate nvarchar(16) NULL,
    IsDelete bit NULL
)
GO
CREATE TABLE dbo.AutoMessageReceiver (
    MessageReceiverId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MessageId int NULL,
    ReceiverUserId int NULL,
    IsDelete bit NULL
)
GO
CREATE TABLE dbo.AutoMessageAttach (
    MessageAttachId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MessageId int NULL,
    Title nvarchar(400) NULL,
    [File] varbinary(max) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (246, N'AutoF.FrmMessagesReceiver', N'AutoF.dll', N'پیام ها', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 246, 1, 1, 1, 1, 1, 1)
GO
CREATE TABLE dbo.AutoInstruction (
    InstructionId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FatherInstructionId int NULL,
    InstructionCode nvarchar(50) NULL,
    InstructionName nvarchar(400) NULL,
    InstructionDesc nvarchar(max) NULL,
    CostCenterIds nvarchar(max) NULL,
    PersonIds nvarchar(max) NULL,
    FromDate nvarchar(16) NULL,
    ToDate nvarchar(16) NULL,
    IsActive bit NULL,
    ICreateDate nvarchar(20) NULL
)
GO
CREATE TABLE dbo.AutoInstructionUser (
    InstructionUserId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    InstructionId int NULL,
    UserId int NULL,
    CreateDate nvarchar(50) NULL,
    AcceptanceDate nvarchar(20) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (229, N'AutoF.frmInstructionShow', N'AutoF.dll', N'دستورالعمل های من', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 229, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (260, N'AutoF.frmInstruction', N'AutoF.dll', N'دستورالعمل ها', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 260, 1, 1, 1, 1, 1, 1)
GO
-- The message (SMS) sending jobs (FrmRalbetoJob), and the server's agent job that sends them
-- hourly: its id, its state and whether it is enabled, which the procedures below report and set.
CREATE TABLE dbo.SysRalbetoJobs (
    RALBETO_JOB_CODE int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RALBETO_TEMPLATE_CODE int NULL,
    RalbetoText nvarchar(500) NULL,
    Is_Enable bit NULL
)
GO
CREATE TABLE dbo.ReplJobStatus (
    ReplicationAgentId int NOT NULL PRIMARY KEY,
    JobStatus nvarchar(50) NULL,
    Is_enable bit NULL
)
GO
INSERT INTO dbo.ReplJobStatus (ReplicationAgentId, JobStatus, Is_enable) VALUES (1, N'Idle', 0)
GO
CREATE PROCEDURE dbo.msdb_ManagenentSp_repl_jobstatus
AS
SELECT ReplicationAgentId, JobStatus, Is_enable FROM dbo.ReplJobStatus
GO
CREATE PROCEDURE ralbeto_StartJob.spName @jobId int, @status nvarchar(50)
AS
UPDATE dbo.ReplJobStatus SET JobStatus = @status, Is_enable = 1 WHERE ReplicationAgentId = @jobId
GO
CREATE PROCEDURE ralbeto_StopJob.spName @jobId nvarchar(50), @status nvarchar(50)
AS
UPDATE dbo.ReplJobStatus SET JobStatus = N'Idle', Is_enable = CASE WHEN @status = N'True' THEN 1 ELSE 0 END
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (247, N'AutoF.FrmRalbetoJob', N'AutoF.dll', N'مدیریت ارسال پیامک', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 247, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (248, N'AutoF.FrmCaptureImage', N'AutoF.dll', N'تصاویر دوربین', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 248, 1, 1, 1, 1, 1, 1)
GO
CREATE TABLE dbo.AutoWordTempDabirkhane (
    WordTempDabirkhaneId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DabirkhaneId int NULL,
    WordTempId int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (231, N'AutoF.frmWordTempToDabirkhane', N'AutoF.dll', N'اطلاعات الگوي متن و دبيرخانه', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 231, 1, 1, 1, 1, 1, 1)
GO
CREATE TABLE dbo.AutoWorkRefer (
    WorkReferId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WorkFollowId int NULL,
    SenderUserId int NULL,
    RecieverUserId int NULL,
    SenderDesc nvarchar(max) NULL,
    FollowDate nvarchar(10) NULL,
    WorkStatId int NULL,
    VisitDate nvarchar(20) NULL
)
GO
CREATE TABLE dbo.AutoWorkFollowRefSteps (
    WorkFollowRefStepsId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WorkReferId int NULL,
    VoucherDesc nvarchar(max) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (232, N'AutoF.frmShowWorkFollow', N'AutoF.dll', N'گردش کار سند', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 232, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (233, N'AutoF.frmWorkRefer', N'AutoF.dll', N'ارجاع کار', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 233, 1, 1, 1, 1, 1, 1)
GO
CREATE TABLE dbo.AutoReservedIndicator (
    ReservedIndicatorId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ReservedIndicatorCode int NULL,
    DabirkhaneId int NULL,
    IndicatorTypeCode int NULL,
    UserId int NULL,
    YearId int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (234, N'AutoF.frmReservedIndicator', N'AutoF.dll', N'نشانه ارسال نوشتجات دبیرخانه', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 234, 1, 1, 1, 1, 1, 1)
GO
-- The ways a letter is sent (CommonInfo type 55, SendType), under the ids that the sending form (frmKartableSending) names.
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (32, N'1', N'پست پیشتاز', 55)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (33, N'2', N'دستورسان', 55)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (34, N'3', N'فاکس شخصی', 55)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (35, N'4', N'پیامک', 55)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (36, N'5', N'فاکس', 55)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (80001, N'6', N'پست الکترونیکی', 55)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (235, N'AutoF.frmKartableSending', N'AutoF.dll', N'ارسال نامه ها', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 235, 1, 1, 1, 1, 1, 1)
GO
CREATE TABLE dbo.SysMailData (
    SysMailDataId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Info varbinary(max) NULL,
    BccDisplay nvarchar(400) NULL,
    BccMail nvarchar(400) NULL,
    CcDisplay nvarchar(400) NULL,
    CcMail nvarchar(400) NULL,
    EceKind int NULL,
    HasAttachment bit NULL,
    IsRead bit NULL,
    Size int NULL,
    TableId int NULL,
    HeaderId int NULL,
    FormTitle nvarchar(200) NULL,
    UserMailId int NULL,
    MailDate nvarchar(30) NULL,
    MailFrom nvarchar(200) NULL,
    UserName nvarchar(100) NULL,
    MailTo nvarchar(400) NULL,
    Subject nvarchar(400) NULL,
    Body nvarchar(max) NULL,
    IsSent bit NULL
)
GO

CREATE TABLE dbo.AutoFoodOrderHeader (
    FoodOrderHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CreateDate nvarchar(20) NULL,
    CreatorName nvarchar(100) NULL,
    StaffId int NULL
)
GO
CREATE TABLE dbo.AutoFoodOrderDetail (
    FoodOrderDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FoodOrderHeaderId int NULL,
    PlaceId int NULL,
    FoodName nvarchar(200) NULL,
    PrePayPrice decimal(18, 2) NULL,
    PayPrice decimal(18, 2) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (226, N'AutoF.frmFoodOrder', N'AutoF.dll', N'سفارش غذا', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 226, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (227, N'AutoF.frmSearchLetter', N'AutoF.dll', N'جستجوی نامه ها', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 227, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.AutoLetterCategory (
    LetterCategoryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Title nvarchar(200) NULL,
    FurmulaDesc nvarchar(max) NULL,
    FurmulaText nvarchar(max) NULL,
    TypeId int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (228, N'AutoF.frmCategoryFurmula', N'AutoF.dll', N'فرمول دسته بندی نامه ها', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 228, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (230, N'AutoF.frmSearchLettersNew', N'AutoF.dll', N'جستجوی شماره نامه', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 230, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.TrnRelationFileds (
    RelationFieldId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    COURSEID int NULL,
    LADEGREEID int NULL,
    LESSONID int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (236, N'AutoF.FrmRelationField', N'AutoF.dll', N'ارتباط رشته ها و دروس', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 236, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.AutoEmployment (
    SiteJobID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FName nvarchar(100) NULL,
    Lname nvarchar(100) NULL,
    FatherName nvarchar(100) NULL,
    IDCart nvarchar(20) NULL,
    IssusePlace nvarchar(100) NULL,
    NationalCode nvarchar(20) NULL,
    BirthDate nvarchar(10) NULL,
    Six bit NULL,
    tahol bit NULL,
    Din nvarchar(50) NULL,
    Khedmat nvarchar(100) NULL,
    Adress nvarchar(400) NULL,
    Tel nvarchar(50) NULL,
    EmialAdress nvarchar(200) NULL,
    peyment nvarchar(200) NULL,
    KindJob nvarchar(200) NULL,
    JobDecs nvarchar(max) NULL,
    Ashnaee nvarchar(200) NULL,
    Date nvarchar(10) NULL,
    InterviewDate nvarchar(10) NULL,
    InterviewTime nvarchar(8) NULL,
    Description nvarchar(max) NULL,
    StatusId int NULL,
    HasSee bit NULL
)
GO
CREATE TABLE dbo.AutoEmpCollage (
    EmpCollageId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SiteJobId int NULL,
    PlaceId int NULL,
    CollageName nvarchar(200) NULL,
    CollageTypeId int NULL,
    CollageCountry nvarchar(100) NULL,
    BranchId int NULL,
    FieldofStudyId int NULL,
    TendencyDesc nvarchar(200) NULL,
    StartDate nvarchar(10) NULL,
    FinishDate nvarchar(10) NULL,
    Score decimal(18, 2) NULL
)
GO
CREATE TABLE dbo.AutoEmpEducation (
    EmpEducationId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SiteJobId int NULL,
    PlaceId int NULL,
    CourseName nvarchar(200) NULL,
    InstituteName nvarchar(200) NULL,
    InstituteLocation nvarchar(200) NULL,
    HaveISO bit NULL,
    StartDate nvarchar(10) NULL,
    FinishDate nvarchar(10) NULL
)
GO
CREATE TABLE dbo.AutoEmpExprience (
    EmpExprienceId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SiteJobId int NULL,
    PlaceId int NULL,
    CompanyName nvarchar(200) NULL,
    PositionDesc nvarchar(200) NULL,
    StartDate nvarchar(10) NULL,
    FinishDate nvarchar(10) NULL,
    AssistType bit NULL,
    SalaryValue decimal(18, 2) NULL,
    Status bit NULL,
    CauseStopDesc nvarchar(400) NULL,
    ContactTel nvarchar(50) NULL,
    IsContactPermission bit NULL
)
GO
CREATE TABLE dbo.AutoEmpProficiency (
    EmpProficiencyId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SiteJobId int NULL,
    PlaceId int NULL,
    Title nvarchar(200) NULL,
    LevelId int NULL
)
GO
CREATE TABLE dbo.AutoEmpLanguage (
    EmpLanguageId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SiteJobId int NULL,
    PlaceId int NULL,
    LanguageId int NULL,
    DialogeId int NULL,
    TranslateId int NULL,
    ReadingId int NULL,
    WritingId int NULL
)
GO
CREATE TABLE dbo.AutoEmpOtherAssist (
    EmpOtherAssistId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SiteJobId int NULL,
    PlaceId int NULL,
    FullName nvarchar(200) NULL,
    OrganizationName nvarchar(200) NULL,
    RelationDesc nvarchar(200) NULL,
    Tel nvarchar(50) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (237, N'AutoF.frmEmployment', N'AutoF.dll', N'درخواست های استخدام', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 237, 1, 1, 1, 1, 1, 1)
GO
-- The employment's lists (CommonInfo types, as each grid's current cell sets them): degree type 207, field of study 86,
-- the languages 59, and the proficiency levels -21, the value that the proficiency grid sets on entering it.
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (20701, N'1', N'کارشناسی', 207)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (8601, N'1', N'مهندسی کامپیوتر', 86)
GO
INSERT INTO dbo.CommonInfo (CommonId, CommonCode, CommonDesc, CommonTypeId) VALUES (5901, N'1', N'انگلیسی', 59)
GO
INSERT INTO dbo.CommonInfo (CommonCode, CommonDesc, CommonTypeId) VALUES (N'1', N'عالی', -21)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (238, N'AutoF.FrmPO', N'AutoF.dll', N'پیام های پرتال', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 238, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (249, N'AutoF.FrmDownloadFile', N'AutoF.dll', N'دریافت فایل', 2)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 249, 1, 1, 1, 1, 1, 1)
GO
