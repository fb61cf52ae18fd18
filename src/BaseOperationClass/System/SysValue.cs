using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using Types;

namespace BaseOperationClass.System
{
    /// <summary>
    /// Values of the system as a whole: the one row of table SysValue (the company, the portal's
    /// user and password, the backup folder), the server's date and time, and stored procedures.
    /// </summary>
    public class SysValue : TBaseOperation
    {
        public FieldInfo SysValueId, CompanyName, CompanyId, PortalUser, PortalPassword, BackupPath, LD;

        /// <summary>The columns of the payment rows that the payment forms build; each is its own name.</summary>
        public static class FieldName
        {
            public const string BankLoanID = "BankLoanID", BuyDCID = "BuyDCID", BuyHeaderID = "BuyHeaderID", CTDetailId = "CTDetailId", Mab = "Mab", PaymentId = "PaymentId",
                ResidualMab = "ResidualMab", RetBuyHeaderID = "RetBuyHeaderID", RetSaleHeaderID = "RetSaleHeaderID", SaleDCID = "SaleDCID", VoucherID = "VoucherID";
        }

        public SysValue(MHMiddle.TMiddleLayer MiddleLayer) : base(MiddleLayer)
        {
            SetMainTable("SysValue", 2, "SysValueId");
            SysValueId = AddField("SysValueId", typeof(int));
            CompanyName = AddField("CompanyName", typeof(string));
            CompanyId = AddField("CompanyId", typeof(string));
            PortalUser = AddField("PortalUser", typeof(string));
            PortalPassword = AddField("PortalPassword", typeof(string));
            BackupPath = AddField("BackupPath", typeof(string));
            LD = AddField("LD", typeof(string));
        }

        /// <summary>Column Field of the system's row, null when there is no row or no value.</summary>
        private string GetValue(long SessionId, FieldInfo Field)
        {
            DataTable dt = OpenQuery(SessionId, "select " + Field.FieldName + " from SysValue");
            return (dt == null || dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value) ? null : dt.Rows[0][0].ToString();
        }

        /// <summary>The portal's user, the company's name and id, and the portal's password; null where not set.</summary>
        public string[] GetPortalInfo(long SessionId)
        {
            DataTable dt = OpenQuery(SessionId, "select PortalUser, CompanyName, CompanyId, PortalPassword from SysValue");
            var res = new string[4];
            if (dt != null && dt.Rows.Count > 0)
                for (int i = 0; i < 4; i++)
                    res[i] = dt.Rows[0][i] == DBNull.Value ? null : dt.Rows[0][i].ToString();
            return res;
        }

        private DateTime ServerNow(long SessionId)
        {
            DataTable dt = OpenQuery(SessionId, "select GETDATE()");
            return (dt == null || dt.Rows.Count == 0) ? DateTime.Now : Convert.ToDateTime(dt.Rows[0][0]);
        }

        private static string Shamsi(DateTime d)
        {
            var pc = new PersianCalendar();
            return pc.GetYear(d).ToString("0000") + "/" + pc.GetMonth(d).ToString("00") + "/" + pc.GetDayOfMonth(d).ToString("00");
        }

        /// <summary>The Persian date ADays days after AShamsiDate (yyyy/MM/dd); empty with ErrorMessage set when the date is not one.</summary>
        public string AddToShamsiDate(long SessionId, string AShamsiDate, int ADays, ref string ErrorMessage)
        {
            try
            {
                string[] p = (AShamsiDate ?? "").Split('/');
                DateTime d = new PersianCalendar().ToDateTime(int.Parse(p[0]), int.Parse(p[1]), int.Parse(p[2]), 0, 0, 0, 0);
                ErrorMessage = "";
                return Shamsi(d.AddDays(ADays));
            }
            catch (Exception ex)
            {
                ErrorMessage = ex.Message;
                return "";
            }
        }

        /// <summary>Whether a row of table ATable (a name of the caller's own) refers to person APersonId.</summary>
        public bool CheckHasRowConstraint(long SessionId, string ATable, object APersonId)
        {
            DataTable dt = OpenQuery(SessionId, "select count(*) from " + ATable + " where PersonId = @p0", APersonId);
            return dt != null && dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0][0]) > 0;
        }

        /// <summary>The server's date in the Persian calendar, yyyy/MM/dd.</summary>
        public string GetServerDate(long SessionId)
        {
            return Shamsi(ServerNow(SessionId));
        }

        /// <summary>The server's time, HH:mm.</summary>
        public string GetServerMilitaryTime(long SessionId)
        {
            return ServerNow(SessionId).ToString("HH:mm");
        }

        /// <summary>The server's date in the Persian calendar and its time: yyyy/MM/dd HH:mm:ss.</summary>
        public string GetServerDateTime(long SessionId)
        {
            DateTime d = ServerNow(SessionId);
            return Shamsi(d) + " " + d.ToString("HH:mm:ss");
        }

        /// <summary>The server's date and time in the Gregorian calendar: yyyy/MM/dd HH:mm:ss.</summary>
        public string GetServerDateTimeMiladi(long SessionId)
        {
            return ServerNow(SessionId).ToString("yyyy/MM/dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>Runs stored procedure Name with its parameters.</summary>
        public DataTable ExecSp(long SessionId, string Name, List<string> ParamsName, List<string> ParamsValue)
        {
            return RunSp(SessionId, Name, ParamsName, ParamsValue, null);
        }

        /// <summary>Runs stored procedure Schema.Name (Schema alone when Name is empty) with its parameters.</summary>
        public DataTable ExecSp(long SessionId, string Schema, string Name, List<string> ParamsName, List<string> ParamsValue, List<NameValue> TVPFieldName)
        {
            return RunSp(SessionId, string.IsNullOrEmpty(Name) ? Schema : Schema + "." + Name, ParamsName, ParamsValue, TVPFieldName);
        }

        /// <summary>Runs Sql (values as @p0, ...) and keeps its rows as MainTable for the grid.</summary>
        private DataTable Show(long SessionId, string Sql, params object[] Values)
        {
            DataTable dt = OpenQuery(SessionId, Sql, Values);
            if (dt != null) FMainTable = dt;
            return dt;
        }

        public string GetAppVersion()
        {
            return global::System.Reflection.Assembly.GetEntryAssembly()?.GetName().Version.ToString() ?? "";
        }

        public string GetSQLServerVersion(long SessionId)
        {
            DataTable dt = OpenQuery(SessionId, "select SERVERPROPERTY('ProductVersion')");
            return (dt == null || dt.Rows.Count == 0) ? "" : dt.Rows[0][0].ToString();
        }

        /// <summary>The folder that backups go to: the BackupPath value, else the server's default backup folder.</summary>
        public string GetBackupPath(long SessionId)
        {
            string path = GetValue(SessionId, BackupPath);
            if (path != null) return path;
            DataTable dt = OpenQuery(SessionId, "select SERVERPROPERTY('InstanceDefaultBackupPath')");
            return (dt == null || dt.Rows.Count == 0) ? "" : dt.Rows[0][0].ToString();
        }

        public string GetCurrentDBFilePath(long SessionId)
        {
            DataTable dt = OpenQuery(SessionId, "select physical_name from sys.database_files where type = 0");
            return (dt == null || dt.Rows.Count == 0) ? "" : dt.Rows[0][0].ToString();
        }

        /// <summary>The memory the server's clerks hold, largest first.</summary>
        public DataTable ShowMemInfo(long SessionId)
        {
            return Show(SessionId, "select type, sum(pages_kb) / 1024 as MemoryMB from sys.dm_os_memory_clerks group by type order by 2 desc");
        }

        /// <summary>The memory that each database's cached pages take.</summary>
        public DataTable ShowMemInfoDetail(long SessionId)
        {
            return Show(SessionId, "select DB_NAME(database_id) as DBName, count(*) * 8 / 1024 as MemoryMB from sys.dm_os_buffer_descriptors group by database_id order by 2 desc");
        }

        /// <summary>The database's files and their sizes.</summary>
        public DataTable ShowDBFile(long SessionId)
        {
            return Show(SessionId, "select name, physical_name, size * 8 / 1024 as SizeMB from sys.database_files");
        }

        /// <summary>The sessions open on the server: all (Mode 3), or those of this program's process (Mode 1, 2, 0).</summary>
        public DataTable ShowSessions(long SessionId, int Mode, int ProcessId)
        {
            return Show(SessionId, "select session_id, host_name, program_name, host_process_id, login_time, status from sys.dm_exec_sessions"
                + " where is_user_process = 1 and (@p0 = 3 or host_process_id = @p1)", Mode, ProcessId);
        }

        /// <summary>The errors logged in SysDBError: all for Id 0, else the one; narrowed to a year and place unless 0.</summary>
        public DataTable ShowDBError(long SessionId, int Id, int YearId, long PlaceId)
        {
            return Show(SessionId, "select * from SysDBError where (@p0 = 0 or Id = @p0) and (@p1 = 0 or YearId = @p1) and (@p2 = 0 or PlaceId = @p2)", Id, YearId, PlaceId);
        }

        public DataTable GetSqlTypes(long SessionId)
        {
            return Show(SessionId, "select name from sys.types order by name");
        }

        /// <summary>The columns of table type TypeName, as an empty table.</summary>
        public DataTable GetTypeTableSchema(long SessionId, string TypeName)
        {
            return Show(SessionId, "declare @t " + TypeName + "; select * from @t");
        }

        /// <summary>
        /// The rows of TableName whose key KeyName is missing from the same table on the other
        /// server's database; null when the table has no key.
        /// </summary>
        public DataTable CheckTablesData(long SessionId, string KeyName, string DataBase, string Server, string TableName, string Fields, string User)
        {
            if (string.IsNullOrEmpty(KeyName)) return null;
            return Show(SessionId, "select " + (string.IsNullOrEmpty(Fields) ? "*" : Fields.Replace(":", ", ")) + " from " + TableName + " t where not exists (select 1 from ["
                + Server + "].[" + DataBase + "].[" + User + "]." + TableName + " o where o." + KeyName + " = t." + KeyName + ")");
        }
    }
}
