// Stand-in for the project's hidden-string decoder StringTable.StringLookup, as BuyF's forms call it
// from their namespace BuyF: it decodes nothing and returns a placeholder built from the number alone
// (see StringResources.Placeholder).
using StringResources;

namespace BuyF
{
    internal static class StringTable
    {
        internal static class StringLookup
        {
            public static string GetString(int number)
            {
                return Placeholder.Of(number);
            }

            public static string hopUOZLlkJ(int number)
            {
                return Placeholder.Of(number);
            }
        }
    }
}

namespace LansaRia
{
    /// <summary>
    /// Stand-in for the hidden-string table StringTable.Get, as LansaRia's transfer form's designer
    /// calls it from its namespace: it decodes nothing and returns a placeholder built from the number alone.
    /// </summary>
    internal static class StringTable
    {
        public static string Get(int number)
        {
            return Placeholder.Of(number);
        }
    }
}
