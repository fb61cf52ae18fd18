namespace CustomControls.PdfReport
{
    /// <summary>
    /// Whether a table spans the page (Max) or only the sum of its columns' widths (Fixed).
    /// </summary>
    public enum eTableWidthType
    {
        Max = 0,
        Fixed = 1
    }

    /// <summary>
    /// What a column's footer cell shows: nothing, its caption, or the column's Compute result.
    /// </summary>
    public enum eFooterAppearance
    {
        None = 0,
        Caption = 1,
        Compute = 2
    }
}
