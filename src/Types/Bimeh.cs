using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;

namespace Types
{
    /// <summary>
    /// The insurance disk's writer: the employer row and the worker rows saved for a disk (tables
    /// StfKar00 and StfWor00) written as the disk's two dBase files, DSKKAR00.DBF and DSKWOR00.DBF, in
    /// the folder it is made with.
    /// </summary>
    public class Bimeh
    {
        readonly string Folder;

        public Bimeh(string Folder)
        {
            this.Folder = Folder;
        }

        /// <summary>Writes disk DiskNumber's files of the month from the database that ConnectionString opens; null when done, else the error.</summary>
        public CustomException CreateFile(string ConnectionString, string StandardCode, string DiskNumber, int Year, int Month, bool Special, string CompanyCode)
        {
            try
            {
                using (var con = new SqlConnection(ConnectionString))
                {
                    con.Open();
                    WriteDbf(Path.Combine(Folder, "DSKKAR00.DBF"), Rows(con, "StfKar00", DiskNumber, Year, Month));
                    WriteDbf(Path.Combine(Folder, "DSKWOR00.DBF"), Rows(con, "StfWor00", DiskNumber, Year, Month));
                }
                return null;
            }
            catch (Exception ex)
            {
                return new CustomException(ex.Message, ex);
            }
        }

        static DataTable Rows(SqlConnection Con, string Table, string DiskNumber, int Year, int Month)
        {
            using (var cmd = new SqlCommand("select * from " + Table + " where DiskNumber = @d and [Year] = @y and [Month] = @m", Con))
            {
                cmd.Parameters.AddWithValue("@d", DiskNumber);
                cmd.Parameters.AddWithValue("@y", Year);
                cmd.Parameters.AddWithValue("@m", Month);
                var t = new DataTable();
                new SqlDataAdapter(cmd).Fill(t);
                return t;
            }
        }

        /// <summary>A dBase III file of Rows: each column a character field as wide as its longest value.</summary>
        static void WriteDbf(string FileName, DataTable Rows)
        {
            Encoding enc = Encoding.UTF8;
            DataColumn[] cols = Rows.Columns.Cast<DataColumn>().ToArray();
            int[] widths = cols.Select(c => Math.Min(254, Math.Max(1, Rows.Rows.Cast<DataRow>().Select(r => enc.GetByteCount(Convert.ToString(r[c]))).DefaultIfEmpty(1).Max()))).ToArray();
            using (var w = new BinaryWriter(File.Create(FileName)))
            {
                DateTime now = DateTime.Now;
                w.Write((byte)3);
                w.Write(new[] { (byte)(now.Year - 1900), (byte)now.Month, (byte)now.Day });
                w.Write(Rows.Rows.Count);
                w.Write((short)(32 + 32 * cols.Length + 1));
                w.Write((short)(1 + widths.Sum()));
                w.Write(new byte[20]);
                for (int i = 0; i < cols.Length; i++)
                {
                    byte[] name = new byte[11];
                    Encoding.ASCII.GetBytes(cols[i].ColumnName.ToUpperInvariant().PadRight(10).Substring(0, 10).TrimEnd()).CopyTo(name, 0);
                    w.Write(name);
                    w.Write((byte)'C');
                    w.Write(new byte[4]);
                    w.Write((byte)widths[i]);
                    w.Write(new byte[15]);
                }
                w.Write((byte)0x0D);
                foreach (DataRow r in Rows.Rows)
                {
                    w.Write((byte)' ');
                    for (int i = 0; i < cols.Length; i++)
                    {
                        byte[] v = enc.GetBytes(Convert.ToString(r[cols[i]]));
                        byte[] field = Enumerable.Repeat((byte)' ', widths[i]).ToArray();
                        Array.Copy(v, field, Math.Min(v.Length, widths[i]));
                        w.Write(field);
                    }
                }
                w.Write((byte)0x1A);
            }
        }
    }
}
