// Stand-in for the project's hidden-string table read by table and index (Rsx.gn): it decodes nothing
// and returns a placeholder built from the two numbers alone (see StringResources.Placeholder).
using StringResources;

internal static class Rsx
{
    public static string gn(int table, int index)
    {
        return Placeholder.Of(table * 100000L + index);
    }
}
