// Stand-in for Microsoft SQL Server: runs the T-SQL a client sends (batches, sp_executesql, stored procedures
// kept from CREATE PROCEDURE) on SQLite, one file per database in the data folder, translating as it goes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

class SqlErr : Exception { public int Number; public SqlErr(int n, string m) : base(m) { Number = n; } }

enum K { W, Q, S, N, V, O, Raw }
class T { public K k; public string t; public T(K k, string t) { this.k = k; this.t = t; } }

/// <summary>A statement: simple (Toks), BLOCK (Body), IF/WHILE (Toks = condition, Then, Else) or PROC.</summary>
class St { public string Kind; public List<T> Toks; public List<St> Body; public St Then, Else; }

class Frame
{
    public Dictionary<string, object> Vars = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, string> Types = new(StringComparer.OrdinalIgnoreCase);
    public int Ret;
}

class Engine
{
    public static string DataDir;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    const string JsonCol = "JSON_F52E2B61-18A1-11d1-B105-00805F49916B";
    readonly Session ses; SqliteConnection con; public string Db; int tranCount; bool quiet;
    Dictionary<string, Dictionary<string, string>> tables; long schemaVersion;
    Session Out => quiet ? null : ses;

    public Engine(Session s) { ses = s; }
    public void Close() { try { if (tranCount > 0) Run("ROLLBACK"); } catch { } con?.Dispose(); }

    static string FileOf(string db) => Path.Combine(DataDir, db.ToLowerInvariant() + ".db");

    public void Use(string db, bool env)
    {
        string f = FileOf(db), old = Db;
        bool fresh = !File.Exists(f), seed = File.Exists(Path.Combine(AppContext.BaseDirectory, "seed", db.ToLowerInvariant() + ".sql"));
        if (fresh && !seed && !db.Equals("master", StringComparison.OrdinalIgnoreCase))
            throw new SqlErr(4060, $"Cannot open database \"{db}\" requested by the login. The login failed.");
        con?.Dispose(); con = Open(f); Db = db; tables = null; tranCount = 0;
        if (fresh && seed)
        {
            quiet = true;
            try { Batch(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "seed", db.ToLowerInvariant() + ".sql")), false); } finally { quiet = false; }
        }
        if (env) ses.EnvChange(1, db, old);
    }

    static SqliteConnection Open(string f)
    {
        var c = new SqliteConnection("Data Source=" + f + ";Pooling=False"); c.Open();
        c.CreateFunction("GETDATE", () => DateText(DateTime.Now), false);
        c.CreateFunction("NEWID", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        c.CreateFunction("tsql_convert", (string t, object v) => Conv(t, v));
        // The style argument is taken but ignored, so CONVERT(varchar, @d, 103) gives the same
        // text as with no style, where SQL Server formats the date in that style.
        c.CreateFunction("tsql_convert", (string t, object v, object style) => Conv(t, v));
        c.CreateFunction("tsql_cast", (object v, string t) => Conv(t, v));
        c.CreateFunction("tsql_left", (string s, long n) => s?.Substring(0, (int)Math.Min(n, s.Length)));
        c.CreateFunction("tsql_right", (string s, long n) => s?.Substring(s.Length - (int)Math.Min(n, s.Length)));
        c.CreateFunction("LEN", (string s) => s == null ? (long?)null : s.TrimEnd(' ').Length);
        c.CreateFunction("CHARINDEX", (string a, string b) => a == null || b == null ? (long?)null : b.IndexOf(a, StringComparison.OrdinalIgnoreCase) + 1);
        c.CreateFunction("YEAR", (object d) => d == null ? (long?)null : ToDate(d).Year);
        c.CreateFunction("MONTH", (object d) => d == null ? (long?)null : ToDate(d).Month);
        c.CreateFunction("DAY", (object d) => d == null ? (long?)null : ToDate(d).Day);
        c.CreateFunction("OBJECT_ID", (string n) => ObjectId(c, n));
        // The type argument is ignored: OBJECT_ID('x', 'P') also finds a table named x, where SQL
        // Server gives NULL when the object is not of that type.
        c.CreateFunction("OBJECT_ID", (string n, string type) => ObjectId(c, n));
        Exec(c, "PRAGMA busy_timeout=10000; PRAGMA journal_mode=WAL; CREATE TABLE IF NOT EXISTS __procs(name TEXT PRIMARY KEY COLLATE NOCASE, body TEXT);" +
            "CREATE TEMP VIEW sys_objects AS SELECT lower(name) AS object_id, name, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'X' END AS type FROM sqlite_master UNION ALL SELECT lower(name), name, 'P' FROM __procs;" +
            "CREATE TEMP VIEW sys_procedures AS SELECT * FROM sys_objects WHERE type = 'P'; CREATE TEMP VIEW sys_tables AS SELECT * FROM sys_objects WHERE type = 'U'");
        return c;
    }

    /// <summary>OBJECT_ID: an id (the lower-case name) when the table, view or procedure exists, else NULL.</summary>
    static string ObjectId(SqliteConnection c, string n)
    {
        n = n?.Split('.').Last().Trim('[', ']').ToLowerInvariant();
        using var q = c.CreateCommand(); q.CommandText = "SELECT 1 FROM sys_objects WHERE object_id = $n"; q.Parameters.AddWithValue("$n", n ?? "");
        return q.ExecuteScalar() != null ? n : null;
    }

    static void Exec(SqliteConnection c, string sql) { using var cmd = c.CreateCommand(); cmd.CommandText = sql; cmd.ExecuteNonQuery(); }
    void Run(string sql) => Exec(con, sql);

    // ---------- values ----------
    public static string DateText(DateTime d) =>
        new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second).AddMilliseconds(Math.Round(Math.Round(d.TimeOfDay.TotalMilliseconds % 1000 * 0.3) / 0.3)).ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
    public static long ToLong(object v) => v switch { long l => l, int i => i, byte b => b, short s => s, bool b2 => b2 ? 1 : 0, double d => (long)d, string s => s.Trim().ToLowerInvariant() == "true" ? 1 : s.Trim().ToLowerInvariant() == "false" ? 0 : (long)decimal.Parse(s, Inv), _ => Convert.ToInt64(v, Inv) };
    public static double ToDouble(object v) => v is string s ? double.Parse(s, Inv) : Convert.ToDouble(v, Inv);
    public static decimal ToDecimal(object v) => v is string s ? decimal.Parse(s, NumberStyles.Float, Inv) : Convert.ToDecimal(v, Inv);
    public static DateTime ToDate(object v) => v is string s ? DateTime.Parse(s.Replace('/', '-'), Inv) : v is DateTime d ? d : new DateTime(1900, 1, 1).AddDays(ToDouble(v));
    public static string ToText(object v) => v switch { string s => s, double d => d.ToString("0.##############", Inv), byte[] b => Encoding.Unicode.GetString(b), _ => Convert.ToString(v, Inv) };

    /// <summary>CONVERT/CAST to a T-SQL type, and a value assigned to a variable of that type.</summary>
    public static object Conv(string type, object v)
    {
        if (v == null || v is DBNull) return null;
        string t = type.ToLowerInvariant().Replace(" ", ""), b = t.Split('(')[0];
        switch (b)
        {
            // Text such as '1.5' becomes 1 here through ToLong, where SQL Server refuses to
            // convert it to int and raises a conversion error.
            case "int": case "bigint": case "smallint": case "tinyint": case "integer": return v is double d ? (long)Math.Truncate(d) : ToLong(v);
            case "bit": return ToLong(v) != 0 ? 1L : 0L;
            case "float": case "real": case "money": case "smallmoney": return ToDouble(v);
            case "decimal": case "numeric":
                // The result is a double rounded to the scale, with no precision check, so digits
                // past about fifteen are lost and an oversized value passes, where SQL Server
                // keeps the decimal exact and raises an arithmetic overflow.
                var m = Regex.Match(t, @",(\d+)"); return (double)Math.Round(ToDecimal(v), m.Success ? int.Parse(m.Groups[1].Value) : 0);
            case "datetime": case "smalldatetime": case "datetime2": return DateText(ToDate(v));
            case "date": return ToDate(v).ToString("yyyy-MM-dd", Inv);
            case "varbinary": case "binary": case "image": return v as byte[] ?? Encoding.Unicode.GetBytes(ToText(v));
            case "nvarchar": case "varchar": case "nchar": case "char": case "ntext": case "text":
                string s = v is string ? (string)v : v is double dd ? dd.ToString(Inv) : ToText(v);
                // A type with no length keeps 30 characters. SQL Server does the same for CAST and
                // CONVERT, but a variable declared as varchar or nvarchar with no length holds
                // only 1 character there, while Assign gives it 30 here.
                var n = Regex.Match(t, @"\((\d+)\)"); int len = n.Success ? int.Parse(n.Groups[1].Value) : t.Contains("(max)") ? int.MaxValue : 30;
                return s.Length > len ? s.Substring(0, len) : s;
            default: return v;
        }
    }

    // ---------- lexing and parsing ----------
    static readonly HashSet<string> Starts = new(StringComparer.OrdinalIgnoreCase) { "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "RETURN", "CREATE", "DROP", "ALTER", "USE", "EXEC", "EXECUTE", "BACKUP", "RESTORE", "PRINT", "WHILE", "COMMIT", "ROLLBACK", "TRUNCATE", "RAISERROR", "THROW", "GO" };
    static bool Is(T t, string w) => t != null && t.k == K.W && t.t.Equals(w, StringComparison.OrdinalIgnoreCase);
    static bool Name(T t) => t != null && (t.k == K.W || t.k == K.Q);

    static List<T> Lex(string s)
    {
        var r = new List<T>(); int i = 0;
        char At(int j) => j < s.Length ? s[j] : '\0';
        while (i < s.Length)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && At(i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
            if (c == '/' && At(i + 1) == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; continue; }
            if (c == '\'' || (c == 'N' || c == 'n') && At(i + 1) == '\'')
            {
                if (c != '\'') i++; i++; var sb = new StringBuilder();
                while (i < s.Length) { if (s[i] == '\'') { if (At(i + 1) == '\'') { sb.Append('\''); i += 2; continue; } i++; break; } sb.Append(s[i++]); }
                r.Add(new T(K.S, sb.ToString())); continue;
            }
            if (c == '[' || c == '"') { int e = s.IndexOf(c == '[' ? ']' : '"', i + 1); if (e < 0) e = s.Length; r.Add(new T(K.Q, s.Substring(i + 1, e - i - 1))); i = e + 1; continue; }
            int j = i + 1;
            if (char.IsDigit(c) || c == '.' && char.IsDigit(At(i + 1)))
            {
                while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '.')) j++;
                r.Add(new T(K.N, s.Substring(i, j - i))); i = j; continue;
            }
            if (c == '@' || c == '#' || c == '_' || char.IsLetter(c))
            {
                while (j < s.Length && (char.IsLetterOrDigit(s[j]) || "_@#$".IndexOf(s[j]) >= 0)) j++;
                r.Add(new T(c == '@' ? K.V : K.W, s.Substring(i, j - i))); i = j; continue;
            }
            string two = s.Substring(i, Math.Min(2, s.Length - i));
            if (two is "<>" or "<=" or ">=" or "!=" or "+=" or "-=" or "*=" or "/=" or "||") { r.Add(new T(K.O, two)); i += 2; continue; }
            r.Add(new T(K.O, c.ToString())); i++;
        }
        return r;
    }

    static int Close(List<T> t, int open)
    {
        for (int d = 0, i = open; i < t.Count; i++) { if (t[i].t == "(" && t[i].k == K.O) d++; else if (t[i].t == ")" && t[i].k == K.O && --d == 0) return i; }
        return t.Count - 1;
    }

    static List<St> ParseList(List<T> t, ref int i, bool untilEnd)
    {
        var l = new List<St>();
        while (i < t.Count)
        {
            if (t[i].t == ";" || Is(t[i], "GO")) { i++; continue; }
            if (untilEnd && Is(t[i], "END")) { i++; return l; }
            l.Add(ParseOne(t, ref i));
        }
        return l;
    }

    static St ParseOne(List<T> t, ref int i)
    {
        var w = t[i]; var nx = i + 1 < t.Count ? t[i + 1] : null;
        if (Is(w, "BEGIN") && !Is(nx, "TRAN") && !Is(nx, "TRANSACTION")) { i++; return new St { Kind = "BLOCK", Body = ParseList(t, ref i, true) }; }
        if (Is(w, "IF") || Is(w, "WHILE"))
        {
            i++; var st = new St { Kind = w.t.ToUpperInvariant(), Toks = Scan(t, ref i, true) };
            st.Then = ParseOne(t, ref i); while (i < t.Count && t[i].t == ";") i++;
            if (i < t.Count && Is(t[i], "ELSE")) { i++; st.Else = ParseOne(t, ref i); }
            return st;
        }
        int p = i + 1; if (Is(nx, "OR")) p += 2;
        if ((Is(w, "CREATE") || Is(w, "ALTER")) && p < t.Count && (Is(t[p], "PROC") || Is(t[p], "PROCEDURE")))
        { var st = new St { Kind = "PROC", Toks = t.GetRange(i, t.Count - i) }; i = t.Count; return st; }
        var toks = Scan(t, ref i, false);
        return new St { Kind = toks[0].t.ToUpperInvariant(), Toks = toks };
    }

    /// <summary>Tokens of one statement (or an IF condition) up to where the next statement starts.</summary>
    static List<T> Scan(List<T> t, ref int i, bool cond)
    {
        int start = i, depth = 0, cases = 0; string first = cond ? "" : t[i].t.ToUpperInvariant(); bool setSeen = false, selSeen = first == "SELECT";
        if (!cond) i++;
        for (; i < t.Count; i++)
        {
            var x = t[i];
            if (x.k == K.O && x.t == "(") depth++;
            else if (x.k == K.O && x.t == ")") depth--;
            if (depth != 0) continue;
            if (x.t == ";" && x.k == K.O) break;
            if (Is(x, "CASE")) cases++;
            if (Is(x, "END") && cases > 0) { cases--; continue; }
            if (x.k != K.W || !Starts.Contains(x.t) || Is(x, "ELSE") && cases > 0) continue;
            if (i == start) break;
            var prev = t[i - 1];
            if (Is(x, "SELECT") && (Is(prev, "UNION") || Is(prev, "ALL") || Is(prev, "EXCEPT") || Is(prev, "INTERSECT") || first == "INSERT" && !selSeen && !t.Skip(start).Take(i - start).Any(y => Is(y, "VALUES")))) { selSeen = true; continue; }
            if (Is(x, "SET") && (first == "UPDATE" || first == "ALTER") && !setSeen) { setSeen = true; continue; }
            if ((Is(x, "DELETE") || Is(x, "UPDATE")) && Is(prev, "ON")) continue;
            if (Is(x, "IF") && (first == "DROP" || first == "CREATE") || (Is(x, "DROP") || Is(x, "ALTER")) && first == "ALTER" && Is(prev, "TABLE") == false && !setSeen) continue;
            break;
        }
        return t.GetRange(start, i - start);
    }

    static string TSql(IEnumerable<T> t) => string.Join(" ", t.Select(x => x.k == K.Q ? "[" + x.t + "]" : x.k == K.S ? "N'" + x.t.Replace("'", "''") + "'" : x.t));

    // ---------- translation to SQLite ----------
    Frame cur; HashSet<string> used;

    Dictionary<string, Dictionary<string, string>> Tables()
    {
        // Read again when the schema changed since, also through another connection (tables another session made).
        long version = (long)Query("PRAGMA schema_version")[0][0];
        if (tables != null && version == schemaVersion) return tables;
        tables = new(StringComparer.OrdinalIgnoreCase); schemaVersion = version;
        foreach (var n in Query("SELECT name FROM sqlite_master WHERE type='table'").Select(r => (string)r[0]).ToList())
        {
            var cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var r in Query($"PRAGMA table_info(\"{n}\")")) cols[(string)r[1]] = (string)r[2];
            tables[n] = cols;
        }
        return tables;
    }

    List<object[]> Query(string sql)
    {
        using var c = con.CreateCommand(); c.CommandText = sql; using var r = c.ExecuteReader(); var l = new List<object[]>();
        while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); l.Add(row); }
        return l;
    }

    string ColType(string col)
    {
        foreach (var tb in Tables().Values) if (tb.TryGetValue(col, out var ty)) return ty;
        return null;
    }

    static bool IsCharType(string ty) => ty != null && Regex.IsMatch(ty, "char|text", RegexOptions.IgnoreCase);
    static readonly HashSet<string> StrFuncs = new(StringComparer.OrdinalIgnoreCase) { "LTRIM", "RTRIM", "SUBSTRING", "LEFT", "RIGHT", "REPLACE", "UPPER", "LOWER", "STR", "CONCAT", "FORMAT", "TRIM" };

    /// <summary>Whether the operand of '+' at t[i] (dir -1: left, +1: right) is text, so '+' means concatenation.</summary>
    bool IsStr(List<T> t, int i, int dir)
    {
        if (i < 0 || i >= t.Count) return false;
        var x = t[i];
        if (x.k == K.S) return true;
        if (x.k == K.V) return cur != null && (cur.Vars.TryGetValue(x.t, out var v) && v is string || cur.Types.TryGetValue(x.t, out var ty) && IsCharType(ty));
        if (Name(x) && (dir < 0 || i + 1 >= t.Count || t[i + 1].t != "(")) return IsCharType(ColType(x.t));
        int fn = -1, open = -1;
        if (dir < 0 && x.t == ")") { int d = 0; for (int j = i; j >= 0; j--) { if (t[j].t == ")") d++; else if (t[j].t == "(" && --d == 0) { open = j; fn = j - 1; break; } } }
        if (dir > 0 && Name(x) && i + 1 < t.Count && t[i + 1].t == "(") { fn = i; open = i + 1; }
        if (fn < 0) return false;
        if (StrFuncs.Contains(t[fn].t)) return true;
        if (Is(t[fn], "CONVERT") && open + 1 < t.Count) return IsCharType(t[open + 1].t);
        if (Is(t[fn], "CAST")) { int e = Close(t, open); for (int j = e; j > open; j--) if (Is(t[j], "AS")) return IsCharType(t[j + 1].t); }
        if (Is(t[fn], "ISNULL") || Is(t[fn], "COALESCE")) return IsStr(t, open + 1, 1);
        return false;
    }

    string Tr(List<T> t)
    {
        var sb = new StringBuilder(); var limits = new Stack<(int d, string lim)>(); var casts = new Stack<int>(); int depth = 0;
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i]; T nx = i + 1 < t.Count ? t[i + 1] : null; string w = x.k == K.W ? x.t.ToUpperInvariant() : "";
            if (Name(x) && nx?.t == "." && (x.t.Equals("dbo", StringComparison.OrdinalIgnoreCase) || i + 2 < t.Count && t[i + 2].t.Equals("dbo", StringComparison.OrdinalIgnoreCase) && t[i + 3 < t.Count ? i + 3 : i].t == ".")) { i++; continue; }
            if (Name(x) && x.t.Equals("sys", StringComparison.OrdinalIgnoreCase) && nx?.t == "." && i + 2 < t.Count) { sb.Append("sys_" + t[i + 2].t + " "); i += 2; continue; }
            if (x.k == K.O && x.t == "(")
            {
                if (Is(nx, "MAX") && i + 2 < t.Count && t[i + 2].t == ")") { i += 2; continue; }
                depth++;
            }
            if (x.k == K.O && x.t == ")")
            {
                while (limits.Count > 0 && limits.Peek().d >= depth) sb.Append(" LIMIT " + limits.Pop().lim);
                if (casts.Count > 0 && casts.Peek() == depth) casts.Pop();
                depth--; sb.Append(") "); continue;
            }
            switch (w)
            {
                case "TOP":
                    if (nx?.t == "(") { int e = Close(t, i + 1); limits.Push((depth, Tr(t.GetRange(i + 2, e - i - 2)))); i = e; }
                    else { limits.Push((depth, nx.t)); i++; }
                    // PERCENT is skipped, so TOP 10 PERCENT returns 10 rows here, where SQL Server
                    // returns ten percent of the rows.
                    if (Is(i + 1 < t.Count ? t[i + 1] : null, "PERCENT")) i++;
                    continue;
                case "CLUSTERED": case "NONCLUSTERED": continue;
                // IDENTITY's seed and increment are dropped, so numbering follows SQLite's rowid,
                // one above the highest, whatever IDENTITY(100, 10) asked for.
                case "WITH": case "IDENTITY": if (nx?.t == "(") { i = Close(t, i + 1); continue; } break;
                case "ON": case "TEXTIMAGE_ON": if (nx != null && nx.t.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase) && (nx.k == K.Q || w != "ON")) { i++; continue; } break;
                // The COLLATE clause and its collation name are dropped, so comparisons follow
                // SQLite's default, which is case-sensitive, and not the named collation.
                case "COLLATE": i++; continue;
                case "ISNULL": sb.Append("IFNULL "); continue;
                case "SCOPE_IDENTITY": sb.Append("last_insert_rowid"); continue;
                case "SYSDATETIME": case "GETUTCDATE": sb.Append("GETDATE"); continue;
                case "CURRENT_TIMESTAMP": sb.Append("GETDATE() "); continue;
                case "LEFT": case "RIGHT": if (nx?.t == "(") { sb.Append("tsql_" + w.ToLowerInvariant()); continue; } break;
                case "CONVERT":
                    if (nx?.t == "(")
                    {
                        int j = i + 2; var ty = new List<T>(); for (int d = 0; j < t.Count && !(d == 0 && t[j].t == ","); j++) { if (t[j].t == "(") d++; if (t[j].t == ")") d--; ty.Add(t[j]); }
                        sb.Append("tsql_convert('" + TSql(ty) + "', "); depth++; i = j; continue;
                    }
                    break;
                case "CAST": if (nx?.t == "(") { sb.Append("tsql_cast("); depth++; casts.Push(depth); i++; continue; } break;
                case "AS":
                    if (casts.Count > 0 && casts.Peek() == depth)
                    {
                        int e = i + 1; for (int d = 0; e < t.Count && !(d == 0 && t[e].t == ")"); e++) { if (t[e].t == "(") d++; if (t[e].t == ")") d--; }
                        sb.Append(", '" + TSql(t.GetRange(i + 1, e - i - 1)) + "'"); i = e - 1; continue;
                    }
                    break;
            }
            if (x.k == K.V)
            {
                switch (x.t.ToUpperInvariant())
                {
                    case "@@IDENTITY": sb.Append("last_insert_rowid() "); continue;
                    case "@@ROWCOUNT": sb.Append("changes() "); continue;
                    case "@@TRANCOUNT": sb.Append(tranCount + " "); continue;
                    // @@ERROR is always 0 here, where SQL Server gives the error number of the
                    // last statement.
                    case "@@ERROR": sb.Append("0 "); continue;
                    case "@@VERSION": sb.Append("'Microsoft SQL Server (stand-in)' "); continue;
                }
                if (cur == null || !cur.Vars.ContainsKey(x.t)) throw new SqlErr(137, $"Must declare the scalar variable \"{x.t}\".");
                used.Add(x.t);
            }
            // A text operand on either side makes '+' concatenation even when the other side is a
            // number, so '1' + 1 gives '11' here, where SQL Server converts the text to int and
            // gives 2.
            if (x.k == K.O && x.t == "+" && (IsStr(t, i - 1, -1) || IsStr(t, i + 1, 1))) { sb.Append("|| "); continue; }
            if (x.k == K.O && x.t is "+=" or "-=" or "*=" or "/=") { sb.Append(x.t); continue; }
            sb.Append(x.k == K.Q ? "\"" + x.t.Replace("\"", "\"\"") + "\"" : x.k == K.S ? "'" + x.t.Replace("'", "''") + "'" : x.k == K.W && x.t.StartsWith("#") ? "\"" + x.t + "\"" : x.t).Append(' ');
        }
        while (limits.Count > 0) sb.Append(" LIMIT " + limits.Pop().lim);
        return sb.ToString();
    }

    SqliteCommand Cmd(List<T> toks) => CmdSql(Tr(toks));

    SqliteCommand CmdSql(string sql)
    {
        var c = con.CreateCommand(); c.CommandText = sql;
        foreach (var n in used) c.Parameters.AddWithValue(n, Bind(cur.Vars[n]));
        used.Clear(); return c;
    }

    static object Bind(object v) => v switch { null => DBNull.Value, bool b => b ? 1L : 0L, decimal d => (double)d, DateTime dt => DateText(dt), _ => v };

    // ---------- execution ----------
    public void Batch(string text, bool final = true)
    {
        var f = new Frame(); bool err = false;
        try
        {
            // One error ends the whole text here, including the parts after later GO lines. SQL
            // Server ends only the statement for many errors, a duplicate key for one, and runs
            // the rest of the batch.
            foreach (var part in Regex.Split(text, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            { var t = Lex(part); int i = 0; Exec(ParseList(t, ref i, false), f); }
        }
        catch (Exception e) { err = true; Fail(e); }
        if (final) Out?.Done(0xFD, err ? 2 : 0, 0, false);
    }

    void Fail(Exception e)
    {
        if (Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") != null) Console.Error.WriteLine(e);
        if (e is SqlErr se) { Out?.Error(se.Number, se.Message); return; }
        if (quiet) throw e;
        string m = e.Message.Replace("SQLite Error 1: ", "").Trim('\'', '.', ' ');
        // Only these four messages get SQL Server numbers. Other failures, such as a UNIQUE
        // constraint (2627 or 2601 in SQL Server), go out as 50000 with SQLite's own text.
        var a = Regex.Match(m, "table \"?(\\w+)\"? already exists|duplicate column name: (\\w+)|no such table: (\\w+)|no such column: ([\\w.]+)");
        if (a.Groups[1].Success) Out?.Error(2714, $"There is already an object named '{a.Groups[1].Value}' in the database.");
        else if (a.Groups[2].Success) Out?.Error(2705, $"Column names in each table must be unique. Column name '{a.Groups[2].Value}' is specified more than once.");
        else if (a.Groups[3].Success) Out?.Error(208, $"Invalid object name '{a.Groups[3].Value}'.");
        else if (a.Groups[4].Success) Out?.Error(207, $"Invalid column name '{a.Groups[4].Value}'.");
        else Out?.Error(50000, m);
    }

    public void Rpc(string proc, List<(string name, bool output, Col type, object value)> ps)
    {
        bool err = false; var f = new Frame();
        try
        {
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                foreach (var p in ps.Skip(2)) f.Vars[p.name] = p.value;
                var t = Lex((string)ps[0].value); int i = 0; Exec(ParseList(t, ref i, false), f);
            }
            else if (!proc.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
                f = Call(proc.Split('.').Last().Trim('[', ']'), ps.Select(p => (p.name, p.value, p.output)).ToList());
        }
        catch (Exception e) { err = true; Fail(e); }
        Out?.ReturnStatus(f.Ret);
        for (int i = 0; i < ps.Count; i++)
            if (ps[i].output) Out?.ReturnValue(i, ps[i].name, ps[i].type, f.Vars.TryGetValue(ps[i].name, out var v) ? v : null);
        Out?.Done(0xFE, err ? 2 : 0, 0, false);
    }

    /// <summary>Runs a kept procedure; gives its frame (variables hold the output parameters, Ret the return status).</summary>
    Frame Call(string name, List<(string name, object value, bool output)> args)
    {
        var body = Query("SELECT body FROM __procs WHERE name = '" + name.Replace("'", "''") + "'");
        if (body.Count == 0) throw new SqlErr(2812, $"Could not find stored procedure '{name}'.");
        var t = Lex((string)body[0][0]); int i = 0;
        while (!(Is(t[i], "PROC") || Is(t[i], "PROCEDURE"))) i++;
        i++; if (t[i + 1].t == ".") i += 2; i++;
        var f = new Frame(); var saved = cur; cur = f; used ??= new HashSet<string>(StringComparer.Ordinal);
        try
        {
            if (t[i].t == "(") i++;
            var names = new List<string>();
            while (i < t.Count && t[i].k == K.V)
            {
                string pn = t[i++].t; var ty = new List<T>(); int d = 0;
                for (; i < t.Count && !(d == 0 && (t[i].t == "," || t[i].t == "=" || t[i].t == ")" || Is(t[i], "AS") || Is(t[i], "OUTPUT") || Is(t[i], "OUT"))); i++) { if (t[i].t == "(") d++; if (t[i].t == ")") d--; ty.Add(t[i]); }
                f.Types[pn] = TSql(ty); names.Add(pn);
                object dv = null; bool hasDef = false;
                if (t[i].t == "=") { int s = ++i; while (t[i].t != "," && t[i].t != ")" && !Is(t[i], "AS") && !Is(t[i], "OUTPUT") && !Is(t[i], "OUT")) i++; dv = Scalar(t.GetRange(s, i - s)); hasDef = true; }
                while (Is(t[i], "OUTPUT") || Is(t[i], "OUT") || Is(t[i], "READONLY")) i++;
                if (t[i].t == ",") i++;
                var given = args.Where(a => a.name.Equals(pn, StringComparison.OrdinalIgnoreCase)).ToList();
                if (given.Count > 1) throw new SqlErr(8143, $"Parameter '{pn}' was supplied multiple times.");
                if (given.Count == 0 && names.Count <= args.Count && string.IsNullOrEmpty(args[names.Count - 1].name)) given.Add(args[names.Count - 1]);
                if (given.Count == 0 && !hasDef) throw new SqlErr(201, $"Procedure or function '{name}' expects parameter '{pn}', which was not supplied.");
                f.Vars[pn] = Conv(f.Types[pn], given.Count > 0 ? given[0].value : dv);
            }
            foreach (var a in args) if (!string.IsNullOrEmpty(a.name) && !names.Contains(a.name, StringComparer.OrdinalIgnoreCase))
                    throw new SqlErr(8145, $"{a.name} is not a parameter for procedure {name}.");
            if (t[i].t == ")") i++;
            while (!Is(t[i], "AS")) i++;
            i++; Exec(ParseList(t, ref i, false), f);
            return f;
        }
        finally { cur = saved; }
    }

    class Return : Exception { }

    void Exec(List<St> l, Frame f)
    {
        var saved = cur; cur = f; used = new HashSet<string>(StringComparer.Ordinal);
        try { foreach (var s in l) Exec(s, f); }
        catch (Return) { }
        finally { cur = saved; }
    }

    object Scalar(List<T> expr)
    {
        if (expr.Count == 0) return null;
        using var c = Cmd(new List<T> { new T(K.W, "SELECT") }.Concat(expr).ToList()); var v = c.ExecuteScalar(); return v is DBNull ? null : v;
    }

    void Assign(Frame f, string name, object v)
    {
        if (!f.Vars.ContainsKey(name)) throw new SqlErr(137, $"Must declare the scalar variable \"{name}\".");
        f.Vars[name] = f.Types.TryGetValue(name, out var ty) ? Conv(ty, v) : v;
    }

    static List<List<T>> SplitTop(List<T> t, int from, int to, string sep = ",")
    {
        var r = new List<List<T>> { new List<T>() };
        for (int i = from, d = 0; i < to; i++)
        {
            if (t[i].t == "(") d++; if (t[i].t == ")") d--;
            if (d == 0 && t[i].t == sep && t[i].k == K.O) r.Add(new List<T>()); else r[^1].Add(t[i]);
        }
        return r;
    }

    void Exec(St s, Frame f)
    {
        var t = s.Toks;
        switch (s.Kind)
        {
            case "BLOCK": foreach (var x in s.Body) Exec(x, f); return;
            case "IF":
                if (ToLong(Scalar(Cond(t))) != 0) Exec(s.Then, f); else if (s.Else != null) Exec(s.Else, f);
                return;
            // WHILE stops silently after 1,000,000 rounds, where SQL Server loops until the
            // condition fails. BREAK and CONTINUE are parsed as statements of their own and end in
            // error 102.
            case "WHILE": for (int n = 0; n < 1000000 && ToLong(Scalar(Cond(t))) != 0; n++) Exec(s.Then, f); return;
            case "RETURN": if (t.Count > 1) f.Ret = (int)ToLong(Scalar(t.GetRange(1, t.Count - 1))); throw new Return();
            case "DECLARE":
                foreach (var d in SplitTop(t, 1, t.Count))
                {
                    int eq = d.FindIndex(x => x.t == "="); var ty = d.GetRange(1, (eq < 0 ? d.Count : eq) - 1).Where(x => !Is(x, "AS")).ToList();
                    f.Types[d[0].t] = TSql(ty); f.Vars[d[0].t] = null;
                    if (eq > 0) Assign(f, d[0].t, Scalar(d.GetRange(eq + 1, d.Count - eq - 1)));
                }
                return;
            case "SET":
                if (t.Count > 2 && t[1].k == K.V)
                {
                    var e = t.GetRange(3, t.Count - 3);
                    if (t[2].t.Length == 2) e = new List<T> { t[1], new T(K.O, t[2].t.Substring(0, 1)), new T(K.O, "(") }.Concat(e).Append(new T(K.O, ")")).ToList();
                    Assign(f, t[1].t, Scalar(e));
                }
                return;
            case "SELECT": Select(t, f); return;
            case "INSERT": case "UPDATE": case "DELETE":
                { using var c = Cmd(t); tables = null; Out?.StatementDone(c.ExecuteNonQuery(), true, 0xC3); return; }
            case "TRUNCATE": { using var c = Cmd(new List<T> { new T(K.W, "DELETE"), new T(K.W, "FROM") }.Concat(t.Skip(2)).ToList()); c.ExecuteNonQuery(); Out?.StatementDone(0, false); return; }
            case "PROC": Proc(t); break;
            case "CREATE": case "ALTER": case "DROP": Ddl(t); tables = null; break;
            case "USE": Use(t[1].t, true); break;
            case "EXEC": case "EXECUTE": ExecProc(t, f); return;
            case "BEGIN": Tran("BEGIN"); break;
            case "COMMIT": Tran("COMMIT"); break;
            case "ROLLBACK": Tran("ROLLBACK"); break;
            case "BACKUP": case "RESTORE": BackupRestore(t, f); break;
            // PRINT is dropped, so no message reaches the client, where SQL Server sends the text
            // as an informational message.
            case "PRINT": case "GO": break;
            case "RAISERROR": case "THROW":
                // Both take the first string literal as the text, always use number 50000 and stop
                // the batch. SQL Server's THROW keeps the number it is given, and RAISERROR with
                // severity 10 or less only sends a message.
                var msg = t.FirstOrDefault(x => x.k == K.S)?.t ?? "error"; throw new SqlErr(50000, msg);
            default: throw new SqlErr(102, $"Incorrect syntax near '{t[0].t}'.");
        }
        Out?.StatementDone(0, false);
    }

    static List<T> Cond(List<T> c) => new List<T> { new T(K.W, "CASE"), new T(K.W, "WHEN") }.Concat(c).Concat(new[] { new T(K.W, "THEN"), new T(K.N, "1"), new T(K.W, "ELSE"), new T(K.N, "0"), new T(K.W, "END") }).ToList();

    /// <summary>
    /// COMMIT or ROLLBACK with no open transaction does nothing here, where SQL Server raises
    /// errors 3902 and 3903.
    /// </summary>
    public void Tran(string what)
    {
        if (what == "BEGIN") { if (tranCount++ == 0) Run("BEGIN"); }
        else if (what == "COMMIT") { if (tranCount > 0 && --tranCount == 0) Run("COMMIT"); }
        else if (tranCount > 0) { tranCount = 0; Run("ROLLBACK"); }
    }

    void ExecProc(List<T> t, Frame f)
    {
        int i = 1; string retVar = null;
        if (t[i].k == K.V && t[i + 1].t == "=") { retVar = t[i].t; i += 2; }
        while (i + 1 < t.Count && t[i + 1].t == ".") i += 2;
        string name = t[i++].t; var args = new List<(string name, object value, bool output)>(); var outs = new List<(string p, string v)>();
        // EXEC sp_executesql inside a batch is refused here, while SQL Server runs it; only the
        // RPC form in Rpc is handled.
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) throw new SqlErr(102, "EXEC sp_executesql is not supported in a batch.");
        if (i < t.Count)
            foreach (var a in SplitTop(t, i, t.Count))
            {
                string pn = a.Count > 2 && a[0].k == K.V && a[1].t == "=" ? a[0].t : ""; var e = pn == "" ? a : a.Skip(2).ToList();
                bool output = e.Count > 1 && (Is(e[^1], "OUTPUT") || Is(e[^1], "OUT")); if (output) { e = e.Take(e.Count - 1).ToList(); outs.Add((pn, e[0].t)); }
                args.Add((pn, Scalar(e), output));
            }
        var r = Call(name, args);
        foreach (var (p, v) in outs) Assign(f, v, r.Vars[p]);
        if (retVar != null) Assign(f, retVar, (long)r.Ret);
    }

    /// <summary>
    /// Only the procedure's text is kept, and its body is first parsed at EXEC, so a syntax error
    /// in it shows only when it runs, where SQL Server rejects it at CREATE.
    /// </summary>
    void Proc(List<T> t)
    {
        int i = 1; if (Is(t[i], "OR")) i += 2; i++;
        if (t[i + 1].t == ".") i += 2;
        string name = t[i].t, body = "CREATE PROCEDURE " + TSql(t.Skip(i));
        bool exists = Query("SELECT 1 FROM __procs WHERE name = '" + name.Replace("'", "''") + "'").Count > 0;
        if (exists && Is(t[0], "CREATE") && !Is(t[1], "OR")) throw new SqlErr(2714, $"There is already an object named '{name}' in the database.");
        using var c = con.CreateCommand(); c.CommandText = "INSERT OR REPLACE INTO __procs VALUES ($n, $b)";
        c.Parameters.AddWithValue("$n", name); c.Parameters.AddWithValue("$b", body); c.ExecuteNonQuery();
    }

    void Ddl(List<T> t)
    {
        string what = t[1].t.ToUpperInvariant(); int i = 2;
        bool ifExists = Is(t[i], "IF"); if (ifExists) i += 2;
        while (i + 1 < t.Count && t[i + 1].t == ".") i += 2;
        string name = t[i].t;
        if (what is "PROCEDURE" or "PROC")
        {
            using var c = con.CreateCommand(); c.CommandText = "DELETE FROM __procs WHERE name = $n"; c.Parameters.AddWithValue("$n", name);
            if (c.ExecuteNonQuery() == 0 && !ifExists) throw new SqlErr(3701, $"Cannot drop the procedure '{name}', because it does not exist or you do not have permission.");
            return;
        }
        if (what == "DATABASE")
        {
            string f = FileOf(name);
            // ALTER DATABASE does nothing here, whatever option it sets.
            if (Is(t[0], "ALTER")) return;
            if (Is(t[0], "CREATE")) { if (File.Exists(f)) throw new SqlErr(1801, $"Database '{name}' already exists. Choose a different database name."); Open(f).Dispose(); return; }
            if (!File.Exists(f)) { if (ifExists) return; throw new SqlErr(3701, $"Cannot drop the database '{name}', because it does not exist or you do not have permission."); }
            SqliteConnection.ClearAllPools(); foreach (var x in new[] { "", "-wal", "-shm" }) File.Delete(f + x); return;
        }
        if (what == "TABLE" && Is(t[0], "CREATE")) { CreateTable(t, name); return; }
        if (what == "TABLE" && Is(t[0], "ALTER")) { AlterTable(t, i + 1, name); return; }
        using (var c = Cmd(t)) c.ExecuteNonQuery();
    }

    void CreateTable(List<T> t, string name)
    {
        if (Tables().ContainsKey(name)) throw new SqlErr(2714, $"There is already an object named '{name}' in the database.");
        int open = t.FindIndex(x => x.t == "("); string ident = null; var keep = new List<T>(t.Take(open + 1));
        foreach (var def in SplitTop(t, open + 1, Close(t, open)))
        {
            if (keep.Count > open + 1) keep.Add(new T(K.O, ","));
            int id = def.FindIndex(x => Is(x, "IDENTITY"));
            if (id < 0) { keep.AddRange(def); continue; }
            ident = def[0].t;
            for (int j = 0; j < def.Count; j++)
                if (Is(def[j], "NOT") && Is(j + 1 < def.Count ? def[j + 1] : null, "NULL")) j++; else keep.Add(def[j]);
        }
        keep.AddRange(t.Skip(Close(t, open)));
        using (var c = Cmd(keep)) c.ExecuteNonQuery();
        // The second trigger moves a row to the identity value its INSERT gave, so explicit values
        // go in without SET IDENTITY_INSERT ON, where SQL Server refuses them with error 544.
        if (ident != null)
            Run($"CREATE TRIGGER \"__id_{name}\" AFTER INSERT ON \"{name}\" WHEN NEW.\"{ident}\" IS NULL BEGIN UPDATE \"{name}\" SET \"{ident}\" = NEW.rowid WHERE rowid = NEW.rowid; END;" +
                $"CREATE TRIGGER \"__idx_{name}\" AFTER INSERT ON \"{name}\" WHEN NEW.\"{ident}\" IS NOT NULL AND NEW.\"{ident}\" <> NEW.rowid BEGIN UPDATE \"{name}\" SET rowid = NEW.\"{ident}\" WHERE rowid = NEW.rowid; END;");
    }

    void AlterTable(List<T> t, int i, string name)
    {
        string op = t[i].t.ToUpperInvariant();
        // Only adding columns and DROP COLUMN act here. ALTER COLUMN, ADD CONSTRAINT and the other
        // forms end with no change and no error, where SQL Server carries them out.
        if (op == "ADD" && !Is(t[i + 1], "CONSTRAINT") && !Is(t[i + 1], "PRIMARY") && !Is(t[i + 1], "FOREIGN"))
            foreach (var def in SplitTop(t, i + 1, t.Count))
            {
                var sql = $"ALTER TABLE \"{name}\" ADD COLUMN " + Tr(def);
                using (var c = CmdSql(sql)) c.ExecuteNonQuery();
                bool notNull = def.Where((x, j) => Is(x, "NOT") && j + 1 < def.Count && Is(def[j + 1], "NULL")).Any();
                if (!notNull && !def.Any(x => Is(x, "VALUES"))) Run($"UPDATE \"{name}\" SET \"{def[0].t}\" = NULL");
            }
        else if (op == "DROP" && Is(t[i + 1], "COLUMN"))
            foreach (var col in SplitTop(t, i + 2, t.Count)) Run($"ALTER TABLE \"{name}\" DROP COLUMN \"{col[0].t}\"");
    }

    void BackupRestore(List<T> t, Frame f)
    {
        // The database and the file may also come as variables (BACKUP DATABASE @db TO DISK = @file).
        string Val(T x) => x.k == K.V ? Convert.ToString(f.Vars[x.t]) : x.t;
        string db = Val(t[2]), path = Val(t.Skip(3).First(x => x.k == K.S || x.k == K.V)).Replace('\\', '/');
        if (Is(t[0], "BACKUP"))
        {
            if (!File.Exists(FileOf(db))) throw new SqlErr(911, $"Database '{db}' does not exist.");
            // The backup is a SQLite copy of the database file and replaces any file at that path,
            // and the options after the path are ignored. SQL Server writes its own backup format
            // and by default (NOINIT) appends a backup set to an existing file.
            File.Delete(path);
            using var src = Open(FileOf(db)); using var dst = new SqliteConnection("Data Source=" + path + ";Pooling=False"); dst.Open(); src.BackupDatabase(dst);
        }
        else
        {
            if (!File.Exists(path)) throw new SqlErr(3201, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
            using var src = new SqliteConnection("Data Source=" + path + ";Pooling=False"); src.Open(); using var dst = Open(FileOf(db)); src.BackupDatabase(dst);
        }
    }

    // ---------- SELECT ----------
    /// <summary>Select items between SELECT [DISTINCT] [TOP n] and FROM; head = where the first item starts, from = where FROM (or the end) is.</summary>
    static List<List<T>> Items(List<T> t, out int head, out int from)
    {
        head = 1; if (Is(t[head], "DISTINCT") || Is(t[head], "ALL")) head++;
        if (Is(t[head], "TOP")) head += t[head + 1].t == "(" ? Close(t, head + 1) - head + 1 : 2;
        from = head;
        for (int d = 0; from < t.Count; from++)
        {
            if (t[from].t == "(") d++; if (t[from].t == ")") d--;
            if (d == 0 && (Is(t[from], "FROM") || Is(t[from], "WHERE") || Is(t[from], "ORDER") || Is(t[from], "GROUP") || Is(t[from], "FOR") || Is(t[from], "UNION") || Is(t[from], "INTO"))) break;
        }
        return SplitTop(t, head, from);
    }

    /// <summary>Name and expression of a select item ("" when SQL Server gives none).</summary>
    static (string name, List<T> expr) Item(List<T> it)
    {
        int n = it.Count;
        if (n >= 3 && Is(it[n - 2], "AS")) return (it[n - 1].t, it.Take(n - 2).ToList());
        if (n >= 3 && Name(it[0]) && it[1].t == "=") return (it[0].t, it.Skip(2).ToList());
        if (n >= 2 && (Name(it[n - 1]) || it[n - 1].k == K.S) && it[n - 2].t != "." && (it[n - 2].t == ")" || Name(it[n - 2]) || it[n - 2].k is K.N or K.S)) return (it[n - 1].t, it.Take(n - 1).ToList());
        return (Name(it[n - 1]) ? it[n - 1].t : "", it);
    }

    static readonly Dictionary<string, string> FuncTypes = new(StringComparer.OrdinalIgnoreCase)
    { ["COUNT"] = "int", ["COUNT_BIG"] = "bigint", ["GETDATE"] = "datetime", ["SYSDATETIME"] = "datetime", ["SCOPE_IDENTITY"] = "numeric(38,0)", ["@@IDENTITY"] = "numeric(38,0)", ["LEN"] = "int", ["CHARINDEX"] = "int" };

    string ItemType(List<T> e)
    {
        if (Is(e[0], "CONVERT")) return TSql(e.Skip(2).TakeWhile(x => x.t != ","));
        if (Is(e[0], "CAST")) { int a = e.FindLastIndex(x => Is(x, "AS")); return TSql(e.Skip(a + 1).Take(e.Count - a - 2)); }
        if (FuncTypes.TryGetValue(e[0].t, out var ft)) return ft;
        if (e.Count == 1 && e[0].k == K.V) return cur.Types.TryGetValue(e[0].t, out var vt) ? vt : null;
        for (int i = 0; i < e.Count; i++) if (Name(e[i]) && (i + 1 == e.Count || e[i + 1].t != "(") && ColType(e[i].t) is string ty) return ty;
        return null;
    }

    void Select(List<T> t, Frame f)
    {
        var items = Items(t, out int head, out int from);
        if (items.All(it => it.Count > 2 && it[0].k == K.V && it[1].t == "="))
        {
            var q = t.Take(head).ToList();
            for (int k = 0; k < items.Count; k++) { if (k > 0) q.Add(new T(K.O, ",")); q.AddRange(items[k].Skip(2)); }
            q.AddRange(t.Skip(from));
            using var c = Cmd(q); using var r = c.ExecuteReader(); object[] last = null;
            while (r.Read()) { last = new object[r.FieldCount]; r.GetValues(last); }
            if (last != null) for (int k = 0; k < items.Count; k++) Assign(f, items[k][0].t, last[k] is DBNull ? null : last[k]);
            return;
        }
        int forJ = FindForJson(t);
        if (forJ >= 0)
        {
            var opts = t.Skip(forJ + 2).ToList(); bool nowrap = opts.Any(x => Is(x, "WITHOUT_ARRAY_WRAPPER"));
            using var c = Cmd(JsonSelect(t.Take(forJ).ToList(), null)); using var r = c.ExecuteReader(); var parts = new List<string>();
            while (r.Read()) parts.Add(r.GetString(0));
            string json = nowrap ? string.Join(",", parts) : "[" + string.Join(",", parts) + "]";
            int root = opts.FindIndex(x => Is(x, "ROOT")); if (root >= 0) json = "{\"" + opts[root + 2].t + "\":" + json + "}";
            var rows = new List<object[]>(); for (int k = 0; parts.Count > 0 && k < json.Length; k += 2033) rows.Add(new object[] { json.Substring(k, Math.Min(2033, json.Length - k)) });
            Out?.Result(new[] { Col.Of(JsonCol, "nvarchar(4000)", false) }, rows);
            return;
        }
        using (var c = Cmd(t)) using (var r = c.ExecuteReader()) SendReader(r, items);
    }

    void SendReader(SqliteDataReader r, List<List<T>> items)
    {
        var rows = new List<object[]>();
        while (r.Read()) { var row = new object[r.FieldCount]; r.GetValues(row); rows.Add(row); }
        var schema = r.GetSchemaTable(); var cols = new List<Col>();
        for (int i = 0; i < r.FieldCount; i++)
        {
            string ty = null, bt = schema.Rows[i]["BaseTableName"] as string, bc = schema.Rows[i]["BaseColumnName"] as string;
            if (!string.IsNullOrEmpty(bt) && Tables().TryGetValue(bt, out var tb) && bc != null) tb.TryGetValue(bc, out ty);
            if (ty == null && items != null && items.Count == r.FieldCount) ty = ItemType(Item(items[i]).expr);
            if (ty == null)
            {
                var v = rows.Select(x => x[i]).FirstOrDefault(x => x != null && !(x is DBNull));
                ty = v switch { long _ => rows.All(x => x[i] is not long l || l == (int)l) ? "int" : "bigint", double _ => "float", byte[] _ => "varbinary", null => "int", _ => "nvarchar" };
            }
            cols.Add(Col.Of(r.GetName(i), ty, ses.Plp));
        }
        Out?.Result(cols, rows);
    }

    static int FindForJson(List<T> t)
    {
        for (int i = 0, d = 0; i + 1 < t.Count; i++)
        { if (t[i].t == "(") d++; if (t[i].t == ")") d--; if (d == 0 && Is(t[i], "FOR") && Is(t[i + 1], "JSON")) return i; }
        return -1;
    }

    /// <summary>SELECT ... (without FOR JSON) as tokens that give one JSON object per row; alias names the column.</summary>
    List<T> JsonSelect(List<T> t, string alias)
    {
        var items = Items(t, out int head, out int from); var pairs = new List<string>();
        var froms = new List<(string table, string alias)>();
        for (int i = from; i < t.Count; i++)
            if ((Is(t[i], "FROM") || Is(t[i], "JOIN")) && i + 1 < t.Count && Name(t[i + 1]))
            {
                int j = i + 1; while (j + 2 < t.Count && t[j + 1].t == ".") j += 2;
                int a = j + 1; if (Is(a < t.Count ? t[a] : null, "AS")) a++;
                froms.Add((t[j].t, a < t.Count && Name(t[a]) && !Starts.Contains(t[a].t) && !Is(t[a], "WHERE") && !Is(t[a], "JOIN") && !Is(t[a], "INNER") && !Is(t[a], "LEFT") && !Is(t[a], "ON") && !Is(t[a], "ORDER") ? t[a].t : t[j].t));
            }
        foreach (var it in items)
        {
            if (it[^1].t == "*")
            {
                foreach (var fr in froms.Where(x => it.Count == 1 || x.alias.Equals(it[0].t, StringComparison.OrdinalIgnoreCase)))
                    if (Tables().TryGetValue(fr.table, out var cols))
                        foreach (var c in cols.Keys) pairs.Add($"'{c}', " + JsonVal($"\"{fr.alias}\".\"{c}\"", cols[c]));
                continue;
            }
            var (name, e) = Item(it);
            if (e.Count > 2 && e[0].t == "(" && Is(e[1], "SELECT") && FindForJson(e.GetRange(1, e.Count - 2)) is int fj && fj >= 0)
            {
                var inner = e.GetRange(1, e.Count - 2); bool nowrap = inner.Skip(fj).Any(x => Is(x, "WITHOUT_ARRAY_WRAPPER"));
                string sub = Tr(JsonSelect(inner.Take(fj).ToList(), "j"));
                pairs.Add($"'{name}', json((SELECT " + (nowrap ? "j" : "NULLIF(json_group_array(json(j)), '[]')") + $" FROM ({sub})))");
                continue;
            }
            string ty = e.Count <= 3 && Name(e[^1]) ? ColType(e[^1].t) : null;
            pairs.Add($"'{name}', " + JsonVal(Tr(e), ty));
        }
        string obj = "json_patch('{}', json_object(" + string.Join(", ", pairs) + "))" + (alias != null ? " AS " + alias : "") + " ";
        return t.Take(head).Append(new T(K.Raw, obj)).Concat(t.Skip(from)).ToList();
    }

    static string JsonVal(string e, string ty) => ty != null && ty.StartsWith("bit", StringComparison.OrdinalIgnoreCase)
        ? $"json(CASE WHEN ({e}) IS NULL THEN NULL WHEN ({e}) <> 0 THEN 'true' ELSE 'false' END)"
        // Dates as SQL Server writes them in JSON: 2026-04-21T10:00:00 (milliseconds only when not zero), a date alone as 2026-04-21.
        : ty != null && ty.Equals("date", StringComparison.OrdinalIgnoreCase) ? $"substr({e}, 1, 10)"
        : ty != null && ty.Contains("datetime", StringComparison.OrdinalIgnoreCase) ? $"replace(replace({e}, ' ', 'T'), '.000', '')" : e;
}
