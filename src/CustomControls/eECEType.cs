namespace CustomControls
{
    /// <summary>
    /// The ECE header a mail carries: none, a sent letter or a receipt.
    /// </summary>
    public enum eECEType
    {
        Default = 0,
        SEND = 1,
        RECEIPT = 2
    }
}
