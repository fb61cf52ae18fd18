using System.Data;

namespace BaseOperationClass.Trh
{
    /// <summary>The orders of receipt and payment (table TrhRecPayOrder): a voucher type's order of an amount, which a treasury document carries out.</summary>
    public class TrhRecPayOrder : TBaseOperation
    {
        public FieldInfo RecPayOrderId, VoucherNumber, VoucherDate, VoucherTypeId, VoucherDesc, Price, TafsiliCode, FifthId, FifthCode, FifthDesc,
            SixthId, SixthCode, SixthDesc, SeventhId, SeventhCode, SeventhDesc, ToCashierCurrencyID, ToTankhahDarCurrencyID, ToBankAccountID;

        public TrhRecPayOrder(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhRecPayOrder", 0, "RecPayOrderId");
            RecPayOrderId = AddField("RecPayOrderId", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            Price = AddField("Price", typeof(decimal));
            TafsiliCode = AddExpressionField("TafsiliCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhRecPayOrder.TafsiliId)", typeof(string));
            FifthId = AddField("FifthId", typeof(int));
            FifthCode = AddExpressionField("FifthCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhRecPayOrder.FifthId)", typeof(string));
            FifthDesc = AddExpressionField("FifthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhRecPayOrder.FifthId)", typeof(string));
            SixthId = AddField("SixthId", typeof(int));
            SixthCode = AddExpressionField("SixthCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhRecPayOrder.SixthId)", typeof(string));
            SixthDesc = AddExpressionField("SixthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhRecPayOrder.SixthId)", typeof(string));
            SeventhId = AddField("SeventhId", typeof(int));
            SeventhCode = AddExpressionField("SeventhCode", "(select R.TafsiliCode from AccTafsili R where R.TafsiliId = TrhRecPayOrder.SeventhId)", typeof(string));
            SeventhDesc = AddExpressionField("SeventhDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhRecPayOrder.SeventhId)", typeof(string));
            ToCashierCurrencyID = AddField("ToCashierCurrencyID", typeof(int));
            ToTankhahDarCurrencyID = AddField("ToTankhahDarCurrencyID", typeof(int));
            ToBankAccountID = AddField("ToBankAccountID", typeof(int));
            // What a document that carries the order out takes from it (frmReceiptReject's pick), under the names it reads.
            foreach (string name in new[] { "KeyValue", "RpWayId", "TafsiliId", "TypeGoroh" })
                AddField(name, typeof(int));
            foreach (string name in new[] { "HasCashierCurrency", "HasTafGrp", "NeedPayOrder", "IsChequeSelected", "HasFifth", "HasSixth", "HasSeventh" })
                AddField(name, typeof(bool));
            foreach (string name in new[] { "RPWayDesc", "RPTypeTitle", "OtherSideCode", "OtherSideDesc", "CashierFullName", "TafsiliDescP", "Place5Code", "Place5Desc", "Place6Code", "Place6Desc", "Place7Code", "Place7Desc" })
                AddField(name, typeof(string));
        }

        /// <summary>The orders of voucher type VoucherTypeId.</summary>
        public DataTable SelectForVoucherType(long SessionId, int VoucherTypeId, PlaceInfo PlaceInfo)
        {
            return SelectForVoucherType(SessionId, VoucherTypeId, null, PlaceInfo);
        }

        /// <summary>The orders of voucher type VoucherTypeId that MethodInfo's filters choose.</summary>
        public DataTable SelectForVoucherType(long SessionId, int VoucherTypeId, TMethodInfo MethodInfo, PlaceInfo PlaceInfo)
        {
            return SelectRows(SessionId, MethodInfo, "TrhRecPayOrder.VoucherTypeId = @x0", VoucherTypeId);
        }
    }

    /// <summary>The payment orders.</summary>
    public class TrhPayOrder : TrhRecPayOrder
    {
        public TrhPayOrder(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
