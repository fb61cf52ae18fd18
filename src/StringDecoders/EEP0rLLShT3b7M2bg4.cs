// Stand-in for the project's hidden-string decoder EEP0rLLShT3b7M2bg4.MQP0BCVQxtSIiVyM1N.jKm2WBRhKy: it decodes nothing and returns
// a placeholder built from the number alone (see StringResources.Placeholder).
using StringResources;

namespace EEP0rLLShT3b7M2bg4
{
    internal static class MQP0BCVQxtSIiVyM1N
    {
        public static string jKm2WBRhKy(int number)
        {
            return Placeholder.Of(number);
        }

        public static string jKm2WBRhKy(uint number)
        {
            return Placeholder.Of(number);
        }
    }
}
