-- Tables of the shared voucher classes (031 SaleVoucher, BuyVoucher, InvVoucher, Accounting, Trh,
-- TrhVoucher, Sale, Buy, Inv, stf): the sale, purchase and inventory vouchers with their rows.
CREATE TABLE dbo.SaleDetail (
    SaleDetailID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    SaleHeaderID int NULL,
    RowNum int NULL,
    ServiceGoodsID int NULL,
    BarCode nvarchar(200) NULL,
    StockID int NULL,
    Quantity decimal(18, 4) NULL,
    SecQuantity decimal(18, 4) NULL,
    UnitSecID int NULL,
    SecUnitType int NULL,
    UnitType int NULL,
    ChangeValue decimal(18, 4) NULL,
    Fee decimal(18, 4) NULL,
    RowMab decimal(18, 4) NULL,
    CurrencyRowMab decimal(18, 4) NULL,
    SecondRowMab decimal(18, 4) NULL,
    BasePrice decimal(18, 4) NULL,
    CurrencyBasePrice decimal(18, 4) NULL,
    LaborFee decimal(18, 4) NULL,
    StateFee decimal(18, 4) NULL,
    SummaryPrice decimal(18, 4) NULL,
    DetailDesc nvarchar(200) NULL,
    DetectionId int NULL,
    DetectionField1 nvarchar(200) NULL,
    DetectionField2 nvarchar(200) NULL,
    DetectionField3 nvarchar(200) NULL,
    DetectionField4 nvarchar(200) NULL,
    DetectionField5 nvarchar(200) NULL,
    DetectionField6 nvarchar(200) NULL,
    DetectionField_1 nvarchar(200) NULL,
    HasDetectionSale bit NULL,
    IsEshantion bit NULL,
    IsService bit NULL,
    IsDefault bit NULL,
    FatherServiceGoodsId int NULL,
    FatherGuid nvarchar(200) NULL,
    Guid nvarchar(200) NULL,
    GoodsTypeId int NULL,
    ReferId int NULL,
    Ref_Number nvarchar(200) NULL,
    RelationCondition nvarchar(200) NULL,
    RemainGoodsCount decimal(18, 4) NULL,
    RemainQuantity decimal(18, 4) NULL,
    RetQuantity decimal(18, 4) NULL,
    RetRemainQuantity decimal(18, 4) NULL,
    RetSecQuantity decimal(18, 4) NULL,
    RetUnitSecID int NULL,
    RetSaleDocId int NULL,
    GoodsCount decimal(18, 4) NULL,
    SaleGoodsCount decimal(18, 4) NULL,
    SaleGoodsPrice decimal(18, 4) NULL,
    SendQty decimal(18, 4) NULL,
    Store nvarchar(200) NULL,
    PackNum int NULL,
    MergedPropertyId int NULL,
    PackCount decimal(18, 4) NULL,
    PackValue decimal(18, 4) NULL,
    PrimitiveCost decimal(18, 4) NULL,
    Freight decimal(18, 4) NULL,
    ExtraServicesCost decimal(18, 4) NULL,
    EtiketCost decimal(18, 4) NULL
)
GO

CREATE TABLE dbo.SaleHeader (
    SaleHeaderID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(200) NULL,
    VoucherTypeID int NULL,
    VoucherStatID int NULL,
    YearId int NULL,
    SecondNumber int NULL,
    ReferNumber nvarchar(200) NULL,
    ReferDate nvarchar(200) NULL,
    ReferVoucherTypeId int NULL,
    CustomerID int NULL,
    TafsiliId int NULL,
    SellerID int NULL,
    SaleManID int NULL,
    SaleTypeID int NULL,
    PaymentWayID int NULL,
    PayWayDays int NULL,
    StockID int NULL,
    CurrencyID int NULL,
    CurrencyRate decimal(18, 4) NULL,
    AccNumber nvarchar(200) NULL,
    CrmInfoId int NULL,
    Volume decimal(18, 4) NULL,
    VoucherDesc nvarchar(200) NULL,
    -- When the voucher was made (the shop invoice's list shows its time).
    CreateDate nvarchar(200) NULL DEFAULT (CONVERT(nvarchar(19), GETDATE(), 120)),
    BuySaleWithPrice bit NULL,
    PorsantDate nvarchar(10) NULL,
    IsDeleted bit NULL,
    IsTemp bit NULL,
    DistributerId int NULL
)
GO

CREATE TABLE dbo.BuyDetail (
    BuyDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BuyHeaderId int NULL,
    RowNum int NULL,
    ServiceGoodsID int NULL,
    BarCode nvarchar(200) NULL,
    StockId int NULL,
    Quantity decimal(18, 4) NULL,
    SecQuantity decimal(18, 4) NULL,
    UnitSecID int NULL,
    SecUnitType int NULL,
    ChangeValue decimal(18, 4) NULL,
    Fee decimal(18, 4) NULL,
    RowMab decimal(18, 4) NULL,
    CurrencyRowMab decimal(18, 4) NULL,
    FeeTashim decimal(18, 4) NULL,
    RealTashim decimal(18, 4) NULL,
    AccountID int NULL,
    TafsiliId int NULL,
    FifthId int NULL,
    SixthId int NULL,
    SeventhId int NULL,
    ConsumeCenterId int NULL,
    IsService bit NULL,
    ServiceId int NULL,
    ServiceDetailDate nvarchar(200) NULL,
    ServicTechnicalNumber nvarchar(200) NULL,
    TechnicalNumber nvarchar(200) NULL,
    PersonTime decimal(18, 4) NULL,
    DetailDesc nvarchar(200) NULL,
    DetailXDesc nvarchar(200) NULL,
    DetectionId int NULL,
    DetectionField1 nvarchar(200) NULL,
    DetectionField_1 nvarchar(200) NULL,
    HasDetectionBuy bit NULL,
    GarantyDetection nvarchar(200) NULL,
    EndDateCreator nvarchar(200) NULL,
    EndDateGaranty nvarchar(200) NULL,
    SerialText nvarchar(200) NULL,
    GoodsCount decimal(18, 4) NULL,
    RemainGoodsCount decimal(18, 4) NULL,
    RemainQuantity decimal(18, 4) NULL,
    ReferId int NULL,
    Ref_Number nvarchar(200) NULL,
    ProformaDetailId int NULL
)
GO

CREATE TABLE dbo.BuyHeader (
    BuyHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(200) NULL,
    VoucherTypeID int NULL,
    VoucherStatID int NULL,
    YearId int NULL,
    InOutType int NULL,
    SecondNumber int NULL,
    ReferNumber nvarchar(200) NULL,
    ReferDate nvarchar(200) NULL,
    ReferVoucherTypeId int NULL,
    ProviderId int NULL,
    TafsiliId int NULL,
    ServicerId int NULL,
    BuyRequestPersonID int NULL,
    BuyPlaceRequestID int NULL,
    BuyTypeID int NULL,
    CurrencySaleType bit NULL,
    IsAccMode bit NULL,
    PaymentWayID int NULL,
    PayWayDays int NULL,
    StockID int NULL,
    CurrencyID int NULL,
    CurrencyRate decimal(18, 4) NULL,
    AccNum nvarchar(200) NULL,
    FactorNO nvarchar(200) NULL,
    IsFivePercent bit NULL,
    VoucherDesc nvarchar(200) NULL,
    IsDeleted bit NULL,
    IsTemp bit NULL
)
GO

CREATE TABLE dbo.InvVoucherDetail (
    VoucherDetailId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherHeaderId int NULL,
    RowNum int NULL,
    ServiceGoodsID int NULL,
    BarCode nvarchar(200) NULL,
    StockID int NULL,
    Quantity decimal(18, 4) NULL,
    SecQuantity decimal(18, 4) NULL,
    SecQuantityRemain decimal(18, 4) NULL,
    UnitSecID int NULL,
    SecUnitType int NULL,
    ChangeValue decimal(18, 4) NULL,
    Price decimal(18, 4) NULL,
    UnitPrice decimal(18, 4) NULL,
    UnitPriceCur decimal(18, 4) NULL,
    EstimatePrice decimal(18, 4) NULL,
    FinalPrice decimal(18, 4) NULL,
    RowMab decimal(18, 4) NULL,
    FinalRowMab decimal(18, 4) NULL,
    Volume decimal(18, 4) NULL,
    IsReserve bit NULL,
    IsEshantion bit NULL,
    IsConfirm bit NULL,
    NotConfirm bit NULL,
    AccountID int NULL,
    TafsiliId int NULL,
    FifthId int NULL,
    SixthId int NULL,
    SeventhId int NULL,
    ConsumeCenterId int NULL,
    CostCenterId int NULL,
    ProjectId int NULL,
    ProjectCenterId int NULL,
    WorkStationId int NULL,
    DetailStatusId int NULL,
    AccDocSegmentStatus nvarchar(200) NULL,
    DetailDesc nvarchar(200) NULL,
    DetectionId int NULL,
    DetectionField1 nvarchar(200) NULL,
    DetectionField2 nvarchar(200) NULL,
    DetectionField3 nvarchar(200) NULL,
    DetectionField4 nvarchar(200) NULL,
    DetectionField5 nvarchar(200) NULL,
    DetectionField6 nvarchar(200) NULL,
    DetectionField_1 nvarchar(200) NULL,
    HasDetectionBuy bit NULL,
    HasDetectionInv bit NULL,
    HasDetectionSale bit NULL,
    GoodsCount decimal(18, 4) NULL,
    RemainGoodsCount decimal(18, 4) NULL,
    RemainQuantity decimal(18, 4) NULL,
    ReferId int NULL,
    Ref_Number nvarchar(200) NULL,
    PropertyPropId int NULL,
    RevokDate nvarchar(200) NULL,
    TariffCode nvarchar(200) NULL,
    TechnicalInfo nvarchar(200) NULL,
    TechnicalNumber nvarchar(200) NULL
)
GO

CREATE TABLE dbo.InvVoucherHeader (
    VoucherHeaderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(200) NULL,
    VoucherTypeID int NULL,
    YearId int NULL,
    InOutType int NULL,
    PricingInVoucher bit NULL,
    StockID int NULL,
    ToFromStockID int NULL,
    TafsiliID int NULL,
    ToTafsiliId int NULL,
    SecondNumber int NULL,
    ReferNumber nvarchar(200) NULL,
    ReferDate nvarchar(200) NULL,
    ReferVoucherTypeId int NULL,
    VoucherIdentityId int NULL DEFAULT 0,
    AccVoucherNumber int NULL,
    VoucherDesc nvarchar(200) NULL,
    AutoSenderVoucherTypeId int NULL,
    AutoSenderVoucherId nvarchar(50) NULL,
    IsDeleted bit NULL,
    IsTemp bit NULL
)
GO

-- The customers, sellers, payment ways, providers, staff, tafsilis and accounts, and the treasury's cheques, cashiers and opening balances.
CREATE TABLE dbo.SaleCustomer (
    CustomerID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CustomerCode nvarchar(200) NULL,
    PersonID int NULL,
    TafsiliId int NULL,
    CustomerDesc nvarchar(200) NULL,
    CustomerClassID int NULL,
    CustomerTypeId int NULL,
    CustomerRelaterName nvarchar(200) NULL,
    CustomerStatusDesc nvarchar(200) NULL,
    InActive bit NULL,
    SaleTypeID int NULL,
    PaymentWayID int NULL,
    SellerID int NULL,
    VisitorID int NULL,
    DeliverCenterId int NULL,
    SaleCenterId int NULL,
    GeoDesc nvarchar(200) NULL,
    GrandDesc nvarchar(200) NULL,
    MainCustomerId int NULL
)
GO

CREATE TABLE dbo.SaleSellerVisitor (
    SellerVisitorID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PersonID int NULL,
    PersonTypeID int NULL,
    CustomerClassID int NULL,
    IsSellerVisitor bit NULL,
    InActive bit NULL,
    ToDate nvarchar(200) NULL
)
GO

CREATE TABLE dbo.SalePaymentWay (
    PaymentWayID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    PaymentWayCode nvarchar(200) NULL,
    PaymentWayDesc nvarchar(200) NULL,
    PaymentWayOtherDesc nvarchar(200) NULL,
    DurationPayDays int NULL,
    IsBuy bit NULL,
    InActive bit NULL
)
GO

CREATE TABLE dbo.SaleCarDriver (
    CarDriverId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CarId int NULL,
    DriverId int NULL,
    SetupDate nvarchar(200) NULL
)
GO

CREATE TABLE dbo.StfComputeYears (
    ComputeYearID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ComputeYear nvarchar(200) NULL,
    MonthNumber nvarchar(200) NULL,
    DescMonth nvarchar(200) NULL,
    StartDate nvarchar(200) NULL,
    EndDate nvarchar(200) NULL
)
GO

CREATE TABLE dbo.StfStaff (
    StaffID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    StaffCode nvarchar(200) NULL,
    PersonID int NULL,
    StaffSexId int NULL,
    ReligionId int NULL,
    FaithId int NULL,
    SourceId int NULL,
    InActive bit NULL
)
GO

CREATE TABLE dbo.StfBankFormat (
    BankFormatId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BankId int NULL,
    BankFormatDesc nvarchar(200) NULL,
    BranchCode nvarchar(50) NULL,
    BranchDesc nvarchar(200) NULL,
    OfficeCode nvarchar(50) NULL,
    LogoInfor varbinary(max) NULL
)
GO

CREATE TABLE dbo.BuyProvider (
    ProviderId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ProviderCode nvarchar(200) NULL,
    PersonId int NULL,
    TafsiliId int NULL,
    ServiceDate nvarchar(200) NULL,
    InActive bit NULL
)
GO

CREATE TABLE dbo.AccTafsiliAccount (
    TafsiliAccountId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TafsiliId int NULL,
    BankID int NULL,
    BankBranch nvarchar(200) NULL,
    BranchCode nvarchar(200) NULL,
    AccountCode nvarchar(200) NULL,
    AccountHolder nvarchar(200) NULL,
    CardNumber nvarchar(200) NULL,
    ShabaAccountNumber nvarchar(200) NULL,
    BankAccountTypeId int NULL,
    DeclarationDate nvarchar(200) NULL,
    InActive bit NULL
)
GO

CREATE TABLE dbo.AccAccountTafsili (
    AccountTafsiliId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AccountId int NULL,
    TafsiliId int NULL,
    AssigneLevel int NULL
)
GO

CREATE TABLE dbo.TrhDocumentCheque (
    ChequeId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    BankID int NULL,
    BranchCode nvarchar(200) NULL,
    BankBranch nvarchar(200) NULL,
    AccountCode nvarchar(200) NULL,
    LocationID int NULL,
    DocNum nvarchar(200) NULL,
    Serial nvarchar(200) NULL,
    DocPrice decimal(18, 4) NULL,
    MaturityDate nvarchar(200) NULL,
    TafsiliId int NULL,
    BankAccountId int NULL,
    VoucherTypeID int NULL,
    IsReceived bit NULL
)
GO

CREATE TABLE dbo.TrhFirstCustomer (
    FirstValueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    YearID int NULL,
    CustomerId int NULL,
    SaleTypeId int NULL,
    FirstPrice decimal(18, 4) NULL
)
GO

CREATE TABLE dbo.TrhFirstProvider (
    FirstValueId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    YearID int NULL,
    ProviderId int NULL,
    FirstPrice decimal(18, 4) NULL
)
GO

CREATE TABLE dbo.AccTafsili (
    TafsiliId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TafsiliCode nvarchar(200) NULL,
    TafsiliDesc nvarchar(200) NULL,
    AccountId int NULL,
    TafsiliLevel int NULL,
    TafsiliTypeId int NULL,
    PersonId int NULL,
    InActive bit NULL
)
GO

CREATE TABLE dbo.AccAccount (
    AccountID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    AccountCode nvarchar(200) NULL,
    AccountFullCode nvarchar(200) NULL,
    AccountDesc nvarchar(200) NULL,
    AccountLevel int NULL,
    HasTafsili bit NULL,
    HasFifth bit NULL,
    HasSixth bit NULL,
    HasSeventh bit NULL,
    -- What an element's account allows (frmAddSubElement.visitControlsByState): its fifth to seventh levels, an automatic
    -- tafsili and its change, the complementary informations and a second person.
    IsFifthReal bit NOT NULL DEFAULT 0, IsSixthReal bit NOT NULL DEFAULT 0, IsSeventhReal bit NOT NULL DEFAULT 0,
    IsAuto bit NOT NULL DEFAULT 0, AllowChangeTafsili bit NOT NULL DEFAULT 0,
    IsInfo1 bit NOT NULL DEFAULT 0, IsInfo2 bit NOT NULL DEFAULT 0, IsInfo3 bit NOT NULL DEFAULT 0, IsInfo4 bit NOT NULL DEFAULT 0, IsInfo5 bit NOT NULL DEFAULT 0,
    IsInfo6 bit NOT NULL DEFAULT 0, IsInfo7 bit NOT NULL DEFAULT 0, IsInfo8 bit NOT NULL DEFAULT 0, IsInfo9 bit NOT NULL DEFAULT 0,
    IsSecondPerson bit NOT NULL DEFAULT 0
)
GO

CREATE TABLE dbo.TrhCashierCurrency (
    CashierCurrencyID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CashierID int NULL,
    IsCash bit NULL,
    IsDocument bit NULL,
    CurrencyID int NULL,
    TafsiliId int NULL,
    HasCurrency bit NULL,
    InActive bit NULL
)
GO

CREATE TABLE dbo.TrhTankhahDarCurrency (
    TankhahDarCurrencyID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TrhTankhahDarID int NULL,
    MaximumTankhah nvarchar(200) NULL,
    CurrencyID int NULL,
    TafsiliId int NULL,
    HasCurrency bit NULL,
    InActive bit NULL
)
GO

-- The treasury documents of receipts and payments, bank deposits and transfers.
CREATE TABLE dbo.TrhDocumentDetail (
    DocumentDetailID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DocumentHeaderID int NULL,
    RowNum nvarchar(200) NULL,
    RPWayId int NULL,
    ChequeID int NULL,
    ChequeStat int NULL,
    DocNum nvarchar(200) NULL,
    Serial nvarchar(200) NULL,
    MaturityDate nvarchar(200) NULL,
    Price decimal(18, 4) NULL,
    DocPrice decimal(18, 4) NULL,
    DocPriceRial decimal(18, 4) NULL,
    BankID int NULL,
    BranchCode nvarchar(200) NULL,
    BankBranch nvarchar(200) NULL,
    LocationID int NULL,
    AccountId int NULL,
    TafsiliId int NULL,
    FifthId int NULL,
    SixthId int NULL,
    SeventhId int NULL,
    BankAccountID int NULL,
    CashierCurrencyID int NULL,
    TankhahDarCurrencyId int NULL,
    RecPayOrderId int NULL,
    RecPayOrderNumber nvarchar(200) NULL,
    PaymentNumber nvarchar(200) NULL,
    CTDetailID int NULL,
    DetailDesc nvarchar(200) NULL
)
GO

CREATE TABLE dbo.TrhDocumentHeader (
    DocumentHeaderID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(200) NULL,
    VoucherTypeID int NULL,
    VoucherType_Type2 nvarchar(200) NULL,
    DocumentTypeID int NULL,
    YearId int NULL,
    TafsiliId int NULL,
    FifthId int NULL,
    SixthId int NULL,
    SeventhId int NULL,
    CashierCurrencyID int NULL,
    ToCashierCurrencyID int NULL,
    BankAccountID int NULL,
    RPWayId int NULL,
    ReferNumber nvarchar(200) NULL,
    ReferDate nvarchar(200) NULL,
    ReferHeaderId int NULL,
    RecPayOrderId int NULL,
    RecPayOrderNumber nvarchar(200) NULL,
    RecPayOrderDate nvarchar(200) NULL,
    IsChequeSelected bit NULL,
    VoucherIdentityId int NULL,
    VoucherNature int NULL,
    PlaceId int NULL,
    CashMab decimal(18, 4) NULL,
    AccVoucherNum nvarchar(200) NULL,
    VoucherDesc nvarchar(200) NULL,
    IsDeleted bit NULL,
    IsTemp bit NULL,
    CashMoeenID int NULL,
    CashTafsiliID int NULL,
    HasCashTafsili bit NULL
)
GO

CREATE TABLE dbo.TrhVarizi (
    RPBankID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DocumentHeaderID int NULL,
    BankAccountId int NULL,
    FishNumber nvarchar(200) NULL,
    Price decimal(18, 4) NULL,
    RPWayId int NULL,
    VoucherDesc nvarchar(200) NULL
)
GO

CREATE TABLE dbo.TrhCTDetail (
    CTDetailID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    CTHeaderID int NULL,
    RowNum nvarchar(200) NULL,
    RPWayId int NULL,
    ChequeID int NULL,
    ChequeStat int NULL,
    DocNum nvarchar(200) NULL,
    Serial nvarchar(200) NULL,
    MaturityDate nvarchar(200) NULL,
    Price decimal(18, 4) NULL,
    DocPrice decimal(18, 4) NULL,
    DocPriceRial decimal(18, 4) NULL,
    BankID int NULL,
    BranchCode nvarchar(200) NULL,
    BankBranch nvarchar(200) NULL,
    LocationID int NULL,
    AccountId int NULL,
    TafsiliId int NULL,
    FifthId int NULL,
    SixthId int NULL,
    SeventhId int NULL,
    BankAccountID int NULL,
    CashierCurrencyID int NULL,
    TankhahDarCurrencyId int NULL,
    RecPayOrderId int NULL,
    RecPayOrderNumber nvarchar(200) NULL,
    PaymentNumber nvarchar(200) NULL,
    DetailDesc nvarchar(200) NULL
)
GO

CREATE TABLE dbo.TrhCTHeader (
    CTHeaderID int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherNumber int NULL,
    VoucherDate nvarchar(200) NULL,
    VoucherTypeID int NULL,
    SecondNumber int NULL,
    ReferNumber nvarchar(200) NULL,
    ReferDate nvarchar(200) NULL,
    CurrencyId int NULL,
    AccVoucherNum nvarchar(200) NULL,
    VoucherDesc nvarchar(200) NULL,
    IsDeleted bit NULL,
    IsTemp bit NULL
)
GO


-- The detections (serial, batch, expiry, ...) of the goods in the stocks.
CREATE TABLE dbo.InvDetection (
    DetectionId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ServiceGoodsId int NULL,
    StockId int NULL,
    RegDate nvarchar(10) NULL,
    Field1 nvarchar(200) NULL,
    Field2 nvarchar(200) NULL,
    Field3 nvarchar(200) NULL,
    Field4 nvarchar(200) NULL,
    Field5 nvarchar(200) NULL,
    Field6 nvarchar(200) NULL,
    Field7 nvarchar(200) NULL,
    Field8 nvarchar(200) NULL
)
GO

-- The payments that a treasury or trade document makes towards vouchers (BaseOperationClass.Trh.TrhPayment):
-- the paying document by kind (DocType) and id, and the one voucher, loan, cash row or return each row pays.
CREATE TABLE dbo.TrhPayment (
    PaymentId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    DocType int NULL,
    DocId int NULL,
    PaymentDate nvarchar(10) NULL,
    Mab decimal(18, 2) NULL,
    VoucherID int NULL,
    BankLoanID int NULL,
    CTDetailId int NULL,
    RetSaleHeaderID int NULL,
    SaleDCID int NULL,
    BuyHeaderID int NULL,
    BuyDCID int NULL,
    RetBuyHeaderID int NULL
)
GO

-- The ways of receipt and payment: an account offered to a treasury voucher type (BaseOperationClass.Trh.TrhRPWay).
CREATE TABLE dbo.TrhRPWay (
    RPWayId int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    VoucherTypeId int NULL,
    AccountId int NULL,
    RPWayCode nvarchar(50) NULL,
    RPWayDesc nvarchar(200) NULL,
    ReferVoucherTypeId int NULL,
    InActive bit NULL
)
GO
