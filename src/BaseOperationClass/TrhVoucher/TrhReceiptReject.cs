namespace BaseOperationClass.TrhVoucher
{
    /// <summary>The documents of returned cheques: treasury documents whose rows are the cheques sent back.</summary>
    public class TrhReceiptReject : TrhDocumentHeader
    {
        /// <summary>The tafsili levels of the document's way's account, which the list's row change reads as the way's.</summary>
        public FieldInfo HasFifth, HasSixth, HasSeventh;

        public TrhReceiptReject(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            HasFifth = AddExpressionField("HasFifth", "(select A.HasFifth from TrhRPWay W inner join AccAccount A on (A.AccountID = W.AccountId) where W.RPWayId = TrhDocumentHeader.RPWayId)", typeof(bool));
            HasSixth = AddExpressionField("HasSixth", "(select A.HasSixth from TrhRPWay W inner join AccAccount A on (A.AccountID = W.AccountId) where W.RPWayId = TrhDocumentHeader.RPWayId)", typeof(bool));
            HasSeventh = AddExpressionField("HasSeventh", "(select A.HasSeventh from TrhRPWay W inner join AccAccount A on (A.AccountID = W.AccountId) where W.RPWayId = TrhDocumentHeader.RPWayId)", typeof(bool));
        }

        /// <summary>The year, which the voucher forms set on a new document and list by.</summary>
        public FieldInfo pYearId { get { return YearId; } }
    }
}
