namespace BaseF2
{
    public partial class frmBase
    {
        /// <summary>The language a form's captions are written in; _ gives a text in it.</summary>
        public sealed class Language
        {
            public static readonly Language Persian = new Language(), English = new Language();

            /// <summary>The text in the form's language: the program runs in Persian, so a text stands as written.</summary>
            public static string _(string Text)
            {
                return Text;
            }
        }

        /// <summary>The language of this form's captions: the program's own, Persian.</summary>
        protected Language FLanguage = Language.Persian;
    }
}
