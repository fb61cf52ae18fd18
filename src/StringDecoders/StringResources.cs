// Stand-in for the project's hidden-string decoders: every call returns a placeholder built from its
// number alone: the number in 32 decimal digits, which `new Guid(...)` reads as a GUID and a number parse
// reads as the number. It holds no table and decodes nothing.
namespace StringResources
{
    internal static class Placeholder
    {
        public static string Of(long number)
        {
            return number.ToString("D32");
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

// frmDispatchCost (namespace AutoF) names its decoder without a namespace.
namespace AutoF
{
    internal static class StringDecoder
    {
        public static string Decode(int number)
        {
            return StringResources.Placeholder.Of(number);
        }
    }
}
