// Stand-in for the project's hidden-string decoder aslNfyRT1xYQ3f0u1Y.qgKrAIZ733llCjJf83.qhNHkQwLUJ: it decodes nothing and returns
// a placeholder built from the number alone (see StringResources.Placeholder).
using StringResources;

namespace aslNfyRT1xYQ3f0u1Y
{
    internal static class qgKrAIZ733llCjJf83
    {
        public static string qhNHkQwLUJ(int number)
        {
            return Placeholder.Of(number);
        }

        public static string qhNHkQwLUJ(uint number)
        {
            return Placeholder.Of(number);
        }
    }
}
