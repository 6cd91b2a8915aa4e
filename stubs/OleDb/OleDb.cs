// Stand-in for the analytics server's OLE DB provider ("garretra.iomprovider.1"): a connection is
// bound to a workspace by its identifier, and each command runs the server's SQL, translated, on
// that workspace's SQLite libraries. Only the members that the data code calls.
using System;
using System.Data;
using System.Runtime.InteropServices;
using Microsoft.Data.Sqlite;

namespace GARRETRA.IomProvider
{
    public class OleDbConnection : IDisposable
    {
        const string WorkspaceKey = "GARRETRA Workspace ID=";
        const int OBJECT_DISCONNECTED = -2147417848;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; private set; }

        public ConnectionState State { get; private set; }

        internal LocalWorkspace Workspace { get; private set; }

        /// <summary>
        /// Binds to the workspace named in the connection string; a workspace that is gone reports
        /// the disconnected error.
        /// </summary>
        public void Open()
        {
            // State is not checked first, so a second Open just binds again, whereas
            // System.Data.OleDb throws InvalidOperationException when the connection is already
            // open.
            int start = ConnectionString.IndexOf(WorkspaceKey, StringComparison.OrdinalIgnoreCase);
            string id = start < 0 ? string.Empty : ConnectionString.Substring(start + WorkspaceKey.Length).Split(';')[0];
            Workspace = LocalWorkspace.Find(id);
            if (Workspace == null)
                throw new OleDbException("The workspace " + id + " is not connected.", OBJECT_DISCONNECTED, null);
            State = ConnectionState.Open;
        }

        public void Close()
        {
            State = ConnectionState.Closed;
            Workspace = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbCommand : IDisposable
    {
        const int DB_E_ERRORSOCCURRED = -2147217887;

        readonly string m_sql;
        readonly OleDbConnection m_connection;

        public OleDbCommand(string sql, OleDbConnection connection)
        {
            m_sql = sql;
            m_connection = connection;
        }

        /// <summary>
        /// Run never reads this value, so StoredProcedure or TableDirect change nothing here,
        /// unlike System.Data.OleDb, where they change how the command text is taken.
        /// </summary>
        public CommandType CommandType { get; set; }

        public OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            return Run(command => new OleDbDataReader(command.ExecuteReader(behavior & ~CommandBehavior.CloseConnection),
                (behavior & CommandBehavior.CloseConnection) != 0 ? m_connection : null));
        }

        public object ExecuteScalar()
        {
            return Run(command => command.ExecuteScalar());
        }

        T Run<T>(Func<SqliteCommand, T> execute)
        {
            if (m_connection == null || m_connection.State != ConnectionState.Open)
                throw new InvalidOperationException("The connection is not open.");
            SqlStatement statement;
            SqliteCommand command = null;
            try
            {
                command = m_connection.Workspace.CreateCommand(m_sql, out statement);
                return execute(command);
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e.Message, DB_E_ERRORSOCCURRED, e);
            }
        }

        /// <summary>
        /// Does nothing in this stub, while System.Data.OleDb's command releases its resources on
        /// Dispose.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class OleDbDataReader : IDisposable
    {
        readonly SqliteDataReader m_reader;
        readonly OleDbConnection m_closeWith;

        internal OleDbDataReader(SqliteDataReader reader, OleDbConnection closeWith)
        {
            m_reader = reader;
            m_closeWith = closeWith;
        }

        public int FieldCount { get { return m_reader.FieldCount; } }

        public bool IsClosed { get { return m_reader.IsClosed; } }

        public bool Read()
        {
            return m_reader.Read();
        }

        public object GetValue(int ordinal)
        {
            return m_reader.GetValue(ordinal);
        }

        public int GetValues(object[] values)
        {
            return m_reader.GetValues(values);
        }

        public string GetName(int ordinal)
        {
            return m_reader.GetName(ordinal);
        }

        public void Close()
        {
            m_reader.Dispose();
            if (m_closeWith != null)
                m_closeWith.Close();
        }

        public void Dispose()
        {
            Close();
        }
    }

    /// <summary>
    /// Derives straight from ExternalException and has a public constructor, whereas
    /// System.Data.OleDb's sealed OleDbException derives from DbException and has none.
    /// </summary>
    public class OleDbException : ExternalException
    {
        public OleDbException(string message, int errorCode, Exception inner) : base(message, inner)
        {
            HResult = errorCode;
        }
    }
}
