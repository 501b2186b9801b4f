// Stand-in for Microsoft SQL Server, which cannot be had here. A small TDS 7.4 server on
// 127.0.0.1 that takes what System.Data.SqlClient and Entity Framework 6 send, translates the
// T-SQL lightly and runs it on PostgreSQL, where the SOLMETEC schema (Database/) lives: every
// procedure stands there as a function of the same name. Results and errors come from the database.
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.Json;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

var settingsPath = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "settings.json");
var settings = JsonSerializer.Deserialize<Settings>(File.ReadAllText(settingsPath));
var listener = new TcpListener(IPAddress.Loopback, settings.Port);
listener.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{settings.Port}");
while (true)
{
    var client = await listener.AcceptTcpClientAsync();
    _ = Task.Run(() => new Session(client, settings.Postgres).Run());
}

class Settings
{
    public int Port { get; set; }
    public string Postgres { get; set; }
}

/// <summary>One client connection with its own PostgreSQL connection and transaction.</summary>
class Session
{
    const int PacketSize = 4096;
    readonly TcpClient _client;
    readonly NetworkStream _stream;
    readonly string _pgConnectionString;
    NpgsqlConnection _pg;
    NpgsqlTransaction _tx;
    long _txId;

    public Session(TcpClient client, string pg)
    {
        _client = client;
        _stream = client.GetStream();
        _pgConnectionString = pg;
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, payload) = ReadMessage();
                if (type < 0) break;
                if ((status & 0x08) != 0 && _tx != null)
                {
                    _tx.Rollback();
                    _tx = null;
                }
                switch (type)
                {
                    case 0x12: Send(0x04, PreLogin()); break;
                    case 0x10: Send(0x04, Login()); break;
                    case 0x01: Send(0x04, Batch(payload)); break;
                    case 0x03: Send(0x04, Rpc(payload)); break;
                    case 0x0E: Send(0x04, TransactionManager(payload)); break;
                    case 0x06: { var t = new Tokens(); t.Done(0xFD, 0x20, 0, 0); Send(0x04, t.ToArray()); break; }
                    default: throw new InvalidOperationException("unsupported TDS packet type " + type);
                }
            }
        }
        catch (Exception ex) when (ex is IOException || ex is SocketException) { }
        catch (Exception ex) { Console.Error.WriteLine(ex); }
        finally
        {
            _pg?.Dispose();
            _client.Dispose();
        }
    }

    (int, int, byte[]) ReadMessage()
    {
        var body = new MemoryStream();
        int type = -1, first = -1;
        var header = new byte[8];
        while (true)
        {
            if (!ReadExactly(header, 8)) return (-1, 0, null);
            type = header[0];
            if (first < 0) first = header[1];
            var length = (header[2] << 8) | header[3];
            var data = new byte[length - 8];
            if (!ReadExactly(data, data.Length)) return (-1, 0, null);
            body.Write(data);
            if ((header[1] & 0x01) != 0) return (type, first, body.ToArray());
        }
    }

    bool ReadExactly(byte[] buffer, int count)
    {
        var read = 0;
        while (read < count)
        {
            var n = _stream.Read(buffer, read, count - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void Send(byte type, byte[] payload)
    {
        var offset = 0;
        byte id = 1;
        do
        {
            var chunk = Math.Min(PacketSize - 8, payload.Length - offset);
            var last = offset + chunk >= payload.Length;
            var packet = new byte[chunk + 8];
            packet[0] = type;
            packet[1] = (byte)(last ? 0x01 : 0x00);
            packet[2] = (byte)((chunk + 8) >> 8);
            packet[3] = (byte)(chunk + 8);
            packet[6] = id++;
            Array.Copy(payload, offset, packet, 8, chunk);
            _stream.Write(packet);
            offset += chunk;
        } while (offset < payload.Length);
    }

    static byte[] PreLogin()
    {
        // VERSION 10.50.1600, ENCRYPTION not supported, INSTOPT, MARS off.
        return new byte[]
        {
            0x00, 0, 21, 0, 6, 0x01, 0, 27, 0, 1, 0x02, 0, 28, 0, 1, 0x04, 0, 29, 0, 1, 0xFF,
            10, 50, 0x06, 0x40, 0, 0, 0x02, 0x00, 0x00
        };
    }

    byte[] Login()
    {
        // The login record is never read here: any user name, password or database is accepted,
        // and the session always reports database SOLMETEC. SQL Server checks the credentials and
        // opens the database the client asks for.
        _pg = new NpgsqlConnection(_pgConnectionString);
        _pg.Open();
        var t = new Tokens();
        t.EnvChange(1, "SOLMETEC", "master");
        t.Byte(0xE3); t.UShort(8); t.Byte(7); t.Byte(5); t.Bytes(Tokens.Collation); t.Byte(0);
        t.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
        const string program = "SQL Server stand-in";
        t.Byte(0xAD); t.UShort((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
        t.Byte(1); t.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        t.BVarChar(program); t.Bytes(new byte[] { 10, 50, 0x06, 0x40 });
        t.Done(0xFD, 0, 0, 0);
        return t.ToArray();
    }

    static int SkipAllHeaders(byte[] p) => BitConverter.ToInt32(p, 0);

    byte[] Batch(byte[] payload)
    {
        var start = SkipAllHeaders(payload);
        var sql = Encoding.Unicode.GetString(payload, start, payload.Length - start);
        return Execute(sql, new List<NpgsqlParameter>(), false);
    }

    byte[] Rpc(byte[] payload)
    {
        var r = new Reader(payload, SkipAllHeaders(payload));
        // Only sp_executesql calls are taken here. An RPC to any other procedure, which SQL Server
        // would run, ends the connection through the exception.
        if (r.UShort() != 0xFFFF || r.UShort() != 10)
            throw new InvalidOperationException("unsupported RPC: only sp_executesql is taken");
        r.UShort();
        var values = new List<(string Name, object Value, NpgsqlDbType? Type)>();
        while (!r.End)
        {
            var name = r.String(r.Byte());
            r.Byte();
            values.Add(ReadParameter(r, name));
        }
        var sql = (string)values[0].Value;
        var parameters = new List<NpgsqlParameter>();
        foreach (var v in values.Skip(2))
        {
            var p = new NpgsqlParameter { ParameterName = "p_" + v.Name.TrimStart('@'), Value = v.Value ?? DBNull.Value };
            if (v.Type.HasValue) p.NpgsqlDbType = v.Type.Value;
            parameters.Add(p);
        }
        return Execute(sql, parameters, true);
    }

    static (string, object, NpgsqlDbType?) ReadParameter(Reader r, string name)
    {
        var type = r.Byte();
        switch (type)
        {
            case 0x26: // INTN
            {
                var max = r.Byte(); var len = r.Byte();
                var dbType = max == 8 ? NpgsqlDbType.Bigint : max == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint;
                if (len == 0) return (name, null, dbType);
                object v = len switch { 1 => (short)r.Byte(), 2 => (short)r.UShort(), 4 => r.Int(), _ => r.Long() };
                return (name, v, dbType);
            }
            case 0x68: // BITN
            {
                r.Byte(); var len = r.Byte();
                return (name, len == 0 ? null : r.Byte() != 0, NpgsqlDbType.Boolean);
            }
            case 0x6D: // FLTN
            {
                r.Byte(); var len = r.Byte();
                if (len == 0) return (name, null, NpgsqlDbType.Double);
                return (name, len == 4 ? BitConverter.ToSingle(r.Bytes(4)) : BitConverter.ToDouble(r.Bytes(8)), NpgsqlDbType.Double);
            }
            case 0x6F: // DATETIMN
            {
                r.Byte(); var len = r.Byte();
                if (len == 0) return (name, null, NpgsqlDbType.Timestamp);
                var days = r.Int(); var ticks = (uint)r.Int();
                return (name, new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)), NpgsqlDbType.Timestamp);
            }
            case 0x2A: // DATETIME2
            {
                var scale = r.Byte();
                var len = r.Byte();
                if (len == 0) return (name, null, NpgsqlDbType.Timestamp);
                var timeLen = len - 3;
                long time = 0;
                for (var i = 0; i < timeLen; i++) time |= (long)r.Byte() << (8 * i);
                var days = r.Byte() | (r.Byte() << 8) | (r.Byte() << 16);
                var value = new DateTime(1, 1, 1).AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
                return (name, value, NpgsqlDbType.Timestamp);
            }
            case 0xE7: // NVARCHAR
            {
                var max = r.UShort(); r.Bytes(5);
                byte[] data;
                if (max == 0xFFFF) data = r.Plp();
                else { var len = r.UShort(); data = len == 0xFFFF ? null : r.Bytes(len); }
                if (data == null) return (name, null, null);
                return (name, Encoding.Unicode.GetString(data), NpgsqlDbType.Text);
            }
            default:
                throw new InvalidOperationException($"unsupported parameter type 0x{type:X2} for {name}");
        }
    }

    byte[] TransactionManager(byte[] payload)
    {
        var r = new Reader(payload, SkipAllHeaders(payload));
        var request = r.UShort();
        var t = new Tokens();
        var descriptor = BitConverter.GetBytes(_txId);
        switch (request)
        {
            case 5:
                _tx = _pg.BeginTransaction();
                descriptor = BitConverter.GetBytes(++_txId);
                t.Byte(0xE3); t.UShort(11); t.Byte(8); t.Byte(8); t.Bytes(descriptor); t.Byte(0);
                break;
            case 7:
            case 8:
                if (request == 7) _tx?.Commit(); else _tx?.Rollback();
                _tx = null;
                t.Byte(0xE3); t.UShort(11); t.Byte((byte)(request == 7 ? 10 : 9)); t.Byte(0); t.Byte(8); t.Bytes(descriptor);
                break;
            default:
                // Only begin, commit and rollback are taken here. Any other transaction request,
                // such as a save point that SQL Server supports, ends the connection.
                throw new InvalidOperationException("unsupported transaction request " + request);
        }
        t.Done(0xFD, 0, 0, 0);
        return t.ToArray();
    }

    byte[] Execute(string sql, List<NpgsqlParameter> parameters, bool rpc)
    {
        var t = new Tokens();
        var more = rpc ? (byte)0xFF : (byte)0xFD;
        try
        {
            using var command = new NpgsqlCommand(Translator.Translate(sql), _pg, _tx);
            command.Parameters.AddRange(parameters.ToArray());
            using var reader = command.ExecuteReader();
            var sets = 0;
            do
            {
                if (reader.FieldCount == 0) continue;
                sets++;
                var rows = new List<object[]>();
                while (reader.Read())
                {
                    var row = new object[reader.FieldCount];
                    reader.GetValues(row);
                    rows.Add(row);
                }
                t.ResultSet(reader, rows);
                t.Done(more, 0x11, 0xC1, rows.Count);
            } while (reader.NextResult());
            if (sets == 0)
            {
                var verb = Regex.Match(sql, @"^\s*(\w+)").Groups[1].Value.ToUpperInvariant();
                ushort cmd = verb switch { "INSERT" => 0xC3, "UPDATE" => 0xC5, "DELETE" => 0xC4, _ => 0xC1 };
                t.Done(more, reader.RecordsAffected >= 0 ? (ushort)0x11 : (ushort)0x01, cmd, Math.Max(0, reader.RecordsAffected));
            }
        }
        catch (Exception ex) when (ex is PostgresException || ex is NpgsqlException || ex is InvalidOperationException || ex is FormatException)
        {
            // Every failure is sent as error 50000 with severity 16 and the PostgreSQL message.
            // SQL Server sends the number and severity of the actual error, so code that checks
            // SqlException.Number sees only 50000 here.
            t.Error(50000, 16, ex.Message);
            t.Done(rpc ? (byte)0xFE : (byte)0xFD, 0x02, 0, 0);
            return t.ToArray();
        }
        if (rpc)
        {
            t.Byte(0x79); t.Int(0);
            t.Done(0xFE, 0, 0, 0);
        }
        else t.Done(0xFD, 0, 0, 0);
        return t.ToArray();
    }
}

/// <summary>The few T-SQL forms the repositories and EF6 send, rewritten for PostgreSQL.</summary>
static class Translator
{
    public static string Translate(string sql)
    {
        var s = Regex.Replace(sql, @"\bN'", "'");
        s = Regex.Replace(s, @"\[([^\]]+)\]", "$1");
        s = Regex.Replace(s, @"(?<![@\w])@(\w+)", "@p_$1");
        var exec = Regex.Match(s, @"^\s*EXEC(?:UTE)?\s+([\w\.]+)\s*(.*?)\s*;?\s*$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
        if (exec.Success)
            return $"SELECT * FROM {exec.Groups[1].Value}({exec.Groups[2].Value})";
        var identity = Regex.Match(s, @"^(\s*INSERT\s.*?)\s+SELECT\s+(.*?)\s+FROM\s+\S+\s+WHERE\s+@@ROWCOUNT\s*>\s*0\s+AND\s+.*?=\s*scope_identity\(\)\s*$",
            RegexOptions.Singleline | RegexOptions.IgnoreCase);
        if (identity.Success)
            s = identity.Groups[1].Value + " RETURNING " + string.Join(", ",
                identity.Groups[2].Value.Split(',').Select(c => $"{c.Trim()} AS \"{c.Trim()}\""));
        s = Regex.Replace(s, @"^\s*INSERT\s+(?!INTO\b)", "INSERT INTO ", RegexOptions.IgnoreCase);
        s = Regex.Replace(s, @"\bCOUNT(?:_BIG)?\(\s*(1|\*)\s*\)", "CAST(COUNT($1) AS int)", RegexOptions.IgnoreCase);
        var top = Regex.Match(s, @"^(\s*SELECT\s+)TOP\s*\(?\s*(\d+)\s*\)?", RegexOptions.IgnoreCase);
        if (top.Success)
            s = top.Groups[1].Value + s.Substring(top.Length) + " LIMIT " + top.Groups[2].Value;
        return s;
    }
}

/// <summary>Reads the little-endian fields of a client message.</summary>
class Reader
{
    readonly byte[] _data;
    int _pos;
    public Reader(byte[] data, int pos) { _data = data; _pos = pos; }
    public bool End => _pos >= _data.Length;
    public byte Byte() => _data[_pos++];
    public ushort UShort() { var v = BitConverter.ToUInt16(_data, _pos); _pos += 2; return v; }
    public int Int() { var v = BitConverter.ToInt32(_data, _pos); _pos += 4; return v; }
    public long Long() { var v = BitConverter.ToInt64(_data, _pos); _pos += 8; return v; }
    public byte[] Bytes(int n) { var v = _data[_pos..(_pos + n)]; _pos += n; return v; }
    public string String(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    public byte[] Plp()
    {
        var total = (ulong)Long();
        if (total == ulong.MaxValue) return null;
        var data = new MemoryStream();
        for (var len = Int(); len != 0; len = Int()) data.Write(Bytes(len));
        return data.ToArray();
    }
}

/// <summary>Builds the token stream of a server reply.</summary>
class Tokens
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly MemoryStream _s = new();
    public byte[] ToArray() => _s.ToArray();
    public void Byte(byte b) => _s.WriteByte(b);
    public void Bytes(byte[] b) => _s.Write(b);
    public void UShort(ushort v) => _s.Write(BitConverter.GetBytes(v));
    public void Int(int v) => _s.Write(BitConverter.GetBytes(v));
    public void BVarChar(string v) { Byte((byte)v.Length); Bytes(Encoding.Unicode.GetBytes(v)); }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        Byte(0xE3); UShort((ushort)(3 + 2 * (newValue.Length + oldValue.Length)));
        Byte(type); BVarChar(newValue); BVarChar(oldValue);
    }

    public void Done(byte token, ushort status, ushort command, long count)
    {
        Byte(token); UShort(status); UShort(command); _s.Write(BitConverter.GetBytes(count));
    }

    public void Error(int number, byte severity, string message)
    {
        const string server = "standin";
        if (message.Length > 2000) message = message[..2000];
        Byte(0xAA);
        UShort((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
        Int(number); Byte(1); Byte(severity);
        UShort((ushort)message.Length); Bytes(Encoding.Unicode.GetBytes(message));
        BVarChar(server); Byte(0); Int(1);
    }

    enum Kind { Int16, Int32, Int64, Bit, Float, Decimal, DateTime, Text, LongText }

    public void ResultSet(NpgsqlDataReader reader, List<object[]> rows)
    {
        var n = reader.FieldCount;
        var kinds = new Kind[n];
        var scales = new byte[n];
        Byte(0x81); UShort((ushort)n);
        for (var i = 0; i < n; i++)
        {
            var type = reader.GetFieldType(i);
            kinds[i] = type == typeof(short) ? Kind.Int16 : type == typeof(int) ? Kind.Int32 : type == typeof(long) ? Kind.Int64
                : type == typeof(bool) ? Kind.Bit : type == typeof(double) ? Kind.Float
                : type == typeof(decimal) ? Kind.Decimal : type == typeof(DateTime) || type == typeof(DateTimeOffset) ? Kind.DateTime
                : rows.Any(r => r[i] is not DBNull && r[i].ToString().Length > 4000) ? Kind.LongText : Kind.Text;
            if (kinds[i] == Kind.Decimal)
                scales[i] = rows.Where(r => r[i] is decimal).Select(r => (byte)((decimal.GetBits((decimal)r[i])[3] >> 16) & 0xFF)).DefaultIfEmpty((byte)2).Max();
            Int(0); UShort(0x0001);
            switch (kinds[i])
            {
                case Kind.Int16: Byte(0x26); Byte(2); break;
                case Kind.Int32: Byte(0x26); Byte(4); break;
                case Kind.Int64: Byte(0x26); Byte(8); break;
                case Kind.Bit: Byte(0x68); Byte(1); break;
                case Kind.Float: Byte(0x6D); Byte(8); break;
                // Decimals are described with precision 38 and the largest scale found among the
                // returned values, or 2 when there are none. SQL Server describes a column by its
                // declared precision and scale.
                case Kind.Decimal: Byte(0x6A); Byte(0x11); Byte(38); Byte(scales[i]); break;
                // Every date and time column is sent as datetime, rounded to 1/300 second,
                // whatever type it has in the schema. SQL Server keeps date, datetime2 and
                // datetimeoffset columns as they are.
                case Kind.DateTime: Byte(0x6F); Byte(8); break;
                // Every other column is sent as nvarchar, including any value type not listed
                // above. A column is nvarchar(4000) unless one value is longer than 4000
                // characters, which makes the whole column nvarchar(max). SQL Server reports each
                // column's declared type.
                case Kind.Text: Byte(0xE7); UShort(8000); Bytes(Collation); break;
                case Kind.LongText: Byte(0xE7); UShort(0xFFFF); Bytes(Collation); break;
            }
            BVarChar(reader.GetName(i));
        }
        foreach (var row in rows)
        {
            Byte(0xD1);
            for (var i = 0; i < n; i++) Value(kinds[i], scales[i], row[i]);
        }
    }

    void Value(Kind kind, byte scale, object v)
    {
        if (v is DBNull)
        {
            if (kind == Kind.Text) UShort(0xFFFF);
            else if (kind == Kind.LongText) _s.Write(BitConverter.GetBytes(ulong.MaxValue));
            else Byte(0);
            return;
        }
        switch (kind)
        {
            case Kind.Int16: Byte(2); UShort((ushort)(short)v); break;
            case Kind.Int32: Byte(4); Int((int)v); break;
            case Kind.Int64: Byte(8); _s.Write(BitConverter.GetBytes((long)v)); break;
            case Kind.Bit: Byte(1); Byte((bool)v ? (byte)1 : (byte)0); break;
            case Kind.Float: Byte(8); _s.Write(BitConverter.GetBytes((double)v)); break;
            case Kind.Decimal:
            {
                var d = (decimal)v;
                var scaled = new BigInteger(Math.Abs(Math.Round(d * (decimal)Math.Pow(10, scale))));
                var bytes = new byte[16];
                scaled.TryWriteBytes(bytes, out _, isUnsigned: true);
                Byte(0x11); Byte(d >= 0 ? (byte)1 : (byte)0); Bytes(bytes);
                break;
            }
            case Kind.DateTime:
            {
                // A DateTimeOffset loses its offset here and is sent as server local time.
                var dt = v is DateTimeOffset o ? o.LocalDateTime : (DateTime)v;
                var days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                var ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                if (ticks >= 25920000) { days++; ticks = 0; }
                Byte(8); Int(days); Int((int)ticks);
                break;
            }
            case Kind.Text:
            {
                var b = Encoding.Unicode.GetBytes(v.ToString());
                UShort((ushort)b.Length); Bytes(b);
                break;
            }
            case Kind.LongText:
            {
                var b = Encoding.Unicode.GetBytes(v.ToString());
                _s.Write(BitConverter.GetBytes((ulong)b.Length));
                if (b.Length > 0) { Int(b.Length); Bytes(b); }
                Int(0);
                break;
            }
        }
    }
}
