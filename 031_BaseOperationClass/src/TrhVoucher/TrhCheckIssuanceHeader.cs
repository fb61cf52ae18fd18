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
            public FieldInfo CheckIssuanceDetailID, CheckIssuanceHeaderID, DocNum, MaturityDate, DocPrice, DetailXDesc;

            public TrhCheckIssuanceDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("TrhCheckIssuanceDetail", 0, "CheckIssuanceDetailID");
                CheckIssuanceDetailID = AddField("CheckIssuanceDetailID", typeof(int));
                CheckIssuanceHeaderID = AddField("CheckIssuanceHeaderID", typeof(int));
                DocNum = AddField("DocNum", typeof(string));
                MaturityDate = AddField("MaturityDate", typeof(string));
                DocPrice = AddField("DocPrice", typeof(decimal));
                DetailXDesc = AddField("DetailXDesc", typeof(string));
            }
        }

        public FieldInfo CheckIssuanceHeaderID, VoucherNumber, VoucherDate, TafsiliID, TafsiliDesc, Description, VoucherDesc;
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
            FDetailOperation = Detail = new TrhCheckIssuanceDetail(MiddleLayer);
            DetailLinkField = Detail.CheckIssuanceHeaderID;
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
