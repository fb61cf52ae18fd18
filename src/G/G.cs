namespace G
{
    /// <summary>
    /// The program's language texts, by key (G.Language.Tables[Key]). The program runs in Persian and
    /// holds no table of other languages' texts, so a key stands as its own text, as
    /// clsLanguage.GetTranslate lets a text stand.
    /// </summary>
    public static class G
    {
        public static readonly TLanguage Language = new TLanguage();
    }

    public class TLanguage
    {
        public readonly TLanguageTexts Tables = new TLanguageTexts();
    }

    public class TLanguageTexts
    {
        public object this[string Key]
        {
            get { return Key; }
        }
    }
}
