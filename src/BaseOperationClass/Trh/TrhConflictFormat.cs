namespace BaseOperationClass.Trh
{
    /// <summary>The formats of the bank statements that a bank account's conflicts (reconciliation) are read by (table TrhConflictFormat).</summary>
    public class TrhConflictFormat : TBaseOperation
    {
        public FieldInfo ConflictFormatId, ConflictFormatDesc;

        public TrhConflictFormat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhConflictFormat", 0, "ConflictFormatId");
            ConflictFormatId = AddField("ConflictFormatId", typeof(int));
            ConflictFormatDesc = AddField("ConflictFormatDesc", typeof(string));
        }
    }
}
