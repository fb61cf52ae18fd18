namespace BaseOperationClass.Sale
{
    /// <summary>Sales debit and credit notes (table SaleDC): an amount for a customer, with its accounts.</summary>
    public class SaleDC : TBaseOperation
    {
        public FieldInfo SaleDCId, AccountDesc, AccountFullCode, AccountId, BedAccountDesc, BedAccountFullCode, BedAccountId, BedFifthCode, BedFifthDesc, BedFifthId, BedSeventhCode, BedSeventhDesc, BedSeventhId, BedSixthCode, BedSixthDesc, BedSixthId, BedTafsiliCode, BedTafsiliDesc, BedTafsiliId, CurrencyDesc, CurrencyID, CurrencyMab, CurrencyRate, CustomerCode, CustomerFullName, CustomerId, FifthCode, FifthDesc, FifthId, Mab, OtherTafsiliCode, OtherTafsiliDesc, OtherTafsiliId, PersonTafsili, SaleTypeCode, SaleTypeDesc, SaleTypeID, SellerFullName, SellerId, SeventhCode, SeventhDesc, SeventhId, SixthCode, SixthDesc, SixthId, TafsiliCode, TafsiliDesc, TafsiliId, VoucherDate, VoucherDesc, VoucherNumber, VoucherTypeDesc, VoucherTypeId;

        public SaleDC(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SaleDC", 0, "SaleDCId");
            SaleDCId = AddField("SaleDCId", typeof(int));
            AccountDesc = AddField("AccountDesc", typeof(string));
            AccountFullCode = AddField("AccountFullCode", typeof(string));
            AccountId = AddField("AccountId", typeof(int));
            BedAccountDesc = AddField("BedAccountDesc", typeof(string));
            BedAccountFullCode = AddField("BedAccountFullCode", typeof(string));
            BedAccountId = AddField("BedAccountId", typeof(int));
            BedFifthCode = AddField("BedFifthCode", typeof(string));
            BedFifthDesc = AddField("BedFifthDesc", typeof(string));
            BedFifthId = AddField("BedFifthId", typeof(int));
            BedSeventhCode = AddField("BedSeventhCode", typeof(string));
            BedSeventhDesc = AddField("BedSeventhDesc", typeof(string));
            BedSeventhId = AddField("BedSeventhId", typeof(int));
            BedSixthCode = AddField("BedSixthCode", typeof(string));
            BedSixthDesc = AddField("BedSixthDesc", typeof(string));
            BedSixthId = AddField("BedSixthId", typeof(int));
            BedTafsiliCode = AddField("BedTafsiliCode", typeof(string));
            BedTafsiliDesc = AddField("BedTafsiliDesc", typeof(string));
            BedTafsiliId = AddField("BedTafsiliId", typeof(int));
            CurrencyDesc = AddField("CurrencyDesc", typeof(string));
            CurrencyID = AddField("CurrencyID", typeof(int));
            CurrencyMab = AddField("CurrencyMab", typeof(decimal));
            CurrencyRate = AddField("CurrencyRate", typeof(decimal));
            CustomerCode = AddField("CustomerCode", typeof(string));
            CustomerFullName = AddField("CustomerFullName", typeof(string));
            CustomerId = AddField("CustomerId", typeof(int));
            FifthCode = AddField("FifthCode", typeof(string));
            FifthDesc = AddField("FifthDesc", typeof(string));
            FifthId = AddField("FifthId", typeof(int));
            Mab = AddField("Mab", typeof(decimal));
            OtherTafsiliCode = AddField("OtherTafsiliCode", typeof(string));
            OtherTafsiliDesc = AddField("OtherTafsiliDesc", typeof(string));
            OtherTafsiliId = AddField("OtherTafsiliId", typeof(int));
            PersonTafsili = AddField("PersonTafsili", typeof(int));
            SaleTypeCode = AddField("SaleTypeCode", typeof(string));
            SaleTypeDesc = AddField("SaleTypeDesc", typeof(string));
            SaleTypeID = AddField("SaleTypeID", typeof(int));
            SellerFullName = AddField("SellerFullName", typeof(string));
            SellerId = AddField("SellerId", typeof(int));
            SeventhCode = AddField("SeventhCode", typeof(string));
            SeventhDesc = AddField("SeventhDesc", typeof(string));
            SeventhId = AddField("SeventhId", typeof(int));
            SixthCode = AddField("SixthCode", typeof(string));
            SixthDesc = AddField("SixthDesc", typeof(string));
            SixthId = AddField("SixthId", typeof(int));
            TafsiliCode = AddField("TafsiliCode", typeof(string));
            TafsiliDesc = AddField("TafsiliDesc", typeof(string));
            TafsiliId = AddField("TafsiliId", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherTypeDesc = AddField("VoucherTypeDesc", typeof(string));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            // Whether the account takes a tafsili, fifth, sixth and seventh, under the names that the form reads from its grid row to enable their boxes.
            string[] levels = { "HasTafsili", "HasFifth", "HasSixth", "HasSeventh" }, names = { "tafsiliid", "fifthid", "sixthid", "seventhid" };
            for (int i = 0; i < 4; i++)
                AddExpressionField(names[i] + "_BasType" + (i + 1) + "ReadOnly", "isnull((select A." + levels[i] + " from AccAccount A where A.AccountID = SaleDC.AccountId), 0)", typeof(bool));
        }
    }
}
