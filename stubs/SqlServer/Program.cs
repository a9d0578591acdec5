// Stand-in for Microsoft SQL Server, used by this site's tests and run script. It speaks the part of
// TDS 7.4 that Mono's System.Data.SqlClient needs (PRELOGIN without TLS, LOGIN7, SQL batches, RPC
// calls of stored procedures and of sp_executesql) and hands every statement to SQLite
// (Microsoft.Data.Sqlite) after rewriting the T-SQL that the site and db/schema.sql use (Sql.cs).
// It is no general T-SQL engine: every result comes from SQLite.
//
// Usage: dotnet run --project stubs/SqlServer -- <database file> [port]
//   (or, once built: dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll <same arguments>)
//   port: 1433 by default; it listens on 127.0.0.1 only.
//   A database file that does not exist yet is first made from db/schema.sql (T-SQL, GO-separated),
//   looked up from the current folder upward, then from this program's folder upward. If the schema
//   fails, the new file is removed and the program exits 1. Failing statements are logged to stderr.
//   It prints "listening on 127.0.0.1:<port>" on stdout once it accepts connections.
using System.Net;
using System.Net.Sockets;
using System.Text;

static class Program
{
    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        if (args.Length == 0) { Console.Error.WriteLine("usage: SqlServer <database file> [port]"); return 2; }
        string file = args[0]; int port = args.Length > 1 ? int.Parse(args[1]) : 1433;
        Db db;
        try { db = new Db(file, FindSchema()); }
        catch (Exception e) { Console.Error.WriteLine("SqlServer: " + e.Message); return 1; }
        var listener = new TcpListener(IPAddress.Loopback, port);
        try { listener.Start(); }
        catch (SocketException e) { Console.Error.WriteLine($"SqlServer: cannot listen on 127.0.0.1:{port}: {e.Message}"); return 1; }
        Console.WriteLine($"SqlServer stand-in listening on 127.0.0.1:{port}, database {Path.GetFullPath(file)}");
        int spid = 50;
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(new Session(client, db, Interlocked.Increment(ref spid)).Run) { IsBackground = true }.Start();
        }
    }

    static string FindSchema()
    {
        foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                if (File.Exists(Path.Combine(d.FullName, "db", "schema.sql"))) return Path.Combine(d.FullName, "db", "schema.sql");
        return null;
    }
}

/// <summary>Token stream writer (little-endian, strings in UCS-2).</summary>
class Tok
{
    public readonly MemoryStream M = new();
    public void B(int b) => M.WriteByte((byte)b);
    public void U16(int v) { B(v); B(v >> 8); }
    public void I32(int v) => M.Write(BitConverter.GetBytes(v));
    public void I64(long v) => M.Write(BitConverter.GetBytes(v));
    public void Raw(byte[] b) => M.Write(b);
    public void BVar(string s) { s ??= ""; if (s.Length > 255) s = s[..255]; B(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
    public void USVar(string s) { if (s.Length > 65535) s = s[..65535]; U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
    /// <summary>A token whose body starts with a USHORT length (ENVCHANGE, LOGINACK, ERROR).</summary>
    public void Sized(int token, Action<Tok> body) { var t = new Tok(); body(t); B(token); U16((int)t.M.Length); t.M.WriteTo(M); }
    public void Done(int token, int status, int cmd, long count) { B(token); U16(status); U16(cmd); I64(count); }
}

/// <summary>Reader over one request message.</summary>
class Rd
{
    readonly byte[] b; public int P;
    public Rd(byte[] b) { this.b = b; }
    public bool End => P >= b.Length;
    public int B() => b[P++];
    public int U16() { P += 2; return BitConverter.ToUInt16(b, P - 2); }
    public int I32() { P += 4; return BitConverter.ToInt32(b, P - 4); }
    public long I64() { P += 8; return BitConverter.ToInt64(b, P - 8); }
    public byte[] Bytes(int n) { var r = b[P..(P + n)]; P += n; return r; }
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));
    /// <summary>Skips ALL_HEADERS (TDS 7.2+) when present.</summary>
    public void SkipHeaders() { if (b.Length >= 4) { int n = BitConverter.ToInt32(b, 0); if (n >= 4 && n <= b.Length) P = n; } }
    public byte[] Plp()
    {
        if (I64() == -1) return null;
        var ms = new MemoryStream();
        for (int n; (n = I32()) != 0;) ms.Write(Bytes(n));
        return ms.ToArray();
    }
}

/// <summary>One client connection: reads request messages and answers them.</summary>
class Session
{
    // Chinese_PRC_CI_AS: LCID 0x0804, case/kana/width insensitive, sort id 0 -> code page 936.
    static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
    static readonly DateTime Epoch = new(1900, 1, 1);
    readonly TcpClient client; readonly NetworkStream ns; readonly Db db; readonly int spid;
    int packetSize = 4096;

    public Session(TcpClient client, Db db, int spid) { this.client = client; ns = client.GetStream(); this.db = db; this.spid = spid; }

    public void Run()
    {
        try
        {
            using (client)
                for (var (type, msg) = Read(); msg != null; (type, msg) = Read()) Handle(type, msg);
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("SqlServer: connection dropped: " + e); }
    }

    (int, byte[]) Read()
    {
        var ms = new MemoryStream(); var h = new byte[8];
        while (true)
        {
            if (!Fill(h)) return (0, null);
            var body = new byte[(h[2] << 8 | h[3]) - 8];
            if (!Fill(body)) return (0, null);
            ms.Write(body);
            if ((h[1] & 1) != 0) return (h[0], ms.ToArray());   // EOM; other status bits (reset connection) are ignored
        }
    }

    bool Fill(byte[] b)
    {
        for (int n = 0, k; n < b.Length; n += k) if ((k = ns.Read(b, n, b.Length - n)) <= 0) return false;
        return true;
    }

    void Send(Tok t)
    {
        var d = t.M.ToArray(); int o = 0, id = 1;
        do
        {
            int n = Math.Min(packetSize - 8, d.Length - o); bool last = o + n >= d.Length;
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = (byte)id++;
            Buffer.BlockCopy(d, o, p, 8, n);
            ns.Write(p); o += n;
        } while (o < d.Length);
    }

    void Handle(int type, byte[] msg)
    {
        var t = new Tok();
        switch (type)
        {
            case 0x12: // PRELOGIN: VERSION, ENCRYPTION = not supported, INSTOPT, MARS off
                byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0 } };
                int[] ids = { 0, 1, 2, 4 }; int off = ids.Length * 5 + 1;
                for (int i = 0; i < ids.Length; i++) { t.B(ids[i]); t.B(off >> 8); t.B(off); t.B(0); t.B(data[i].Length); off += data[i].Length; }
                t.B(0xFF);
                foreach (var d in data) t.Raw(d);
                Send(t);
                return;
            case 0x10: // LOGIN7: any login is accepted
                int size = msg.Length >= 12 ? Math.Clamp(BitConverter.ToInt32(msg, 8), 512, 32767) : 4096;
                t.Sized(0xE3, b => { b.B(1); b.BVar("newspd"); b.BVar("master"); });
                t.Sized(0xE3, b => { b.B(7); b.B(5); b.Raw(Collation); b.B(0); });
                t.Sized(0xE3, b => { b.B(4); b.BVar(size.ToString()); b.BVar("4096"); });
                t.Sized(0xAD, b => { b.B(1); b.Raw(new byte[] { 0x74, 0, 0, 4 }); b.BVar("Microsoft SQL Server"); b.Raw(new byte[] { 15, 0, 7, 0xD0 }); });
                t.Done(0xFD, 0, 0, 0);
                Send(t);
                packetSize = size;
                return;
            case 0x01: // SQL batch
                var r = new Rd(msg); r.SkipHeaders();
                string sql = Encoding.Unicode.GetString(msg, r.P, msg.Length - r.P);
                Respond(false, res => db.Batch(sql, new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase), res));
                return;
            case 0x03: Rpc(msg); return;
            case 0x06: t.Done(0xFD, 0x20, 0, 0); Send(t); return; // attention: acknowledge
            default: Respond(false, _ => throw new NotSupportedException($"request type 0x{type:X2} is not supported by the stand-in")); return;
        }
    }

    void Rpc(byte[] msg)
    {
        var r = new Rd(msg); string name; var args = new List<(string Name, object Value)>();
        try
        {
            r.SkipHeaders();
            int n = r.U16();
            name = n == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "#unsupported") : r.Str(n);
            r.U16(); // option flags (recompile, no metadata)
            while (!r.End && r.B() is var len && len != 0xFF && len != 0x80)
            {
                string pn = r.Str(len); r.B(); // status flags
                args.Add((pn, Value(r)));
            }
        }
        catch (Exception e) { var err = e.Message; Respond(true, _ => throw new NotSupportedException("bad RPC request: " + err)); return; }
        if (name == "sp_executesql")
        {
            var ps = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var a in args.Skip(2)) ps[a.Name] = a.Value;
            Respond(true, res => db.Batch(Convert.ToString(args.Count > 0 ? args[0].Value : ""), ps, res));
        }
        else Respond(true, res => db.Proc(name, args, res));
    }

    /// <summary>Reads one RPC parameter's TYPE_INFO and value into long, DateTime, string or null.</summary>
    static object Value(Rd r)
    {
        int t = r.B(), n;
        switch (t)
        {
            case 0x26: case 0x6F: // INTN DATETIMN
                r.B();
                if ((n = r.B()) == 0) return null;
                var b = r.Bytes(n);
                return (t, n) switch
                {
                    (0x26, 4) => (long)BitConverter.ToInt32(b), (0x26, _) => BitConverter.ToInt64(b),
                    _ => Epoch.AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0)),
                };
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: // (N)(VAR)CHAR, incl. (max) in PLP form
                int max = r.U16();
                r.Bytes(5);
                return Text(t, max == 0xFFFF ? r.Plp() : (n = r.U16()) == 0xFFFF ? null : r.Bytes(n));
            case 0x63: // NTEXT
                r.I32();
                r.Bytes(5);
                return Text(t, (n = r.I32()) == -1 ? null : r.Bytes(n));
            default: throw new NotSupportedException($"parameter type 0x{t:X2}");
        }
    }

    static object Text(int t, byte[] b) => b == null ? null : t switch
    {
        0xA7 => Encoding.GetEncoding(936).GetString(b),
        0xAF => Encoding.GetEncoding(936).GetString(b).TrimEnd(' '), // CHAR and NCHAR lose their trailing blanks
        0xEF => Encoding.Unicode.GetString(b).TrimEnd(' '),
        _ => Encoding.Unicode.GetString(b),
    };

    /// <summary>Runs the work under the database lock and answers with its results, or with an ERROR token.</summary>
    void Respond(bool proc, Action<List<Res>> work)
    {
        var res = new List<Res>(); string err = null;
        try { lock (db) work(res); }
        catch (Exception e) { err = e.Message; if (e.Data["logged"] == null) Console.Error.WriteLine("SqlServer: " + err); }
        var t = new Tok();
        foreach (var r in res)
        {
            if (r.Names != null) Rows(t, r);
            t.Done(proc ? 0xFF : 0xFD, 1 | (r.Cmd != 0 ? 0x10 : 0), r.Cmd, r.Count); // DONE_MORE, DONE_COUNT
        }
        if (err != null)
            t.Sized(0xAA, b => { b.I32(50000); b.B(1); b.B(16); b.USVar(err); b.BVar("SqlServer"); b.BVar(""); b.I32(1); });
        else if (proc) { t.B(0x79); t.I32(0); } // RETURNSTATUS 0
        t.Done(proc ? 0xFE : 0xFD, err != null ? 2 : 0, 0, 0);
        Send(t);
    }

    /// <summary>COLMETADATA and ROW tokens: i int, d datetime, s nvarchar(4000), S nvarchar(max).</summary>
    void Rows(Tok t, Res r)
    {
        t.B(0x81); t.U16(r.Names.Length);
        for (int i = 0; i < r.Names.Length; i++)
        {
            t.I32(0); t.U16(1); // user type, flags: nullable
            switch (r.Types[i])
            {
                case 'i': t.B(0x26); t.B(4); break;
                case 'd': t.B(0x6F); t.B(8); break;
                default: t.B(0xE7); t.U16(r.Types[i] == 'S' ? 0xFFFF : 8000); t.Raw(Collation); break;
            }
            t.BVar(r.Names[i]);
        }
        foreach (var row in r.Rows)
        {
            t.B(0xD1);
            for (int i = 0; i < row.Length; i++)
            {
                var v = row[i];
                switch (r.Types[i])
                {
                    case 'i': if (v == null) t.B(0); else { t.B(4); t.I32((int)(long)v); } break;
                    case 'd':
                        if (v == null) { t.B(0); break; }
                        var dt = (DateTime)v; int days = (dt.Date - Epoch).Days; long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                        if (ticks >= 300L * 86400) { days++; ticks = 0; }
                        t.B(8); t.I32(days); t.I32((int)ticks);
                        break;
                    case 's': if (v == null) t.U16(0xFFFF); else { var b = Encoding.Unicode.GetBytes((string)v); t.U16(b.Length); t.Raw(b); } break;
                    default:
                        if (v == null) { t.I64(-1); break; }
                        var s = Encoding.Unicode.GetBytes((string)v);
                        t.I64(s.Length); if (s.Length > 0) { t.I32(s.Length); t.Raw(s); } t.I32(0);
                        break;
                }
            }
        }
    }
}
