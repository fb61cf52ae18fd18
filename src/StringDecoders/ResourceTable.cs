// Stand-in for the project's hidden string table that forms read by number (FData.StringResources.GetString):
// it decodes nothing and returns a placeholder built from the number alone (see StringResources.Placeholder).
namespace StringResources
{
    public class ResourceTable
    {
        public string GetString(int number)
        {
            return Placeholder.Of(number);
        }
    }
}
