-- SaleF: the sales part's forms in SysForms, a customer and its opening balance.
INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (20, N'فروش', 1)
GO
INSERT INTO dbo.SysSystemCategory (SystemCategoryId, SystemId, CategoryDesc) VALUES (20, 20, N'فروش')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2001, N'SaleF.frmSalePayment', N'SaleF.dll', N'روش های پرداخت', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2001, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2002, N'SaleF.frmCustumerFirstPriod', N'SaleF.dll', N'مانده اول دوره مشتریان', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2002, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SaleCustomer (CustomerCode, PersonID, InActive) VALUES (N'1', 1, 0)
GO
INSERT INTO dbo.TrhFirstCustomer (YearID, CustomerId, SaleTypeId, FirstPrice) VALUES (1, 1, 1, 1000)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2003, N'SaleF.FrmSellerChart', N'SaleF.dll', N'چارت فروشندگان', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2003, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SaleCustomer (CustomerCode, PersonID, InActive, MainCustomerId) VALUES (N'2', 2, 0, 1)
GO
CREATE TABLE dbo.SaleCar (
    CarId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CarName nvarchar(200) NULL,
    MotorNumber nvarchar(200) NULL,
    PlaqueNumber nvarchar(200) NULL,
    CarSerial nvarchar(200) NULL,
    PortableWiegth nvarchar(200) NULL,
    ShasiNumber nvarchar(200) NULL,
    Volume nvarchar(200) NULL,
    EmptyWiegth nvarchar(200) NULL,
    CarType int NULL,
    OwnerType bit NULL
)
GO
CREATE TABLE dbo.SaleCustomerRelated (
    CustomerRelatedId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CustomerId int NULL,
    SecCustomerId int NULL
)
GO
CREATE TABLE dbo.SaleCredit (
    CreditId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CustomerId int NULL,
    CreditAmount decimal(18, 4) NULL,
    CreditDate nvarchar(10) NULL,
    CreditDayCount int NULL,
    IsCanSaveFactor bit NULL,
    CreditDesc nvarchar(200) NULL,
    CashControlId int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2004, N'SaleF.frmCar', N'SaleF.dll', N'تعریف خودروها', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2004, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2005, N'SaleF.frmCarDriver', N'SaleF.dll', N'رانندگان خودروها', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2005, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2006, N'SaleF.FrmCustomerRelated', N'SaleF.dll', N'مشتریان مرتبط', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2006, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2007, N'SaleF.frmSaleCredit', N'SaleF.dll', N'اعتبار مشتریان', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2007, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2008, N'SaleF.frmSaleCustomerClass', N'SaleF.dll', N'طبقه بندی مشتریان', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2008, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SaleCar (CarName, PlaqueNumber, CarType, OwnerType) VALUES (N'خاور', N'12 ع 345', 0, 0)
GO
CREATE TABLE dbo.SaleMarketerHeader (
    MarketerHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MarketerTypeId int NULL,
    VoucherNumber int NULL,
    VoucherDate nvarchar(10) NULL,
    StartDate nvarchar(10) NULL,
    EndDate nvarchar(10) NULL,
    LimitMab decimal(18, 4) NULL,
    IsLimitInAllVoucher bit NULL,
    IsDeleted bit NULL,
    IsTemp bit NULL
)
GO
CREATE TABLE dbo.SaleMarketerDetail (
    MarketerDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    MarketerHeaderId int NULL,
    RowNum int NULL,
    ServiceGoodsId int NULL,
    QuantityFormul nvarchar(400) NULL
)
GO
CREATE TABLE dbo.SaleMarketerRelated (
    MarketerHeaderId int NOT NULL,
    VoucherHeaderId int NULL,
    VoucherNo nvarchar(50) NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2009, N'SaleF.frmSaleMarketer', N'SaleF.dll', N'بازاریابی فروشندگان', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2009, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2010, N'SaleF.frmSaleMarketer_SaleMan', N'SaleF.dll', N'بازاریابی فروشندگان بازاریاب', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2010, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2011, N'SaleF.FrmCustomerRegister', N'SaleF.dll', N'ثبت سریع مشتری', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2011, 1, 1, 1, 1, 1, 1)
GO

CREATE TABLE dbo.SaleDC (
    SaleDCId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AccountDesc nvarchar(200) NULL,
    AccountFullCode nvarchar(200) NULL,
    AccountId int NULL,
    BedAccountDesc nvarchar(200) NULL,
    BedAccountFullCode nvarchar(200) NULL,
    BedAccountId int NULL,
    BedFifthCode nvarchar(200) NULL,
    BedFifthDesc nvarchar(200) NULL,
    BedFifthId int NULL,
    BedSeventhCode nvarchar(200) NULL,
    BedSeventhDesc nvarchar(200) NULL,
    BedSeventhId int NULL,
    BedSixthCode nvarchar(200) NULL,
    BedSixthDesc nvarchar(200) NULL,
    BedSixthId int NULL,
    BedTafsiliCode nvarchar(200) NULL,
    BedTafsiliDesc nvarchar(200) NULL,
    BedTafsiliId int NULL,
    CurrencyDesc nvarchar(200) NULL,
    CurrencyID int NULL,
    CurrencyMab decimal(28,6) NULL,
    CurrencyRate decimal(28,6) NULL,
    CustomerCode nvarchar(200) NULL,
    CustomerFullName nvarchar(200) NULL,
    CustomerId int NULL,
    FifthCode nvarchar(200) NULL,
    FifthDesc nvarchar(200) NULL,
    FifthId int NULL,
    Mab decimal(28,6) NULL,
    OtherTafsiliCode nvarchar(200) NULL,
    OtherTafsiliDesc nvarchar(200) NULL,
    OtherTafsiliId int NULL,
    PersonTafsili int NULL,
    SaleTypeCode nvarchar(200) NULL,
    SaleTypeDesc nvarchar(200) NULL,
    SaleTypeID int NULL,
    SellerFullName nvarchar(200) NULL,
    SellerId int NULL,
    SeventhCode nvarchar(200) NULL,
    SeventhDesc nvarchar(200) NULL,
    SeventhId int NULL,
    SixthCode nvarchar(200) NULL,
    SixthDesc nvarchar(200) NULL,
    SixthId int NULL,
    TafsiliCode nvarchar(200) NULL,
    TafsiliDesc nvarchar(200) NULL,
    TafsiliId int NULL,
    VoucherDate nvarchar(200) NULL,
    VoucherDesc nvarchar(200) NULL,
    VoucherNumber int NULL,
    VoucherTypeDesc nvarchar(200) NULL,
    VoucherTypeId int NULL
)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2012, N'SaleF.frmSaleDC', N'SaleF.dll', N'بدهکار و بستانکار فروش', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2012, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, AccMode, IsConsumeCenter) VALUES (10, N'بدهکار و بستانکار فروش', 20, N'بدهکار و بستانکار فروش', 1, 0)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2013, N'SaleF.FrmSellerNew', N'SaleF.dll', N'فروشندگان', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2013, 1, 1, 1, 1, 1, 1)
GO
-- The commission (porsant) form lists the sale vouchers by their special operation type; no form of the parts sets it.
ALTER TABLE dbo.SaleHeader ADD SalePVspecialOperationTypeID int NULL
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2014, N'SaleF.frmSaleCalcPorsant', N'SaleF.dll', N'محاسبه پورسانت فروش', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2014, 1, 1, 1, 1, 1, 1)
GO

-- The instalments of a sale voucher (SaleLoan), which the instalment sale form saves and the sales invoice lists.
CREATE TABLE dbo.SaleLoan (
    LoanId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SaleHeaderId int NULL,
    LoanNum int NULL,
    LoanPrice decimal(18, 2) NULL,
    LoanDate nvarchar(200) NULL,
    InActive bit NULL
)
GO
-- Whether a kind of sale is in a foreign currency, which the sales invoice reads from the chosen kind.
ALTER TABLE dbo.ComSaleType ADD CurrencySaleType bit NULL
GO
-- Whether a kind of sale is priced, which the sales invoice reads from the chosen kind to let its fees be edited.
ALTER TABLE dbo.ComSaleType ADD IsCommercial bit NULL
GO
-- A bank deposit made as a voucher of its own (the card reader's payment of a sale): its date, tafsili, voucher type and year.
ALTER TABLE dbo.TrhVarizi ADD VoucherDate nvarchar(200) NULL
GO
ALTER TABLE dbo.TrhVarizi ADD TafsiliId int NULL
GO
ALTER TABLE dbo.TrhVarizi ADD VoucherTypeId int NULL
GO
ALTER TABLE dbo.TrhVarizi ADD YearId int NULL
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2015, N'SaleF.frmSaleFactor', N'SaleF.dll', N'فاکتور فروش', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2015, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2016, N'SaleF.frmSaleDeliver', N'SaleF.dll', N'حواله فروش', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2016, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2017, N'SaleF.frmSaleProforma', N'SaleF.dll', N'پیش فاکتور فروش', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2017, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2018, N'SaleF.frmSaleRetFactor', N'SaleF.dll', N'برگشت از فروش', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2018, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2019, N'SaleF.frmSaleLoan', N'SaleF.dll', N'فروش اقساطی', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2019, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2020, N'SaleF.FrmPosWait', N'SaleF.dll', N'پرداخت با کارتخوان', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2020, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2021, N'SaleF.frmShopFactor', N'SaleF.dll', N'فاکتور فروش فروشگاهی', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2021, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (2022, N'SaleF.frmSellerVisitor', N'SaleF.dll', N'فروشندگان و بازاریابان', 20)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 2022, 1, 1, 1, 1, 1, 1)
GO
