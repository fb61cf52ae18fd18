namespace DataApp
{
    /// <summary>
    /// The program's message texts by number (held in an XML file that the parts do not ship): a
    /// message asked for by number shows its number, as Lang.Mess's do.
    /// </summary>
    public static class XMLMessages
    {
        public static string GetXMLMessageText(int MessageId)
        {
            return MessageId.ToString();
        }
    }
}
