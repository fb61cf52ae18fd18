namespace BaseF2
{
    public partial class frmBase
    {
        /// <summary>The language a form's captions are written in.</summary>
        public enum Language
        {
            Persian,
            English
        }

        /// <summary>The language of this form's captions: the program's own, Persian.</summary>
        protected Language FLanguage = Language.Persian;
    }
}
