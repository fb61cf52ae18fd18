namespace Types
{
    /// <summary>The program's texts by key (FrmBaseContract's lookup caption): a key stands as its own text, as G.Language gives it.</summary>
    public static class MessageHandler
    {
        public static string GetMessage(string Key)
        {
            return (string)G.G.Language.Tables[Key];
        }
    }
}
