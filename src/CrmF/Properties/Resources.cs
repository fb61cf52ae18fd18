// The customer relations forms' images are not part of the sources: each is a blank 16x16 placeholder.
using System.Drawing;

namespace CrmF.Properties
{
    internal static class Resources
    {
        internal static Bitmap arrowadd16 { get; } = new Bitmap(16, 16);
        internal static Bitmap arrowdel16 { get; } = new Bitmap(16, 16);
        internal static Bitmap document { get; } = new Bitmap(16, 16);
        internal static Bitmap btnBaseSave_Image { get; } = new Bitmap(16, 16);
        internal static Bitmap if_Telegram_2460228_3_ { get; } = new Bitmap(16, 16);
    }
}
