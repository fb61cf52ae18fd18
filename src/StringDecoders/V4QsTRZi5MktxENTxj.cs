// Stand-in for the project's hidden-string decoder V4QsTRZi5MktxENTxj.xV81tgy5ej629n4OxK.xhanSwcQjM: it decodes nothing and returns
// a placeholder built from the number alone (see StringResources.Placeholder).
using StringResources;

namespace V4QsTRZi5MktxENTxj
{
    internal static class xV81tgy5ej629n4OxK
    {
        public static string xhanSwcQjM(int number)
        {
            return Placeholder.Of(number);
        }

        public static string xhanSwcQjM(uint number)
        {
            return Placeholder.Of(number);
        }
    }
}
