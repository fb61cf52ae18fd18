using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace Types
{
    public static partial class CustomExtensions
    {
        /// <summary>The data compressed as CommonTask.Compress does.</summary>
        public static byte[] Compress(this byte[] data)
        {
            return CommonTask.Compress(data);
        }

        /// <summary>The image as the bytes of a PNG file.</summary>
        public static byte[] ImageToByte(this Image image)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                return ms.ToArray();
            }
        }
    }
}
