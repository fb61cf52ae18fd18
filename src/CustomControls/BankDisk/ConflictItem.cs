namespace CustomControls.BankDisk
{
    /// <summary>
    /// A field read back from a bank's conflict file: the item's caption and column, and the text
    /// found at its place in the line.
    /// </summary>
    public class ConflictItem
    {
        public string Caption { get; set; }
        public string gridFieldName { get; set; }
        public string Value { get; set; }
    }
}
