// Stand-in for the project's hidden-string decoder PYXEWsWfzBPXQOMIAS.OMIASFvkYwJ2rVQNt0, which the
// schedule form's image list calls with an encoded text rather than a number: it decodes nothing and
// returns its argument as the placeholder.
namespace CrmF
{
    internal static class PYXEWsWfzBPXQOMIAS
    {
        public static string OMIASFvkYwJ2rVQNt0(string hidden)
        {
            return hidden;
        }
    }
}
