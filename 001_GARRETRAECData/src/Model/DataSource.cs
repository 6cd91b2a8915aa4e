/*
 * Describes one dataset by server, library, libref and member, and keeps a DataFilter and a
 * DataPending alongside it. Instances are built from explicit names, a "Server:Library.Member"
 * string, a path beginning with '/' that is resolved through the broker, or a Source XML element.
 * Most of these paths then resolve the server through GetServer and its libraries to fill in
 * Libref and normalize Member. User-library lookups and AssignLibrary activate a pooled workspace
 * and deactivate it in a finally block. GetXml writes the identity back as a Data/Source element,
 * and IsEqual compares identities case-insensitively.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using GARRETRA.EC.ServerInterfaces;
using GARRETRA.EC.Utilities;
using X = GARRETRA.EG.SDS;

namespace GARRETRA.EC.Data.Model
{
    public class DataSource : IDataSource, IDisposable
    {
        /// <summary>
        /// Cache filled lazily by GetServer; it is never reset, so once a server has been found,
        /// later changes to Server do not change the cached object.
        /// </summary>
        X.Model.Server m_Server;
        #region ::Properties::
        /// <summary>
        /// Server name dataset currently resides on
        /// </summary>
        public String Server { get; private set; }
        /// <summary>
        /// Library Name dataset currently resides in
        /// </summary>
        public String Library { get; private set; }
        /// <summary>
        /// Member Name of dataset
        /// </summary>
        public String Member { get; private set; }
        /// <summary>
        /// Where Clause
        /// </summary>
        public String Where { get; private set; }
        /// <summary>
        /// Sort Options
        /// </summary>
        public String SortBy { get; private set; }
        /// <summary>
        /// Bound Dataset
        /// </summary>
        public bool IsBoundDataset { get; private set; }
        /// <summary>
        /// Root Path of dataset
        /// </summary>
        public String RootPath { get; private set; }
        /// <summary>
        /// Path of dataset
        /// </summary>
        public String Path { get; private set; }
        /// <summary>
        /// Filename of dataset
        /// </summary>
        public String FileName { get; private set; }
        /// <summary>
        /// Delimeter used with path
        /// </summary>
        public String Delimeter { get; private set; }
        /// <summary>
        /// Libref of dataset in the foreign DataServer workspace
        /// </summary>
        public String Libref { get; private set; }
        /// <summary>
        /// ID of context opened in tab
        /// </summary>
        public string ContextId { get; private set; }
        /// <summary>
        /// DataSource ID
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// Source location of the data
        /// </summary>
        public string Source { get; private set; }
        /// <summary>
        /// Starts as Server from the private constructor. The bound-dataset constructor and
        /// AssignLibrary set it to Client, and XML input overrides it through a LibraryType
        /// attribute.
        /// </summary>
        public eLibraryTypes LibraryType { get; private set; }
        /// <summary>
        /// Data Filter
        /// </summary>
        public DataFilter Filter { get; private set; }
        /// <summary>
        /// Data Pending
        /// </summary>
        public DataPending Pending { get; private set; }
        /// <summary>
        /// Name of Data Source
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// GetXml writes it as a plain Password attribute through ToManagedString whenever
        /// IsNullOrEmpty reports it as non-empty.
        /// </summary>
        public System.Security.SecureString Password { get; set; }
        public bool Exist { get; set; }
        #endregion

        #region ::IDisposable Interface::
        /// <summary>
        /// Dispose pattern whose only state is the disposed flag; a second call returns
        /// immediately, and nothing else is released here.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        bool m_fDisposed = false;
        private void Dispose(bool disposing)
        {
            if (m_fDisposed)
                return;

            m_fDisposed = true;
        }
        #endregion



        /// <summary>
        /// Process-wide counter shared by all instances. GenerateUniqueLibrefName increments it
        /// before formatting, so the first name is "DE100001", and after 99999 calls the names grow
        /// past eight characters.
        /// </summary>
        static Int32 _nUniqueLibrefSuffix = 0;
        public static string GenerateUniqueLibrefName()
        {
            _nUniqueLibrefSuffix++;
            return string.Format("DE1{0}", _nUniqueLibrefSuffix.ToString("D5"));
        }
        /// <summary>
        /// Shared base for every public constructor. It creates empty Filter and Pending objects,
        /// takes an Id from Util.GetUniqueKey(8, true), leaves ContextId null so IsRoot is true,
        /// and marks the source as existing. Name is not set here, so the later Name defaults
        /// always take Member.
        /// </summary>
        private DataSource()
        {
            this.Filter = new DataFilter();
            this.Pending = new DataPending();
            this.Id = Util.GetUniqueKey(8, true);
            this.ContextId = null;
            this.LibraryType = eLibraryTypes.Server;
            this.Exist = true;            
        }
        /// <summary>
        /// Builds a bound dataset in a newly generated libref that also serves as the library name,
        /// then assigns that library at path with DISP=SHR through AssignLibrary. FileName holds
        /// path, and Path joins path, the delimiter and member; for example, path "work", no
        /// delimiter and member "cars" give "work.cars".
        /// </summary>
        public DataSource(String server
                        , String member
                        , String path
                        , String rootpath
                        , String delim) : this()
        {
            this.IsBoundDataset = true;
            this.Server = server;
            this.Libref = DataSource.GenerateUniqueLibrefName();
            this.Library = Libref;
            this.Member = member;
            this.FileName = path;
            this.RootPath = rootpath;            
            this.Delimeter = string.IsNullOrEmpty(delim) ? "." : delim;
            this.Path = path + this.Delimeter + member;
            this.LibraryType = eLibraryTypes.Client;
            // Uses the generated libref as the library, e.g. "SRV:DE100001.cars".
            this.Source = String.Format("{0}:{1}.{2}", this.Server, this.Library, this.Member);
            if (string.IsNullOrEmpty(this.Name)) this.Name = this.Member;
            this.AssignLibrary(null, path, "DISP=SHR");
        }

        /// <summary>
        /// Takes all names as given without consulting the server; Source becomes
        /// "server:library.member".
        /// </summary>
        public DataSource( String server
                         , String library
                         , String libref
                         , String member) : this()
        {
            this.Server = server;
            this.Library = library;
            this.Libref = libref;
            this.Member = member;
            this.Source = String.Format("{0}:{1}.{2}", this.Server, this.Library, this.Member);
            if (string.IsNullOrEmpty(this.Name)) this.Name = this.Member;            
        }

        public DataSource( String server
                         , String library
                         , String libref
                         , String member
                         , String where
                         , String sortby) : this(server, library, libref, member)
        {
            this.Where = where; this.SortBy = sortby;
        }

        /// <summary>
        /// Accepts either "Server:Library.Member" or a path starting with '/'; Construct(String)
        /// handles both.
        /// </summary>
        public DataSource(String source) : this()
        {
            this.Construct(source);
        }

        /// <summary>
        /// Dispatches on the runtime type; any other object leaves only the defaults, with
        /// ContextId still set.
        /// </summary>
        public DataSource(object source, string contextid)  : this()
        {
            this.ContextId = contextid;
            if (source is XElement)
                this.Construct((XElement)source);
            else if (source is String)
                this.Construct((String)source);
        }

        /// <summary>
        /// Reads InnerXml, so xData must wrap a single Source element rather than be one. The Id,
        /// Server, Library, Name and Libref attributes are required, and a missing one throws
        /// NullReferenceException; no server lookup takes place.
        /// </summary>
        public DataSource(XmlNode xData, string contextid) : this()
        {            
            string s = xData.InnerXml;
            XElement xe = XElement.Load(new StringReader(s));
            if (xe != null)
            {
                // Any other root name is rejected with an Unexpected DataException.
                if (xe.Name != "Source") throw new DataException(eDataErrorCode.Unexpected, "Invalid Xml");
                this.Id = xe.Attribute("Id").Value;
                this.Server = xe.Attribute("Server").Value;
                this.Library = xe.Attribute("Library").Value;
                this.Member = xe.Attribute("Name").Value;
                this.Libref = xe.Attribute("Libref").Value;
                if (xe.Attribute("LibraryType") != null) this.LibraryType = (eLibraryTypes)Enum.Parse(typeof(eLibraryTypes), xe.Attribute("LibraryType").Value);
                this.Source = String.Format("{0}:{1}.{2}", this.Server, this.Library, this.Member);
                if (string.IsNullOrEmpty(this.Name)) this.Name = this.Member;                
            }
            this.ContextId = contextid;
        }

        /// <summary>
        /// Requires the Server, Library and Name attributes; an optional Label sets Name. For user
        /// libraries, the dataset is looked up on a pooled workspace and Library, Libref and Server
        /// are replaced by the resolved values. Otherwise only Libref is taken from the server's
        /// library of that name, and it stays null if the server or the library is not found.
        /// </summary>
        private void Construct(XElement source)
        {
            if (source != null)
            {
                if (source.Name != "Source") throw new DataException(eDataErrorCode.Unexpected, "Invalid Xml");
                this.Server = source.Attribute("Server").Value;
                this.Library = source.Attribute("Library").Value;
                this.Member = source.Attribute("Name").Value;
                
                if (source.Attribute("Label") != null) this.Name = source.Attribute("Label").Value;
                if (source.Attribute("LibraryType") != null) this.LibraryType = (eLibraryTypes)Enum.Parse(typeof(eLibraryTypes), source.Attribute("LibraryType").Value);                
                if (this.LibraryType == eLibraryTypes.User)
                {
                    X.Model.Server server = (X.Model.Server)X.Model.Broker.Instance.Root.Servers[source.Attribute("Server").Value];
                    // The workspace is activated before the try, so the finally deactivates it
                    // only after activation succeeded, including when the dataset lookup throws.
                    X.Model.GARRETRAWorkspace ws = server.GetPooledWorkspaceAndActivate();
                    try
                    {
                        X.Model.Dataset dataset = ( server.GetUserDatasetOnPooledWorkspace(ws, this.Member) ) as X.Model.Dataset;
                        if (dataset != null)
                        {
                            if (this.GetServer() != null) this.Server = this.GetServer().Name;
                            X.Model.Library library = (X.Model.Library)dataset.Library;
                            if (library != null)
                            {
                                this.Library = library.Name;
                                this.Libref = library.Libref;
                            }
                            if (this.Library == this.GetServer().UserLibrary.Name) this.LibraryType = eLibraryTypes.User;
                        }
                    }
                    finally
                    {
                        server.DeactivatePooledWorkspace(true);
                    }
                }
                else
                {
                    X.Model.Library libs = GetServer()?.GetLibraries(X.Model.Base.eOrigin.Both)[this.Library] as X.Model.Library;
                    if (libs != null) this.Libref = libs.Libref;
                }
                // Rebuilt from the possibly resolved names, e.g. "SRV:WORK.CARS".
                this.Source = this.Server + ":" + this.Library + "." + this.Member;                
            }            

        }

        /// <summary>
        /// A null source leaves every identity field unset, and an empty string throws
        /// IndexOutOfRangeException at the first-character check.
        /// </summary>
        private void Construct(String source)
        {            
            if (source != null)
            {
                if (source[0] != '/')
                {
                    //use . or : to split up strings
                    char[] separators = new char[] {'.', ':' };
                    
                    // Splits on both '.' and ':', so "SRV:LIB.CARS" yields three parts. Any other
                    // count, such as a member name with an extra dot, leaves Server, Library and
                    // Member null.
                    string[] values = source.Split(separators);
                    if (values.Length == 3)//expecting Server:Library.Member
                    {
                        this.Server = values[0];
                        this.Library = values[1];
                        this.Member = values[2];                    
                    }
                    X.Model.Library library = null;
                    if (GetServer() != null) library = (X.Model.Library)GetServer().GetLibraries(X.Model.Base.eOrigin.Both)[this.Library];
                    if (library != null)
                    {
                        this.Libref = library.Libref;
                        // When the dataset is found, Member is replaced by the Name the server
                        // reports for it.
                        X.Model.Dataset dataset = (X.Model.Dataset)library.GetDatasets(true)[this.Member];
                        if (dataset != null) this.Member = dataset.Name;
                    }
                    this.Source = string.Format("{0}:{1}.{2}", this.Server, this.Library, this.Member);
                    if (string.IsNullOrEmpty(this.Name)) this.Name = this.Member;                    
                }
                else if (source[0] == '/') //its a bject URI
                {
                    // The lower-cased copy is only checked for a "(table)" or "(view)" suffix.
                    // When neither suffix is present, the original-case source plus "(table)" is
                    // used, so "/Shared/Cars" becomes "/Shared/Cars(table)". A source that already
                    // ends in a suffix is kept lower-cased.
                    String uri = source.ToLower();                    
                    if (!uri.EndsWith("(table)") && !uri.EndsWith("(view)")) uri = source + "(table)";
                    X.Model.OMDataset dataset = X.Model.Broker.Instance.GetObject(uri) as X.Model.OMDataset;
                    // Takes the first listed server when the broker returns a dataset with at
                    // least one server; otherwise the names stay unset, but Source still becomes
                    // the URI.
                    if (dataset != null && dataset.Servers.Count > 0)
                    {
                        this.Server = dataset.Servers[0];
                        this.Library = dataset.Library;
                        this.Member = dataset.Name;
                    }
                    X.Model.Library library = (X.Model.Library)GetServer()?.GetLibraries(X.Model.Base.eOrigin.Both)[this.Library];
                    if (library != null)
                    {
                        this.Libref = library.Libref;
                        X.Model.Dataset ds = (X.Model.Dataset)library.GetDatasets(true)[this.Member];
                        if (ds != null) this.Member = ds.Name;
                    }
                    this.Source = uri;
                    if (string.IsNullOrEmpty(this.Name)) this.Name = this.Member;                    
                }
            }
        } 


        /// <summary>
        /// True when no context id was given, which covers the constructors without one and a null
        /// contextid argument.
        /// </summary>
        public bool IsRoot
        {
            get { return this.ContextId == null; }
        }

        /// <summary>
        /// Checks only client-origin libraries, keyed by Library, on the resolved server; false
        /// when the server cannot be found.
        /// </summary>
        public bool IsLibraryAssigned
        {
            get
            {
                X.Model.Server server = this.GetServer();
                if ( server != null && server.GetLibraries(X.Model.Base.eOrigin.Client).ContainsKey(this.Library) )
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Needs a non-empty Library and a resolvable server, otherwise it does nothing. It assigns
        /// the library through the server's pooled workspace, then looks for it among the server's
        /// libraries. If found, it activates a workspace, switches the library to remote mode,
        /// lists its datasets, takes Libref and LibraryType, and deactivates the workspace in
        /// finally.
        /// </summary>
        public void AssignLibrary(string engine, string path, string options)
        {
            string lib = this.Library;
            if (!string.IsNullOrEmpty(lib))
            {
                var server = this.GetServer();
                if (server != null)
                {                    
                    server.AssignLibraryOnPooledWorkspace(lib, engine, path, options);
                    X.Model.Library library = (X.Model.Library)GetServer().GetLibraries(X.Model.Base.eOrigin.Both)[lib];
                    if (library != null)
                    {
                        X.Model.GARRETRAWorkspace ws = server.GetPooledWorkspaceAndActivate();
                        try
                        {
                            library.AssignMode = X.Model.Library.eAssignMode.Remote;
                            X.Model.Dataset ds = (X.Model.Dataset)library.GetDatasetsOnPooledWorkspace(ws, true)[this.Member];
                            this.Libref = library.Libref;
                            this.LibraryType = eLibraryTypes.Client;                            
                        }
                        finally
                        {
                            server.DeactivatePooledWorkspace(true);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Falls back to "Unknown" only when Source was never set, e.g. after a null string source.
        /// </summary>
        public override string ToString()
        {
            if (this.Source != null)
                return Source;
            else
                return "Unknown";
        }

        /// <summary>
        /// Looks the server up by name on first use and caches it; a failed lookup leaves the cache
        /// null, so the next call tries again.
        /// </summary>
        public X.Model.Server GetServer()
        {
            if (m_Server == null)
            {
                m_Server = X.Model.Broker.Instance.Root.Servers[this.Server] as X.Model.Server;                
            }
            return m_Server;
        }       
        

        /// <summary>
        /// Defaults the Source element's Type attribute to "table".
        /// </summary>
        public XElement GetXml()
        {   
            return this.GetXml("table");
        }

        /// <summary>
        /// Writes the identity as Data, then Source. Id, Type, Label (from Name), Name (from
        /// Member), Server, Libref, Library and LibraryType are always present, with XSafe turning
        /// nulls into empty strings, while Where, SortBy and Password are added only when
        /// non-empty. Construct(XElement) reads the Source element back, and the XmlNode
        /// constructor reads it when given the Data element.
        /// </summary>
        public XElement GetXml(string type)
        {            
            XElement root = new XElement("Data");

            XElement source = new XElement("Source"
                , new XAttribute("Id", this.XSafe(this.Id))
                , new XAttribute("Type", type)
                , new XAttribute("Label", this.XSafe(this.Name))
                , new XAttribute("Name", this.XSafe(this.Member))
                , new XAttribute("Server", this.XSafe(this.Server))
                , new XAttribute("Libref", this.XSafe(this.Libref))
                , new XAttribute("Library", this.XSafe(this.Library))
                , new XAttribute("LibraryType", this.XSafe(this.LibraryType))
            );
            if (!string.IsNullOrEmpty(this.Where)) source.Add(new XAttribute("Where", this.XSafe(this.Where)));
            if (!string.IsNullOrEmpty(this.SortBy)) source.Add(new XAttribute("SortBy", this.XSafe(this.SortBy)));
            if (!this.Password.IsNullOrEmpty()) source.Add(new XAttribute("Password", this.XSafe(this.Password.ToManagedString())));
            root.Add(source);                        

            return root;
        }

        private String XSafe(Object value)
        {
            return value != null ? value.ToString() : string.Empty;
        }

        /// <summary>
        /// A null argument yields false; otherwise Server, Libref, Member and Where are compared,
        /// and Library, SortBy and Id are ignored.
        /// </summary>
        public bool IsEqual(IDataSource datasource)
        {
            if (datasource != null && this.IsEqual(datasource.Server, datasource.Libref, datasource.Member, datasource.Where))
                return true;
            return false;
        }


        /// <summary>
        /// All four comparisons ignore case. String.Compare orders null before any string, so a
        /// null Where does not equal an empty one, while two nulls are equal.
        /// </summary>
        public bool IsEqual(String server, String libref, String member, String where)
        {            
            if ( string.Compare(server, this.Server, true) == 0 &&
                 string.Compare(libref, this.Libref, true) == 0 && 
                 string.Compare(member, this.Member, true) == 0 &&
                 string.Compare(where, this.Where, true) == 0
                )
                return true;
            return false;
        }
    }
}
