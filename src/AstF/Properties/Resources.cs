using System.Drawing;

namespace AstF.Properties
{
    /// <summary>
    /// The fixed assets forms' images.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The images are not part of the sources: each one is a blank 16x16 placeholder.
        /// </summary>
        static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap btnBaseSave_Image { get { return Blank(); } }
        internal static Bitmap Check_16x16 { get { return Blank(); } }
        internal static Bitmap application_search_result { get { return Blank(); } }
        internal static Bitmap _1322983438_delete { get { return Blank(); } }
    }
}
