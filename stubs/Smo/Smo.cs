// Stand-in for SQL Server Management Objects (Microsoft.SqlServer.Management.Common/Smo), written from the
// project's callers. As SMO does, each object runs its T-SQL (BACKUP, RESTORE, catalog queries) on the
// connection it was given, values as parameters, and reports the server's "percent processed" messages.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Common
{
    public enum AutoDisconnectMode { DisconnectIfPooled }

    public class ServerMessageEventArgs : EventArgs { }
    public delegate void ServerMessageEventHandler(object sender, ServerMessageEventArgs e);

    public class ServerConnection
    {
        public ServerConnection(SqlConnection sqlConnection) { SqlConnectionObject = sqlConnection; }

        public SqlConnection SqlConnectionObject { get; }
        public AutoDisconnectMode AutoDisconnectMode { get; set; }

        /// <summary>Runs the batch with values as @p0, @p1, ...; opens the connection if it is closed.</summary>
        internal DataTable Execute(string sql, IList<object> values, SqlInfoMessageEventHandler onMessage = null)
        {
            SqlConnection con = SqlConnectionObject;
            if (con.State != ConnectionState.Open) con.Open();
            if (onMessage != null) con.InfoMessage += onMessage;
            try
            {
                using (var cmd = new SqlCommand(sql, con) { CommandTimeout = 0 })
                {
                    for (int i = 0; i < values.Count; i++)
                        cmd.Parameters.AddWithValue("@p" + i, values[i]);
                    var table = new DataTable();
                    using (SqlDataReader reader = cmd.ExecuteReader()) table.Load(reader);
                    return table;
                }
            }
            finally
            {
                if (onMessage != null) con.InfoMessage -= onMessage;
            }
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    public enum DeviceType { File }
    public enum BackupActionType { Database, Files }
    public enum RestoreActionType { Database, Files }
    public enum BackupTruncateLogType { NoTruncate }

    public class PercentCompleteEventArgs : ServerMessageEventArgs
    {
        public PercentCompleteEventArgs(int percent) { Percent = percent; }
        public int Percent { get; }
    }
    public delegate void PercentCompleteEventHandler(object sender, PercentCompleteEventArgs e);

    public class Server
    {
        public Server(ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
            Databases = new DatabaseCollection(this);
        }

        public ServerConnection ConnectionContext { get; }
        public DatabaseCollection Databases { get; }

        internal DataTable Query(string sql, params object[] values) => ConnectionContext.Execute(sql, values);

        internal static string Quote(string name) => "[" + name.Replace("]", "]]") + "]";
    }

    public class DatabaseCollection
    {
        private readonly Server _Server;
        internal DatabaseCollection(Server server) { _Server = server; }

        /// <summary>The database of that name, or null where the server has none.</summary>
        public Database this[string name] =>
            _Server.Query("SELECT name FROM sys.databases WHERE name = @p0", name).Rows.Count == 0 ? null : new Database(_Server, name);
    }

    public class Database
    {
        private readonly Server _Server;
        internal Database(Server server, string name) { _Server = server; Name = name; }

        public string Name { get; }

        private string Catalog(string view) => Server.Quote(Name) + ".sys." + view;

        public IEnumerable<FileGroup> FileGroups =>
            _Server.Query("SELECT data_space_id, name, type FROM " + Catalog("filegroups")).Rows.Cast<DataRow>()
                .Select(r => new FileGroup(this, Convert.ToInt32(r["data_space_id"]), (string)r["name"], (string)r["type"] == "FD")).ToList();

        public IEnumerable<LogFile> LogFiles =>
            _Server.Query("SELECT name, physical_name FROM " + Catalog("database_files") + " WHERE type = 1").Rows.Cast<DataRow>()
                .Select(r => new LogFile { Name = (string)r["name"], FileName = (string)r["physical_name"] }).ToList();

        /// <summary>The default FILESTREAM file group's name, or "" where there is none.</summary>
        public string DefaultFileStreamFileGroup =>
            _Server.Query("SELECT name FROM " + Catalog("filegroups") + " WHERE type = 'FD' AND is_default = 1").Rows.Cast<DataRow>()
                .Select(r => (string)r["name"]).FirstOrDefault() ?? "";

        internal IEnumerable<DataFile> Files(int dataSpaceId) =>
            _Server.Query("SELECT name, physical_name FROM " + Catalog("database_files") + " WHERE data_space_id = @p0", dataSpaceId).Rows.Cast<DataRow>()
                .Select(r => new DataFile { Name = (string)r["name"], FileName = (string)r["physical_name"] }).ToList();
    }

    public class FileGroup
    {
        private readonly Database _Database;
        private readonly int _Id;

        internal FileGroup(Database database, int id, string name, bool isFileStream)
        {
            _Database = database;
            _Id = id;
            Name = name;
            IsFileStream = isFileStream;
        }

        public string Name { get; }
        public bool IsFileStream { get; }
        public IEnumerable<DataFile> Files => _Database.Files(_Id);
    }

    public class DataFile { public string Name { get; internal set; } public string FileName { get; internal set; } }
    public class LogFile { public string Name { get; internal set; } public string FileName { get; internal set; } }

    public class BackupDeviceItem
    {
        public BackupDeviceItem(string name, DeviceType deviceType) { Name = name; DeviceType = deviceType; }
        public string Name { get; }
        public DeviceType DeviceType { get; }
    }

    public class BackupDeviceList : List<BackupDeviceItem>
    {
        public void AddDevice(string name, DeviceType deviceType) => Add(new BackupDeviceItem(name, deviceType));
    }

    public class RelocateFile
    {
        public RelocateFile(string logicalFileName, string physicalFileName) { LogicalFileName = logicalFileName; PhysicalFileName = physicalFileName; }
        public string LogicalFileName { get; }
        public string PhysicalFileName { get; }
    }

    public abstract class BackupRestoreBase
    {
        private string _Password;

        public string Database { get; set; }
        public BackupDeviceList Devices { get; } = new BackupDeviceList();
        public StringCollection DatabaseFileGroups { get; } = new StringCollection();
        public int PercentCompleteNotification { get; set; } = 10;
        public event PercentCompleteEventHandler PercentComplete;
        public event ServerMessageEventHandler Complete;

        public void SetPassword(string password) { _Password = password; }

        /// <summary>Adds a value to the list and returns its parameter name.</summary>
        protected static string Param(List<object> values, object value)
        {
            values.Add(value);
            return "@p" + (values.Count - 1);
        }

        protected string FileGroupsClause(List<object> values) =>
            string.Concat(DatabaseFileGroups.Cast<string>().Select((g, i) => (i == 0 ? " " : ", ") + "FILEGROUP = " + Param(values, g)));

        protected string DevicesClause(List<object> values) =>
            string.Join(", ", Devices.Select(d => "DISK = " + Param(values, d.Name)));

        protected string PasswordOption(List<object> values) =>
            _Password == null ? "" : ", PASSWORD = " + Param(values, _Password);

        /// <summary>Runs the statement, raising PercentComplete for each "NN percent processed" message and Complete at the end.</summary>
        protected DataTable Run(Server server, string sql, List<object> values)
        {
            DataTable result = server.ConnectionContext.Execute(sql, values, (s, e) =>
            {
                string[] words = e.Message.Split(' ');
                if (PercentComplete != null && words.Length > 1 && words[1] == "percent" && int.TryParse(words[0], out int percent))
                    PercentComplete(this, new PercentCompleteEventArgs(percent));
            });
            if (Complete != null) Complete(this, new ServerMessageEventArgs());
            return result;
        }

        protected string StatsOption() => ", STATS = " + Math.Max(1, Math.Min(100, PercentCompleteNotification));
    }

    public class Backup : BackupRestoreBase
    {
        public BackupActionType Action { get; set; }
        public bool Initialize { get; set; }
        public bool Incremental { get; set; }
        /// <summary>Applies to log backups only; this stand-in makes database and file backups.</summary>
        public BackupTruncateLogType LogTruncation { get; set; }

        public void SqlBackup(Server srv)
        {
            var values = new List<object>();
            string sql = "BACKUP DATABASE " + Param(values, Database)
                + (Action == BackupActionType.Files ? FileGroupsClause(values) : "")
                + " TO " + DevicesClause(values)
                + " WITH " + (Initialize ? "INIT" : "NOINIT") + (Incremental ? ", DIFFERENTIAL" : "")
                + PasswordOption(values) + StatsOption();
            Run(srv, sql, values);
        }
    }

    public class Restore : BackupRestoreBase
    {
        public RestoreActionType Action { get; set; }
        public bool ReplaceDatabase { get; set; }
        public bool NoRecovery { get; set; }
        public List<RelocateFile> RelocateFiles { get; } = new List<RelocateFile>();

        /// <summary>The files that the backup holds, one row each (LogicalName, PhysicalName, Type, FileGroupName, IsPresent, ...).</summary>
        public DataTable ReadFileList(Server srv)
        {
            var values = new List<object>();
            string sql = "RESTORE FILELISTONLY FROM " + DevicesClause(values);
            string password = PasswordOption(values);
            return srv.ConnectionContext.Execute(password == "" ? sql : sql + " WITH" + password.Substring(1), values);
        }

        public void SqlRestore(Server srv)
        {
            var values = new List<object>();
            string sql = "RESTORE DATABASE " + Param(values, Database)
                + (Action == RestoreActionType.Files ? FileGroupsClause(values) : "")
                + " FROM " + DevicesClause(values)
                + " WITH " + (NoRecovery ? "NORECOVERY" : "RECOVERY") + (ReplaceDatabase ? ", REPLACE" : "")
                + string.Concat(RelocateFiles.Select(f => ", MOVE " + Param(values, f.LogicalFileName) + " TO " + Param(values, f.PhysicalFileName)))
                + PasswordOption(values) + StatsOption();
            Run(srv, sql, values);
        }
    }
}
