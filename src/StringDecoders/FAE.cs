// Stand-in for the project's hidden-string decoder FAE.FHWMVkFq8CY, which the customer relations
// information form calls for the names of the forms it opens: it decodes nothing and returns a
// placeholder built from the number alone (see StringResources.Placeholder).
using StringResources;

internal static class FAE
{
    public static string FHWMVkFq8CY(int number)
    {
        return Placeholder.Of(number);
    }
}
