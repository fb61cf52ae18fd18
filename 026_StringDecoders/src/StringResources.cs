// Stand-in for the project's hidden-string decoders: every call returns a placeholder built from its
// number alone, in GUID form ("00000000-0000-0000-0000-" and the number in 12 decimal digits), so that
// `new Guid(...)` call sites still construct. It holds no table and decodes nothing.
namespace StringResources
{
    internal static class Placeholder
    {
        public static string Of(long number)
        {
            return "00000000-0000-0000-0000-" + number.ToString("D12");
        }
    }

    internal static class StringDecoder
    {
        public static string Decode(int number)
        {
            return Placeholder.Of(number);
        }

        public static string F9MfyjwcbO(int number)
        {
            return Placeholder.Of(number);
        }
    }
}
