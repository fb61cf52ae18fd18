using System.Data;

namespace BaseOperationClass.Trh
{
    /// <summary>The cheques chosen for an order of receipt or payment (table TrhRecPayDetail).</summary>
    public class TrhRecPayDetail : TBaseOperation
    {
        public FieldInfo RecPayDetailId, RecPayOrderId, ChequeID, DetailDesc;
        /// <summary>The columns of the cheques' rows that the order form's grid shows (ShowDetail's and the grid's own).</summary>
        public FieldInfo RecPayOrderDetailId, ChequeId, DocNum, DocDate, DocPrice, Serial, MaturityDate, BankID, BankDesc, BankBranch, AccountCode, LocationID, LocationDesc, DetailXDesc, PaymentStatId, PlaceId, ChequeType;

        public TrhRecPayDetail(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhRecPayDetail", 0, "RecPayDetailId");
            RecPayDetailId = AddField("RecPayDetailId", typeof(int));
            RecPayOrderId = AddField("RecPayOrderId", typeof(int));
            ChequeID = AddField("ChequeID", typeof(int));
            DetailDesc = AddField("DetailDesc", typeof(string));
            RecPayOrderDetailId = ResultField("RecPayOrderDetailId", typeof(int));
            ChequeId = ResultField("ChequeId", typeof(int));
            DocNum = ResultField("DocNum", typeof(string));
            DocDate = ResultField("DocDate", typeof(string));
            DocPrice = ResultField("DocPrice", typeof(decimal));
            Serial = ResultField("Serial", typeof(string));
            MaturityDate = ResultField("MaturityDate", typeof(string));
            BankID = ResultField("BankID", typeof(int));
            BankDesc = ResultField("BankDesc", typeof(string));
            BankBranch = ResultField("BankBranch", typeof(string));
            AccountCode = ResultField("AccountCode", typeof(string));
            LocationID = ResultField("LocationID", typeof(int));
            LocationDesc = ResultField("LocationDesc", typeof(string));
            DetailXDesc = ResultField("DetailDesc", typeof(string));
            PaymentStatId = ResultField("PaymentStatId", typeof(int));
            PlaceId = ResultField("PlaceId", typeof(int));
            ChequeType = ResultField("ChequeType", typeof(int));
        }

        /// <summary>The cheques of order RecPayOrderId with their number, date, amount, bank and place; null when the query fails.</summary>
        public DataTable ShowDetail(long SessionId, int RecPayOrderId)
        {
            DataTable dt = OpenQuery(SessionId, "select C.ChequeId as ChequeID, C.Serial, C.DocNum, C.MaturityDate, C.DocPrice, C.BankID, C.BankBranch, C.BankBranch as BranchNameF, C.AccountCode, C.LocationID, "
                + "(select R.BankDesc from ComBank R where R.BankID = C.BankID) as BankDesc, (select R.LocationDesc from ComLocation R where R.LocationID = C.LocationID) as LocationDesc, D.DetailDesc "
                + "from TrhRecPayDetail D inner join TrhDocumentCheque C on (C.ChequeID = D.ChequeID) where D.RecPayOrderId = @p0", RecPayOrderId);
            return dt;
        }
    }
}
