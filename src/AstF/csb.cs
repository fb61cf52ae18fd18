namespace AstF
{
    /// <summary>The captions that the receipt of assets from others gives its fields: each the text that it names.</summary>
    public static class csb
    {
        public static string GetCaption(string Text)
        {
            return Text;
        }
    }
}
