using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;

namespace Types
{
    /// <summary>
    /// Tasks that every part shares: keyboard language, machine name and address, copying the
    /// fields of an object, compressing stored files and number formats.
    /// </summary>
    public class CommonTask
    {
        /// <summary>The password of the database backups that the program writes and restores.</summary>
        public const string BACK_PW = "BACK_PW";

        /// <summary>The mail headers of the electronic correspondence exchange (ECE).</summary>
        public const string ECE_SEND = "X-ECE-SEND";
        public const string ECE_RECEIPT = "X-ECE-RECEIPT";

        /// <summary>
        /// The changed rows of Source (added, modified, deleted) in a copy of its columns with two
        /// more: rowstat (1 added, 2 modified, 3 deleted) and rownum (the row's place in Source).
        /// </summary>
        public static bool GetChengeOfDataTable(DataTable Source, out DataTable Changes, out string ErrorMessage)
        {
            ErrorMessage = "";
            Changes = Source.Clone();
            Changes.Columns.Add("rowstat", typeof(int));
            Changes.Columns.Add("rownum", typeof(int));
            foreach (DataColumn c in Changes.Columns)
            {
                c.ReadOnly = false;
                c.AllowDBNull = true;
                c.AutoIncrement = false;
            }
            Changes.PrimaryKey = null;
            for (int i = 0; i < Source.Rows.Count; i++)
            {
                DataRow row = Source.Rows[i];
                if (row.RowState == DataRowState.Unchanged || row.RowState == DataRowState.Detached)
                    continue;
                DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                DataRow change = Changes.NewRow();
                foreach (DataColumn c in Source.Columns)
                    change[c.ColumnName] = row[c, version];
                change["rowstat"] = row.RowState == DataRowState.Added ? 1 : row.RowState == DataRowState.Modified ? 2 : 3;
                change["rownum"] = i;
                Changes.Rows.Add(change);
            }
            return true;
        }

        public static bool GetChengeOfDataTable(object Source, ref DataTable Changes, ref string ErrorMessage)
        {
            return GetChengeOfDataTable((DataTable)Source, out Changes, out ErrorMessage);
        }

        public static void SetLanguageToPersian()
        {
            SetInputLanguage("fa-IR");
        }

        public static void SetLanguageToEnglish()
        {
            SetInputLanguage("en-US");
        }

        private static void SetInputLanguage(string culture)
        {
            try
            {
                InputLanguage lang = InputLanguage.FromCulture(new CultureInfo(culture));
                if (lang != null)
                    InputLanguage.CurrentInputLanguage = lang;
            }
            catch
            {
                // A machine without that keyboard layout keeps its current one.
            }
        }

        /// <summary>The machine's first IPv4 address, or an empty string.</summary>
        public static string GetIP()
        {
            try
            {
                IPAddress ip = Dns.GetHostEntry(Dns.GetHostName()).AddressList.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork);
                return ip == null ? "" : ip.ToString();
            }
            catch
            {
                return "";
            }
        }

        public static string GetComputerName()
        {
            return Environment.MachineName;
        }

        public static string GetWindowsUserName()
        {
            return Environment.UserName;
        }

        /// <summary>The calling method's name followed by " : ", to lead an error message.</summary>
        public static string GetCurrentMethodName()
        {
            MethodBase m = new StackTrace().GetFrame(1).GetMethod();
            return m.DeclaringType.Name + "." + m.Name + " : ";
        }

        public static bool IsAppliccation64Bit()
        {
            return Environment.Is64BitProcess;
        }

        /// <summary>
        /// Copies every field of Source into Dest (both of the same type), except the fields that
        /// Except names.
        /// </summary>
        public static void CopyObject_Fields(object Source, object Dest, List<string> Except)
        {
            foreach (PropertyInfo p in Source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0 || (Except != null && Except.Contains(p.Name)))
                    continue;
                p.SetValue(Dest, p.GetValue(Source, null), null);
            }
            foreach (FieldInfo f in Source.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (Except != null && Except.Contains(f.Name))
                    continue;
                f.SetValue(Dest, f.GetValue(Source));
            }
        }

        public static byte[] Compress(byte[] data)
        {
            return Compress(data, 4096);
        }

        public static byte[] Compress(byte[] data, int BufferSize)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
                using (BufferedStream bs = new BufferedStream(gz, BufferSize))
                    bs.Write(data, 0, data.Length);
                return ms.ToArray();
            }
        }

        public static byte[] Decompress(byte[] data, int BufferSize)
        {
            using (GZipStream gz = new GZipStream(new MemoryStream(data), CompressionMode.Decompress))
            using (MemoryStream ms = new MemoryStream())
            {
                gz.CopyTo(ms, BufferSize);
                return ms.ToArray();
            }
        }

        /// <summary>A format string with group separators and FloatCount optional decimals.</summary>
        public static string GetNumberFormat(bool IsCurency, int FloatCount)
        {
            return "#,##0" + (FloatCount > 0 ? "." + new string('#', FloatCount) : "");
        }

        /// <summary>Pixels of a length in millimetres on the control's screen, across (Vertical false) or down.</summary>
        public static float MillimeterToPixel(float Millimeter, System.Windows.Forms.Control Ctrl, bool Vertical)
        {
            using (System.Drawing.Graphics g = Ctrl.CreateGraphics())
                return Millimeter * (Vertical ? g.DpiY : g.DpiX) / 25.4f;
        }

        /// <summary>
        /// Calls the static method MethodName of the class ClassName of this program (the DLL that
        /// held it is now part of it) with Args; null with the error in ErrorMessage when it fails.
        /// </summary>
        public static object GetStaticMethod(string ExePath, string DllName, string ClassName, string MethodName, object[] Args, ref string ErrorMessage)
        {
            try
            {
                Type type = Assembly.GetExecutingAssembly().GetType(ClassName, true);
                return type.GetMethod(MethodName, BindingFlags.Public | BindingFlags.Static).Invoke(null, Args);
            }
            catch (Exception ex)
            {
                ErrorMessage = (ex.InnerException ?? ex).Message;
                return null;
            }
        }

        /// <summary>Brings the window of the handle to the front.</summary>
        public static void SetForegroundWindow(int Handle)
        {
            Form form = System.Windows.Forms.Control.FromHandle(new IntPtr(Handle)) as Form;
            if (form != null)
                form.Activate();
        }

        public static bool IsLetterOrDigit(Keys Key)
        {
            return (Key >= Keys.A && Key <= Keys.Z) || (Key >= Keys.D0 && Key <= Keys.D9) || (Key >= Keys.NumPad0 && Key <= Keys.NumPad9);
        }

        /// <summary>The MIME type of a file by its extension.</summary>
        public static string GetFileContentType(string FileName)
        {
            switch (Path.GetExtension(FileName ?? "").ToLowerInvariant())
            {
                case ".pdf": return "application/pdf";
                case ".jpg":
                case ".jpeg": return "image/jpeg";
                case ".png": return "image/png";
                case ".gif": return "image/gif";
                case ".bmp": return "image/bmp";
                case ".tif":
                case ".tiff": return "image/tiff";
                case ".txt": return "text/plain";
                case ".doc": return "application/msword";
                case ".docx": return "application/vnd.openxmlformats-officedocument.wordprocessingml.document";
                case ".xls": return "application/vnd.ms-excel";
                case ".xlsx": return "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
                case ".zip": return "application/zip";
                default: return "application/octet-stream";
            }
        }

        /// <summary>A table with a column for each public property and field of T and a row for each item.</summary>
        public static DataTable LINQToDataTable<T>(IEnumerable<T> Items)
        {
            DataTable dt = new DataTable();
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0).ToArray();
            FieldInfo[] fields = typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo p in properties)
                dt.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (FieldInfo f in fields)
                dt.Columns.Add(f.Name, Nullable.GetUnderlyingType(f.FieldType) ?? f.FieldType);
            foreach (T item in Items)
                dt.Rows.Add(properties.Select(p => p.GetValue(item, null) ?? DBNull.Value).Concat(fields.Select(f => f.GetValue(item) ?? DBNull.Value)).ToArray());
            return dt;
        }

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool PostMessage(IntPtr hWnd, uint Msg, IntPtr wParam, IntPtr lParam);

        /// <summary>Posts a window message to the window's queue (Win32 PostMessage).</summary>
        public static bool PostMessage(IntPtr hWnd, int Msg, int wParam, int lParam)
        {
            return PostMessage(hWnd, (uint)Msg, (IntPtr)wParam, (IntPtr)lParam);
        }

        /// <summary>
        /// The weighted average due date of the rows (their first date column as due dates, their
        /// first decimal column as amounts) counted from SourceDate: [days, date]. Rows with no date
        /// column give their due dates as text in DateMiladi.
        /// </summary>
        public static List<object> CalcRaasDate(DateTime SourceDate, List<DataRow> Rows)
        {
            DataTable table = Rows[0].Table;
            DataColumn date = table.Columns.Cast<DataColumn>().FirstOrDefault(c => c.DataType == typeof(DateTime)) ?? table.Columns["DateMiladi"];
            DataColumn amount = table.Columns.Cast<DataColumn>().First(c => c.DataType == typeof(decimal));
            decimal sum = Rows.Sum(r => r.Field<decimal>(amount));
            decimal weighted = Rows.Sum(r => r.Field<decimal>(amount) * (decimal)(Convert.ToDateTime(r[date]).Date - SourceDate.Date).TotalDays);
            int days = (int)Math.Round(weighted / sum);
            return new List<object> { days, SourceDate.Date.AddDays(days) };
        }

        /// <summary>
        /// The weighted average date of sale vouchers' rows (VoucherDate, a Shamsi yyyy/MM/dd, weighted
        /// by RemainPayment) counted from SourceDate: [days, date]. Mode "0" counts in days, "1" in
        /// whole Shamsi months, the average month then taken from SourceDate.
        /// </summary>
        public static List<object> CalcSaleRaasDate(DateTime SourceDate, List<DataRow> Rows, string Mode)
        {
            var pc = new PersianCalendar();
            decimal sum = 0, weighted = 0;
            foreach (DataRow r in Rows)
            {
                string[] d = Convert.ToString(r["VoucherDate"]).Trim().Split('/', '-');
                DateTime date = pc.ToDateTime(int.Parse(d[0]), int.Parse(d[1]), int.Parse(d[2]), 0, 0, 0, 0);
                decimal amount = Convert.ToDecimal(r["RemainPayment"]);
                decimal distance = Mode == "1" ? (pc.GetYear(date) - pc.GetYear(SourceDate)) * 12 + pc.GetMonth(date) - pc.GetMonth(SourceDate) : (decimal)(date - SourceDate.Date).TotalDays;
                sum += amount;
                weighted += amount * distance;
            }
            int average = (int)Math.Round(weighted / sum);
            DateTime result = Mode == "1" ? pc.AddMonths(SourceDate.Date, average) : SourceDate.Date.AddDays(average);
            return new List<object> { (int)(result - SourceDate.Date).TotalDays, result };
        }

        /// <summary>Compares two dotted versions: negative, zero or positive.</summary>
        public static int CompareVer(string Ver1, string Ver2)
        {
            return new Version(Ver1).CompareTo(new Version(Ver2));
        }
    }
}
