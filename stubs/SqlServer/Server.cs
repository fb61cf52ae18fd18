// Stands in for Microsoft SQL Server: listens for TDS on 127.0.0.1 and runs every batch and RPC call
// on SQLite (Microsoft.Data.Sqlite). Usage: SqlServerStandIn [port=1433] [scripts folder=Database]
using System.Collections.Concurrent;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
        string scripts = args.Length > 1 ? args[1] : "Database";
        var db = new Database(Path.Combine(Path.GetTempPath(), $"sqlserver-standin-{port}-{Environment.ProcessId}.db"));
        try { db.LoadScripts(scripts); }
        catch (Exception e) { Console.Error.WriteLine("Loading " + scripts + " failed: " + e.Message); db.Delete(); return 1; }

        var listener = new TcpListener(IPAddress.Loopback, port);
        try { listener.Start(); }
        catch (SocketException e) { Console.Error.WriteLine($"Cannot listen on 127.0.0.1:{port}: {e.Message}"); db.Delete(); return 1; }
        var stop = new CancellationTokenSource();
        var clients = new ConcurrentDictionary<TcpClient, bool>();
        using var term = PosixSignalRegistration.Create(PosixSignal.SIGTERM, c => { c.Cancel = true; stop.Cancel(); });
        using var interrupt = PosixSignalRegistration.Create(PosixSignal.SIGINT, c => { c.Cancel = true; stop.Cancel(); });
        stop.Token.Register(listener.Stop);
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (!stop.IsCancellationRequested)
        {
            TcpClient client;
            try { client = listener.AcceptTcpClient(); } catch (SocketException) { break; } catch (ObjectDisposedException) { break; }
            clients[client] = true;
            new Thread(() =>
            {
                try { using var s = new Session(db, client); s.Run(); }
                catch (Exception e) { Console.Error.WriteLine("session: " + e.Message); }
                finally { clients.TryRemove(client, out _); client.Dispose(); }
            }) { IsBackground = true }.Start();
        }
        foreach (var c in clients.Keys) c.Dispose();
        db.Delete();
        Console.WriteLine("SQL Server stand-in stopped");
        return 0;
    }
}

/// <summary>The SQLite database file and what is known of its schema (declared T-SQL types per table column).</summary>
sealed class Database
{
    public readonly string Path;
    /// <summary>The name of the one database: the last that a login named other than master.</summary>
    public volatile string Name = "master";
    readonly ConcurrentDictionary<string, Dictionary<string, TdsType>> _tables = new(StringComparer.OrdinalIgnoreCase);
    readonly ConcurrentDictionary<string, string> _identity = new(StringComparer.OrdinalIgnoreCase);
    volatile HashSet<string> _textColumns, _schemas;
    long _transactionIds;

    public Database(string path)
    {
        Path = path;
        Delete();
        Translator.OnIdentity = (t, c, type) => _identity[t + "." + c] = type;
        Translator.IsTextColumn = IsTextColumn;
        Translator.IsTablePrefix = IsTablePrefix;
        using var c = Open();
        Exec(c, "PRAGMA journal_mode=WAL");
        // The stored procedures of the scripts: their text and parameters, which sp_sproc_columns reads.
        Exec(c, "CREATE TABLE __procedures (name sysname PRIMARY KEY COLLATE NOCASE, body nvarchar(-1))");
        // INFORMATION_SCHEMA views over SQLite's own catalog (dbo.X is held as X, System.FormAccess as "System.FormAccess").
        Exec(c, @"CREATE VIEW ""INFORMATION_SCHEMA.TABLES"" AS SELECT 'dbo' AS TABLE_CATALOG,
            CASE WHEN instr(name, '.') > 0 THEN substr(name, 1, instr(name, '.') - 1) ELSE 'dbo' END AS TABLE_SCHEMA,
            CASE WHEN instr(name, '.') > 0 THEN substr(name, instr(name, '.') + 1) ELSE name END AS TABLE_NAME,
            CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE
            FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite!_%' ESCAPE '!' AND name NOT LIKE '!_!_%' ESCAPE '!' AND name NOT LIKE 'INFORMATION!_SCHEMA.%' ESCAPE '!'");
        Exec(c, @"CREATE VIEW ""INFORMATION_SCHEMA.COLUMNS"" AS SELECT t.TABLE_SCHEMA, t.TABLE_NAME, c.name AS COLUMN_NAME, c.cid + 1 AS ORDINAL_POSITION,
            c.dflt_value AS COLUMN_DEFAULT, CASE WHEN c.""notnull"" = 1 OR c.pk = 1 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE,
            lower(CASE WHEN instr(c.type, '(') > 0 THEN substr(c.type, 1, instr(c.type, '(') - 1) WHEN c.type = 'INTEGER' THEN 'int' ELSE c.type END) AS DATA_TYPE
            FROM ""INFORMATION_SCHEMA.TABLES"" t JOIN sqlite_master m ON m.name = CASE t.TABLE_SCHEMA WHEN 'dbo' THEN t.TABLE_NAME ELSE t.TABLE_SCHEMA || '.' || t.TABLE_NAME END
            JOIN pragma_table_xinfo(m.name) c");
        Exec(c, @"CREATE VIEW ""INFORMATION_SCHEMA.PARAMETERS"" AS SELECT proc AS SPECIFIC_NAME, ordinal AS ORDINAL_POSITION,
            CASE is_output WHEN 1 THEN 'INOUT' ELSE 'IN' END AS PARAMETER_MODE, name AS PARAMETER_NAME, type_name AS DATA_TYPE,
            length AS CHARACTER_MAXIMUM_LENGTH, precision AS NUMERIC_PRECISION, scale AS NUMERIC_SCALE FROM __procedure_params");
        ServerViews(c);
        // sys.* catalog views over SQLite's own catalog; object_id is the rowid that OBJECT_ID gives (a procedure's negated).
        const string user = "name NOT LIKE 'sqlite!_%' ESCAPE '!' AND name NOT LIKE '!_!_%' ESCAPE '!' AND name NOT LIKE 'INFORMATION!_SCHEMA.%' ESCAPE '!' AND name NOT LIKE 'sys.%'";
        Exec(c, @"CREATE VIEW ""sys.objects"" AS SELECT rowid AS object_id, CASE WHEN instr(name, '.') > 0 THEN substr(name, instr(name, '.') + 1) ELSE name END AS name,
            CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'TR' END AS type, CASE type WHEN 'table' THEN 'USER_TABLE' WHEN 'view' THEN 'VIEW' ELSE 'SQL_TRIGGER' END AS type_desc,
            CASE type WHEN 'trigger' THEN (SELECT t.rowid FROM sqlite_master t WHERE t.name = m.tbl_name) ELSE 0 END AS parent_object_id, 0 AS is_ms_shipped
            FROM sqlite_master m WHERE type IN ('table', 'view', 'trigger') AND " + user + @"
            UNION ALL SELECT -rowid, CASE WHEN instr(name, '.') > 0 THEN substr(name, instr(name, '.') + 1) ELSE name END, 'P', 'SQL_STORED_PROCEDURE', 0, 0 FROM __procedures");
        // The older catalog view sysobjects: name, id and type (xtype, compared without case as on SQL Server).
        Exec(c, @"CREATE VIEW sysobjects AS SELECT name, object_id AS id, type COLLATE NOCASE AS xtype FROM ""sys.objects""");
        Exec(c, @"CREATE VIEW ""sys.tables"" AS SELECT * FROM ""sys.objects"" WHERE type = 'U'");
        Exec(c, @"CREATE VIEW ""sys.columns"" AS SELECT m.rowid AS object_id, c.name, c.cid + 1 AS column_id, CASE WHEN c.""notnull"" = 1 OR c.pk = 1 THEN 0 ELSE 1 END AS is_nullable
            FROM sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type IN ('table', 'view') AND " + user.Replace("name", "m.name"));
        // The one database, under the name that logins give it (master until one names another); user databases are numbered from 5.
        Exec(c, @"CREATE VIEW ""sys.databases"" AS SELECT database_name() AS name, seq + 5 AS database_id FROM pragma_database_list WHERE name = 'main'");
        Exec(c, @"CREATE VIEW ""sys.database_files"" AS SELECT 1 AS file_id, 0 AS type, 'ROWS' AS type_desc, 1 AS data_space_id, db_name() AS name, file AS physical_name,
            (SELECT page_count FROM pragma_page_count) * (SELECT page_size FROM pragma_page_size) / 8192 AS size FROM pragma_database_list WHERE name = 'main'");
        Exec(c, "CREATE TABLE __procedure_params (proc sysname COLLATE NOCASE, ordinal int, name sysname COLLATE NOCASE, type_name sysname, length smallint, precision tinyint, scale tinyint, is_output int, column_type smallint, default_value nvarchar(4000))");
    }

    public SqliteConnection Open()
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path, Pooling = false, DefaultTimeout = 60 }.ToString());
        c.Open();
        // "x" is a name, never a string, as in T-SQL: a missing column is an error, not the text 'x'.
        SQLitePCL.raw.sqlite3_db_config(c.Handle, SQLitePCL.raw.SQLITE_DBCONFIG_DQS_DML, 0, out _);
        Exec(c, "PRAGMA busy_timeout=60000");
        c.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), isDeterministic: false);
        c.CreateCollation("TSQL", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
        c.CreateFunction("tsql_left", (string s, long n) => s?[..(int)Math.Clamp(n, 0, s.Length)]);
        c.CreateFunction("tsql_right", (string s, long n) => s?[^(int)Math.Clamp(n, 0, s.Length)..]);
        c.CreateFunction("replicate", (string s, long n) => s == null ? null : string.Concat(Enumerable.Repeat(s, (int)Math.Max(n, 0))));
        c.CreateFunction("space", (long n) => new string(' ', (int)Math.Max(n, 0)));
        // DATALENGTH: bytes of the value as SQL Server holds it (text as UTF-16).
        c.CreateFunction("datalength", (object v) => v switch { null => (long?)null, byte[] b => b.Length, string t => t.Length * 2L, _ => 8L });
        c.CreateFunction("charindex", (string find, string s) => s == null || find == null ? 0 : s.IndexOf(find, StringComparison.OrdinalIgnoreCase) + 1);
        // Date functions; the part (day, month, ...) arrives as text, dates as 'yyyy-MM-dd HH:mm:ss.fff'.
        c.CreateFunction("dateadd", (string part, double n, string d) => d == null ? null : Text(DateAdd(part, (int)n, Date(d))));
        c.CreateFunction("datediff", (string part, string a, string b) => a == null || b == null ? (long?)null : DateDiff(part, Date(a), Date(b)));
        c.CreateFunction("datepart", (string part, string d) => d == null ? (long?)null : DatePart(part, Date(d)));
        c.CreateFunction("year", (string d) => d == null ? (long?)null : Date(d).Year);
        c.CreateFunction("month", (string d) => d == null ? (long?)null : Date(d).Month);
        c.CreateFunction("day", (string d) => d == null ? (long?)null : Date(d).Day);
        // OBJECT_ID('dbo.X') → a number when SQLite holds a table, view or procedure of that name, else NULL.
        long? ObjectId(string name)
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT rowid FROM sqlite_master WHERE name = $n COLLATE NOCASE UNION ALL SELECT -rowid FROM __procedures WHERE name = $n";
            cmd.Parameters.AddWithValue("$n", Translator.TableName(Translator.Tokenize(name ?? "").Where(k => k.Kind != Tok.Space).ToList()));
            return cmd.ExecuteScalar() as long?;
        }
        c.CreateFunction("object_id", (string name) => ObjectId(name), isDeterministic: false);
        c.CreateFunction("object_id", (string name, string type) => ObjectId(name), isDeterministic: false);
        c.CreateFunction("db_name", () => "master", isDeterministic: false);
        c.CreateFunction("database_name", () => Name, isDeterministic: false);
        ServerFunctions(c);
        // COL_LENGTH('dbo.X', 'Y') → the column's length in bytes, NULL when the table or column is missing.
        c.CreateFunction("col_length", (string table, string column) =>
            Columns(c, Translator.TableName(Translator.Tokenize(table ?? "").Where(k => k.Kind != Tok.Space).ToList())).TryGetValue(column ?? "", out var t)
                ? t.Name == "decimal" ? (t.Precision <= 9 ? 5 : t.Precision <= 19 ? 9 : t.Precision <= 28 ? 13 : 17) : t.Size : (int?)null, isDeterministic: false);
        c.CreateFunction("serverproperty", (string name) => name?.ToLowerInvariant() switch
        {
            "productversion" => "11.0.3128.0", "instancedefaultbackuppath" => System.IO.Path.GetDirectoryName(Path), "instancedefaultdatapath" => System.IO.Path.GetDirectoryName(Path), _ => null,
        }, isDeterministic: false);
        return c;
    }

    static DateTime Date(string s) => DateTime.Parse(s, CultureInfo.InvariantCulture);
    static string Text(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
    static DateTime DateAdd(string part, int n, DateTime d) => part.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => d.AddYears(n), "quarter" or "qq" or "q" => d.AddMonths(3 * n), "month" or "mm" or "m" => d.AddMonths(n),
        "week" or "wk" or "ww" => d.AddDays(7 * n), "hour" or "hh" => d.AddHours(n), "minute" or "mi" or "n" => d.AddMinutes(n),
        "second" or "ss" or "s" => d.AddSeconds(n), "millisecond" or "ms" => d.AddMilliseconds(n), _ => d.AddDays(n),
    };
    static long DateDiff(string part, DateTime a, DateTime b) => part.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => b.Year - a.Year, "quarter" or "qq" or "q" => (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3,
        "month" or "mm" or "m" => (b.Year - a.Year) * 12 + b.Month - a.Month, "week" or "wk" or "ww" => ((b.Date - a.Date).Days + (int)a.DayOfWeek - (int)b.DayOfWeek) / 7,
        "hour" or "hh" => (long)(b - a).TotalHours, "minute" or "mi" or "n" => (long)(b - a).TotalMinutes,
        "second" or "ss" or "s" => (long)(b - a).TotalSeconds, "millisecond" or "ms" => (long)(b - a).TotalMilliseconds, _ => (b.Date - a.Date).Days,
    };
    static long DatePart(string part, DateTime d) => part.ToLowerInvariant() switch
    {
        "year" or "yy" or "yyyy" => d.Year, "quarter" or "qq" or "q" => (d.Month - 1) / 3 + 1, "month" or "mm" or "m" => d.Month,
        "dayofyear" or "dy" or "y" => d.DayOfYear, "weekday" or "dw" => (int)d.DayOfWeek + 1, "hour" or "hh" => d.Hour,
        "minute" or "mi" or "n" => d.Minute, "second" or "ss" or "s" => d.Second, "millisecond" or "ms" => d.Millisecond, _ => d.Day,
    };

    static void Exec(SqliteConnection c, string sql) { using var cmd = c.CreateCommand(); cmd.CommandText = sql; cmd.ExecuteNonQuery(); }

    public void Delete() { foreach (var s in new[] { "", "-wal", "-shm" }) File.Delete(Path + s); }

    public long NextTransactionId() => Interlocked.Increment(ref _transactionIds);

    /// <summary>Runs Database/*.sql in name order, each split on GO lines, stopping at the first error.</summary>
    public void LoadScripts(string folder)
    {
        if (!Directory.Exists(folder)) throw new DirectoryNotFoundException(folder);
        using var s = new Session(this, null);
        foreach (var file in Directory.GetFiles(folder, "*.sql").OrderBy(f => f, StringComparer.Ordinal))
            foreach (var batch in Translator.ScriptBatches(File.ReadAllText(file)))
            {
                var w = new TokenWriter();
                if (!s.Execute(batch, new(StringComparer.OrdinalIgnoreCase), w, false, out string error))
                    throw new Exception(System.IO.Path.GetFileName(file) + ": " + error);
            }
    }

    public void SchemaChanged() { _tables.Clear(); _textColumns = null; _schemas = null; }

    /// <summary>Declared types of a table's columns, read from SQLite's own schema (PRAGMA table_info).</summary>
    public Dictionary<string, TdsType> Columns(SqliteConnection c, string table) => _tables.GetOrAdd(table, t =>
    {
        var d = new Dictionary<string, TdsType>(StringComparer.OrdinalIgnoreCase);
        using var cmd = c.CreateCommand();
        cmd.CommandText = "SELECT name, type FROM pragma_table_info($t)";
        cmd.Parameters.AddWithValue("$t", t);
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            string col = r.GetString(0), decl = r.GetString(1);
            if (_identity.TryGetValue(t + "." + col, out var idType)) decl = idType;
            var type = TdsType.FromDeclared(decl);
            if (type != null) d[col] = type;
        }
        return d;
    });

    /// <summary>Whether s is the first part of a table, view or procedure name such as "System.FormAccess".</summary>
    bool IsTablePrefix(string s)
    {
        var set = _schemas;
        if (set == null)
        {
            set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using var c = Open();
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT name FROM sqlite_master WHERE type IN ('table', 'view') AND instr(name, '.') > 0 UNION ALL SELECT name FROM __procedures WHERE instr(name, '.') > 0";
            using var r = cmd.ExecuteReader();
            while (r.Read()) set.Add(r.GetString(0)[..r.GetString(0).IndexOf('.')]);
            _schemas = set;
        }
        return set.Contains(s);
    }

    bool IsTextColumn(string name)
    {
        var set = _textColumns;
        if (set == null)
        {
            set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var nonText = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using var c = Open();
            var tables = new List<string>();
            using (var cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM sqlite_master WHERE type='table' AND name NOT LIKE 'sqlite_%'";
                using var r = cmd.ExecuteReader();
                while (r.Read()) tables.Add(r.GetString(0));
            }
            foreach (var t in tables)
                foreach (var (col, type) in Columns(c, t))
                    (type.Name is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text" ? set : nonText).Add(col);
            set.ExceptWith(nonText);
            _textColumns = set;
        }
        return set.Contains(name);
    }

    /// <summary>The sessions that logged in and are still open, by spid: sys.dm_exec_sessions and the buffer pool read them.</summary>
    public readonly ConcurrentDictionary<int, Session> Sessions = new();

    /// <summary>Primary keys as constraints PK_table (INFORMATION_SCHEMA), and the server's state (sys.dm_* views) read from the
    /// functions that ServerFunctions gives: this process's memory, the open sessions' page caches, the open sessions.</summary>
    static void ServerViews(SqliteConnection c)
    {
        Exec(c, @"CREATE VIEW ""INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE"" AS SELECT t.TABLE_SCHEMA, t.TABLE_NAME, k.name AS COLUMN_NAME, 'PK_' || t.TABLE_NAME AS CONSTRAINT_NAME
            FROM ""INFORMATION_SCHEMA.TABLES"" t JOIN pragma_table_info(CASE t.TABLE_SCHEMA WHEN 'dbo' THEN t.TABLE_NAME ELSE t.TABLE_SCHEMA || '.' || t.TABLE_NAME END) k
            WHERE t.TABLE_TYPE = 'BASE TABLE' AND k.pk > 0");
        Exec(c, @"CREATE VIEW ""INFORMATION_SCHEMA.TABLE_CONSTRAINTS"" AS SELECT DISTINCT CONSTRAINT_NAME, TABLE_SCHEMA, TABLE_NAME, 'PRIMARY KEY' COLLATE NOCASE AS CONSTRAINT_TYPE FROM ""INFORMATION_SCHEMA.CONSTRAINT_COLUMN_USAGE""");
        Exec(c, @"CREATE VIEW ""sys.dm_os_memory_clerks"" AS SELECT value ->> '$[0]' AS type, value ->> '$[1]' AS pages_kb FROM json_each(memory_clerks())");
        // A row for each 8 KB page that the sessions' page caches hold, as SQL Server counts its pages.
        Exec(c, @"CREATE VIEW ""sys.dm_os_buffer_descriptors"" AS WITH RECURSIVE n(pages) AS MATERIALIZED (SELECT cached_bytes() / 8192),
            p(page_id) AS (SELECT 1 FROM n WHERE pages > 0 UNION ALL SELECT page_id + 1 FROM p, n WHERE page_id < pages)
            SELECT (SELECT database_id FROM ""sys.databases"") AS database_id, page_id FROM p");
        Exec(c, @"CREATE VIEW ""sys.dm_exec_sessions"" AS SELECT value ->> 'session_id' AS session_id, value ->> 'login_time' AS login_time, value ->> 'host_name' AS host_name,
            value ->> 'program_name' AS program_name, value ->> 'host_process_id' AS host_process_id, value ->> 'status' AS status,
            1 AS is_user_process FROM json_each(exec_sessions())");
    }

    /// <summary>COLUMNPROPERTY, DB_NAME(id) and what the sys.dm_* views read, for connection c.</summary>
    void ServerFunctions(SqliteConnection c)
    {
        // COLUMNPROPERTY(OBJECT_ID(...), column, 'IsComputed' | 'IsIdentity'): from SQLite's catalogue, NULL for a missing column.
        c.CreateFunction("columnproperty", (long? id, string column, string property) =>
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = "SELECT k.hidden IN (2, 3), k.pk = 1 AND k.type = 'INTEGER' AND m.sql LIKE '%AUTOINCREMENT%' FROM sqlite_master m JOIN pragma_table_xinfo(m.name) k WHERE m.rowid = $id AND k.name = $c COLLATE NOCASE";
            cmd.Parameters.AddWithValue("$id", (object)id ?? DBNull.Value);
            cmd.Parameters.AddWithValue("$c", (object)column ?? DBNull.Value);
            using var r = cmd.ExecuteReader();
            if (!r.Read()) return null;
            return property?.ToLowerInvariant() switch { "iscomputed" => r.GetInt64(0), "isidentity" => r.GetInt64(1), _ => (long?)null };
        }, isDeterministic: false);
        c.CreateFunction("db_name", (long id) => id == 5 ? Name : null, isDeterministic: false);
        long CachedBytes() => Sessions.Values.Sum(s => s.CachedBytes());
        c.CreateFunction("cached_bytes", CachedBytes, isDeterministic: false);
        // The clerks: SQLite's page caches (the buffer pool), the rest of SQLite's memory and the managed heap.
        c.CreateFunction("memory_clerks", () =>
        {
            long cache = CachedBytes(), sqlite = SQLitePCL.raw.sqlite3_memory_used();
            return System.Text.Json.JsonSerializer.Serialize(new object[][] { ["MEMORYCLERK_SQLBUFFERPOOL", cache / 1024], ["MEMORYCLERK_SQLGENERAL", Math.Max(sqlite - cache, 0) / 1024], ["MEMORYCLERK_SQLCLR", GC.GetTotalMemory(false) / 1024] });
        }, isDeterministic: false);
        c.CreateFunction("exec_sessions", () => System.Text.Json.JsonSerializer.Serialize(Sessions.Values.Select(s => s.Row(c))), isDeterministic: false);
    }
}
