// Part of the stand-in for the analytics server's workspace (see Interfaces.cs): one workspace is
// one SQLite connection on which each assigned library (a database file) is attached under its
// libref. WORK is the connection's temporary database; SASHELP holds the column dictionary view.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using GARRETRA.EC.IntTechWrapper;
using Microsoft.Data.Sqlite;

namespace GARRETRA
{
    public class LocalWorkspace : IWorkspace, IDataService, IWrapperClass, IDisposable
    {
        internal const int E_FAIL = -2147467259;
        const string HelpLibref = "SASHELP";
        const string ColumnView = "VCOLUMN";

        static readonly Dictionary<string, LocalWorkspace> s_workspaces = new Dictionary<string, LocalWorkspace>();

        readonly Dictionary<string, string> m_libraries = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public LocalWorkspace()
        {
            UniqueIdentifier = Guid.NewGuid().ToString("B").ToUpperInvariant();
            Connection = new SqliteConnection("Data Source=:memory:");
            Connection.Open();
            Attach(HelpLibref, ":memory:");
            Catalog.Scalar(Connection, "CREATE TABLE " + HelpLibref + "." + ColumnView + " (libname TEXT COLLATE NOCASE,"
                + " memname TEXT COLLATE NOCASE, memtype TEXT, name TEXT COLLATE NOCASE, type TEXT, length INTEGER, npos INTEGER,"
                + " varnum INTEGER, label TEXT, format TEXT, informat TEXT, idxusage TEXT, sortedby INTEGER)");
            LanguageService = new LanguageService(this);
            lock (s_workspaces)
                s_workspaces[UniqueIdentifier] = this;
        }

        /// <summary>
        /// The open workspace with this identifier, or null.
        /// </summary>
        public static LocalWorkspace Find(string uniqueIdentifier)
        {
            lock (s_workspaces)
            {
                LocalWorkspace workspace;
                s_workspaces.TryGetValue(uniqueIdentifier.Trim(), out workspace);
                return workspace;
            }
        }

        public string UniqueIdentifier { get; private set; }

        public ILanguageService LanguageService { get; private set; }

        public IDataService DataService { get { return this; } }

        public object ComObject { get { return this; } }

        public SqliteConnection Connection { get; private set; }

        public bool IsAssigned(string libref)
        {
            lock (m_libraries)
                return m_libraries.ContainsKey(libref);
        }

        /// <summary>
        /// Attaches a library database under its libref (the file is made when missing).
        /// </summary>
        public void Assign(string libref, string path)
        {
            lock (m_libraries)
            {
                if (m_libraries.ContainsKey(libref))
                    return;
                Attach(libref, path);
                m_libraries[libref] = path;
            }
        }

        public string PathOf(string libref)
        {
            lock (m_libraries)
            {
                string path;
                m_libraries.TryGetValue(libref, out path);
                return path;
            }
        }

        public bool IsLibref(string name)
        {
            return name.Equals("WORK", StringComparison.OrdinalIgnoreCase) || name.Equals(HelpLibref, StringComparison.OrdinalIgnoreCase) || IsAssigned(name);
        }

        /// <summary>
        /// A command for one statement of the server's SQL; the column dictionary is filled first
        /// when the statement reads it.
        /// </summary>
        public SqliteCommand CreateCommand(string sql, out SqlStatement statement)
        {
            bool view = sql.TrimStart().StartsWith("create", StringComparison.OrdinalIgnoreCase)
                && sql.IndexOf(" view ", StringComparison.OrdinalIgnoreCase) >= 0;
            statement = SqlDialect.Translate(sql, IsLibref, !view);
            foreach (string[] member in statement.Members)
            {
                if (member[0] == HelpLibref && member[1].Equals(ColumnView, StringComparison.OrdinalIgnoreCase))
                {
                    FillColumnView();
                    break;
                }
            }
            SqliteCommand command = Connection.CreateCommand();
            command.CommandText = statement.Text;
            foreach (KeyValuePair<string, object> parameter in statement.Parameters)
                command.Parameters.AddWithValue(parameter.Key, parameter.Value);
            return command;
        }

        public Libref UseLibref(string name)
        {
            if (name == null)
                throw new COMException("No libref was given.", E_FAIL);
            if (!IsLibref(name))
                throw new COMException("Libref " + name + " is not assigned.", E_FAIL);
            return new LocalLibref(this, name);
        }

        void Attach(string libref, string path)
        {
            using (SqliteCommand command = Connection.CreateCommand())
            {
                command.CommandText = "ATTACH DATABASE @path AS " + SqlDialect.Quote(libref.ToUpperInvariant());
                command.Parameters.AddWithValue("@path", path);
                command.ExecuteNonQuery();
            }
        }

        void FillColumnView()
        {
            var librefs = new List<string> { "WORK" };
            lock (m_libraries)
                librefs.AddRange(m_libraries.Keys);
            Catalog.Scalar(Connection, "DELETE FROM " + HelpLibref + "." + ColumnView);
            foreach (string libref in librefs)
            {
                string schema = SqlDialect.SchemaOf(libref);
                foreach (KeyValuePair<string, string> member in Catalog.ReadMembers(Connection, schema))
                {
                    foreach (ColumnInfo column in Catalog.ReadColumns(Connection, schema, member.Key))
                    {
                        using (SqliteCommand command = Connection.CreateCommand())
                        {
                            command.CommandText = "INSERT INTO " + HelpLibref + "." + ColumnView + " VALUES (@libname, @memname, @memtype,"
                                + " @name, @type, @length, @npos, @varnum, @label, @format, @informat, @idxusage, @sortedby)";
                            command.Parameters.AddWithValue("@libname", libref.ToUpperInvariant());
                            command.Parameters.AddWithValue("@memname", member.Key);
                            command.Parameters.AddWithValue("@memtype", member.Value == "view" ? "VIEW" : "DATA");
                            command.Parameters.AddWithValue("@name", column.Name);
                            command.Parameters.AddWithValue("@type", column.Character ? "char" : "num");
                            command.Parameters.AddWithValue("@length", column.Length);
                            command.Parameters.AddWithValue("@npos", column.Position);
                            command.Parameters.AddWithValue("@varnum", column.VarNum);
                            command.Parameters.AddWithValue("@label", column.Label);
                            command.Parameters.AddWithValue("@format", column.Format);
                            command.Parameters.AddWithValue("@informat", column.Informat);
                            // Index usage is always empty and the sort position always 0, whatever
                            // indexes or order the member has. The server reports both from the
                            // member.
                            command.Parameters.AddWithValue("@idxusage", string.Empty);
                            command.Parameters.AddWithValue("@sortedby", 0);
                            command.ExecuteNonQuery();
                        }
                    }
                }
            }
        }

        public void Dispose()
        {
            lock (s_workspaces)
                s_workspaces.Remove(UniqueIdentifier);
            Connection.Dispose();
        }
    }

    /// <summary>
    /// A libref of a local workspace: opening a data set reads its attributes.
    /// </summary>
    class LocalLibref : Libref, ILibref_1_3
    {
        readonly LocalWorkspace m_workspace;
        readonly string m_libref;

        public LocalLibref(LocalWorkspace workspace, string libref)
        {
            m_workspace = workspace;
            m_libref = libref;
        }

        public IDataSet OpenDataSet_3(int flags, string name, string options, ref Array passwords, out string label,
            out string type, out DateTime dateCreated, out DateTime dateModified, out int recordLength,
            out string compressionRoutine, out int bookmarkLength, out long logicalRecordCount,
            out long physicalRecordCount, out int attributes)
        {
            SqliteConnection connection = m_workspace.Connection;
            string schema = SqlDialect.SchemaOf(m_libref);
            string kind = Catalog.MemberType(connection, schema, name);
            if (kind == null)
                throw new COMException("Member " + m_libref.ToUpperInvariant() + "." + name + " does not exist.", LocalWorkspace.E_FAIL);

            // The label is always empty here, and flags, options and passwords are not used. The
            // server reports the data set's own label and checks passwords on protected data sets.
            label = string.Empty;
            type = kind == "view" ? "VIEW" : "DATA";
            // Both dates come from the library file as a whole, or are the current time for WORK
            // and SASHELP, which have no file. The server gives the member's own dates.
            string path = m_workspace.PathOf(m_libref);
            dateCreated = path != null && File.Exists(path) ? File.GetCreationTime(path) : DateTime.Now;
            dateModified = path != null && File.Exists(path) ? File.GetLastWriteTime(path) : DateTime.Now;
            recordLength = 0;
            foreach (ColumnInfo column in Catalog.ReadColumns(connection, schema, name))
                recordLength += column.Length;
            // Compression is always reported as "NO" and the bookmark length as 0, whatever the
            // member is.
            compressionRoutine = "NO";
            bookmarkLength = 0;
            // A view has no stored rows, so the server reports its count as unknown (-1).
            logicalRecordCount = physicalRecordCount = kind == "view" ? -1
                : Convert.ToInt64(Catalog.Scalar(connection, "SELECT count(*) FROM " + schema + "." + SqlDialect.Quote(name)));
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = "SELECT count(*) FROM " + schema + ".sqlite_master WHERE type = @index AND tbl_name = @member COLLATE NOCASE";
                command.Parameters.AddWithValue("@index", "index");
                command.Parameters.AddWithValue("@member", name);
                attributes = Convert.ToInt64(command.ExecuteScalar()) > 0 ? 1 : 0;
            }
            return new LocalDataSet();
        }

        public IDataSet OpenDataSet(int flags, string name, string options, ref Array passwords, out string label,
            out string type, out DateTime dateCreated, out DateTime dateModified, out int recordLength,
            out string compressionRoutine, out int bookmarkLength, out int logicalRecordCount,
            out int physicalRecordCount, out int attributes)
        {
            long logical, physical;
            IDataSet dataSet = OpenDataSet_3(flags, name, options, ref passwords, out label, out type, out dateCreated,
                out dateModified, out recordLength, out compressionRoutine, out bookmarkLength, out logical, out physical, out attributes);
            logicalRecordCount = (int)logical;
            physicalRecordCount = (int)physical;
            return dataSet;
        }
    }

    class LocalDataSet : IDataSet
    {
        /// <summary>
        /// Nothing is released here, because opening a data set in this stub keeps no handle. The
        /// server's Close releases the open data set.
        /// </summary>
        public void Close()
        {
        }
    }
}
