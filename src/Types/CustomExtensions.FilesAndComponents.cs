using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Types
{
    public static partial class CustomExtensions
    {
        private static readonly string[] ImageExtensions = { ".bmp", ".gif", ".jpg", ".jpeg", ".png", ".tif", ".tiff", ".emf", ".wmf" };

        /// <summary>True when the file's extension is that of an image.</summary>
        public static bool IsImageFile(this string FileName)
        {
            return ImageExtensions.Contains((Path.GetExtension(FileName) ?? "").ToLowerInvariant());
        }

        /// <summary>
        /// Saves the image FileName in Format beside it (in the temporary folder when
        /// SaveToTempDir) and returns the new file's path.
        /// </summary>
        public static string ConvertImage(this string FileName, ImageFormat Format, bool SaveToTempDir)
        {
            string extension = Format.Equals(ImageFormat.Tiff) ? ".tif" : "." + Format.ToString().ToLowerInvariant();
            string target = Path.ChangeExtension(SaveToTempDir ? Path.Combine(Path.GetTempPath(), Path.GetFileName(FileName)) : FileName, extension);
            using (Image image = Image.FromFile(FileName))
                image.Save(target, Format);
            return target;
        }

        /// <summary>
        /// The components that the form (or control) Target holds in its fields, down its class
        /// chain to the framework's Form: its controls, menus, command managers and the like.
        /// </summary>
        public static IEnumerable<Component> EnumerateComponents(this System.Windows.Forms.Control Owner, object Target)
        {
            HashSet<Component> seen = new HashSet<Component>();
            for (Type type = Target.GetType(); type != null && type != typeof(Form) && type != typeof(System.Windows.Forms.Control); type = type.BaseType)
                foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (field.GetValue(Target) is Component component && seen.Add(component))
                        yield return component;
        }
    }
}
