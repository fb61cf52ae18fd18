using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BaseOperationClass.TrhVoucher
{
    /// <summary>
    /// The vouchers of issued cheques (table TrhCheckIssuanceHeader) and their cheques (table
    /// TrhCheckIssuanceDetail), with what printing a cheque takes.
    /// </summary>
    public class TrhCheckIssuanceHeader : TBaseMasterDetailOperation
    {
        /// <summary>The cheques of a voucher (table TrhCheckIssuanceDetail).</summary>
        public class TrhCheckIssuanceDetail : TBaseOperation
        {
            public FieldInfo CheckIssuanceDetailID, CheckIssuanceHeaderID, DocNum, MaturityDate, DocPrice, DetailXDesc, RowNum, SafteNum, DocPriceRial, PaymentStatId, ChkDifferentWithChk;

            public TrhCheckIssuanceDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("TrhCheckIssuanceDetail", 0, "CheckIssuanceDetailID");
                CheckIssuanceDetailID = AddField("CheckIssuanceDetailID", typeof(int));
                CheckIssuanceHeaderID = AddField("CheckIssuanceHeaderID", typeof(int));
                DocNum = AddField("DocNum", typeof(string));
                MaturityDate = AddField("MaturityDate", typeof(string));
                DocPrice = AddField("DocPrice", typeof(decimal));
                DetailXDesc = AddField("DetailXDesc", typeof(string));
                RowNum = AddField("RowNum", typeof(int));
                SafteNum = AddField("SafteNum", typeof(string));
                DocPriceRial = AddField("DocPriceRial", typeof(decimal));
                PaymentStatId = AddField("PaymentStatId", typeof(int));
                ChkDifferentWithChk = AddField("ChkDifferentWithChk", typeof(bool));
            }
        }

        public FieldInfo CheckIssuanceHeaderID, VoucherNumber, VoucherDate, TafsiliID, TafsiliDesc, Description, VoucherDesc;
        public FieldInfo VoucherTypeID, VoucherTypeDesc, VoucherNature, VoucherNatueDesc, VoucherIdentityId, VoucherIdentityDesc, CheckPlaceMentID, CheckPlaceMentCode,
            CheckPlaceMentFullDesc, RPWayId, RPWayCode, RPWayDesc, AccountId, RecPayOrderId, RecPayOrderNumber, RecPayOrderDate, FifthID, FifthCode, FifthDesc,
            SixthID, SixthCode, SixthDesc, SeventhId, SeventhCode, SeventhDesd, TafsiliCode, ToBankAccountID, ToBankAccountCode, ToBankAccountDesc,
            CashierCurrencyID, CashCode, CashierFullDesc, TankhahDarCurrencyID, TankhahCode, TankhahDarFullDesc, CurrencyID, CurrencyDesc, IsRial, CurrencyRate,
            ReferNumber, ReferDate, AccVoucherNum, CommonStructID, YearId, IsTemp, HasTafsili, HasFifth, HasSixth, HasSeventh;
        /// <summary>Whether the voucher saved is a guarantee without a date (nature 49 with the box checked), as the form sets it before saving.</summary>
        public bool IsTazminiWithoutDate;
        /// <summary>Whether saving the voucher also wrote a cheque's or a guarantee's payment order; no save here writes one.</summary>
        public bool IsRecPayOrderPWInsert, IsRecPayOrderBgInsert;
        public TrhCheckIssuanceDetail Detail;

        public TrhCheckIssuanceHeader(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCheckIssuanceHeader", 0, "CheckIssuanceHeaderID");
            CheckIssuanceHeaderID = AddField("CheckIssuanceHeaderID", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            TafsiliID = AddField("TafsiliID", typeof(int));
            TafsiliDesc = AddExpressionField("TafsiliDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhCheckIssuanceHeader.TafsiliID)", typeof(string));
            Description = AddField("Description", typeof(string));
            VoucherDesc = AddField("VoucherDesc", typeof(string));
            VoucherTypeID = AddField("VoucherTypeID", typeof(int));
            VoucherTypeDesc = AddExpressionField("VoucherTypeDesc", "(select R.VoucherTypeDesc from ComVoucherType R where R.VoucherTypeID = TrhCheckIssuanceHeader.VoucherTypeID)", typeof(string));
            VoucherNature = AddField("VoucherNature", typeof(int));
            VoucherNatueDesc = AddExpressionField("VoucherNatueDesc", "(select R.CommonDesc from CommonInfo R where R.CommonId = TrhCheckIssuanceHeader.VoucherNature)", typeof(string));
            VoucherIdentityId = AddField("VoucherIdentityId", typeof(int));
            VoucherIdentityDesc = AddExpressionField("VoucherIdentityDesc", "(select R.VoucherIdentityDesc from ComVoucherIdentity R where R.VoucherIdentityId = TrhCheckIssuanceHeader.VoucherIdentityId)", typeof(string));
            CheckPlaceMentID = AddField("CheckPlaceMentID", typeof(int));
            CheckPlaceMentCode = AddExpressionField("CheckPlaceMentCode", "(select A.AccountNumber from TrhCheckPlaceMent P inner join ComBankAccount A on (A.BankAccountID = P.BankAccountId) where P.CheckPlaceMentId = TrhCheckIssuanceHeader.CheckPlaceMentID)", typeof(string));
            CheckPlaceMentFullDesc = AddExpressionField("CheckPlaceMentFullDesc", Trh.TrhCheckPlaceMent.FullDesc("TrhCheckIssuanceHeader.CheckPlaceMentID"), typeof(string));
            RPWayId = AddField("RPWayId", typeof(int));
            RPWayCode = AddExpressionField("RPWayCode", "(select R.RPWayCode from TrhRPWay R where R.RPWayId = TrhCheckIssuanceHeader.RPWayId)", typeof(string));
            RPWayDesc = AddExpressionField("RPWayDesc", "(select R.RPWayDesc from TrhRPWay R where R.RPWayId = TrhCheckIssuanceHeader.RPWayId)", typeof(string));
            AccountId = AddExpressionField("AccountId", "(select R.AccountId from TrhRPWay R where R.RPWayId = TrhCheckIssuanceHeader.RPWayId)", typeof(int));
            RecPayOrderId = AddField("RecPayOrderId", typeof(int));
            RecPayOrderNumber = AddExpressionField("RecPayOrderNumber", "(select R.VoucherNumber from TrhRecPayOrder R where R.RecPayOrderId = TrhCheckIssuanceHeader.RecPayOrderId)", typeof(int));
            RecPayOrderDate = AddExpressionField("RecPayOrderDate", "(select R.VoucherDate from TrhRecPayOrder R where R.RecPayOrderId = TrhCheckIssuanceHeader.RecPayOrderId)", typeof(string));
            TafsiliCode = AddExpressionField("TafsiliCode", Tafsili("TafsiliCode", "TafsiliID"), typeof(string));
            FifthID = AddField("FifthID", typeof(int));
            FifthCode = AddExpressionField("FifthCode", Tafsili("TafsiliCode", "FifthID"), typeof(string));
            FifthDesc = AddExpressionField("FifthDesc", Tafsili("TafsiliDesc", "FifthID"), typeof(string));
            SixthID = AddField("SixthID", typeof(int));
            SixthCode = AddExpressionField("SixthCode", Tafsili("TafsiliCode", "SixthID"), typeof(string));
            SixthDesc = AddExpressionField("SixthDesc", Tafsili("TafsiliDesc", "SixthID"), typeof(string));
            SeventhId = AddField("SeventhId", typeof(int));
            SeventhCode = AddExpressionField("SeventhCode", Tafsili("TafsiliCode", "SeventhId"), typeof(string));
            SeventhDesd = AddExpressionField("SeventhDesd", Tafsili("TafsiliDesc", "SeventhId"), typeof(string));
            ToBankAccountID = AddField("ToBankAccountID", typeof(int));
            ToBankAccountCode = AddExpressionField("ToBankAccountCode", "(select R.AccountNumber from ComBankAccount R where R.BankAccountID = TrhCheckIssuanceHeader.ToBankAccountID)", typeof(string));
            ToBankAccountDesc = AddExpressionField("ToBankAccountDesc", "(select R.BranchCode from ComBankAccount R where R.BankAccountID = TrhCheckIssuanceHeader.ToBankAccountID)", typeof(string));
            CashierCurrencyID = AddField("CashierCurrencyID", typeof(int));
            CashCode = AddExpressionField("CashCode", "(select T.TafsiliCode from TrhCashierCurrency R inner join AccTafsili T on (T.TafsiliId = R.TafsiliId) where R.CashierCurrencyID = TrhCheckIssuanceHeader.CashierCurrencyID)", typeof(string));
            CashierFullDesc = AddExpressionField("CashierFullDesc", "(select T.TafsiliDesc from TrhCashierCurrency R inner join AccTafsili T on (T.TafsiliId = R.TafsiliId) where R.CashierCurrencyID = TrhCheckIssuanceHeader.CashierCurrencyID)", typeof(string));
            TankhahDarCurrencyID = AddField("TankhahDarCurrencyID", typeof(int));
            TankhahCode = AddExpressionField("TankhahCode", "(select T.TafsiliCode from TrhTankhahDarCurrency R inner join AccTafsili T on (T.TafsiliId = R.TafsiliId) where R.TankhahDarCurrencyID = TrhCheckIssuanceHeader.TankhahDarCurrencyID)", typeof(string));
            TankhahDarFullDesc = AddExpressionField("TankhahDarFullDesc", "(select T.TafsiliDesc from TrhTankhahDarCurrency R inner join AccTafsili T on (T.TafsiliId = R.TafsiliId) where R.TankhahDarCurrencyID = TrhCheckIssuanceHeader.TankhahDarCurrencyID)", typeof(string));
            CurrencyID = AddField("CurrencyID", typeof(int));
            CurrencyDesc = AddExpressionField("CurrencyDesc", "(select R.CurrencyDesc from ComCurrency R where R.CurrencyID = TrhCheckIssuanceHeader.CurrencyID)", typeof(string));
            IsRial = AddField("IsRial", typeof(bool));
            CurrencyRate = AddField("CurrencyRate", typeof(decimal));
            ReferNumber = AddField("ReferNumber", typeof(string));
            ReferDate = AddField("ReferDate", typeof(string));
            AccVoucherNum = AddField("AccVoucherNum", typeof(string));
            YearId = AddField("YearId", typeof(int));
            IsTemp = AddField("IsTemp", typeof(bool));
            // The levels that the way's account takes, which a reopened voucher's lookups follow.
            HasTafsili = AddExpressionField("HasTafsili", WayAccount("HasTafsili"), typeof(bool));
            HasFifth = AddExpressionField("HasFifth", WayAccount("HasFifth"), typeof(bool));
            HasSixth = AddExpressionField("HasSixth", WayAccount("HasSixth"), typeof(bool));
            HasSeventh = AddExpressionField("HasSeventh", WayAccount("HasSeventh"), typeof(bool));
            // The voucher type's common structure id, whose start the form's list filters on: its id as text (type 76 and the types under it).
            CommonStructID = AddExpressionField("CommonStructIDField", "cast(TrhCheckIssuanceHeader.VoucherTypeID as nvarchar(20))", typeof(string));
            FDetailOperation = Detail = new TrhCheckIssuanceDetail(MiddleLayer);
            DetailLinkField = Detail.CheckIssuanceHeaderID;
        }

        /// <summary>The year, which the voucher forms set on a new document and list by.</summary>
        public FieldInfo pYearId { get { return YearId; } }

        /// <summary>The SQL of a tafsili's column (its code or description) by the voucher's column IdColumn.</summary>
        static string Tafsili(string Column, string IdColumn)
        {
            return "(select R." + Column + " from AccTafsili R where R.TafsiliId = TrhCheckIssuanceHeader." + IdColumn + ")";
        }

        /// <summary>The SQL of a column of the account of the voucher's payment way.</summary>
        static string WayAccount(string Column)
        {
            return "(select A." + Column + " from TrhRPWay W inner join AccAccount A on (A.AccountID = W.AccountId) where W.RPWayId = TrhCheckIssuanceHeader.RPWayId)";
        }

        /// <summary>Empties the voucher's other side (a tafsili, a bank account, a cashier or a petty-cash holder) when its voucher type changes.</summary>
        public void ClearOtherSideFields()
        {
            foreach (FieldInfo f in new[] { TafsiliID, ToBankAccountID, CashierCurrencyID, TankhahDarCurrencyID })
                f.Value = DBNull.Value;
        }

        /// <summary>
        /// The cheques of voucher HeaderId to print, as MainTable: each with its voucher's tafsili and
        /// descriptions, its cheque book's print layout (ImageFile), its date (Date) and its amount in words (AmountStr).
        /// </summary>
        public DataTable ShowDetailForPrint(long SessionId, int HeaderId)
        {
            DataTable dt = OpenQuery(SessionId, "select " + Detail.SelectList() + ", " + TafsiliDesc.Expression + " as TafsiliDesc, TrhCheckIssuanceHeader.Description as Description, "
                + "TrhCheckIssuanceHeader.VoucherDesc as VoucherDesc, null as PayTafsiliNationalCode, TrhCheckIssuanceDetail.MaturityDate as Date, "
                + "(select F.ImageFile from TrhCheckPlaceMent P inner join TrhCheckFormat F on (F.CheckFormatId = P.CheckFormatId) where P.CheckPlaceMentId = TrhCheckIssuanceHeader.CheckPlaceMentID) as ImageFile "
                + "from TrhCheckIssuanceDetail inner join TrhCheckIssuanceHeader on (TrhCheckIssuanceHeader.CheckIssuanceHeaderID = TrhCheckIssuanceDetail.CheckIssuanceHeaderID) "
                + "where TrhCheckIssuanceDetail.CheckIssuanceHeaderID = @p0 order by TrhCheckIssuanceDetail.DocNum", HeaderId);
            if (dt == null) return null;
            dt.Columns.Add("AmountStr", typeof(string));
            foreach (DataRow r in dt.Rows)
                r["AmountStr"] = r[Detail.DocPrice.GridFieldName] == DBNull.Value ? "" : InWords((long)Math.Round(Convert.ToDecimal(r[Detail.DocPrice.GridFieldName])));
            dt.AcceptChanges();
            FMainTable = dt;
            return dt;
        }

        static readonly string[] Ones = { "", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه", "ده", "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        static readonly string[] Tens = { "", "", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
        static readonly string[] Hundreds = { "", "یکصد", "دویست", "سیصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };
        static readonly string[] Scales = { "", " هزار", " میلیون", " میلیارد", " هزار میلیارد" };

        /// <summary>The amount in Persian words, as a cheque writes it: e.g. 1250 is "یک هزار و دویست و پنجاه".</summary>
        public static string InWords(long Amount)
        {
            if (Amount == 0) return "صفر";
            var groups = new List<string>();
            for (int scale = 0; Amount > 0; scale++, Amount /= 1000)
            {
                int n = (int)(Amount % 1000);
                if (n == 0) continue;
                var parts = new List<string> { Hundreds[n / 100] };
                n %= 100;
                if (n < 20) parts.Add(Ones[n]);
                else { parts.Add(Tens[n / 10]); parts.Add(Ones[n % 10]); }
                groups.Insert(0, string.Join(" و ", parts.Where(p => p != "")) + Scales[scale]);
            }
            return string.Join(" و ", groups);
        }
    }
}
