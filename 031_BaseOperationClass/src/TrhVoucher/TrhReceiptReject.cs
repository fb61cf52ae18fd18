namespace BaseOperationClass.TrhVoucher
{
    /// <summary>The documents of returned cheques: treasury documents whose rows are the cheques sent back.</summary>
    public class TrhReceiptReject : TrhDocumentHeader
    {
        public TrhReceiptReject(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }

        /// <summary>The year, which the voucher forms set on a new document and list by.</summary>
        public FieldInfo pYearId { get { return YearId; } }
    }
}
