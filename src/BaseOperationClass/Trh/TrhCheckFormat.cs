namespace BaseOperationClass.Trh
{
    /// <summary>The cheque formats (table TrhCheckFormat): a bank's cheque print layout under its description.</summary>
    public class TrhCheckFormat : TBaseOperation
    {
        public FieldInfo CheckFormatId, CheckFormatDesc, ImageFile;

        public TrhCheckFormat(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("TrhCheckFormat", 0, "CheckFormatId");
            CheckFormatId = AddField("CheckFormatId", typeof(int));
            CheckFormatDesc = AddField("CheckFormatDesc", typeof(string));
            ImageFile = AddField("ImageFile", typeof(byte[]));
        }

        /// <summary>A new format of layout File (frmPrintCheck) under its name; its id, 0 when it fails.</summary>
        public int MainInsert(long SessionId, string Desc, byte[] File)
        {
            CheckFormatDesc.Value = Desc;
            ImageFile.Value = File;
            return MainInsert(SessionId);
        }

        /// <summary>Format Id's layout replaced by File.</summary>
        public bool MainUpdate(long SessionId, int Id, byte[] File)
        {
            CheckFormatId.Value = Id;
            ImageFile.Value = File;
            return MainUpdate(SessionId, new global::System.Collections.Generic.List<FieldInfo> { ImageFile });
        }
    }
}
