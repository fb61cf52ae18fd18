using System.Linq;
namespace BaseOperationClass.Trh
{
    /// <summary>
    /// The ways of receipt and payment (table TrhRPWay): each an account (moeen) offered to a
    /// treasury voucher type, with the voucher type it may refer to, and the tafsili levels its account takes.
    /// </summary>
    public class TrhRPWay : TBaseOperation
    {
        public FieldInfo RPWayId, VoucherTypeId, AccountId, AccountFullCode, AccountDesc, RPWayCode, RPWayDesc, ReferVoucherTypeId, InActive,
            HasTafsili, HasFifth, HasSixth, HasSeventh;

        /// <summary>A method info whose filters choose a way's descriptions, which a search box asks for with its text.</summary>
        public new class TMethodInfo : TBaseOperation.TMethodInfo
        {
            private readonly MHMiddle.TMiddleLayer FLayer;

            public TMethodInfo(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
            {
                FLayer = MiddleLayer;
            }

            public global::System.Data.DataTable TrhRPWay_GetData(string filterStr)
            {
                return new TrhRpWayDesc(FLayer).MainShow(global::System.Linq.Enumerable.Last(FLayer.Sessions.GetAllSessions()).SessionId, this);
            }
        }

        public TrhRPWay(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhRPWay", 0, "RPWayId");
            RPWayId = AddField("RPWayId", typeof(int));
            VoucherTypeId = AddField("VoucherTypeId", typeof(int));
            AccountId = AddField("AccountId", typeof(int));
            AccountFullCode = AddExpressionField("AccountFullCode", "(select R.AccountFullCode from AccAccount R where R.AccountID = TrhRPWay.AccountId)", typeof(string));
            AccountDesc = AddExpressionField("AccountDesc", "(select R.AccountDesc from AccAccount R where R.AccountID = TrhRPWay.AccountId)", typeof(string));
            RPWayCode = AddField("RPWayCode", typeof(string));
            RPWayDesc = AddField("RPWayDesc", typeof(string));
            ReferVoucherTypeId = AddField("ReferVoucherTypeId", typeof(int));
            InActive = AddField("InActive", typeof(bool));
            HasTafsili = AddExpressionField("HasTafsili", "(select R.HasTafsili from AccAccount R where R.AccountID = TrhRPWay.AccountId)", typeof(bool));
            HasFifth = AddExpressionField("HasFifth", "(select R.HasFifth from AccAccount R where R.AccountID = TrhRPWay.AccountId)", typeof(bool));
            HasSixth = AddExpressionField("HasSixth", "(select R.HasSixth from AccAccount R where R.AccountID = TrhRPWay.AccountId)", typeof(bool));
            HasSeventh = AddExpressionField("HasSeventh", "(select R.HasSeventh from AccAccount R where R.AccountID = TrhRPWay.AccountId)", typeof(bool));
            OrderBy = "TrhRPWay.RPWayCode";
        }

        /// <summary>A treasury order's ways list (frmRecPayOrder) takes the ways of the order's voucher type under the name DocumentHeaderId.</summary>
        protected override string FilterExpression(string Name)
        {
            return Name == "DocumentHeaderId" ? VoucherTypeId.SelectExpression : base.FilterExpression(Name);
        }

        /// <summary>Whether way RPWayId refers to a voucher type (ReferVoucherTypeId, given out); says so when it does not.</summary>
        /// <summary>The ways of account AccountId (all ways while none is chosen), in the layer's last session, for a lookup.</summary>
        public global::System.Data.DataTable GetData(object AccountId)
        {
            long SessionId = FMiddleLayer.Sessions.GetAllSessions().Last().SessionId;
            return AccountId == null || AccountId == global::System.DBNull.Value ? SelectRows(SessionId, null) : SelectRows(SessionId, null, "TrhRPWay.AccountId = @x0", AccountId);
        }

        public bool CheckHaveReferVoucherHeader(long SessionId, int RPWayId, out int ReferVoucherTypeId)
        {
            var dt = OpenQuery(SessionId, "select ReferVoucherTypeId from TrhRPWay where RPWayId = @p0", RPWayId);
            ReferVoucherTypeId = dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != global::System.DBNull.Value ? global::System.Convert.ToInt32(dt.Rows[0][0]) : 0;
            if (ReferVoucherTypeId == 0)
                FMiddleLayer.MessageCenter.ShowMessage("روش دریافت و پرداخت سند مرجع ندارد");
            return ReferVoucherTypeId != 0;
        }

        /// <summary>
        /// The text of description RpWayDescId (its second text for a row's description when Detail),
        /// each of Values' names in it, as [Name], replaced by its value.
        /// </summary>
        public string GetRpWayDescription(long SessionId, bool IsHeader, int RpWayDescId, global::System.Collections.Generic.List<Types.NameValue> Values, bool Detail)
        {
            var dt = OpenQuery(SessionId, "select Description, Description2 from TrhRpWayDesc where RpWayDescId = @p0", RpWayDescId);
            if (dt == null || dt.Rows.Count == 0) return "";
            string text = global::System.Convert.ToString(dt.Rows[0][Detail ? 1 : 0]);
            foreach (Types.NameValue v in Values)
                text = text.Replace("[" + v.Name + "]", global::System.Convert.ToString(v.Value));
            return text;
        }
    }
}
