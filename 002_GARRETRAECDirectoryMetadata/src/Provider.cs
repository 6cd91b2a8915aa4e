using log4net;
using GARRETRA.EC.Directory.Metadata.Utilities;
using GARRETRA.EC.GARRETRAWebExtensions;
using GARRETRA.EC.ServerInterfaces;
using GARRETRA.EC.Utilities.Misc;
using GARRETRA.EC.Utilities.SDS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using static GARRETRA.EC.Utilities.Misc.GARRETRAEncryption;

namespace GARRETRA.EC.Directory.Metadata
{
    /// <summary>
    /// This is an abstract base class for Metadata Providers.
    /// </summary>
    /// <remarks>
    /// <para>
    /// (GARRETRA 1st Gen) Inherits from <see cref="GARRETRA.EC.ServerInterfaces.IProvider"/>.
    /// </para>
    /// </remarks>
    /// 
    public abstract class Provider : IProvider, IDisposable
    {
        /// <summary>
        /// 2305843009213693952 is 2^61, so IDs start just above it. The first Provider created gets
        /// 2^61 + 1, the next 2^61 + 2, and so on. The counter is static and shared by every
        /// derived type.
        /// </summary>
        private const ulong c_ObjectIDStart = 2305843009213693952UL;
        private static ulong s_ObjectCounter = 1UL;
        private ulong m_ObjectID;

        internal string m_ProviderName;
        internal string m_NewProviderName = null;
        internal string m_Description;
        internal string m_UserName = null;
        internal SecureString m_Password = null;
        internal string m_AuthDomainFromProfile = null;
        internal string m_AuthDomainFromMetadata = null;
        internal string m_DefaultServer = null;
        internal bool m_SaveLogin = false;
        internal eSecurityPackages m_SecurityPackage = ServerInterfaces.eSecurityPackages.Negotiate;
        // m_IomProxyList is the GARRETRA 1st Gen member variable for the list of Iom proxy hosts.
        protected string m_IomProxyList = string.Empty;
        private bool m_IsBusy = false;

        protected const string c_SecurityPackageList = "Kerberos,NTLM";
        internal HostPortSet m_HostsAndPorts = new HostPortSet();
        protected Regex m_HostPortRegex = new Regex(@"\s+", RegexOptions.Compiled);
        internal string m_UserIdentity = "PUBLIC";
        internal AuthType m_AuthType = AuthType.Plugin;
        internal string m_SecurityPackageList = c_SecurityPackageList;
        internal string m_ServicePrincipalName = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="Provider"/> class.
        /// </summary>
        /// <remarks>
        /// Sets the object ID and the auth type.
        /// </remarks>
        /// <seealso cref="Metadata.Provider.ObjectID"/>
        /// <seealso cref="ServerInterfaces.AuthType.IWA"/>
        /// 
        internal Provider()
        {
            // Every constructor chains to this one, so each instance takes exactly one ID. The
            // post-increment uses the counter value from before this call.
            m_ObjectID = (c_ObjectIDStart + s_ObjectCounter++);
            m_AuthType = AuthType.IWA;
            m_SaveLogin = true;

        }

        internal Provider(string hostname, string port, string userid, SecureString password, string parm, eSecurityPackages secPkg = eSecurityPackages.Negotiate, string servicePrincipalName = "", string securityPkgList = c_SecurityPackageList)
            : this()
        {
            // This overrides the IWA defaults from this(): explicit host and credentials mean a
            // Plugin login that is not saved.
            m_SaveLogin = false;
            m_AuthType = AuthType.Plugin;
            m_HostsAndPorts.Items.Add(new HostPortPair(hostname, port));
            m_UserName = userid;
            m_Password = password;
            m_AuthDomainFromProfile = parm;
            m_SecurityPackage = secPkg;
            m_SecurityPackageList = securityPkgList;
            m_ServicePrincipalName = servicePrincipalName;
        }

        internal Provider(string providerName, string description, AuthType authType, string hostname, string port, string userid, SecureString password, string parm, string defaultServer, bool saveLogin, eSecurityPackages secPkg = eSecurityPackages.Negotiate, string servicePrincipalName = "", string securityPkgList = "Kerberos,NTLM")
            : this(hostname, port, userid, password, parm, secPkg, servicePrincipalName, securityPkgList)
        {
            m_SaveLogin = false;
            m_AuthType = AuthType.Plugin;
            m_ProviderName = providerName;
            m_Description = description;
            // The authType and saveLogin arguments are applied last, so they replace the values
            // set earlier in this constructor chain.
            m_AuthType = authType;
            m_DefaultServer = defaultServer;
            m_SaveLogin = saveLogin;
        }

        internal Provider(XmlNode node)
            : this()
        {
            // These lines set the starting state for a profile read from XML. They replace the IWA
            // defaults from this(), so a profile without UseIWA or SaveLogin becomes a saved
            // UserID login. Children are read in document order and unknown names are ignored. A
            // repeated element overwrites the earlier one, except Hosts, which appends.
            m_SaveLogin = false;
            m_AuthType = AuthType.Plugin;
            m_SaveLogin = true;
            m_AuthType = AuthType.UserID;
            string hostname = null;
            string port = null;
            foreach (XmlNode child in node.ChildNodes)
            {
                switch (child.Name)
                {
                    case "Name":
                        if (child.FirstChild != null)
                            m_ProviderName = child.FirstChild.Value;
                        break;

                    case "HostName":
                        if (child.FirstChild != null)
                            hostname = child.FirstChild.Value;
                        break;

                    case "Port":
                        if (child.FirstChild != null)
                            port = child.FirstChild.Value;
                        break;

                    case "Hosts":
                        foreach (XmlNode hostnode in child.ChildNodes)
                        {
                            // Each Host element needs both "machine" and "port" attributes. A
                            // missing one yields a null attribute, and the .Value access throws.
                            string host = hostnode.Attributes["machine"].Value;
                            string portStr = hostnode.Attributes["port"].Value;
                            m_HostsAndPorts.Items.Add(new HostPortPair(host, portStr));
                        }
                        break;

                    case "Description":
                        if (child.FirstChild != null)
                            m_Description = child.FirstChild.Value;
                        break;

                    // Convert.ToBoolean accepts only "True" or "False", in any case and with
                    // surrounding whitespace, and throws FormatException otherwise. ToXElement
                    // writes exactly these two values.
                    case "UseIWA":
                        if (child.FirstChild != null)
                            m_AuthType = (Convert.ToBoolean(child.FirstChild.Value, System.Globalization.CultureInfo.InvariantCulture)) ? AuthType.IWA : AuthType.UserID;
                        break;

                    case "User":
                        if (child.FirstChild != null)
                            m_UserName = child.FirstChild.Value;
                        break;

                    // An empty or missing value leaves the password null. A value of 3000
                    // characters or more is ignored the same way, without an error.
                    case "Password":
                        string encodedPw = child.FirstChild != null ? child.FirstChild.Value : null;
                        if (!string.IsNullOrEmpty(encodedPw))
                        {
                            if (encodedPw.Length < 3000)
                            {
                                m_Password = Decrypt(child.FirstChild.Value, GARRETRAEncoding.Encoding004);
                            }
                        }
                        break;

                    case "Parm":
                        if (child.FirstChild != null)
                            m_AuthDomainFromProfile = child.FirstChild.Value;
                        break;

                    case "DefaultServer":
                        if (child.FirstChild != null)
                            m_DefaultServer = child.FirstChild.Value;
                        break;

                    // Unlike UseIWA, any value other than "true" in any case means false, and it
                    // never throws.
                    case "SaveLogin":
                        if (child.FirstChild != null)
                            m_SaveLogin = child.FirstChild.Value.Equals(Boolean.TrueString, StringComparison.InvariantCultureIgnoreCase);
                        break;

                    case "SecurityPackage":
                        if (child.FirstChild != null)
                        {
                            // Enum.Parse here is case-sensitive and throws ArgumentException for
                            // an unknown name. Numeric text is accepted as the underlying value.
                            m_SecurityPackage = (eSecurityPackages)Enum.Parse(typeof(eSecurityPackages), child.FirstChild.Value);
                        }
                        break;

                    case "ServicePrincipalName":
                        if (child.FirstChild != null)
                        {
                            m_ServicePrincipalName = child.FirstChild.Value;
                        }
                        break;

                    case "SecurityPackageList":
                        if (child.FirstChild != null)
                        {
                            m_SecurityPackageList = child.FirstChild.Value;
                        }
                        break;
                    case "IOM_PROXY_LIST":
#pragma warning disable CS0612 // Type or member is obsolete
                        if (child.FirstChild != null)
                            m_IomProxyList = child.FirstChild.Value;
#pragma warning restore CS0612 // Type or member is obsolete

                        break;
                }
            }

            // This runs after the loop, so the HostName/Port pair is applied after any Hosts
            // entries, wherever the elements appear in the file.
            if (hostname != null)
                m_HostsAndPorts.Populate(hostname, port);

            // When neither form supplied a host, the profile falls back to localhost on port 8561.
            if (m_HostsAndPorts.Items.Count == 0)
            {
                m_HostsAndPorts.Items.Add(new HostPortPair("localhost", 8561));
            }
        }

        private static readonly ILog s_Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public event System.EventHandler<ServerInterfaces.BusyChangedEventArgs> BusyChanged;
        public event System.EventHandler<ServerInterfaces.ServerEventArgs> Abandoned;
        public event System.EventHandler<ServerInterfaces.ProviderLostEventArgs> Lost;
        /// <summary>
        /// TimedOut is a public delegate field rather than an event, so any holder can replace the
        /// whole list or invoke it. RaiseTimedOutEvent reads it once.
        /// </summary>
        public Action<object, ServerInterfaces.TimedOutArgs> TimedOut;
        internal event EventHandler<ProviderEventArgs> Connected;
        internal event EventHandler<ProviderEventArgs> ConnectFailed;
        internal event EventHandler<ProviderEventArgs> Disconnected;
        internal event CredentialsDelegate CredentialsNeeded;

        public virtual void Connect()
        {
        }

        public virtual void Disconnect()
        {
        }

        /// <summary>
        /// Gets the (GARRETRA 1st Gen) object of the given type and ID.
        /// </summary>
        /// <param name="className">(GARRETRA 1st Gen) identification for an object type.</param>
        /// <param name="parms">
        /// (GARRETRA 1st Gen) Array of parameters used in query filters.
        /// </param>
        /// <returns>
        /// The (GARRETRA 1st Gen) object(s) found that match the filter criteria parameters passed in.
        /// </returns>
        public virtual List<string> GetObjects(string className, string[] parms)
        {
            return null;
        }

        /// <summary>
        /// An asynchronous call that returns the login names for users that are authorized to use
        /// this authentication domain
        /// </summary>
        /// <param name="authDomain">The authDomain to query against</param>
        /// <returns></returns>
        public virtual async Task<List<string>> GetLoginsForAuthDomainAsync(string authDomain)
        {
            // The base completes with an empty list, while the base GetObjects returns null.
            // Callers must allow for each form.
            await Task.Delay(1);
            return new List<string>();
        }

        internal virtual string GetObject(string className, string[] parms)
        {
            return null;
        }

        internal virtual void PutObject(string className, string xmlStr)
        {
        }

        internal virtual void DeleteObject(string className, string[] parms)
        {
        }

        internal virtual void Clear()
        {
        }

        /// <summary>
        /// This produces the shape the XmlNode constructor reads, and Type is always "OMS". Only
        /// IWA is written as UseIWA True, so a Plugin provider is read back as UserID.
        /// </summary>
        internal virtual XElement ToXElement(bool includeCredentials, bool maskPassword)
        {
            var profile = new XElement("Profile",
                new XElement("Name", ProviderName),
                new XElement("Description", Description),
                new XElement("Type", "OMS"),
                new XElement("Hosts",
                    from hostPortPair in m_HostsAndPorts.Items
                    select new XElement("Host",
                        new XAttribute("machine", hostPortPair.Host),
                        new XAttribute("port", hostPortPair.Port))),
                new XElement("UseIWA", (AuthType == AuthType.IWA).ToString()));

            // SaveLogin, User and Password are written only for UserID. User and Password also
            // need SaveLogin and includeCredentials. maskPassword drops the Password element
            // entirely rather than blanking it.
            if (AuthType == AuthType.UserID)
            {
                profile.Add(new XElement("SaveLogin", SaveLogin.ToString()));

                if (SaveLogin && includeCredentials)
                {
                    profile.Add(new XElement("User", UserName));
                    if (!maskPassword)
                    {
                        // Password
                        try
                        {
                            // The password is written in two passes. The SecureString is encoded
                            // with Encoding002, and that text is encoded again with Encoding004. A
                            // null password or an empty first pass writes an empty Password
                            // element, which the reader then skips as missing.
                            string specialPW = UserPassword != null ? Encrypt(UserPassword, GARRETRAEncoding.Encoding002) : null;
                            if (!string.IsNullOrEmpty(specialPW))
                                specialPW = Encrypt(specialPW, GARRETRAEncoding.Encoding004);
                            profile.Add(new XElement("Password", specialPW));
                        }
                        catch (InvalidOperationException ex)
                        {
                            s_Logger.Warn($"Unable to garretra002 encode the password for profile \"{ProviderName}\". The password will not be serialized.", ex);
                        }
                    }
                }
            }

            // The IWA settings are written only for IWA, so a provider of another auth type reads
            // back with the default package, principal name and list.
            if (AuthType == AuthType.IWA)
            {
                profile.Add(
                        new XElement("SecurityPackage", SecurityPackage.ToString()),
                        new XElement("ServicePrincipalName", ServicePrincipalName),
                        new XElement("SecurityPackageList", SecurityPackageList)
                       );
            }

            // Parm, DefaultServer and IOM_PROXY_LIST are left out when null or whitespace. Reading
            // such a profile leaves Parm and DefaultServer null and the proxy list empty.
            if (!string.IsNullOrWhiteSpace(m_AuthDomainFromProfile))
            {
                profile.Add(new XElement("Parm", m_AuthDomainFromProfile));
            }

            if (!string.IsNullOrWhiteSpace(DefaultServer))
                profile.Add(new XElement("DefaultServer", DefaultServer));

            if (!string.IsNullOrWhiteSpace(m_IomProxyList))
#pragma warning disable CS0612 // Type or member is obsolete
                profile.Add(new XElement("IOM_PROXY_LIST", m_IomProxyList));
#pragma warning restore CS0612 // Type or member is obsolete

            return profile;
        }

        protected void RaiseBusyChangedEvent(bool busy)
        {
            BusyChanged?.Invoke(this, new ServerInterfaces.BusyChangedEventArgs(Name, busy));
        }

        protected void RaiseAbandonedEvent()
        {
            Abandoned?.Invoke(this, new ServerInterfaces.ServerEventArgs(Name));
        }

        protected void RaiseLostEvent(bool successfullyRestored, Exception restorationFailedException)
        {
            Lost?.Invoke(this, new ServerInterfaces.ProviderLostEventArgs(Name, successfullyRestored, restorationFailedException));
        }

        protected void RaiseTimedOutEvent(ServerInterfaces.TimedOutArgs ea)
        {
            TimedOut?.Invoke(this, ea);
        }

        #region IDisposable Members

        private bool m_Disposed = false;

        public bool IsDisposed
        {
            get
            {
                return m_Disposed;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);

            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated calls do nothing. Overrides should call this so that IsDisposed becomes
            // true.
            if (m_Disposed)
            {
                return;
            }
            m_Disposed = true;
        }

        protected void RaiseConnected()
        {
            Connected?.Invoke(this, new ProviderEventArgs(this));
        }

        protected void RaiseConnectFailed()
        {
            ConnectFailed?.Invoke(this, new ProviderEventArgs(this));
        }

        protected void RaiseDisconnected()
        {
            Disconnected?.Invoke(this, new ProviderEventArgs(this));
        }

        protected void RaiseCredentialsNeeded(CredentialsEventArgs ea)
        {
            // This throws when nobody is subscribed, so a credentials request cannot go unanswered
            // without notice.
            if (CredentialsNeeded == null)
                throw new InvalidOperationException("The application is not subscribed to the CredentialsRequired event handler.");
            CredentialsNeeded(this, ref ea);

        }
        #endregion

        #region ServerInterfaces.IServer Members

        public string Name
        {
            get
            {
                return ProviderName;
            }
        }

        #endregion

        #region IProvider Members

        /// <summary>
        /// Sets the host names and ports configured for this provider.
        /// </summary>
        public void SetHostsAndPorts(string hostNames, string ports)
        {
            m_HostsAndPorts.Populate(hostNames, ports);
        }

        /// <summary>
        /// Sets the host names configured for this provider.
        /// </summary>
        public void SetHosts(string hostNames)
        {
            m_HostsAndPorts.Populate(hostNames);
        }

        /// <summary>
        /// Gets the unique object id of this provider.
        /// </summary>
        public ulong ObjectID { get { return m_ObjectID; } }

        /// <summary>
        /// Gets the name of this provider.
        /// </summary>
        public string ProviderName
        {
            get { return m_ProviderName; }
            // Only the first name is applied directly. Later names are staged in
            // m_NewProviderName, so Name and ProviderName keep the old value and WasRenamed stays
            // true until FinalizeRename. Staging again before that replaces the pending name.
            internal set
            {
                if (value == null)
                    throw new ArgumentNullException(nameof(value), "ProviderName cannot be null");

                if (m_ProviderName != null)
                    m_NewProviderName = value;
                else
                    m_ProviderName = value;
            }
        }

        /// <summary>
        /// Gets the description of this provider.
        /// </summary>
        public string Description
        {
            get { return m_Description; }
            internal set { m_Description = value; }
        }

        /// <summary>
        /// Gets the hostnames configured for this provider
        /// </summary>
        /// <remarks>
        /// <para>(GARRETRA 1st Gen) To use this value in a connection string, this
        /// collection is immutable, and can only be set/modified by overwriting the value set
        /// in the <see cref="SetHostsAndPorts"/> method.
        /// </para>
        /// </remarks>
        public string[] HostNames
        {
            get
            {
                // Split on a non-null string always returns at least one element ("" gives [""]).
                // This count check is what turns an empty host list into an empty array.
                if (m_HostsAndPorts.Items.Count == 0)
                {
                    return new string[0];
                }
                return m_HostsAndPorts.Hosts.Split(' ');
            }
        }

        /// <summary>
        /// Gets the ports configured for this provider in the same order
        /// as the <see cref="HostNames">Host names</see>.
        /// </summary>
        public string[] Ports
        {
            get
            {
                // This works the same as HostNames, and the entries line up by index: Ports[i] is
                // the port of HostNames[i].
                if (m_HostsAndPorts.Items.Count == 0)
                {
                    return new string[0];
                }
                return m_HostsAndPorts.Ports.Split(' ');
            }
        }

        /// <summary>
        /// Gets the default Host name used by this provider.
        /// </summary>
        public string HostName
        {
            get
            {
                // The first host/port pair is the default. An empty list gives "" rather than
                // null.
                if (m_HostsAndPorts.Items.Count > 0)
                    return m_HostsAndPorts.Items[0].Host;
                else
                    return "";
            }
        }

        /// <summary>
        /// Gets the default Port setting used by this provider.        
        /// </summary>
        public string Port
        {
            get
            {
                if (m_HostsAndPorts.Items.Count > 0)
                    return m_HostsAndPorts.Items[0].Port.ToString(System.Globalization.CultureInfo.InvariantCulture);
                else
                    return "";
            }
        }

        /// <summary>
        /// Gets the UserId configured for this provider
        /// </summary>
        public string UserName
        {
            get
            {
                // This returns null under IWA even when a user name is stored. ToXElement and
                // AuthenticationManager.GetLogin depend on that.
                if (AuthType != AuthType.IWA)
                    return m_UserName;
                else
                    return null;
            }
            internal set { m_UserName = value; }
        }

        /// <summary>
        /// Gets the UserId's password configured for this provider
        /// </summary>
        public SecureString UserPassword
        {
            get
            {
                // This is also null under IWA, whatever value is stored.
                if (AuthType != AuthType.IWA)
                    return m_Password;
                else
                    return null;
            }
            internal set { m_Password = value; }
        }

        /// <summary>
        /// Gets the user's identity
        /// </summary>
        public string UserIdentity
        {
            get { return m_UserIdentity; }
            internal set { m_UserIdentity = value; }
        }

        /// <summary>
        /// Gets the authentication domain value that was specified
        /// in the ConfigurationProfile or FolderProvider configuration.
        /// </summary>
        public string Parm
        {
            get { return m_AuthDomainFromProfile; }
            internal set { m_AuthDomainFromProfile = value; }
        }

        /// <summary>
        /// Gets whether this provider is currently connected or not.
        /// </summary>
        public virtual bool IsConnected { get; }

        /// <summary>
        /// Gets the <see cref="ServerInterfaces.AuthType">authentication type</see> configured
        /// for this provider.
        /// </summary>
        public AuthType AuthType
        {
            get { return m_AuthType; }
            internal set { m_AuthType = value; }
        }

        /// <summary>
        /// Gets the authentication domain currently defined for this provider.
        /// </summary>
        public virtual string AuthDomain { get { return "DefaultAuth"; } }

        /// <summary>
        /// Gets/sets the default server configured for this provider.
        /// </summary>
        public string DefaultServer
        {
            get { return m_DefaultServer; }
            set { m_DefaultServer = value; }
        }

        /// <summary>
        /// Gets whether UserID and Password values are to be optionally saved
        /// or not for this provider.
        /// </summary>
        public bool SaveLogin
        {
            get { return m_SaveLogin; }
            internal set { m_SaveLogin = value; }
        }

        /// <summary>
        /// Gets the type of security packages configured for this provider.
        /// </summary>
        public ServerInterfaces.eSecurityPackages SecurityPackage
        {
            get { return m_SecurityPackage; }
            internal set { m_SecurityPackage = value; }
        }

        /// <summary>
        /// Gets the list of security packages configured for this provider.
        /// </summary>
        public string SecurityPackageList
        {
            get { return m_SecurityPackageList; }
            internal set { m_SecurityPackageList = value; }
        }

        /// <summary>
        /// Gets the Kerberos Service Principal Name configured for this provider.
        /// </summary>
        public string ServicePrincipalName
        {
            get { return m_ServicePrincipalName; }
            internal set { m_ServicePrincipalName = value; }
        }

        /// <summary>
        /// Gets or sets the list of Iom proxy hosts for this provider.
        /// </summary>
        public string IomProxyList
        {
            get { return m_IomProxyList; }
            set { m_IomProxyList = value; }
        }

        /// <summary>
        /// Gets/sets trace command for this provider.
        /// </summary>
        public virtual ServerInterfaces.eTraceCmd Trace
        {
            get { return eTraceCmd.TRACE_OFF; }
            set { }
        }

        /// <summary>
        /// Gets the provider's trace data as a Xml string.
        /// </summary>
        public virtual string TraceData
        {
            get { return null; }
        }

        /// <summary>
        /// Gets the provider's status as a Xml string.
        /// </summary>
        public virtual string ServerStatus
        {
            get { return "<ProviderStatus/>"; }
        }

        /// <summary>
        /// Gets the name of this client. This is only used if this provider connects to a service
        /// that registers clients for tracing and monitoring.
        /// </summary>
        public virtual string DisplayName
        {
            get { return null; }
        }

        /// <summary>
        /// Gets/Sets whether this provider is currently busy or not.
        /// </summary>
        public bool IsBusy
        {
            get { return m_IsBusy; }
            set
            {
                // BusyChanged fires only on an actual change, so setting the same value twice
                // raises it once.
                if (m_IsBusy != value)
                {
                    m_IsBusy = value;
                    RaiseBusyChangedEvent(value);
                }
            }
        }

        // Flag an object to indicate a new name was assigned in Edit mode. See
        // ProviderManager.SaveChanges
        //
        internal bool WasRenamed
        {
            get { return m_NewProviderName != null; }
        }

        //
        // Assign the new name to the object name
        //
        internal void FinalizeRename()
        {
            // This throws when no rename is pending. On success the staged name becomes the name
            // and WasRenamed turns false.
            if (m_NewProviderName == null)
                throw new InvalidOperationException();

            m_ProviderName = m_NewProviderName;
            m_NewProviderName = null;
        }

        #endregion IProvider Members
    }

    /// <summary>
    /// Manages the user ID and password used to authenticate against the OLAP schema and 
    /// any external authentication domains (e.g., GARRETRA/ Share or the GARRETRA Pooled Workspace Server)
    /// used to complete the application's request.  
    /// </summary>
    public class AuthenticationManager
    {
        static readonly private ILog s_Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private OMSProvider m_Provider;
        private AuthToken m_STSToken;
        /// <summary>
        /// This is the refresh margin: a token with 9 seconds left is replaced, and one with 11
        /// seconds left is reused.
        /// </summary>
        private int c_ExpirationThreshold = 10; // Seconds

        /// <summary>
        /// provider may be null. GetSTSToken and GetOTP check for that and throw SDSException.
        /// </summary>
        public AuthenticationManager(OMSProvider provider)
        {
            m_Provider = provider;
        }

        /// <summary>
        /// Gets an authentication token from the Security Token Service.  This
        /// method is intended to be used by the authentication provider layer
        /// to obtain the authentication token.
        /// </summary>
        /// <returns>The STS token</returns>
        /// <exception cref="GARRETRA.EC.ServerInterfaces.SDSException">Thrown if the Provider property is not set on this object.</exception>
        public AuthToken GetSTSToken()
        {
            if (m_Provider == null)
            {
                throw new SDSException(eErrorCodes.META_PROVIDER_NOT_FOUND, "A metadata connection is required to get an STS Token");
            }

            // Do we have an old (expired) STS token, or we don't have a valid (non-expired) token
            if (m_STSToken == null || m_STSToken.TTL < new TimeSpan(0, 0, c_ExpirationThreshold))
            {
                if (m_STSToken == null)
                    s_Logger.Info("Obtaining new STS token");
                else
                    s_Logger.Info(string.Format(System.Globalization.CultureInfo.InvariantCulture, "STS token has expired: TTL = {0} ", m_STSToken.TTL.TotalSeconds));

                AuthToken token = this.GetOTP(null);
                // The OTP user and password are sent as a plain-text UsernameToken, and
                // UsernameOverTransportAssertion is the only policy assertion added.
                Microsoft.Web.Services3.Security.Tokens.UsernameToken userNameToken = new Microsoft.Web.Services3.Security.Tokens.UsernameToken(token.User, SecureStringExtensionMethods.ToManagedString(token.Password), Microsoft.Web.Services3.Security.Tokens.PasswordOption.SendPlainText);

                var sts = new WebServices.GARRETRATrust.GARRETRATrustService();
                sts.Url = m_Provider.GetUnsecuredServiceURI("SecurityTokenService").ToString();
                sts.SetClientCredential<Microsoft.Web.Services3.Security.Tokens.UsernameToken>(userNameToken);

                Microsoft.Web.Services3.Design.Policy policy = new Microsoft.Web.Services3.Design.Policy();
                policy.Assertions.Add(new Microsoft.Web.Services3.Design.UsernameOverTransportAssertion());
                sts.SetPolicy(policy);

                GARRETRA.EC.Directory.WebServices.GARRETRATrust.RequestSecurityTokenType requestSecurityToken = new WebServices.GARRETRATrust.RequestSecurityTokenType();
                // This is the WS-Trust Issue request type.
                requestSecurityToken.RequestType = "http://schemas.xmlsoap.org/ws/2005/02/trust/Issue";

                // m_STSToken is assigned only inside this callback. If the callback does not run,
                // or RequestSecurityToken throws, the previous token is kept, whether null or near
                // expiry.
                X509CertificateHelper.SetupCertificates(sts, () =>
                {
                    s_Logger.Debug("Calling RequestSecurityToken()");
                    WebServices.GARRETRATrust.RequestSecurityTokenResponseType securityTokenResponse = sts.RequestSecurityToken(requestSecurityToken);
                    s_Logger.Debug("Received security token");
                    m_STSToken = new AuthToken(securityTokenResponse);
                });
            }

            if (m_STSToken == null)
                s_Logger.Debug("STSToken is null when exiting GetSTSToken(). This should not occur.");
            else
                s_Logger.Info(string.Format(System.Globalization.CultureInfo.InvariantCulture, "Leaving GetSTSToken. Request satisfied for STS token: TTL = {0} ", m_STSToken.TTL.TotalSeconds));

            // Safe to do - userName and password are immutable
            return m_STSToken;
        }

        /// <summary>
        /// Gets an authentication token consisting of user id and password.
        /// This method is intended to be used by the authentication provider layer
        /// to obtain the user credentials.
        /// </summary>
        /// <returns>The OTP(user ID and password) token</returns>
        /// <exception cref="GARRETRA.EC.ServerInterfaces.SDSException">Thrown if the Provider property is not set on this object.</exception>
        public AuthToken GetOTP(string userid)
        {
            if (m_Provider == null)
            {
                throw new SDSException(eErrorCodes.META_PROVIDER_NOT_FOUND, "A metadata connection is required to get a OTP.");
            }
            return m_Provider.GetOTP(userid);
        }

        public Login GetLogin(string authDomain)
        {
            Login login = null;
            // The provider's own credentials are used only when a user name is set (never under
            // IWA) and the domain matches AuthDomain, ignoring case under the current culture.
            // Otherwise the Login object is looked up, and an empty result gives null.
            if (!string.IsNullOrEmpty(m_Provider.UserName) && authDomain.Equals(m_Provider.AuthDomain, StringComparison.CurrentCultureIgnoreCase))
            {
                login = new Login(authDomain, Login.eState.Existing, m_Provider.UserName, m_Provider.UserPassword);
            }
            else
            {
                string result = m_Provider.GetObject("Login", new string[] { authDomain });
                if (!string.IsNullOrEmpty(result))
                    login = new Login(result);
            }

            return login;
        }

        /// <summary>
        /// login must be non-null; the same object is updated and returned. With no LoginRequired
        /// handler, or when the handler sets Canceled, the status becomes Canceled. Otherwise User
        /// and Password are copied as given, even if null, and the status becomes Modified.
        /// </summary>
        public Login PromptLogin(string displayName, string objectType, Login login)
        {
            // Copying the handler once keeps the null check and the call on the same delegate.
            EventHandler<LoginEventArgs> eh = LoginRequired;
            if (eh != null)
            {
                LoginEventArgs ea = new LoginEventArgs(displayName, objectType);
                ea.User = login.Userid;
                eh(this, ea);
                if (ea.Canceled == true)
                {
                    login.Status = Login.eState.Canceled;
                }
                else
                {
                    login.Userid = ea.User;
                    login.Password = ea.Password;
                    login.Status = Login.eState.Modified;
                }
            }
            else
            {
                login.Status = Login.eState.Canceled;
            }
            return login;
        }

        public void PutLogin(Login login)
        {
            // When SaveCredentialsInMetadata is false, the login is only logged and not stored.
            if (m_Provider.SaveCredentialsInMetadata)
            {
                m_Provider.PutObject("Login", login.ToXML());
            }
            else
                s_Logger.Debug("Login not saved in metadata because persistence disabled.");
        }

        public void DeleteLogin(Login login)
        {
            // Logins are removed by AuthDomain alone, the same single parameter GetLogin uses to
            // look them up.
            m_Provider.DeleteObject("Login", new string[] { login.AuthDomain });
        }

        /// <summary>
        /// Gets a security assertion that uses this authentication manager.
        /// </summary>
        /// <returns></returns>
        public WebServices.CustomSecurityAssertion GetSecurityAssertion()
        {
            return new WebServices.CustomSecurityAssertion(this);
        }

        public event EventHandler<LoginEventArgs> LoginRequired;
    }

    /// <summary>
    /// This is passed to LoginRequired handlers. A handler fills in User and Password or sets
    /// Canceled, and PromptLogin reads them back.
    /// </summary>
    public class LoginEventArgs : EventArgs
    {
        string m_DisplayName;
        string m_ObjectType;
        string m_User;
        SecureString m_Password;
        bool m_Canceled;
        public LoginEventArgs()
            : base()
        {
        }

        public LoginEventArgs(string displayName, string objectType)
            : base()
        {
            m_DisplayName = displayName;
            m_ObjectType = objectType;
        }

        public string DisplayName
        {
            get
            {
                return m_DisplayName;
            }
        }

        public string ObjectType
        {
            get
            {
                return m_ObjectType;
            }
        }

        public string User
        {
            get
            {
                return m_User;
            }
            set
            {
                m_User = value;
            }
        }

        public SecureString Password
        {
            get
            {
                return m_Password;
            }
            set
            {
                m_Password = value;
            }
        }

        public bool Canceled
        {
            get
            {
                return m_Canceled;
            }
            set
            {
                m_Canceled = value;
            }
        }
    }

    /// <summary>
    /// This holds either a user/password pair with no expiry, or values parsed from an STS
    /// response.
    /// </summary>
    public class AuthToken
    {
        string m_User;
        SecureString m_Password;

        /// <summary>
        /// With MaxValue, a token whose response carries no Lifetime/Expires never expires, and its
        /// TTL stays far above the refresh margin.
        /// </summary>
        DateTime m_Expiration = DateTime.MaxValue;

        /// <summary>
        /// Creates an authentication token to be used by the authentication provider layer
        /// to obtain the user credentials.
        /// </summary>
        /// <param name="user"></param>
        /// <param name="password"></param>
        public AuthToken(string user, SecureString password)
        {
            m_User = user;
            m_Password = password;
        }

        public AuthToken(WebServices.GARRETRATrust.RequestSecurityTokenResponseType token)
        {
            ParseSTSToken(token.Any);
        }

        /// <summary>
        /// Gets the user portion of the authentication token
        /// </summary>
        public string User
        {
            get { return m_User; }
        }

        /// <summary>
        /// Gets the password portion of the authentication token
        /// </summary>
        public SecureString Password
        {
            get { return m_Password; }
        }

        /// <summary>
        /// Gets the time remaining before the authentication token expires
        /// </summary>
        public TimeSpan TTL
        {
            // Both sides are local time. DateTime.Parse with default styles converts a value
            // carrying Z or an offset to local time, so the subtraction is consistent. For
            // example, Expires at 12:00:30 local, read at 12:00:25, gives a TTL of 5 seconds.
            get { return m_Expiration - DateTime.Now; }
        }

        /// <summary>
        /// Gets whether the authentication has expired or not.  If possible,
        /// you may want to check the ttl property to give yourself a bit more leeway with
        /// respect to time.
        /// </summary>
        public bool IsExpired
        {
            // The comparison is strict: at the exact expiration instant the token is not yet
            // expired, although TTL is already zero.
            get { return DateTime.Now > m_Expiration; }
        }

        /// <summary>
        /// Populates the member variables of this AuthToken object according to the
        /// contents of the response sent by the Security Token Service (STS) service.
        /// </summary>
        private void ParseSTSToken(XmlElement[] contents)
        {
            // Iterate over elements in the soap body
            foreach (XmlElement bodyElement in contents)
            {
                switch (bodyElement.LocalName)
                {
                    // Only the first SecurityContextToken is taken, because the inner break leaves
                    // the foreach. A text, whitespace or comment child fails the XmlElement cast
                    // in the foreach and throws InvalidCastException; the same holds for Lifetime.
                    case "RequestedSecurityToken":
                        // Iterate over inner elements contained in the RequestedSecurityToken element
                        foreach (XmlElement actualSecurityToken in bodyElement.ChildNodes)
                        {
                            if (actualSecurityToken.LocalName == "SecurityContextToken")
                            {
                                m_User = actualSecurityToken.InnerText;
                                break;
                            }
                        }
                        break;

                    // The proof token text becomes the password. A response missing either element
                    // leaves the user or password null.
                    case "RequestedProofToken":
                        m_Password = bodyElement.InnerText.ToSecureString();
                        break;

                    case "Lifetime":
                        // Iterate over inner elements contained in the Lifetime element
                        foreach (XmlElement lifeTimeElement in bodyElement.ChildNodes)
                        {
                            if (lifeTimeElement.LocalName == "Expires")
                            {
                                m_Expiration = DateTime.Parse(lifeTimeElement.InnerText, System.Globalization.CultureInfo.InvariantCulture);
                                break;
                            }
                        }
                        break;
                }
            }
        }
    }
}
