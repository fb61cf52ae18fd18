// Stand-in for the project's hidden-string decoder TextRuler.clsUtility.cHAT1r9Tfj: it decodes nothing and
// returns a placeholder built from the number alone (see StringResources.Placeholder).
using StringResources;

namespace TextRuler
{
    internal static class clsUtility
    {
        public static string cHAT1r9Tfj(int number)
        {
            return Placeholder.Of(number);
        }
    }
}
