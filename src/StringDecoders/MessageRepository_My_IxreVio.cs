// Stand-in for the project's hidden-string decoder MessageRepository_My_IxreVio.Display: it decodes nothing and
// returns a placeholder built from the number alone (see StringResources.Placeholder).
using StringResources;

namespace AstF
{
    internal static class MessageRepository_My_IxreVio
    {
        public static string Display(int number)
        {
            return Placeholder.Of(number);
        }
    }
}
