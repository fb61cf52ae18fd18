// The staff forms' images are not part of the sources: each is a blank 16x16 placeholder.
using System.Drawing;

namespace stfF.Properties
{
    internal static class Resources
    {
        internal static Bitmap btnBaseSave_Image { get; } = new Bitmap(16, 16);
        internal static Bitmap Erase { get; } = new Bitmap(16, 16);
        internal static Bitmap Add { get; } = new Bitmap(16, 16);
    }
}
