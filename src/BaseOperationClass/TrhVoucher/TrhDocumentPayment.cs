using System;
using System.Data;
using System.Linq;

namespace BaseOperationClass.TrhVoucher
{
    /// <summary>
    /// The cheques that the treasury has issued (tables TrhCheckIssuanceHeader and
    /// TrhCheckIssuanceDetail), one row a cheque with its voucher: pending, passed (cashed, with its
    /// pass date) or voided (with its void date), as PaymentStatId 0, 1 or 2 holds.
    /// </summary>
    public class TrhDocumentPayment : TBaseMasterDetailOperation
    {
        /// <summary>Which cheques MainShow lists.</summary>
        public enum vouchertype { All, Passed, UnPassed, Falsed }

        /// <summary>The issued cheques (table TrhCheckIssuanceDetail).</summary>
        public class TrhDocumentPaymentDetail : TBaseOperation
        {
            public FieldInfo CheckIssuanceDetailID, CheckIssuanceHeaderID, DocNum, MaturityDate, DocPrice, PaymentStatId, PassDate, FalseDate;

            public TrhDocumentPaymentDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                SetMainTable("TrhCheckIssuanceDetail", 0, "CheckIssuanceDetailID");
                CheckIssuanceDetailID = AddField("CheckIssuanceDetailID", typeof(int));
                CheckIssuanceHeaderID = AddField("CheckIssuanceHeaderID", typeof(int));
                DocNum = AddField("DocNum", typeof(string));
                MaturityDate = AddField("MaturityDate", typeof(string));
                DocPrice = AddField("DocPrice", typeof(decimal));
                PaymentStatId = AddField("PaymentStatId", typeof(int));
                PassDate = AddField("PassDate", typeof(string));
                FalseDate = AddField("FalseDate", typeof(string));
            }
        }

        public FieldInfo CheckIssuanceHeaderID, VoucherNumber, VoucherDate, CheckPlaceMentFullDesc, RPWayDesc, TafsiliDesc, FifthDesc, SixthDesc;
        public TrhDocumentPaymentDetail Detail;

        public TrhDocumentPayment(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCheckIssuanceHeader", 0, "CheckIssuanceHeaderID");
            CheckIssuanceHeaderID = AddField("CheckIssuanceHeaderID", typeof(int));
            VoucherNumber = AddField("VoucherNumber", typeof(int));
            VoucherDate = AddField("VoucherDate", typeof(string));
            CheckPlaceMentFullDesc = AddExpressionField("CheckPlaceMentFullDesc", Trh.TrhCheckPlaceMent.FullDesc("TrhCheckIssuanceHeader.CheckPlaceMentID"), typeof(string));
            RPWayDesc = AddExpressionField("RPWayDesc", "(select R.RPWayDesc from TrhRPWay R where R.RPWayId = TrhCheckIssuanceHeader.RPWayId)", typeof(string));
            TafsiliDesc = AddExpressionField("TafsiliDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhCheckIssuanceHeader.TafsiliID)", typeof(string));
            FifthDesc = AddExpressionField("FifthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhCheckIssuanceHeader.FifthID)", typeof(string));
            SixthDesc = AddExpressionField("SixthDesc", "(select R.TafsiliDesc from AccTafsili R where R.TafsiliId = TrhCheckIssuanceHeader.SixthID)", typeof(string));
            FDetailOperation = Detail = new TrhDocumentPaymentDetail(MiddleLayer);
            DetailLinkField = Detail.CheckIssuanceHeaderID;
            // One row a cheque: the cheques' columns are selected beside their voucher's.
            FFields.AddRange(Detail.Fields.Where(f => f != Detail.CheckIssuanceHeaderID));
            FromClause = "TrhCheckIssuanceHeader inner join TrhCheckIssuanceDetail on (TrhCheckIssuanceDetail.CheckIssuanceHeaderID = TrhCheckIssuanceHeader.CheckIssuanceHeaderID)";
            OrderBy = "TrhCheckIssuanceDetail.MaturityDate";
        }

        /// <summary>
        /// The cheques of kind Type of the vouchers dated from YearStart to YearEnd (each when given),
        /// narrowed by MethodInfo; with Alarm, the pending ones only once they are due (maturity today or before).
        /// </summary>
        public DataTable MainShow(long SessionId, vouchertype Type, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, string YearStart, string YearEnd, bool Alarm)
        {
            string cond = Type == vouchertype.Passed ? "TrhCheckIssuanceDetail.PaymentStatId = 1"
                : Type == vouchertype.Falsed ? "TrhCheckIssuanceDetail.PaymentStatId = 2"
                : Type == vouchertype.UnPassed ? "isnull(TrhCheckIssuanceDetail.PaymentStatId, 0) = 0" : "1 = 1";
            if (YearStart != null) cond += " and TrhCheckIssuanceHeader.VoucherDate >= @x0";
            if (YearEnd != null) cond += " and TrhCheckIssuanceHeader.VoucherDate <= @x1";
            if (Alarm && Type == vouchertype.UnPassed) cond += " and TrhCheckIssuanceDetail.MaturityDate <= @x2";
            string today = Alarm ? new global::BaseOperationClass.System.SysValue(FMiddleLayer).GetServerDate(SessionId) : null;
            return SelectRows(SessionId, MethodInfo, cond, YearStart, YearEnd, today);
        }

        public DataTable MainShow(long SessionId, vouchertype Type, TMethodInfo MethodInfo, PlaceInfo PlaceInfo, bool Alarm)
        {
            return MainShow(SessionId, Type, MethodInfo, PlaceInfo, null, null, Alarm);
        }

        /// <summary>Sets the cheque DetailId, in state From, to state To with its date Date (none when To is pending); false when it is not in state From.</summary>
        private bool SetStat(long SessionId, int DetailId, int From, int To, string Date)
        {
            DataTable dt = OpenQuery(SessionId, "select count(*) from TrhCheckIssuanceDetail where CheckIssuanceDetailID = @p0 and isnull(PaymentStatId, 0) = @p1", DetailId, From);
            if (dt == null || Convert.ToInt32(dt.Rows[0][0]) == 0) return false;
            return OpenQuery(SessionId, "update TrhCheckIssuanceDetail set PaymentStatId = @p1, PassDate = case when @p1 = 1 then @p2 else null end, FalseDate = case when @p1 = 2 then @p2 else null end where CheckIssuanceDetailID = @p0",
                DetailId, To, Date) != null;
        }

        /// <summary>The pending cheque DetailId is passed (cashed) on Date.</summary>
        public bool DoPass(long SessionId, int DetailId, string Date) { return SetStat(SessionId, DetailId, 0, 1, Date); }

        /// <summary>The passed cheque DetailId is pending again.</summary>
        public bool DoUnPass(long SessionId, int DetailId) { return SetStat(SessionId, DetailId, 1, 0, null); }

        /// <summary>The pending cheque DetailId is voided on Date.</summary>
        public bool DoFalse(long SessionId, int DetailId, string Date) { return SetStat(SessionId, DetailId, 0, 2, Date); }

        /// <summary>The voided cheque DetailId is pending again.</summary>
        public bool DoUnFalse(long SessionId, int DetailId) { return SetStat(SessionId, DetailId, 2, 0, null); }
    }
}
