// Stand-in for Microsoft SQL Server: listens on 127.0.0.1 and speaks TDS (pre-login without encryption,
// login, SQL batch, RPC, transaction requests, attention) to SqlClient; Engine does the work in SQLite.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

static class Program
{
    static void Main(string[] a)
    {
        int port = 1433; string data = Path.Combine(AppContext.BaseDirectory, "data");
        for (int i = 0; i + 1 < a.Length; i += 2)
            if (a[i] == "--port") port = int.Parse(a[i + 1]); else if (a[i] == "--data") data = a[i + 1];
        Engine.DataDir = Path.GetFullPath(data); Directory.CreateDirectory(Engine.DataDir);
        var l = new TcpListener(IPAddress.Loopback, port); l.Start();
        Console.WriteLine("listening on 127.0.0.1:" + ((IPEndPoint)l.LocalEndpoint).Port);
        while (true) { var c = l.AcceptTcpClient(); new Thread(() => new Session(c).Run()) { IsBackground = true }.Start(); }
    }
}

/// <summary>TDS type of a column or parameter.</summary>
class Col
{
    public string Name = ""; public byte Code; public int Len; public byte Prec, Scale; public byte[] Coll;
    public bool Plp => Len == 0xFFFF && (Code == 0xE7 || Code == 0xA5 || Code == 0xA7);
    static readonly byte[] DefColl = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    /// <summary>TDS type for a T-SQL type name such as "int", "nvarchar(50)", "decimal(18, 2)".</summary>
    public static Col Of(string name, string tsql, bool plp)
    {
        var c = new Col { Name = name }; string t = (tsql ?? "").ToLowerInvariant().Trim();
        string b = t.Split('(')[0].Trim(); var args = t.Contains('(') ? t.Split('(', ')')[1].Split(',') : new string[0];
        switch (b)
        {
            case "int": case "integer": c.Code = 0x26; c.Len = 4; break;
            case "bigint": c.Code = 0x26; c.Len = 8; break;
            case "smallint": c.Code = 0x26; c.Len = 2; break;
            case "tinyint": c.Code = 0x26; c.Len = 1; break;
            case "bit": c.Code = 0x68; c.Len = 1; break;
            case "float": c.Code = 0x6D; c.Len = 8; break;
            case "real": c.Code = 0x6D; c.Len = 4; break;
            // Smallmoney is sent here as 8-byte money, whereas SQL Server sends smallmoney with a
            // 4-byte length.
            case "money": case "smallmoney": c.Code = 0x6E; c.Len = 8; break;
            case "decimal": case "numeric":
                c.Code = 0x6A; c.Len = 17; c.Prec = (byte)(args.Length > 0 ? int.Parse(args[0]) : 18); c.Scale = (byte)(args.Length > 1 ? int.Parse(args[1]) : 0); break;
            // Date, smalldatetime and datetime2 are all sent here as the 8-byte datetime type,
            // whereas SQL Server sends smalldatetime as 4 bytes and, from TDS 7.3, sends date and
            // datetime2 as their own types.
            case "datetime": case "date": case "smalldatetime": case "datetime2": c.Code = 0x6F; c.Len = 8; break;
            case "uniqueidentifier": c.Code = 0x24; c.Len = 16; break;
            case "varbinary": case "binary": case "image": case "blob": case "timestamp": case "rowversion":
                c.Code = 0xA5; c.Len = plp ? 0xFFFF : 8000; break;
            default:
                c.Code = 0xE7; c.Coll = DefColl;
                // Any type name not matched above, varchar and char included, is sent as Unicode
                // nvarchar here, whereas SQL Server sends varchar and char with single-byte types
                // and their own collation.
                c.Len = args.Length > 0 && int.TryParse(args[0], out int n) && n <= 4000 ? n * 2 : plp ? 0xFFFF : 8000; break;
        }
        return c;
    }

    public void WriteInfo(BinaryWriter w)
    {
        w.Write(Code);
        if (Code == 0x24 || Code == 0x26 || Code == 0x68 || Code == 0x6D || Code == 0x6E || Code == 0x6F) w.Write((byte)Len);
        else if (Code == 0x6A || Code == 0x6C) { w.Write((byte)Len); w.Write(Prec); w.Write(Scale); }
        else if (Code == 0x22 || Code == 0x23 || Code == 0x63) { w.Write(Len); if (Coll != null) w.Write(Coll); }
        else if (Code >= 0xA0) { w.Write((ushort)Len); if (Coll != null) w.Write(Coll); }
    }

    /// <summary>Writes a value (an SQLite value, a variable or a parameter) in this column's type.</summary>
    public void WriteValue(BinaryWriter w, object v)
    {
        if (v is DBNull) v = null;
        switch (Code)
        {
            case 0x26: if (v == null) { w.Write((byte)0); break; }
                long l = Engine.ToLong(v); w.Write((byte)Len);
                if (Len == 1) w.Write((byte)l); else if (Len == 2) w.Write((short)l); else if (Len == 4) w.Write((int)l); else w.Write(l); break;
            case 0x68: if (v == null) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)(Engine.ToLong(v) != 0 ? 1 : 0)); } break;
            case 0x6D: if (v == null) w.Write((byte)0); else if (Len == 4) { w.Write((byte)4); w.Write((float)Engine.ToDouble(v)); } else { w.Write((byte)8); w.Write(Engine.ToDouble(v)); } break;
            case 0x6E: if (v == null) { w.Write((byte)0); break; }
                long m = (long)Math.Round(Engine.ToDecimal(v) * 10000m); w.Write((byte)8); w.Write((int)(m >> 32)); w.Write((uint)m); break;
            case 0x6A: case 0x6C: if (v == null) { w.Write((byte)0); break; }
                decimal d = Math.Round(Engine.ToDecimal(v), Scale, MidpointRounding.AwayFromZero); for (int i = 0; i < Scale; i++) d *= 10;
                var bits = decimal.GetBits(decimal.Truncate(d)); w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1));
                w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0); break;
            case 0x6F: if (v == null) { w.Write((byte)0); break; }
                var dt = Engine.ToDate(v); w.Write((byte)8); w.Write((int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays);
                w.Write((uint)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3)); break;
            case 0x24: if (v == null) w.Write((byte)0); else { w.Write((byte)16); w.Write((v is byte[] g ? new Guid(g) : Guid.Parse(v.ToString())).ToByteArray()); } break;
            default:
                byte[] b = v == null ? null : v as byte[] ?? Encoding.Unicode.GetBytes(Engine.ToText(v));
                if (Code == 0x22 || Code == 0x23 || Code == 0x63)
                { if (b == null) w.Write(-1); else { w.Write(b.Length); w.Write(b); } }
                else if (!Plp) { if (b == null) w.Write((ushort)0xFFFF); else { w.Write((ushort)b.Length); w.Write(b); } }
                else if (b == null) w.Write(ulong.MaxValue);
                else { w.Write((ulong)b.Length); if (b.Length > 0) { w.Write(b.Length); w.Write(b); } w.Write(0); }
                break;
        }
    }

    /// <summary>Reads a TYPE_INFO (as in an RPC parameter).</summary>
    public static Col ReadInfo(BinaryReader r)
    {
        var c = new Col { Code = r.ReadByte() };
        switch (c.Code)
        {
            case 0x30: c.Len = 1; break; case 0x32: c.Len = 1; break; case 0x34: c.Len = 2; break; case 0x38: c.Len = 4; break;
            case 0x7F: c.Len = 8; break; case 0x3B: c.Len = 4; break; case 0x3E: c.Len = 8; break; case 0x3C: c.Len = 8; break;
            case 0x7A: c.Len = 4; break; case 0x3D: c.Len = 8; break; case 0x3A: c.Len = 4; break; case 0x1F: c.Len = 0; break;
            case 0x28: c.Len = 3; break;
            case 0x29: case 0x2A: case 0x2B: c.Scale = r.ReadByte(); break;
            case 0x6A: case 0x6C: c.Len = r.ReadByte(); c.Prec = r.ReadByte(); c.Scale = r.ReadByte(); break;
            case 0x22: case 0x23: case 0x63: c.Len = r.ReadInt32(); if (c.Code != 0x22) c.Coll = r.ReadBytes(5); break;
            default:
                if (c.Code >= 0xA0) { c.Len = r.ReadUInt16(); if (c.Code == 0xA7 || c.Code == 0xAF || c.Code == 0xE7 || c.Code == 0xEF) c.Coll = r.ReadBytes(5); }
                else c.Len = r.ReadByte(); break;
        }
        return c;
    }

    /// <summary>Reads a value of this type; gives what Engine stores (long, double, string, byte[], null).</summary>
    public object ReadValue(BinaryReader r)
    {
        int n;
        switch (Code)
        {
            case 0x30: return (long)r.ReadByte(); case 0x32: return (long)r.ReadByte(); case 0x34: return (long)r.ReadInt16();
            case 0x38: return (long)r.ReadInt32(); case 0x7F: return r.ReadInt64(); case 0x3B: return (double)r.ReadSingle();
            case 0x3E: return r.ReadDouble(); case 0x1F: return null;
            case 0x3C: case 0x7A: case 0x3D: case 0x3A: n = Len; break;
            case 0x22: case 0x23: case 0x63:
                { n = r.ReadInt32(); if (n == -1) return null; var b = r.ReadBytes(n); return Code == 0x22 ? b : Text(b); }
            default:
                if (Code >= 0xA0)
                {
                    byte[] b;
                    if (Len == 0xFFFF)
                    {
                        ulong tot = r.ReadUInt64(); if (tot == ulong.MaxValue) return null;
                        var ms = new MemoryStream(); for (int k; (k = r.ReadInt32()) > 0;) ms.Write(r.ReadBytes(k)); b = ms.ToArray();
                    }
                    else { int k = r.ReadUInt16(); if (k == 0xFFFF) return null; b = r.ReadBytes(k); }
                    return Code == 0xA5 || Code == 0xAD ? b : Text(b);
                }
                n = r.ReadByte(); if (n == 0) return null; break;
        }
        var v = r.ReadBytes(n);
        switch (Code)
        {
            case 0x26: return n == 1 ? v[0] : n == 2 ? BitConverter.ToInt16(v) : n == 4 ? BitConverter.ToInt32(v) : BitConverter.ToInt64(v);
            case 0x68: return (long)v[0];
            case 0x6D: return n == 4 ? BitConverter.ToSingle(v) : BitConverter.ToDouble(v);
            case 0x6E: case 0x3C: case 0x7A:
                return (double)((n == 4 ? BitConverter.ToInt32(v) : (long)BitConverter.ToInt32(v) << 32 | BitConverter.ToUInt32(v, 4)) / 10000m);
            case 0x6A: case 0x6C:
                decimal d = new decimal(BitConverter.ToInt32(v, 1), n > 5 ? BitConverter.ToInt32(v, 5) : 0, n > 9 ? BitConverter.ToInt32(v, 9) : 0, v[0] == 0, Scale);
                return (double)d;
            case 0x6F: case 0x3D: case 0x3A:
                var dt = n == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2))
                    : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(v, 4) / 0.3));
                return Engine.DateText(dt);
            case 0x24: return new Guid(v).ToString().ToUpperInvariant();
            case 0x28: case 0x2A: case 0x2B:
                int o = Code == 0x28 ? 0 : n - 3 - (Code == 0x2B ? 2 : 0); long ticks = 0;
                for (int i = o - 1; i >= 0; i--) ticks = ticks << 8 | v[i];
                for (int i = Scale; i < 7; i++) ticks *= 10;
                int days = v[o] | v[o + 1] << 8 | v[o + 2] << 16;
                return Engine.DateText(new DateTime(1, 1, 1).AddDays(days).AddTicks(Code == 0x28 ? 0 : ticks));
        }
        return v;
    }

    /// <summary>
    /// Single-byte text is always decoded as Latin-1 here, ignoring the collation bytes, whereas
    /// SQL Server uses the code page of the collation.
    /// </summary>
    string Text(byte[] b) => Code == 0xA7 || Code == 0xAF || Code == 0x23 ? Encoding.Latin1.GetString(b) : Encoding.Unicode.GetString(b);
}

/// <summary>One client connection.</summary>
class Session
{
    readonly TcpClient client; readonly Stream s; int packetSize = 4096; uint tdsVersion = 0x74000004;
    readonly MemoryStream buf = new MemoryStream(); readonly BinaryWriter o; readonly Engine eng;
    bool V72 => tdsVersion >> 24 >= 0x72;
    public bool InProc;

    public Session(TcpClient c) { client = c; s = c.GetStream(); o = new BinaryWriter(buf, Encoding.Unicode); eng = new Engine(this); }

    public void Run()
    {
        try
        {
            using (client)
                while (true)
                {
                    int type; byte[] msg = Read(out type); if (msg == null) return;
                    var r = new BinaryReader(new MemoryStream(msg), Encoding.Unicode);
                    if (type == 0x12) PreLogin();
                    else if (type == 0x10) Login(msg);
                    else if (type == 0x06) Done(0xFD, 0x20, 0, false);
                    else
                    {
                        // ALL_HEADERS are skipped unread, so the transaction descriptor and other
                        // headers the client sends have no effect here, whereas SQL Server checks
                        // them.
                        if (V72 && type != 0x06) r.ReadBytes(r.ReadInt32() - 4);
                        if (type == 0x01) { InProc = false; eng.Batch(Encoding.Unicode.GetString(r.ReadBytes((int)(r.BaseStream.Length - r.BaseStream.Position)))); }
                        else if (type == 0x03) Rpc(r);
                        else if (type == 0x0E) Tm(r);
                    }
                    Send(4);
                }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { eng.Close(); }
    }

    byte[] Read(out int type)
    {
        var ms = new MemoryStream(); type = 0; var h = new byte[8];
        while (true)
        {
            if (!ReadN(h, 8)) return null;
            type = h[0]; var body = new byte[(h[2] << 8 | h[3]) - 8];
            if (!ReadN(body, body.Length)) return null; ms.Write(body);
            if ((h[1] & 1) != 0) return ms.ToArray();
        }
    }

    bool ReadN(byte[] b, int n)
    {
        for (int got = 0, k; got < n; got += k) if ((k = s.Read(b, got, n - got)) <= 0) return false;
        return true;
    }

    void Send(byte type)
    {
        var all = buf.ToArray(); buf.SetLength(0); int max = packetSize - 8, id = 1;
        for (int off = 0; off < all.Length || off == 0; off += max)
        {
            int n = Math.Min(max, all.Length - off); bool last = off + n >= all.Length;
            s.Write(new byte[] { type, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, (byte)id++, 0 });
            s.Write(all, off, n); if (last) break;
        }
        s.Flush();
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
        byte[] opts = { 0, 1, 2, 3, 4 }; byte[][] vals = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++) { o.Write(opts[i]); o.Write((byte)(off >> 8)); o.Write((byte)off); o.Write((byte)0); o.Write((byte)vals[i].Length); off += vals[i].Length; }
        o.Write((byte)0xFF); foreach (var v in vals) o.Write(v);
    }

    void Login(byte[] m)
    {
        tdsVersion = BitConverter.ToUInt32(m, 4); packetSize = Math.Max(512, Math.Min(32767, BitConverter.ToInt32(m, 8)));
        if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") != null) Console.Error.WriteLine($"login tds {tdsVersion:X8} packet {packetSize}");
        // Only the database name is taken from LOGIN7; user name and password are never checked,
        // whereas SQL Server rejects bad credentials with error 18456.
        string db = Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, 68), BitConverter.ToUInt16(m, 70) * 2);
        try { eng.Use(db == "" ? "master" : db, false); }
        catch (Exception e) { Error(4060, e.Message, 11); Done(0xFD, 2, 0, false); return; }
        EnvChange(1, eng.Db, "master"); EnvChange(4, packetSize.ToString(), "4096");
        var t = Tok(0xE3); o.Write((byte)7); o.Write((byte)5); o.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); o.Write((byte)0); End(t);
        // The LOGINACK echoes whatever TDS version the client asked for, whereas SQL Server
        // answers with the version it actually negotiates.
        t = Tok(0xAD); o.Write((byte)1); o.Write((byte)(tdsVersion >> 24)); o.Write((byte)(tdsVersion >> 16)); o.Write((byte)(tdsVersion >> 8)); o.Write((byte)tdsVersion);
        BVar("Microsoft SQL Server"); o.Write(new byte[] { 11, 0, 0x0C, 0x38 }); End(t);
        Done(0xFD, 0, 0, false);
    }

    void Rpc(BinaryReader r)
    {
        InProc = true;
        // Of the numbered system procedures, only ProcID 10 is recognised; any other number
        // becomes "?", whereas SQL Server also runs the others, such as sp_prepare and sp_execute.
        int n = r.ReadUInt16(); string proc = n == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : new string(r.ReadChars(n));
        r.ReadUInt16();
        var ps = new List<(string name, bool output, Col type, object value)>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            int nl = r.ReadByte(); if (nl == 0x80 || nl == 0xFF) break;
            string name = new string(r.ReadChars(nl)); byte st = r.ReadByte(); var c = Col.ReadInfo(r);
            ps.Add((name, (st & 1) != 0, c, c.ReadValue(r)));
        }
        eng.Rpc(proc, ps);
    }

    void Tm(BinaryReader r)
    {
        // Only begin, commit and rollback requests do anything here, and isolation level and
        // transaction names are ignored; any other request type gets a bare DONE, unlike SQL
        // Server.
        int req = r.ReadUInt16();
        if (req == 5) { eng.Tran("BEGIN"); EnvTran(8, true); }
        else if (req == 7 || req == 8)
        {
            bool begin = false;
            if (r.BaseStream.Length - r.BaseStream.Position > 2) { int nl = r.ReadByte(); r.ReadBytes(nl * 2); begin = (r.ReadByte() & 1) != 0; }
            eng.Tran(req == 7 ? "COMMIT" : "ROLLBACK"); EnvTran((byte)(req == 7 ? 9 : 10), false);
            if (begin) { eng.Tran("BEGIN"); EnvTran(8, true); }
        }
        Done(0xFD, 0, 0, false);
    }

    void EnvTran(byte type, bool begin)
    {
        // The transaction descriptor is always 1 here, whereas SQL Server hands out a distinct
        // descriptor for each transaction.
        var t = Tok(0xE3); o.Write(type); var d = BitConverter.GetBytes(1L);
        if (begin) { o.Write((byte)8); o.Write(d); o.Write((byte)0); } else { o.Write((byte)0); o.Write((byte)8); o.Write(d); }
        End(t);
    }

    long Tok(byte tok) { o.Write(tok); o.Write((ushort)0); return buf.Position; }
    void End(long start) { long end = buf.Position; buf.Position = start - 2; o.Write((ushort)(end - start)); buf.Position = end; }
    void BVar(string v) { o.Write((byte)v.Length); o.Write(v.ToCharArray()); }
    void UsVar(string v) { o.Write((ushort)v.Length); o.Write(v.ToCharArray()); }

    public void EnvChange(byte type, string nv, string ov) { var t = Tok(0xE3); o.Write(type); BVar(nv); BVar(ov); End(t); }

    public void Error(int number, string msg, byte cls = 16)
    {
        var t = Tok(0xAA); o.Write(number); o.Write((byte)1); o.Write(cls); UsVar(msg); BVar("STANDIN"); BVar(""); if (V72) o.Write(1); else o.Write((ushort)1); End(t);
    }

    /// <summary>Token DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
    public void Done(byte tok, int status, long count, bool counted, ushort cmd = 0xC1)
    {
        o.Write(tok); o.Write((ushort)(status | (counted ? 0x10 : 0))); o.Write(cmd);
        if (V72) o.Write(count); else o.Write((int)count);
    }

    public void StatementDone(long count, bool counted, ushort cmd = 0xC1) => Done(InProc ? (byte)0xFF : (byte)0xFD, InProc ? 0 : 1, count, counted, cmd);

    /// <summary>A result set: COLMETADATA, ROWs, then the statement's DONE.</summary>
    public void Result(IList<Col> cols, IEnumerable<object[]> rows)
    {
        o.Write((byte)0x81); o.Write((ushort)cols.Count);
        // Every column gets user type 0 and the same fixed flags here, whereas SQL Server sets
        // nullability, identity and updateability per column.
        foreach (var c in cols) { if (V72) o.Write(0); else o.Write((ushort)0); o.Write((ushort)0x09); c.WriteInfo(o); BVar(c.Name); }
        long n = 0;
        foreach (var row in rows) { o.Write((byte)0xD1); for (int i = 0; i < cols.Count; i++) cols[i].WriteValue(o, row[i]); n++; }
        StatementDone(n, true);
    }

    public void ReturnStatus(int v) { o.Write((byte)0x79); o.Write(v); }

    public void ReturnValue(int ordinal, string name, Col c, object v)
    {
        if (c.Plp == false && c.Code == 0xE7 && v != null && Engine.ToText(v).Length * 2 > c.Len) v = Engine.ToText(v).Substring(0, c.Len / 2);
        o.Write((byte)0xAC); o.Write((ushort)ordinal); BVar(name); o.Write((byte)1); if (V72) o.Write(0); else o.Write((ushort)0);
        o.Write((ushort)0x09); c.WriteInfo(o); c.WriteValue(o, v);
    }

    public bool Plp => V72;
}
