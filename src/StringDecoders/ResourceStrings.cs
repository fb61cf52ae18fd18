// Stand-in for the project's hidden-string table ResourceStrings.StringTable: it decodes nothing and
// returns a placeholder built from the number alone (see StringResources.Placeholder).
using StringResources;

namespace ResourceStrings
{
    internal static class StringTable
    {
        public static string Get(int number)
        {
            return Placeholder.Of(number);
        }

        public static string GetString(int number)
        {
            return Placeholder.Of(number);
        }

        public static string U4vtCF2Exn(int number)
        {
            return Placeholder.Of(number);
        }
    }
}
