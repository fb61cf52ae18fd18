-- BuyF (purchasing): the tables of its own entity classes, its seed rows, and its forms in SysForms
-- under the purchasing system, with the seeded user's rights on them: the forms in the build that open by
-- themselves (frmCMRProforma is the base of frmCMRBuyContract and sets no voucher class of its own).
CREATE TABLE dbo.BuyProformaVoucher (
    ProformaHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BankAccountId int NULL,
    BankDesc nvarchar(200) NULL,
    BuyTypeId int NULL,
    BuyerCode nvarchar(200) NULL,
    BuyerId int NULL,
    BuyerName nvarchar(200) NULL,
    BuyerTypDesc nvarchar(200) NULL,
    CreditAmount decimal(28,6) NULL,
    CreditTypeDesc nvarchar(200) NULL,
    CreditTypeId int NULL,
    CurrencyDesc nvarchar(200) NULL,
    CurrencyId int NULL,
    CurrencyRate decimal(28,6) NULL,
    CustomerId int NULL,
    CustomerName nvarchar(200) NULL,
    DCountryDesc nvarchar(200) NULL,
    DeportDate nvarchar(200) NULL,
    DeportDateG nvarchar(200) NULL,
    DestCountry int NULL,
    DestPortName nvarchar(200) NULL,
    DestPortPlaceId int NULL,
    ExpireDate nvarchar(200) NULL,
    ExpireDateG nvarchar(200) NULL,
    GomrokId int NULL,
    InspectionDesc nvarchar(200) NULL,
    InspectionId int NULL,
    PayNumber nvarchar(200) NULL,
    PaymentDesc nvarchar(200) NULL,
    PaymentId int NULL,
    PortDesc nvarchar(200) NULL,
    PortPlaceId int NULL,
    ProducerId int NULL,
    ProducerName nvarchar(200) NULL,
    ProviderID int NULL,
    ProviderName nvarchar(200) NULL,
    ReferNumber nvarchar(200) NULL,
    ReferVoucherTypeDesc nvarchar(200) NULL,
    ReferVoucherTypeId int NULL,
    SCountryDesc nvarchar(200) NULL,
    SecondNum nvarchar(200) NULL,
    SourceCountry int NULL,
    TermDesc nvarchar(200) NULL,
    TermId int NULL,
    TransShipment bit NULL,
    TransportRepeat bit NULL,
    VehicleDesc nvarchar(200) NULL,
    VoucherDate nvarchar(200) NULL,
    VoucherDateG nvarchar(200) NULL,
    VoucherDesc nvarchar(200) NULL,
    VoucherNumber int NULL,
    VoucherTypeDesc nvarchar(200) NULL,
    VoucherTypeId int NULL,
    gomrokDesc nvarchar(200) NULL,
    vehicleId int NULL,
    IsDeleted bit NULL,
    IsTemp bit NULL
)
GO


CREATE TABLE dbo.BuyProformaDetail (
    ProformaDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ProformaHeaderId int NULL,
    ChangeValue decimal(28,6) NULL,
    CurrencyRowMab decimal(28,6) NULL,
    DetailXDesc nvarchar(200) NULL,
    Fee decimal(28,6) NULL,
    Quantity decimal(28,6) NULL,
    Ref_Number nvarchar(200) NULL,
    ReferId int NULL,
    RemainQuantity decimal(28,6) NULL,
    RowMab decimal(28,6) NULL,
    RowNum int NULL,
    SecQuantity decimal(28,6) NULL,
    SecUnitDesc nvarchar(200) NULL,
    SecUnitType int NULL,
    ServiceGoodsCode nvarchar(200) NULL,
    ServiceGoodsDesc nvarchar(200) NULL,
    ServiceGoodsID int NULL,
    UnitDesc nvarchar(200) NULL,
    UnitSecID int NULL
)
GO


CREATE TABLE dbo.BuyDC (
    BuyDCId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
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
    BuyTypeCode nvarchar(200) NULL,
    BuyTypeDesc nvarchar(200) NULL,
    BuyTypeID int NULL,
    CurrencyDesc nvarchar(200) NULL,
    CurrencyID int NULL,
    CurrencyMab decimal(28,6) NULL,
    CurrencyRate decimal(28,6) NULL,
    FifthCode nvarchar(200) NULL,
    FifthDesc nvarchar(200) NULL,
    FifthId int NULL,
    Mab decimal(28,6) NULL,
    OtherTafsiliCode nvarchar(200) NULL,
    OtherTafsiliDesc nvarchar(200) NULL,
    OtherTafsiliId int NULL,
    PersonTafsili int NULL,
    ProviderCode nvarchar(200) NULL,
    ProviderFullName nvarchar(200) NULL,
    ProviderId int NULL,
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


CREATE TABLE dbo.ComBuyType (
    BuySaleTypeID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BuySaleTypeCode nvarchar(200) NULL,
    BuySaleTypeDesc nvarchar(200) NULL,
    CurrencySaleType bit NULL,
    IsAccMode bit NULL
)
GO


CREATE TABLE dbo.SalePaymentWay_Buy (
    PaymentWayId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PaymentWayDesc nvarchar(200) NULL,
    DurationPayDays int NULL
)
GO


CREATE TABLE dbo.SaleCustomerClassGoods (
    CustomerClassGoodsId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CustomerClassId int NULL,
    ServiceGoodsId int NULL,
    UNIQUE (CustomerClassId, ServiceGoodsId)
)
GO

INSERT INTO dbo.ComBuyType (BuySaleTypeCode, BuySaleTypeDesc, CurrencySaleType, IsAccMode) VALUES (N'1', N'خرید داخلی', 0, 1)
GO
INSERT INTO dbo.ComBuyType (BuySaleTypeCode, BuySaleTypeDesc, CurrencySaleType, IsAccMode) VALUES (N'2', N'خرید ارزی', 1, 1)
GO
INSERT INTO dbo.SalePaymentWay_Buy (PaymentWayDesc, DurationPayDays) VALUES (N'نقدی', 0)
GO
INSERT INTO dbo.SalePaymentWay_Buy (PaymentWayDesc, DurationPayDays) VALUES (N'یک ماهه', 30)
GO
INSERT INTO dbo.SysSystems (SystemId, SystemDesc, ScopeId) VALUES (4, N'خرید', 1)
GO
INSERT INTO dbo.SysSystemCategory (SystemCategoryId, SystemId, CategoryDesc) VALUES (4, 4, N'خرید')
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (401, N'BuyF.frmBuyFactor', N'BuyF.dll', N'فاکتور خرید', 4)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 401, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (402, N'BuyF.frmBuyRetFactor', N'BuyF.dll', N'برگشت از خرید', 4)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 402, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (403, N'BuyF.frmBuyDC', N'BuyF.dll', N'بدهکار و بستانکار خرید', 4)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 403, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.ComVoucherType (VoucherTypeID, CustomText, SystemId, VoucherTypeDesc, AccMode, IsConsumeCenter) VALUES (819, N'بدهکار و بستانکار خرید', 4, N'بدهکار و بستانکار خرید', 1, 0)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (405, N'BuyF.frmCMRBuyContract', N'BuyF.dll', N'قرارداد خرید', 4)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 405, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (407, N'BuyF.frmProviderClassGoods', N'BuyF.dll', N'کالاهای گروه تامین کنندگان', 4)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 407, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SysForms (FormId, FormName, DllName, FormCaption, SystemCategoryId) VALUES (408, N'BuyF.frmProviderFirstPriod', N'BuyF.dll', N'مانده اول دوره تامین کنندگان', 4)
GO
INSERT INTO dbo.SysUserAccess (UserId, FormId, CanSee, CanInsert, CanUpdate, CanDelete, CanDeleteTemp, CanDelRow) VALUES (1, 408, 1, 1, 1, 1, 1, 1)
GO
INSERT INTO dbo.SaleCustomerClass (CustomerClassCode, CustomerClassDesc, CustomerClassLevel, PersonTypeId, InActive) VALUES (N'1', N'تامین کنندگان کالا', 0, 128, 0)
GO
INSERT INTO dbo.BuyProvider (PersonId, InActive) VALUES (1, 0)
GO
INSERT INTO dbo.TrhFirstProvider (YearID, ProviderId, FirstPrice) VALUES (1, 1, 1000)
GO
