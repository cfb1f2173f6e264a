// Part of the SQL Server stand-in (see Program.cs): turns the T-SQL that LINQ to SQL, the
// project's raw queries and its scripts send into SQLite statements.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class TSql
    {
        public class Statement
        {
            public string Sql;          // null: nothing to run (SET, USE, ...)
            public bool ReturnsRows;
            public byte Command;
        }

        enum T { Word, Quoted, String, Number, Variable, Punct, Space }

        class Token
        {
            public T Type;
            public string Text;
            public Token(T type, string text) { Type = type; Text = text; }
            public bool Is(string word) { return Type == T.Word && Text.Equals(word, StringComparison.OrdinalIgnoreCase); }
            public override string ToString() { return Text; }
        }

        /// <summary>Splits a script into batches at lines holding only GO.</summary>
        public static IEnumerable<string> SplitBatches(string script)
        {
            var batch = new StringBuilder();
            foreach (string line in script.Replace("\r\n", "\n").Split('\n'))
            {
                if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    if (batch.ToString().Trim().Length > 0) yield return batch.ToString();
                    batch.Clear();
                }
                else batch.Append(line).Append('\n');
            }
            if (batch.ToString().Trim().Length > 0) yield return batch.ToString();
        }

        public static List<Statement> Translate(string tsql)
        {
            var result = new List<Statement>();
            foreach (var statement in Split(Tokenize(tsql)))
            {
                var tokens = statement;
                var first = tokens.First(t => t.Type != T.Space);
                string keyword = first.Text.ToUpperInvariant();
                // SET, USE and PRINT are dropped and answered with an empty result, so SET
                // options, a change of database and PRINT messages have no effect here. SQL Server
                // applies them or sends the messages.
                if (keyword == "SET" || keyword == "USE" || keyword == "PRINT")
                {
                    result.Add(new Statement());
                    continue;
                }
                string sql = Render(Rewrite(tokens));
                if (keyword == "CREATE" || keyword == "ALTER") sql = TranslateDdl(sql);
                result.Add(new Statement
                {
                    Sql = sql,
                    ReturnsRows = keyword == "SELECT",
                    Command = keyword == "SELECT" ? Database.CmdSelect : keyword == "INSERT" ? Database.CmdInsert
                        : keyword == "UPDATE" ? Database.CmdUpdate : keyword == "DELETE" ? Database.CmdDelete : Database.CmdOther
                });
            }
            return result;
        }

        static List<Token> Tokenize(string s)
        {
            var tokens = new List<Token>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < s.Length && char.IsWhiteSpace(s[i])) i++;
                    tokens.Add(new Token(T.Space, " "));
                }
                else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-')
                {
                    while (i < s.Length && s[i] != '\n') i++;
                    tokens.Add(new Token(T.Space, " "));
                }
                else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? s.Length : end + 2;
                    tokens.Add(new Token(T.Space, " "));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    int open = i++;
                    while (i < s.Length)
                    {
                        if (s[i] == '\'' && i + 1 < s.Length && s[i + 1] == '\'') i += 2;
                        else if (s[i] == '\'') { i++; break; }
                        else i++;
                    }
                    tokens.Add(new Token(T.String, s.Substring(open, i - open)));
                }
                else if (c == '[')
                {
                    int end = s.IndexOf(']', i);
                    i = end < 0 ? s.Length : end + 1;
                    tokens.Add(new Token(T.Quoted, s.Substring(start, i - start)));
                }
                else if (c == '@')
                {
                    i++;
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@')) i++;
                    tokens.Add(new Token(T.Variable, s.Substring(start, i - start)));
                }
                else if (char.IsDigit(c))
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                    tokens.Add(new Token(T.Number, s.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    tokens.Add(new Token(T.Word, s.Substring(start, i - start)));
                }
                else
                {
                    i++;
                    tokens.Add(new Token(T.Punct, c.ToString()));
                }
            }
            return tokens;
        }

        static readonly string[] Starters = { "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER",
            "SET", "USE", "PRINT", "DECLARE", "EXEC", "BEGIN", "COMMIT", "ROLLBACK" };

        /// <summary>Splits a batch into statements: at ';' and where a new statement's keyword starts.</summary>
        static List<List<Token>> Split(List<Token> tokens)
        {
            var statements = new List<List<Token>>();
            var current = new List<Token>();
            int depth = 0;
            Token previous = null;
            foreach (var t in tokens)
            {
                if (t.Type == T.Punct && t.Text == "(") depth++;
                if (t.Type == T.Punct && t.Text == ")") depth--;
                if (depth == 0 && t.Type == T.Punct && t.Text == ";")
                {
                    statements.Add(current); current = new List<Token>(); previous = null;
                    continue;
                }
                if (depth == 0 && t.Type == T.Word && previous != null && StartsStatement(t, previous, current))
                {
                    statements.Add(current); current = new List<Token>();
                }
                current.Add(t);
                if (t.Type != T.Space) previous = t;
            }
            statements.Add(current);
            return statements.Where(s => s.Any(t => t.Type != T.Space)).ToList();
        }

        static bool StartsStatement(Token t, Token previous, List<Token> current)
        {
            string word = t.Text.ToUpperInvariant();
            if (Array.IndexOf(Starters, word) < 0) return false;
            var first = current.First(x => x.Type != T.Space);
            if ((word == "DELETE" || word == "UPDATE") && previous.Is("ON")) return false;
            if (word == "SELECT")
            {
                if (previous.Is("UNION") || previous.Is("ALL") || previous.Is("EXCEPT") || previous.Is("INTERSECT")) return false;
                if (first.Is("INSERT") && !current.Any(x => x.Is("VALUES"))) return false;
            }
            if (word == "SET" && first.Is("UPDATE") && !current.Any(x => x.Is("SET"))) return false;
            return true;
        }

        /// <summary>T-SQL spellings turned into SQLite's, token by token.</summary>
        static List<Token> Rewrite(List<Token> tokens)
        {
            var output = new List<Token>();
            for (int i = 0; i < tokens.Count; i++)
            {
                var t = tokens[i];
                // [dbo].[X] -> [X]
                if ((t.Is("dbo") || t.Text.Equals("[dbo]", StringComparison.OrdinalIgnoreCase)) && Next(tokens, i) is int dot
                    && tokens[dot].Text == ".")
                {
                    i = dot;
                    continue;
                }
                if (t.Type == T.String && (t.Text[0] != '\''))
                {
                    output.Add(new Token(T.String, t.Text.Substring(1)));
                    continue;
                }
                if (t.Is("SCOPE_IDENTITY") && Next(tokens, i) is int paren && tokens[paren].Text == "(")
                {
                    // last_insert_rowid() gives 0 on a connection that has inserted nothing, where
                    // SQL Server's SCOPE_IDENTITY() gives NULL.
                    output.Add(new Token(T.Word, "last_insert_rowid()"));
                    i = Next(tokens, paren) ?? paren;
                    continue;
                }
                if (t.Is("CONVERT"))
                {
                    int open = Next(tokens, i) ?? -1;
                    int comma = -1, close = -1, depth = 0;
                    for (int j = open; j < tokens.Count && open >= 0; j++)
                    {
                        if (tokens[j].Text == "(") depth++;
                        else if (tokens[j].Text == ")" && --depth == 0) { close = j; break; }
                        else if (tokens[j].Text == "," && depth == 1 && comma < 0) comma = j;
                    }
                    if (comma > 0 && close > 0)
                    {
                        var type = tokens.GetRange(open + 1, comma - open - 1);
                        var expression = Rewrite(tokens.GetRange(comma + 1, close - comma - 1));
                        output.Add(new Token(T.Word, "CAST("));
                        output.AddRange(expression);
                        output.Add(new Token(T.Word, " AS " + SqliteType(Render(type)) + ")"));
                        i = close;
                        continue;
                    }
                }
                if (t.Is("TOP") && PreviousWord(output) is Token select && (select.Is("SELECT") || select.Is("DISTINCT")))
                {
                    int at = Next(tokens, i) ?? -1;
                    string count = null;
                    int end = at;
                    if (at >= 0 && tokens[at].Text == "(")
                    {
                        int n = Next(tokens, at) ?? -1;
                        int close = Next(tokens, n) ?? -1;
                        count = n >= 0 ? tokens[n].Text : null;
                        end = close;
                    }
                    else if (at >= 0) count = tokens[at].Text;
                    if (count != null)
                    {
                        // LIMIT goes where this SELECT ends: the end of the statement or of its parentheses.
                        int depth = 0, stop = tokens.Count;
                        for (int j = end + 1; j < tokens.Count; j++)
                        {
                            if (tokens[j].Text == "(") depth++;
                            else if (tokens[j].Text == ")" && --depth < 0) { stop = j; break; }
                        }
                        var rest = Rewrite(tokens.GetRange(end + 1, stop - end - 1));
                        output.AddRange(rest);
                        output.Add(new Token(T.Word, " LIMIT " + count));
                        i = stop - 1;
                        continue;
                    }
                }
                output.Add(t);
            }
            return output;
        }

        static int? Next(List<Token> tokens, int i)
        {
            for (int j = i + 1; j < tokens.Count; j++)
                if (tokens[j].Type != T.Space) return j;
            return null;
        }

        static Token PreviousWord(List<Token> output)
        {
            for (int j = output.Count - 1; j >= 0; j--)
                if (output[j].Type != T.Space) return output[j];
            return null;
        }

        static string Render(List<Token> tokens)
        {
            var s = new StringBuilder();
            foreach (var t in tokens) s.Append(t.Text);
            return s.ToString().Trim();
        }

        static string SqliteType(string type)
        {
            string t = type.Trim().ToUpperInvariant();
            if (t.Contains("INT") || t == "BIT") return "INTEGER";
            if (t.Contains("CHAR") || t.Contains("TEXT")) return "TEXT";
            if (t.Contains("FLOAT") || t.Contains("REAL") || t.Contains("DECIMAL") || t.Contains("NUMERIC") || t.Contains("MONEY")) return "REAL";
            if (t.Contains("DATE")) return "TEXT";
            return t;
        }

        /// <summary>CREATE TABLE as SQL Server takes it, made SQLite's.</summary>
        static string TranslateDdl(string sql)
        {
            // Any IDENTITY(seed, step) is dropped, so keys start at 1 and go up by 1 whatever seed
            // and step the script declared, unlike SQL Server.
            sql = Regex.Replace(sql, @"\bINT\s+IDENTITY\s*(\(\s*\d+\s*,\s*\d+\s*\))?\s+NOT\s+NULL\s+PRIMARY\s+KEY(\s+CLUSTERED)?",
                "INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\b(NON)?CLUSTERED\b", "", RegexOptions.IgnoreCase);
            // SQLite's NOCASE folds only ASCII letters, so 'Á' and 'á' still differ here, while
            // SQL Server's case-insensitive collation treats them as equal.
            sql = Regex.Replace(sql, @"\bN?(VAR)?CHAR\s*\(\s*(\d+|MAX)\s*\)", m => m.Value + " COLLATE NOCASE", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bON\s+\[?PRIMARY\]?", "", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bDATETIME\b", "DATETIME COLLATE SQLDATETIME", RegexOptions.IgnoreCase);
            return sql;
        }
    }
}
