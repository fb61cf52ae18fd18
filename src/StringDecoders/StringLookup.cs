// Stand-ins for the project's hidden-string decoders StringLookup(.Lookup), StringResources.StringLookup
// and GetWord: they decode nothing and return a placeholder built from the number alone (see
// StringResources.Placeholder).
using StringResources;

internal static class StringLookup
{
    internal static class Lookup
    {
        public static string GetString(int number)
        {
            return Placeholder.Of(number);
        }

        public static string zJS2jRU80G(int number)
        {
            return Placeholder.Of(number);
        }
    }
}

internal static class GetWord
{
    public static string Get(int number)
    {
        return Placeholder.Of(number);
    }
}

namespace StringResources
{
    internal static class StringLookup
    {
        public static string zJS2jRU80G(int number)
        {
            return Placeholder.Of(number);
        }
    }
}
