using System.Windows.Forms;

namespace Types
{
    /// <summary>Lengths on a control's screen between pixels and millimetres (CommonTask.MillimeterToPixel), across (Vertical false) or down.</summary>
    public static class MillimeterExtensions
    {
        public static decimal MillimeterToPixel(this decimal Millimeter, Control Ctrl, bool Vertical)
        {
            return (decimal)CommonTask.MillimeterToPixel((float)Millimeter, Ctrl, Vertical);
        }

        public static decimal PixelToMillimeter(this int Pixel, Control Ctrl, bool Vertical)
        {
            return Pixel / (decimal)CommonTask.MillimeterToPixel(1, Ctrl, Vertical);
        }
    }
}
