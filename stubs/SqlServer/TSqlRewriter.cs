// Stand-in for SQL Server: rewrites the T-SQL that the program sends into PostgreSQL SQL (only the
// constructs the program's own SQL uses). Token based: brackets, N'' literals, TOP, string +,
// CONVERT/CAST types, IIF, DATEADD/DATEDIFF parts, three-part names, temp tables, APPLY, table hints,
// SET options, EXEC, statements without semicolons. Compatibility functions live in PgSetup.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public enum TK { Word, QId, Str, Num, Param, Op, Raw, Temp }

    public class Tok
    {
        public TK Kind;
        public string Text;
        public string Pre = "";
        public Tok(TK kind, string text, string pre = "") { Kind = kind; Text = text; Pre = pre; }
        public bool Is(string word) => (Kind == TK.Word) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => Kind == TK.Op && Text == op;
        public override string ToString() => Pre + Text;
    }

    public class RewriteResult
    {
        public List<string> Statements = new List<string>();
        /// <summary>Lower-case name -> the spelling the T-SQL used, to give result columns their case back.</summary>
        public Dictionary<string, string> Names = new Dictionary<string, string>();
        /// <summary>A T-SQL script with variables and IF/ELSE, run by TSqlScript (null for plain statements).</summary>
        public BlockItem Script;
        /// <summary>Database named by a USE statement (TDS only).</summary>
        public string UseDatabase;
    }

    public abstract class ScriptItem { }
    public class PlainItem : ScriptItem { public string Sql; }
    public class DeclareItem : ScriptItem { public List<(string name, string type, string expr)> Vars = new List<(string, string, string)>(); }
    public class SetItem : ScriptItem { public string Name, Expr; }
    public class IfItem : ScriptItem { public string Cond; public ScriptItem Then, Else; }
    public class BlockItem : ScriptItem { public List<ScriptItem> Items = new List<ScriptItem>(); }

    /// <summary>Runs a script: variables become literals, conditions and values are asked of PostgreSQL.</summary>
    public class TSqlScript
    {
        readonly Func<string, object> scalar;
        readonly Action<string> statement;
        readonly Dictionary<string, (string type, string literal)> vars = new Dictionary<string, (string, string)>();

        public TSqlScript(Func<string, object> scalar, Action<string> statement) { this.scalar = scalar; this.statement = statement; }

        static readonly string[] Numeric = { "int", "integer", "bigint", "smallint", "numeric", "decimal", "double precision", "real", "boolean", "float" };

        public string Subst(string sql) => Regex.Replace(sql, @"(?<![@\w])@(\w+)", m =>
            vars.TryGetValue(m.Groups[1].Value.ToLowerInvariant(), out var v) ? v.literal : m.Value);

        string Literal(string type, object v)
        {
            if (v == null || v is DBNull) return "NULL";
            string s = v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture)
                : v is bool b ? (b ? "1" : "0") : Convert.ToString(v, CultureInfo.InvariantCulture);
            var bt = type.Split('(')[0].Trim().ToLowerInvariant();
            if (bt == "boolean" && (s == "t" || s == "f")) s = s == "t" ? "1" : "0";
            if (Numeric.Contains(bt) && decimal.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out _)) return s;
            return "'" + s.Replace("'", "''") + "'";
        }

        object Value(string type, string expr)
        {
            var bt = type.Split('(')[0].Trim().ToLowerInvariant();
            var sql = bt == "boolean" ? $"SELECT (CAST(({Subst(expr)}) AS boolean))::int" : $"SELECT CAST(({Subst(expr)}) AS {type})";
            return scalar(sql);
        }

        public void Run(ScriptItem item)
        {
            switch (item)
            {
                case null: return;
                case BlockItem b: foreach (var x in b.Items) Run(x); return;
                case PlainItem p: statement(Subst(p.Sql)); return;
                case DeclareItem d:
                    // A second DECLARE of the same name overwrites the variable here; SQL Server
                    // rejects redeclaring a variable in one batch.
                    foreach (var (name, type, expr) in d.Vars)
                        vars[name] = (type, expr == null ? "NULL" : Literal(type, Value(type, expr)));
                    return;
                case SetItem s:
                    {
                        // SET on a variable that was never declared creates a text variable here,
                        // where SQL Server raises an error that the variable must be declared.
                        var type = vars.TryGetValue(s.Name, out var v) ? v.type : "text";
                        vars[s.Name] = (type, Literal(type, Value(type, s.Expr)));
                        return;
                    }
                case IfItem i:
                    {
                        var r = scalar($"SELECT CASE WHEN {Subst(i.Cond)} THEN 1 ELSE 0 END");
                        if (Convert.ToString(r, CultureInfo.InvariantCulture) == "1") Run(i.Then); else Run(i.Else);
                        return;
                    }
            }
        }
    }

    public class TSqlRewriter
    {
        /// <summary>The current database (three-part names that name it map to dbo).</summary>
        public string Database = "";
        /// <summary>True for the TDS side (all SQL is T-SQL); false for the relay, where "x" stays as sent.</summary>
        public bool TdsMode = true;
        /// <summary>Tells whether a parameter (@name, lower case, without @) holds a string.</summary>
        public Func<string, bool> IsStringParam = _ => false;

        static readonly HashSet<string> StatementStarts = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "select", "insert", "update", "delete", "if", "declare", "set", "exec", "execute", "drop", "create", "alter",
          "truncate", "print", "begin", "commit", "rollback", "use", "merge", "save", "else", "end" , "return" };

        static readonly HashSet<string> Continuations = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "union", "all", "except", "intersect", "for", "do", "instead", "as", "on", "then", "else", "not", "exists",
          "or", "and", "table", "index", "schema", "view", "sequence", "function", "type", "column", "constraint",
          "database", "trigger", "extension", "role", "user", "procedure", "key", "grant", "revoke", "with", "when",
          "returns", "language", "in", "is", "begin", "distinct", "into", "from", "where", "only" };

        static readonly HashSet<string> SetOptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "nocount", "ansi_nulls", "ansi_padding", "ansi_warnings", "arithabort", "concat_null_yields_null",
          "quoted_identifier", "numeric_roundabort", "deadlock_priority", "xact_abort", "dateformat", "language",
          "lock_timeout", "rowcount", "textsize", "datefirst", "fmtonly", "implicit_transactions", "statistics",
          "transaction", "ansi_null_dflt_on", "cursor_close_on_commit", "identity_insert", "noexec", "showplan_all" };

        static readonly HashSet<string> StringFuncs = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "ltrim", "rtrim", "trim", "left", "right", "substring", "replace", "upper", "lower", "concat", "str", "to_char",
          "replicate", "space", "stuff", "string_agg", "db_name", "reverse", "char", "nchar", "quotename", "format" };

        static readonly HashSet<string> TableHints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "nolock", "readuncommitted", "readcommitted", "readpast", "updlock", "rowlock", "holdlock", "tablock",
          "tablockx", "paglock", "xlock", "serializable", "repeatableread", "nowait", "forceseek", "index" };

        // ------------------------------------------------------------------ tokenizer
        public static List<Tok> Tokenize(string sql)
        {
            var list = new List<Tok>();
            var pre = new StringBuilder();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c)) { pre.Append(c); i++; continue; }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    pre.Append(' ');
                    continue;
                }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int depth = 0;
                    do
                    {
                        if (i + 1 < n && sql[i] == '/' && sql[i + 1] == '*') { depth++; i += 2; }
                        else if (i + 1 < n && sql[i] == '*' && sql[i + 1] == '/') { depth--; i += 2; }
                        else i++;
                    } while (i < n && depth > 0);
                    pre.Append(' ');
                    continue;
                }
                int start = i;
                TK kind; string text;
                if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    int s = i; i++;
                    while (i < n) { if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { i += 2; continue; } break; } i++; }
                    i = Math.Min(i + 1, n);
                    kind = TK.Str; text = sql.Substring(s, i - s);
                }
                else if ((c == 'E' || c == 'e') && i + 1 < n && sql[i + 1] == '\'')
                {
                    i += 2;
                    while (i < n && sql[i] != '\'') { if (sql[i] == '\\') i++; i++; if (i < n && sql[i] == '\'' && i + 1 < n && sql[i + 1] == '\'') i += 2; }
                    i = Math.Min(i + 1, n);
                    kind = TK.Raw; text = sql.Substring(start, i - start);
                }
                else if (c == '[')
                {
                    i++;
                    while (i < n) { if (sql[i] == ']') { if (i + 1 < n && sql[i + 1] == ']') { i += 2; continue; } break; } i++; }
                    text = sql.Substring(start + 1, Math.Min(i, n) - start - 1).Replace("]]", "]");
                    i = Math.Min(i + 1, n);
                    kind = TK.QId;
                }
                else if (c == '"')
                {
                    i++;
                    while (i < n) { if (sql[i] == '"') { if (i + 1 < n && sql[i + 1] == '"') { i += 2; continue; } break; } i++; }
                    text = sql.Substring(start, Math.Min(i + 1, n) - start);
                    i = Math.Min(i + 1, n);
                    kind = TK.QId;
                }
                else if (c == '$' && i + 1 < n && char.IsDigit(sql[i + 1]))
                {
                    i++; while (i < n && char.IsDigit(sql[i])) i++;
                    kind = TK.Raw; text = sql.Substring(start, i - start);
                }
                else if (c == '$' && (i + 1 < n && (sql[i + 1] == '$' || char.IsLetter(sql[i + 1]) || sql[i + 1] == '_')) && DollarTag(sql, i) is string tag)
                {
                    int end = sql.IndexOf(tag, i + tag.Length, StringComparison.Ordinal);
                    i = end < 0 ? n : end + tag.Length;
                    kind = TK.Raw; text = sql.Substring(start, i - start);
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    // A 0x literal of up to 15 hex digits becomes a decimal integer here, and a
                    // longer one becomes a bytea literal, whereas SQL Server reads every 0x
                    // literal as varbinary.
                    if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                    {
                        i += 2; while (i < n && Uri.IsHexDigit(sql[i])) i++;
                        var hex = sql.Substring(start + 2, i - start - 2);
                        text = hex.Length <= 15 ? long.Parse(hex == "" ? "0" : hex, NumberStyles.HexNumber).ToString(CultureInfo.InvariantCulture) : "'\\x" + hex + "'::bytea";
                    }
                    else
                    {
                        while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                        if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || ((sql[i + 1] == '-' || sql[i + 1] == '+') && i + 2 < n && char.IsDigit(sql[i + 2]))))
                        { i += 2; while (i < n && char.IsDigit(sql[i])) i++; }
                        text = sql.Substring(start, i - start);
                    }
                    kind = TK.Num;
                }
                else if (c == '@' || c == '#' || char.IsLetter(c) || c == '_')
                {
                    i++;
                    if (c == '@' && i < n && sql[i] == '@') i++;
                    if (c == '#' && i < n && sql[i] == '#') i++;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '$' || sql[i] == '#' || sql[i] == '@')) i++;
                    text = sql.Substring(start, i - start);
                    kind = c == '@' ? TK.Param : c == '#' ? TK.Temp : TK.Word;
                    if (c == '#' && text.Length == 1) kind = TK.Op;
                }
                else
                {
                    string[] ops = { "<>", "!=", ">=", "<=", "||", "::", "!<", "!>", "->>", "->", "=>", ":=", "+=", "-=" };
                    text = ops.FirstOrDefault(o => string.CompareOrdinal(sql, i, o, 0, o.Length) == 0) ?? c.ToString();
                    i += text.Length;
                    kind = TK.Op;
                }
                list.Add(new Tok(kind, text, pre.ToString()));
                pre.Clear();
            }
            if (pre.Length > 0) list.Add(new Tok(TK.Raw, "", pre.ToString()));
            return list;
        }

        static string DollarTag(string s, int i)
        {
            int j = i + 1;
            while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
            return j < s.Length && s[j] == '$' ? s.Substring(i, j - i + 1) : null;
        }

        // ------------------------------------------------------------------ helpers
        List<Tok> t;

        Tok At(int i) => i >= 0 && i < t.Count ? t[i] : null;
        bool WordAt(int i, string w) => At(i)?.Is(w) == true;
        bool OpAt(int i, string op) => At(i)?.IsOp(op) == true;

        /// <summary>Index of the ')' matching the '(' at i (or t.Count-1).</summary>
        int Close(int i)
        {
            int d = 0;
            for (int j = i; j < t.Count; j++)
            {
                if (t[j].IsOp("(")) d++;
                else if (t[j].IsOp(")")) { d--; if (d == 0) return j; }
            }
            return t.Count - 1;
        }

        int Open(int i)
        {
            int d = 0;
            for (int j = i; j >= 0; j--)
            {
                if (t[j].IsOp(")")) d++;
                else if (t[j].IsOp("(")) { d--; if (d == 0) return j; }
            }
            return 0;
        }

        /// <summary>Splits the tokens between '(' at open and its ')' at close into comma-separated argument ranges.</summary>
        List<(int s, int e)> Args(int open, int close)
        {
            var res = new List<(int, int)>();
            int d = 0, s = open + 1;
            for (int j = open + 1; j < close; j++)
            {
                if (t[j].IsOp("(")) d++;
                else if (t[j].IsOp(")")) d--;
                else if (d == 0 && t[j].IsOp(",")) { res.Add((s, j - 1)); s = j + 1; }
            }
            if (close > open + 1) res.Add((s, close - 1));
            return res;
        }

        string Text(int s, int e) { var sb = new StringBuilder(); for (int j = s; j <= e; j++) sb.Append(t[j]); return sb.ToString(); }

        void Replace(int s, int e, string text, string pre = null)
        {
            var p = pre ?? (s < t.Count ? t[s].Pre : "");
            t.RemoveRange(s, e - s + 1);
            t.Insert(s, new Tok(TK.Raw, text, p));
        }

        static string Quote(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";

        // ------------------------------------------------------------------ entry
        public RewriteResult Rewrite(string sql)
        {
            var res = new RewriteResult();
            t = Tokenize(sql);
            foreach (var k in t)
            {
                string name = k.Kind == TK.Word ? k.Text : k.Kind == TK.QId ? (k.Text.StartsWith("\"") ? k.Text.Trim('"') : k.Text)
                    : k.Kind == TK.Str ? k.Text.TrimStart('N', 'n').Trim('\'') : null;
                if (name != null && name.Length > 0 && name.Length < 64 && !res.Names.ContainsKey(name.ToLowerInvariant()) && name != name.ToLowerInvariant())
                    res.Names[name.ToLowerInvariant()] = name;
            }
            Normalize();
            DottedNames();
            TempTables();
            Functions();
            if (TdsMode) Types();
            if (IsScript())
            {
                int pos = 0;
                res.Script = ParseBlock(ref pos, false, res);
                return res;
            }
            var stmts = Split();
            foreach (var (s0, e0) in stmts)
            {
                var part = t.GetRange(s0, e0 - s0 + 1);
                var stmt = RewriteStatement(part, res);
                if (!string.IsNullOrWhiteSpace(stmt)) res.Statements.Add(stmt.Trim());
            }
            return res;
        }

        /// <summary>Brackets, N'' strings, table hints, COLLATE, @@ variables, APPLY, transactions words.</summary>
        void Normalize()
        {
            for (int i = 0; i < t.Count; i++)
            {
                var k = t[i];
                if (k.Kind == TK.QId && (TdsMode || !k.Text.StartsWith("\"")))
                    k.Text = Quote(k.Text.StartsWith("\"") ? k.Text.Substring(1, k.Text.Length - 2).Replace("\"\"", "\"") : k.Text);
                else if (k.Kind == TK.Str && (k.Text[0] == 'N' || k.Text[0] == 'n')) k.Text = k.Text.Substring(1);
                else if (k.Kind == TK.Param && k.Text.StartsWith("@@"))
                {
                    switch (k.Text.ToLowerInvariant())
                    {
                        // @@IDENTITY maps to the same scope_identity() as SCOPE_IDENTITY, so here
                        // it does not reach beyond the current scope as SQL Server's does.
                        // @@TRANCOUNT and @@ERROR become the constant 0, where SQL Server reports
                        // the open transaction count and the last error number. @@VERSION gives
                        // PostgreSQL's version text, and @@SERVERNAME gives a fixed name.
                        case "@@identity": k.Text = "scope_identity()"; break;
                        case "@@version": k.Text = "version()"; break;
                        case "@@spid": k.Text = "pg_backend_pid()"; break;
                        case "@@servername": k.Text = "'ALSARIA'"; break;
                        case "@@trancount": k.Text = "0"; break;
                        case "@@error": k.Text = "0"; break;
                    }
                    k.Kind = k.Text.StartsWith("@@") ? TK.Param : TK.Raw;
                }
                else if (k.Is("collate") && At(i + 1) != null) { t.RemoveRange(i, 2); i--; }
                else if ((k.Is("cross") || k.Is("outer")) && WordAt(i + 1, "apply"))
                {
                    bool outer = k.Is("outer");
                    Replace(i, i + 1, outer ? "LEFT JOIN LATERAL" : "CROSS JOIN LATERAL");
                    if (outer)
                    {
                        int j = i + 1;
                        while (At(j) != null && (At(j).Kind == TK.Word || At(j).Kind == TK.QId || OpAt(j, ".")) && !OpAt(j, "(")) j++;
                        if (OpAt(j, "(")) j = Close(j) + 1;
                        if (WordAt(j, "as")) j++;
                        if (At(j) != null && (At(j).Kind == TK.Word || At(j).Kind == TK.QId) && !StatementStarts.Contains(At(j).Text) && !IsClauseWord(At(j))) j++;
                        if (OpAt(j, "(") && At(j - 1)?.Kind != TK.Op) j = Close(j) + 1;
                        t.Insert(j, new Tok(TK.Raw, "ON true", " "));
                    }
                }
                else if (k.Is("with") && OpAt(i + 1, "(") && IsHintList(i + 1)) { t.RemoveRange(i, Close(i + 1) - i + 1); i--; }
                else if (k.IsOp("(") && IsHintList(i) && i > 0 && (t[i - 1].Kind == TK.Word || t[i - 1].Kind == TK.QId))
                { t.RemoveRange(i, Close(i) - i + 1); i--; }
                else if ((k.Is("tran") || k.Is("transaction")) && (WordAt(i - 1, "begin") || WordAt(i - 1, "commit") || WordAt(i - 1, "rollback") || WordAt(i - 1, "save")))
                {
                    bool save = WordAt(i - 1, "save");
                    if (save) { t[i - 1].Text = "SAVEPOINT"; t.RemoveAt(i); i--; continue; }
                    // After ROLLBACK TRAN the following name is removed too. A rollback to a
                    // savepoint set by SAVE TRAN therefore rolls back the whole transaction here,
                    // where SQL Server rolls back only to that savepoint.
                    if (k.Is("tran")) { t.RemoveAt(i); i--; }
                    // a transaction name after COMMIT/ROLLBACK TRAN means nothing here
                    if (At(i + 1) != null && (At(i + 1).Kind == TK.Word && !StatementStarts.Contains(At(i + 1).Text) && !At(i + 1).Is("isolation") || At(i + 1).Kind == TK.Param) && !WordAt(i, "begin"))
                        t.RemoveAt(i + 1);
                }
            }
        }

        bool IsHintList(int open)
        {
            int close = Close(open);
            if (close <= open + 1) return false;
            for (int j = open + 1; j < close; j++)
                if (!(t[j].IsOp(",") || (t[j].Kind == TK.Word && TableHints.Contains(t[j].Text)))) return false;
            return true;
        }

        static bool IsFunctionName(Tok k) => k.Kind == TK.Word && !(k.Is("from") || k.Is("join") || k.Is("update") || k.Is("into"));
        static bool IsClauseWord(Tok k) => k.Kind == TK.Word && (k.Is("where") || k.Is("on") || k.Is("join") || k.Is("left") || k.Is("inner")
            || k.Is("right") || k.Is("cross") || k.Is("outer") || k.Is("group") || k.Is("order") || k.Is("having") || k.Is("union") || k.Is("full"));

        /// <summary>db.dbo.x -> db.x (or dbo.x for the current database); master/tempdb names -> sys.</summary>
        void DottedNames()
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!(t[i].Kind == TK.Word || t[i].Kind == TK.QId) || OpAt(i - 1, ".")) continue;
                // collect chain parts (an empty part for "..")
                var parts = new List<int> { i };
                int j = i;
                while (OpAt(j + 1, "."))
                {
                    if (OpAt(j + 2, ".")) { parts.Add(-1); j += 1; continue; }
                    if (At(j + 2) != null && (At(j + 2).Kind == TK.Word || At(j + 2).Kind == TK.QId || At(j + 2).Kind == TK.Temp || OpAt(j + 2, "*"))) { parts.Add(j + 2); j += 2; }
                    else break;
                }
                if (parts.Count < 3) { i = j; continue; }
                string P(int idx) => parts[idx] < 0 ? "" : t[parts[idx]].Text.Trim('"').ToLowerInvariant();
                string db = P(0), sch = P(1);
                if (sch != "dbo" && sch != "" && sch != "sys") { i = j; continue; }
                string first;
                if (db == "tempdb") first = null;                       // tempdb..#x -> #x
                else if (db == "master" || db == "msdb") first = sch == "" ? "dbo" : (db == "master" ? "sys" : "msdb");
                else if (db == (Database ?? "").ToLowerInvariant()) first = "dbo";
                else first = QuoteIfNeeded(db);
                // rebuild: first . rest(2..)
                var rest = string.Join(".", parts.Skip(2).Select(p => t[p].Text));
                Replace(i, j, first == null ? rest : first + "." + rest);
            }
        }

        static string QuoteIfNeeded(string name) => name.All(ch => char.IsLetterOrDigit(ch) || ch == '_') && !char.IsDigit(name[0]) ? name : Quote(name);

        /// <summary>#x -> "#x"; SELECT .. INTO #x -> INTO TEMP; CREATE TABLE #x -> CREATE TEMP TABLE; IF OBJECT_ID(..) IS NOT NULL DROP .. x -> DROP .. IF EXISTS x.</summary>
        void TempTables()
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Is("if") && WordAt(i + 1, "object_id") && OpAt(i + 2, "("))
                {
                    int c = Close(i + 2);
                    if (WordAt(c + 1, "is") && WordAt(c + 2, "not") && WordAt(c + 3, "null") && WordAt(c + 4, "drop") && At(c + 5)?.Kind == TK.Word)
                    {
                        var kind = t[c + 5].Text;
                        t.RemoveRange(i, c + 6 - i);
                        t.Insert(i, new Tok(TK.Raw, "DROP " + kind + " IF EXISTS", i < t.Count ? t[i].Pre : "\n"));
                        if (i + 1 < t.Count) t[i + 1].Pre = " ";
                    }
                }
                if (t[i].Kind == TK.Temp)
                {
                    // ##x and #x both become the same quoted name "#x", a session-local temporary
                    // table, whereas SQL Server makes ##x a global temporary table that other
                    // sessions can see.
                    string name = Quote(t[i].Text.TrimStart('#').Length == 0 ? t[i].Text : "#" + t[i].Text.TrimStart('#'));
                    if (WordAt(i - 1, "into") && !WordAt(i - 2, "insert")) t[i - 1].Text = "INTO TEMP";
                    if (WordAt(i - 1, "table") && WordAt(i - 2, "create")) t[i - 1].Text = "TEMP TABLE";
                    t[i].Text = name; t[i].Kind = TK.QId;
                }
            }
        }

        /// <summary>Function calls that PostgreSQL spells differently.</summary>
        void Functions()
        {
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (t[i].Kind != TK.Word || !OpAt(i + 1, "(") || OpAt(i - 1, ".")) continue;
                string f = t[i].Text.ToLowerInvariant();
                int open = i + 1, close = Close(open);
                var a = Args(open, close);
                switch (f)
                {
                    // TRY_CONVERT and TRY_CAST (below) become a plain CAST, which raises an error
                    // on a value that does not convert, where SQL Server returns NULL. A CONVERT
                    // style that StyleFormat does not list is dropped, and a listed style applies
                    // only when the target is a character type.
                    case "convert":
                    case "try_convert":
                        if (a.Count >= 2)
                        {
                            string type = MapType(Text(a[0].s, a[0].e).Trim());
                            string expr = Text(a[1].s, a[1].e).Trim();
                            string style = a.Count > 2 ? Text(a[2].s, a[2].e).Trim() : null;
                            string fmt = style == null ? null : StyleFormat(style);
                            bool texty = type.StartsWith("varchar") || type == "text" || type.StartsWith("char");
                            Replace(i, close, fmt != null && texty ? $"to_char({expr}, '{fmt}')" : $"CAST({expr} AS {type})");
                        }
                        break;
                    case "cast":
                    case "try_cast":
                        {
                            int asIdx = -1, d = 0;
                            for (int j = close - 1; j > open; j--)
                            {
                                if (t[j].IsOp(")")) d++; else if (t[j].IsOp("(")) d--;
                                else if (d == 0 && t[j].Is("as")) { asIdx = j; break; }
                            }
                            if (asIdx > 0)
                            {
                                var type = MapType(Text(asIdx + 1, close - 1).Trim());
                                Replace(asIdx + 1, close - 1, type, " ");
                                t[i].Text = "CAST";
                            }
                        }
                        break;
                    case "iif":
                        if (a.Count == 3)
                        {
                            // A number beside a column (iif(x, 0, m.IsAllowed)) is quoted, so that PostgreSQL gives it the
                            // column's type (boolean for a bit) instead of refusing to match integer with boolean.
                            bool Lit(int k) => a[k].s == a[k].e && t[a[k].s].Kind == TK.Num;
                            string Branch(int k) => Lit(k) && !Lit(3 - k) ? "'" + t[a[k].s].Text + "'" : Text(a[k].s, a[k].e);
                            Replace(i, close, $"(CASE WHEN {Text(a[0].s, a[0].e)} THEN {Branch(1)} ELSE {Branch(2)} END)");
                        }
                        break;
                    case "dateadd":
                    case "datediff":
                    case "datepart":
                    case "datename":
                        if (a.Count >= 2 && a[0].s == a[0].e && t[a[0].s].Kind == TK.Word)
                            t[a[0].s].Text = "'" + t[a[0].s].Text.ToLowerInvariant() + "'";
                        break;
                    case "count":
                        if (!WordAt(close + 1, "over") && !OpAt(close + 1, "::"))
                        {
                            t.Insert(close + 1, new Tok(TK.Raw, " AS int)"));
                            t.Insert(i, new Tok(TK.Raw, "CAST(", t[i].Pre));
                            t[i + 1].Pre = "";
                        }
                        break;
                    case "format":
                        // FORMAT with a culture as a third argument, or with a format that is not
                        // a literal, is not rewritten.
                        if (a.Count == 2 && a[1].s == a[1].e && t[a[1].s].Kind == TK.Str)
                        {
                            t[i].Text = "to_char";
                            t[a[1].s].Text = "'" + DotNetFormat(t[a[1].s].Text.Trim('\'')) + "'";
                        }
                        break;
                    case "string_agg":
                        // string_agg(x, sep) WITHIN GROUP (ORDER BY ..) -> string_agg(x, sep ORDER BY ..)
                        if (WordAt(close + 1, "within") && WordAt(close + 2, "group") && OpAt(close + 3, "("))
                        {
                            int c2 = Close(close + 3);
                            var order = Text(close + 4, c2 - 1);
                            t.RemoveRange(close + 1, c2 - close);
                            t.Insert(close, new Tok(TK.Raw, " " + order.Trim()));
                        }
                        break;
                }
            }
        }

        static string StyleFormat(string style)
        {
            switch (style)
            {
                case "108": case "8": case "24": return "HH24:MI:SS";
                case "111": return "YYYY/MM/DD";
                case "11": return "YY/MM/DD";
                case "112": return "YYYYMMDD";
                case "120": case "20": return "YYYY-MM-DD HH24:MI:SS";
                // Style 126 gets the same format as 121, with a space between date and time, where
                // SQL Server puts a T there.
                case "121": case "21": case "126": return "YYYY-MM-DD HH24:MI:SS.MS";
                case "23": return "YYYY-MM-DD";
                case "103": return "DD/MM/YYYY";
                case "101": return "MM/DD/YYYY";
                case "114": return "HH24:MI:SS:MS";
                default: return null;
            }
        }

        static string DotNetFormat(string f)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < f.Length;)
            {
                string[] map = { "yyyy", "YYYY", "yy", "YY", "MM", "MM", "dd", "DD", "HH", "HH24", "hh", "HH12", "mm", "MI", "ss", "SS", "fff", "MS", "tt", "AM" };
                bool done = false;
                for (int m = 0; m < map.Length; m += 2)
                    if (string.CompareOrdinal(f, i, map[m], 0, map[m].Length) == 0) { sb.Append(map[m + 1]); i += map[m].Length; done = true; break; }
                if (!done) { sb.Append(f[i] == '\'' ? "''" : f[i].ToString()); i++; }
            }
            return sb.ToString();
        }

        /// <summary>T-SQL type name -> PostgreSQL type name.</summary>
        public static string MapType(string type)
        {
            var tt = type.Trim().Trim('"').ToLowerInvariant();
            string b = tt.Split('(')[0].Trim().Trim('"'), args = tt.Contains("(") ? tt.Substring(tt.IndexOf('(')) : "";
            args = args.Replace(" ", "");
            switch (b)
            {
                case "nvarchar": case "varchar": case "nchar": case "char": case "sysname":
                    // char and nchar without a length become unbounded varchar, where SQL Server
                    // gives them length 1 in a declaration and 30 in CAST or CONVERT. varchar and
                    // nvarchar without a length become text, which is also unbounded.
                    if (args == "" || args.Contains("max")) return b.EndsWith("char") && b.Contains("var") || b == "sysname" ? "text" : "varchar";
                    return (b.Contains("var") ? "varchar" : "char") + args;
                case "ntext": case "text": case "xml": return "text";
                // These become timestamp with microsecond precision, where SQL Server rounds
                // datetime to 1/300 second and smalldatetime to the minute.
                case "datetime": case "smalldatetime": case "datetime2": return "timestamp";
                case "datetimeoffset": return "timestamptz";
                case "bit": return "boolean";
                // tinyint becomes smallint, which also takes negative values and values above 255
                // that SQL Server's tinyint rejects.
                case "tinyint": return "smallint";
                case "uniqueidentifier": return "uuid";
                case "money": case "smallmoney": return "numeric(19,4)";
                // float(n) maps to double precision whatever n is, where SQL Server makes
                // float(24) and smaller a 4-byte real.
                case "float": return "double precision";
                // rowversion becomes plain bytea, which PostgreSQL does not fill in on insert or
                // update the way SQL Server fills a rowversion column.
                case "image": case "varbinary": case "binary": case "rowversion": return "bytea";
                case "int": case "integer": return "integer";
                default: return tt;
            }
        }

        /// <summary>Type names in declarations (CREATE TABLE columns, DECLARE, ALTER ADD) and IDENTITY.</summary>
        void Types()
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Is("identity") && OpAt(i + 1, "("))
                {
                    int c = Close(i + 1);
                    // The seed and increment inside IDENTITY(...) are dropped, so the column
                    // starts at 1 and steps by 1 whatever the T-SQL gave.
                    Replace(i, c, "GENERATED BY DEFAULT AS IDENTITY");
                }
                else if (t[i].Is("identity") && !OpAt(i - 1, ".") && !WordAt(i - 1, "as") && (WordAt(i - 1, "null") || At(i - 1)?.Kind == TK.Word)) t[i].Text = "GENERATED BY DEFAULT AS IDENTITY";
                if (t[i].Is("table") && WordAt(i - 1, "create"))
                {
                    int j = i + 1;
                    while (At(j) != null && !OpAt(j, "(")) j++;
                    if (At(j) == null) continue;
                    int c = Close(j);
                    foreach (var (s, e) in Enumerable.Reverse(Args(j, c)))
                        if ((t[s].Kind == TK.Word || t[s].Kind == TK.QId) && !t[s].Is("constraint") && !t[s].Is("primary") && !t[s].Is("foreign") && !t[s].Is("unique") && s + 1 <= e)
                            TypeAt(s + 1, e);
                }
                if (t[i].Is("add") && WordAt(i - 3, "alter") && (At(i + 1)?.Kind == TK.Word || At(i + 1)?.Kind == TK.QId) && !WordAt(i + 1, "constraint"))
                    TypeAt(i + 2, t.Count - 1);
                if (t[i].Kind == TK.Param && (WordAt(i - 1, "declare") || OpAt(i - 1, ",")) && At(i + 1)?.Kind == TK.Word)
                    TypeAt(WordAt(i + 1, "as") ? i + 2 : i + 1, t.Count - 1);
            }
        }

        void TypeAt(int s, int limit)
        {
            if (At(s) == null || (t[s].Kind != TK.Word && t[s].Kind != TK.QId)) return;
            int e = s;
            if (OpAt(s + 1, "(") ) e = Close(s + 1);
            if (e > limit) return;
            Replace(s, e, MapType(Text(s, e).Trim()), t[s].Pre);
        }

        /// <summary>Splits the token list into statements: at ';', GO, and at statement keywords that T-SQL lets follow without a ';'.</summary>
        List<(int, int)> Split()
        {
            var res = new List<(int, int)>();
            int i = 0;
            while (i < t.Count)
            {
                int e = PlainEnd(i, false, out int next);
                if (e >= i) res.Add((i, e));
                i = next;
            }
            return res;
        }

        /// <summary>Last index of the statement that starts at s; next = where the following one starts.
        /// In a script, ELSE and a block's END also end a statement.</summary>
        int PlainEnd(int s, bool script, out int next)
        {
            int depth = 0, cases = 0;
            string first = null; bool sawSetOrValues = false, withBody = false;
            for (int i = s; i < t.Count; i++)
            {
                var k = t[i];
                if (k.IsOp("(")) { depth++; continue; }
                if (k.IsOp(")")) { depth--; continue; }
                if (depth > 0) continue;
                if (k.Is("case")) cases++;
                else if (k.Is("end") && cases > 0) { cases--; continue; }
                if (k.IsOp(";")) { next = i + 1; return i - 1; }
                if (k.Is("go") && (k.Pre.Contains("\n") || i == 0) && (At(i + 1) == null || At(i + 1).Pre.Contains("\n"))) { next = i + 1; return i - 1; }
                if (script && i > s && (k.Is("else") || k.Is("end"))) { next = i; return i - 1; }
                if (k.Kind == TK.Word && StatementStarts.Contains(k.Text) && i > s && first != null)
                {
                    var prev = t[i - 1];
                    string w = k.Text.ToLowerInvariant();
                    bool cont = prev.Kind == TK.Word && Continuations.Contains(prev.Text) || prev.IsOp(",") || prev.IsOp("(") || prev.IsOp("=");
                    if (first == "create" && !(WordAt(s + 1, "table") || WordAt(s + 1, "index") || WordAt(s + 1, "unique") || WordAt(s + 2, "table") || WordAt(s + 1, "schema") || WordAt(s + 1, "database"))) cont = true;
                    if (first == "alter" && (w == "alter" || w == "drop" || w == "set")) cont = true;
                    if (first == "insert" && w == "select" && !sawSetOrValues) cont = true;
                    if (first == "insert" && (w == "exec" || w == "execute")) cont = true;
                    if (first == "update" && w == "set" && !sawSetOrValues) cont = true;
                    if (first == "merge") cont = true;
                    // the statement a WITH's common table expressions belong to
                    if (first == "with" && !withBody && prev.IsOp(")") && (w == "select" || w == "insert" || w == "update" || w == "delete")) cont = withBody = true;
                    if ((w == "end" || w == "else" || w == "begin" || w == "return") && first != "if" && first != "begin") cont = true;
                    if (w == "update" && (prev.Is("for") || prev.Is("on") || prev.Is("do"))) cont = true;
                    if (w == "delete" && prev.Is("on")) cont = true;
                    if (w == "set" && prev.Is("update")) cont = true;
                    if (w == "if" && (prev.Is("drop") || prev.Is("table") || prev.Is("exists"))) cont = true;
                    if (w == "begin" && (first == "if" || first == "else")) cont = true;
                    if (!cont) { next = i; return i - 1; }
                }
                if (first == null && (k.Kind == TK.Word || (k.Kind == TK.Raw && k.Text != ""))) first = k.Text.Split(' ', '(')[0].ToLowerInvariant();
                else if (k.Is("values") || (first == "insert" && k.Is("select")) || (first == "update" && k.Is("set"))) sawSetOrValues = true;
            }
            next = t.Count;
            return t.Count - 1;
        }

        // ------------------------------------------------------------------ scripts (DECLARE / SET @v / IF / BEGIN..END)
        bool IsScript()
        {
            int depth = 0;
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")")) depth--;
                else if (depth == 0 && (t[i].Is("declare") || (t[i].Is("set") && At(i + 1)?.Kind == TK.Param)
                    || (t[i].Is("if") && !(At(i - 1)?.Kind == TK.Word && NotControlIf.Contains(t[i - 1].Text)) && !OpAt(i - 1, "."))))
                    return true;
            }
            return false;
        }

        static readonly HashSet<string> NotControlIf = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "drop", "table", "index", "view", "schema", "sequence", "function", "procedure", "trigger", "type", "column",
          "constraint", "database", "role", "user", "extension", "exists", "not", "operator", "cast", "rule", "server" };

        static bool IsControl(Tok k) => k.Is("if") || k.Is("declare") || k.Is("begin") || k.Is("else") || k.Is("end");

        string Expr(int s, int e, RewriteResult res) => s > e ? "NULL" : RewriteStatement(t.GetRange(s, e - s + 1), res).Trim();

        /// <summary>End (exclusive) of an expression that starts at s: the first statement keyword or ';' at depth 0.</summary>
        int ExprEnd(int s)
        {
            int depth = 0, cases = 0;
            for (int i = s; i < t.Count; i++)
            {
                var k = t[i];
                if (k.IsOp("(")) depth++;
                else if (k.IsOp(")")) depth--;
                else if (depth == 0)
                {
                    if (k.Is("case")) cases++;
                    else if (k.Is("end") && cases > 0) cases--;
                    else if (k.IsOp(";") || (k.Kind == TK.Word && StatementStarts.Contains(k.Text) && i > s)) return i;
                }
            }
            return t.Count;
        }

        BlockItem ParseBlock(ref int i, bool untilEnd, RewriteResult res)
        {
            var b = new BlockItem();
            while (i < t.Count)
            {
                if (t[i].IsOp(";")) { i++; continue; }
                if (untilEnd && t[i].Is("end")) { i++; break; }
                if (!untilEnd && (t[i].Is("end") || t[i].Is("else"))) { i++; continue; }   // stray
                var item = ParseItem(ref i, res);
                if (item != null) b.Items.Add(item);
            }
            return b;
        }

        ScriptItem ParseItem(ref int i, RewriteResult res)
        {
            var k = t[i];
            if (k.Is("begin") && !WordAt(i + 1, "tran") && !WordAt(i + 1, "transaction"))
            {
                i++;
                return ParseBlock(ref i, true, res);
            }
            if (k.Is("if"))
            {
                int ce = ExprEnd(i + 1);
                var item = new IfItem { Cond = Expr(i + 1, ce - 1, res) };
                i = ce;
                while (i < t.Count && t[i].IsOp(";")) i++;
                item.Then = i < t.Count ? ParseItem(ref i, res) : null;
                int j = i; while (j < t.Count && t[j].IsOp(";")) j++;
                if (WordAt(j, "else")) { i = j + 1; item.Else = i < t.Count ? ParseItem(ref i, res) : null; }
                return item;
            }
            if (k.Is("declare") && At(i + 1)?.Kind == TK.Param)
            {
                var d = new DeclareItem();
                i++;
                while (At(i)?.Kind == TK.Param)
                {
                    var name = t[i].Text.Substring(1).ToLowerInvariant();
                    i++;
                    if (WordAt(i, "as")) i++;
                    int ts = i, te = i;
                    if (OpAt(te + 1, "(")) te = Close(te + 1);
                    var type = Text(ts, te).Trim();
                    i = te + 1;
                    string expr = null;
                    if (OpAt(i, "="))
                    {
                        int ee = ExprEndComma(i + 1);
                        expr = Expr(i + 1, ee - 1, res);
                        i = ee;
                    }
                    d.Vars.Add((name, type, expr));
                    if (OpAt(i, ",")) i++; else break;
                }
                return d;
            }
            if (k.Is("set") && At(i + 1)?.Kind == TK.Param && OpAt(i + 2, "="))
            {
                int ee = ExprEnd(i + 3);
                var item = new SetItem { Name = t[i + 1].Text.Substring(1).ToLowerInvariant(), Expr = Expr(i + 3, ee - 1, res) };
                i = ee;
                return item;
            }
            int e = PlainEnd(i, true, out int next);
            var sql = e >= i ? RewriteStatement(t.GetRange(i, e - i + 1), res) : "";
            i = Math.Max(next, i + 1);
            return string.IsNullOrWhiteSpace(sql) ? null : new PlainItem { Sql = sql.Trim() };
        }

        int ExprEndComma(int s)
        {
            int e = ExprEnd(s), depth = 0;
            for (int i = s; i < e; i++)
            {
                if (t[i].IsOp("(")) depth++;
                else if (t[i].IsOp(")")) depth--;
                else if (depth == 0 && t[i].IsOp(",")) return i;
            }
            return e;
        }

        /// <summary>Statement level: SET options, PRINT, USE, EXEC, TOP, select-list aliases, string +.</summary>
        string RewriteStatement(List<Tok> part, RewriteResult res)
        {
            var saved = t;
            t = part;
            try
            {
                if (t.Count == 0 || (t.Count == 1 && t[0].Kind == TK.Raw && t[0].Text == "")) return "";
                var w0 = t[0];
                // SET options such as ROWCOUNT or XACT_ABORT are dropped without effect, where SQL
                // Server would limit the rows affected or abort the transaction on an error.
                if (w0.Is("set") && At(1)?.Kind == TK.Word && SetOptions.Contains(t[1].Text)) return "";
                if (w0.Is("set") && WordAt(1, "transaction")) return "";
                // PRINT produces no message here.
                if (w0.Is("print")) return "";
                // BACKUP/RESTORE DATABASE name TO/FROM DISK = 'file': done by pg_dump/pg_restore (TdsServer.RunTool);
                // taking a database offline/online or changing its recovery model, and DBCC, mean nothing here;
                // shrinking a database is PostgreSQL's VACUUM.
                if ((w0.Is("backup") || w0.Is("restore")) && WordAt(1, "database"))
                {
                    int f = 3;
                    while (At(f) != null && !(At(f).Kind == TK.Str && OpAt(f - 1, "="))) f++;
                    if (At(f) == null) return "";
                    return "\u0001" + w0.Text.ToLowerInvariant() + "\t" + t[2].Text.Trim('"') + "\t" + t[f].Text.Substring(1, t[f].Text.Length - 2).Replace("''", "'");
                }
                if (w0.Is("alter") && WordAt(1, "database")) return "";
                if (w0.Is("dbcc")) return WordAt(1, "shrinkdatabase") || WordAt(1, "shrinkfile") ? "VACUUM" : "";
                // T-SQL lets a common table expression name itself; PostgreSQL asks for RECURSIVE then.
                if (w0.Is("with") && At(1)?.Kind == TK.Word && WordAt(2, "as") && !WordAt(1, "recursive")) w0.Text = "WITH RECURSIVE";
                if (w0.Is("use") && At(1) != null) { res.UseDatabase = t[1].Text.Trim('"'); return ""; }
                if (w0.Is("exec") || w0.Is("execute"))
                {
                    if (OpAt(1, "(")) return "";   // EXEC('dynamic sql') is not supported
                    int j = 1;
                    if (At(j)?.Kind == TK.Param && OpAt(j + 1, "=")) j += 2;  // EXEC @ret = proc
                    int nameEnd = j;
                    while (OpAt(nameEnd + 1, ".")) nameEnd += 2;
                    var name = Text(j, nameEnd).Trim();
                    var args = new List<string>();
                    int s = nameEnd + 1, d = 0;
                    for (int k = s; k <= t.Count; k++)
                    {
                        if (k < t.Count && t[k].IsOp("(")) d++;
                        else if (k < t.Count && t[k].IsOp(")")) d--;
                        if (k == t.Count || (d == 0 && t[k].IsOp(",")))
                        {
                            if (k > s)
                            {
                                int a = s;
                                string arg;
                                if (t[a].Kind == TK.Param && OpAt(a + 1, "=")) arg = t[a].Text.Substring(1).ToLowerInvariant() + " => " + Text(a + 2, k - 1).Trim();
                                else arg = Text(a, k - 1).Trim();
                                // An OUTPUT or OUT marker is dropped, so the variable passed does
                                // not receive the procedure's value as it would in SQL Server.
                                if (arg.EndsWith(" output", StringComparison.OrdinalIgnoreCase) || arg.EndsWith(" out", StringComparison.OrdinalIgnoreCase)) arg = arg.Substring(0, arg.LastIndexOf(' '));
                                args.Add(arg);
                            }
                            s = k + 1;
                        }
                    }
                    return $"SELECT * FROM {name}({string.Join(", ", args)})";
                }
                SelectLists();
                Concatenation();
                return string.Concat(t.Select(k => k.ToString()));
            }
            finally { t = saved; }
        }

        static readonly HashSet<string> SelectListEnd = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "from", "into", "where", "group", "having", "order", "union", "except", "intersect", "for", "option", "limit", "offset", "window" };

        /// <summary>TOP n -> LIMIT n; alias = expr -> expr AS alias; expr 'alias' -> expr AS "alias".</summary>
        void SelectLists()
        {
            for (int i = t.Count - 1; i >= 0; i--)
            {
                if (!t[i].Is("select")) continue;
                int j = i + 1;
                if (WordAt(j, "distinct") || WordAt(j, "all")) j++;
                string limit = null;
                if (WordAt(j, "top"))
                {
                    int s = j, e;
                    if (OpAt(j + 1, "(")) { e = Close(j + 1); limit = Text(j + 2, e - 1).Trim(); }
                    else { e = j + 1; limit = At(e)?.Text; }
                    if (WordAt(e + 1, "percent")) e++;   // TOP n PERCENT: taken as TOP n
                    // WITH TIES is dropped, so LIMIT returns exactly n rows, where SQL Server adds
                    // the rows that tie with the last one in ORDER BY.
                    if (WordAt(e + 1, "with") && WordAt(e + 2, "ties")) e += 2;
                    t.RemoveRange(s, e - s + 1);
                    if (s < t.Count && t[s].Pre == "") t[s].Pre = " ";
                }
                // find the end of the select list and of the whole select at this depth
                int d = 0, listEnd = t.Count - 1, selEnd = t.Count - 1;
                bool listDone = false;
                for (int k = j; k < t.Count; k++)
                {
                    if (t[k].IsOp("(")) d++;
                    else if (t[k].IsOp(")")) { if (d == 0) { if (!listDone) listEnd = k - 1; selEnd = k - 1; break; } d--; }
                    else if (d == 0 && !listDone && t[k].Kind == TK.Word && SelectListEnd.Contains(t[k].Text)) { listEnd = k - 1; listDone = true; }
                    else if (d == 0 && limit != null && t[k].Kind == TK.Word && (t[k].Is("union") || t[k].Is("except") || t[k].Is("intersect") || (t[k].Is("for") && (WordAt(k + 1, "xml") || WordAt(k + 1, "json"))))) { selEnd = k - 1; if (!listDone) listEnd = k - 1; break; }
                }
                if (limit != null) t.Insert(selEnd + 1, new Tok(TK.Raw, " LIMIT " + limit + " "));
                // items
                var items = new List<(int s, int e)>();
                d = 0; int st = j;
                for (int k = j; k <= listEnd + 1 && k <= t.Count; k++)
                {
                    if (k <= listEnd && t[k].IsOp("(")) d++;
                    else if (k <= listEnd && t[k].IsOp(")")) d--;
                    else if (k == listEnd + 1 || (d == 0 && t[k].IsOp(",")))
                    {
                        if (k - 1 >= st) items.Add((st, k - 1));
                        st = k + 1;
                    }
                }
                for (int x = items.Count - 1; x >= 0; x--)
                {
                    var (s, e) = items[x];
                    if ((t[s].Kind == TK.Word || t[s].Kind == TK.QId || t[s].Kind == TK.Str) && OpAt(s + 1, "=") && e > s + 1)
                    {
                        var alias = t[s].Kind == TK.Str ? Quote(t[s].Text.Trim('\'')) : t[s].Text;
                        var pre = t[s].Pre;
                        t.Insert(e + 1, new Tok(TK.Raw, " AS " + alias));
                        t.RemoveRange(s, 2);
                        t[s].Pre = pre;
                    }
                    else if (t[e].Kind == TK.Str && e > s && (t[e - 1].Is("as") || t[e - 1].IsOp(")") || t[e - 1].Kind == TK.QId || t[e - 1].Kind == TK.Raw || t[e - 1].Kind == TK.Num || t[e - 1].Is("end") || t[e - 1].Kind == TK.Word && !IsKeyword(t[e - 1])))
                    {
                        t[e].Text = Quote(t[e].Text.Trim('\''));
                        t[e].Kind = TK.QId;
                        if (!t[e - 1].Is("as")) t[e].Pre = " AS ";
                    }
                }
            }
        }

        static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "select", "like", "then", "else", "when", "is", "in", "and", "or", "not", "return", "values", "by", "escape", "case", "distinct", "all", "top" };
        static bool IsKeyword(Tok k) => Keywords.Contains(k.Text);

        /// <summary>String + -> ||, decided per chain of + operands: one string operand makes the chain text.</summary>
        void Concatenation()
        {
            var plus = new List<int>();
            for (int i = 0; i < t.Count; i++) if (t[i].IsOp("+")) plus.Add(i);
            if (plus.Count == 0) return;
            var chainOf = new Dictionary<int, int>();
            var chains = new List<List<int>>();
            var stringy = new List<bool>();
            foreach (var p in plus)
            {
                int ls = TermStart(p - 1);
                if (ls < 0) continue;   // unary +
                int re = TermEnd(p + 1);
                int prevChain = -1;
                // the left operand ends right after a + of a chain: join it
                if (ls - 1 >= 0 && t[ls - 1].IsOp("+") && chainOf.TryGetValue(ls - 1, out var c0)) prevChain = c0;
                if (prevChain < 0) { chains.Add(new List<int>()); stringy.Add(IsStringTerm(ls, p - 1)); prevChain = chains.Count - 1; }
                chains[prevChain].Add(p);
                chainOf[p] = prevChain;
                if (re >= p + 1 && IsStringTerm(p + 1, re)) stringy[prevChain] = true;
            }
            for (int c = 0; c < chains.Count; c++)
                if (stringy[c]) foreach (var p in chains[c]) t[p].Text = "||";
        }

        int TermStart(int i)
        {
            if (i < 0) return -1;
            var k = t[i];
            if (k.IsOp(")"))
            {
                int o = Open(i);
                if (o > 0 && t[o - 1].Kind == TK.Word && !IsKeyword(t[o - 1]) && !t[o - 1].Is("in")) o--;
                else if (o > 0 && t[o - 1].Kind == TK.Raw && t[o - 1].Text.EndsWith("(") ) o--;
                while (o >= 2 && OpAt(o - 1, ".")) o -= 2;
                return o;
            }
            if (k.Kind == TK.Op) return -1;
            if (k.Kind == TK.Word && IsKeyword(k)) return -1;
            int s = i;
            while (s >= 2 && OpAt(s - 1, ".") && At(s - 2).Kind != TK.Op) s -= 2;
            return s;
        }

        int TermEnd(int i)
        {
            if (i >= t.Count) return i - 1;
            var k = t[i];
            if (k.IsOp("(")) return Close(i);
            if (k.Kind == TK.Raw && k.Text.EndsWith("(")) return Close(i);
            if (k.Kind == TK.Word || k.Kind == TK.QId)
            {
                int e = i;
                while (OpAt(e + 1, ".") && At(e + 2) != null) e += 2;
                if (OpAt(e + 1, "(")) e = Close(e + 1);
                return e;
            }
            return i;
        }

        bool IsStringTerm(int s, int e)
        {
            if (s > e || s < 0) return false;
            var k = t[s];
            if (s == e) return k.Kind == TK.Str || (k.Kind == TK.Param && IsStringParam(k.Text.TrimStart('@').ToLowerInvariant()));
            if (k.Kind == TK.Raw || k.Is("cast"))
            {
                var txt = Text(s, e).Trim().ToLowerInvariant();
                if (txt.StartsWith("to_char(")) return true;
                if (txt.StartsWith("cast")) return Regex.IsMatch(txt, @"\bas\s+(varchar|text|char|character)\b[^()]*(\(\s*\d+\s*\))?\s*\)$");
            }
            if (k.Kind == TK.Word && OpAt(s + 1, "("))
            {
                if (StringFuncs.Contains(k.Text)) return true;
                if (k.Is("isnull") || k.Is("coalesce"))
                {
                    int c = Close(s + 1);
                    foreach (var (a, b) in Args(s + 1, c)) if (IsStringTerm(a, b)) return true;
                }
                return false;
            }
            if (k.IsOp("("))
            {
                // a parenthesized chain: stringy when any of its top-level operands is
                int c = Close(s), d = 0, st = s + 1;
                for (int j = s + 1; j <= c; j++)
                {
                    if (j < c && t[j].IsOp("(")) d++;
                    else if (j < c && t[j].IsOp(")")) d--;
                    else if (j == c || (d == 0 && (t[j].IsOp("+") || t[j].IsOp("||"))))
                    {
                        if (j == c && t[j].IsOp("||")) return true;
                        if (t[j].IsOp("||")) return true;
                        if (IsStringTerm(st, j - 1)) return true;
                        st = j + 1;
                    }
                }
            }
            return false;
        }
    }
}
