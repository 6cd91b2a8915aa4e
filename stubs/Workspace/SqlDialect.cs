// Part of the stand-in for the analytics server's workspace (see Interfaces.cs): translates one
// statement of the server's SQL dialect into SQLite's.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace GARRETRA
{
    /// <summary>
    /// One statement translated for SQLite: its text, the string constants taken out as
    /// parameters, the two-level names (libref, member) it names and its firstobs/obs options.
    /// </summary>
    public class SqlStatement
    {
        public string Text;
        public string Verb;
        public readonly List<KeyValuePair<string, object>> Parameters = new List<KeyValuePair<string, object>>();
        public readonly List<string[]> Members = new List<string[]>();
        public long FirstObs = 1;
        public long Obs = -1;
    }

    public static class SqlDialect
    {
        enum Kind { Word, String, Number, Symbol }

        class Token
        {
            public Kind Kind;
            public string Text;
            public string Space;
            public string Value;
        }

        static readonly DateTime s_epoch = new DateTime(1960, 1, 1);

        static readonly Dictionary<string, string> s_words = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "EQ", "=" }, { "NE", "<>" }, { "GT", ">" }, { "LT", "<" }, { "GE", ">=" }, { "LE", "<=" }
        };

        /// <summary>
        /// Only these functions and NMISS are renamed; any other function of the dialect passes
        /// through unchanged, so SQLite rejects the ones it lacks, unlike the server, which runs
        /// them.
        /// </summary>
        static readonly Dictionary<string, string> s_functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "N", "COUNT" }, { "MEAN", "AVG" }, { "UPCASE", "UPPER" }, { "LOWCASE", "LOWER" }, { "STRIP", "TRIM" }
        };

        /// <summary>
        /// Name literals ('x'n) become quoted names, date constants ('01JAN2020'd, 'dt', 't') become
        /// the server's numbers (days or seconds since 1960), libref.member becomes schema."member"
        /// with its dataset options read and dropped, and the operators and functions that differ
        /// are renamed (NMISS(x) counts the nulls). String constants become parameters unless
        /// <paramref name="parameters"/> is false (a view keeps them in its text).
        /// </summary>
        public static SqlStatement Translate(string sql, Func<string, bool> isLibref, bool parameters)
        {
            var result = new SqlStatement();
            List<Token> tokens = Tokenize(sql);
            var text = new StringBuilder();
            var closeAt = new Stack<int>();
            int depth = 0;
            for (int i = 0; i < tokens.Count; i++)
            {
                Token token = tokens[i];
                Token next = i + 1 < tokens.Count ? tokens[i + 1] : null;
                string output = token.Text;
                if (token.Kind == Kind.String)
                {
                    string suffix = next != null && next.Space.Length == 0 && next.Kind == Kind.Word ? next.Text.ToLowerInvariant() : null;
                    if (suffix == "n")
                    {
                        output = Quote(token.Value);
                        i++;
                    }
                    else if (suffix == "d" || suffix == "dt" || suffix == "t")
                    {
                        output = DateConstant(token.Value, suffix);
                        i++;
                    }
                    else if (parameters)
                    {
                        output = "@p" + result.Parameters.Count;
                        result.Parameters.Add(new KeyValuePair<string, object>(output, token.Value));
                    }
                    else
                    {
                        output = "'" + token.Value.Replace("'", "''") + "'";
                    }
                }
                else if (token.Kind == Kind.Word)
                {
                    if (result.Verb == null)
                        result.Verb = token.Text.ToLowerInvariant();
                    else if (result.Members.Count == 0 && (result.Verb == "create" || result.Verb == "drop") && !result.Verb.Contains(" "))
                        result.Verb += " " + token.Text.ToLowerInvariant();

                    string member = null;
                    int last = i + 2;
                    if (next != null && next.Text == "." && next.Space.Length == 0 && last < tokens.Count
                        && tokens[last].Space.Length == 0 && isLibref(token.Text))
                    {
                        if (tokens[last].Kind == Kind.Word)
                            member = tokens[last].Text;
                        else if (tokens[last].Kind == Kind.String && last + 1 < tokens.Count
                            && tokens[last + 1].Space.Length == 0 && tokens[last + 1].Text.Equals("n", StringComparison.OrdinalIgnoreCase))
                            member = tokens[last++].Value;
                    }
                    if (member != null)
                    {
                        result.Members.Add(new[] { token.Text.ToUpperInvariant(), member });
                        output = SchemaOf(token.Text) + "." + Quote(member);
                        i = last;
                        if (i + 3 < tokens.Count && tokens[i + 1].Text == "(" && tokens[i + 2].Kind == Kind.Word && tokens[i + 3].Text == "=")
                            i = ReadOptions(tokens, i + 2, result);
                    }
                    else if (s_words.ContainsKey(token.Text))
                    {
                        output = s_words[token.Text];
                    }
                    else if (token.Text.Equals("MISSING", StringComparison.OrdinalIgnoreCase) && i > 0
                        && (tokens[i - 1].Text.Equals("IS", StringComparison.OrdinalIgnoreCase) || tokens[i - 1].Text.Equals("NOT", StringComparison.OrdinalIgnoreCase)))
                    {
                        output = "NULL";
                    }
                    else if (next != null && next.Text == "(")
                    {
                        if (token.Text.Equals("NMISS", StringComparison.OrdinalIgnoreCase))
                        {
                            output = "(COUNT(*)-COUNT";
                            closeAt.Push(depth);
                        }
                        else if (s_functions.ContainsKey(token.Text))
                        {
                            output = s_functions[token.Text];
                        }
                    }
                }
                else if (token.Text == "^=" || token.Text == "~=")
                {
                    output = "<>";
                }
                else if (token.Text == "(")
                {
                    depth++;
                }
                else if (token.Text == ")")
                {
                    depth--;
                    if (closeAt.Count > 0 && closeAt.Peek() == depth)
                    {
                        closeAt.Pop();
                        output += ")";
                    }
                }
                text.Append(token.Space).Append(output);
            }

            if (result.Verb == "select" && (result.FirstObs > 1 || result.Obs >= 0))
            {
                text.Append(" LIMIT @limit OFFSET @offset");
                long limit = result.Obs < 0 ? -1 : Math.Max(0, result.Obs - result.FirstObs + 1);
                result.Parameters.Add(new KeyValuePair<string, object>("@limit", limit));
                result.Parameters.Add(new KeyValuePair<string, object>("@offset", result.FirstObs - 1));
            }
            result.Text = text.ToString();
            return result;
        }

        /// <summary>
        /// The schema that holds a libref's members: WORK is the connection's temporary database.
        /// </summary>
        public static string SchemaOf(string libref)
        {
            return libref.Equals("WORK", StringComparison.OrdinalIgnoreCase) ? "temp" : Quote(libref.ToUpperInvariant());
        }

        public static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Reads the dataset options from the word after "(" to the matching ")": firstobs and obs
        /// are kept, the others (passwords among them) have no meaning here.
        /// </summary>
        static int ReadOptions(List<Token> tokens, int start, SqlStatement result)
        {
            int depth = 1;
            int i = start;
            for (; i < tokens.Count && depth > 0; i++)
            {
                if (tokens[i].Text == "(")
                    depth++;
                else if (tokens[i].Text == ")")
                    depth--;
                else if (depth == 1 && tokens[i].Kind == Kind.Word && i + 2 < tokens.Count && tokens[i + 1].Text == "=")
                {
                    string key = tokens[i].Text.ToLowerInvariant();
                    // Only firstobs and obs have an effect; other options such as keep, drop,
                    // rename or where are read past and dropped, whereas the server applies them
                    // to the member being read.
                    if (key == "firstobs")
                        result.FirstObs = long.Parse(tokens[i + 2].Text, CultureInfo.InvariantCulture);
                    else if (key == "obs")
                        result.Obs = long.Parse(tokens[i + 2].Text, CultureInfo.InvariantCulture);
                }
            }
            return i - 1;
        }

        static string DateConstant(string value, string suffix)
        {
            var culture = CultureInfo.InvariantCulture;
            if (suffix == "t")
                return TimeSpan.Parse(value, culture).TotalSeconds.ToString(culture);
            string[] formats = suffix == "d"
                ? new[] { "dMMMyyyy", "dMMMyy" }
                : new[] { "dMMMyyyy:H:m:s", "dMMMyyyy:H:m", "dMMMyy:H:m:s", "dMMMyyyy H:m:s" };
            DateTime date = DateTime.ParseExact(value.Trim(), formats, culture, DateTimeStyles.None);
            TimeSpan span = date - s_epoch;
            return (suffix == "d" ? Math.Floor(span.TotalDays) : span.TotalSeconds).ToString(culture);
        }

        static List<Token> Tokenize(string s)
        {
            var tokens = new List<Token>();
            var space = new StringBuilder();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c))
                {
                    space.Append(c);
                    i++;
                    continue;
                }
                if (c == '/' && i + 1 < s.Length && s[i + 1] == '*')
                {
                    int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? s.Length : end + 2;
                    space.Append(' ');
                    continue;
                }
                var token = new Token { Space = space.ToString() };
                space.Clear();
                int start = i;
                if (c == '\'' || c == '"')
                {
                    var value = new StringBuilder();
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == c)
                        {
                            if (i + 1 < s.Length && s[i + 1] == c)
                            {
                                value.Append(c);
                                i += 2;
                                continue;
                            }
                            i++;
                            break;
                        }
                        value.Append(s[i++]);
                    }
                    token.Kind = Kind.String;
                    token.Value = value.ToString();
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_'))
                        i++;
                    token.Kind = Kind.Word;
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.'))
                        i++;
                    token.Kind = Kind.Number;
                }
                else
                {
                    i++;
                    if (i < s.Length && "<>!^~=|".IndexOf(c) >= 0 && (s[i] == '=' || s[i] == '>' || (c == '|' && s[i] == '|')))
                        i++;
                    token.Kind = Kind.Symbol;
                }
                token.Text = s.Substring(start, i - start);
                tokens.Add(token);
            }
            return tokens;
        }
    }
}
