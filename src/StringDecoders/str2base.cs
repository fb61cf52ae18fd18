// Stand-in for the project's hidden-string decoder str2base, as AstF's asset voucher calls it: it
// decodes nothing and returns a placeholder built from the number alone (see StringResources.Placeholder).
using StringResources;

internal static class str2base
{
    public static string Base(int number)
    {
        return Placeholder.Of(number);
    }
}
