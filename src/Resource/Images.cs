/*
 * Loads images embedded as manifest resources in this assembly, choosing each by an integer index
 * built into the resource name, and returns null when no resource matches. The icon method
 * rescales a ribbon item image into a 16x16 icon.
 */
using System;
using System.IO;
using System.Reflection;
using System.Drawing;

namespace Resource
{
    /// <summary>
    /// 资源图片类
    /// </summary>
    public class Images
    {
        /// <summary>
        /// 获取可用资源
        /// </summary>
        /// <param name="ImgIndex">图片索引</param>
        /// <returns></returns>
        public static Image GetRibbonCommandImage(int ImgIndex)
        {
            Assembly AssemblySelf = Assembly.GetExecutingAssembly();
            // For example, index 5 looks up "Resource.RibbonCommand.5.png".
            Stream stm = AssemblySelf.GetManifestResourceStream("Resource.RibbonCommand." + ImgIndex.ToString()+".png");
            if (stm != null)
            {
                return new Bitmap(stm);
            }
            return null;

        }
        /// <summary>
        /// 获取可用资源
        /// </summary>
        /// <param name="ImgIndex">图片索引</param>
        /// <returns></returns>
        public static Image GetRibbonCommandItem(int ImgIndex)
        {
            Assembly AssemblySelf = Assembly.GetExecutingAssembly();

            Stream stm = AssemblySelf.GetManifestResourceStream("Resource.RibbonItem." + ImgIndex.ToString()+".png");
            if (stm != null)
            {
                return new Bitmap(stm);
            }
            return null;

        }
        /// <summary>
        /// 获取可用资源
        /// </summary>
        /// <param name="ImgIndex">图片索引</param>
        /// <returns></returns>
        public static Icon GetRibbonCommandItemWithIcon(int ImgIndex)
        {
            Icon rtnIcon=null;
            // Rescales the ribbon item image to 16x16. An index with no matching resource gives
            // null here, and this constructor then fails instead of returning null.
            using (Bitmap bmp = new Bitmap(GetRibbonCommandItem(ImgIndex), new Size(16, 16)))
            {
                // White pixels become transparent before the icon is made.
                bmp.MakeTransparent(Color.White);
                IntPtr hIcon = bmp.GetHicon();
                // The icon wraps the new icon handle, so it stays usable after the bitmap is
                // disposed.
                rtnIcon = Icon.FromHandle(hIcon);
                bmp.Dispose();
            }
            return rtnIcon;

        }
        /// <summary>
        /// 获取可用资源
        /// </summary>
        /// <param name="ImgIndex">图片索引</param>
        /// <returns></returns>
        public static Image GetChatImage(int ImgIndex)
        {
            Assembly AssemblySelf = Assembly.GetExecutingAssembly();
            // For example, index 3 looks up "Resource.ChatIcon.Chat (3).gif".
            Stream stm = AssemblySelf.GetManifestResourceStream("Resource.ChatIcon.Chat (" + ImgIndex.ToString() + ").gif");
            if (stm != null)
            {
                return new Bitmap(stm);
            }
            return null;
        }
        public static int GetChatMaxIndex()
        {
            // A fixed constant, not counted from the embedded resources.
            return 130;
        }
    }
}
