// Stand-in for the project's hidden-string decoder HH4UsvGAGdundYCxuu.vmFR4jgA8Buu9sDIgj.v0b8YKtrBG: it decodes nothing and returns
// a placeholder built from the number alone (see StringResources.Placeholder).
using StringResources;

namespace HH4UsvGAGdundYCxuu
{
    internal static class vmFR4jgA8Buu9sDIgj
    {
        public static string v0b8YKtrBG(this int number)
        {
            return Placeholder.Of(number);
        }

        public static string v0b8YKtrBG(uint number)
        {
            return Placeholder.Of(number);
        }
    }
}
