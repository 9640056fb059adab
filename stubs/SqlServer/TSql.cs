// Stand-in for SQL Server: rewrites the T-SQL forms that QuariDex's SQL uses and PostgreSQL lacks
// (top n, isnull, 0x literals, update ... from ... join, output inserted, count as int, like without
// regard to case, dbo./[brackets], and the DDL of the schema file) into PostgreSQL. Nothing more.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class TSql
    {
        const RegexOptions AnyCase = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        /// <summary>
        /// Only bracketed names made of word characters lose their brackets; SQL Server also
        /// accepts brackets around names with spaces or other characters, which pass through
        /// unchanged here.
        /// </summary>
        static readonly Regex Brackets = new Regex(@"\[(\w+)\]");
        static readonly Regex Dbo = new Regex(@"\bdbo\.", AnyCase);
        static readonly Regex IsNull = new Regex(@"\bisnull\s*\(", AnyCase);
        static readonly Regex Like = new Regex(@"\b(not\s+)?like\b", AnyCase);
        static readonly Regex Count = new Regex(@"\bcount\s*\(", AnyCase);
        /// <summary>
        /// top n percent and top with ties are not handled here (only the number moves to a limit
        /// clause), while SQL Server supports both.
        /// </summary>
        static readonly Regex Top = new Regex(@"\bselect\s+(distinct\s+)?top(?:\s*\(([^()]+)\)|\s+(\d+|@\w+))\s*", AnyCase);
        static readonly Regex Output = new Regex(@"\boutput\s+(inserted\.(?:\w+|\*)(?:\s*,\s*inserted\.\w+)*)\s*", AnyCase);
        static readonly Regex Update = new Regex(@"^\s*update\s+(\w+)\s+set\b", AnyCase);
        static readonly Regex FromItem = new Regex(@"^\s*(\w+)(?:\s+(?:as\s+)?(?!on\b)(\w+))?\s*(?:\bon\b(.*))?$", AnyCase);
        static readonly Regex CreateTable = new Regex(@"\bcreate\s+table\s+(\w+)\s*\(", AnyCase);
        static readonly Regex Column = new Regex(@"^\s*(\w+)\s+(\w+)(\s*\([^)]*\))?(.*)$", AnyCase);
        static readonly Regex Identity = new Regex(@"\bidentity\b(?:\s*\(\s*(\d+)\s*,\s*(\d+)\s*\))?", AnyCase);
        static readonly Regex CreateFunction = new Regex(@"^\s*create\s+function\s+(\w+)\s*\(", AnyCase);
        static readonly Regex FunctionBody = new Regex(@"^\s*returns\s+(\w+)(\s*\([^)]*\))?\s+as\s+begin\s+return\s+(.*?)\s*;?\s*end\s*;?\s*$", AnyCase);
        static readonly Regex Hex = new Regex(@"\b0x([0-9a-f]*)\b", AnyCase);

        /// <summary>Rewrites one T-SQL command text (one batch) into PostgreSQL.</summary>
        public static string ToPostgres(string sql)
        {
            var literals = new List<string>();
            string s = Mask(sql, literals);
            s = Brackets.Replace(s, "$1");
            s = Dbo.Replace(s, "");
            // coalesce takes its result type from all its arguments, whereas SQL Server's isnull
            // takes the type of its first argument.
            s = IsNull.Replace(s, "coalesce(");
            // text columns use the case-insensitive collation "ci", which PostgreSQL 15 cannot match with LIKE
            s = Like.Replace(s, m => "collate \"default\" " + m.Groups[1].Value + "ilike");
            s = CountAsInt(s);
            s = TopToLimit(s);
            s = OutputToReturning(s);
            s = UpdateFrom(s);
            s = Table(s);
            s = Function(s);
            s = Hex.Replace(s, m => "'\\x" + m.Groups[1].Value.ToLowerInvariant() + "'::bytea");
            return Unmask(s, literals);
        }

        // Replaces each string literal and quoted name by \u0001n\u0001 and drops comments, so that the
        // rewrites below see only SQL text.
        static string Mask(string sql, List<string> literals)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    int j = i + 1;
                    // '' inside a string literal is a quote, not its end
                    while (j < sql.Length && (sql[j] != c || c == '\'' && j + 1 < sql.Length && sql[j + 1] == '\''))
                        j += sql[j] == c ? 2 : 1;
                    literals.Add(sql.Substring(i, System.Math.Min(j + 1, sql.Length) - i));
                    sb.Append('\u0001').Append(literals.Count - 1).Append('\u0001');
                    i = j;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n')
                        i++;
                    sb.Append('\n');
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2);
                    i = end < 0 ? sql.Length : end + 1;
                    sb.Append(' ');
                }
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        static string Unmask(string s, List<string> literals)
        {
            return Regex.Replace(s, "\u0001(\\d+)\u0001", m => literals[int.Parse(m.Groups[1].Value)]);
        }

        // count(...) is int in SQL Server and bigint in PostgreSQL; callers cast it with (int).
        static string CountAsInt(string s)
        {
            for (var m = Count.Match(s); m.Success; m = Count.Match(s, m.Index + 5 + m.Length))
            {
                int close = Close(s, m.Index + m.Length - 1);
                s = s.Substring(0, m.Index) + "cast(" + s.Substring(m.Index, close + 1 - m.Index) + " as int)" + s.Substring(close + 1);
            }
            return s;
        }

        // select top n ... → select ... limit n, with the limit at the end of that select (also in subqueries).
        static string TopToLimit(string s)
        {
            for (var m = Top.Match(s); m.Success; m = Top.Match(s))
            {
                string n = m.Groups[2].Success ? m.Groups[2].Value.Trim() : m.Groups[3].Value;
                int end = StatementEnd(s, m.Index + m.Length);
                s = s.Substring(0, end).TrimEnd() + " limit " + n + s.Substring(end);
                s = s.Substring(0, m.Index) + "select " + m.Groups[1].Value + s.Substring(m.Index + m.Length);
            }
            return s;
        }

        // insert into T (..) output inserted.K values (..) → insert into T (..) values (..) returning K (also inserted.*, and on update)
        static string OutputToReturning(string s)
        {
            // Only the first output clause of the batch is rewritten, and only inserted columns;
            // SQL Server also allows deleted columns and one output clause per statement.
            var m = Output.Match(s);
            if (!m.Success)
                return s;
            s = s.Remove(m.Index, m.Length);
            int end = StatementEnd(s, m.Index);
            return s.Substring(0, end).TrimEnd() + " returning " + Regex.Replace(m.Groups[1].Value, @"inserted\.", "", AnyCase) + s.Substring(end);
        }

        // update t set .. from a x join t y on c1 [join b z on c2] where w
        //   → update t y set .. from a x, b z where (c1) and (c2) and (w)
        static string UpdateFrom(string s)
        {
            // Only the first update statement of the batch is rewritten, and only inner joins are
            // understood, while SQL Server also takes outer joins in an update's from clause.
            var m = Update.Match(s);
            if (!m.Success)
                return s;
            int from = Keyword(s, "from", m.Index + m.Length);
            if (from < 0)
                return s;
            int where = Keyword(s, "where", from);
            string target = m.Groups[1].Value, alias = null;
            var tables = new List<string>();
            var conditions = new List<string>();
            string list = s.Substring(from + 4, (where < 0 ? s.Length : where) - from - 4);
            foreach (string item in Regex.Split(list, @"\b(?:inner\s+)?join\b", AnyCase))
            {
                var im = FromItem.Match(item);
                if (!im.Success)
                    return s;
                string table = im.Groups[1].Value, name = im.Groups[2].Success ? im.Groups[2].Value : table;
                if (im.Groups[3].Success)
                    conditions.Add("(" + im.Groups[3].Value.Trim() + ")");
                if (alias == null && (Same(table, target) || Same(name, target)))
                {
                    target = table;
                    alias = name;
                }
                else
                    tables.Add(table + " " + name);
            }
            if (alias == null)
                return s;
            if (where >= 0)
                conditions.Add("(" + s.Substring(where + 5).Trim() + ")");
            string sets = s.Substring(m.Index + m.Length, from - m.Index - m.Length).Trim();
            return "update " + target + " " + alias + " set " + sets + (tables.Count > 0 ? " from " + string.Join(", ", tables) : "")
                + (conditions.Count > 0 ? " where " + string.Join(" and ", conditions) : "");
        }

        // create table T (..): maps the column types (see PgType) and identity(s,i); a timestamp
        // (row version) column gets a trigger that gives it a new value on every insert and update.
        static string Table(string s)
        {
            for (var m = CreateTable.Match(s); m.Success; m = CreateTable.Match(s, m.Index + m.Length))
            {
                int open = m.Index + m.Length - 1, close = Close(s, open);
                string rowVersion = null;
                var columns = SplitTopLevel(s.Substring(open + 1, close - open - 1));
                for (int i = 0; i < columns.Count; i++)
                {
                    var c = Column.Match(columns[i]);
                    string name = c.Groups[1].Value.ToLowerInvariant();
                    if (!c.Success || name == "constraint" || name == "primary" || name == "foreign" || name == "unique" || name == "check")
                        continue;
                    if (c.Groups[2].Value.ToLowerInvariant() == "timestamp")
                        rowVersion = name;
                    string rest = Identity.Replace(c.Groups[4].Value, im => "generated by default as identity"
                        + (im.Groups[1].Success && (im.Groups[1].Value != "1" || im.Groups[2].Value != "1")
                            ? " (start with " + im.Groups[1].Value + " increment by " + im.Groups[2].Value + ")" : ""));
                    columns[i] = "\n    " + c.Groups[1].Value + " " + PgType(c.Groups[2].Value, c.Groups[3].Value.Trim(), true) + rest;
                }
                string trigger = rowVersion == null ? "" : ";\ncreate trigger " + m.Groups[1].Value + "_rowversion before insert or update on "
                    + m.Groups[1].Value + " for each row execute function rowversion('" + rowVersion + "')";
                s = s.Substring(0, open + 1) + string.Join(",", columns) + "\n)" + trigger + s.Substring(close + 1);
            }
            return s;
        }

        static string PgType(string type, string args, bool collate)
        {
            string ci = collate ? " collate ci" : "";
            switch (type.ToLowerInvariant())
            {
                case "nvarchar":
                case "varchar":
                    return args.ToLowerInvariant().Contains("max") ? "text" + ci : "varchar" + args + ci;
                case "nchar":
                case "char":
                    return "char" + args + ci;
                case "ntext":
                case "text":
                    return "text" + ci;
                // timestamp keeps microseconds, while SQL Server's datetime rounds to steps of
                // about 3 ms, so stored times can differ in their last digits.
                case "datetime":
                    return "timestamp";
                // smallint accepts any small integer, while a SQL Server bit stores only 0 and 1,
                // turning a nonzero value into 1.
                case "bit":
                    return "smallint";
                case "uniqueidentifier":
                    return "uuid";
                case "money":
                    return "numeric(19,4)";
                case "image":
                case "varbinary":
                case "timestamp":
                    return "bytea";
                default:
                    return type + args;
            }
        }

        // create function F(@a int, ..) returns int as begin return (query) end → an SQL function.
        static string Function(string s)
        {
            // Only the first create function of a batch, and only a scalar function whose body is
            // a single return, is converted; any other is left as T-SQL, unlike SQL Server, which
            // accepts any function body.
            var m = CreateFunction.Match(s);
            if (!m.Success)
                return s;
            int close = Close(s, m.Index + m.Length - 1);
            var body = FunctionBody.Match(s.Substring(close + 1));
            if (!body.Success)
                return s;
            var types = new List<string>();
            string expression = body.Groups[3].Value;
            foreach (string parameter in SplitTopLevel(s.Substring(m.Index + m.Length, close - m.Index - m.Length)))
            {
                var p = Regex.Match(parameter, @"^\s*@(\w+)\s+(\w+)(\s*\([^)]*\))?\s*$");
                if (!p.Success)
                    continue;
                types.Add(PgType(p.Groups[2].Value, p.Groups[3].Value.Trim(), false));
                expression = Regex.Replace(expression, "@" + p.Groups[1].Value + @"\b", "$$" + types.Count, AnyCase);
            }
            return "create function " + m.Groups[1].Value + "(" + string.Join(", ", types) + ") returns "
                + PgType(body.Groups[1].Value, body.Groups[2].Value.Trim(), false) + " language sql as $$ select " + expression + " $$";
        }

        static bool Same(string a, string b)
        {
            return string.Equals(a, b, System.StringComparison.OrdinalIgnoreCase);
        }

        // index of the ')' that closes the '(' at open
        static int Close(string s, int open)
        {
            int depth = 0;
            for (int i = open; i < s.Length; i++)
            {
                if (s[i] == '(')
                    depth++;
                else if (s[i] == ')' && --depth == 0)
                    return i;
            }
            return s.Length;
        }

        // end of the statement that goes on at start: a ')' that closes its subquery, a ';', or the end
        static int StatementEnd(string s, int start)
        {
            int depth = 0;
            for (int i = start; i < s.Length; i++)
            {
                if (s[i] == '(')
                    depth++;
                else if (s[i] == ')' && depth-- == 0 || s[i] == ';' && depth == 0)
                    return i;
            }
            return s.Length;
        }

        // index of the keyword at the same parenthesis depth as start, or -1
        static int Keyword(string s, string word, int start)
        {
            foreach (Match m in new Regex(@"\b" + word + @"\b", AnyCase).Matches(s, start))
            {
                int depth = 0;
                for (int i = start; i < m.Index; i++)
                    depth += s[i] == '(' ? 1 : s[i] == ')' ? -1 : 0;
                if (depth == 0)
                    return m.Index;
            }
            return -1;
        }

        static List<string> SplitTopLevel(string s)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '(')
                    depth++;
                else if (s[i] == ')')
                    depth--;
                else if (s[i] == ',' && depth == 0)
                {
                    parts.Add(s.Substring(start, i - start));
                    start = i + 1;
                }
            }
            parts.Add(s.Substring(start));
            return parts;
        }
    }
}
