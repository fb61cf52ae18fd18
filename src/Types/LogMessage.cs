namespace Types
{
    /// <summary>The marks of a saved log file: '║' between the fields of a row, a line break after each row.</summary>
    public static class LogMessage
    {
        public const string Seprator = "║";
        public const string VBCrLf = "\r\n";
    }
}
