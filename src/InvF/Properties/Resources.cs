using System.Drawing;

namespace InvF.Properties
{
    /// <summary>
    /// The inventory forms' images.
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

        internal static Bitmap Presentation_16x16 { get { return Blank(); } }
        internal static Bitmap Raise { get { return Blank(); } }
        internal static Bitmap arrowadd16 { get { return Blank(); } }
        internal static Bitmap arrowadd_2_16 { get { return Blank(); } }
        internal static Bitmap arrowdel16 { get { return Blank(); } }
        internal static Bitmap cmdInfoDelete_Image { get { return Blank(); } }
        internal static Bitmap cmdInfoSave_Image { get { return Blank(); } }
    }
}
