// Stands in for Microsoft SQL Server: one client connection — its requests (batches, RPC calls,
// transaction requests) run statement by statement on SQLite, with variables, IF/WHILE and procedures.
using System.Globalization;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>One client connection: its SQLite connection, transaction and SET options.</summary>
sealed class Session : IDisposable
{
    readonly Database _db;
    readonly TcpClient _client;
    readonly SqliteConnection _conn;
    TdsStream _tds;
    uint _tdsVersion = 0x74000004;
    int _tranCount;
    long _tranId;
    bool _noCount;
    string _lastError;
    int _lastErrorNumber;
    string _database = "master", _loginDatabase = "master", _userName = "", _appName = "", _hostName = "";
    readonly int _spid = Interlocked.Increment(ref _lastSpid) + 50;
    static int _lastSpid;

    public Session(Database db, TcpClient client)
    {
        _db = db; _client = client; _conn = db.Open();
        _conn.CreateFunction("db_name", () => _database, isDeterministic: false);
    }
    public void Dispose() { _db.Sessions.TryRemove(_spid, out _); _conn.Dispose(); }

    public void Run()
    {
        _tds = new TdsStream(_client.GetStream());
        while (true)
        {
            var msg = _tds.Read();
            if (msg == null) return;
            var (type, status, data) = msg.Value;
            if ((status & 0x08) != 0) Reset((status & 0x10) != 0);
            var w = new TokenWriter();
            try
            {
                switch (type)
                {
                    case 0x12: _tds.Send(0x04, PreLoginReply()); continue;
                    case 0x10: Login(data, w); continue;
                    case 0x01: Batch(data, w); break;
                    case 0x03: Rpc(data, w); break;
                    case 0x0E: TransactionManager(data, w); break;
                    case 0x06: w.WriteDone(TokenWriter.Done, TokenWriter.DoneAttn, 0); break;
                    default: throw new StandInException(50000, $"message type 0x{type:X2} is not supported by this stand-in");
                }
            }
            catch (Exception e) when (e is not IOException)
            {
                // A request this stand-in cannot read (a table-valued parameter, say) still gets an answer.
                w = new TokenWriter();
                WriteError(w, e);
                w.WriteDone(TokenWriter.Done, TokenWriter.DoneError, 0);
            }
            if (Environment.GetEnvironmentVariable("STANDIN_TRACE") != null) Console.Error.WriteLine($"in {type:X2} status {status:X2}: reply {Convert.ToHexString(w.ToArray())}");
            _tds.Send(0x04, w.ToArray());
        }
    }

    static byte[] PreLoginReply()
    {
        // VERSION 11.0.3128, ENCRYPTION = not supported, INSTOPT, THREADID (empty), MARS off.
        byte[][] values = [[11, 0, 0x0C, 0x38, 0, 0], [2], [0], [], [0]];
        var ms = new MemoryStream();
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            ms.WriteByte((byte)i); ms.WriteByte((byte)(offset >> 8)); ms.WriteByte((byte)offset);
            ms.WriteByte((byte)(values[i].Length >> 8)); ms.WriteByte((byte)values[i].Length);
            offset += values[i].Length;
        }
        ms.WriteByte(0xFF);
        foreach (var v in values) ms.Write(v);
        return ms.ToArray();
    }

    void Login(byte[] data, TokenWriter w)
    {
        var r = new TdsReader(data, 4);
        uint version = r.UInt();
        int packetSize = r.Int();
        _tdsVersion = version >= 0x74000004 ? 0x74000004 : version;
        int dbOffset = BitConverter.ToUInt16(data, 68), dbLength = BitConverter.ToUInt16(data, 70);
        string database = _database = _loginDatabase = dbLength > 0 ? r.UnicodeAt(dbOffset, dbLength) : "master";
        string Field(int at) => r.UnicodeAt(BitConverter.ToUInt16(data, at), BitConverter.ToUInt16(data, at + 2));
        _hostName = Field(36); _userName = Field(40); _appName = Field(48);
        if (!database.Equals("master", StringComparison.OrdinalIgnoreCase)) _db.Name = database;
        _clientPid = BitConverter.ToInt32(data, 16); _loginTime = DateTime.Now; _db.Sessions[_spid] = this;
        // Any user name and password are accepted.
        w.WriteEnvChange(1, database, "master");
        w.WriteInfo(5701, $"Changed database context to '{database}'.");
        w.WriteEnvChange(7, TokenWriter.Collation, []);
        w.WriteEnvChange(2, "us_english", "");
        w.WriteLoginAck(_tdsVersion);
        if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
        w.WriteEnvChange(4, packetSize.ToString(), "4096");
        w.WriteDone(TokenWriter.Done, 0, 0);
        _tds.Send(0x04, w.ToArray());
        _tds.PacketSize = packetSize;
    }

    /// <summary>A pooled connection's reset (sp_reset_connection): rolls back, forgets SET options and temporary tables.</summary>
    void Reset(bool keepTransaction)
    {
        if (!keepTransaction && _tranCount > 0) { Sql("ROLLBACK"); _tranCount = 0; }
        _noCount = false;
        _database = _loginDatabase;
        var temps = new List<string>();
        using (var cmd = _conn.CreateCommand())
        {
            cmd.CommandText = "SELECT name FROM sqlite_temp_master WHERE type='table'";
            using var rd = cmd.ExecuteReader();
            while (rd.Read()) temps.Add(rd.GetString(0));
        }
        foreach (var t in temps) Sql($"DROP TABLE temp.\"{t}\"");
    }

    void Sql(string sql) { using var cmd = _conn.CreateCommand(); cmd.CommandText = sql; cmd.ExecuteNonQuery(); }

    void Batch(byte[] data, TokenWriter w)
    {
        var r = new TdsReader(data);
        if (_tdsVersion >= 0x72000000) r.AllHeaders();
        bool ok = Execute(r.Rest(), new(StringComparer.OrdinalIgnoreCase), w, false, out _);
        w.WriteDone(TokenWriter.Done, ok ? (ushort)0 : TokenWriter.DoneError, 0);
    }

    void Rpc(byte[] data, TokenWriter w)
    {
        var r = new TdsReader(data);
        if (_tdsVersion >= 0x72000000) r.AllHeaders();
        while (!r.AtEnd)
        {
            int nameLen = r.UShort();
            string proc = nameLen == 0xFFFF ? r.UShort() switch { 10 => "sp_executesql", var id => "proc#" + id } : r.Unicode(nameLen);
            r.UShort();
            var args = new List<(string Name, object Value, bool Output)>();
            while (!r.AtEnd && data[r.Pos] is not (0x80 or 0xFF or 0xFE))
            {
                string name = r.BVarChar();
                byte status = r.Byte();
                args.Add((name, r.TypedValue(), (status & 1) != 0));
            }
            if (!r.AtEnd) r.Byte();
            int ret = Call(proc, args, w, out bool ok);
            if (ok) w.WriteReturnStatus(ret);
            w.WriteDone(TokenWriter.DoneProc, ok ? (ushort)0 : TokenWriter.DoneError, 0);
        }
    }

    void TransactionManager(byte[] data, TokenWriter w)
    {
        var r = new TdsReader(data);
        r.AllHeaders();
        int request = r.UShort();
        try
        {
            switch (request)
            {
                case 5: r.Byte(); Begin(w); break;
                case 7: Commit(w); break;
                case 8: { string name = r.AtEnd ? "" : r.BVarChar(); if (name.Length > 0) Sql($"ROLLBACK TO \"{name}\""); else Rollback(w); break; }
                case 9: Sql($"SAVEPOINT \"{r.BVarChar()}\""); break;
                default: throw new NotSupportedException($"transaction request {request} is not supported by this stand-in");
            }
            w.WriteDone(TokenWriter.Done, 0, 0);
        }
        catch (Exception e)
        {
            WriteError(w, e);
            w.WriteDone(TokenWriter.Done, TokenWriter.DoneError, 0);
        }
    }

    void Begin(TokenWriter w)
    {
        if (_tranCount++ > 0) return;
        Sql("BEGIN IMMEDIATE");
        _tranId = _db.NextTransactionId();
        w.WriteEnvChange(8, BitConverter.GetBytes(_tranId), []);
    }

    void Commit(TokenWriter w)
    {
        if (_tranCount == 0) throw new StandInException(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (--_tranCount > 0) return;
        Sql("COMMIT");
        _db.SchemaChanged();   // what the transaction created is now seen by the other connections
        w.WriteEnvChange(9, [], BitConverter.GetBytes(_tranId));
    }

    void Rollback(TokenWriter w)
    {
        if (_tranCount == 0) throw new StandInException(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        _tranCount = 0;
        Sql("ROLLBACK");
        w.WriteEnvChange(10, [], BitConverter.GetBytes(_tranId));
    }

    /// <summary>Runs a batch's statements in order; the first error ends the batch (written as an ERROR token).</summary>
    public bool Execute(string batch, Dictionary<string, object> vars, TokenWriter w, bool inProc, out string error)
    {
        error = null;
        byte done = inProc ? TokenWriter.DoneInProc : TokenWriter.Done;
        bool noCount = _noCount;
        try
        {
            var list = Translator.Split(batch);
            RunRange(list, 0, list.Count, vars, w, done);
            return true;
        }
        catch (Exception e)
        {
            // An error inside a called procedure has been written already.
            error = e is StandInException { Written: true } ? "error in procedure" : WriteError(w, e);
            w.WriteDone(done, TokenWriter.DoneError | TokenWriter.DoneMore, 0);
            return false;
        }
        finally
        {
            // SET NOCOUNT inside a procedure or sp_executesql holds until it returns.
            if (inProc) _noCount = noCount;
        }
    }

    /// <summary>Runs statements from..to with IF/ELSE, WHILE and BEGIN...END blocks; false once RETURN ran.</summary>
    bool RunRange(List<Statement> list, int from, int to, Dictionary<string, object> vars, TokenWriter w, byte done)
    {
        for (int i = from; i < to;)
        {
            var st = list[i];
            switch (st.Kind)
            {
                case "return": vars["@@return"] = st.Tokens.Count > 1 ? Scalar(st.Tokens.Skip(1).ToList(), vars) : 0L; return false;
                case "catch": i = BlockEnd(list, i); continue;   // reached without an error: skipped
                case "try":
                {
                    // BEGIN TRY ... END TRY BEGIN CATCH ... END CATCH: an error in the first part runs the second.
                    int tryEnd = BlockEnd(list, i), catchEnd = tryEnd < to && list[tryEnd].Kind == "catch" ? BlockEnd(list, tryEnd) : tryEnd;
                    try { if (!RunRange(list, i + 1, tryEnd - 1, vars, w, done)) return false; }
                    catch (Exception e) when (e is not StandInException { Written: true } && tryEnd < catchEnd)
                    {
                        _lastError = e is SqliteException ? Regex.Replace(e.Message, @"^SQLite Error \d+: '(.*)'\.$", "$1", RegexOptions.Singleline) : e.Message;
                        _lastErrorNumber = e is StandInException se ? se.Number : 50000;
                        if (!RunRange(list, tryEnd + 1, catchEnd - 1, vars, w, done)) return false;
                    }
                    i = catchEnd; continue;
                }
                case "if":
                {
                    int thenEnd = BlockEnd(list, i + 1), elseEnd = thenEnd;
                    bool hasElse = thenEnd < to && list[thenEnd].Kind == "else";
                    if (hasElse) elseEnd = BlockEnd(list, thenEnd + 1);
                    bool ok = Condition(st, vars) ? RunRange(list, i + 1, thenEnd, vars, w, done) : !hasElse || RunRange(list, thenEnd + 1, elseEnd, vars, w, done);
                    if (!ok) return false;
                    i = elseEnd; continue;
                }
                case "while":
                {
                    int end = BlockEnd(list, i + 1);
                    for (int n = 0; Condition(st, vars); n++)
                    {
                        if (n > 1_000_000) throw new StandInException(50000, "WHILE ran a million times");
                        if (!RunRange(list, i + 1, end, vars, w, done)) return false;
                    }
                    i = end; continue;
                }
                default: Run(st, vars, w, done); i++; continue;
            }
        }
        return true;
    }

    /// <summary>Index after the statement or BEGIN...END block that starts at i (an IF takes its ELSE along).</summary>
    static int BlockEnd(List<Statement> list, int i)
    {
        if (i >= list.Count) throw new StandInException(102, "Incorrect syntax: a statement is missing at the end of the batch.");
        switch (list[i].Kind)
        {
            case "block": case "catch": case "try":
                for (int d = 0, j = i; j < list.Count; j++)
                {
                    if (list[j].Kind is "block" or "catch" or "try") d++;
                    else if (list[j].Kind == "end" && --d == 0) return j + 1;
                }
                throw new StandInException(102, "Incorrect syntax: BEGIN without END.");
            case "if":
                int e = BlockEnd(list, i + 1);
                return e < list.Count && list[e].Kind == "else" ? BlockEnd(list, e + 1) : e;
            case "while": return BlockEnd(list, i + 1);
            default: return i + 1;
        }
    }

    bool Condition(Statement st, Dictionary<string, object> vars)
    {
        var cond = new List<Token> { new(Tok.Word, "CASE"), new(Tok.Word, "WHEN") };
        cond.AddRange(st.Tokens.Skip(1));
        cond.AddRange([new(Tok.Word, "THEN"), new(Tok.Number, "1"), new(Tok.Word, "ELSE"), new(Tok.Number, "0"), new(Tok.Word, "END")]);
        return Convert.ToInt64(Scalar(cond, vars)) == 1;
    }

    static string WriteError(TokenWriter w, Exception e)
    {
        string msg = e.Message;
        int number = 50000;
        if (e is SqliteException se)
        {
            // "SQLite Error 1: 'no such table: X'." → "no such table: X"
            var m = Regex.Match(msg, @"^SQLite Error \d+: '(.*)'\.$", RegexOptions.Singleline);
            if (m.Success) msg = m.Groups[1].Value;
            number = msg.StartsWith("no such table") ? 208 : msg.StartsWith("no such column") ? 207 : msg.Contains("syntax error") ? 102
                : msg.StartsWith("UNIQUE constraint") ? 2627 : msg.StartsWith("NOT NULL constraint") ? 515 : msg.StartsWith("FOREIGN KEY") ? 547 : 50000;
        }
        else if (e is StandInException sie) number = sie.Number;
        w.WriteError(number, msg);
        return msg;
    }

    void Run(Statement st, Dictionary<string, object> vars, TokenWriter w, byte done)
    {
        ushort more = TokenWriter.DoneMore;
        switch (st.Kind)
        {
            case "noop": case "block": case "end": case "else": return;
            case "nocount": _noCount = st.Arg != "off"; return;
            case "use":   // one database holds everything: USE only renames the session's database
                w.WriteEnvChange(1, st.Arg, _database); w.WriteInfo(5701, $"Changed database context to '{st.Arg}'."); _database = st.Arg; return;
            case "begin": Begin(w); w.WriteDone(done, more, 0); return;
            case "commit": Commit(w); w.WriteDone(done, more, 0); return;
            case "rollback": Rollback(w); w.WriteDone(done, more, 0); return;
            case "proc": CreateProcedure(st.Tokens); w.WriteDone(done, more, 0); return;
            case "dropproc":
                if (!DropProcedure(Translator.TableName(st.Tokens.Skip(2).ToList())))
                    throw new StandInException(3701, $"Cannot drop the procedure '{Translator.Join(st.Tokens.Skip(2))}', because it does not exist or you do not have permission.");
                w.WriteDone(done, more, 0); return;
            case "backup":
            {
                // BACKUP DATABASE name TO DISK = path [, DISK = ...] WITH [NO]INIT, ...: the one database copied
                // (VACUUM INTO) into the first disk's file, a Windows path's backslashes read as separators.
                int disk = st.Tokens.FindIndex(k => k.Is("DISK")) + 2;
                if (disk < 2) throw new StandInException(3201, "BACKUP DATABASE: this stand-in backs up TO DISK only.");
                string path = Convert.ToString(Scalar(st.Tokens.Skip(disk).TakeWhile(k => !k.IsOp(",") && !k.Is("WITH")).ToList(), vars), CultureInfo.InvariantCulture).Replace('\\', '/');
                if (st.Tokens.Any(k => k.Is("INIT"))) File.Delete(path);
                using (var vacuum = _conn.CreateCommand()) { vacuum.CommandText = "VACUUM INTO $path"; vacuum.Parameters.AddWithValue("$path", path); vacuum.ExecuteNonQuery(); }
                w.WriteInfo(3211, "100 percent processed.");
                w.WriteDone(done, more, 0); return;
            }
            case "declare": Declare(st.Tokens, vars); return;
            case "set": Assign(st.Tokens, vars); return;
            case "exec": ExecStatement(st.Tokens, vars, w); return;
            case "print": w.WriteInfo(0, Convert.ToString(Scalar(st.Tokens.Skip(1).ToList(), vars), CultureInfo.InvariantCulture)); return;
            case "raiserror":
            {
                // RAISERROR(message, severity, state): severity up to 10 is a message, above it an error.
                var args = Args(st.Tokens, 1);
                string msg = Convert.ToString(Scalar(args[0], vars), CultureInfo.InvariantCulture);
                int severity = args.Count > 1 ? Convert.ToInt32(Scalar(args[1], vars)) : 16;
                if (severity <= 10) { w.WriteInfo(50000, msg); return; }
                throw new StandInException(50000, msg);
            }
            case "throw":
            {
                if (st.Tokens.Count == 1) throw new StandInException(_lastErrorNumber, _lastError ?? "THROW without an error to throw again");
                var args = Args(st.Tokens, 1);
                throw new StandInException(Convert.ToInt32(Scalar(args[0], vars)), Convert.ToString(Scalar(args[1], vars), CultureInfo.InvariantCulture));
            }
        }
        using var cmd = Command(st.Sql, vars);
        using var reader = cmd.ExecuteReader();
        if (reader.FieldCount == 0)
        {
            var first = st.Tokens[0].Text.ToUpperInvariant();
            bool dml = first is "INSERT" or "UPDATE" or "DELETE" or "WITH" or "MERGE";
            if (!dml) _db.SchemaChanged();
            int n = reader.RecordsAffected;
            while (reader.NextResult()) { }
            ushort curCmd = first switch { "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, "MERGE" => 0x117, _ => 0 };
            w.WriteDone(done, (ushort)(more | (dml && !_noCount ? TokenWriter.DoneCount : 0)), dml ? n : 0, curCmd);
            return;
        }
        var (cols, rows) = ReadResult(reader, st);
        w.WriteColMetadata(cols);
        foreach (var row in rows) w.WriteRow(cols, row);
        w.WriteDone(done, (ushort)(more | (_noCount ? 0 : TokenWriter.DoneCount)), rows.Count, 0xC1);
    }

    SqliteCommand Command(string sql, Dictionary<string, object> vars)
    {
        var cmd = _conn.CreateCommand();
        cmd.CommandText = sql;
        foreach (var p in Translator.ParamsUsed(sql))
            if (vars.TryGetValue(p, out var v)) cmd.Parameters.AddWithValue(p, ToSqlite(v));
            else if (p.StartsWith("@__")) cmd.Parameters.AddWithValue(p, p[3..].ToLowerInvariant() switch
            {
                "trancount" => _tranCount, "spid" => _spid, "db_name" => _database, "version" => "Microsoft SQL Server stand-in on SQLite " + _conn.ServerVersion,
                "servername" => "127.0.0.1", "app_name" => _appName, "host_name" => _hostName,
                "error_message" => (object)_lastError ?? DBNull.Value, "error_number" => _lastErrorNumber, _ => _userName,
            });
            else throw new StandInException(137, $"Must declare the scalar variable \"{p}\".");
        return cmd;
    }

    /// <summary>How a parameter value is held in SQLite: dates as 'yyyy-MM-dd HH:mm:ss.fff' text, GUIDs as upper-case text, decimals as REAL.</summary>
    static object ToSqlite(object v) => v switch
    {
        null => DBNull.Value,
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
        TimeSpan t => t.ToString(@"hh\:mm\:ss\.fffffff", CultureInfo.InvariantCulture),
        Guid g => g.ToString().ToUpperInvariant(),
        decimal m => (double)m,
        float f => (double)f,
        bool b => b ? 1L : 0L,
        _ => v,
    };

    /// <summary>Reads all rows, then types each column: declared type of its table column, else from the values.</summary>
    (List<TdsColumn>, List<object[]>) ReadResult(SqliteDataReader reader, Statement st)
    {
        int n = reader.FieldCount;
        var declared = new TdsType[n];
        var names = new string[n];
        var schema = reader.GetSchemaTable();
        for (int i = 0; i < n; i++)
        {
            names[i] = reader.GetName(i);
            var row = schema.Rows[i];
            string table = row["BaseTableName"] as string, column = row["BaseColumnName"] as string;
            if (!string.IsNullOrEmpty(table) && !string.IsNullOrEmpty(column)) _db.Columns(_conn, table).TryGetValue(column, out declared[i]);
            // SQL Server leaves an expression without an alias unnamed (ADO.NET then says Column1).
            else if (!Regex.IsMatch(names[i], @"^[\p{L}_@#][\p{L}\p{N}_@#$]*$") && !st.Tokens.Any(k => k.Kind == Tok.Quoted && k.Text == names[i])) names[i] = "";
        }
        for (int i = 0; i < n; i++) declared[i] ??= ExpressionType(st, i, n);
        var raw = new List<object[]>();
        while (reader.Read()) { var vals = new object[n]; reader.GetValues(vals); raw.Add(vals); }
        while (reader.NextResult()) { }
        var cols = new List<TdsColumn>();
        for (int i = 0; i < n; i++) cols.Add(new TdsColumn(names[i], declared[i] ?? (raw.Count == 0 ? ItemType(st, i, n) : null) ?? Infer(raw, i)));
        foreach (var row in raw)
            for (int i = 0; i < n; i++) row[i] = ToClr(cols[i].Type, row[i]);
        return (cols, raw);
    }

    /// <summary>Types SQL Server gives an expression that SQLite leaves untyped: CAST/CONVERT name theirs,
    /// SCOPE_IDENTITY() is decimal(38,0), SUM/MIN/MAX/AVG of one column keep that column's declared type.</summary>
    TdsType ExpressionType(Statement st, int index, int count)
    {
        var t = st.Tokens;
        if (t.Count == 0 || !t[0].Is("SELECT")) return null;
        var items = new List<List<Token>> { new() };
        int d = 0;
        foreach (var k in t.Skip(1))
        {
            if (k.IsOp("(")) d++; else if (k.IsOp(")")) d--;
            if (d == 0 && (k.Is("FROM") || k.Is("INTO"))) break;
            if (d == 0 && k.IsOp(",")) items.Add(new()); else items[^1].Add(k);
        }
        if (items.Count != count) return null;
        var e = items[index];
        if (e.Count > 1 && e[0].Is("TOP")) e = e.Skip(e[1].IsOp("(") ? 4 : 2).ToList();
        e = e.SkipWhile(k => k.Is("DISTINCT")).ToList();
        if (e.Count > 0 && (e[0].Is("@@IDENTITY") || e[0].Is("SCOPE_IDENTITY") || e[0].Is("IDENT_CURRENT"))) return new TdsType("decimal", 17, 38, 0);
        if (e.Count < 4 || !e[1].IsOp("(")) return null;
        int close = 1;
        for (int depth = 0; close < e.Count; close++) { if (e[close].IsOp("(")) depth++; else if (e[close].IsOp(")") && --depth == 0) break; }
        var inner = e.GetRange(2, Math.Max(0, close - 2));
        if (e[0].Is("CAST") || e[0].Is("CONVERT"))
        {
            int at = e[0].Is("CAST") ? inner.FindLastIndex(k => k.Is("AS")) + 1 : 0;
            int stop = inner.Count;
            for (int j = 0, depth = 0; e[0].Is("CONVERT") && j < inner.Count; j++)
                if (inner[j].IsOp("(")) depth++; else if (inner[j].IsOp(")")) depth--; else if (depth == 0 && inner[j].IsOp(",")) { stop = j; break; }
            return at > 0 || e[0].Is("CONVERT") ? TdsType.FromDeclared(Translator.Join(inner.GetRange(at, stop - at))) : null;
        }
        if (!(e[0].Is("SUM") || e[0].Is("MIN") || e[0].Is("MAX") || e[0].Is("AVG"))) return null;
        var arg = inner.Where(k => !k.Is("DISTINCT")).ToList();
        if (arg.Count == 0 || !arg[^1].IsName || arg.Any(k => k.Kind == Tok.Op && !k.IsOp("."))) return null;
        string column = arg[^1].Text;
        // The tables the statement names after FROM and JOIN, as SQLite holds them.
        for (int i = 0; i + 1 < t.Count; i++)
        {
            if (!(t[i].Is("FROM") || t[i].Is("JOIN")) || !t[i + 1].IsName) continue;
            int end = i + 2;
            while (end + 1 < t.Count && t[end].IsOp(".")) end += 2;
            if (_db.Columns(_conn, Translator.TableName(t.GetRange(i + 1, end - i - 1))).TryGetValue(column, out var type))
                return e[0].Is("AVG") && type.Name is not ("decimal" or "money" or "float") ? null
                    : e[0].Is("SUM") && type.Name == "decimal" ? type with { Precision = 38 } : type.Name is "bit" or "tinyint" or "smallint" && e[0].Is("SUM") ? TdsType.Int : type;
        }
        return null;
    }

    /// <summary>The type of select item index of an empty result, which has no value to tell it: by its expression (see ExpressionOf).</summary>
    TdsType ItemType(Statement st, int index, int count)
    {
        var items = SelectItems(st.Tokens);
        return items == null || items.Count != count ? null : ExpressionOf(items[index], st.Tokens);
    }

    /// <summary>The items of a SELECT's list, each without its alias (expr AS name, name = expr).</summary>
    static List<List<Token>> SelectItems(List<Token> t)
    {
        if (t.Count == 0 || !t[0].Is("SELECT")) return null;
        var items = new List<List<Token>> { new() };
        int d = 0;
        foreach (var k in t.Skip(1))
        {
            if (k.IsOp("(")) d++; else if (k.IsOp(")")) d--;
            if (d == 0 && (k.Is("FROM") || k.Is("INTO") || k.Is("WHERE") || k.Is("UNION") || k.Is("ORDER") || k.Is("GROUP"))) break;
            if (d == 0 && k.IsOp(",")) items.Add(new()); else items[^1].Add(k);
        }
        for (int i = 0; i < items.Count; i++)
        {
            var e = items[i].SkipWhile(k => k.Is("DISTINCT")).ToList();
            if (e.Count > 2 && e[^2].Is("AS")) e = e.Take(e.Count - 2).ToList();
            else if (e.Count > 2 && e[0].IsName && e[1].IsOp("=")) e = e.Skip(2).ToList();
            else if (e.Count > 1 && e[^1].IsName && (e[^2].IsOp(")") || e[^2].IsName)) e = e.Take(e.Count - 1).ToList();
            items[i] = e;
        }
        return items;
    }

    /// <summary>What SQL Server types an expression that SQLite leaves untyped: a scalar subquery as its one item,
    /// an expression that makes text (a string literal in it) as nvarchar, else as the first column it reads
    /// that a table of the statement declares (ISNULL(x.Id, 0), COALESCE(a, b)).</summary>
    TdsType ExpressionOf(List<Token> e, List<Token> statement)
    {
        if (e.Count > 2 && e[0].IsOp("(") && e[1].Is("SELECT") && e[^1].IsOp(")"))
        {
            var sub = e.GetRange(1, e.Count - 2);
            var items = SelectItems(sub);
            return items?.Count == 1 ? ExpressionOf(items[0], sub) : null;
        }
        if (e.Any(k => k.Kind == Tok.String)) return new TdsType("nvarchar", 8000);
        var tables = new List<string>();
        for (int i = 0; i + 1 < statement.Count; i++)
        {
            if (!(statement[i].Is("FROM") || statement[i].Is("JOIN")) || !statement[i + 1].IsName) continue;
            int end = i + 2;
            while (end + 1 < statement.Count && statement[end].IsOp(".")) end += 2;
            tables.Add(Translator.TableName(statement.GetRange(i + 1, end - i - 1)));
        }
        for (int i = 0; i < e.Count; i++)
        {
            if (!e[i].IsName || i + 1 < e.Count && (e[i + 1].IsOp("(") || e[i + 1].IsOp("."))) continue;
            foreach (string table in tables)
                if (_db.Columns(_conn, table).TryGetValue(e[i].Text, out var type)) return type;
        }
        return null;
    }

    static TdsType Infer(List<object[]> rows, int i)
    {
        var vals = rows.Select(r => r[i]).Where(v => v is not DBNull).ToList();
        if (vals.Count == 0) return TdsType.Int;
        // GETDATE() and dates kept as text come back as datetime, as SQL Server types them.
        if (vals.All(v => v is string s && Regex.IsMatch(s, @"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d{3}$"))) return new TdsType("datetime", 8);
        if (vals.Any(v => v is string)) return vals.Any(v => v is string s && s.Length > 4000) ? TdsType.NVarCharMax : new TdsType("nvarchar", 8000);
        if (vals.Any(v => v is byte[])) return TdsType.VarBinaryMax;
        if (vals.Any(v => v is double)) return TdsType.Float;
        return vals.All(v => (long)v is >= int.MinValue and <= int.MaxValue) ? TdsType.Int : TdsType.BigInt;
    }

    /// <summary>Turns a SQLite value into the .NET value of the column's TDS type.</summary>
    static object ToClr(TdsType t, object v)
    {
        if (v is DBNull || v == null) return DBNull.Value;
        var inv = CultureInfo.InvariantCulture;
        try
        {
            switch (t.Name)
            {
                case "int": return Convert.ToInt32(v, inv);
                case "bigint": return Convert.ToInt64(v, inv);
                case "smallint": return Convert.ToInt16(v, inv);
                case "tinyint": return Convert.ToByte(v, inv);
                case "bit": return v is string s ? s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToDouble(v, inv) != 0;
                case "float": return Convert.ToDouble(v, inv);
                case "money": case "decimal": return v is double d ? (decimal)d : Convert.ToDecimal(v, inv);
                case "datetime": case "date": return v is string ds ? DateTime.Parse(ds, inv) : DateTime.FromOADate(Convert.ToDouble(v, inv));
                case "uniqueidentifier": return v is byte[] g ? new Guid(g) : Guid.Parse((string)v);
                case "varbinary": case "binary": case "image": return v as byte[] ?? Encoding.UTF8.GetBytes(Convert.ToString(v, inv));
                case "nchar": case "char":
                    var text = v is byte[] b1 ? Encoding.UTF8.GetString(b1) : Convert.ToString(v, inv);
                    int len = t.Name == "nchar" ? t.Size / 2 : t.Size;
                    return text.Length < len ? text.PadRight(len) : text;
                default: return v is byte[] b ? Encoding.UTF8.GetString(b) : Convert.ToString(v, inv);
            }
        }
        catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException)
        {
            throw new StandInException(245, $"Conversion failed when converting the value '{v}' to data type {t.Name}.");
        }
    }

    // ---- variables: DECLARE @x type [= expr], SET @x = expr, SELECT @x = expr [FROM ...] ----

    /// <summary>The comma-separated arguments after token "from" (inside its parentheses if it has them).</summary>
    static List<List<Token>> Args(List<Token> t, int from)
    {
        var args = new List<List<Token>> { new() };
        int d = 0, end = t.Count;
        if (from < t.Count && t[from].IsOp("(")) { from++; end--; }
        for (int i = from; i < end; i++)
        {
            if (t[i].IsOp("(")) d++; else if (t[i].IsOp(")")) d--;
            if (d == 0 && t[i].IsOp(",")) args.Add(new()); else args[^1].Add(t[i]);
        }
        return args;
    }

    void Declare(List<Token> t, Dictionary<string, object> vars)
    {
        for (int i = 1; i < t.Count; i++)
        {
            if (!t[i].Text.StartsWith('@')) continue;
            string name = t[i].Text;
            int j = i + 1, d = 0;
            while (j < t.Count && !(d == 0 && t[j].IsOp(","))) { if (t[j].IsOp("(")) d++; if (t[j].IsOp(")")) d--; j++; }
            int eq = t.FindIndex(i, j - i, k => k.IsOp("="));
            if (t.Skip(i + 1).Take(j - i - 1).Any(k => k.Is("TABLE"))) throw new StandInException(50000, "table variables are not supported by this stand-in");
            // DECLARE @t TypeName of a type that CREATE TYPE ... AS TABLE made: a table variable, empty.
            if (eq < 0 && TableOfType(name, Translator.TableName(t.GetRange(i + 1, j - i - 1)))) { i = j; continue; }
            vars[name] = eq < 0 ? DBNull.Value : Scalar(t.GetRange(eq + 1, j - eq - 1), vars);
            i = j;
        }
    }

    void Assign(List<Token> t, Dictionary<string, object> vars)
    {
        if (t[0].Is("SET")) { vars[t[1].Text] = Scalar(t.GetRange(3, t.Count - 3), vars); return; }
        // SELECT @a = x, @b = y FROM ... → SELECT x, y FROM ...; the last row's values are kept.
        var names = new List<string>();
        var sel = new List<Token> { t[0] };
        for (int i = 1; i < t.Count; i++)
        {
            if (t[i].Text.StartsWith('@') && i + 1 < t.Count && t[i + 1].IsOp("=") && (sel[^1].Is("SELECT") || sel[^1].IsOp(",")))
            { names.Add(t[i].Text); i++; continue; }
            sel.Add(t[i]);
        }
        using var cmd = Command(Translator.ToSqlite(sel), vars);
        using var r = cmd.ExecuteReader();
        while (r.Read()) for (int i = 0; i < names.Count; i++) vars[names[i]] = r.GetValue(i);
    }

    object Scalar(List<Token> expr, Dictionary<string, object> vars)
    {
        using var cmd = Command("SELECT " + Translator.ToSqlite(expr), vars);
        return cmd.ExecuteScalar() ?? DBNull.Value;
    }

    // ---- stored procedures: EXEC in a batch, RPC calls, CREATE PROCEDURE ----

    void ExecStatement(List<Token> t, Dictionary<string, object> vars, TokenWriter w)
    {
        int i = 1;
        string retVar = null;
        if (t.Count > 3 && t[1].Text.StartsWith('@') && t[2].IsOp("=")) { retVar = t[1].Text; i = 3; }
        if (i < t.Count && t[i].IsOp("("))
        {
            // EXEC('...') / EXEC(@sql): dynamic SQL, a batch of its own.
            string sql = Convert.ToString(Scalar(t.GetRange(i, t.Count - i), vars), CultureInfo.InvariantCulture);
            if (!Execute(sql, new(StringComparer.OrdinalIgnoreCase), w, false, out _)) throw new StandInException(0, null) { Written = true };
            return;
        }
        int nameEnd = i;
        while (nameEnd + 1 < t.Count && t[nameEnd + 1].IsOp(".")) nameEnd += 2;
        string proc = Translator.TableName(t.GetRange(i, nameEnd - i + 1));
        var args = new List<(string, object, bool)>();
        var outVars = new List<(int Arg, string Var)>();
        for (int j = nameEnd + 1; j < t.Count; j++)
        {
            string name = "";
            if (t[j].Text.StartsWith('@') && j + 1 < t.Count && t[j + 1].IsOp("=")) { name = t[j].Text; j += 2; }
            int e = j;
            while (e < t.Count && !t[e].IsOp(",")) e++;
            var valueToks = t.GetRange(j, e - j);
            bool output = valueToks.Count > 1 && (valueToks[^1].Is("OUTPUT") || valueToks[^1].Is("OUT"));
            if (output) valueToks.RemoveAt(valueToks.Count - 1);
            if (output && valueToks.Count == 1 && valueToks[0].Text.StartsWith('@')) outVars.Add((args.Count, valueToks[0].Text));
            object value = valueToks.Count == 1 && valueToks[0].Kind == Tok.String ? valueToks[0].Text : Scalar(valueToks, vars);
            args.Add((name, value, output));
            j = e;
        }
        var outputs = new Dictionary<int, object>();
        int ret = Call(proc, args, w, out bool ok, outputs);
        if (!ok) throw new StandInException(0, null) { Written = true };
        if (retVar != null) vars[retVar] = (long)ret;
        foreach (var (arg, v) in outVars) if (outputs.TryGetValue(arg, out var value)) vars[v] = value;
    }

    /// <summary>Calls a procedure: sp_executesql, the catalog procedures the program asks, or one that the scripts created.</summary>
    /// <param name="outputs">filled with the values of OUTPUT arguments, by argument index</param>
    int Call(string proc, List<(string Name, object Value, bool Output)> args, TokenWriter w, out bool ok, Dictionary<int, object> outputs = null)
    {
        ok = true;
        string p = proc.ToLowerInvariant();
        if (p.StartsWith("dbo.")) p = p[4..];
        try
        {
            switch (p)
            {
                case "sp_executesql":
                {
                    var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    foreach (var a in args.Skip(2)) vars[a.Name] = a.Value;
                    ok = Execute(args.Count > 0 ? args[0].Value as string ?? "" : "", vars, w, true, out _);
                    // OUTPUT parameters come back as RETURNVALUE tokens, typed as @params declares them.
                    var decls = args.Count > 1 ? ParseParams(Translator.Tokenize(args[1].Value as string ?? "").Where(k => k.Kind != Tok.Space).ToList()) : [];
                    for (int i = 2; ok && i < args.Count; i++)
                        if (args[i].Output && decls.FirstOrDefault(d => d.Name.Equals(args[i].Name, StringComparison.OrdinalIgnoreCase)) is { } decl)
                            w.WriteReturnValue(i, decl.Name, decl.TdsType, ToClr(decl.TdsType, ToSqlite(vars[decl.Name])));
                    return 0;
                }
                case "sp_reset_connection": Reset(false); return 0;
                case "sp_help":
                {
                    // sp_help of a procedure: its name, owner, type and date, then its parameters.
                    var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { ["@p"] = args.Count > 0 ? Translator.TableName(Translator.Tokenize(args[0].Value as string ?? "").Where(k => k.Kind != Tok.Space).ToList()) : "" };
                    ok = Execute(@"SELECT name AS Name, 'dbo' AS Owner, 'stored procedure' AS Type, datetime('now') AS Created_datetime FROM __procedures WHERE name = @p;
                        SELECT name AS Parameter_name, type_name AS Type, length AS Length, precision AS Prec, scale AS Scale, ordinal AS Param_order FROM __procedure_params WHERE proc = @p ORDER BY ordinal", vars, w, true, out _);
                    return 0;
                }
                case "sp_sproc_columns": case "sp_sproc_columns_90":
                {
                    var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase) { ["@p"] = args.Count > 0 ? Translator.TableName(Translator.Tokenize(args[0].Value as string ?? "").Where(k => k.Kind != Tok.Space).ToList()) : "" };
                    ok = Execute(@"SELECT proc AS PROCEDURE_NAME, name AS COLUMN_NAME, column_type AS COLUMN_TYPE, type_name AS TYPE_NAME, length AS LENGTH,
                        precision AS PRECISION, scale AS SCALE, is_output AS COL_MODE, ordinal AS ORDINAL_POSITION FROM __procedure_params WHERE proc = @p ORDER BY ordinal", vars, w, true, out _);
                    return 0;
                }
            }
            return RunProcedure(proc, args, w, out ok, outputs);
        }
        catch (StandInException e) when (e.Written) { ok = false; return 0; }
        catch (Exception e)
        {
            WriteError(w, e); w.WriteDone(TokenWriter.DoneInProc, TokenWriter.DoneError | TokenWriter.DoneMore, 0);
            ok = false; return 0;
        }
    }

    int RunProcedure(string proc, List<(string Name, object Value, bool Output)> args, TokenWriter w, out bool ok, Dictionary<int, object> outputs)
    {
        string body;
        using (var cmd = _conn.CreateCommand())
        {
            cmd.CommandText = "SELECT body FROM __procedures WHERE name = $n";
            cmd.Parameters.AddWithValue("$n", Translator.TableName(Translator.Tokenize(proc).Where(k => k.Kind != Tok.Space).ToList()));
            body = cmd.ExecuteScalar() as string ?? throw new StandInException(2812, $"Could not find stored procedure '{proc}'.");
        }
        var declared = new List<ParamDecl>();
        using (var cmd = _conn.CreateCommand())
        {
            cmd.CommandText = "SELECT name, type_name, length, precision, scale, is_output, default_value, column_type FROM __procedure_params WHERE proc = $n ORDER BY ordinal";
            cmd.Parameters.AddWithValue("$n", Translator.TableName(Translator.Tokenize(proc).Where(k => k.Kind != Tok.Space).ToList()));
            using var r = cmd.ExecuteReader();
            while (r.Read())
                declared.Add(new(r.GetString(0), r.GetString(1), r.GetInt32(2), r.GetInt32(3), r.GetInt32(4), r.GetInt32(5) == 1, r.IsDBNull(6) ? null : r.GetString(6), r.GetInt32(7) == 243));
        }
        var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i < declared.Count; i++)
        {
            var d = declared[i];
            int at = args.FindIndex(a => a.Name.Equals(d.Name, StringComparison.OrdinalIgnoreCase));
            if (at < 0 && i < args.Count && args[i].Name == "") at = i;
            if (at >= 0) vars[d.Name] = args[at].Value;
            else if (d.Default != null) vars[d.Name] = Scalar(Translator.Tokenize(d.Default).Where(k => k.Kind != Tok.Space).ToList(), vars);
            else if (!d.Output) throw new StandInException(201, $"Procedure or function '{proc}' expects parameter '{d.Name}', which was not supplied.");
            else vars[d.Name] = DBNull.Value;
        }
        foreach (var a in args) if (a.Name != "" && !declared.Any(d => d.Name.Equals(a.Name, StringComparison.OrdinalIgnoreCase)))
            throw new StandInException(8145, $"{a.Name} is not a parameter for procedure {proc}.");
        // A table-valued parameter's rows go into a temporary table of its type's columns, named as the parameter.
        var tables = declared.Where(d => d.Table).Select(d => d.Name).ToList();
        foreach (var name in tables)
        {
            var type = declared.First(d => d.Name == name).Type;
            TableOfType(name, type);
            foreach (var row in vars[name] as List<object[]> ?? [])
            {
                using var ins = _conn.CreateCommand();
                ins.CommandText = $"INSERT INTO temp.\"{name}\" VALUES ({string.Join(", ", row.Select((_, i) => "$" + i))})";
                for (int i = 0; i < row.Length; i++) ins.Parameters.AddWithValue("$" + i, ToSqlite(row[i]));
                ins.ExecuteNonQuery();
            }
        }
        try { ok = Execute(body, vars, w, true, out _); }
        finally { foreach (var name in tables) Sql($"DROP TABLE temp.\"{name}\""); }
        if (!ok) return 0;
        // Output parameters come back as RETURNVALUE tokens, RETURN n as the return status.
        for (int i = 0; i < declared.Count; i++)
        {
            int at = args.FindIndex(a => a.Output && a.Name.Equals(declared[i].Name, StringComparison.OrdinalIgnoreCase));
            if (at < 0 && i < args.Count && args[i].Output && args[i].Name == "") at = i;
            if (!declared[i].Output || at < 0) continue;
            var value = ToClr(declared[i].TdsType, ToSqlite(vars[declared[i].Name]));
            if (outputs != null) outputs[at] = value; else w.WriteReturnValue(i, declared[i].Name, declared[i].TdsType, value);
        }
        return vars.TryGetValue("@@return", out var rv) ? Convert.ToInt32(rv) : 0;
    }

    /// <summary>A temporary table named as the variable or parameter, with the columns of the table type as CREATE TYPE
    /// declared them (so that a select of it gives their types); false where no such table type was created.</summary>
    bool TableOfType(string name, string type)
    {
        using var cmd = _conn.CreateCommand();
        cmd.CommandText = "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = $n COLLATE NOCASE";
        cmd.Parameters.AddWithValue("$n", "__type_" + type);
        if (cmd.ExecuteScalar() is not string sql) return false;
        Sql($"DROP TABLE IF EXISTS temp.\"{name}\"");
        Sql($"CREATE TEMP TABLE \"{name}\" {sql[sql.IndexOf('(')..]}");
        _db.SchemaChanged();
        return true;
    }

    /// <param name="Table">a table-valued parameter (declared READONLY, of a type that CREATE TYPE ... AS TABLE made)</param>
    sealed record ParamDecl(string Name, string Type, int Length, int Precision, int Scale, bool Output, string Default, bool Table = false)
    {
        public TdsType TdsType => TdsType.FromDeclared(Type + (Type is "decimal" or "numeric" ? $"({Precision},{Scale})" : Length == -1 ? "(max)" : Length > 0 ? $"({Length})" : "")) ?? TdsType.NVarCharMax;
    }

    /// <summary>Reads "@a int = 0, @b nvarchar(50) OUTPUT, ..." (a procedure's head or sp_executesql's @params).</summary>
    static List<ParamDecl> ParseParams(List<Token> head)
    {
        var list = new List<ParamDecl>();
        for (int i = 0; i + 1 < head.Count; i++)
        {
            if (!head[i].Text.StartsWith('@')) continue;
            string name = head[i].Text, type = head[i + 1].Text.ToLowerInvariant();
            int length = 0, precision = 0, scale = 0, j = i + 2;
            if (j < head.Count && head[j].IsOp("("))
            {
                var nums = head.Skip(j + 1).TakeWhile(k => !k.IsOp(")")).Where(k => !k.IsOp(",")).Select(k => k.Is("MAX") ? -1 : int.Parse(k.Text)).ToList();
                if (type is "decimal" or "numeric") { precision = nums[0]; scale = nums.Count > 1 ? nums[1] : 0; } else length = nums[0];
                j += nums.Count * 2 + 1;
            }
            string def = null; bool output = false, table = false;
            int d = 0;
            for (; j < head.Count && !(d == 0 && head[j].IsOp(",")); j++)
            {
                if (head[j].IsOp("(")) d++; else if (head[j].IsOp(")")) d--;
                if (head[j].Is("OUTPUT") || head[j].Is("OUT")) output = true;
                if (head[j].Is("READONLY")) table = true;
                else if (head[j].IsOp("=") && def == null)
                {
                    var e = head.Skip(j + 1).TakeWhile(k => !k.IsOp(",") && !k.Is("OUTPUT") && !k.Is("OUT")).ToList();
                    def = Translator.Join(e); j += e.Count;
                }
            }
            var tt = TdsType.FromDeclared(type);
            if (length == 0 && tt != null && tt.Name != "decimal") length = tt.IsMax ? -1 : tt.Name is "nvarchar" or "nchar" ? tt.Size / 2 : tt.Size;
            list.Add(new ParamDecl(name, type, length, precision, scale, output, def, table));
            i = j;
        }
        return list;
    }

    /// <summary>DROP PROCEDURE name, and the old text that CREATE PROCEDURE replaces; false when there was none.</summary>
    bool DropProcedure(string name)
    {
        using var del = _conn.CreateCommand();
        del.CommandText = "DELETE FROM __procedure_params WHERE proc = $n; DELETE FROM __procedures WHERE name = $n";
        del.Parameters.AddWithValue("$n", name);
        bool dropped = del.ExecuteNonQuery() > 0;
        _db.SchemaChanged();
        return dropped;
    }

    /// <summary>CREATE PROCEDURE name @p type [= default] [OUTPUT], ... AS body: kept in __procedures.</summary>
    void CreateProcedure(List<Token> t)
    {
        int asAt = t.FindIndex(k => k.Is("AS"));
        int nameEnd = 2;
        while (nameEnd + 1 < t.Count && t[nameEnd + 1].IsOp(".")) nameEnd += 2;
        string name = Translator.TableName(t.GetRange(2, nameEnd - 1));
        var head = t.GetRange(nameEnd + 1, asAt - nameEnd - 1);
        DropProcedure(name);
        int ordinal = 0;
        foreach (var p in ParseParams(head))
        {
            using var ins = _conn.CreateCommand();
            ins.CommandText = "INSERT INTO __procedure_params VALUES ($p, $o, $n, $t, $l, $pr, $s, $out, $out + 1, $d)";
            ins.Parameters.AddWithValue("$p", name); ins.Parameters.AddWithValue("$o", ++ordinal); ins.Parameters.AddWithValue("$n", p.Name);
            ins.Parameters.AddWithValue("$t", p.Type); ins.Parameters.AddWithValue("$l", p.Length); ins.Parameters.AddWithValue("$pr", p.Precision);
            ins.Parameters.AddWithValue("$s", p.Scale); ins.Parameters.AddWithValue("$out", p.Output ? 1 : 0); ins.Parameters.AddWithValue("$d", (object)p.Default ?? DBNull.Value);
            // A table-valued parameter's column type is 243, the TDS type of a table, as SqlClient reads it.
            if (p.Table) ins.CommandText = ins.CommandText.Replace("$out + 1", "243");
            ins.ExecuteNonQuery();
        }
        using var insp = _conn.CreateCommand();
        insp.CommandText = "INSERT INTO __procedures VALUES ($n, $b)";
        insp.Parameters.AddWithValue("$n", name);
        insp.Parameters.AddWithValue("$b", Translator.Join(t.Skip(asAt + 1)));
        insp.ExecuteNonQuery();
        _db.SchemaChanged();
    }

    // ---- what the server's state views read of a logged-in session ----
    int _clientPid;
    DateTime _loginTime;

    /// <summary>The session as sys.dm_exec_sessions gives it; running for the connection that asks, else sleeping.</summary>
    public object Row(SqliteConnection asking) => new Dictionary<string, object>
    {
        ["session_id"] = _spid, ["login_time"] = _loginTime.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture), ["host_name"] = _hostName,
        ["program_name"] = _appName, ["host_process_id"] = _clientPid, ["status"] = asking == _conn ? "running" : "sleeping",
    };

    /// <summary>The bytes that this session's SQLite page cache holds.</summary>
    public long CachedBytes() => SQLitePCL.raw.sqlite3_db_status(_conn.Handle, SQLitePCL.raw.SQLITE_DBSTATUS_CACHE_USED, out int used, out _, 0) == 0 ? used : 0;
}

/// <summary>An error with a SQL Server error number.</summary>
sealed class StandInException(int number, string message) : Exception(message)
{
    public int Number => number;
    public bool Written { get; init; }
}
