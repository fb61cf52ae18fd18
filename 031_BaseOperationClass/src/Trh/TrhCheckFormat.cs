namespace BaseOperationClass.Trh
{
    /// <summary>The cheque formats (table TrhCheckFormat): a bank's cheque print layout under its description.</summary>
    public class TrhCheckFormat : TBaseOperation
    {
        public FieldInfo CheckFormatId, CheckFormatDesc;

        public TrhCheckFormat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCheckFormat", 0, "CheckFormatId");
            CheckFormatId = AddField("CheckFormatId", typeof(int));
            CheckFormatDesc = AddField("CheckFormatDesc", typeof(string));
        }
    }
}
