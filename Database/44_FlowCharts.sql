-- Tables of the flow chart designer (003 frmFlowCharts): the entities and voucher states that its
-- ribbon offers, the voucher types of an entity, the controls of an entity's flow, and the saved
-- flow processes with their drawing, their steps and the forms a step runs or undoes.
CREATE TABLE dbo.SysFlowsEntity (
    EntityId int NOT NULL PRIMARY KEY,
    ClassName nvarchar(200) NULL,
    DllName nvarchar(200) NULL,
    EntityCaption nvarchar(200) NULL,
    ShowCondition nvarchar(max) NULL,
    SystemDesc nvarchar(200) NULL,
    SystemId int NOT NULL,
    DirectVoucherDeclatation bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.ComVoucherStat (
    VoucherStatId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherStatDesc nvarchar(200) NULL
)
GO

CREATE TABLE dbo.ComVoucherType (
    VoucherTypeID int NOT NULL PRIMARY KEY,
    CustomText nvarchar(200) NULL,
    StateID int NULL,
    SystemId int NULL,
    VoucherTypeDesc nvarchar(200) NULL,
    EntityId int NOT NULL DEFAULT 0,
    VoucherIdentityId int NULL,
    SysName int NULL,
    Type1 int NULL,
    Type2 int NULL,
    InOutType int NULL,
    AccMode int NULL,
    InspectionMode bit NULL,
    IsConsumeCenter bit NULL,
    IsGaranty bit NULL,
    PricingInVoucher bit NULL,
    InActive bit NULL
)
GO

-- The refer details that every base form's refer search lists (frmBasicSimple, vwReferDetail): the
-- voucher types with the caption of their entity, else their own description.
CREATE VIEW dbo.vwReferDetail AS
SELECT v.VoucherTypeID AS VoucherTypeId, ISNULL(e.EntityCaption, v.VoucherTypeDesc) AS EntityCaption
FROM dbo.ComVoucherType v LEFT JOIN dbo.SysFlowsEntity e ON e.EntityId = v.EntityId
GO

CREATE TABLE dbo.SysFlowEntityConstControl (
    ConstControlId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Condition nvarchar(max) NULL,
    ConstControlDesc nvarchar(200) NULL,
    EntityId int NULL
)
GO

CREATE TABLE dbo.SysFlowProcess (
    FlowProcessId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FlowProcessDesc nvarchar(200) NULL,
    PlaceId int NULL,
    FlowProcessXML varbinary(max) NULL
)
GO

CREATE TABLE dbo.SysFlowProcessChart (
    SysFlowProcessChartId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FlowProcessId int NOT NULL,
    FlowChartId int NOT NULL,
    EntityId int NOT NULL DEFAULT 0,
    VoucherId int NULL,
    RefEntityId int NULL,
    OldVoucherStatId int NULL,
    NewVoucherStatId int NULL,
    userIds nvarchar(max) NULL,
    IsExportToAcc bit NULL,
    Bed_Sum bit NULL,
    Bes_Sum bit NULL,
    CanEditAcc bit NULL,
    AccOneToOne bit NULL,
    AccSortOrder tinyint NULL,
    Condition nvarchar(max) NULL,
    ConditionBack nvarchar(max) NULL,
    BackVoucherStatId int NULL,
    MustUserSelect bit NULL,
    DllName nvarchar(200) NULL,
    ClassName nvarchar(200) NULL
)
GO

CREATE TABLE dbo.SysFlowControl (
    SysFlowControlId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FlowChartId int NULL,
    DllName nvarchar(200) NULL,
    ClassName nvarchar(200) NULL,
    MethodName nvarchar(200) NULL,
    ShowForm bit NULL
)
GO

CREATE TABLE dbo.SysFlowControlUndo (
    SysFlowControlUndoId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    FlowChartId int NULL,
    DllName nvarchar(200) NULL,
    ClassName nvarchar(200) NULL,
    MethodName nvarchar(200) NULL
)
GO

-- The steps of the flow charts: a voucher of entity EntityId in state VoucherStatId moves to state
-- VoucherStatId2 by the step's function FlowFuncId; IsNewStat marks the states a new voucher starts in.
CREATE TABLE dbo.SysFlowChart (
    SysFlowChartId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    EntityId int NOT NULL,
    VoucherStatId int NULL,
    VoucherStatId2 int NULL,
    FlowFuncId int NULL,
    IsNewStat bit NULL,
    -- The control level that a voucher at this step needs to be edited (frmControl: MinConLevelToEdit).
    MinConLevelToEdit int NULL
)
GO

-- The controls that a flow chart's step (FlowChartId, FlowFuncId) runs before it moves the vouchers:
-- the class (BLLAssemblyName, BLLClassName) that checks them, and the entity's controls (ConstControlId)
-- that it refers to; without a step, the controls of an entity's vouchers (of VoucherTypeId, of all its
-- voucher types when null) with their conditions, as frmOperationConstControl saves them.
CREATE TABLE dbo.SysFlowChartConstControl (
    ConstControlId int NOT NULL,
    Condition nvarchar(max) NULL,
    ConstControlDesc nvarchar(200) NULL,
    FlowChartId int NULL,
    FlowFuncId int NULL,
    Active bit NULL,
    EntityId int NULL,
    VoucherTypeId int NULL,
    ConstControlRef int NULL,
    BLLAssemblyName nvarchar(200) NULL,
    BLLClassName nvarchar(200) NULL
)
GO

-- An entity's controls of one voucher type (frmOperationConstControl's per voucher type list).
CREATE VIEW dbo.SysConstControlVoucherType AS
SELECT ConstControlId, Condition, VoucherTypeId, EntityId AS Entity_Id FROM dbo.SysFlowChartConstControl
WHERE FlowChartId IS NULL AND VoucherTypeId IS NOT NULL
GO

-- Whether an entity's accounts leave out the cost controls (frmOperationConstControl).
CREATE TABLE dbo.SysEntityDesc (
    EntityId int NOT NULL PRIMARY KEY,
    IsNotConstControl bit NULL
)
GO

-- The controls of an entity's voucher type at a voucher state, each on or off (frmEntityControl,
-- from a state shape's menu in frmFlowCharts).
CREATE TABLE dbo.SysEntityControl (
    EntityControlId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Active bit NOT NULL DEFAULT 0,
    EntityId int NOT NULL,
    VoucherTypeId int NULL,
    VoucherStatId int NULL
)
GO

INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (44, N'BaseF2.frmFlowCharts', N'BaseF2.dll', N'نمودار گردش', 1)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 44, 1, 1, 1, 1, 1, 1)
GO
