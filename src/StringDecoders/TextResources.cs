// Stand-in for the project's hidden-string decoder TextResources.Table, as AstF's asset buy voucher
// calls it: it decodes nothing and returns a placeholder built from the number alone
// (see StringResources.Placeholder).
using StringResources;

namespace TextResources
{
    internal static class Table
    {
        public static string Get(int number)
        {
            return Placeholder.Of(number);
        }
    }
}
