-- StfF: the commission form's tables (BaseOperationClass.stf StfCommission, StfCommissionProperty,
-- StfCommissionPremium, StfPremium, StfCommissionDesc), the staff card's tabs (StfStaffPayPlace,
-- StfStaffStudyHistory, StfStaffSponsor, StfStaffSponsorCount) and its lists' common values, the payroll
-- disks' tables (the month's pay rows StfSalary that BaseOperationClass.stfVoucher StfReport lists, the
-- bank formats' layouts and columns, the disks' histories, the insurance disk's rows, the tax settings),
-- and the forms' rows in SysForms.
CREATE TABLE dbo.StfCommission (
    StfCommissionId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FlowChartId int NULL,
    StaffID int NULL,
    VoucherStatId int NULL,
    StaffElementId int NULL DEFAULT 0,
    SumPremium decimal(18, 2) NULL,
    Email nvarchar(200) NULL,
    RecruitmentDate nvarchar(10) NULL,
    CommissionEffectDate nvarchar(10) NULL,
    CostCenterId int NULL,
    CostCenterCode nvarchar(50) NULL,
    CostCenterDesc nvarchar(200) NULL,
    CommissionCode nvarchar(50) NULL,
    CommissionDesc nvarchar(400) NULL,
    StaffCode nvarchar(50) NULL, StaffName nvarchar(200) NULL,
    AuthorityTypeID int NULL, AuthorityTypeCode nvarchar(50) NULL, AuthorityTypeDesc nvarchar(200) NULL,
    OfficeJobID int NULL, OfficeJobCode nvarchar(50) NULL, OfficeJobDesc nvarchar(200) NULL,
    JobID int NULL, JobCode nvarchar(50) NULL, JobDesc nvarchar(200) NULL,
    PvrgrpId int NULL, PvrgrpCode nvarchar(50) NULL, PvrgrpTitle nvarchar(200) NULL,
    OstanID int NULL, OstanCode nvarchar(50) NULL, OstanTitle nvarchar(200) NULL,
    CityId int NULL, CityCode nvarchar(50) NULL, CityTitle nvarchar(200) NULL,
    UnitID int NULL, UnitCode nvarchar(50) NULL, UnitTitle nvarchar(200) NULL
)
GO

CREATE TABLE dbo.StfCommissionProperty (
    CommissionPropValueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CommissionId int NOT NULL,
    SalaryElementPropertyId int NULL,
    PropertyDesc nvarchar(200) NULL,
    Value nvarchar(200) NULL,
    ValueDesc nvarchar(200) NULL,
    PropertyDataType nvarchar(50) NULL,
    PropertyType nvarchar(50) NULL,
    PlaceId int NULL,
    IsSelected bit NULL,
    IsDefault nvarchar(200) NULL,
    Amount nvarchar(200) NULL,
    AuthorityTypeCode nvarchar(50) NULL
)
GO

CREATE TABLE dbo.StfCommissionPremium (
    CommissionPremiumId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CommissionId int NOT NULL,
    PremiumId int NULL,
    PremiumDesc nvarchar(200) NULL,
    PremiumAmount decimal(18, 2) NULL,
    IsDaily bit NULL,
    TafsiliCode nvarchar(50) NULL,
    CostCenterCode nvarchar(50) NULL,
    CreditOrDebit nvarchar(10) NULL,
    ItemValue decimal(18, 2) NULL
)
GO

CREATE TABLE dbo.StfPremium (
    PremiumId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PremiumDesc nvarchar(200) NOT NULL,
    IsDaily bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.StfCommissionDesc (
    CommissionDescId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CommissionTypeID int NOT NULL,
    CommissionDescText nvarchar(400) NOT NULL
)
GO

CREATE TABLE dbo.StfStaffPayPlace (
    StaffPayPlaceId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StaffID int NULL, PayPlaceId int NULL, BankFormatId int NULL, ComputeYearId int NULL,
    AccountNumber nvarchar(50) NULL, CartNumber nvarchar(50) NULL, Shaba nvarchar(50) NULL
)
GO

CREATE TABLE dbo.StfStaffStudyHistory (
    StudyHistoryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StaffID int NULL, StudyLevelId int NULL, BranchID int NULL, CountryId int NULL,
    InstituteName nvarchar(200) NULL, Avrage decimal(18, 2) NULL,
    StartDate nvarchar(10) NULL, EndDate nvarchar(10) NULL, FinishDate nvarchar(10) NULL, GetStudyDate nvarchar(10) NULL,
    InCommission bit NULL, IsOK bit NULL, IsStudent bit NULL, XtraDesc nvarchar(400) NULL
)
GO

CREATE TABLE dbo.StfStaffSponsor (
    SponsorId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StaffID int NULL, SponsorFName nvarchar(100) NULL, SponsorLName nvarchar(100) NULL, FatherName nvarchar(100) NULL,
    SponsorIdentityNumber nvarchar(20) NULL, NationalityCode nvarchar(20) NULL, SponsorshipBirthDate nvarchar(10) NULL,
    BirthLocationID int NULL, ExportLocationID int NULL, SponsorTypeId int NULL, MarriageStatID int NULL, RelationTypeID int NULL,
    SponsorSex int NULL, InActive bit NULL, SponsorshipWorkingStat bit NULL, XtraDesc nvarchar(400) NULL
)
GO

CREATE TABLE dbo.StfStaffSponsorCount (
    SponsorCountId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StaffID int NULL, ComputeYearId int NULL, SponsorCount int NULL, ChildCount int NULL,
    UnSponsorCount int NULL, UnSponsorCount1 int NULL, SecSponsorCount int NULL
)
GO

-- A month's pay rows, a row per staff and pay element (_Indn), as the payroll computation writes them:
-- the amount paid, the taxable income and tax, and the insurance list's values.
CREATE TABLE dbo.StfSalary (
    _IndSlary int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ComputeYearId int NOT NULL, StaffId int NOT NULL, _Indn int NULL, ElementDesc nvarchar(200) NULL, Price decimal(18, 0) NULL,
    TaxableIncome decimal(18, 0) NULL, TaxPrice decimal(18, 0) NULL,
    StaffInssuranceNumber nvarchar(20) NULL, StaffIdentityEmissionDate nvarchar(10) NULL, Nationality nvarchar(50) NULL,
    JobInsCode nvarchar(20) NULL, JobInsDesc nvarchar(200) NULL, StartDate nvarchar(10) NULL, FinishDate nvarchar(10) NULL,
    W0001 decimal(18, 0) NULL, E0009 decimal(18, 0) NULL, E0010 decimal(18, 0) NULL, E0022 decimal(18, 0) NULL,
    E0027 decimal(18, 0) NULL, E0028 decimal(18, 0) NULL, E0029 decimal(18, 0) NULL,
    LastTotalPrice decimal(18, 0) NULL, LastInsurance30Price decimal(18, 0) NULL, LastInsurance7Price decimal(18, 0) NULL,
    LastUnEmploymentPrice decimal(18, 0) NULL, SumLastPrice decimal(18, 0) NULL, LastInsurance23Price decimal(18, 0) NULL,
    LastInsurance1Price decimal(18, 0) NULL, AutoDeleteError int NULL, AutoCorrectError int NULL, NRow int NULL,
    [Year] nvarchar(4) NULL, [Month] nvarchar(2) NULL, SInsuranceNum nvarchar(20) NULL, BankNum nvarchar(20) NULL, Division nvarchar(20) NULL,
    Number nvarchar(20) NULL, BeginingDate nvarchar(10) NULL, BillNum nvarchar(20) NULL, InsuranceNum nvarchar(20) NULL,
    FamilyName nvarchar(100) NULL, InsuranceNum1 nvarchar(20) NULL
)
GO

CREATE TABLE dbo.StfColBankFromat (
    ColBankFromatId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BankFormatId int NULL,
    GridFieldName nvarchar(100) NOT NULL, ControlName nvarchar(100) NULL, ControlProp nvarchar(100) NULL
)
GO

CREATE TABLE dbo.StfBankDisketHistoryHeader (
    HeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ComputeYearId int NULL, RegisterCode nvarchar(20) NULL, PayType nvarchar(100) NULL, SalaryElementDesc nvarchar(400) NULL,
    CostCenterDesc nvarchar(400) NULL, BankFormatDesc nvarchar(200) NULL, BankDesc nvarchar(200) NULL, BranchDesc nvarchar(200) NULL,
    BranchCode nvarchar(50) NULL, Sequence nvarchar(50) NULL, Description nvarchar(400) NULL, Reference nvarchar(100) NULL,
    OfficeCode nvarchar(50) NULL, TaxNumber nvarchar(50) NULL, Amount nvarchar(50) NULL, IncludeInactive bit NULL, SortIndex int NULL, AllSalary bit NULL
)
GO

CREATE TABLE dbo.StfBankDisketHistory (
    HistoryId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    HeaderId int NOT NULL, _IndSlary int NULL, PersonnelNo nvarchar(50) NULL, Price decimal(18, 0) NULL
)
GO

CREATE TABLE dbo.StfTaxSetting (
    TaxSettingId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TaxCenterId int NULL, CreditCode nvarchar(50) NULL, SFees decimal(18, 0) NULL, SConative decimal(18, 0) NULL
)
GO

CREATE TABLE dbo.StfTaxHistoryHeader (
    TaxHistoryHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ComputeYearId int NULL, TaxCenterId int NULL, PayWayId int NULL, TaxMab nvarchar(50) NULL, ChequeNum nvarchar(50) NULL,
    ChequeDate nvarchar(10) NULL, BankId int NULL, AccountNumber nvarchar(50) NULL, BankBranch nvarchar(200) NULL,
    Value1 decimal(18, 0) NULL, Value2 decimal(18, 0) NULL, Value3 decimal(18, 0) NULL, Value4 decimal(18, 0) NULL,
    Value5 decimal(18, 0) NULL, Value6 decimal(18, 0) NULL, AllAcceptance bit NULL
)
GO

-- The insurance disk's employer row and worker rows, by disk, year and month.
CREATE TABLE dbo.StfKar00 (
    Kar00Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DiskNumber nvarchar(20) NULL, [Year] int NULL, [Month] int NULL
)
GO

CREATE TABLE dbo.StfWor00 (
    Wor00Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DiskNumber nvarchar(20) NULL, [Year] int NULL, [Month] int NULL
)
GO

-- The staff's day work (a staff's day with its clock in and out), the working calendars, the pay elements
-- and the working values saved for a staff's pay (the day-work report, frmDayWorkReport_new).
CREATE TABLE dbo.StfStaffDayWork (
    StaffDayWorkId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StaffId int NOT NULL, WorkDate nvarchar(10) NOT NULL, InTime nvarchar(5) NULL, OutTime nvarchar(5) NULL
)
GO

CREATE TABLE dbo.StfCalender (
    CalenderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    YearId int NULL, CalenderDesc nvarchar(200) NULL, HourCount int NULL, MinCount int NULL
)
GO

CREATE TABLE dbo.StfSalaryElement (
    Salelem_pkid int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SalaryElementDesc nvarchar(200) NULL, Abbreviation nvarchar(50) NULL
)
GO

CREATE TABLE dbo.StfPaymentWorkingValue (
    PaymentWorkingValueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CalenderId int NULL, StaffId int NULL, ComputeYearId int NULL, TypeId int NULL, Value1 int NULL, Value2 int NULL, Value3 int NULL
)
GO

-- The staff card's lists: pay places 2201, study branches 2202, study levels 2203, dependant types 2204,
-- marriage states 2205, relations 2206, religions 2207 (CommonInfo.CommonTypeId).
INSERT INTO dbo.CommonInfo (CommonCode, CommonDesc, CommonTypeId) VALUES (N'1', N'دفتر مرکزی', 2201)
GO
INSERT INTO dbo.CommonInfo (CommonCode, CommonDesc, CommonTypeId) VALUES (N'1', N'حسابداری', 2202)
GO
INSERT INTO dbo.CommonInfo (CommonCode, CommonDesc, CommonTypeId) VALUES (N'1', N'کارشناسی', 2203)
GO
INSERT INTO dbo.CommonInfo (CommonCode, CommonDesc, CommonTypeId) VALUES (N'1', N'همسر', 2204)
GO
INSERT INTO dbo.CommonInfo (CommonCode, CommonDesc, CommonTypeId) VALUES (N'1', N'متاهل', 2205)
GO
INSERT INTO dbo.CommonInfo (CommonCode, CommonDesc, CommonTypeId) VALUES (N'1', N'فرزند', 2206)
GO
INSERT INTO dbo.CommonInfo (CommonCode, CommonDesc, CommonTypeId) VALUES (N'1', N'اسلام', 2207)
GO

INSERT INTO dbo.StfPremium (PremiumDesc, IsDaily) VALUES (N'حق سرپرستی', 0)
GO
INSERT INTO dbo.StfPremium (PremiumDesc, IsDaily) VALUES (N'حق الزحمه روزانه', 1)
GO

INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (22, N'پرسنلی', 1)
GO
INSERT INTO dbo.SysSystemCategory (SystemCategoryId, SystemId, CategoryDesc) VALUES (22, 22, N'پرسنل')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2201, N'StfF.frmCommission', N'StfF.dll', N'احکام ماموریت', 22)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2201, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2202, N'StfF.frmStaff', N'StfF.dll', N'پرونده پرسنلی', 22)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2202, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2203, N'StfF.frmDiskettes', N'StfF.dll', N'دیسکت بانک، بیمه و مالیات', 22)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2203, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2204, N'StfF.frmDayWorkReport_new', N'StfF.dll', N'گزارش کارکرد روزانه پرسنل', 22)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2204, 1, 1, 1, 1, 1, 1)
GO
