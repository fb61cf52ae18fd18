// Stand-in for the project's hidden-string decoder Class1.CLA, which the bought goods' weighbridge
// form calls with an encoded text for its panels' ids: it decodes nothing and returns a placeholder
// built from the text alone (a number taken from its characters; see StringResources.Placeholder),
// the same for the same text, so a panel and its layout entry keep one id.
using System.Linq;
using StringResources;

internal static class Class1
{
    public static string CLA(string hidden)
    {
        return Placeholder.Of(hidden.Aggregate(0L, (n, c) => (n * 31 + c) % 1000000000000000L));
    }
}
