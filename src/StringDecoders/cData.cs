// Stand-in for the project's hidden-string lookup cData.Application.GetWord (frmAutoVoucher's texts and
// column names): it decodes nothing and returns a placeholder built from the number alone (see
// StringResources.Placeholder).
using StringResources;

namespace cData
{
    internal static class Application
    {
        public static string GetWord(int number)
        {
            return Placeholder.Of(number);
        }
    }
}
