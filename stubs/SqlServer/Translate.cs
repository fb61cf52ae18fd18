// Stands in for Microsoft SQL Server: turns T-SQL into SQLite's dialect, only where SQLite lacks
// what T-SQL says (schema names, TOP, GETDATE(), ISNULL, IDENTITY, + on strings, hints, N'..', ...).
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

enum Tok { Space, Word, Quoted, String, Number, Op }

/// <summary>A token of T-SQL: Word is a name or keyword (also @var, @@var, #temp), Quoted is [x] or "x" (Text holds the bare name).</summary>
sealed record Token(Tok Kind, string Text)
{
    public bool Is(string word) => Kind == Tok.Word && Text.Equals(word, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => Kind == Tok.Op && Text == op;
    public bool IsName => Kind is Tok.Word or Tok.Quoted;
    public string Sql => Kind switch
    {
        Tok.Quoted => "\"" + Text.Replace("\"", "\"\"") + "\"",
        Tok.Word when Text.StartsWith('#') => "\"" + Text + "\"",
        Tok.String => "'" + Text.Replace("'", "''") + "'",
        _ => Text,
    };
}

/// <summary>One statement of a batch, split and classified.</summary>
sealed class Statement
{
    public string Kind = "sql";     // sql, noop, nocount, begin, commit, rollback, exec, proc, dropproc, backup, declare, set
    public List<Token> Tokens;      // significant tokens of the statement as written
    public string Sql;              // SQLite text, for kind sql
    public string Arg;              // nocount: "on"/"off"
}

static class Translator
{
    /// <summary>Schemas that CREATE SCHEMA made; dbo is the default schema.</summary>
    static readonly HashSet<string> Schemas = new(StringComparer.OrdinalIgnoreCase) { "dbo" };
    static void AddSchema(string s) { lock (Schemas) Schemas.Add(s); }
    /// <summary>Whether a table, view or procedure named "s.X" exists (System.FormAccess makes System a schema).</summary>
    public static Func<string, bool> IsTablePrefix = _ => false;
    static bool IsSchema(string s) { lock (Schemas) if (Schemas.Contains(s)) return true; return IsTablePrefix(s); }
    /// <summary>Column name → declared types seen in any table, so that "+" between text columns joins strings.</summary>
    public static Func<string, bool> IsTextColumn = _ => false;
    /// <summary>Told the declared type of an IDENTITY column (table, column, type), which SQLite holds as INTEGER.</summary>
    public static Action<string, string, string> OnIdentity = (_, _, _) => { };

    static readonly string[] Starters = ["SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "DECLARE", "SET", "BEGIN",
        "COMMIT", "ROLLBACK", "EXEC", "EXECUTE", "PRINT", "RAISERROR", "THROW", "RETURN", "TRUNCATE", "IF", "ELSE", "WHILE", "END", "GO", "SAVE", "USE", "WITH"];
    static readonly HashSet<string> TextTypes = new(StringComparer.OrdinalIgnoreCase) { "char", "varchar", "nchar", "nvarchar", "text", "ntext", "sysname", "uniqueidentifier", "xml" };
    static readonly HashSet<string> DateTypes = new(StringComparer.OrdinalIgnoreCase) { "datetime", "date", "smalldatetime", "datetime2", "time", "uniqueidentifier", "datetimeoffset" };

    public static List<Token> Tokenize(string sql)
    {
        var list = new List<Token>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i]; int s = i;
            if (char.IsWhiteSpace(c)) { while (i < n && char.IsWhiteSpace(sql[i])) i++; list.Add(new(Tok.Space, " ")); }
            else if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; list.Add(new(Tok.Space, " ")); }
            else if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; list.Add(new(Tok.Space, " ")); }
            else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder(); i++;
                while (i < n) { if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(sql[i++]); }
                list.Add(new(Tok.String, sb.ToString()));
            }
            else if (c == '[') { int e = sql.IndexOf(']', i); if (e < 0) e = n - 1; list.Add(new(Tok.Quoted, sql[(i + 1)..e])); i = e + 1; }
            else if (c == '"') { int e = sql.IndexOf('"', i + 1); if (e < 0) e = n - 1; list.Add(new(Tok.Quoted, sql[(i + 1)..e])); i = e + 1; }
            else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
            {
                i++; while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] is '_' or '@' or '#' or '$')) i++;
                list.Add(new(Tok.Word, sql[s..i]));
            }
            else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X')) { i += 2; while (i < n && Uri.IsHexDigit(sql[i])) i++; list.Add(new(Tok.Number, "X'" + sql[(s + 2)..i] + "'")); continue; }
                while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                if (i < n && (sql[i] == 'e' || sql[i] == 'E')) { i++; if (i < n && sql[i] is '+' or '-') i++; while (i < n && char.IsDigit(sql[i])) i++; }
                list.Add(new(Tok.Number, sql[s..i]));
            }
            else
            {
                string two = i + 1 < n ? sql.Substring(i, 2) : "";
                if (two is "<>" or "!=" or ">=" or "<=" or "||" or "!<" or "!>") { list.Add(new(Tok.Op, two)); i += 2; }
                else { list.Add(new(Tok.Op, c.ToString())); i++; }
            }
        }
        return list;
    }

    /// <summary>Splits a batch into statements (T-SQL needs no semicolons between them) and translates each.</summary>
    public static List<Statement> Split(string batch)
    {
        var toks = Tokenize(batch).Where(t => t.Kind != Tok.Space).ToList();
        var result = new List<Statement>();
        var cur = new List<Token>();
        int depth = 0, caseDepth = 0;
        void Flush() { if (cur.Count > 0) result.Add(Classify(cur)); cur = new List<Token>(); caseDepth = 0; }
        for (int i = 0; i < toks.Count; i++)
        {
            var t = toks[i];
            if (t.IsOp("(")) depth++;
            else if (t.IsOp(")")) depth--;
            else if (t.IsOp(";") && depth <= 0 && !IsCreateProc(cur)) { Flush(); depth = 0; continue; }
            else if (t.Is("CASE")) caseDepth++;
            else if (t.Is("END") && caseDepth > 0) { caseDepth--; cur.Add(t); continue; }
            if (depth == 0 && cur.Count > 0 && t.Kind == Tok.Word && Starters.Contains(t.Text.ToUpperInvariant()) && StartsNew(cur, t, toks, i, caseDepth))
            {
                if (IsCreateProc(cur)) { cur.Add(t); continue; }
                Flush();
            }
            cur.Add(t);
        }
        Flush();
        return result;
    }

    static bool IsCreateProc(List<Token> cur) => cur.Count > 1 && (cur[0].Is("CREATE") || cur[0].Is("ALTER")) && (cur[1].Is("PROCEDURE") || cur[1].Is("PROC"));

    static bool StartsNew(List<Token> cur, Token t, List<Token> toks, int i, int caseDepth)
    {
        var prev = cur[^1];
        string w = t.Text.ToUpperInvariant(), first = cur[0].Text.ToUpperInvariant();
        bool Has(string x) => cur.Any(c => c.Is(x));
        switch (w)
        {
            case "SELECT":
                if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT") || prev.Is("AS") || prev.IsOp("(")) return false;
                if (first == "INSERT" && !Has("VALUES") && !Has("SELECT")) return false;
                if (first == "WITH" && !Has("SELECT")) return false;
                return true;
            case "INSERT": case "UPDATE": case "DELETE":
                if (prev.Is("ON") || prev.Is("FOR") || prev.IsOp(",")) return false;
                if (first == "WITH" && !Has("SELECT") && !Has("INSERT") && !Has("UPDATE") && !Has("DELETE")) return false;
                return true;
            case "SET":
                if (first == "UPDATE" && !Has("SET")) return false;
                if (prev.Is("DELETE") || prev.Is("UPDATE")) return false;
                return true;
            case "ELSE": case "END": return caseDepth == 0;
            case "IF": return !(prev.Is("TABLE") || prev.Is("VIEW") || prev.Is("INDEX") || prev.Is("TRIGGER"));
            case "WITH":
                return i + 2 < toks.Count && toks[i + 1].IsName && (toks[i + 2].Is("AS") || toks[i + 2].IsOp("("))
                    && !toks[i + 1].Is("NOCHECK") && !toks[i + 1].Is("CHECK");
            case "EXEC": case "EXECUTE": return first != "INSERT";
            case "BEGIN": return !(prev.Is("BEGIN"));
            default: return true;
        }
    }

    static Statement Classify(List<Token> t)
    {
        var st = new Statement { Tokens = t };
        string w0 = t[0].Text.ToUpperInvariant(), w1 = t.Count > 1 && t[1].Kind == Tok.Word ? t[1].Text.ToUpperInvariant() : "";
        switch (w0)
        {
            case "GO": st.Kind = "noop"; return st;
            case "USE": st.Kind = "use"; st.Arg = t.Count > 1 ? t[1].Text : ""; return st;
            case "PRINT": case "RAISERROR": case "THROW": case "RETURN": st.Kind = w0.ToLowerInvariant(); return st;
            case "BEGIN":
                st.Kind = w1 is "TRAN" or "TRANSACTION" ? "begin" : w1 == "CATCH" ? "catch" : w1 == "TRY" ? "try" : "block"; return st;
            case "END": st.Kind = "end"; return st;
            case "IF": case "WHILE": case "ELSE": st.Kind = w0.ToLowerInvariant(); return st;
            case "COMMIT": st.Kind = "commit"; return st;
            case "ROLLBACK": st.Kind = "rollback"; return st;
            case "SAVE": st.Kind = "noop"; return st;
            case "EXEC": case "EXECUTE": st.Kind = "exec"; return st;
            case "DECLARE": st.Kind = "declare"; return st;
            case "SET":
                if (w1 == "NOCOUNT") { st.Kind = "nocount"; st.Arg = t.Count > 2 ? t[2].Text.ToLowerInvariant() : "on"; return st; }
                if (t.Count > 1 && t[1].Text.StartsWith('@')) { st.Kind = "set"; return st; }
                st.Kind = "noop"; return st;   // SET ANSI_NULLS, QUOTED_IDENTIFIER, XACT_ABORT, DATEFORMAT, IDENTITY_INSERT, ...
            case "CREATE": case "ALTER":
                if (w1 is "PROCEDURE" or "PROC") { st.Kind = "proc"; return st; }
                if (w1 == "SCHEMA") { if (t.Count > 2) AddSchema(t[2].Text); st.Kind = "noop"; return st; }
                // CREATE TYPE x AS TABLE (...): SQLite has no table types; the type's columns are kept as an empty table "__type_x".
                if (w1 == "TYPE" && t.FindIndex(k => k.Is("TABLE")) is var at and > 3)
                { t = [t[0], new Token(Tok.Word, "TABLE"), new Token(Tok.Quoted, "__type_" + TableName(t.GetRange(2, at - 3))), .. t.Skip(at + 1)]; st.Tokens = t; }
                break;
            case "DROP" when w1 is "PROCEDURE" or "PROC": st.Kind = "dropproc"; return st;
            case "BACKUP" when w1 == "DATABASE": st.Kind = "backup"; return st;
            case "TRUNCATE": t = [new Token(Tok.Word, "DELETE"), new Token(Tok.Word, "FROM"), .. t.Skip(2)]; st.Tokens = t; break;
            case "SELECT" when t.Count > 2 && t[1].Text.StartsWith('@') && !t[1].Text.StartsWith("@@") && t[2].IsOp("="): st.Kind = "set"; return st;
        }
        st.Sql = ToSqlite(t);
        return st;
    }

    /// <summary>Writes SQLite text for the tokens of one statement.</summary>
    public static string ToSqlite(List<Token> input)
    {
        var t = MapNames(input);
        // INSERT t (...) → INSERT INTO t (...); DELETE t WHERE → DELETE FROM t WHERE
        if (t.Count > 1 && (t[0].Is("INSERT") && !t[1].Is("INTO") || t[0].Is("DELETE") && !t[1].Is("FROM") && !t[1].Is("TOP")))
            t = [t[0], new Token(Tok.Word, t[0].Is("INSERT") ? "INTO" : "FROM"), .. t.Skip(1)];
        // SELECT Name = expr → SELECT expr AS Name (in the outer select list)
        if (t.Count > 0 && t[0].Is("SELECT"))
        {
            var list = new List<Token> { t[0] };
            int d = 0, at = 1;
            for (; at < t.Count; at++)
            {
                var k = t[at];
                if (k.IsOp("(")) d++; else if (k.IsOp(")")) d--;
                if (d == 0 && (k.Is("FROM") || k.Is("INTO") || k.Is("WHERE") || k.Is("UNION") || k.Is("ORDER") || k.Is("GROUP"))) break;
                bool itemStart = list[^1].IsOp(",") || list[^1].Is("SELECT") || list[^1].Is("DISTINCT") || list.Count >= 3 && list[^2].Is("TOP") || list.Count >= 5 && list[^4].Is("TOP") && list[^1].IsOp(")");
                if (d == 0 && itemStart && k.IsName && !k.Text.StartsWith('@') && at + 1 < t.Count && t[at + 1].IsOp("="))
                {
                    int e = at + 2, d2 = 0;
                    for (; e < t.Count; e++)
                    {
                        if (t[e].IsOp("(")) d2++; else if (t[e].IsOp(")")) d2--;
                        if (d2 == 0 && (t[e].IsOp(",") || t[e].Is("FROM") || t[e].Is("INTO") || t[e].Is("WHERE") || t[e].Is("UNION") || t[e].Is("ORDER") || t[e].Is("GROUP"))) break;
                    }
                    list.AddRange(t.Skip(at + 2).Take(e - at - 2)); list.Add(new(Tok.Word, "AS")); list.Add(k);
                    at = e - 1; continue;
                }
                list.Add(k);
            }
            t = [.. list, .. t.Skip(at)];
        }
        // SELECT ... INTO x FROM ... → CREATE TABLE x AS SELECT ... FROM ...
        int into = -1, d0 = 0;
        for (int i = 0; t.Count > 0 && t[0].Is("SELECT") && i < t.Count && into < 0; i++)
        {
            if (t[i].IsOp("(")) d0++; else if (t[i].IsOp(")")) d0--;
            else if (d0 == 0 && t[i].Is("FROM")) break;
            else if (d0 == 0 && t[i].Is("INTO") && i + 1 < t.Count) into = i;
        }
        if (into > 0)
        {
            var target = t[into + 1];
            t = [new Token(Tok.Word, "CREATE"), .. target.Text.StartsWith('#') ? new[] { new Token(Tok.Word, "TEMP") } : [], new Token(Tok.Word, "TABLE"), target, new Token(Tok.Word, "AS"), .. t.Take(into), .. t.Skip(into + 2)];
        }
        var o = new List<Token>();
        // ALTER TABLE x ADD column type, ... declares columns as CREATE TABLE does (outside parentheses).
        bool isAlterAdd = t.Count > 4 && t[0].Is("ALTER") && t[1].Is("TABLE") && t[3].Is("ADD") && !t[4].Is("CONSTRAINT");
        bool isCreateTable = isAlterAdd || t.Count > 2 && t[0].Is("CREATE") && (t[1].Is("TABLE") || t[2].Is("TABLE")) && !t.Any(x => x.Is("SELECT"));
        var pendingLimit = new Dictionary<int, string>();
        int depth = 0;
        for (int i = 0; i < t.Count; i++)
        {
            var k = t[i];
            Token Next(int d = 1) => i + d < t.Count ? t[i + d] : new Token(Tok.Space, "");
            if (k.IsOp("(")) depth++;
            if (k.IsOp(")"))
            {
                if (pendingLimit.Remove(depth, out var lim)) { o.Add(new(Tok.Word, "LIMIT")); o.Add(new(Tok.Number, lim)); }
                depth--;
            }
            if (k.Kind == Tok.String) { o.Add(k); continue; }
            // [nvarchar](50): a bracketed type is the type itself.
            if (isCreateTable && k.Kind == Tok.Quoted && o.Count > 1 && o[^1].IsName && ColumnNameBefore(o) && TdsType.FromDeclared(k.Text) != null) k = new Token(Tok.Word, k.Text);
            // SQLite adds one column an ALTER TABLE: ADD a int, b int → ADD a int; ALTER TABLE x ADD b int
            if (isAlterAdd && depth == 0 && k.IsOp(",")) { o.AddRange([new(Tok.Op, ";"), t[0], t[1], t[2], t[3]]); continue; }
            // TOP n / TOP (n) → LIMIT n at the end of this SELECT.
            if (k.Is("TOP") && o.Count > 0 && (o[^1].Is("SELECT") || o[^1].Is("DISTINCT")))
            {
                string n; int skip;
                if (Next().IsOp("(")) { n = string.Join("", t.Skip(i + 2).TakeWhile(x => !x.IsOp(")")).Select(x => x.Sql)); skip = 2 + t.Skip(i + 2).TakeWhile(x => !x.IsOp(")")).Count(); }
                else { n = Next().Sql; skip = 1; }
                pendingLimit[depth] = n; i += skip;
                if (Next().Is("PERCENT")) i++;
                continue;
            }
            // Table hints: WITH (NOLOCK, ...) and (NOLOCK).
            if (k.Is("WITH") && Next().IsOp("(") && Next(2).Kind == Tok.Word && IsHint(Next(2).Text)) { i = SkipParens(t, i + 1); continue; }
            if (k.IsOp("(") && Next().Kind == Tok.Word && IsHint(Next().Text) && (Next(2).IsOp(")") || Next(2).IsOp(","))) { depth--; i = SkipParens(t, i); continue; }
            if (k.Kind == Tok.Word)
            {
                string u = k.Text.ToUpperInvariant();
                if (u is "GETDATE" or "SYSDATETIME" or "CURRENT_TIMESTAMP" or "GETUTCDATE" or "SYSUTCDATETIME")
                {
                    if (Next().IsOp("(") && Next(2).IsOp(")")) i += 2;
                    o.Add(new(Tok.Word, u.Contains("UTC") ? "strftime('%Y-%m-%d %H:%M:%f','now')" : "strftime('%Y-%m-%d %H:%M:%f','now','localtime')"));
                    continue;
                }
                if (u is "SCOPE_IDENTITY" or "@@IDENTITY" or "IDENT_CURRENT")
                {
                    if (Next().IsOp("(")) i = SkipParens(t, i + 1);
                    o.Add(new(Tok.Word, "last_insert_rowid()")); continue;
                }
                if (u == "@@ROWCOUNT") { o.Add(new(Tok.Word, "changes()")); continue; }
                // Session values are bound as parameters @__name by the session.
                if (u is "@@TRANCOUNT" or "@@SPID" or "@@VERSION" or "@@SERVERNAME") { o.Add(new(Tok.Word, "@__" + u[2..])); continue; }
                if (u is "DB_NAME" or "APP_NAME" or "HOST_NAME" or "SUSER_SNAME" or "SUSER_NAME" or "USER_NAME" or "ERROR_MESSAGE" or "ERROR_NUMBER" && Next().IsOp("(") && Next(2).IsOp(")"))
                { o.Add(new(Tok.Word, "@__" + u)); i += 2; continue; }
                // DATEADD(day, ...) → dateadd('day', ...): the part is a word that SQLite would take for a column.
                if (u is "DATEADD" or "DATEDIFF" or "DATEPART" && Next().IsOp("(") && Next(2).Kind == Tok.Word)
                { o.Add(k); o.Add(Next()); o.Add(new(Tok.String, Next(2).Text.ToLowerInvariant())); depth++; i += 2; continue; }
                if (Next().IsOp("("))
                {
                    string f = u switch { "ISNULL" => "IFNULL", "LEN" => "LENGTH", "SUBSTRING" => "SUBSTR", "LEFT" => "tsql_left", "RIGHT" => "tsql_right", _ => null };
                    if (f != null) { o.Add(new(Tok.Word, f)); continue; }
                }
                if (u == "CONVERT" && Next().IsOp("(")) { i = Convert(t, i, o); continue; }
                // OFFSET n ROWS [FETCH NEXT m ROWS ONLY] → LIMIT m OFFSET n
                if (u == "OFFSET" && (Next(2).Is("ROWS") || Next(2).Is("ROW")))
                {
                    bool fetch = Next(3).Is("FETCH") && (Next(6).Is("ROWS") || Next(6).Is("ROW")) && Next(7).Is("ONLY");
                    o.AddRange([new(Tok.Word, "LIMIT"), fetch ? Next(5) : new(Tok.Number, "-1"), new(Tok.Word, "OFFSET"), Next()]);
                    i += fetch ? 7 : 2; continue;
                }
                // CAST(x AS datetime) keeps text: SQLite's NUMERIC affinity would cut '2024-01-01' to 2024.
                if (u == "AS" && depth > 0 && Next().Kind == Tok.Word && DateTypes.Contains(Next().Text) && !isCreateTable)
                { o.Add(k); o.Add(new(Tok.Word, "TEXT")); i++; if (Next().IsOp("(")) i = SkipParens(t, i + 1); continue; }
                if (isCreateTable)
                {
                    if (u is "CLUSTERED" or "NONCLUSTERED" or "ROWGUIDCOL") continue;
                    if (u == "ON" && (Next().Is("PRIMARY") || Next().Kind == Tok.Quoted) && depth == 0) { i++; continue; }
                    if (u == "TEXTIMAGE_ON") { i++; continue; }
                    if (u == "WITH" && Next().IsOp("(")) { i = SkipParens(t, i + 1); continue; }
                    if (u == "NOT" && Next().Is("FOR") && Next(2).Is("REPLICATION")) { i += 2; continue; }
                    if (u == "IDENTITY")
                    {
                        if (Next().IsOp("(")) i = SkipParens(t, i + 1);
                        // "Id int IDENTITY" → "Id INTEGER PRIMARY KEY AUTOINCREMENT": SQLite numbers only its rowid column.
                        int typeAt = o.FindLastIndex(x => x.Kind == Tok.Word && TdsType.FromDeclared(x.Text) != null);
                        if (typeAt >= 1) OnIdentity(t[t.FindIndex(x => x.Is("TABLE")) + 1].Text, o[typeAt - 1].Text, o[typeAt].Text);
                        if (typeAt >= 0) { o.RemoveRange(typeAt, o.Count - typeAt); o.Add(new(Tok.Word, "INTEGER PRIMARY KEY AUTOINCREMENT")); }
                        int j = i + 1;
                        for (; j < t.Count && !t[j].IsOp(",") && !t[j].IsOp(")"); j++)
                            if (t[j].Is("PRIMARY") && j + 1 < t.Count && t[j + 1].Is("KEY")) { t = [.. t.Take(j), .. t.Skip(j + 2)]; break; }
                        continue;
                    }
                    if (u == "PRIMARY" && Next().Is("KEY") && o.Any(x => x.Text.Contains("AUTOINCREMENT")))
                    {
                        // A second primary key next to an IDENTITY column stays a unique key.
                        if (o.Count > 1 && o[^2].Is("CONSTRAINT")) o.RemoveRange(o.Count - 2, 2);
                        o.Add(new(Tok.Word, "UNIQUE")); i++; continue;
                    }
                    // Declared T-SQL types stay as they are (SQLite keeps the text); max becomes -1; text columns compare without case.
                    if (depth == (isAlterAdd ? 0 : 1) && o.Count > 1 && o[^1].IsName && ColumnNameBefore(o) && TdsType.FromDeclared(k.Text) != null)
                    {
                        var decl = new StringBuilder(k.Text);
                        if (Next().IsOp("("))
                        {
                            int e = SkipParens(t, i + 1);
                            decl.Append('(').Append(string.Join(",", t.Skip(i + 2).Take(e - i - 2).Where(x => !x.IsOp(",")).Select(x => x.Is("MAX") ? "-1" : x.Text))).Append(')');
                            i = e;
                        }
                        o.Add(new(Tok.Word, decl.ToString()));
                        if (TextTypes.Contains(k.Text) && !t.Skip(i + 1).TakeWhile(x => !x.IsOp(",")).Any(x => x.Is("COLLATE"))) o.Add(new(Tok.Word, "COLLATE TSQL"));
                        continue;
                    }
                    if (u == "TABLE" && Next().Kind == Tok.Word && Next().Text.StartsWith('#')) o.Add(new(Tok.Word, "TEMP"));
                }
                // COLLATE x_CI_AS → TSQL (case-insensitive, trailing spaces ignored), x_CS_AS → BINARY
                if (u == "COLLATE") { i++; o.Add(new(Tok.Word, "COLLATE " + (k.Text.Contains("_CS") || Next().Text.Contains("_CS") ? "BINARY" : "TSQL"))); continue; }
            }
            // "+" joins strings when a side is text: a string literal or a column declared as text.
            if (k.IsOp("+") && o.Count > 0 && i + 1 < t.Count && (IsText(o[^1]) || IsText(t[i + 1]) || (o.Count > 0 && o[^1].IsOp(")") && IsTextCast(o))))
            { o.Add(new(Tok.Op, "||")); continue; }
            o.Add(k);
        }
        if (pendingLimit.Remove(0, out var l0)) { o.Add(new(Tok.Word, "LIMIT")); o.Add(new(Tok.Number, l0)); }
        return Join(o);
    }

    static bool ColumnNameBefore(List<Token> o) => o.Count >= 2 && (o[^2].IsOp("(") || o[^2].IsOp(",") || o[^2].Is("ADD") || o[^2].Is("COLUMN"));

    static readonly HashSet<string> TextFunctions = new(StringComparer.OrdinalIgnoreCase) { "LTRIM", "RTRIM", "TRIM", "UPPER", "LOWER", "SUBSTRING", "SUBSTR",
        "REPLACE", "LEFT", "RIGHT", "tsql_left", "tsql_right", "REPLICATE", "SPACE", "CHAR", "NCHAR", "CONCAT", "QUOTENAME", "NEWID" };

    static bool IsText(Token k) => k.Kind == Tok.String || (k.IsName && !k.Text.StartsWith('@') && (IsTextColumn(k.Text) || k.Kind == Tok.Word && TextFunctions.Contains(k.Text)));

    static bool IsTextCast(List<Token> o)
    {
        // ... CAST(x AS NVARCHAR(10)) + ... : look back to the matching "(" and check the type after AS.
        int d = 0;
        for (int j = o.Count - 1; j >= 0; j--)
        {
            if (o[j].IsOp(")")) d++;
            else if (o[j].IsOp("(") && --d == 0) return j > 0 && (o[j - 1].Is("CAST") && o.Skip(j).Any(x => x.Kind == Tok.Word && TextTypes.Contains(x.Text.Split('(')[0])) || o[j - 1].Kind == Tok.Word && TextFunctions.Contains(o[j - 1].Text));
        }
        return false;
    }

    static bool IsHint(string w) => w.ToUpperInvariant() is "NOLOCK" or "READUNCOMMITTED" or "ROWLOCK" or "UPDLOCK" or "HOLDLOCK" or "READPAST" or "TABLOCK" or "TABLOCKX" or "XLOCK" or "PAGLOCK" or "NOWAIT" or "INDEX" or "SERIALIZABLE" or "READCOMMITTED" or "REPEATABLEREAD";

    static int SkipParens(List<Token> t, int open)
    {
        int d = 0;
        for (int j = open; j < t.Count; j++) { if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")") && --d == 0) return j; }
        return t.Count - 1;
    }

    /// <summary>CONVERT(type, expr[, style]) → CAST(expr AS type), or strftime for a date style.</summary>
    static int Convert(List<Token> t, int i, List<Token> o)
    {
        int close = SkipParens(t, i + 1), d = 0;
        var parts = new List<List<Token>> { new() };
        for (int j = i + 2; j < close; j++)
        {
            if (t[j].IsOp("(")) d++; else if (t[j].IsOp(")")) d--;
            if (t[j].IsOp(",") && d == 0) { parts.Add(new()); continue; }
            parts[^1].Add(t[j]);
        }
        // A date style turns a date into text of that form: 111 yyyy/mm/dd, 108 hh:mi:ss.
        string format = parts.Count > 2 && parts[2].Count == 1 && TextTypes.Contains(parts[0][0].Text) ? parts[2][0].Text switch { "111" => "%Y/%m/%d", "108" => "%H:%M:%S", _ => null } : null;
        if (format != null) { o.Add(new(Tok.Word, "strftime('" + format + "', " + ToSqlite(parts[1]) + ")")); return close; }
        var cast = new List<Token> { new(Tok.Word, "CAST"), new(Tok.Op, "(") };
        cast.AddRange(parts.Count > 1 ? parts[1] : []);
        cast.Add(new(Tok.Word, "AS")); cast.AddRange(parts[0]); cast.Add(new(Tok.Op, ")"));
        o.Add(new(Tok.Word, ToSqlite(cast)));
        return close;
    }

    /// <summary>Schema-qualified names (dbo.X, System.FormAccess, db.dbo.X) become one table name SQLite can hold.
    /// Where a table name stands (after FROM, JOIN, INTO, ...) a dotted name is always one; elsewhere (a.Id, dbo.X.Id)
    /// only when its first part is a schema, so that an alias's column stays as it is.</summary>
    static List<Token> MapNames(List<Token> t, bool tableAtStart = false)
    {
        var o = new List<Token>();
        bool Dot(int j) => j < t.Count && t[j].IsOp(".");
        bool Name(int j) => j < t.Count && t[j].IsName;
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].IsName || i > 0 && t[i - 1].IsOp(".")) { o.Add(t[i]); continue; }
            // A table-valued parameter where a table stands: the temporary table that holds its rows.
            if (t[i].Kind == Tok.Word && t[i].Text.StartsWith('@') && !t[i].Text.StartsWith("@@") && i > 0 && (t[i - 1].Is("FROM") || t[i - 1].Is("JOIN")))
            { o.Add(new Token(Tok.Quoted, t[i].Text)); continue; }
            bool tablePos = i == 0 ? tableAtStart : t[i - 1].Is("FROM") || t[i - 1].Is("JOIN") || t[i - 1].Is("INTO") || t[i - 1].Is("UPDATE") || t[i - 1].Is("TABLE") || t[i - 1].Is("REFERENCES") || t[i - 1].Is("EXEC") || t[i - 1].Is("EXECUTE") || t[i - 1].Is("VIEW") || (t[i - 1].Is("ON") && t[0].Is("CREATE") && t.Take(5).Any(x => x.Is("INDEX"))) || t[i - 1].Is("PROCEDURE") || t[i - 1].Is("PROC") || t[i - 1].Is("DELETE");
            // db..X → X
            if (Dot(i + 1) && Dot(i + 2) && Name(i + 3)) { i += 2; continue; }
            // db.dbo.X → dbo.X
            if (Dot(i + 1) && Name(i + 2) && Dot(i + 3) && Name(i + 4) && (tablePos || IsSchema(t[i + 2].Text))) i += 2;
            if (Dot(i + 1) && Name(i + 2) && (tablePos || IsSchema(t[i].Text)))
            {
                o.Add(t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? t[i + 2] : new Token(Tok.Quoted, t[i].Text + "." + t[i + 2].Text));
                i += 2; continue;
            }
            o.Add(t[i]);
        }
        return o;
    }

    /// <summary>Name of a table as SQLite holds it (dbo.X → X, System.FormAccess → "System.FormAccess").</summary>
    public static string TableName(List<Token> t) => MapNames(t, true) is var m && m.Count > 0 ? m[0].Text : "";

    public static string Join(IEnumerable<Token> toks)
    {
        var sb = new StringBuilder();
        Token prev = null;
        foreach (var k in toks)
        {
            bool glue = prev != null && (k.IsOp(".") || prev.IsOp(".") || k.IsOp(",") || k.IsOp(")") || prev.IsOp("(") || (k.IsOp("(") && prev.Kind == Tok.Word));
            if (prev != null && !glue) sb.Append(' ');
            sb.Append(k.Sql);
            prev = k;
        }
        return sb.ToString();
    }

    /// <summary>Parameter names (@x) that a SQLite text uses, outside string literals.</summary>
    public static IEnumerable<string> ParamsUsed(string sqlite) =>
        Tokenize(sqlite).Where(k => k.Kind == Tok.Word && k.Text.StartsWith('@') && !k.Text.StartsWith("@@")).Select(k => k.Text).Distinct(StringComparer.OrdinalIgnoreCase);

    /// <summary>Splits a script file on GO lines.</summary>
    public static IEnumerable<string> ScriptBatches(string script) =>
        Regex.Split(script, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase).Where(b => b.Trim().Length > 0);
}
