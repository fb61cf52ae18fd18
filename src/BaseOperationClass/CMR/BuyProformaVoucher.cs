namespace BaseOperationClass.CMR
{
    /// <summary>Purchase proformas (table BuyProformaVoucher) with their goods rows.</summary>
    public class BuyProformaVoucher : TBaseMasterDetailOperation
    {
        public FieldInfo ProformaHeaderId, BankAccountId, BankDesc, BuyTypeId, BuyerCode, BuyerId, BuyerName, BuyerTypDesc, CreditAmount, CreditTypeDesc, CreditTypeId, CurrencyDesc, CurrencyId, CurrencyRate, CustomerId, CustomerName, DCountryDesc, DeportDate, DeportDateG, DestCountry, DestPortName, DestPortPlaceId, ExpireDate, ExpireDateG, GomrokId, InspectionDesc, InspectionId, PayNumber, PaymentDesc, PaymentId, PortDesc, PortPlaceId, ProducerId, ProducerName, ProviderID, ProviderName, ReferNumber, ReferVoucherTypeDesc, ReferVoucherTypeId, SCountryDesc, SecondNum, SourceCountry, TermDesc, TermId, TransShipment, TransportRepeat, VehicleDesc, VoucherDate, VoucherDateG, VoucherDesc, VoucherNumber, VoucherTypeDesc, VoucherTypeId, gomrokDesc, vehicleId;

        public BuyProformaVoucher(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("BuyProformaVoucher", 0, "ProformaHeaderId");
            ProformaHeaderId = AddField("ProformaHeaderId", typeof(int));
            BankAccountId = AddField("BankAccountId", typeof(int));
            BankDesc = AddField("BankDesc", typeof(string));
            BuyTypeId = AddField("BuyTypeId", typeof(int));
            BuyerCode = AddField("BuyerCode", typeof(string));
            BuyerId = AddField("BuyerId", typeof(int));
            BuyerName = AddField("BuyerName", typeof(string));
            BuyerTypDesc = AddField("BuyerTypDesc", typeof(string));
            CreditAmount = AddField("CreditAmount", typeof(decimal));
            CreditTypeDesc = AddField("CreditTypeDesc", typeof(string));
            CreditTypeId = AddField("CreditTypeId", typeof(int));
            CurrencyDesc = AddField("CurrencyDesc", typeof(string));
            CurrencyId = AddField("CurrencyId", typeof(int));
            CurrencyRate = AddField("CurrencyRate", typeof(decimal));
            CustomerId = AddField("CustomerId", typeof(int));
            CustomerName = AddField("CustomerName", typeof(string));
            DCountryDesc = AddField("DCountryDesc", typeof(string));
            DeportDate = AddField("DeportDate", typeof(string));
            DeportDateG = AddField("DeportDateG", typeof(string));
            DestCountry = AddField("DestCountry", typeof(int));
            DestPortName = AddField("DestPortName", typeof(string));
            DestPortPlaceId = AddField("DestPortPlaceId", typeof(int));
            ExpireDate = AddField("ExpireDate", typeof(string));
            ExpireDateG = AddField("ExpireDateG", typeof(string));
            GomrokId = AddField("GomrokId", typeof(int));
            InspectionDesc = AddField("InspectionDesc", typeof(string));
            InspectionId = AddField("InspectionId", typeof(int));
            PayNumber = AddField("PayNumber", typeof(string));
            PaymentDesc = AddField("PaymentDesc", typeof(string));
            PaymentId = AddField("PaymentId", typeof(int));
            PortDesc = AddField("PortDesc", typeof(string));
            PortPlaceId = AddField("PortPlaceId", typeof(int));
            ProducerId = AddField("ProducerId", typeof(int));
            ProducerName = AddField("ProducerName", typeof(string));
            ProviderID = AddField("ProviderID", typeof(int));
            ProviderName = AddField("ProviderName", typeof(string));
            ReferNumber = AddField("ReferNumber", typeof(string));
            ReferVoucherTypeDesc = AddField("ReferVoucherTypeDesc", typeof(string));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
            SCountryDesc = AddField("SCountryDesc", typeof(string));
            SecondNum = AddField("SecondNum", typeof(string));
            SourceCountry = AddField("SourceCountry", typeof(int));
            TermDesc = AddField("TermDesc", typeof(string));
            TermId = AddField("TermId", typeof(int));
            TransShipment = AddField("TransShipment", typeof(bool));
            TransportRepeat = AddField("TransportRepeat", typeof(bool));
            VehicleDesc = AddField("VehicleDesc", typeof(string));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherDateG = AddField("VoucherDateG", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherTypeDesc = AddField("VoucherTypeDesc", typeof(string));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            gomrokDesc = AddField("gomrokDesc", typeof(string));
            vehicleId = AddField("vehicleId", typeof(int));
            Detail = new BuyProformaDetail(MiddleLayer);
            FDetailOperation = Detail;
            DetailLinkField = Detail.ProformaHeaderId;
        }

        /// <summary>The proforma's rows, joined by their ProformaHeaderId.</summary>
        public BuyProformaDetail Detail;
    }
}
