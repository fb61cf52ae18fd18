// Stand-in for the project's hidden-string tables of the base resources and messages read by number
// (BaseTools.GetBaseResource, BaseTools.GetBaseMessages): it decodes nothing and returns a placeholder
// built from the number alone (see StringResources.Placeholder).
using StringResources;

namespace LansaRia
{
    internal static class BaseTools
    {
        public static string GetBaseResource(int number)
        {
            return Placeholder.Of(number);
        }

        public static string GetBaseMessages(int number)
        {
            return Placeholder.Of(number);
        }
    }
}
