namespace BaseOperationClass.TrhVoucher
{
    /// <summary>
    /// The transfer documents: treasury documents (TrhDocumentHeader) that move money or cheques from
    /// one side to another, read as a receipt document is; the other side's id under the name the
    /// transfer form binds it, its branch's and its bank account's names, which no column holds.
    /// </summary>
    public class TrhTransferDoc : TrhReceiveDoc
    {
        public FieldInfo OtherSideId, BranchDesc, BankAccountID_RP, BankAccountDesc_RP;

        public TrhTransferDoc(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            OtherSideId = TafsiliId;
            BranchDesc = ResultField("BranchDesc", typeof(string));
            BankAccountID_RP = ResultField("BankAccountID_RP", typeof(int));
            BankAccountDesc_RP = ResultField("BankAccountDesc_RP", typeof(string));
        }
    }

    /// <summary>The deductions of a transfer document: bank rows read and saved as the deposits are.</summary>
    public class TrhBardasht : TrhVarizi
    {
        public TrhBardasht(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
        }
    }
}
