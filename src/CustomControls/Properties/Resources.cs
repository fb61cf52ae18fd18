using System.Drawing;

namespace CustomControls.Properties
{
    /// <summary>
    /// The controls' images.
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

        internal static Bitmap ArrowBlack { get { return Blank(); } }
        internal static Bitmap Save { get { return Blank(); } }
        internal static Bitmap Sign_1 { get { return Blank(); } }
        internal static Bitmap Sign_2 { get { return Blank(); } }
        internal static Bitmap Sign_3 { get { return Blank(); } }
        internal static Bitmap Sign_4 { get { return Blank(); } }
        internal static Bitmap Stop { get { return Blank(); } }
        internal static Bitmap Yes { get { return Blank(); } }
        internal static Bitmap _1356886509_knewstuff { get { return Blank(); } }
        internal static Bitmap arrow_down { get { return Blank(); } }
        internal static Bitmap arrow_refresh { get { return Blank(); } }
        internal static Bitmap arrow_up { get { return Blank(); } }
        internal static Bitmap btnBaseDelete_Image { get { return Blank(); } }
        internal static Bitmap btnBaseNew_Image { get { return Blank(); } }
        internal static Bitmap btnCopyColumn_Image { get { return Blank(); } }
        internal static Bitmap btnCopyRow_Image { get { return Blank(); } }
        internal static Bitmap btnCopy_Image { get { return Blank(); } }
        internal static Bitmap btnPase_Image { get { return Blank(); } }
        internal static Bitmap btnRestoreColumn_Image { get { return Blank(); } }
        internal static Bitmap btnStoreColumn_Image { get { return Blank(); } }
        internal static Bitmap btnTempRestore_Image { get { return Blank(); } }
        internal static Bitmap btnTempSave_Image { get { return Blank(); } }
        internal static Bitmap bullet_star { get { return Blank(); } }
        internal static Bitmap cancel { get { return Blank(); } }
        internal static Bitmap cmdShowMessage_Image { get { return Blank(); } }
        internal static Bitmap date { get { return Blank(); } }
        internal static Bitmap pause16 { get { return Blank(); } }
        internal static Bitmap showdesktop { get { return Blank(); } }
        internal static Bitmap status_offline { get { return Blank(); } }
        internal static Bitmap table_select_column { get { return Blank(); } }
        internal static Bitmap wait { get { return Blank(); } }
    }

    /// <summary>
    /// The grid's and the calendar's arrow and setting images.
    /// </summary>
    internal static class CustomResource
    {
        /// <summary>
        /// The images are not part of the sources: each one is a blank 16x16 placeholder.
        /// </summary>
        static Bitmap Blank()
        {
            return new Bitmap(16, 16);
        }

        internal static Bitmap fDown { get { return Blank(); } }
        internal static Bitmap fLeft { get { return Blank(); } }
        internal static Bitmap fRight { get { return Blank(); } }
        internal static Bitmap fup { get { return Blank(); } }
        internal static Bitmap setting1 { get { return Blank(); } }
    }
}
