using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Types
{
    /// <summary>
    /// Conversions of cell and field values: DBNull, null or text that does not convert gives
    /// the default.
    /// </summary>
    public static partial class CustomExtensions
    {
        /// <summary>A size in bytes as megabytes.</summary>
        public static double ToMegaByte(this int Bytes)
        {
            return Bytes / (1024.0 * 1024.0);
        }

        public static int ToInt(this object value, int Default = 0)
        {
            if (value == null || value == DBNull.Value)
                return Default;
            try
            {
                return Convert.ToInt32(value);
            }
            catch
            {
                decimal d;
                if (decimal.TryParse(value.ToString(), NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                    return (int)d;
                return Default;
            }
        }

        /// <summary>The row's value in column ColumnName as a number, as ToInt reads a value.</summary>
        public static int ToInt(this DataRow Row, string ColumnName, int Default = 0)
        {
            return Row[ColumnName].ToInt(Default);
        }

        public static int? ToIntN(this object value)
        {
            if (value == null || value == DBNull.Value)
                return null;
            int n;
            if (int.TryParse(value.ToString(), out n))
                return n;
            return null;
        }

        public static string ToStringDBNULL(this object value, string Default = "")
        {
            if (value == null || value == DBNull.Value)
                return Default;
            return value.ToString();
        }

        public static string ToString(object value)
        {
            return ToStringDBNULL(value);
        }

        public static bool ToBoolDBNULL(this object value, bool Default = false)
        {
            if (value == null || value == DBNull.Value)
                return Default;
            try
            {
                return Convert.ToBoolean(value);
            }
            catch
            {
                string s = value.ToString().Trim();
                if (s == "1")
                    return true;
                if (s == "0")
                    return false;
                return Default;
            }
        }

        public static bool ToBoolDBNull(this object value, bool Default)
        {
            return ToBoolDBNULL(value, Default);
        }

        public static decimal ToDecimalDBNULL(this object value, decimal Default = 0)
        {
            if (value == null || value == DBNull.Value)
                return Default;
            try
            {
                return Convert.ToDecimal(value);
            }
            catch
            {
                return Default;
            }
        }

        /// <summary>The value as a number; 0 when it is empty or no number.</summary>
        public static decimal ToDecimal(this object value)
        {
            return ToDecimalDBNULL(value);
        }

        public static decimal? ToDecimalN(this object value)
        {
            if (value == null || value == DBNull.Value)
                return null;
            return ToDecimalDBNULL(value);
        }

        public static double ToDouble(this object value, double Default)
        {
            if (value == null || value == DBNull.Value)
                return Default;
            try
            {
                return Convert.ToDouble(value);
            }
            catch
            {
                return Default;
            }
        }

        public static double ToDoubleDBNULL(this object value, double Default = 0)
        {
            return ToDouble(value, Default);
        }

        public static T ToGeneral<T>(this object value, T Default = default(T))
        {
            if (value == null || value == DBNull.Value)
                return Default;
            if (value is T)
                return (T)value;
            try
            {
                Type t = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
                return (T)Convert.ChangeType(value, t);
            }
            catch
            {
                return Default;
            }
        }

        /// <summary>True when the value equals one of the list.</summary>
        public static bool ExistIN<T>(this T value, params T[] list)
        {
            return list != null && list.Any(a => Equals(a, value));
        }

        public static bool IsNumber(this string value)
        {
            return !string.IsNullOrEmpty(value) && value.All(char.IsDigit);
        }

        public static bool IsNullorEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        /// <summary>The string itself, or Other when the string is null or empty.</summary>
        public static string IsNullorEmpty(this string value, string Other)
        {
            return string.IsNullOrEmpty(value) ? Other : value;
        }

        /// <summary>The method's class and name, as an error message names where it happened.</summary>
        public static string GetRealName(this MethodBase Method)
        {
            return Method == null ? "" : Method.DeclaringType.Name + "." + Method.Name;
        }

        /// <summary>The image's format as the known formats name it (Png, Jpeg, Gif, ...), the raw format when none is.</summary>
        public static System.Drawing.Imaging.ImageFormat GetImageFormat(this Image image)
        {
            var known = new[] { System.Drawing.Imaging.ImageFormat.Png, System.Drawing.Imaging.ImageFormat.Jpeg, System.Drawing.Imaging.ImageFormat.Gif,
                System.Drawing.Imaging.ImageFormat.Bmp, System.Drawing.Imaging.ImageFormat.Tiff, System.Drawing.Imaging.ImageFormat.Icon };
            return known.FirstOrDefault(f => f.Guid == image.RawFormat.Guid) ?? image.RawFormat;
        }

        public static Image ByteArrayToImage(byte[] bytes)
        {
            // The stream stays open: the image reads from it for as long as it lives.
            return Image.FromStream(new MemoryStream(bytes));
        }
    }
}
