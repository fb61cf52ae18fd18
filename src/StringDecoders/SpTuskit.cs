// Stand-in for the project's hidden-string decoder SpTuskit.Spc7OYJYNLxW.kcvOo2N5az18: it decodes nothing
// and returns a placeholder built from the number alone (see StringResources.Placeholder).
using StringResources;

namespace SpTuskit
{
    internal static class Spc7OYJYNLxW
    {
        public static string kcvOo2N5az18(int number)
        {
            return Placeholder.Of(number);
        }
    }
}
