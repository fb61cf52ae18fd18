using Xunit;

namespace Erp.Tests
{
    public class ResourceTests
    {
        [Fact]
        public void MissingRibbonImageIsNull()
        {
            // The ribbon asks for images by index; the program ships none, and the lookup answers null.
            Assert.Null(Resource.Images.GetRibbonCommandImage(3));
        }
    }
}
