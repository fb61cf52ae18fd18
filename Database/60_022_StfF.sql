-- 022_StfF: the commission form's tables (BaseOperationClass.stf StfCommission, StfCommissionProperty,
-- StfCommissionPremium, StfPremium, StfCommissionDesc), the staff card's tabs (StfStaffPayPlace,
-- StfStaffStudyHistory, StfStaffSponsor, StfStaffSponsorCount) and its lists' common values, and the
-- forms' rows in SysForms.
CREATE TABLE dbo.StfCommission (
    StfCommissionId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FlowChartId int NULL,
    StaffID int NULL,
    VoucherStatId int NULL,
    StaffElementId int NULL,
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
