// The start menu's images are not part of the sources: each is a blank placeholder of its size.
using System.Drawing;

namespace MainTest1.Properties
{
    internal static class Resources
    {
        internal static Bitmap subMenuArrow { get; } = new Bitmap(10, 10);
        internal static Bitmap pin_Add { get; } = new Bitmap(16, 16);
        internal static Bitmap pin_remove { get; } = new Bitmap(16, 16);
    }
}
