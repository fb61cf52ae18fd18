using System;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Trh
{
    /// <summary>
    /// The cheque books placed on bank accounts (table TrhCheckPlaceMent): a run of Count cheque
    /// numbers from FromNumber to ToNumber of a bank account, printed in a cheque format.
    /// </summary>
    public class TrhCheckPlaceMent : TBaseOperation
    {
        public FieldInfo CheckPlaceMentId, BankAccountId, CheckFormatId, FromNumber, ToNumber, Count, CheckPlaceMentFullDesc, BankAccountDesc, CheckFormatDesc, BranchDesc, TafsiliCode, TafsiliDesc, Pattern, OfficeCode;
        /// <summary>A cheque's number, the column of the rows that GetCheckNumber and GetKrCheckDT give.</summary>
        public FieldInfo CheckNumber = new FieldInfo(null, "TrhCheckPlaceMent", "CheckNumber", typeof(int));

        /// <summary>Its columns alone, as a form names them before it has a session.</summary>
        public TrhCheckPlaceMent() : this(null) { }

        public TrhCheckPlaceMent(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCheckPlaceMent", 0, "CheckPlaceMentId");
            CheckPlaceMentId = AddField("CheckPlaceMentId", typeof(int));
            BankAccountId = AddField("BankAccountId", typeof(int));
            CheckFormatId = AddField("CheckFormatId", typeof(int));
            FromNumber = AddField("FromNumber", typeof(int));
            ToNumber = AddField("ToNumber", typeof(int));
            Count = AddField("Count", typeof(int));
            BankAccountId.AllowNullWhenNew = FromNumber.AllowNullWhenNew = false;
            CheckPlaceMentFullDesc = AddExpressionField("CheckPlaceMentFullDesc", FullDesc("TrhCheckPlaceMent.CheckPlaceMentId"), typeof(string));
            BankAccountDesc = AddExpressionField("BankAccountDesc", "cast((select A.AccountNumber from ComBankAccount A where A.BankAccountID = TrhCheckPlaceMent.BankAccountId) as nvarchar(50))", typeof(string));
            BranchDesc = AddExpressionField("BranchDesc", "cast((select A.BranchCode from ComBankAccount A where A.BankAccountID = TrhCheckPlaceMent.BankAccountId) as nvarchar(50))", typeof(string));
            TafsiliCode = AddExpressionField("TafsiliCode", "(select A.TafsiliCode from ComBankAccount A where A.BankAccountID = TrhCheckPlaceMent.BankAccountId)", typeof(string));
            TafsiliDesc = AddExpressionField("TafsiliDesc", "(select T.TafsiliDesc from ComBankAccount A inner join AccTafsili T on (T.TafsiliCode = A.TafsiliCode) where A.BankAccountID = TrhCheckPlaceMent.BankAccountId)", typeof(string));
            // The disk format of the account's bank (its layout and office), which a cheque issuance's disk writes in.
            Pattern = AddExpressionField("Pattern", "(select F.LogoInfor from ComBankAccount A inner join StfBankFormat F on (F.BankId = A.BankID) where A.BankAccountID = TrhCheckPlaceMent.BankAccountId)", typeof(byte[]));
            OfficeCode = AddExpressionField("OfficeCode", "(select F.OfficeCode from ComBankAccount A inner join StfBankFormat F on (F.BankId = A.BankID) where A.BankAccountID = TrhCheckPlaceMent.BankAccountId)", typeof(string));
            CheckFormatDesc = AddExpressionField("CheckFormatDesc", "cast((select F.CheckFormatDesc from TrhCheckFormat F where F.CheckFormatId = TrhCheckPlaceMent.CheckFormatId) as nvarchar(200))", typeof(string));
        }

        /// <summary>The SQL of a cheque book's description (its account's number and its first and last cheque numbers) by the id that Id selects.</summary>
        public static string FullDesc(string Id)
        {
            return "cast((select isnull(A.AccountNumber, '') + ' : ' + cast(P.FromNumber as nvarchar(20)) + ' - ' + cast(P.ToNumber as nvarchar(20)) from TrhCheckPlaceMent P left join ComBankAccount A on (A.BankAccountID = P.BankAccountId) where P.CheckPlaceMentId = " + Id + ") as nvarchar(200))";
        }

        /// <summary>
        /// The cheque numbers of cheque book CheckPlaceMentId (every book when it is 0) that no cheque
        /// issuance used and that are not voided: from its FromNumber to its ToNumber, with CheckPlaceMentId beside each.
        /// </summary>
        public DataTable GetCheckNumber(long SessionId, int CheckPlaceMentId)
        {
            DataTable books = OpenQuery(SessionId, "select CheckPlaceMentId, FromNumber, ToNumber from TrhCheckPlaceMent where CheckPlaceMentId = @p0 or @p0 = 0", CheckPlaceMentId);
            DataTable used = OpenQuery(SessionId, "select H.CheckPlaceMentID as Id, D.DocNum as Num from TrhCheckIssuanceDetail D inner join TrhCheckIssuanceHeader H on (H.CheckIssuanceHeaderID = D.CheckIssuanceHeaderID) "
                + "union all select CheckPlaceMentId as Id, DocNum as Num from TrhCheckFalse");
            var taken = used == null ? new string[0] : used.Rows.Cast<DataRow>().Select(r => r["Id"] + ":" + r["Num"]).ToArray();
            DataTable dt = new DataTable();
            dt.Columns.Add(CheckNumber.GridFieldName, typeof(int));
            dt.Columns.Add("CheckPlaceMentId", typeof(int));
            if (books != null)
                foreach (DataRow b in books.Rows)
                    if (b["FromNumber"] != DBNull.Value && b["ToNumber"] != DBNull.Value)
                        for (int n = Convert.ToInt32(b["FromNumber"]); n <= Convert.ToInt32(b["ToNumber"]); n++)
                            if (!taken.Contains(b["CheckPlaceMentId"] + ":" + n))
                                dt.Rows.Add(n, b["CheckPlaceMentId"]);
            return dt;
        }

        /// <summary>
        /// The free cheque numbers of the cheque book that CheckPlaceMentId's value names (of every book
        /// when none is named), for a cheque number's lookup (SearchBox.MethodGetData).
        /// </summary>
        public DataTable GetKrCheckDT(string filterStr)
        {
            return GetCheckNumber(FMiddleLayer.Sessions.GetAllSessions().Last().SessionId, CheckPlaceMentId.IsNull ? 0 : Convert.ToInt32(CheckPlaceMentId.Value));
        }
    }
}
