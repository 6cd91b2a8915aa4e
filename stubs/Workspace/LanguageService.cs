// Part of the stand-in for the analytics server's workspace (see Interfaces.cs): the language
// service. No engine runs here: the statements of PROC SQL blocks run against the workspace's
// library databases; every other step is only written into the log with a note that no engine ran
// it. The log echoes each statement with its line number.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace GARRETRA
{
    class LanguageService : ILanguageService
    {
        const string NotRun = "NOTE: No engine ran this step; only the statements of PROC SQL run on this server.";

        readonly LocalWorkspace m_workspace;
        readonly StringBuilder m_log = new StringBuilder();
        int m_line = 1;

        public LanguageService(LocalWorkspace workspace)
        {
            m_workspace = workspace;
        }

        public void Submit(string code)
        {
            lock (m_log)
            {
                var pending = new List<string>();
                bool inSql = false, failed = false;
                int macroDepth = 0;
                foreach (string statement in Split(code))
                {
                    string[] words = statement.Split(new[] { ' ', '\t', '\r', '\n' }, 3, StringSplitOptions.RemoveEmptyEntries);
                    string first = words[0].ToLowerInvariant();
                    // A %macro to %mend block is only echoed into the log with the note, so no
                    // macro is defined for later calls; the server would compile it.
                    if (macroDepth > 0 || first == "%macro")
                    {
                        macroDepth += first == "%macro" ? 1 : first == "%mend" ? -1 : 0;
                        pending.Add(statement);
                        if (macroDepth == 0)
                            Flush(pending);
                        continue;
                    }
                    if (inSql)
                    {
                        if (first == "quit")
                        {
                            Echo(statement);
                            inSql = false;
                            continue;
                        }
                        if (first != "proc" && first != "data")
                        {
                            Echo(statement);
                            if (!failed && first != "run")
                                failed = !Run(statement);
                            continue;
                        }
                        inSql = false;
                    }
                    if (first == "proc" && words.Length > 1 && words[1].ToLowerInvariant() == "sql")
                    {
                        Flush(pending);
                        Echo(statement);
                        inSql = true;
                        failed = false;
                        continue;
                    }
                    if (first == "proc" || first == "data")
                        Flush(pending);
                    pending.Add(statement);
                    if (first == "run" || first == "quit")
                        Flush(pending);
                }
                Flush(pending);
            }
        }

        public string FlushLog(int numBytes)
        {
            lock (m_log)
            {
                int length = Math.Min(numBytes, m_log.Length);
                string text = m_log.ToString(0, length);
                m_log.Remove(0, length);
                return text;
            }
        }

        public void ResetLogLineNumbers()
        {
            lock (m_log)
                m_line = 1;
        }

        /// <summary>
        /// Runs one statement of a PROC SQL block. CREATE replaces a member of the same name, as the
        /// server does; the note or the error goes into the log.
        /// </summary>
        bool Run(string sql)
        {
            SqlStatement statement = null;
            try
            {
                using (SqliteCommand command = m_workspace.CreateCommand(sql, out statement))
                {
                    string[] target = statement.Members.Count > 0 ? statement.Members[0] : null;
                    string schema = target == null ? null : SqlDialect.SchemaOf(target[0]);
                    string name = target == null ? null : target[0] + "." + target[1].ToUpperInvariant();
                    SqliteConnection connection = m_workspace.Connection;
                    if (target != null && (statement.Verb == "create table" || statement.Verb == "create view"))
                    {
                        string existing = Catalog.MemberType(connection, schema, target[1]);
                        if (existing != null)
                            Catalog.Scalar(connection, "DROP " + existing + " " + schema + "." + SqlDialect.Quote(target[1]));
                        Catalog.DropAttributes(connection, schema, target[1]);
                    }

                    // A SELECT writes no report here, and its rows are only counted into a note.
                    // The server's PROC SQL prints the rows unless told not to.
                    if (statement.Verb == "select")
                    {
                        int rows = 0;
                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                                rows++;
                        }
                        Note("NOTE: The query selected {0} rows.", rows);
                        return true;
                    }

                    int affected = command.ExecuteNonQuery();
                    if (target != null && statement.Verb == "create table")
                    {
                        object rows = Catalog.Scalar(connection, "SELECT count(*) FROM " + schema + "." + SqlDialect.Quote(target[1]));
                        Note("NOTE: Table {0} created, with {1} rows and {2} columns.", name, rows, Catalog.ReadColumns(connection, schema, target[1]).Count);
                    }
                    else if (target != null && statement.Verb == "create view")
                        Note("NOTE: SQL view {0} has been defined.", name);
                    else if (target != null && statement.Verb.StartsWith("drop", StringComparison.Ordinal))
                    {
                        Catalog.DropAttributes(connection, schema, target[1]);
                        Note("NOTE: {0} {1} has been dropped.", statement.Verb.EndsWith("view", StringComparison.Ordinal) ? "View" : "Table", name);
                    }
                    else
                        Note("NOTE: {0} rows were affected.", affected);
                    return true;
                }
            }
            catch (Exception e)
            {
                Note("ERROR: {0}", e.Message);
                Note("NOTE: PROC SQL set option NOEXEC and will continue to check the syntax of statements.");
                return false;
            }
        }

        void Flush(List<string> pending)
        {
            if (pending.Count == 0)
                return;
            bool step = false;
            foreach (string statement in pending)
            {
                Echo(statement);
                step |= !statement.Equals("run", StringComparison.OrdinalIgnoreCase) && !statement.Equals("quit", StringComparison.OrdinalIgnoreCase);
            }
            if (step)
                m_log.AppendLine(NotRun);
            pending.Clear();
        }

        /// <summary>
        /// The log shows each statement rebuilt from its split text, with comments removed, a ";"
        /// added, and one number per line of the statement. The server echoes the submitted source
        /// lines as they stand.
        /// </summary>
        void Echo(string statement)
        {
            string[] lines = (statement + ";").Split('\n');
            foreach (string line in lines)
                m_log.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0,-6}{1}", m_line++, line.TrimEnd('\r')));
        }

        void Note(string format, params object[] args)
        {
            m_log.AppendLine(string.Format(CultureInfo.InvariantCulture, format, args));
        }

        /// <summary>
        /// Splits program text into statements at each ";" outside quotes, dropping comments
        /// (/* */, and statements that begin with * or %*).
        /// </summary>
        static List<string> Split(string code)
        {
            var statements = new List<string>();
            var current = new StringBuilder();
            int i = 0;
            while (i < code.Length)
            {
                char c = code[i];
                bool atStart = current.Length == 0;
                if (c == '/' && i + 1 < code.Length && code[i + 1] == '*')
                {
                    int end = code.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? code.Length : end + 2;
                    if (current.Length > 0)
                        current.Append(' ');
                }
                else if (atStart && (c == '*' || (c == '%' && i + 1 < code.Length && code[i + 1] == '*')))
                {
                    int end = code.IndexOf(';', i);
                    i = end < 0 ? code.Length : end + 1;
                    current.Clear();
                }
                else if (c == '\'' || c == '"')
                {
                    int end = i + 1;
                    while (end < code.Length && (code[end] != c || (end + 1 < code.Length && code[end + 1] == c && ++end > 0)))
                        end++;
                    end = Math.Min(end + 1, code.Length);
                    current.Append(code, i, end - i);
                    i = end;
                }
                else if (c == ';')
                {
                    Add(statements, current);
                    i++;
                }
                else
                {
                    if (current.Length > 0 || !char.IsWhiteSpace(c))
                        current.Append(c);
                    i++;
                }
            }
            Add(statements, current);
            return statements;
        }

        static void Add(List<string> statements, StringBuilder current)
        {
            string statement = current.ToString().Trim();
            if (statement.Length > 0)
                statements.Add(statement);
            current.Clear();
        }
    }
}
