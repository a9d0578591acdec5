// The SQLite side of the SQL Server stand-in: runs T-SQL batches and stored procedures by rewriting
// the T-SQL that this site and db/schema.sql use into SQLite's dialect (see Rewrite) and shapes the
// results for the TDS writer in Program.cs.
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

/// <summary>One statement's outcome: a result set (Names != null) and/or a DONE row count.</summary>
class Res
{
    public string[] Names; public char[] Types; public List<object[]> Rows;
    public int Cmd; public long Count; // Cmd: 0xC1 select, 0xC3 insert, 0xC4 delete, 0xC5 update, 0 no count
}

class Db
{
    const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    readonly SqliteConnection c;

    public Db(string file, string schema)
    {
        bool fresh = !File.Exists(file);
        if (fresh && (schema == null || !File.Exists(schema)))
            throw new Exception($"{file} does not exist and no schema file was found to create it");
        c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file, Pooling = false }.ToString());
        c.Open();
        c.CreateFunction("len", (object s) => Null(s) ? null : (object)(long)Convert.ToString(s, Inv).TrimEnd(' ').Length);
        c.CreateFunction("charindex", (object a, object b) => CharIndex(a, b));
        Run("CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, src TEXT)");
        if (!fresh) return;
        try
        {
            var none = new Dictionary<string, object>();
            foreach (var batch in Regex.Split(File.ReadAllText(schema), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                Batch(batch, none, new List<Res>());
        }
        catch (Exception e)
        {
            c.Close();
            File.Delete(file);
            throw new Exception($"schema {schema} failed: {e.Message}");
        }
    }

    static bool Null(object v) => v is null or DBNull;

    static object CharIndex(object a, object b) => Null(a) || Null(b) ? null
        : (object)(long)(Convert.ToString(b, Inv).IndexOf(Convert.ToString(a, Inv), StringComparison.OrdinalIgnoreCase) + 1);

    object Run(string sql, params (string, object)[] ps)
    {
        using var cmd = c.CreateCommand();
        cmd.CommandText = sql;
        foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
        var r = cmd.ExecuteScalar();
        return r is DBNull ? null : r;
    }

    /// <summary>Runs a T-SQL batch (no GO inside) with named parameters; a CREATE PROCEDURE batch is stored.</summary>
    public void Batch(string sql, IDictionary<string, object> ps, List<Res> res)
    {
        var (s, lits) = Protect(sql);
        var m = Regex.Match(s, @"^\s*create\s+procedure\s+(\S+)", I);
        if (m.Success) { Run("INSERT OR REPLACE INTO __procs VALUES(@n, @s)", ("@n", m.Groups[1].Value), ("@s", sql)); return; }
        foreach (var st in Split(s)) Statement(st, lits, ps, res);
    }

    /// <summary>Runs a stored procedure saved from the schema, binding its parameters by name.</summary>
    public void Proc(string name, List<(string Name, object Value)> args, List<Res> res)
    {
        var src = Run("SELECT src FROM __procs WHERE name = @n", ("@n", name)) as string
            ?? throw new Exception($"Could not find stored procedure '{name}'.");
        var (s, lits) = Protect(src);
        var hb = Regex.Match(s, @"^\s*create\s+procedure\s+\S+(.*?)\bas\b(.*)$", I);
        var vals = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        foreach (var d in hb.Groups[1].Value.Split(',').Where(p => p.Trim().Length > 0))
        {
            var pm = Regex.Match(d, @"^\s*(@\w+)\s+(.*?)\s*$");
            string pn = pm.Groups[1].Value, type = pm.Groups[2].Value.ToLowerInvariant();
            int k = args.FindIndex(x => string.Equals(x.Name, pn, StringComparison.OrdinalIgnoreCase));
            if (k < 0) throw new Exception($"Procedure or function '{name}' expects parameter '{pn}', which was not supplied.");
            // Only a string argument for a parameter whose declared type contains "int" is
            // converted, to a long when it parses. Every other value is bound as given, unlike SQL
            // Server, which converts each argument to its declared parameter type.
            vals[pn] = Coerce(args[k].Value, type);
        }
        foreach (var st in Split(hb.Groups[2].Value)) Statement(st, lits, vals, res);
    }

    /// <summary>Converts a procedure argument to its declared parameter type, as SQL Server would.</summary>
    static object Coerce(object v, string type) => v is string s && type.Contains("int") && long.TryParse(s.Trim(), out var l) ? l : v;

    static object Bind(object v) => v switch
    {
        null => DBNull.Value,
        DateTime d => d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", Inv),
        _ => v,
    };

    void Statement(string st, List<string> lits, IDictionary<string, object> ps, List<Res> res)
    {
        string s = st.Trim();
        // SET statements are dropped without running, unlike SQL Server, which executes them. This
        // includes a SET that assigns a variable.
        if (s.Length == 0 || Regex.IsMatch(s, @"^set\b", I)) return;
        s = Rewrite(s);
        string sql = Restore(s, lits);
        try
        {
            using var cmd = c.CreateCommand();
            cmd.CommandText = sql;
            foreach (var name in Regex.Matches(s, @"(?<![@\w])@\w+").Select(x => x.Value).Distinct())
            {
                if (!ps.TryGetValue(name, out var v)) throw new Exception($"Must declare the scalar variable \"{name}\".");
                cmd.Parameters.AddWithValue(name, Bind(v));
            }
            using var r = cmd.ExecuteReader();
            if (r.FieldCount == 0)
            {
                string kw = Regex.Match(s, @"^\w+").Value.ToUpperInvariant();
                res.Add(new Res { Cmd = kw == "INSERT" ? 0xC3 : kw == "DELETE" ? 0xC4 : kw == "UPDATE" ? 0xC5 : 0, Count = Math.Max(0, r.RecordsAffected) });
                return;
            }
            int n = r.FieldCount;
            var x = new Res { Names = new string[n], Types = new char[n], Rows = new(), Cmd = 0xC1 };
            var decl = new string[n];
            for (int i = 0; i < n; i++) { x.Names[i] = r.GetName(i); try { decl[i] = r.GetDataTypeName(i); } catch { } }
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                x.Rows.Add(row);
            }
            for (int i = 0; i < n; i++) x.Types[i] = Shape(decl[i], x.Rows, i);
            x.Count = x.Rows.Count;
            res.Add(x);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"SqlServer: {e.Message}\n  in: {sql}");
            e.Data["logged"] = true;
            throw;
        }
    }

    /// <summary>Picks the TDS type of a result column from its declared type (or its values) and converts the values.</summary>
    static char Shape(string decl, List<object[]> rows, int i)
    {
        string t = (decl ?? "").ToLowerInvariant();
        if (t is "" or "blob" or "integer" or "real" or "text")
        {
            var v = rows.Select(r => r[i]).FirstOrDefault(v => v != null);
            t = v is long ? "int" : "text";
        }
        char k = t.Contains("int") ? 'i' : t.Contains("date") ? 'd' : 's';
        foreach (var r in rows)
        {
            var v = r[i];
            if (v == null) continue;
            r[i] = v = k switch
            {
                'i' => v is long ? v : v is double d ? (long)d : long.TryParse(Convert.ToString(v, Inv), out var l) ? l : null,
                'd' => v is string s && DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out var dt) ? dt : null,
                _ => v is double d2 ? d2.ToString("R", Inv) : Convert.ToString(v, Inv),
            };
            if (k == 's' && v is string str && str.Length > 4000) k = 'S';
        }
        return k;
    }

    // ---- T-SQL text handling. String literals are replaced by \x01n\x02 placeholders while rewriting. ----

    /// <summary>Drops -- comments, maps [name] to "name" and N'..' to '..', and takes string literals out.</summary>
    static (string, List<string>) Protect(string sql)
    {
        var sb = new StringBuilder(); var lits = new List<string>();
        for (int i = 0; i < sql.Length; i++)
        {
            char ch = sql[i];
            if (ch == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { while (i < sql.Length && sql[i] != '\n') i++; sb.Append('\n'); }
            else if (ch == '[') { int e = sql.IndexOf(']', i); if (e < 0) e = sql.Length; sb.Append('"').Append(sql, i + 1, e - i - 1).Append('"'); i = e; }
            else if (ch == '\'')
            {
                int e = i + 1;
                while (e < sql.Length && !(sql[e] == '\'' && (e + 1 >= sql.Length || sql[e + 1] != '\''))) e += sql[e] == '\'' ? 2 : 1;
                if (sb.Length > 0 && sb[^1] is 'N' or 'n' && (sb.Length == 1 || !(char.IsLetterOrDigit(sb[^2]) || sb[^2] == '_'))) sb.Length--;
                sb.Append('\x01').Append(lits.Count).Append('\x02');
                lits.Add(sql.Substring(i, Math.Min(e, sql.Length - 1) - i + 1));
                i = e;
            }
            else sb.Append(ch);
        }
        return (sb.ToString(), lits);
    }

    static string Restore(string s, List<string> lits) => Regex.Replace(s, "\x01(\\d+)\x02", m => lits[int.Parse(m.Groups[1].Value)]);

    static readonly Regex NextWord = new(@"\G\s*([A-Za-z]+)\b");

    /// <summary>Splits a batch into statements at line breaks that start an INSERT or a SET.</summary>
    static List<string> Split(string s)
    {
        // Statements are cut only at a line break outside parentheses whose next word is INSERT or
        // SET. A SELECT, UPDATE or DELETE that starts a new line stays part of the text before it,
        // unlike SQL Server, which separates statements wherever they stand.
        var list = new List<string>(); int depth = 0, start = 0;
        for (int i = 0; i < s.Length; i++)
        {
            char ch = s[i];
            if (ch == '(') depth++;
            else if (ch == ')') depth--;
            else if (depth == 0 && ch == '\n' && s[start..i].Trim().Length > 0 && NextWord.Match(s, i + 1) is { Success: true } m && m.Groups[1].Value.ToUpperInvariant() is "INSERT" or "SET")
            { list.Add(s[start..i]); start = i + 1; }
        }
        list.Add(s[start..]);
        return list.Where(x => x.Trim().Length > 0).ToList();
    }

    /// <summary>T-SQL to SQLite, for one statement (literals are placeholders).</summary>
    string Rewrite(string s)
    {
        // SQLite's datetime() keeps whole seconds, while SQL Server's GETDATE keeps fractions of a
        // second. So two rows written within the same second get equal times here.
        s = Regex.Replace(s, @"\bgetdate\s*\(\s*\)", "(datetime('now','localtime'))", I);
        s = Regex.Replace(s, @"^delete\s+(?!from\b)", "DELETE FROM ", I);
        s = Regex.Replace(s, @"^insert\s+into\s+([^\s(]+)\s*values\b", m => $"INSERT INTO {m.Groups[1].Value} ({Columns(m.Groups[1].Value)}) VALUES", I);
        var top = Regex.Match(s, @"^(select\s+)top\s+(\d+)\s*", I);
        if (top.Success) s = top.Groups[1].Value + s[(top.Index + top.Length)..] + " LIMIT " + top.Groups[2].Value;
        if (Regex.IsMatch(s, @"^create\s+table\b", I))
        {
            // The seed and increment are thrown away: AUTOINCREMENT numbers from 1 in steps of 1,
            // whereas SQL Server honours the values given to IDENTITY(seed, increment).
            s = Regex.Replace(s, @"\bint\s+identity\s*\(\s*\d+\s*,\s*\d+\s*\)", "INTEGER PRIMARY KEY AUTOINCREMENT", I);
            // character columns compare case-insensitively, as under Chinese_PRC_CI_AS
            s = Regex.Replace(s, @"((?:^|[(,])\s*[^\s,()]+\s+)(nvarchar|ntext)\b(\s*\(\s*\d+\s*\))?", "$1$2$3 COLLATE NOCASE", I);
        }
        return s;
    }

    /// <summary>The columns of a table less its identity column, for INSERT .. VALUES without a column list.</summary>
    string Columns(string table)
    {
        bool auto = (Run("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @n COLLATE NOCASE", ("@n", table)) as string ?? "").Contains("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase);
        using var cmd = c.CreateCommand();
        cmd.CommandText = "SELECT name, type, pk FROM pragma_table_info(@n)";
        cmd.Parameters.AddWithValue("@n", table);
        var cols = new List<string>();
        using (var r = cmd.ExecuteReader())
            while (r.Read())
                if (!(auto && r.GetInt64(2) == 1 && r.GetString(1).Equals("INTEGER", StringComparison.OrdinalIgnoreCase))) cols.Add('"' + r.GetString(0) + '"');
        return cols.Count == 0 ? throw new Exception($"Invalid object name '{table}'.") : string.Join(", ", cols);
    }
}
