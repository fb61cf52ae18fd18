using System;
using System.Data;
using System.Data.SqlClient;
using Types;

namespace BaseOperationClass.Trh
{
    /// <summary>
    /// How a document is paid (table TrhPaymentWay): rows of a way of receipt or payment with its
    /// tafsili levels, an amount and a description, each of one document, named by its kind
    /// (DocKind: 1 cheque issuance, 2 treasury document, 3 bank, 4 pay order) and its header's id.
    /// </summary>
    public class TrhPaymentWay : TBaseOperation
    {
        public FieldInfo PaymentWayId, DocKind, VoucherHeaderId, RPWayId, AccountId, AccountFullCode, AccountDesc, HasTafsili, HasFifth, HasSixth,
            HasSeventh, TafsiliId, TafCode, TafDesc, FifthId, FifthCode, FifthDesc, SixthId, SixthCode, SixthDesc, SeventhId, SeventhCode, SeventhDesc,
            Mab, PaymentWayDesc, intReferVoucherID, DocumentDate, Serial, BankFollowNo, ChequeNo;

        /// <summary>The rows that the last SaveChange refused (rownum, errortext), or null.</summary>
        public DataTable dtErrors;

        public TrhPaymentWay(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhPaymentWay", 0, "PaymentWayId");
            PaymentWayId = AddField("PaymentWayId", typeof(int));
            DocKind = AddField("DocKind", typeof(int));
            VoucherHeaderId = AddField("VoucherHeaderId", typeof(int));
            RPWayId = AddField("RPWayId", typeof(int));
            string account = "(select A.{0} from TrhRPWay W inner join AccAccount A on (A.AccountID = W.AccountId) where W.RPWayId = TrhPaymentWay.RPWayId)";
            AccountId = AddExpressionField("AccountId", "(select W.AccountId from TrhRPWay W where W.RPWayId = TrhPaymentWay.RPWayId)", typeof(int));
            AccountFullCode = AddExpressionField("AccountFullCode", string.Format(account, "AccountFullCode"), typeof(string), "کد حساب");
            AccountDesc = AddExpressionField("AccountDesc", "(select W.RPWayDesc from TrhRPWay W where W.RPWayId = TrhPaymentWay.RPWayId)", typeof(string), "روش دریافت و پرداخت");
            HasTafsili = AddExpressionField("HasTafsili", string.Format(account, "HasTafsili"), typeof(bool));
            HasFifth = AddExpressionField("HasFifth", string.Format(account, "HasFifth"), typeof(bool));
            HasSixth = AddExpressionField("HasSixth", string.Format(account, "HasSixth"), typeof(bool));
            HasSeventh = AddExpressionField("HasSeventh", string.Format(account, "HasSeventh"), typeof(bool));
            string tafsili = "(select R.{0} from AccTafsili R where R.TafsiliId = TrhPaymentWay.{1})";
            TafsiliId = AddField("TafsiliId", typeof(int));
            TafCode = AddExpressionField("TafCode", string.Format(tafsili, "TafsiliCode", "TafsiliId"), typeof(string), "تفصیلی");
            TafDesc = AddExpressionField("TafDesc", string.Format(tafsili, "TafsiliDesc", "TafsiliId"), typeof(string));
            FifthId = AddField("FifthId", typeof(int));
            FifthCode = AddExpressionField("FifthCode", string.Format(tafsili, "TafsiliCode", "FifthId"), typeof(string), "سطح پنجم");
            FifthDesc = AddExpressionField("FifthDesc", string.Format(tafsili, "TafsiliDesc", "FifthId"), typeof(string));
            SixthId = AddField("SixthId", typeof(int));
            SixthCode = AddExpressionField("SixthCode", string.Format(tafsili, "TafsiliCode", "SixthId"), typeof(string), "سطح ششم");
            SixthDesc = AddExpressionField("SixthDesc", string.Format(tafsili, "TafsiliDesc", "SixthId"), typeof(string));
            SeventhId = AddField("SeventhId", typeof(int));
            SeventhCode = AddExpressionField("SeventhCode", string.Format(tafsili, "TafsiliCode", "SeventhId"), typeof(string), "سطح هفتم");
            SeventhDesc = AddExpressionField("SeventhDesc", string.Format(tafsili, "TafsiliDesc", "SeventhId"), typeof(string));
            Mab = AddField("Price", typeof(long), "مبلغ");
            PaymentWayDesc = AddField("PaymentWayDesc", typeof(string), "شرح");
            intReferVoucherID = AddField("intReferVoucherID", typeof(int));
            DocumentDate = AddField("DocumentDate", typeof(string));
            Serial = AddField("Serial", typeof(string));
            BankFollowNo = AddField("BankFollowNo", typeof(string));
            ChequeNo = AddField("ChequeNo", typeof(string));
            OrderBy = "TrhPaymentWay.PaymentWayId";
        }

        /// <summary>The rows of document HeaderId of kind Kind, as MainTable.</summary>
        private DataTable GetPaymentWay(long SessionId, int Kind, int HeaderId)
        {
            return SelectRows(SessionId, null, "TrhPaymentWay.DocKind = @x0 and TrhPaymentWay.VoucherHeaderId = @x1", Kind, HeaderId);
        }

        public DataTable GetCheckIssuancePaymentWay(long SessionId, int HeaderId) { return GetPaymentWay(SessionId, 1, HeaderId); }
        public DataTable GetDocumentPaymentWay(long SessionId, int HeaderId) { return GetPaymentWay(SessionId, 2, HeaderId); }
        public DataTable GetRPBankPaymentWay(long SessionId, int HeaderId) { return GetPaymentWay(SessionId, 3, HeaderId); }
        public DataTable GetRecPayOrderPaymentWay(long SessionId, int HeaderId) { return GetPaymentWay(SessionId, 4, HeaderId); }

        /// <summary>
        /// The active staff as rows of way RpWayId, each with the tafsili of its person, for the
        /// pay month ComputeYearId of period kind PeriodType (element MonthElementId), as MainTable.
        /// The project holds no computed pay, so the rows carry no amount.
        /// </summary>
        public DataTable GetStaffDataForPaymentWay(long SessionId, int ComputeYearId, int PeriodType, int RpWayId, int MonthElementId, TMethodInfo MethodInfo)
        {
            DataTable dt = OpenQuery(SessionId, "select S.StaffCode, @p0 as RPWayId, T.TafsiliId, T.TafsiliCode as TafCode, T.TafsiliDesc as TafDesc from StfStaff S inner join AccTafsili T on (T.PersonId = S.PersonID) where isnull(S.InActive, 0) = 0 order by S.StaffCode", RpWayId);
            if (dt != null) FMainTable = dt;
            return dt;
        }

        /// <summary>
        /// Writes the changed rows Rows of document HeaderId of kind Kind, as frmPaymentWay hands
        /// them on (mb_iName the row's id, md its way, mi_iOneId, mb_iRow, mn and mr_dWord its
        /// tafsili levels, -1 for none, mt_checkPrice its amount, mt_iCheckNo its description,
        /// rowstat 1 new, 2 changed, 3 deleted, rownum its place in the grid). A row kept without
        /// its way is refused into dtErrors and nothing is written. All or nothing.
        /// </summary>
        public bool? SaveChange(long SessionId, DataTable Rows, int Kind, int HeaderId, bool IsAuto)
        {
            dtErrors = new DataTable();
            dtErrors.Columns.Add("rownum", typeof(int));
            dtErrors.Columns.Add("errortext", typeof(string));
            foreach (DataRow r in Rows.Rows)
                if (r["rowstat"].ToInt(0) != 3 && r["md"].ToInt(-1) <= 0)
                    dtErrors.Rows.Add(r["rownum"], "روش دریافت و پرداخت انتخاب نشده است");
            if (dtErrors.Rows.Count > 0)
                return false;
            dtErrors = null;
            Func<object, object> id = v => v.ToInt(-1) <= 0 ? DBNull.Value : v;
            try
            {
                using (var con = OpenConnection(SessionId))
                using (var tr = con.BeginTransaction())
                {
                    foreach (DataRow r in Rows.Rows)
                    {
                        var cmd = new SqlCommand("", con, tr);
                        cmd.Parameters.AddWithValue("@id", r["mb_iName"]);
                        cmd.Parameters.AddWithValue("@Kind", Kind);
                        cmd.Parameters.AddWithValue("@HeaderId", HeaderId);
                        cmd.Parameters.AddWithValue("@RPWayId", id(r["md"]));
                        cmd.Parameters.AddWithValue("@TafsiliId", id(r["mi_iOneId"]));
                        cmd.Parameters.AddWithValue("@FifthId", id(r["mb_iRow"]));
                        cmd.Parameters.AddWithValue("@SixthId", id(r["mn"]));
                        cmd.Parameters.AddWithValue("@SeventhId", id(r["mr_dWord"]));
                        cmd.Parameters.AddWithValue("@Price", r["mt_checkPrice"]);
                        cmd.Parameters.AddWithValue("@Desc", r["mt_iCheckNo"]);
                        int stat = r["rowstat"].ToInt(0);
                        cmd.CommandText = stat == 3 ? "delete from TrhPaymentWay where PaymentWayId = @id"
                            : stat == 2 ? "update TrhPaymentWay set RPWayId = @RPWayId, TafsiliId = @TafsiliId, FifthId = @FifthId, SixthId = @SixthId, SeventhId = @SeventhId, Price = @Price, PaymentWayDesc = @Desc where PaymentWayId = @id"
                            : "insert into TrhPaymentWay (DocKind, VoucherHeaderId, RPWayId, TafsiliId, FifthId, SixthId, SeventhId, Price, PaymentWayDesc) values (@Kind, @HeaderId, @RPWayId, @TafsiliId, @FifthId, @SixthId, @SeventhId, @Price, @Desc)";
                        cmd.ExecuteNonQuery();
                    }
                    tr.Commit();
                }
                ErrorMessage = "";
                return true;
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return false;
            }
        }
    }
}
