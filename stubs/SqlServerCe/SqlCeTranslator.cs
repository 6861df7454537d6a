// Replacement for SQL Server Compact (System.Data.SqlServerCe) over SQLite, written for this project.
// This file turns the SQL Server Compact dialect that the project's SQL uses into SQLite's: nested joins
// "A JOIN B JOIN C ON c1 ON c2", CONVERT, @@IDENTITY, ISNULL, LEN, GETDATE, TOP n, N'..', "+" beside a
// string literal (joins strings) and "/" (always a decimal division: SQLite keeps whole NUMERIC values as
// integers). A tokenizer, no parser.
using System.Collections.Generic;
using System.Text;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Translate tokenizes the text and rewrites functions, TOP, "/", "+" and N'..' group by group,
    /// recursing into each pair of parentheses. Joins then brackets runs of nested joins. The SQL
    /// that results is stored per input text under a lock, together with its "@" names (each kept
    /// once, case ignored, "@@" names left out). The cache is emptied once it holds more than 2000
    /// entries. SqlCeCommand.Build binds exactly those names.
    /// </summary>
    internal static class SqlCeTranslator
    {
        // The text form Mono.Data.Sqlite stores DateTime parameters in (without a fraction of a second).
        internal const string DateFormat = "%Y-%m-%d %H:%M:%S";

        internal sealed class Result { public string Sql; public List<string> Parameters; }

        struct Tok { public string T; public char K; } // K: w word, n number, s string, q quoted name, ' ' space/comment, p punctuation

        static readonly Dictionary<string, Result> cache = new Dictionary<string, Result>();

        static readonly Dictionary<string, string> styles = new Dictionary<string, string> {
            { "102", "%Y.%m.%d" }, { "104", "%d.%m.%Y" }, { "108", "%H:%M:%S" }, { "111", "%Y/%m/%d" }, { "120", "%Y-%m-%d %H:%M:%S" } };

        public static Result Translate(string sql)
        {
            lock (cache)
            {
                Result r;
                if (cache.TryGetValue(sql, out r)) return r;
                var t = Tokenize(sql);
                string s = Joins(Rewrite(t, 0, t.Count));
                var names = new List<string>();
                foreach (var k in Tokenize(s))
                    if (k.K == 'w' && k.T.StartsWith("@") && !k.T.StartsWith("@@") && !names.Exists(n => Eq(n, k.T))) names.Add(k.T);
                r = new Result { Sql = s, Parameters = names };
                if (cache.Count > 2000) cache.Clear();
                cache[sql] = r;
                return r;
            }
        }

        static bool Eq(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$'; }

        static List<Tok> Tokenize(string s)
        {
            var l = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i], k;
                int j = i + 1;
                if (char.IsWhiteSpace(c)) { while (j < s.Length && char.IsWhiteSpace(s[j])) j++; k = ' '; }
                else if (c == '-' && j < s.Length && s[j] == '-') { while (j < s.Length && s[j] != '\n') j++; k = ' '; }
                else if (c == '/' && j < s.Length && s[j] == '*') { int e = s.IndexOf("*/", j + 1, StringComparison.Ordinal); j = e < 0 ? s.Length : e + 2; k = ' '; }
                else if (c == '\'' || c == '"')
                {
                    for (; j < s.Length; j++)
                        if (s[j] == c) { if (j + 1 < s.Length && s[j + 1] == c) j++; else break; }
                    j = Math.Min(j + 1, s.Length); k = c == '"' ? 'q' : 's';
                }
                else if (c == '[') { int e = s.IndexOf(']', j); j = e < 0 ? s.Length : e + 1; k = 'q'; }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#') { while (j < s.Length && IsWordChar(s[j])) j++; k = 'w'; }
                else if (char.IsDigit(c) || (c == '.' && j < s.Length && char.IsDigit(s[j]))) { while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '.')) j++; k = 'n'; }
                else k = 'p';
                l.Add(new Tok { T = s.Substring(i, j - i), K = k });
                i = j;
            }
            return l;
        }

        static bool Is(Tok t, string p) { return t.K == 'p' && t.T == p; }

        static int NextSig(List<Tok> t, int i, int end) { while (i < end && t[i].K == ' ') i++; return i; }

        static int PrevSig(List<Tok> t, int i, int start) { while (i >= start && t[i].K == ' ') i--; return i; }

        // A string literal (N'..' too): "+" beside one joins strings.
        static bool IsText(List<Tok> t, int i)
        {
            return i >= 0 && i < t.Count && (t[i].K == 's' || (t[i].K == 'w' && Eq(t[i].T, "N") && i + 1 < t.Count && t[i + 1].K == 's'));
        }

        // Index of the ")" that closes the "(" at open, or end when there is none.
        static int Match(List<Tok> t, int open, int end)
        {
            int d = 0;
            for (int i = open; i < end; i++)
            {
                if (Is(t[i], "(")) d++;
                else if (Is(t[i], ")") && --d == 0) return i;
            }
            return end;
        }

        static string Raw(List<Tok> t, int a, int b)
        {
            var sb = new StringBuilder();
            for (int i = a; i < b; i++) sb.Append(t[i].T);
            return sb.ToString().Trim();
        }

        // Function arguments between a and b, split at top-level commas, as [start, end) ranges.
        static List<int[]> Args(List<Tok> t, int a, int b)
        {
            var r = new List<int[]>();
            int d = 0, s = a;
            for (int i = a; i < b; i++)
            {
                if (Is(t[i], "(")) d++;
                else if (Is(t[i], ")")) d--;
                else if (d == 0 && Is(t[i], ",")) { r.Add(new[] { s, i }); s = i + 1; }
            }
            if (s < b || r.Count > 0) r.Add(new[] { s, b });
            return r;
        }

        static string Rewrite(List<Tok> t, int a, int b)
        {
            var sb = new StringBuilder();
            string limit = null, prev = "";
            for (int i = a; i < b; i++)
            {
                Tok k = t[i];
                if (Is(k, "("))
                {
                    int m = Match(t, i, b);
                    sb.Append('(').Append(Rewrite(t, i + 1, m));
                    if (m < b) sb.Append(')');
                    i = m;
                    continue;
                }
                if (Is(k, ";") && limit != null) { sb.Append(" LIMIT ").Append(limit); limit = null; }
                if (Is(k, "/")) { sb.Append("* 1.0 /"); continue; }
                if (Is(k, "+") && (IsText(t, PrevSig(t, i - 1, a)) || IsText(t, NextSig(t, i + 1, b)))) { sb.Append("||"); continue; }
                if (k.K != 'w') { sb.Append(k.T); continue; }
                string u = k.T.ToUpperInvariant(), last = prev;
                prev = u;
                if (u == "@@IDENTITY") { sb.Append("last_insert_rowid()"); continue; }
                if (u == "N" && i + 1 < b && t[i + 1].K == 's') continue;
                int p = NextSig(t, i + 1, b);
                if (u == "TOP" && p < b && (last == "SELECT" || last == "DISTINCT"))
                {
                    int e = p;
                    if (Is(t[p], "(")) e = Match(t, p, b);
                    limit = Raw(t, p, e + 1);
                    i = e;
                    continue;
                }
                if (p < b && Is(t[p], "("))
                {
                    int m = Match(t, p, b);
                    string f = Function(u, t, Args(t, p + 1, m));
                    if (f != null) { sb.Append(f); i = m; continue; }
                }
                sb.Append(k.T);
            }
            if (limit != null) sb.Append(" LIMIT ").Append(limit);
            return sb.ToString();
        }

        static string Function(string name, List<Tok> t, List<int[]> a)
        {
            Func<int, string> arg = n => Rewrite(t, a[n][0], a[n][1]);
            switch (name)
            {
                case "CONVERT":
                    if (a.Count < 2) return null;
                    return Convert(Raw(t, a[0][0], a[0][1]), arg(1), a.Count > 2 ? Raw(t, a[2][0], a[2][1]) : null);
                case "ISNULL":
                    return a.Count == 2 ? "IFNULL(" + arg(0) + ", " + arg(1) + ")" : null;
                case "LEN":
                    return a.Count == 1 ? "LENGTH(RTRIM(" + arg(0) + "))" : null;
                case "GETDATE":
                    return a.Count == 0 ? "datetime('now', 'localtime')" : null;
            }
            return null;
        }

        // CONVERT(type, expr[, style]); style 102 (yyyy.mm.dd) there and back cuts the time off a date.
        static string Convert(string type, string expr, string style)
        {
            int open = type.IndexOf('(');
            string bt = (open < 0 ? type : type.Substring(0, open)).Trim().ToUpperInvariant();
            string[] size = open < 0 ? new string[0] : type.Substring(open + 1).TrimEnd(')', ' ').Split(',');
            string f;
            switch (bt)
            {
                case "DATETIME": case "DATE": case "SMALLDATETIME": case "DATETIME2":
                    if (style == "102" || style == "111") expr = "replace(replace(" + expr + ", '.', '-'), '/', '-')";
                    return "strftime('" + DateFormat + "', " + expr + ")";
                case "NVARCHAR": case "VARCHAR": case "NCHAR": case "CHAR": case "NTEXT": case "TEXT":
                    if (style != null && styles.TryGetValue(style, out f)) return "strftime('" + f + "', " + expr + ")";
                    f = "CAST(" + expr + " AS TEXT)";
                    int n;
                    return size.Length > 0 && int.TryParse(size[0], out n) ? "substr(" + f + ", 1, " + n + ")" : f;
                case "INT": case "INTEGER": case "BIGINT": case "SMALLINT": case "TINYINT":
                    return "CAST(" + expr + " AS INTEGER)";
                case "BIT":
                    return "(CAST(" + expr + " AS INTEGER) <> 0)";
                case "NUMERIC": case "DECIMAL": case "MONEY": case "FLOAT": case "REAL":
                    f = "CAST(" + expr + " AS REAL)";
                    return size.Length > 1 ? "ROUND(" + f + ", " + size[1].Trim() + ")" : f;
            }
            return "CAST(" + expr + " AS " + type + ")";
        }

        sealed class Join { public int Pos; public bool Nested; }

        // SQL Server Compact lets ON clauses follow a run of joins: "A JOIN B JOIN C ON c1 ON c2". An ON belongs
        // to the nearest JOIN that has none yet; when that JOIN's right side holds further joins, it is put in
        // parentheses: "A JOIN (B JOIN C ON c1) ON c2", which SQLite reads.
        static string Joins(string sql)
        {
            var t = Tokenize(sql);
            if (!t.Exists(k => k.K == 'w' && Eq(k.T, "JOIN"))) return sql;
            var before = new string[t.Count + 1];
            var open = new Dictionary<int, List<Join>>();
            Func<int, List<Join>> at = d => { List<Join> l; if (!open.TryGetValue(d, out l)) open[d] = l = new List<Join>(); return l; };
            int depth = 0;
            string prev = "";
            for (int i = 0; i < t.Count; i++)
            {
                if (Is(t[i], "(")) at(++depth).Clear();
                else if (Is(t[i], ")")) at(depth--).Clear();
                if (t[i].K != 'w') continue;
                string u = t[i].T.ToUpperInvariant();
                var s = at(depth);
                if (u == "JOIN")
                {
                    foreach (var j in s) j.Nested = true;
                    if (prev != "CROSS" && prev != "NATURAL") s.Add(new Join { Pos = i + 1 });
                }
                else if (u == "ON" && s.Count > 0)
                {
                    var j = s[s.Count - 1];
                    s.RemoveAt(s.Count - 1);
                    if (j.Nested) { before[j.Pos] += " ("; before[i] += ") "; }
                }
                else if (u == "SELECT" || u == "WHERE" || u == "GROUP" || u == "ORDER" || u == "HAVING" || u == "UNION") s.Clear();
                prev = u;
            }
            var sb = new StringBuilder();
            for (int i = 0; i < t.Count; i++) sb.Append(before[i]).Append(t[i].T);
            return sb.Append(before[t.Count]).ToString();
        }
    }
}
