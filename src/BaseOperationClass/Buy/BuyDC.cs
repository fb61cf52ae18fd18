namespace BaseOperationClass.Buy
{
    /// <summary>Purchase debit and credit notes (table BuyDC): an amount for a provider, with its accounts.</summary>
    public class BuyDC : TBaseOperation
    {
        public FieldInfo BuyDCId, AccountDesc, AccountFullCode, AccountId, BedAccountDesc, BedAccountFullCode, BedAccountId, BedFifthCode, BedFifthDesc, BedFifthId, BedSeventhCode, BedSeventhDesc, BedSeventhId, BedSixthCode, BedSixthDesc, BedSixthId, BedTafsiliCode, BedTafsiliDesc, BedTafsiliId, BuyTypeCode, BuyTypeDesc, BuyTypeID, CurrencyDesc, CurrencyID, CurrencyMab, CurrencyRate, FifthCode, FifthDesc, FifthId, Mab, OtherTafsiliCode, OtherTafsiliDesc, OtherTafsiliId, PersonTafsili, ProviderCode, ProviderFullName, ProviderId, SeventhCode, SeventhDesc, SeventhId, SixthCode, SixthDesc, SixthId, TafsiliCode, TafsiliDesc, TafsiliId, VoucherDate, VoucherDesc, VoucherNumber, VoucherTypeDesc, VoucherTypeId;

        public BuyDC(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("BuyDC", 0, "BuyDCId");
            BuyDCId = AddField("BuyDCId", typeof(int));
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
            BuyTypeCode = AddField("BuyTypeCode", typeof(string));
            BuyTypeDesc = AddField("BuyTypeDesc", typeof(string));
            BuyTypeID = AddField("BuyTypeID", typeof(int));
            CurrencyDesc = AddField("CurrencyDesc", typeof(string));
            CurrencyID = AddField("CurrencyID", typeof(int));
            CurrencyMab = AddField("CurrencyMab", typeof(decimal));
            CurrencyRate = AddField("CurrencyRate", typeof(decimal));
            FifthCode = AddField("FifthCode", typeof(string));
            FifthDesc = AddField("FifthDesc", typeof(string));
            FifthId = AddField("FifthId", typeof(int));
            Mab = AddField("Mab", typeof(decimal));
            OtherTafsiliCode = AddField("OtherTafsiliCode", typeof(string));
            OtherTafsiliDesc = AddField("OtherTafsiliDesc", typeof(string));
            OtherTafsiliId = AddField("OtherTafsiliId", typeof(int));
            PersonTafsili = AddField("PersonTafsili", typeof(int));
            ProviderCode = AddField("ProviderCode", typeof(string));
            ProviderFullName = AddField("ProviderFullName", typeof(string));
            ProviderId = AddField("ProviderId", typeof(int));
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
            // Whether the account (levels 1 to 4) and the debtor account (5B to 8B) take a tafsili, fifth, sixth and seventh, as the form enables their boxes.
            string[] levels = { "HasTafsili", "HasFifth", "HasSixth", "HasSeventh" };
            for (int i = 0; i < 4; i++)
            {
                AddExpressionField("FactorGroup500000000" + (i + 1), "isnull((select A." + levels[i] + " from AccAccount A where A.AccountID = BuyDC.AccountId), 0)", typeof(bool));
                AddExpressionField("FactorGroup500000000" + (i + 5) + "B", "isnull((select A." + levels[i] + " from AccAccount A where A.AccountID = BuyDC.BedAccountId), 0)", typeof(bool));
            }
        }
    }
}
