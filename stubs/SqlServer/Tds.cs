// Stand-in for Microsoft SQL Server, written for this project: the TDS 7.4 side of one client connection,
// each client connection with its own connection to the one embedded DuckDB database.
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using DuckDB.NET.Data;

class Tds
{
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly NetworkStream ns;
    readonly DuckDBConnection con;
    readonly MemoryStream buf = new();
    readonly BinaryWriter w;
    readonly Dictionary<int, (string sql, List<string> names)> prepared = new();
    int packetSize = 4096, nextHandle = 1;
    long tranId;
    bool inTran;

    public Tds(Socket s, DuckDBConnection c)
    {
        ns = new NetworkStream(s, true);
        con = c;
        con.Open();
        w = new BinaryWriter(buf);
    }

    public void Run()
    {
        try
        {
            var head = new byte[8];
            while (true)
            {
                var msg = new MemoryStream();
                do
                {
                    ns.ReadExactly(head);
                    var body = new byte[(head[2] << 8 | head[3]) - 8];
                    ns.ReadExactly(body);
                    msg.Write(body);
                    if ((head[1] & 8) != 0)
                    {
                        // Connection reset of a pooled connection.
                        if (inTran) Sql("ROLLBACK");
                        inTran = false;
                        prepared.Clear();
                    }
                } while ((head[1] & 1) == 0);
                var r = new BinaryReader(msg);
                msg.Position = 0;
                if (head[0] == 1 || head[0] == 3 || head[0] == 14) msg.Position = r.ReadInt32(); // ALL_HEADERS
                switch (head[0])
                {
                    case 0x12: // PRELOGIN: version 16.0, encryption not supported, no instance, no MARS
                        w.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 16, 0, 0, 0, 0, 0, 2, 0, 0 });
                        break;
                    case 0x10:
                        Login(msg.ToArray());
                        continue;
                    case 1:
                        Exec(Encoding.Unicode.GetString(r.ReadBytes((int)(msg.Length - msg.Position))), null, false);
                        break;
                    case 3:
                        Rpc(r);
                        break;
                    case 14:
                        Tran(r.ReadUInt16());
                        break;
                    case 6: // attention
                        Done(0xFD, 0x20, 0);
                        break;
                }
                Send();
            }
        }
        catch (EndOfStreamException)
        {
        }
        catch (Exception e)
        {
            Console.Error.WriteLine(e);
        }
        finally
        {
            con.Dispose();
            ns.Dispose();
        }
    }

    /// <summary>
    /// Login reads only the packet size and the database name, so any user name and password are
    /// accepted and the given database name is reported back unchecked, whereas SQL Server rejects
    /// a failed login or a database that does not exist.
    /// </summary>
    void Login(byte[] d)
    {
        int size = BitConverter.ToInt32(d, 8);
        string db = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), BitConverter.ToUInt16(d, 70) * 2);
        Env(1, db == "" ? "master" : db, "master");
        Token(0xE3, b =>
        {
            b.Write((byte)7);
            b.Write((byte)5);
            b.Write(Collation);
            b.Write((byte)0);
        });
        Env(2, "us_english", "");
        Token(0xAD, b =>
        {
            b.Write((byte)1);
            b.Write(new byte[] { 0x74, 0, 0, 4 });
            BVar(b, "Microsoft SQL Server");
            b.Write(new byte[] { 16, 0, 0, 0 });
        });
        if (size < 512) size = 4096;
        Env(4, size.ToString(), "4096");
        Done(0xFD, 0, 0);
        Send();
        packetSize = size;
    }

    void Rpc(BinaryReader r)
    {
        int nameLen = r.ReadUInt16(), proc = nameLen == 0xFFFF ? r.ReadUInt16() : 0;
        string name = proc == 0 ? Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2)) : "";
        r.ReadUInt16();
        var ps = new List<(string n, object v)>();
        try
        {
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string n = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                r.ReadByte();
                ps.Add((n.TrimStart('@').ToLowerInvariant(), Value(r)));
            }
            int handle = 0;
            // Only these four system procedures are known; any other procedure name or id, such as
            // sp_prepare, ends in the error below, whereas SQL Server runs it.
            switch (proc)
            {
                case 10: // sp_executesql
                    Exec((string)ps[0].v, Named(ps, 2, null), true);
                    break;
                case 13: // sp_prepexec
                    handle = nextHandle++;
                    var names = Regex.Matches(ps[1].v as string ?? "", @"@(\w+)").Select(m => m.Groups[1].Value.ToLowerInvariant()).ToList();
                    prepared[handle] = ((string)ps[2].v, names);
                    Exec((string)ps[2].v, Named(ps, 3, names), true);
                    break;
                case 12: // sp_execute
                    var p = prepared[(int)ps[0].v];
                    Exec(p.sql, Named(ps, 1, p.names), true);
                    break;
                case 15: // sp_unprepare
                    prepared.Remove((int)ps[0].v);
                    break;
                default:
                    throw new Exception("Could not find stored procedure '" + (name != "" ? name : proc.ToString()) + "'.");
            }
            w.Write((byte)0x79); // RETURNSTATUS
            w.Write(0);
            if (proc == 13)
            {
                w.Write((byte)0xAC); // RETURNVALUE @handle
                w.Write((ushort)0);
                BVar(w, "@handle");
                w.Write((byte)1);
                w.Write(0u);
                w.Write((ushort)1);
                w.Write(new byte[] { 0x26, 4, 4 });
                w.Write(handle);
            }
            Done(0xFE, 0, 0);
        }
        catch (Exception e)
        {
            Error(e.Message);
            Done(0xFE, 2, 0);
        }
    }

    static Dictionary<string, object> Named(List<(string n, object v)> ps, int from, List<string> names)
    {
        var d = new Dictionary<string, object>();
        for (int i = from; i < ps.Count; i++) d[ps[i].n != "" ? ps[i].n : names[i - from]] = ps[i].v;
        return d;
    }

    /// <summary>
    /// Only request 5 begins a transaction, and any other request commits when it is 7 and
    /// otherwise rolls back, so a savepoint request ends the transaction here, whereas SQL Server
    /// keeps the transaction open.
    /// </summary>
    void Tran(int req)
    {
        var id = BitConverter.GetBytes(tranId);
        try
        {
            if (req == 5) // begin
            {
                Sql("BEGIN TRANSACTION");
                inTran = true;
                EnvBytes(8, BitConverter.GetBytes(++tranId), new byte[0]);
            }
            else // 7 commit, 8 rollback
            {
                inTran = false;
                try
                {
                    Sql(req == 7 ? "COMMIT" : "ROLLBACK");
                }
                finally
                {
                    EnvBytes((byte)(req == 7 ? 9 : 10), new byte[0], id);
                }
            }
            Done(0xFD, 0, 0);
        }
        catch (Exception e)
        {
            Error(e.Message);
            Done(0xFD, 2, 0);
        }
    }

    void Sql(string sql)
    {
        using var c = con.CreateCommand();
        c.CommandText = sql;
        c.ExecuteNonQuery();
    }

    void Exec(string sql, Dictionary<string, object> ps, bool inProc)
    {
        byte tok = (byte)(inProc ? 0xFF : 0xFD);
        int more = inProc ? 1 : 0;
        try
        {
            var names = new List<string>();
            using var cmd = con.CreateCommand();
            cmd.CommandText = TSql.Rewrite(sql, names);
            foreach (string n in names)
            {
                object v = null;
                if (ps == null || !ps.TryGetValue(n, out v)) throw new Exception("Must declare the scalar variable \"@" + n + "\".");
                cmd.Parameters.Add(new DuckDBParameter(n, v));
            }
            if (Regex.IsMatch(cmd.CommandText, @"^(\s|\(|--[^\n]*\n)*(SELECT|WITH)\b", RegexOptions.IgnoreCase))
            {
                using var rd = cmd.ExecuteReader();
                Done(tok, more | 0x10, Result(rd));
            }
            else Done(tok, more | 0x10, cmd.ExecuteNonQuery());
        }
        catch (Exception e)
        {
            Error(e.Message);
            Done(tok, more | 2, 0);
        }
    }

    // Column types as T-SQL gives them: i int, l bigint, b bit, f float, d decimal, t datetime, s nvarchar(max).
    int Result(DuckDBDataReader rd)
    {
        int n = rd.FieldCount;
        var kinds = new char[n];
        var scale = new int[n];
        for (int i = 0; i < n; i++)
        {
            var t = rd.GetFieldType(i);
            kinds[i] = t == typeof(bool) ? 'b' : t == typeof(decimal) ? 'd' : t == typeof(double) || t == typeof(float) ? 'f'
                : t == typeof(DateTime) || t == typeof(DateOnly) || t == typeof(DateTimeOffset) ? 't'
                : t == typeof(long) ? 'l' : t == typeof(BigInteger) || t.IsPrimitive && t != typeof(char) ? 'i' : 's';
        }
        var rows = new List<object[]>();
        while (rd.Read())
        {
            var a = new object[n];
            for (int i = 0; i < n; i++)
            {
                a[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
                if (a[i] is decimal m) scale[i] = Math.Max(scale[i], m.Scale);
            }
            rows.Add(a);
        }
        w.Write((byte)0x81); // COLMETADATA
        w.Write((ushort)n);
        for (int i = 0; i < n; i++)
        {
            w.Write(0u);
            w.Write((ushort)1);
            w.Write(kinds[i] switch
            {
                'i' => new byte[] { 0x26, 4 },
                'l' => new byte[] { 0x26, 8 },
                'b' => new byte[] { 0x68, 1 },
                'f' => new byte[] { 0x6D, 8 },
                'd' => new byte[] { 0x6A, 17, 38, (byte)scale[i] },
                't' => new byte[] { 0x6F, 8 },
                _ => new byte[] { 0xE7, 0xFF, 0xFF }.Concat(Collation).ToArray()
            });
            BVar(w, rd.GetName(i));
        }
        foreach (var a in rows)
        {
            w.Write((byte)0xD1); // ROW
            for (int i = 0; i < n; i++)
            {
                object v = a[i];
                if (v == null)
                {
                    if (kinds[i] == 's') w.Write(ulong.MaxValue);
                    else w.Write((byte)0);
                    continue;
                }
                switch (kinds[i])
                {
                    case 'i':
                        w.Write((byte)4);
                        w.Write(v is BigInteger bi ? (int)bi : Convert.ToInt32(v));
                        break;
                    case 'l':
                        w.Write((byte)8);
                        w.Write((long)v);
                        break;
                    case 'b':
                        w.Write((byte)1);
                        w.Write((bool)v);
                        break;
                    case 'f':
                        w.Write((byte)8);
                        w.Write(Convert.ToDouble(v));
                        break;
                    case 'd':
                        var m = decimal.Parse(((decimal)v).ToString("F" + scale[i], CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
                        var bits = decimal.GetBits(m);
                        w.Write((byte)17);
                        w.Write((byte)(m < 0 ? 0 : 1));
                        w.Write(bits[0]);
                        w.Write(bits[1]);
                        w.Write(bits[2]);
                        w.Write(0);
                        break;
                    case 't':
                        var dt = v is DateOnly o ? o.ToDateTime(TimeOnly.MinValue) : v is DateTimeOffset x ? x.DateTime : (DateTime)v;
                        w.Write((byte)8);
                        w.Write((dt.Date - new DateTime(1900, 1, 1)).Days);
                        w.Write((uint)Math.Round(dt.TimeOfDay.Ticks * 3 / 100000.0));
                        break;
                    default:
                        var s = Encoding.Unicode.GetBytes(v as string ?? Convert.ToString(v, CultureInfo.InvariantCulture));
                        w.Write((ulong)s.Length);
                        if (s.Length > 0)
                        {
                            w.Write(s.Length);
                            w.Write(s);
                        }
                        w.Write(0);
                        break;
                }
            }
        }
        return rows.Count;
    }

    // One RPC parameter value (TYPE_INFO and data) of the types the client sends.
    static object Value(BinaryReader r)
    {
        byte t = r.ReadByte();
        int l;
        switch (t)
        {
            case 0x26: // INTN
            case 0x68: // BITN
            case 0x6D: // FLTN
            case 0x6F: // DATETIMN
                r.ReadByte();
                l = r.ReadByte();
                if (l == 0) return DBNull.Value;
                if (t == 0x68) return r.ReadByte() != 0;
                if (t == 0x6D) return l == 4 ? r.ReadSingle() : (object)r.ReadDouble();
                if (t == 0x6F)
                {
                    var d0 = new DateTime(1900, 1, 1);
                    return l == 4 ? d0.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16())
                        : d0.AddDays(r.ReadInt32()).AddTicks((long)Math.Round(r.ReadUInt32() * 100000L / 3.0));
                }
                return l == 1 ? r.ReadByte() : l == 2 ? r.ReadInt16() : l == 4 ? r.ReadInt32() : (object)r.ReadInt64();
            case 0x6A: // DECIMALN
            case 0x6C: // NUMERICN
                r.ReadBytes(2);
                byte scale = r.ReadByte();
                l = r.ReadByte();
                if (l == 0) return DBNull.Value;
                bool neg = r.ReadByte() == 0;
                var mag = new byte[16];
                r.Read(mag, 0, l - 1);
                return new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), neg, scale);
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
            case 0xA7: // VARCHAR
            case 0xAF: // CHAR
                int max = r.ReadUInt16();
                r.ReadBytes(5);
                byte[] b;
                if (max == 0xFFFF)
                {
                    if (r.ReadUInt64() == ulong.MaxValue) return DBNull.Value;
                    var ms = new MemoryStream();
                    for (int c; (c = r.ReadInt32()) != 0;) ms.Write(r.ReadBytes(c));
                    b = ms.ToArray();
                }
                else
                {
                    l = r.ReadUInt16();
                    if (l == 0xFFFF) return DBNull.Value;
                    b = r.ReadBytes(l);
                }
                return t > 0xE0 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            case 0x63: // NTEXT, sent for statements of more than 4000 characters
                r.ReadBytes(9);
                l = r.ReadInt32();
                return l == -1 ? DBNull.Value : Encoding.Unicode.GetString(r.ReadBytes(l));
            default:
                throw new NotSupportedException("TDS type 0x" + t.ToString("X2"));
        }
    }

    void Error(string msg)
    {
        if (msg.Length > 2000) msg = msg[..2000];
        Token(0xAA, b =>
        {
            b.Write(50000);
            b.Write((byte)1);
            b.Write((byte)16);
            b.Write((ushort)msg.Length);
            b.Write(Encoding.Unicode.GetBytes(msg));
            BVar(b, "SqlServer");
            BVar(b, "");
            b.Write(1);
        });
    }

    void Done(byte tok, int status, long count)
    {
        w.Write(tok);
        w.Write((ushort)status);
        w.Write((ushort)0);
        w.Write(count);
    }

    void Env(byte type, string neu, string alt) => Token(0xE3, b =>
    {
        b.Write(type);
        BVar(b, neu);
        BVar(b, alt);
    });

    void EnvBytes(byte type, byte[] neu, byte[] alt) => Token(0xE3, b =>
    {
        b.Write(type);
        b.Write((byte)neu.Length);
        b.Write(neu);
        b.Write((byte)alt.Length);
        b.Write(alt);
    });

    void Token(byte type, Action<BinaryWriter> body)
    {
        var ms = new MemoryStream();
        body(new BinaryWriter(ms));
        w.Write(type);
        w.Write((ushort)ms.Length);
        w.Write(ms.ToArray());
    }

    static void BVar(BinaryWriter b, string s)
    {
        b.Write((byte)s.Length);
        b.Write(Encoding.Unicode.GetBytes(s));
    }

    void Send()
    {
        var data = buf.ToArray();
        buf.SetLength(0);
        int max = packetSize - 8, id = 1;
        for (int o = 0; o == 0 || o < data.Length; o += max)
        {
            int n = Math.Min(max, data.Length - o);
            // Every packet carries the same session id 51 in its header, whereas SQL Server sends
            // the id of each session.
            ns.Write(new byte[] { 4, (byte)(o + n >= data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 51, (byte)id++, 0 });
            ns.Write(data, o, n);
        }
    }
}
