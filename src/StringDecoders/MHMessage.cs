// Stand-in for the project's hidden-string decoder MHMessage.StringClass.zekmdst: it decodes nothing and
// returns a placeholder built from the first number alone (see StringResources.Placeholder).
using StringResources;

namespace MHMessage
{
    internal static class StringClass
    {
        public static string zekmdst(int number, int end)
        {
            return Placeholder.Of(number);
        }
    }
}
