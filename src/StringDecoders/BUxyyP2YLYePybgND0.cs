// Stand-in for the project's hidden-string decoder BUxyyP2YLYePybgND0.S6NwOXPeZqjym0Vje1.pYn6KbH7R9: it decodes nothing and returns
// a placeholder built from the number alone (see StringResources.Placeholder).
using StringResources;

namespace BUxyyP2YLYePybgND0
{
    internal static class S6NwOXPeZqjym0Vje1
    {
        public static string pYn6KbH7R9(int number)
        {
            return Placeholder.Of(number);
        }

        public static string pYn6KbH7R9(uint number)
        {
            return Placeholder.Of(number);
        }
    }
}
