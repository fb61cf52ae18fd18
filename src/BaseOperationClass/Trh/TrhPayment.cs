using System;
using System.Data;
using System.Linq;

namespace BaseOperationClass.Trh
{
    /// <summary>
    /// The payments that a treasury or trade document makes towards vouchers (table TrhPayment):
    /// the paying document by its kind (DocType, frmPayment's eDocPayment) and id, the amount and date,
    /// and the one voucher, loan, cash row or return that each row pays.
    /// </summary>
    public class TrhPayment : TBaseOperation
    {
        public FieldInfo PaymentId, DocType, DocId, PaymentDate, Mab, VoucherID, BankLoanID, CTDetailId, RetSaleHeaderID, SaleDCID, BuyHeaderID,
            BuyDCID, RetBuyHeaderID;
        /// <summary>The paying deposit and treasury document of a sale's payment, as MainShow_ForSale gives them.</summary>
        public FieldInfo RpBankId, DocumentHeaderId;
        /// <summary>A shop sale's payment amount and its bank account, as ShowCashRpBankForShopSale gives them.</summary>
        public FieldInfo Price, BankAccountDesc;

        public TrhPayment(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhPayment", 0, "PaymentId");
            PaymentId = AddField("PaymentId", typeof(int));
            DocType = AddField("DocType", typeof(int));
            DocId = AddField("DocId", typeof(int));
            PaymentDate = AddField("PaymentDate", typeof(string));
            Mab = AddField("Mab", typeof(decimal));
            VoucherID = AddField("VoucherID", typeof(int));
            BankLoanID = AddField("BankLoanID", typeof(int));
            CTDetailId = AddField("CTDetailId", typeof(int));
            RetSaleHeaderID = AddField("RetSaleHeaderID", typeof(int));
            SaleDCID = AddField("SaleDCID", typeof(int));
            BuyHeaderID = AddField("BuyHeaderID", typeof(int));
            BuyDCID = AddField("BuyDCID", typeof(int));
            RetBuyHeaderID = AddField("RetBuyHeaderID", typeof(int));
            RpBankId = ResultField("RpBankId", typeof(int));
            DocumentHeaderId = ResultField("DocumentHeaderId", typeof(int));
            Price = ResultField("Price", typeof(decimal));
            BankAccountDesc = ResultField("BankAccountDesc", typeof(string));
        }

        /// <summary>
        /// The payments made for sale voucher SaleHeaderId (or for instalment LoanId): each with the kind
        /// of what pays it (DocumentTypeCode), its paying treasury document (and that document's kind, DocumentTypeID, 0 for none), deposit or cash row, and amount,
        /// and the voucher paid under SaleHeaderID as the shop invoice reads it.
        /// </summary>
        public DataTable MainShow_ForSale(long SessionId, int? SaleHeaderId, int? LoanId = null)
        {
            return OpenQuery(SessionId, "select PaymentId, DocType as DocumentTypeCode, case when DocType = @p2 then DocId end as LinkedDocumentHeaderID,"
                + " case when DocType = @p2 then DocId end as DocumentHeaderId, case when DocType = @p3 then DocId end as RpBankId, CTDetailId, Mab, PaymentDate, VoucherID as SaleHeaderID,"
                + " cast(isnull((select H.DocumentTypeID from TrhDocumentHeader H where H.DocumentHeaderID = TrhPayment.DocId and TrhPayment.DocType = @p2), 0) as tinyint) as DocumentTypeID"
                + " from TrhPayment where (@p0 is null or VoucherID = @p0) and (@p1 is null or BankLoanID = @p1)",
                SaleHeaderId, LoanId, DocumentType.DocumentTypeCode.Sale, DocumentType.DocumentTypeCode.Varizi);
        }

        /// <summary>
        /// The cash and bank payments of shop sale SaleHeaderId, kept as MainTable: each with its amount (Price), its
        /// cash voucher (CTHeaderID, also ForSettleId when it is cash) or its deposit (RPBankID).
        /// </summary>
        public DataTable ShowCashRpBankForShopSale(long SessionId, int SaleHeaderId)
        {
            DataTable dt = OpenQuery(SessionId, "select p.PaymentId, p.Mab as Price, d.CTHeaderID, d.CTHeaderID as ForSettleId,"
                + " case when p.DocType = @p1 then p.DocId end as RPBankID, null as CashAccountID, null as CashAccountDesc, null as BankAccountDesc, p.PaymentDate"
                + " from TrhPayment p left join TrhCTDetail d on d.CTDetailID = p.CTDetailId where p.VoucherID = @p0",
                SaleHeaderId, DocumentType.DocumentTypeCode.Varizi);
            if (dt != null) FMainTable = dt;
            return dt;
        }

        /// <summary>
        /// Records a payment for sale voucher SaleHeaderId or its instalment LoanId: by the deposit RPBankId
        /// (RPBankMab), the cash row CTDetailId (CashMab) or the treasury document DocumentHeaderId
        /// (DocumentMab), whichever is given, on ADate, rounded when IsRound.
        /// </summary>
        public bool InsertPaymentFoSale(object Transaction, long SessionId, int? SaleHeaderId, int? LoanId, int? RPBankId, int? CTDetailId, int? DocumentHeaderId,
            double? RPBankMab, double? CashMab, double? DocumentMab, string CashType, string ADate, bool IsRound)
        {
            int docType = RPBankId != null ? DocumentType.DocumentTypeCode.Varizi : CTDetailId != null ? DocumentType.DocumentTypeCode.Cash : DocumentType.DocumentTypeCode.Sale;
            double mab = RPBankMab ?? CashMab ?? DocumentMab ?? 0;
            return OpenQuery(SessionId, "insert into TrhPayment (DocType, DocId, PaymentDate, Mab, VoucherID, BankLoanID, CTDetailId) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                docType, RPBankId ?? CTDetailId ?? DocumentHeaderId, ADate, IsRound ? Math.Round(mab) : mab, SaleHeaderId, LoanId, CTDetailId) != null;
        }

        /// <summary>
        /// Takes away the payments of sale voucher SaleHeaderId or instalment LoanId (whichever is given)
        /// made by the cash voucher CTHeaderId, the deposit RPBankId or the treasury document DocumentHeaderId.
        /// </summary>
        public bool DeletePaymentForSale(long SessionId, int? SaleHeaderId, int? LoanId, int? CTHeaderId, int? CheckId, int? RPBankId, int? DocumentHeaderId)
        {
            return OpenQuery(SessionId, "delete from TrhPayment where (@p0 is null or VoucherID = @p0) and (@p1 is null or BankLoanID = @p1) and ("
                + "(DocType = @p2 and CTDetailId in (select CTDetailID from TrhCTDetail where CTHeaderID = @p3)) or (DocType = @p4 and DocId = @p5) or (DocType = @p6 and DocId = @p7))",
                SaleHeaderId, LoanId, DocumentType.DocumentTypeCode.Cash, CTHeaderId, DocumentType.DocumentTypeCode.Varizi, RPBankId, DocumentType.DocumentTypeCode.Sale, DocumentHeaderId) != null;
        }

        /// <summary>The sum of what the document ADocId of kind ADocType has paid, in one row under Mab's name.</summary>
        public DataTable GetSumMabPayment(long SessionId, int ADocType, int ADocId)
        {
            return OpenQuery(SessionId, "select isnull(sum(Mab), 0) as Mab from TrhPayment where DocType = @p0 and DocId = @p1", ADocType, ADocId);
        }

        /// <summary>
        /// Saves the payment rows Rows of the paying document (the one of the id arguments that is
        /// given; their order is the callers'): Action 1 inserts the rows without a PaymentId and
        /// updates the others, Action 3 deletes the rows by PaymentId. Rows carry the date in Mab
        /// and the amount in ResidualMab. All or nothing.
        /// </summary>
        public bool InsertUpdateBach(long SessionId, DataTable Rows, string RPBankId, string CTDetailIdDoc, string DocumentHeaderId, string PaymentWayId,
            int Action, string RetSaleHeaderId, string SaleDCId, string BuyDCId, string RetBuyHeaderId, string FirstVoucherId, string CheckIssuanceHeaderId,
            string BuyHeaderId)
        {
            string[] ids = { DocumentHeaderId, CTDetailIdDoc, RPBankId, PaymentWayId, RetSaleHeaderId, SaleDCId, RetBuyHeaderId, FirstVoucherId, CheckIssuanceHeaderId, BuyHeaderId, BuyDCId };
            int docType = Array.FindIndex(ids, s => s != null);
            if (docType < 0) return false;
            string[] cols = { "VoucherID", "BankLoanID", "CTDetailId", "RetSaleHeaderID", "SaleDCID", "BuyHeaderID", "BuyDCID", "RetBuyHeaderID" };
            try
            {
                using (var con = OpenConnection(SessionId))
                using (var tr = con.BeginTransaction())
                {
                    foreach (DataRow r in Rows.Rows)
                    {
                        var cmd = new global::System.Data.SqlClient.SqlCommand("", con, tr);
                        cmd.Parameters.AddWithValue("@id", ParamValue(r["PaymentId"]));
                        if (Action == 3)
                            cmd.CommandText = "delete from TrhPayment where PaymentId = @id";
                        else
                        {
                            cmd.Parameters.AddWithValue("@DocType", docType);
                            cmd.Parameters.AddWithValue("@DocId", Convert.ToInt32(ids[docType]));
                            cmd.Parameters.AddWithValue("@PaymentDate", r["Mab"]);
                            cmd.Parameters.AddWithValue("@Mab", r["ResidualMab"]);
                            foreach (string c in cols)
                                cmd.Parameters.AddWithValue("@" + c, r[c]);
                            cmd.CommandText = r["PaymentId"] == DBNull.Value
                                ? "insert into TrhPayment (DocType, DocId, PaymentDate, Mab, " + string.Join(", ", cols) + ") values (@DocType, @DocId, @PaymentDate, @Mab, @" + string.Join(", @", cols) + ")"
                                : "update TrhPayment set PaymentDate = @PaymentDate, Mab = @Mab where PaymentId = @id";
                        }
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
