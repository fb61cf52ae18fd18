namespace CustomControls.FileToDoc
{
    /// <summary>
    /// The kind of the file that a voucher is read from.
    /// </summary>
    public enum eFileType
    {
        TextFile = 0,
        ExcelFile = 1
    }

    /// <summary>
    /// The system that a file-to-voucher format belongs to.
    /// </summary>
    public enum eSystemKind
    {
        None = 0
    }
}
