// Stands in for Microsoft SQL Server: the TDS 7.x protocol as far as SqlClient uses it
// (packets, PRELOGIN/LOGIN7, the tokens of a reply, the data types of columns and parameters).
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>One TDS data type: the kind, its size in bytes (-1 = max), precision and scale.</summary>
sealed record TdsType(string Name, int Size = 0, byte Precision = 0, byte Scale = 0)
{
    public bool IsMax => Size == -1;
    public static readonly TdsType Int = new("int", 4), BigInt = new("bigint", 8), Float = new("float", 8),
        NVarCharMax = new("nvarchar", -1), VarBinaryMax = new("varbinary", -1), Bit = new("bit", 1);

    /// <summary>Reads a declared T-SQL type such as "nvarchar(50)", "decimal(18,2)" or "varchar(-1)" (max).</summary>
    public static TdsType FromDeclared(string decl)
    {
        if (string.IsNullOrWhiteSpace(decl)) return null;
        decl = decl.Trim().ToLowerInvariant();
        string name = decl, args = "";
        int p = decl.IndexOf('(');
        if (p >= 0) { name = decl[..p].Trim(); args = decl[(p + 1)..].TrimEnd(')', ' '); }
        var a = args.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
            .Select(x => x == "max" ? -1 : int.TryParse(x, out int n) ? n : 0).ToArray();
        int A(int i, int def) => a.Length > i ? a[i] : def;
        switch (name)
        {
            case "int": case "integer": return Int;
            case "bigint": return BigInt;
            case "smallint": return new("smallint", 2);
            case "tinyint": return new("tinyint", 1);
            case "bit": return Bit;
            case "decimal": case "numeric": return new("decimal", 17, (byte)A(0, 18), (byte)A(1, 0));
            case "money": return new("money", 8);
            case "smallmoney": return new("money", 8);
            case "float": case "double": case "real": return Float;
            case "nvarchar": case "sysname": case "xml": return A(0, 4000) is int n && (n <= 0 || n > 4000) ? NVarCharMax : new("nvarchar", n * 2);
            case "varchar": return A(0, 8000) is int v && (v <= 0 || v > 8000) ? new("varchar", -1) : new("varchar", v);
            case "nchar": return new("nchar", Math.Clamp(A(0, 1), 1, 4000) * 2);
            case "char": return new("char", Math.Clamp(A(0, 1), 1, 8000));
            case "ntext": return new("ntext", -1);
            case "text": return new("text", -1);
            case "image": return new("image", -1);
            case "datetime": case "smalldatetime": case "datetime2": return new("datetime", 8);
            case "date": return new("date", 3);
            case "uniqueidentifier": return new("uniqueidentifier", 16);
            case "varbinary": return A(0, 8000) is int b && (b <= 0 || b > 8000) ? VarBinaryMax : new("varbinary", b);
            case "binary": case "timestamp": case "rowversion": return new("binary", Math.Clamp(A(0, 8), 1, 8000));
            default: return null;
        }
    }
}

/// <summary>A column of a result set: its name and type.</summary>
sealed record TdsColumn(string Name, TdsType Type);

/// <summary>Reads and writes TDS packets on one client socket.</summary>
sealed class TdsStream(NetworkStream net)
{
    public int PacketSize = 4096;
    byte _packetId;

    /// <summary>Reads one message (all packets up to end-of-message). Null when the client has gone.</summary>
    public (byte Type, byte Status, byte[] Data)? Read()
    {
        var data = new MemoryStream();
        byte type = 0, firstStatus = 0; bool first = true;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header)) return null;
            int len = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            var body = new byte[len - 8];
            if (!ReadExactly(body)) return null;
            if (first) { type = header[0]; firstStatus = header[1]; first = false; }
            data.Write(body);
            if ((header[1] & 0x01) != 0) return (type, firstStatus, data.ToArray());
        }
    }

    bool ReadExactly(byte[] buf)
    {
        try { net.ReadExactly(buf); return true; }
        catch (Exception e) when (e is EndOfStreamException or IOException or ObjectDisposedException) { return false; }
    }

    /// <summary>Sends one message, split into packets of the agreed size.</summary>
    public void Send(byte type, byte[] payload)
    {
        int max = PacketSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, payload.Length - off);
            var pkt = new byte[n + 8];
            pkt[0] = type;
            pkt[1] = (byte)(off + n >= payload.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(pkt.AsSpan(2), (ushort)(n + 8));
            pkt[6] = ++_packetId;
            Array.Copy(payload, off, pkt, 8, n);
            net.Write(pkt);
            off += n;
        } while (off < payload.Length);
        net.Flush();
    }
}

/// <summary>Builds the tokens of a reply (tabular result, message type 0x04).</summary>
sealed class TokenWriter
{
    public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    public const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;
    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, case/accent/width flags, sort id 52 (code page 1252).
    public static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
    static readonly Encoding Ansi;
    static TokenWriter() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); Ansi = Encoding.GetEncoding(1252); }

    readonly MemoryStream _ms = new();
    readonly BinaryWriter _w;
    public TokenWriter() { _w = new BinaryWriter(_ms, Encoding.Unicode); }
    public byte[] ToArray() => _ms.ToArray();
    public bool HasError { get; private set; }

    void BVarChar(string s) { s ??= ""; _w.Write((byte)s.Length); _w.Write(Encoding.Unicode.GetBytes(s)); }
    void USVarChar(string s) { s ??= ""; _w.Write((ushort)s.Length); _w.Write(Encoding.Unicode.GetBytes(s)); }

    /// <summary>DONE, DONEPROC or DONEINPROC; curCmd tells what ran (0xC1 SELECT, 0xC3 INSERT, 0xC4 DELETE, 0xC5 UPDATE).</summary>
    public void WriteDone(byte token, ushort status, long count, ushort curCmd = 0)
    {
        _w.Write(token); _w.Write(status); _w.Write(curCmd); _w.Write(count);
    }

    public void WriteError(int number, string message, byte severity = 16, string proc = "", byte token = 0xAA)
    {
        if (token == 0xAA) HasError = true;
        var body = new TokenWriter();
        body._w.Write(number); body._w.Write((byte)1); body._w.Write(severity);
        body.USVarChar(message); body.BVarChar("127.0.0.1"); body.BVarChar(proc); body._w.Write(1);
        var b = body.ToArray();
        _w.Write(token); _w.Write((ushort)b.Length); _w.Write(b);
    }

    public void WriteInfo(int number, string message) => WriteError(number, message, 0, "", 0xAB);

    public void WriteEnvChange(byte type, string newValue, string oldValue)
    {
        var body = new TokenWriter();
        body._w.Write(type); body.BVarChar(newValue); body.BVarChar(oldValue);
        var b = body.ToArray();
        _w.Write((byte)0xE3); _w.Write((ushort)b.Length); _w.Write(b);
    }

    public void WriteEnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        _w.Write((byte)0xE3); _w.Write((ushort)(3 + newValue.Length + oldValue.Length));
        _w.Write(type); _w.Write((byte)newValue.Length); _w.Write(newValue); _w.Write((byte)oldValue.Length); _w.Write(oldValue);
    }

    public void WriteLoginAck(uint tdsVersion)
    {
        var body = new TokenWriter();
        body._w.Write((byte)1);
        var v = new byte[4]; BinaryPrimitives.WriteUInt32BigEndian(v, tdsVersion); body._w.Write(v);
        body.BVarChar("Microsoft SQL Server");
        body._w.Write(new byte[] { 11, 0, 0x0C, 0x38 });
        var b = body.ToArray();
        _w.Write((byte)0xAD); _w.Write((ushort)b.Length); _w.Write(b);
    }

    public void WriteReturnStatus(int value) { _w.Write((byte)0x79); _w.Write(value); }

    public void WriteReturnValue(int ordinal, string name, TdsType type, object value)
    {
        _w.Write((byte)0xAC); _w.Write((ushort)ordinal); BVarChar(name); _w.Write((byte)1); _w.Write(0u); _w.Write((ushort)0x0009);
        WriteTypeInfo(type); WriteValue(type, value);
    }

    public void WriteColMetadata(IList<TdsColumn> cols)
    {
        _w.Write((byte)0x81); _w.Write((ushort)cols.Count);
        foreach (var c in cols)
        {
            _w.Write(0u); _w.Write((ushort)0x0009);
            WriteTypeInfo(c.Type);
            BVarChar(c.Name);
        }
    }

    void WriteTypeInfo(TdsType t)
    {
        switch (t.Name)
        {
            case "int": case "bigint": case "smallint": case "tinyint": _w.Write((byte)0x26); _w.Write((byte)t.Size); break;
            case "bit": _w.Write((byte)0x68); _w.Write((byte)1); break;
            case "float": _w.Write((byte)0x6D); _w.Write((byte)8); break;
            case "money": _w.Write((byte)0x6E); _w.Write((byte)8); break;
            case "datetime": _w.Write((byte)0x6F); _w.Write((byte)8); break;
            case "date": _w.Write((byte)0x28); break;
            case "uniqueidentifier": _w.Write((byte)0x24); _w.Write((byte)16); break;
            case "decimal": _w.Write((byte)0x6A); _w.Write((byte)17); _w.Write(t.Precision); _w.Write(t.Scale); break;
            case "nvarchar": case "nchar": case "varchar": case "char":
                _w.Write((byte)(t.Name switch { "nvarchar" => 0xE7, "nchar" => 0xEF, "varchar" => 0xA7, _ => 0xAF }));
                _w.Write((ushort)(t.IsMax ? 0xFFFF : t.Size)); _w.Write(Collation); break;
            case "varbinary": case "binary":
                _w.Write((byte)(t.Name == "varbinary" ? 0xA5 : 0xAD)); _w.Write((ushort)(t.IsMax ? 0xFFFF : t.Size)); break;
            case "ntext": case "text": case "image":
                _w.Write((byte)(t.Name switch { "ntext" => 0x63, "text" => 0x23, _ => 0x22 }));
                _w.Write(0x7FFFFFFF);
                if (t.Name != "image") _w.Write(Collation);
                _w.Write((byte)0); break;
            default: throw new InvalidOperationException("type " + t.Name);
        }
    }

    public void WriteRow(IList<TdsColumn> cols, object[] values)
    {
        _w.Write((byte)0xD1);
        for (int i = 0; i < cols.Count; i++) WriteValue(cols[i].Type, values[i]);
    }

    /// <summary>Writes a value already converted to the column's .NET type (or DBNull).</summary>
    void WriteValue(TdsType t, object v)
    {
        bool isNull = v is null or DBNull;
        switch (t.Name)
        {
            case "int": case "bigint": case "smallint": case "tinyint": case "bit": case "float": case "money": case "datetime": case "date": case "uniqueidentifier": case "decimal":
                if (isNull) { _w.Write((byte)0); return; }
                _w.Write((byte)t.Size);
                switch (t.Name)
                {
                    case "int": _w.Write((int)v); break;
                    case "bigint": _w.Write((long)v); break;
                    case "smallint": _w.Write((short)v); break;
                    case "tinyint": _w.Write((byte)v); break;
                    case "bit": _w.Write((bool)v ? (byte)1 : (byte)0); break;
                    case "float": _w.Write((double)v); break;
                    case "money": long m = (long)Math.Round((decimal)v * 10000m); _w.Write((int)(m >> 32)); _w.Write((uint)m); break;
                    case "datetime":
                        var d = (DateTime)v; var days = (d.Date - new DateTime(1900, 1, 1)).Days;
                        var ticks = (uint)Math.Round(d.TimeOfDay.Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0));
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        _w.Write(days); _w.Write(ticks); break;
                    case "date": int dd = ((DateTime)v).Date.Subtract(DateTime.MinValue).Days; _w.Write((byte)dd); _w.Write((byte)(dd >> 8)); _w.Write((byte)(dd >> 16)); break;
                    case "uniqueidentifier": _w.Write(((Guid)v).ToByteArray()); break;
                    case "decimal":
                        var dec = Math.Round((decimal)v, t.Scale, MidpointRounding.AwayFromZero);
                        var scaled = decimal.Truncate(Math.Abs(dec) * Pow10(t.Scale));
                        var bits = decimal.GetBits(scaled);
                        _w.Write((byte)(dec < 0 ? 0 : 1)); _w.Write(bits[0]); _w.Write(bits[1]); _w.Write(bits[2]); _w.Write(0); break;
                }
                return;
            case "nvarchar": case "nchar": case "varchar": case "char": case "varbinary": case "binary":
                byte[] bytes = isNull ? null : v as byte[] ?? (t.Name[0] == 'n' ? Encoding.Unicode : Ansi).GetBytes((string)v);
                if (t.IsMax)
                {
                    if (bytes == null) { _w.Write(ulong.MaxValue); return; }
                    _w.Write((ulong)bytes.Length);
                    if (bytes.Length > 0) { _w.Write(bytes.Length); _w.Write(bytes); }
                    _w.Write(0);
                }
                else if (bytes == null) _w.Write((ushort)0xFFFF);
                else { _w.Write((ushort)bytes.Length); _w.Write(bytes); }
                return;
            case "ntext": case "text": case "image":
                if (isNull) { _w.Write((byte)0); return; }
                var data = v as byte[] ?? (t.Name == "ntext" ? Encoding.Unicode : Ansi).GetBytes((string)v);
                _w.Write((byte)16); _w.Write(new byte[16]); _w.Write(new byte[8]); _w.Write(data.Length); _w.Write(data);
                return;
        }
    }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }
    public static Encoding AnsiEncoding => Ansi;
}

/// <summary>Reads the fields of a request (LOGIN7, SQL batch, RPC, transaction manager).</summary>
sealed class TdsReader(byte[] data, int pos = 0)
{
    public int Pos = pos;
    public bool AtEnd => Pos >= data.Length;
    public byte Byte() => data[Pos++];
    public ushort UShort() { var v = BinaryPrimitives.ReadUInt16LittleEndian(data.AsSpan(Pos)); Pos += 2; return v; }
    public int Int() { var v = BinaryPrimitives.ReadInt32LittleEndian(data.AsSpan(Pos)); Pos += 4; return v; }
    public uint UInt() => (uint)Int();
    public long Long() { var v = BinaryPrimitives.ReadInt64LittleEndian(data.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = data.AsSpan(Pos, n).ToArray(); Pos += n; return b; }
    public string Unicode(int chars) { var s = Encoding.Unicode.GetString(data, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarChar() => Unicode(Byte());
    public string USVarChar() => Unicode(UShort());
    public string Rest() => Encoding.Unicode.GetString(data, Pos, data.Length - Pos);
    public string UnicodeAt(int offset, int chars) => Encoding.Unicode.GetString(data, offset, chars * 2);

    /// <summary>Skips ALL_HEADERS and returns the transaction descriptor it names (0 if none).</summary>
    public long AllHeaders()
    {
        int start = Pos, total = Int();
        long descriptor = 0;
        while (Pos < start + total)
        {
            int len = Int(); ushort type = UShort();
            if (type == 2) descriptor = BinaryPrimitives.ReadInt64LittleEndian(data.AsSpan(Pos));
            Pos += len - 6;
        }
        Pos = start + total;
        return descriptor;
    }

    /// <summary>Where a table-valued parameter's column keeps its TYPE_INFO while a row's value is read (-1: before the value).</summary>
    int _info = -1;
    byte Info() => _info >= 0 ? data[_info++] : Byte();
    void InfoSkip(int n) { if (_info >= 0) _info += n; else Pos += n; }

    /// <summary>Reads one RPC parameter value: TYPE_INFO and the value, returned as a .NET value or DBNull;
    /// a table-valued parameter as its rows.</summary>
    public object TypedValue()
    {
        byte type = Info();
        switch (type)
        {
            // Fixed-length types.
            case 0x30: return (long)Byte();
            case 0x32: return (long)Byte();
            case 0x34: return (long)(short)UShort();
            case 0x38: return (long)Int();
            case 0x7F: return Long();
            case 0x3E: return BitConverter.Int64BitsToDouble(Long());
            case 0x3B: return (double)BitConverter.Int32BitsToSingle(Int());
            case 0x3C: { long hi = Int(); long lo = UInt(); return ((hi << 32) | lo) / 10000m; }
            case 0x7A: return Int() / 10000m;
            case 0x3D: return DateTimeValue(Int(), UInt());
            case 0x3A: { int days = UShort(); int mins = UShort(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); }
            case 0x1F: return DBNull.Value;
        }
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
            {
                InfoSkip(1); int len = Byte();
                if (len == 0) return DBNull.Value;
                switch (type)
                {
                    case 0x26: return len switch { 1 => (long)Byte(), 2 => (long)(short)UShort(), 4 => (long)Int(), _ => Long() };
                    case 0x68: return (long)Byte();
                    case 0x6D: return len == 4 ? BitConverter.Int32BitsToSingle(Int()) : BitConverter.Int64BitsToDouble(Long());
                    case 0x6E: if (len == 4) return Int() / 10000m; { long hi = Int(); long lo = UInt(); return ((hi << 32) | lo) / 10000m; }
                    case 0x6F: if (len == 4) { int days = UShort(); int mins = UShort(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins); } return DateTimeValue(Int(), UInt());
                    default: return new Guid(Bytes(16));
                }
            }
            case 0x6A: case 0x6C:
            {
                InfoSkip(2); byte scale = Info(); int len = Byte();
                if (len == 0) return DBNull.Value;
                bool positive = Byte() == 1;
                var mag = new byte[16]; Array.Copy(Bytes(len - 1), mag, len - 1);
                return new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), !positive, scale);
            }
            case 0x28: { int len = Byte(); if (len == 0) return DBNull.Value; return DateTime.MinValue.AddDays(Byte() | Byte() << 8 | Byte() << 16); }
            case 0x29: case 0x2A: case 0x2B:
            {
                byte scale = Info(); int len = Byte();
                if (len == 0) return DBNull.Value;
                int timeLen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                var tb = new byte[8]; Array.Copy(Bytes(timeLen), tb, timeLen);
                long units = BitConverter.ToInt64(tb); for (int i = scale; i < 7; i++) units *= 10;
                if (type == 0x29) return new TimeSpan(units);
                var date = DateTime.MinValue.AddDays(Byte() | Byte() << 8 | Byte() << 16).AddTicks(units);
                if (type == 0x2B) { short offset = (short)UShort(); date = date.AddMinutes(offset); }
                return date;
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
            {
                int max = Info() | Info() << 8;
                bool text = type is not (0xA5 or 0xAD), unicode = type is 0xE7 or 0xEF;
                if (text) InfoSkip(5);
                byte[] b;
                if (max == 0xFFFF) b = Plp();
                else { int len = UShort(); b = len == 0xFFFF ? null : Bytes(len); }
                if (b == null) return DBNull.Value;
                return text ? (unicode ? Encoding.Unicode : TokenWriter.AnsiEncoding).GetString(b) : b;
            }
            case 0x63: case 0x23: case 0x22:
            {
                InfoSkip(type != 0x22 ? 9 : 4);
                int len = Int();
                if (len == -1) return DBNull.Value;
                var b = Bytes(len);
                return type == 0x22 ? b : (type == 0x63 ? Encoding.Unicode : TokenWriter.AnsiEncoding).GetString(b);
            }
            case 0xF1:
            {
                if (Byte() != 0) { BVarChar(); BVarChar(); USVarChar(); }
                var b = Plp();
                return b == null ? DBNull.Value : Encoding.Unicode.GetString(b);
            }
            case 0xF3:
            {
                // TVP_TYPENAME, then each column's TYPE_INFO (kept by its place), the optional order tokens, and the rows.
                BVarChar(); BVarChar(); BVarChar();
                var columns = new List<int>();
                int count = UShort();
                for (int i = 0; count != 0xFFFF && i < count; i++) { Int(); UShort(); columns.Add(Pos); SkipTypeInfo(); BVarChar(); }
                for (byte token; (token = Byte()) != 0;) Pos += UShort() * (token == 0x10 ? 3 : 2);
                var rows = new List<object[]>();
                while (Byte() == 1)
                    rows.Add(columns.Select(at => { _info = at; try { return TypedValue(); } finally { _info = -1; } }).ToArray());
                return rows;
            }
            default: throw new NotSupportedException($"parameter type 0x{type:X2} is not supported by this stand-in");
        }
    }

    /// <summary>Passes over a TYPE_INFO: the type and the lengths, precision, scale or collation that it carries.</summary>
    void SkipTypeInfo()
    {
        byte type = Byte();
        Pos += type switch
        {
            0x26 or 0x68 or 0x6D or 0x6E or 0x6F or 0x24 or 0x29 or 0x2A or 0x2B => 1,
            0x6A or 0x6C => 3,
            0xE7 or 0xEF or 0xA7 or 0xAF => 7,
            0xA5 or 0xAD => 2,
            0x63 or 0x23 => 9,
            0x22 => 4,
            0xF1 => 1,
            _ => 0,
        };
    }

    byte[] Plp()
    {
        ulong total = (ulong)Long();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int n = Int(); if (n == 0) break; ms.Write(Bytes(n)); }
        return ms.ToArray();
    }

    static DateTime DateTimeValue(int days, uint ticks) =>
        new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(ticks * (TimeSpan.TicksPerMillisecond * 10 / 3.0)));
}
