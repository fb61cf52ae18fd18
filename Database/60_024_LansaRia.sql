-- LansaRia: the treasury forms' tables (BaseOperationClass.Trh TrhCurrencyRate, TrhRpWayDesc) and the forms' rows in SysForms.
CREATE TABLE dbo.TrhCurrencyRate (
    CurrencyRateID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CurrencyID int NULL,
    ToCurrencyID int NULL,
    Rate decimal(18, 4) NULL,
    RateDate nvarchar(10) NULL
)
GO

CREATE TABLE dbo.TrhRpWayDesc (
    RpWayDescId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RpWayId int NULL,
    IsHeaderDesc bit NULL,
    Code nvarchar(50) NULL,
    Description nvarchar(400) NULL,
    Description2 nvarchar(400) NULL,
    PlaceId int NULL
)
GO

INSERT INTO dbo.ComCurrency (CurrencyCode, CurrencyDesc) VALUES (N'USD', N'دلار')
GO

INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (24, N'خزانه داری', 1)
GO
INSERT INTO dbo.SysSystemCategory (SystemCategoryId, SystemId, CategoryDesc) VALUES (24, 24, N'خزانه داری')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2401, N'LansaRia.frmCurrencyRate', N'LansaRia.dll', N'نرخ ارز', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2401, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2402, N'LansaRia.FrmRasGiri', N'LansaRia.dll', N'راس گیری', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2402, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2403, N'LansaRia.frmRpWayDesc', N'LansaRia.dll', N'شرح روش دریافت و پرداخت', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2403, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2404, N'LansaRia.frmPayment', N'LansaRia.dll', N'تسویه فاکتورها', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2404, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2405, N'LansaRia.frmRPWay', N'LansaRia.dll', N'روش های دریافت و پرداخت', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2405, 1, 1, 1, 1, 1, 1)
GO
-- The treasury's voucher types (identity 3), whose ways of receipt and payment frmRPWay lists.
INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, VoucherIdentityId, AccMode, IsConsumeCenter) VALUES (2401, N'دریافت', 24, N'دریافت', 3, 0, 0)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, VoucherIdentityId, AccMode, IsConsumeCenter) VALUES (2402, N'پرداخت', 24, N'پرداخت', 3, 0, 0)
GO

-- The cheque books placed on bank accounts (BaseOperationClass.Trh.TrhCheckPlaceMent).
CREATE TABLE dbo.TrhCheckPlaceMent (
    CheckPlaceMentId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BankAccountId int NULL,
    CheckFormatId int NULL,
    FromNumber int NULL,
    ToNumber int NULL,
    Count int NULL
)
GO

-- The vouchers of issued cheques and their cheques, pending, passed (1) or voided (2) (BaseOperationClass.TrhVoucher.TrhDocumentPayment).
CREATE TABLE dbo.TrhCheckIssuanceHeader (
    CheckIssuanceHeaderID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    VoucherTypeID int NULL,
    YearId int NULL,
    TafsiliID int NULL,
    FifthID int NULL,
    SixthID int NULL,
    RPWayId int NULL,
    CheckPlaceMentID int NULL,
    Description nvarchar(400) NULL,
    VoucherDesc nvarchar(400) NULL
)
GO

CREATE TABLE dbo.TrhCheckIssuanceDetail (
    CheckIssuanceDetailID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CheckIssuanceHeaderID int NULL,
    DocNum nvarchar(50) NULL,
    MaturityDate nvarchar(10) NULL,
    DocPrice decimal(18, 2) NULL,
    PaymentStatId int NULL,
    PassDate nvarchar(10) NULL,
    FalseDate nvarchar(10) NULL,
    DetailXDesc nvarchar(400) NULL
)
GO

-- The cheque formats: the print layout of a bank's cheques (ImageFile, the layout that the cheque designer saves).
CREATE TABLE dbo.TrhCheckFormat (
    CheckFormatId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CheckFormatDesc nvarchar(200) NULL,
    ImageFile varbinary(max) NULL
)
GO

-- The front texts printed on issued cheques (BaseOperationClass.Trh.TrhPrintChequeChage).
CREATE TABLE dbo.TrhPrintChequeChage (
    PrintChequeChageId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CheckIssuanceDetailID int NULL,
    FrontPersonDesc nvarchar(400) NULL,
    Descriptions nvarchar(400) NULL,
    VoucherDesc nvarchar(400) NULL,
    NationalCode nvarchar(20) NULL
)
GO
-- The void leaves of the cheque books (BaseOperationClass.Trh.TrhCheckFalse).
CREATE TABLE dbo.TrhCheckFalse (
    CheckFalseId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CheckPlaceMentId int NULL,
    DocNum int NULL,
    FalseDate nvarchar(10) NULL,
    VoucherDesc nvarchar(400) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2406, N'LansaRia.frmTrhDocumentPayment', N'LansaRia.dll', N'وصول و ابطال چک های پرداختی', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2406, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2407, N'LansaRia.frmDailyDocumentPayment', N'LansaRia.dll', N'وصول روزانه چک های پرداختی', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2407, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2408, N'LansaRia.frmTrhCheckFalse', N'LansaRia.dll', N'برگ های باطل دسته چک', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2408, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2409, N'LansaRia.frmTrhPrintCheck', N'LansaRia.dll', N'چاپ چک', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2409, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2410, N'LansaRia.frmCheckPlaceMent', N'LansaRia.dll', N'دسته چک ها', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2410, 1, 1, 1, 1, 1, 1)
GO
-- The petty-cash funds and their holders (BaseOperationClass.Trh.TrhTankhah, TrhTankhahDar).
CREATE TABLE dbo.TrhTankhah (
    TankhahId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AccountId int NULL,
    MinMojodi decimal(18, 2) NULL,
    MaxMojodi decimal(18, 2) NULL,
    HasLimit bit NULL
)
GO
CREATE TABLE dbo.TrhTankhahDar (
    TankhahDarID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TrhTankhahID int NULL,
    PersonId int NULL,
    MaxDate nvarchar(10) NULL,
    EndDateG nvarchar(10) NULL,
    AllCurrency bit NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2411, N'LansaRia.frmTankhah', N'LansaRia.dll', N'تنخواه گردان ها', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2411, 1, 1, 1, 1, 1, 1)
GO
-- How a document is paid (BaseOperationClass.Trh.TrhPaymentWay): DocKind 1 cheque issuance, 2 treasury document, 3 bank, 4 pay order.
CREATE TABLE dbo.TrhPaymentWay (
    PaymentWayId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DocKind int NULL,
    VoucherHeaderId int NULL,
    RPWayId int NULL,
    TafsiliId int NULL,
    FifthId int NULL,
    SixthId int NULL,
    SeventhId int NULL,
    Price bigint NULL,
    PaymentWayDesc nvarchar(200) NULL,
    intReferVoucherID int NULL,
    DocumentDate nvarchar(10) NULL,
    Serial nvarchar(200) NULL,
    BankFollowNo nvarchar(200) NULL,
    ChequeNo nvarchar(200) NULL
)
GO
CREATE TABLE dbo.StfBetweenMonthElement (
    BetweenMonthElementId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BetweenMonthDesc nvarchar(200) NULL
)
GO
CREATE TABLE dbo.AccVoucherDesc (
    AccVoucherDescId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherTypeId int NULL,
    SalaryElementId int NULL,
    BedAccountId int NULL,
    BesAccountId int NULL,
    BedTafsiliId int NULL,
    BesTafsiliId int NULL,
    BedFifthId int NULL,
    BesFifthId int NULL,
    BedSixthId int NULL,
    BesSixthId int NULL,
    BedSeventhId int NULL,
    BesSeventhId int NULL,
    BedTafsiliTypeId int NULL,
    BesTafsiliTypeId int NULL,
    BedFifthTypeId int NULL,
    BesFifthTypeId int NULL,
    BedSixthTypeId int NULL,
    BesSixthTypeId int NULL,
    BedSeventhTypeId int NULL,
    BesSeventhTypeId int NULL,
    CommonType int NULL,
    CostCenterId int NULL,
    StockId int NULL,
    IsConsumeCenterBed bit NULL,
    IsConsumeCenterBes bit NULL,
    IsSalaryElementBed bit NULL,
    BedDesc nvarchar(500) NULL,
    BesDesc nvarchar(500) NULL
)
GO
-- The opening bank documents (frmFirstDocumentBank): receivable cheques (48, identity 9) and the bank's own (53, identity 8).
INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, VoucherIdentityId, AccMode, IsConsumeCenter) VALUES (48, N'اسناد دریافتنی', 24, N'اسناد دریافتنی', 9, 0, 0)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, VoucherIdentityId, AccMode, IsConsumeCenter) VALUES (53, N'عادی بانک', 24, N'عادی بانک', 8, 0, 0)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2412, N'LansaRia.frmFirstDocumentBank', N'LansaRia.dll', N'اسناد افتتاحیه بانک', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2412, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2413, N'LansaRia.FrmCheckGardesh', N'LansaRia.dll', N'گردش چک', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2413, 1, 1, 1, 1, 1, 1)
GO
-- The cash boxes and their cashiers (BaseOperationClass.Trh.TrhCash, TrhCashier); a cashier's currencies are TrhCashierCurrency's rows.
CREATE TABLE dbo.TrhCash (
    CashId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersianTitle nvarchar(200) NULL,
    UserName nvarchar(200) NULL,
    AccountId1 int NULL,
    AccountId2 int NULL,
    AccountId3 int NULL,
    AccountId4 int NULL,
    AccountId5 int NULL,
    IsMainCash bit NULL,
    IsCashSale bit NULL,
    IsCashPurchase bit NULL,
    IsCashReceive bit NULL,
    IsCashPayment bit NULL
)
GO
CREATE TABLE dbo.TrhCashier (
    CashierID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CashId int NULL,
    PersonId int NULL,
    StartDate nvarchar(10) NULL,
    EndDate nvarchar(10) NULL,
    IsPersonal bit NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2414, N'LansaRia.frmCash', N'LansaRia.dll', N'صندوق', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2414, 1, 1, 1, 1, 1, 1)
GO

-- The orders of receipt and payment (BaseOperationClass.Trh.TrhRecPayOrder) and the cheques chosen for them (TrhRecPayDetail).
CREATE TABLE dbo.TrhRecPayOrder (
    RecPayOrderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    VoucherTypeId int NULL,
    VoucherDesc nvarchar(400) NULL,
    Price decimal(18, 2) NULL,
    -- What a document that carries the order out takes from it (frmReceiptReject's pick): its voucher type's
    -- kind and flags, the way with its tafsili levels, the other side, the cashier, the places and whether its cheques are chosen.
    KeyValue int NULL,
    HasCashierCurrency bit NULL,
    HasTafGrp bit NULL,
    NeedPayOrder bit NULL,
    IsChequeSelected bit NULL,
    RpWayId int NULL,
    RPWayDesc nvarchar(200) NULL,
    RPTypeTitle nvarchar(200) NULL,
    HasFifth bit NULL,
    HasSixth bit NULL,
    HasSeventh bit NULL,
    TafsiliId int NULL,
    OtherSideCode nvarchar(50) NULL,
    OtherSideDesc nvarchar(200) NULL,
    TypeGoroh int NULL,
    ToCashierCurrencyID int NULL,
    CashierFullName nvarchar(200) NULL,
    TafsiliDescP nvarchar(200) NULL,
    FifthId int NULL,
    Place5Code nvarchar(50) NULL,
    Place5Desc nvarchar(200) NULL,
    SixthId int NULL,
    Place6Code nvarchar(50) NULL,
    Place6Desc nvarchar(200) NULL,
    SeventhId int NULL,
    Place7Code nvarchar(50) NULL,
    Place7Desc nvarchar(200) NULL,
    ToTankhahDarCurrencyID int NULL,
    ToBankAccountID int NULL,
    -- What the order form (frmRecPayOrder) binds besides: its cash boxes, petty-cash holders, bank accounts, tafsili kinds, reference, captions and flags.
    TankhahDarCurrencyID int NULL,
    CashierCurrencyID int NULL,
    CurrencyId int NULL,
    BranchId int NULL,
    AccountId int NULL,
    CheckPlaceMentId int NULL,
    VoucherNature int NULL,
    BankAccountID int NULL,
    FifthType int NULL,
    SixthType int NULL,
    SeventhType int NULL,
    BankAccTfsType int NULL,
    ReferVoucherTypeId int NULL,
    ReferId int NULL,
    Priority int NULL,
    CashierDesc nvarchar(400) NULL,
    TankhahDarCurrDesc nvarchar(400) NULL,
    TafsiliDesc nvarchar(400) NULL,
    RPWayCode nvarchar(400) NULL,
    ToCashierDesc nvarchar(400) NULL,
    CheckPlaceMentCode nvarchar(400) NULL,
    CheckPlaceMentFullDesc nvarchar(400) NULL,
    VoucherNatureDesc nvarchar(400) NULL,
    BankAccCode nvarchar(400) NULL,
    BankAccDesc nvarchar(400) NULL,
    ToBankAccCode nvarchar(400) NULL,
    ToBankAccDesc nvarchar(400) NULL,
    ToTankhahDarCurrDesc nvarchar(400) NULL,
    ReferDate nvarchar(400) NULL,
    ReferNumber nvarchar(400) NULL,
    VoucherTypeDesc nvarchar(400) NULL,
    ReferVoucherTypeDesc nvarchar(400) NULL,
    HasTafsili bit NULL,
    IsUsed bit NULL
)
GO
CREATE TABLE dbo.TrhRecPayDetail (
    RecPayDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    RecPayOrderId int NULL,
    ChequeID int NULL,
    DetailDesc nvarchar(400) NULL
)
GO
-- The returned cheques' documents (frmReceiptReject): a received cheque returned to the cash box (66), which names its cashier.
INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, VoucherIdentityId, Type2, AccMode, IsConsumeCenter) VALUES (66, N'برگشت چک به صندوق', 24, N'برگشت چک به صندوق', 6, 1, 0, 0)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2421, N'LansaRia.frmReceiptReject', N'LansaRia.dll', N'سند برگشت چک', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2421, 1, 1, 1, 1, 1, 1)
GO
-- The opening balances (frmFirstVoucher, BaseOperationClass.Trh.TrhFirstValue's kinds) of the bank accounts, the disputed ones, the cashiers' and the petty-cash holders' currencies; the customers' and providers' are in 31_Vouchers.sql.
CREATE TABLE dbo.TrhFirstBankAccount (
    FirstValueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    YearID int NULL,
    BankAccountID int NULL,
    FirstPrice decimal(18, 4) NULL
)
GO
CREATE TABLE dbo.TrhFirstConflictBankAccount (
    FirstValueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    YearID int NULL,
    ConflictBankAccountID int NULL,
    FirstPrice decimal(18, 4) NULL
)
GO
CREATE TABLE dbo.TrhFirstCashier (
    FirstValueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    YearID int NULL,
    CashierCurrencyID int NULL,
    FirstPrice decimal(18, 4) NULL
)
GO
CREATE TABLE dbo.TrhFirstTankhah (
    FirstValueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    YearID int NULL,
    TankhahDarCurrencyID int NULL,
    FirstPrice decimal(18, 4) NULL
)
GO
-- One opening balance, as frmFirstVoucher finds the kind of the one it is asked to show (a customer's or a provider's).
CREATE VIEW dbo.TrhFirstValue AS
SELECT FirstValueId, YearID, CustomerId, NULL AS ProviderId, FirstPrice FROM dbo.TrhFirstCustomer
UNION ALL
SELECT FirstValueId, YearID, NULL, ProviderId, FirstPrice FROM dbo.TrhFirstProvider
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2415, N'LansaRia.frmFirstVoucher', N'LansaRia.dll', N'مانده اول دوره', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2415, 1, 1, 1, 1, 1, 1)
GO
-- A cheque issuance's bank disk (frmCheckIssuanceDisket, BaseOperationClass.Trh.TrhCheckIssuanceDisket): its payees (the banks' disk formats' columns, StfColBankFromat, are in 60_022_StfF.sql).
CREATE TABLE dbo.TrhCheckIssuanceDisket (
    CheckIssuanceDisketId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CheckIssuanceHeaderId int NULL,
    TafsiliId int NULL,
    AccountNumber nvarchar(50) NULL,
    Price decimal(18, 4) NULL,
    CheckNumber nvarchar(50) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2416, N'LansaRia.frmCheckIssuanceDisket', N'LansaRia.dll', N'دیسکت صدور چک', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2416, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2417, N'LansaRia.frmPrintCheck', N'LansaRia.dll', N'طراحی قالب چک', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2417, 1, 1, 1, 1, 1, 1)
GO
-- The receipt and payment documents (frmDocumentHeader).
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2430, N'LansaRia.frmDocumentHeader', N'LansaRia.dll', N'اسناد دریافت و پرداخت', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2430, 1, 1, 1, 1, 1, 1)
GO
-- Cheque issuance (frmCheckIssuance): a voucher's kind, nature, type, other side, levels, payment order and currency, and its cheques' row, promissory note number and rial price.
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD VoucherNature int NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD VoucherIdentityId int NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD RecPayOrderId int NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD SeventhId int NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD ToBankAccountID int NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD CashierCurrencyID int NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD TankhahDarCurrencyID int NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD CurrencyID int NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD IsRial bit NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD CurrencyRate decimal(18, 4) NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD ReferNumber nvarchar(50) NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD ReferDate nvarchar(10) NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD AccVoucherNum nvarchar(50) NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceDetail ADD RowNum int NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceDetail ADD SafteNum nvarchar(50) NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceDetail ADD DocPriceRial decimal(18, 2) NULL
GO
-- Whether a voucher is saved as a draft, and whether a cheque row differs from its guarantee, which a reopened issuance reads.
ALTER TABLE dbo.TrhCheckIssuanceHeader ADD IsTemp bit NULL
GO
ALTER TABLE dbo.TrhCheckIssuanceDetail ADD ChkDifferentWithChk bit NOT NULL DEFAULT 0
GO
-- The promissory notes placed (TrhSaftehPlaceMent): their price, which cheque issuance's grid shows.
CREATE TABLE dbo.TrhSaftehPlaceMent (
    SaftehPlaceMentId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TPrice decimal(18, 2) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (182, N'LansaRia.frmCheckIssuance', N'LansaRia.dll', N'صدور چک', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 182, 1, 1, 1, 1, 1, 1)
GO
-- The transfer documents (frmDocumentTrasfer).
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2450, N'LansaRia.frmDocumentTrasfer', N'LansaRia.dll', N'اسناد انتقال', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2450, 1, 1, 1, 1, 1, 1)
GO
-- The cash and petty-cash vouchers (frmBaseCashTankhahVoucher), which no form derives from: opened by its own row.
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (190, N'LansaRia.frmBaseCashTankhahVoucher', N'LansaRia.dll', N'سند صندوق و تنخواه', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 190, 1, 1, 1, 1, 1, 1)
GO
-- The payment orders (frmRecPayOrderPay, an order of payment whose type's InOutType is 2) and a voucher type of theirs.
INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, VoucherIdentityId, Type1, Type2, InOutType) VALUES (50, N'پرداخت نقدی', 24, N'پرداخت نقدی', 1, 0, 1, 2)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2470, N'LansaRia.frmRecPayOrderPay', N'LansaRia.dll', N'دستور پرداخت', 24)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2470, 1, 1, 1, 1, 1, 1)
GO
-- The payment orders' lookups: the cash boxes to send to (active ones when @OnlyActive is 1), and the tafsilis of a kind (the
-- issuer 87, the receiver 86, the bank 49) for the fifth to seventh levels.
CREATE PROCEDURE dbo.pTrhRecPayOrder_PRC_getCashierCurrency @EntityId int, @OnlyActive int, @Type int = NULL
AS
SELECT C.CashierCurrencyID, T.TafsiliCode, T.TafsiliDesc, T.TafsiliDesc AS CashierFullName FROM dbo.TrhCashierCurrency C INNER JOIN dbo.AccTafsili T ON T.TafsiliId = C.TafsiliId
WHERE @OnlyActive = 0 OR ISNULL(C.InActive, 0) = 0
GO
CREATE PROCEDURE dbo.pTrhRecPayOrder_RCP_getBuyPersonCustomerInfo @TafsiliTypeId nvarchar(20), @EntityId int, @RPWayId int, @RPWayId2 int
AS
SELECT TafsiliId, TafsiliCode, TafsiliDesc FROM dbo.AccTafsili WHERE TafsiliTypeId = CAST(@TafsiliTypeId AS int) AND ISNULL(InActive, 0) = 0
GO
-- A payment order's budget check (frmRecPayOrderPay's budget payment): 'successful' in @Mess for an order that is saved with an amount.
CREATE PROCEDURE dbo.TDocument_CheckBudget @SessionId bigint = NULL, @DocumentHeaderId int, @DocumentTypeId int = NULL, @Mess nvarchar(200) OUTPUT
AS
SET @Mess = (SELECT CASE WHEN COUNT(*) > 0 THEN N'successful' ELSE N'no payment order of an amount' END FROM dbo.TrhRecPayOrder WHERE RecPayOrderId = @DocumentHeaderId AND Price > 0)
GO
-- The cost centers that a payment way's type may pay from (frmRecPayOrderPay's budget payment).
CREATE TABLE dbo.Trh_RPWayCCAccess (
    RPWayCCAccessId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TrhRPWayTypeId int NOT NULL,
    CostCenterId int NOT NULL
)
GO
