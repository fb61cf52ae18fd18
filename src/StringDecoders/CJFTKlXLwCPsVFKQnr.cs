// Stand-in for the project's hidden-string decoder CJFTKlXLwCPsVFKQnr.kgS1fgdWE9kIZ21vl2.dEKv411xvr: it decodes nothing and returns
// a placeholder built from the number alone (see StringResources.Placeholder).
using StringResources;

namespace CJFTKlXLwCPsVFKQnr
{
    internal static class kgS1fgdWE9kIZ21vl2
    {
        public static string dEKv411xvr(int number)
        {
            return Placeholder.Of(number);
        }

        public static string dEKv411xvr(uint number)
        {
            return Placeholder.Of(number);
        }
    }
}
