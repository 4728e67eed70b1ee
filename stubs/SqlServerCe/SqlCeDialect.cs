// Part of the stand-in for Microsoft SQL Server Compact (Windows only): turns the SQL Server Compact
// dialect that LINQ to SQL (in its SQL CE mode) and the program write into SQLite's. Only the forms
// these callers write are handled: SELECT TOP, CONVERT, @@IDENTITY, N'...' literals,
// INFORMATION_SCHEMA.TABLES/COLUMNS and IDENTITY key columns in CREATE TABLE.
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    internal static class SqlCeDialect
    {
        private static readonly Regex IdentityKey = new Regex(
            @"\b(?:INT|INTEGER|BIGINT)\s+IDENTITY\s*(?:\(\s*\d+\s*,\s*\d+\s*\))?\s*(?:NOT\s+NULL\s+)?PRIMARY\s+KEY",
            RegexOptions.IgnoreCase);

        private const string Tables =
            "(SELECT name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type = 'table')";

        private const string Columns =
            "(SELECT m.name AS TABLE_NAME, c.name AS COLUMN_NAME, c.type AS DATA_TYPE, c.cid + 1 AS ORDINAL_POSITION" +
            " FROM sqlite_master AS m JOIN pragma_table_info(m.name) AS c WHERE m.type = 'table')";

        public static string ToSqlite(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            sql = DropNationalPrefix(sql);
            sql = ReplaceWord(sql, "@@IDENTITY", "last_insert_rowid()");
            sql = ReplaceWord(sql, "INFORMATION_SCHEMA.TABLES", Tables);
            sql = ReplaceWord(sql, "INFORMATION_SCHEMA.COLUMNS", Columns);
            sql = ConvertToCast(sql);
            sql = TopToLimit(sql);
            sql = IdentityKey.Replace(sql, "INTEGER PRIMARY KEY AUTOINCREMENT");
            return sql;
        }

        /// <summary>
        /// N'text' is SQL Server's Unicode literal; SQLite's literals are all Unicode.
        /// </summary>
        private static string DropNationalPrefix(string sql)
        {
            var result = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                int next = Skip(sql, i);
                if (next > i)
                {
                    result.Append(sql, i, next - i);
                    i = next;
                    continue;
                }
                if ((sql[i] == 'N' || sql[i] == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'' && (i == 0 || !IsWordChar(sql[i - 1])))
                {
                    i++;
                    continue;
                }
                result.Append(sql[i]);
                i++;
            }
            return result.ToString();
        }

        private static string ReplaceWord(string sql, string word, string replacement)
        {
            int at = IndexOfWord(sql, word, 0);
            while (at >= 0)
            {
                sql = sql.Substring(0, at) + replacement + sql.Substring(at + word.Length);
                at = IndexOfWord(sql, word, at + replacement.Length);
            }
            return sql;
        }

        /// <summary>
        /// CONVERT(type, expression) becomes CAST(expression AS type).
        /// </summary>
        private static string ConvertToCast(string sql)
        {
            int at = IndexOfWord(sql, "CONVERT", 0);
            while (at >= 0)
            {
                int open = SkipSpaces(sql, at + "CONVERT".Length);
                if (open < sql.Length && sql[open] == '(')
                {
                    int close = FindClose(sql, open + 1);
                    // SQL Server Compact also accepts a third style argument in CONVERT. This
                    // translation does not handle it, and it stays in the expression that goes
                    // into the CAST.
                    int comma = FindTopLevel(sql, open + 1, close, ',');
                    if (close > 0 && comma > 0)
                    {
                        string type = sql.Substring(open + 1, comma - open - 1).Trim();
                        string expression = sql.Substring(comma + 1, close - comma - 1).Trim();
                        string cast = "CAST(" + expression + " AS " + type + ")";
                        sql = sql.Substring(0, at) + cast + sql.Substring(close + 1);
                    }
                }
                at = IndexOfWord(sql, "CONVERT", at + 1);
            }
            return sql;
        }

        /// <summary>
        /// SELECT TOP (n) ... becomes SELECT ... LIMIT n, the LIMIT closing the same SELECT (the end of
        /// the text or of the parentheses that hold it).
        /// </summary>
        private static string TopToLimit(string sql)
        {
            int at = IndexOfWord(sql, "TOP", 0);
            while (at >= 0)
            {
                int start = SkipSpaces(sql, at + 3);
                int end;
                string count;
                if (start < sql.Length && sql[start] == '(')
                {
                    end = FindClose(sql, start + 1);
                    count = end > 0 ? sql.Substring(start + 1, end - start - 1).Trim() : null;
                    end++;
                }
                else
                {
                    end = start;
                    while (end < sql.Length && (IsWordChar(sql[end]) || sql[end] == '@'))
                        end++;
                    count = sql.Substring(start, end - start);
                }
                if (!string.IsNullOrEmpty(count))
                {
                    int scopeEnd = FindClose(sql, end);
                    if (scopeEnd < 0)
                        scopeEnd = sql.Length;
                    string tail = sql.Substring(end, scopeEnd - end).TrimEnd();
                    bool semicolon = tail.EndsWith(";");
                    if (semicolon)
                        tail = tail.Substring(0, tail.Length - 1);
                    sql = sql.Substring(0, at) + tail.TrimStart() + " LIMIT " + count + (semicolon ? ";" : "") + sql.Substring(scopeEnd);
                }
                at = IndexOfWord(sql, "TOP", at + 1);
            }
            return sql;
        }

        private static int IndexOfWord(string sql, string word, int from)
        {
            int i = from;
            while (i < sql.Length)
            {
                int next = Skip(sql, i);
                if (next > i)
                {
                    i = next;
                    continue;
                }
                if (string.Compare(sql, i, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0
                    && (i == 0 || !IsWordChar(sql[i - 1]))
                    && (i + word.Length >= sql.Length || !IsWordChar(sql[i + word.Length])))
                {
                    return i;
                }
                i++;
            }
            return -1;
        }

        /// <summary>
        /// The closing parenthesis at depth 0 from <paramref name="from"/>, or -1.
        /// </summary>
        private static int FindClose(string sql, int from)
        {
            int depth = 0;
            int i = from;
            while (i < sql.Length)
            {
                int next = Skip(sql, i);
                if (next > i)
                {
                    i = next;
                    continue;
                }
                if (sql[i] == '(')
                    depth++;
                else if (sql[i] == ')')
                {
                    if (depth == 0)
                        return i;
                    depth--;
                }
                i++;
            }
            return -1;
        }

        private static int FindTopLevel(string sql, int from, int to, char c)
        {
            int depth = 0;
            int i = from;
            while (i < to)
            {
                int next = Skip(sql, i);
                if (next > i)
                {
                    i = next;
                    continue;
                }
                if (sql[i] == '(')
                    depth++;
                else if (sql[i] == ')')
                    depth--;
                else if (sql[i] == c && depth == 0)
                    return i;
                i++;
            }
            return -1;
        }

        /// <summary>
        /// Past a quoted literal or a [bracketed] name starting at <paramref name="i"/>; else <paramref name="i"/>.
        /// </summary>
        private static int Skip(string sql, int i)
        {
            char c = sql[i];
            char close = c == '\'' ? '\'' : c == '[' ? ']' : c == '"' ? '"' : '\0';
            if (close == '\0')
                return i;
            int j = i + 1;
            while (j < sql.Length)
            {
                if (sql[j] == close)
                {
                    if (close != ']' && j + 1 < sql.Length && sql[j + 1] == close)
                    {
                        j += 2;
                        continue;
                    }
                    return j + 1;
                }
                j++;
            }
            return sql.Length;
        }

        private static int SkipSpaces(string sql, int i)
        {
            while (i < sql.Length && char.IsWhiteSpace(sql[i]))
                i++;
            return i;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '@';
        }
    }
}
