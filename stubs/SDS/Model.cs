// Stand-in for the analytics server's catalog client (GARRETRA.EG.SDS): one local server, named by
// the setting SDS.Server, whose libraries are the SQLite files (*.db) in the folder named by the
// setting SDS.LibraryPath (relative to the program's folder). A library's name and libref are its
// file name in upper case; its datasets are the tables and views of the file. Workspaces are
// LocalWorkspace objects, each with every library of the server assigned.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GARRETRA.EC.Format;
using GARRETRA.EC.ServerInterfaces;
using GARRETRA.EC.Utilities;
using GARRETRA.EG.SDS.Model.Base;
using GARRETRA.EG.SDS.Model.Servers;
using Microsoft.Data.Sqlite;

namespace GARRETRA.EG.SDS.Model.Base
{
    public enum eOrigin
    {
        All,
        Both,
        Client,
        Reload
    }
}

namespace GARRETRA.EG.SDS.Model
{
    public enum eDatasetTypes
    {
        Dataset,
        View
    }

    /// <summary>
    /// Items by name, ignoring case; a missing name gives null.
    /// </summary>
    public class ItemDictionary<T> : IAsyncStringDictionary<T> where T : class, IBase
    {
        readonly List<T> m_items;

        public ItemDictionary(IEnumerable<T> items)
        {
            m_items = items.ToList();
        }

        public T this[string name] { get { return GetByName(name); } }

        public ICollection<T> Values { get { return m_items; } }

        public int Count { get { return m_items.Count; } }

        public T GetByName(string name)
        {
            return m_items.FirstOrDefault(item => string.Equals(item.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public bool ContainsKey(string name)
        {
            return GetByName(name) != null;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return m_items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class Broker
    {
        static readonly Broker s_instance = new Broker();

        Broker()
        {
            string name = SystemSettings.Get("SDS.Server");
            string path = SystemSettings.Get("SDS.LibraryPath");
            Root = new BrokerRoot(new Server(string.IsNullOrEmpty(name) ? "Local" : name,
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, string.IsNullOrEmpty(path) ? "libraries" : path)));
        }

        public static Broker Instance { get { return s_instance; } }

        public BrokerRoot Root { get; private set; }

        /// <summary>
        /// Resolves Dataset://Servers/s/Libraries/l/Datasets/d, Library://Servers/s/Libraries/l and a
        /// metadata path /.../library/dataset(Table) (the folder before the name is the library).
        /// </summary>
        public object GetObject(string uri)
        {
            string[] parts = uri.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            if (uri.StartsWith("Dataset://", StringComparison.OrdinalIgnoreCase) && parts.Length == 7)
            {
                Library library = FindLibrary(parts[2], parts[4]);
                return library == null ? null : library.GetDatasets(true)[parts[6]];
            }
            if (uri.StartsWith("Library://", StringComparison.OrdinalIgnoreCase) && parts.Length == 5)
                return FindLibrary(parts[2], parts[4]);
            if (uri.StartsWith("/", StringComparison.Ordinal) && parts.Length >= 2)
            {
                string name = parts[parts.Length - 1];
                int paren = name.LastIndexOf('(');
                name = paren > 0 ? name.Substring(0, paren) : name;
                foreach (Server server in Root.Servers)
                {
                    Library library = server.GetLibraries(eOrigin.All)[parts[parts.Length - 2]];
                    Dataset dataset = library == null ? null : library.GetDatasets(true)[name];
                    if (dataset != null)
                        return new OMDataset(dataset.Name, library.Name, server.Name);
                }
            }
            return null;
        }

        Library FindLibrary(string server, string library)
        {
            Server item = Root.Servers[server];
            return item == null ? null : item.GetLibraries(eOrigin.All)[library];
        }
    }

    public class BrokerRoot
    {
        internal BrokerRoot(params Server[] servers)
        {
            Servers = new ItemDictionary<Server>(servers);
        }

        public ItemDictionary<Server> Servers { get; private set; }
    }

    public class Server : IBase
    {
        readonly string m_folder;
        readonly Dictionary<string, Library> m_libraries = new Dictionary<string, Library>(StringComparer.OrdinalIgnoreCase);
        readonly Stack<GARRETRAWorkspace> m_pool = new Stack<GARRETRAWorkspace>();
        readonly Stack<GARRETRAWorkspace> m_active = new Stack<GARRETRAWorkspace>();

        internal Server(string name, string folder)
        {
            Name = name;
            m_folder = folder;
            UserLibrary = new Library(this, "USERLIB", Path.Combine(folder, "USERLIB.db"), false);
        }

        public string Name { get; private set; }

        public Library UserLibrary { get; private set; }

        /// <summary>
        /// The release of the server's language that the code is written for.
        /// </summary>
        public string GARRETRAVersion { get { return "9.4"; } }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Makes the library folder and reads the libraries in it.
        /// </summary>
        public void Connect(bool wait)
        {
            Directory.CreateDirectory(m_folder);
            GetLibraries(eOrigin.Reload);
        }

        public ItemDictionary<Library> GetLibraries(eOrigin origin)
        {
            lock (m_libraries)
            {
                if (origin == eOrigin.Reload || m_libraries.Count == 0)
                {
                    m_libraries[UserLibrary.Name] = UserLibrary;
                    if (Directory.Exists(m_folder))
                    {
                        foreach (string file in Directory.GetFiles(m_folder, "*.db"))
                        {
                            string name = Path.GetFileNameWithoutExtension(file).ToUpperInvariant();
                            if (!m_libraries.ContainsKey(name))
                                m_libraries[name] = new Library(this, name, file, false);
                        }
                    }
                }
                return new ItemDictionary<Library>(m_libraries.Values.Where(library => origin != eOrigin.Client || library.IsClient));
            }
        }

        /// <summary>
        /// Assigns a library whose database is the file at path, on this server's workspaces.
        /// </summary>
        public void AssignLibraryOnPooledWorkspace(string name, string engine, string path, string options)
        {
            var library = new Library(this, name, path, true);
            lock (m_libraries)
                m_libraries[name] = library;
            lock (m_pool)
            {
                foreach (GARRETRAWorkspace workspace in m_pool.Concat(m_active))
                    library.TryAssignOnPooledWorkspace(workspace);
            }
        }

        public GARRETRAWorkspace GetPooledWorkspace(ePriority priority, bool create)
        {
            GARRETRAWorkspace workspace = null;
            lock (m_pool)
            {
                if (m_pool.Count > 0)
                    workspace = m_pool.Pop();
            }
            if (workspace == null && create)
            {
                Directory.CreateDirectory(m_folder);
                workspace = new IomGARRETRAWorkspace();
                foreach (Library library in GetLibraries(eOrigin.All))
                    library.TryAssignOnPooledWorkspace(workspace);
            }
            if (workspace != null)
                workspace.Priority = priority;
            return workspace;
        }

        public void ReturnPooledWorkspace(GARRETRAWorkspace workspace)
        {
            lock (m_pool)
                m_pool.Push(workspace);
        }

        public GARRETRAWorkspace GetPooledWorkspaceAndActivate()
        {
            GARRETRAWorkspace workspace = GetPooledWorkspace(ePriority.Normal, true);
            lock (m_pool)
                m_active.Push(workspace);
            return workspace;
        }

        public void DeactivatePooledWorkspace(bool returnToPool)
        {
            GARRETRAWorkspace workspace;
            lock (m_pool)
            {
                if (m_active.Count == 0)
                    return;
                workspace = m_active.Pop();
            }
            if (returnToPool)
                ReturnPooledWorkspace(workspace);
        }

        public Dataset GetUserDatasetOnPooledWorkspace(GARRETRAWorkspace workspace, string name)
        {
            return UserLibrary.GetDatasetsOnPooledWorkspace(workspace, true)[name];
        }

        public Dataset GetUserDataset(string name)
        {
            return UserLibrary.GetDatasets(true)[name];
        }
    }

    public class Library : IBase
    {
        public enum eAssignMode
        {
            Local,
            Remote
        }

        readonly Server m_server;

        internal Library(Server server, string name, string path, bool client)
        {
            m_server = server;
            Name = name;
            Libref = name.ToUpperInvariant();
            Path = path;
            Engine = "SQLITE";
            IsClient = client;
        }

        public string Name { get; private set; }

        public string Libref { get; private set; }

        public string Path { get; private set; }

        public string Engine { get; private set; }

        public eAssignMode AssignMode { get; set; }

        internal bool IsClient { get; private set; }

        public bool IsAssignedOnPooledWorkspace(GARRETRAWorkspace workspace)
        {
            return ((IomGARRETRAWorkspace)workspace).Local.IsAssigned(Libref);
        }

        public bool TryAssignOnPooledWorkspace(GARRETRAWorkspace workspace)
        {
            try
            {
                ((IomGARRETRAWorkspace)workspace).Local.Assign(Libref, Path);
                return true;
            }
            catch (SqliteException)
            {
                return false;
            }
        }

        /// <summary>
        /// The tables and views of the library's database file.
        /// </summary>
        public ItemDictionary<Dataset> GetDatasets(bool reload)
        {
            var datasets = new List<Dataset>();
            if (File.Exists(Path))
            {
                using (SqliteConnection connection = Open())
                {
                    foreach (KeyValuePair<string, string> member in Catalog.ReadMembers(connection, "main"))
                        datasets.Add(new Dataset(this, member.Key, member.Value == "view" ? eDatasetTypes.View : eDatasetTypes.Dataset));
                }
            }
            return new ItemDictionary<Dataset>(datasets);
        }

        public ItemDictionary<Dataset> GetDatasetsOnPooledWorkspace(GARRETRAWorkspace workspace, bool reload)
        {
            return GetDatasets(reload);
        }

        internal string ServerName { get { return m_server.Name; } }

        internal SqliteConnection Open()
        {
            var connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = Path, Mode = SqliteOpenMode.ReadOnly }.ToString());
            connection.Open();
            return connection;
        }
    }

    public class Dataset : IBase
    {
        internal Dataset(Library library, string name, eDatasetTypes type)
        {
            Library = library;
            Name = name;
            Type = type;
        }

        public string Name { get; private set; }

        public string ServerName { get { return Library.ServerName; } }

        public Library Library { get; private set; }

        public eDatasetTypes Type { get; private set; }

        /// <summary>
        /// The columns in their order, with the labels and formats of the library's attribute table.
        /// </summary>
        public IAsyncStringDictionary<IColumn> GetColumns(bool reload)
        {
            var columns = new List<Column>();
            using (SqliteConnection connection = Library.Open())
            {
                foreach (ColumnInfo info in Catalog.ReadColumns(connection, "main", Name))
                    columns.Add(new Column(info));
            }
            return new ItemDictionary<IColumn>(columns);
        }

        public void Update()
        {
        }
    }

    public class OMDataset
    {
        internal OMDataset(string name, string library, string server)
        {
            Name = name;
            Library = library;
            Servers = new List<string> { server };
        }

        public string Name { get; private set; }

        public string Library { get; private set; }

        public List<string> Servers { get; private set; }
    }

    public class Column : GARRETRA.EC.ServerInterfaces.Base, IColumn
    {
        internal Column(ColumnInfo info)
        {
            GARRETRAFormat format, informat;
            Name = info.Name;
            Label = info.Label;
            Format = info.Format;
            Informat = info.Informat;
            Length = info.Length;
            VarNum = info.VarNum;
            if (!GARRETRAFormat.TryParse(info.Format, out format))
                format = GARRETRAFormat.Empty;
            if (!GARRETRAFormat.TryParse(info.Informat, out informat))
                informat = GARRETRAFormat.Empty;
            DataType = GARRETRAFormatter_Engine.GetColumnType(info.Character ? GARRETRAColumnType.Character : GARRETRAColumnType.Numeric, format, informat);
        }

        public string Label { get; private set; }

        public GARRETRA.Shared.ColumnType DataType { get; private set; }

        public string Format { get; private set; }

        public string Informat { get; private set; }

        public int Length { get; private set; }

        public int VarNum { get; private set; }

        public int SortedBy { get; private set; }
    }

    public class GARRETRAWorkspace
    {
        public ePriority Priority { get; set; }
    }

    public static class Util
    {
        public static string GetUniqueKey(int length, bool alphanumeric)
        {
            return GARRETRA.EC.Utilities.Util.GetUniqueKey(length, alphanumeric);
        }
    }
}

namespace GARRETRA.EG.SDS.Model.Servers
{
    /// <summary>
    /// A pooled workspace; Workspace is the local workspace, which is also its own COM wrapper.
    /// </summary>
    public class IomGARRETRAWorkspace : GARRETRAWorkspace
    {
        internal IomGARRETRAWorkspace()
        {
            Local = new LocalWorkspace();
        }

        internal LocalWorkspace Local { get; private set; }

        public object Workspace { get { return Local; } }
    }
}

namespace GARRETRA.EG.SDS.Configuration
{
    public class ConfigurationManager
    {
        static readonly ConfigurationManager s_instance = new ConfigurationManager();

        public static ConfigurationManager Instance { get { return s_instance; } }

        /// <summary>
        /// The local server needs no sign-in, so its provider is always connected.
        /// </summary>
        public Provider ActiveProvider { get; } = new Provider();

        public class Provider
        {
            public bool IsConnected { get { return true; } }
        }
    }
}
