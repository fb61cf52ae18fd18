-- Tables of the shared system and office-automation classes (BaseOperationClass.System, .Auto):
-- the users' mail accounts, the letters' sendings, reminders, appointments and their persons,
-- daily work reports, processes and their moves, the custom forms defined on forms, and the
-- detection type of each voucher type.
CREATE TABLE dbo.SysUserMail (
    SysUserMailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NOT NULL,
    MailKind int NOT NULL DEFAULT 0,
    MailAddress nvarchar(200) NULL,
    MailPassword nvarchar(200) NULL,
    MailSrv nvarchar(200) NULL,
    MailSrvPort int NULL,
    EnableSSL bit NULL,
    MailBody nvarchar(max) NULL,
    MailSubject nvarchar(400) NULL,
    Active bit NULL,
    CredentialUserName nvarchar(200) NULL,
    CredentialPassword nvarchar(200) NULL
)
GO

CREATE TABLE dbo.AutoSendLetter (
    AutoSendLetterId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    LetterId int NOT NULL,
    SendWay int NOT NULL,
    SendType int NULL,
    SendVoucherDesc nvarchar(400) NULL,
    SendDateTime nvarchar(20) NULL,
    PostNumber nvarchar(50) NULL,
    PostBarNumber nvarchar(50) NULL,
    PostCompany nvarchar(200) NULL,
    DeliveryName nvarchar(200) NULL,
    ResidNumber nvarchar(50) NULL,
    FaxNumber nvarchar(50) NULL,
    FaxJobId nvarchar(100) NULL,
    FaxStatus int NULL,
    FaxContent varbinary(max) NULL,
    RecieverDateTime nvarchar(20) NULL,
    RecieverName nvarchar(200) NULL,
    RecieveVoucherDesc nvarchar(400) NULL
)
GO

CREATE TABLE dbo.AutoAlarm (
    AlarmId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormId int NULL,
    HeaderId int NULL,
    DetailId int NULL,
    Message nvarchar(max) NULL,
    ScheduleId int NULL,
    ReceiverId int NULL,
    PersonId int NULL
)
GO

CREATE TABLE dbo.AutoAppointment (
    AppointmentId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersonId int NULL,
    StartTime nvarchar(20) NOT NULL,
    EndTime nvarchar(20) NOT NULL,
    Subject nvarchar(400) NULL,
    Text nvarchar(max) NULL,
    CategoryId int NULL,
    RoomId int NULL,
    HaveReminder bit NOT NULL DEFAULT 0,
    EstablishmentDetailId int NULL,
    InsertPersonName nvarchar(100) NULL,
    UpdatePersonName nvarchar(100) NULL
)
GO

-- The participants (IsInform 0) and the informed persons (1) of an appointment.
CREATE TABLE dbo.AutoAppointmentPerson (
    AppointmentPersonId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AppointmentId int NOT NULL,
    PersonId int NOT NULL,
    IsInform bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.AutoDailyWork (
    DailyWorkID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersonID int NOT NULL,
    VoucherDate nvarchar(10) NOT NULL,
    VoucherDesc nvarchar(400) NULL,
    YearID int NULL
)
GO

CREATE TABLE dbo.AutoDailyWorkDetail (
    DailyWorkDetailID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DailyWorkID int NOT NULL,
    RowNum int NULL,
    TafsiliId int NULL,
    GoodsID int NULL,
    StartTime nvarchar(5) NULL,
    EndTime nvarchar(5) NULL,
    DailyWorkType int NULL,
    TransportationExpense decimal(18, 0) NULL,
    DetailDesc nvarchar(400) NULL,
    CompanyUserId int NULL,
    CompanyPersonId int NULL
)
GO

CREATE TABLE dbo.AutoProccess (
    ProccessId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FatherId int NULL,
    SystemId int NULL,
    FFormId int NULL,
    ProcessTypeId int NULL,
    ProcessStatId int NULL,
    CompanyId int NULL,
    UserId int NULL,
    ProccessDesc nvarchar(max) NULL,
    AnswerDesc nvarchar(max) NULL,
    DispatchResultId int NULL,
    WorkFollowId int NULL,
    Visibilty bit NOT NULL DEFAULT 1
)
GO

CREATE TABLE dbo.AutoProccessFlow (
    ProccessflowId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ProccessId int NOT NULL,
    FlowTypeID int NULL,
    FlowDate nvarchar(10) NULL,
    ProccessflowDesc nvarchar(max) NULL,
    Description nvarchar(max) NULL,
    RefPersonID int NULL,
    Isvisite bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.SysCustomForms (
    CustomFormId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FormId int NOT NULL,
    ColCount int NULL,
    Height int NULL,
    Width int NULL,
    IsMaximize bit NULL
)
GO

-- The fields of the custom forms (FrmCustomFormBasic).
CREATE TABLE dbo.SysCustomFormFields (
    CustomFormFieldId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CustomFormId int NOT NULL,
    FieldName nvarchar(200) NOT NULL,
    FieldCaption nvarchar(200) NULL,
    FieldOrder int NULL,
    InActive bit NULL
)
GO

CREATE TABLE dbo.SysWork (
    SysWorkId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    WorkDesc nvarchar(max) NULL,
    Version nvarchar(50) NULL,
    WorkInfo nvarchar(max) NULL,
    WorkRelated nvarchar(400) NULL,
    CreateDate nvarchar(10) NULL,
    PersonId int NULL,
    SystemId int NULL,
    TesterId int NULL,
    DoDate nvarchar(10) NULL,
    DoDesc nvarchar(max) NULL,
    IsOk bit NULL
)
GO

CREATE TABLE dbo.SysAutoVoucher (
    AutoVoucherId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PlaceId int NULL,
    SourceVoucherTypeId int NOT NULL,
    DestVoucherTypeId int NOT NULL,
    SourceCondition nvarchar(max) NULL,
    InActive bit NOT NULL DEFAULT 0,
    IsByAnalyze bit NOT NULL DEFAULT 0,
    AnalyzeType int NULL,
    NoVoucherWithotAnalyze int NULL,
    UseEndAnalyze bit NOT NULL DEFAULT 0,
    InsertRls int NULL,
    Priority1 int NULL,
    Priority2 int NULL,
    Priority3 int NULL,
    Priority4 int NULL,
    Priority5 int NULL,
    Priority6 int NULL,
    AdditionalOption bit NOT NULL DEFAULT 0,
    IsCustomText bit NOT NULL DEFAULT 0,
    CustomText nvarchar(400) NULL
)
GO

-- The column map of an automatic voucher: each row a source field written to a destination
-- field, of the voucher's header (IsHeader 1) or of its rows.
CREATE TABLE dbo.SysAutoVoucherMap (
    AutoVoucherMapId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AutoVoucherId int NOT NULL,
    IsHeader bit NOT NULL DEFAULT 0,
    SourceField nvarchar(200) NULL,
    DestField nvarchar(200) NULL,
    ManualValue nvarchar(400) NULL,
    SelectValue nvarchar(200) NULL,
    JoinStr nvarchar(max) NULL
)
GO

-- The detection (tracking) type that each voucher type's goods are tracked by.
CREATE TABLE dbo.SysVoucherTypeDetection (
    VoucherTypeDetectionId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherTypeId int NOT NULL,
    DetectionTypeId int NOT NULL
)
GO

-- The kinds of the users' defaults, each of a system, and the value each user chose of a kind.
CREATE TABLE dbo.SysUserDefaultKind (
    Kind int NOT NULL PRIMARY KEY,
    SystemId int NULL,
    KindDesc nvarchar(200) NULL,
    DllName nvarchar(200) NULL,
    ClassName nvarchar(200) NULL,
    MethodName nvarchar(200) NULL
)
GO

CREATE TABLE dbo.SysUserDefault (
    UserDefaultId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    UserId int NOT NULL,
    Kind int NOT NULL,
    DefaultValue nvarchar(400) NULL
)
GO

-- The text messages sent (SysRalbetoLog): the provider's message id, the phone, when, through
-- which provider, and the state the provider last reported.
CREATE TABLE dbo.SysRalbetoLog (
    RalbetoLogID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MessageID nvarchar(100) NULL,
    Phone nvarchar(50) NULL,
    IsSent bit NULL,
    SendDate nvarchar(20) NULL,
    RalbetoStatus tinyint NULL,
    SysRalbetoSettingID int NULL
)
GO
