// Stand-in for Microsoft SQL Server (own code, written from the callers' needs; not copied from any product).
// The TDS wire format: packets, prelogin, login, request decoding and the response tokens.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>An error sent to the client as an ERROR token.</summary>
sealed class SqlError : Exception
{
    public readonly int Number, Class;

    public SqlError(int number, int cls, string message) : base(message)
    {
        Number = number;
        Class = cls;
    }
}

/// <summary>A parameter of an RPC request or an EXEC argument; Name is null when positional.</summary>
sealed class Arg
{
    public string Name;
    public object Value;
}

/// <summary>Reads little-endian values from a request.</summary>
sealed class Rd
{
    readonly byte[] b;
    public int Pos;

    public Rd(byte[] data, int pos)
    {
        b = data;
        Pos = pos;
    }

    public bool More => Pos < b.Length;
    public byte Peek => b[Pos];
    public byte U8() => b[Pos++];
    public ushort U16() { Pos += 2; return BitConverter.ToUInt16(b, Pos - 2); }
    public int I32() { Pos += 4; return BitConverter.ToInt32(b, Pos - 4); }
    public long I64() { Pos += 8; return BitConverter.ToInt64(b, Pos - 8); }
    public string Ucs2(int chars) { Pos += chars * 2; return Encoding.Unicode.GetString(b, Pos - chars * 2, chars * 2); }

    public byte[] Bytes(int n)
    {
        var r = new byte[n];
        Buffer.BlockCopy(b, Pos, r, 0, n);
        Pos += n;
        return r;
    }

    /// <summary>Little-endian unsigned integer of n bytes.</summary>
    public long UN(int n)
    {
        long v = 0;
        for (int i = 0; i < n; i++)
            v |= (long)b[Pos + i] << (8 * i);
        Pos += n;
        return v;
    }

    /// <summary>A partially length-prefixed value (varchar(max) and friends); null for PLP_NULL.</summary>
    public byte[] Plp()
    {
        if (I64() == -1)
            return null;
        var m = new MemoryStream();
        for (int n = I32(); n != 0; n = I32())
        {
            m.Write(b, Pos, n);
            Pos += n;
        }
        return m.ToArray();
    }
}

/// <summary>Writes a response: little-endian values and the TDS tokens.</summary>
class Wr
{
    public readonly MemoryStream M = new MemoryStream();
    int lastDone = -1;

    // Turkish_CI_AS: the program stores Turkish text in varchar parameters (code page 1254).
    public static readonly byte[] Collation = { 0x1F, 0x04, 0xD0, 0x00, 0x00 };

    public void U8(int v) => M.WriteByte((byte)v);
    public void U16(int v) { U8(v); U8(v >> 8); }
    public void I32(int v) { U16(v); U16(v >> 16); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Raw(byte[] d) => M.Write(d, 0, d.Length);
    public void Ucs2(string s) => Raw(Encoding.Unicode.GetBytes(s));
    public void BVarChar(string s) { U8(s.Length); Ucs2(s); }
    public void USVarChar(string s) { U16(s.Length); Ucs2(s); }

    /// <summary>A token with a 2-byte length before its body.</summary>
    void Token(int token, Action<Wr> body)
    {
        var w = new Wr();
        body(w);
        U8(token);
        U16((int)w.M.Length);
        Raw(w.M.ToArray());
    }

    public void Error(int number, int cls, string message) => Token(0xAA, w =>
    {
        w.I32(number);
        w.U8(1);
        w.U8(cls);
        w.USVarChar(message.Length > 4000 ? message.Substring(0, 4000) : message);
        w.BVarChar("STANDIN");
        w.BVarChar("");
        w.I32(1);
    });

    public void EnvChange(int type, string newValue, string oldValue) => Token(0xE3, w => { w.U8(type); w.BVarChar(newValue); w.BVarChar(oldValue); });
    public void EnvCollation() => Token(0xE3, w => { w.Raw(new byte[] { 7, 5 }); w.Raw(Collation); w.U8(0); });

    // TDS 7.4, program "SQL Server stand-in", version 15.0.2000.
    public void LoginAck() => Token(0xAD, w => { w.Raw(new byte[] { 1, 0x74, 0, 0, 4 }); w.BVarChar("SQL Server stand-in"); w.Raw(new byte[] { 15, 0, 0x07, 0xD0 }); });

    public const int More = 0x01, ErrorFlag = 0x02, Count = 0x10, Attn = 0x20;
    public const int TDone = 0xFD, TDoneProc = 0xFE, TDoneInProc = 0xFF;

    public void Done(int token, int status, int curCmd, long count)
    {
        lastDone = (int)M.Length;
        U8(token);
        U16(status);
        U16(curCmd);
        I64(count);
    }

    public void ReturnStatus(int v) { U8(0x79); I32(v); }

    /// <summary>Ends the response: the last DONE loses its "more" bit, or a final DONE is added.</summary>
    public void Finish()
    {
        if (lastDone >= 0 && lastDone == M.Length - 13)
        {
            byte[] buf = M.GetBuffer();
            buf[lastDone + 1] &= unchecked((byte)~More);
        }
        else
            Done(TDone, 0, 0, 0);
    }

    public void ColMetadata(List<Col> cols)
    {
        U8(0x81);
        U16(cols.Count);
        foreach (Col c in cols)
        {
            I32(0);
            U16(0x0001);
            switch (c.Type)
            {
                case T.Int: U8(0x26); U8(4); break;
                case T.BigInt: U8(0x26); U8(8); break;
                case T.SmallInt: U8(0x26); U8(2); break;
                case T.TinyInt: U8(0x26); U8(1); break;
                case T.Bit: U8(0x68); U8(1); break;
                case T.Float: U8(0x6D); U8(8); break;
                case T.Dec: U8(0x6A); U8(DecLen(c.Prec)); U8(c.Prec); U8(c.Scale); break;
                case T.DateTime: U8(0x6F); U8(8); break;
                case T.Date: U8(0x28); break;
                case T.Time: U8(0x29); U8(7); break;
                case T.Str: U8(0xE7); U16(c.MaxLen < 0 ? 0xFFFF : c.MaxLen * 2); Raw(Collation); break;
                default: U8(0xA5); U16(0xFFFF); break;
            }
            BVarChar(c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name);
        }
    }

    static int DecLen(int prec) => prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;

    /// <summary>One ROW token; the values are already converted to the column types.</summary>
    public void Row(List<Col> cols, object[] row)
    {
        U8(0xD1);
        for (int i = 0; i < cols.Count; i++)
        {
            Col c = cols[i];
            object v = row[i];
            if (v == null)
            {
                if (c.Type == T.Bin || (c.Type == T.Str && c.MaxLen < 0))
                    I64(-1);
                else
                {
                    if (c.Type == T.Str) U16(0xFFFF); else U8(0);
                }
                continue;
            }
            switch (c.Type)
            {
                case T.Int: U8(4); I32((int)(long)v); break;
                case T.BigInt: U8(8); I64((long)v); break;
                case T.SmallInt: U8(2); U16((int)(long)v); break;
                case T.TinyInt: U8(1); U8((int)(long)v); break;
                case T.Bit: U8(1); U8((bool)v ? 1 : 0); break;
                case T.Float: U8(8); I64(BitConverter.DoubleToInt64Bits((double)v)); break;
                case T.Dec: WriteDecimal((decimal)v, c); break;
                case T.DateTime:
                    {
                        var d = (DateTime)v;
                        long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                        U8(8);
                        I32((d.Date - new DateTime(1900, 1, 1)).Days);
                        I32((int)Math.Min(ticks, 300L * 86400 - 1));
                        break;
                    }
                case T.Date:
                    {
                        int days = (((DateTime)v).Date - DateTime.MinValue).Days;
                        U8(3); U8(days); U8(days >> 8); U8(days >> 16);
                        break;
                    }
                case T.Time:
                    {
                        long t = ((TimeSpan)v).Ticks;
                        U8(5);
                        for (int k = 0; k < 5; k++) U8((int)(t >> (8 * k)));
                        break;
                    }
                case T.Str:
                    {
                        byte[] d = Encoding.Unicode.GetBytes((string)v);
                        if (c.MaxLen < 0) Plp(d); else { U16(d.Length); Raw(d); }
                        break;
                    }
                default: Plp((byte[])v); break;
            }
        }
    }

    /// <summary>A (max) value: total length, one chunk, terminator.</summary>
    void Plp(byte[] d)
    {
        I64(d.Length);
        if (d.Length > 0)
            I32(d.Length);
        Raw(d);
        I32(0);
    }

    void WriteDecimal(decimal v, Col c)
    {
        decimal a = Math.Abs(Math.Round(v, c.Scale, MidpointRounding.AwayFromZero));
        var mag = BigInteger.Parse(a.ToString("F" + c.Scale, CultureInfo.InvariantCulture).Replace(".", ""));
        byte[] m = mag.ToByteArray();
        int len = DecLen(c.Prec);
        U8(len);
        U8(v < 0 ? 0 : 1);
        for (int i = 0; i < len - 1; i++) U8(i < m.Length ? m[i] : 0);
    }
}

/// <summary>One client connection: TDS packets in, responses out.</summary>
sealed class TdsConnection
{
    readonly TcpClient client;
    readonly string user, password;
    NetworkStream ns;
    int packetSize = 4096;
    byte packetId;
    Session session;

    public TdsConnection(TcpClient c, string user, string password)
    {
        client = c;
        this.user = user;
        this.password = password;
    }

    public void Run()
    {
        try
        {
            client.NoDelay = true;
            ns = client.GetStream();
            while (ReadMessage(out byte type, out byte status, out byte[] data))
            {
                var w = new Wr();
                switch (type)
                {
                    case 0x12: Send(PreloginAnswer()); continue;
                    case 0x10:
                        bool ok = Login(data, w);
                        Send(w);
                        if (!ok)
                            return;
                        continue;
                    // Attention (cancel): requests run to the end first, so only the acknowledgement is left to send.
                    case 0x06: w.Done(Wr.TDone, Wr.Attn, 0, 0); Send(w); continue;
                }
                if (session == null)
                    return;
                if ((status & 0x18) != 0)
                    session.Reset();
                if (type == 0x01)
                {
                    var r = new Rd(data, 0);
                    r.Pos = r.I32();
                    session.SqlBatch(Encoding.Unicode.GetString(data, r.Pos, data.Length - r.Pos), w);
                }
                else
                {
                    try
                    {
                        if (type != 0x03)
                            throw new SqlError(40000, 16, "The SQL Server stand-in does not support request type " + type + ".");
                        Rpc(data, w);
                    }
                    catch (SqlError e)
                    {
                        // An RPC parameter of a type the stand-in does not read, or another kind of request.
                        w.Error(e.Number, e.Class, e.Message);
                        w.Done(Wr.TDone, Wr.ErrorFlag, 0, 0);
                    }
                }
                Send(w);
            }
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
        {
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("SqlServer stand-in: " + e);
        }
        finally
        {
            session?.Dispose();
            client.Close();
        }
    }

    /// <summary>One request (its packets joined); false when the client has gone.</summary>
    bool ReadMessage(out byte type, out byte status, out byte[] data)
    {
        var m = new MemoryStream();
        var h = new byte[8];
        type = status = 0;
        data = null;
        for (bool first = true; ; first = false)
        {
            if (!ReadFull(h))
                return false;
            if (first)
                (type, status) = (h[0], h[1]);
            var body = new byte[((h[2] << 8) | h[3]) - 8];
            if (!ReadFull(body))
                return false;
            m.Write(body);
            if ((h[1] & 0x01) != 0)
                break;
        }
        data = m.ToArray();
        return true;
    }

    bool ReadFull(byte[] buf)
    {
        for (int got = 0, k; got < buf.Length; got += k)
            if ((k = ns.Read(buf, got, buf.Length - got)) <= 0)
                return false;
        return true;
    }

    void Send(Wr w)
    {
        byte[] d = w.M.ToArray();
        int max = packetSize - 8, off = 0;
        do
        {
            int n = Math.Min(max, d.Length - off);
            var p = new byte[n + 8];
            // Type 4 (tabular result), end-of-message bit on the last packet, length, SPID 51, packet number.
            (p[0], p[1], p[2], p[3], p[5], p[6]) = (4, (byte)(off + n >= d.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 51, ++packetId);
            Buffer.BlockCopy(d, off, p, 8, n);
            ns.Write(p, 0, p.Length);
            off += n;
        }
        while (off < d.Length);
    }

    /// <summary>Version 15.0.2000, encryption not supported, no MARS.</summary>
    static Wr PreloginAnswer()
    {
        var w = new Wr();
        byte[][] opts = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; off += opts[i++].Length)
            w.Raw(new byte[] { (byte)i, (byte)(off >> 8), (byte)off, 0, (byte)opts[i].Length });
        w.U8(0xFF);
        foreach (byte[] o in opts)
            w.Raw(o);
        return w;
    }

    bool Login(byte[] d, Wr w)
    {
        string Field(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        int requested = BitConverter.ToInt32(d, 8);
        bool integrated = (d[25] & 0x80) != 0 || BitConverter.ToUInt16(d, 80) > 0;
        string login = Field(40);
        var pw = new byte[BitConverter.ToUInt16(d, 46) * 2];
        for (int i = 0; i < pw.Length; i++)
        {
            int b = d[BitConverter.ToUInt16(d, 44) + i] ^ 0xA5;
            pw[i] = (byte)(((b << 4) | (b >> 4)) & 0xFF);
        }
        if (integrated || !string.Equals(login, user, StringComparison.OrdinalIgnoreCase) || Encoding.Unicode.GetString(pw) != password)
        {
            w.Error(18456, 14, "Login failed for user '" + login + "'.");
            w.Done(Wr.TDone, Wr.ErrorFlag, 0, 0);
            return false;
        }
        string db = Field(68);
        if (db.Length == 0)
            db = "master";
        var s = new Session();
        try
        {
            s.Use(db, null);
        }
        catch (SqlError)
        {
            w.Error(4060, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.");
            w.Done(Wr.TDone, Wr.ErrorFlag, 0, 0);
            return false;
        }
        s.LoginDb = s.Db;
        session = s;
        string size = (requested >= 512 && requested <= 32767 ? requested : 4096).ToString(CultureInfo.InvariantCulture);
        w.EnvChange(1, s.Db, "master");
        w.EnvCollation();
        w.LoginAck();
        w.EnvChange(4, size, "4096");
        w.Done(Wr.TDone, 0, 0, 0);
        packetSize = int.Parse(size, CultureInfo.InvariantCulture);
        return true;
    }

    void Rpc(byte[] d, Wr w)
    {
        var r = new Rd(d, 0);
        r.Pos = r.I32();
        while (r.More)
        {
            int nameLen = r.U16();
            string name = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "sp_#unknown") : r.Ucs2(nameLen);
            r.U16();
            var args = new List<Arg>();
            while (r.More && r.Peek != 0x80 && r.Peek != 0xFF && r.Peek != 0xFE)
            {
                string pn = r.Ucs2(r.U8());
                r.U8();
                args.Add(new Arg { Name = pn.Length == 0 ? null : pn.TrimStart('@'), Value = ReadValue(r) });
            }
            session.Rpc(name, args, w);
            if (r.More)
                r.U8();
        }
    }

    /// <summary>A parameter's TYPE_INFO and value, turned into what SQLite stores (long, double, string, byte[] or null).</summary>
    static object ReadValue(Rd r)
    {
        byte t = r.U8();
        int n;
        switch (t)
        {
            case 0x1F: return null;
            // Fixed-length types: the length comes from the type.
            case 0x30: case 0x32: return Fixed(0x26, 1, r);
            case 0x34: return Fixed(0x26, 2, r);
            case 0x38: return Fixed(0x26, 4, r);
            case 0x7F: return Fixed(0x26, 8, r);
            case 0x3B: return Fixed(0x6D, 4, r);
            case 0x3E: return Fixed(0x6D, 8, r);
            case 0x7A: return Fixed(0x6E, 4, r);
            case 0x3C: return Fixed(0x6E, 8, r);
            case 0x3A: return Fixed(0x6F, 4, r);
            case 0x3D: return Fixed(0x6F, 8, r);
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F:
                r.U8();
                return Fixed(t, r.U8(), r);
            case 0x6A:
            case 0x6C:
                {
                    r.U8();
                    r.U8();
                    int scale = r.U8();
                    n = r.U8();
                    if (n == 0)
                        return null;
                    bool positive = r.U8() == 1;
                    var mag = new BigInteger(r.Bytes(n - 1), true);
                    double v = (double)mag / Math.Pow(10, scale);
                    return positive ? v : -v;
                }
            case 0x28:
                return r.U8() == 0 ? null : Fmt(DateTime.MinValue.AddDays(r.UN(3)));
            case 0x29:
                {
                    int scale = r.U8();
                    n = r.U8();
                    return n == 0 ? null : FmtTime(new TimeSpan(r.UN(n) * (long)Math.Pow(10, 7 - scale)));
                }
            case 0x2A:
            case 0x2B:
                {
                    int scale = r.U8();
                    n = r.U8();
                    if (n == 0)
                        return null;
                    long time = r.UN(n - (t == 0x2A ? 3 : 5)) * (long)Math.Pow(10, 7 - scale);
                    DateTime dt = DateTime.MinValue.AddDays(r.UN(3)).AddTicks(time);
                    if (t == 0x2B)
                        dt = dt.AddMinutes((short)r.U16());
                    return Fmt(dt);
                }
            case 0x24:
                r.U8();
                n = r.U8();
                return n == 0 ? null : new Guid(r.Bytes(16)).ToString().ToUpperInvariant();
            case 0xA7:
            case 0xAF:
            case 0xE7:
            case 0xEF:
            case 0xA5:
            case 0xAD:
                {
                    int max = r.U16();
                    byte[] coll = t == 0xA5 || t == 0xAD ? null : r.Bytes(5);
                    byte[] v;
                    if (max == 0xFFFF)
                        v = r.Plp();
                    else
                    {
                        n = r.U16();
                        v = n == 0xFFFF ? null : r.Bytes(n);
                    }
                    return Text(t, coll, v);
                }
            case 0x22:
            case 0x23:
            case 0x63:
                {
                    r.I32();
                    byte[] coll = t == 0x22 ? null : r.Bytes(5);
                    n = r.I32();
                    return Text(t, coll, n == -1 ? null : r.Bytes(n));
                }
        }
        throw new SqlError(8016, 16, "The SQL Server stand-in does not support parameter type 0x" + t.ToString("X2") + ".");
    }

    static object Text(byte t, byte[] coll, byte[] v)
    {
        if (v == null || coll == null)
            return v;
        bool unicode = t == 0xE7 || t == 0xEF || t == 0x63;
        return unicode ? Encoding.Unicode.GetString(v) : CodePage(coll).GetString(v);
    }

    /// <summary>The ANSI code page of a collation (LCID in the low 20 bits).</summary>
    static Encoding CodePage(byte[] coll)
    {
        int lang = (coll[0] | (coll[1] << 8)) & 0x3FF;
        int cp = coll[4] != 0 ? 1252 : lang switch { 0x1F => 1254, 0x19 => 1251, 0x08 => 1253, 0x05 or 0x0E or 0x15 => 1250, _ => 1252 };
        return Encoding.GetEncoding(cp);
    }

    /// <summary>An n-byte value of an int, float, money or datetime kind (n = 0 is NULL).</summary>
    static object Fixed(int kind, int n, Rd r)
    {
        if (n == 0)
            return null;
        var day0 = new DateTime(1900, 1, 1);
        switch (kind)
        {
            case 0x6D: return n == 4 ? BitConverter.Int32BitsToSingle(r.I32()) : BitConverter.Int64BitsToDouble(r.I64());
            case 0x6E: return (n == 4 ? r.I32() : ((long)r.I32() << 32) | (uint)r.I32()) / 10000.0;
            // datetime: days since 1900 and 1/300 seconds; smalldatetime: days and minutes.
            case 0x6F: return Fmt(n == 4 ? day0.AddDays(r.U16()).AddMinutes(r.U16()) : day0.AddDays(r.I32()).AddTicks(((uint)r.I32() * 10000000L + 150) / 300));
            default: return n == 1 ? r.U8() : n == 2 ? (short)r.U16() : n == 4 ? r.I32() : r.I64();
        }
    }

    public static string Fmt(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

    public static string FmtTime(TimeSpan t) =>
        t.ToString(t.Ticks % TimeSpan.TicksPerSecond == 0 ? @"hh\:mm\:ss" : @"hh\:mm\:ss\.fffffff", CultureInfo.InvariantCulture);
}
