using System.Data;

namespace BaseOperationClass.Trh
{
    /// <summary>The cheques chosen for an order of receipt or payment (table TrhRecPayDetail).</summary>
    public class TrhRecPayDetail : TBaseOperation
    {
        public FieldInfo RecPayDetailId, RecPayOrderId, ChequeID, DetailDesc;

        public TrhRecPayDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhRecPayDetail", 0, "RecPayDetailId");
            RecPayDetailId = AddField("RecPayDetailId", typeof(int));
            RecPayOrderId = AddField("RecPayOrderId", typeof(int));
            ChequeID = AddField("ChequeID", typeof(int));
            DetailDesc = AddField("DetailDesc", typeof(string));
        }

        /// <summary>The cheques of order RecPayOrderId with their number, date, amount, bank and place; null when it has none.</summary>
        public DataTable ShowDetail(long SessionId, int RecPayOrderId)
        {
            DataTable dt = OpenQuery(SessionId, "select C.ChequeId as ChequeID, C.Serial, C.DocNum, C.MaturityDate, C.DocPrice, C.BankID, C.BankBranch, C.BankBranch as BranchNameF, C.AccountCode, C.LocationID, "
                + "(select R.BankDesc from ComBank R where R.BankID = C.BankID) as BankDesc, (select R.LocationDesc from ComLocation R where R.LocationID = C.LocationID) as LocationDesc, D.DetailDesc "
                + "from TrhRecPayDetail D inner join TrhDocumentCheque C on (C.ChequeID = D.ChequeID) where D.RecPayOrderId = @p0", RecPayOrderId);
            return dt == null || dt.Rows.Count == 0 ? null : dt;
        }
    }
}
