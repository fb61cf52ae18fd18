// Stand-in for the project's hidden-string decoder OgJSN4PuWebC1agDKV.pQIMdWDSfdm7lABhqF.e0b4GnTTT0: it decodes nothing and returns
// a placeholder built from the number alone (see StringResources.Placeholder).
using StringResources;

namespace OgJSN4PuWebC1agDKV
{
    internal static class pQIMdWDSfdm7lABhqF
    {
        public static string e0b4GnTTT0(int number)
        {
            return Placeholder.Of(number);
        }

        public static string e0b4GnTTT0(uint number)
        {
            return Placeholder.Of(number);
        }
    }
}
