using log4net;
using GARRETRA.EC.ServerInterfaces;
using MetadataServer;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
using System.Xml;
using System.Xml.Linq;

[assembly: InternalsVisibleTo("Directory.Tests")]

namespace GARRETRA.EC.Directory.Metadata
{
    /// <summary>
    /// The metadata provider of an OMS metadata server.
    /// </summary>
    /// <remarks>
    /// It signs in to the server at the provider's first host and port, and gets, stores and deletes
    /// the signed-in user's <see cref="Login"/> objects in metadata.
    /// </remarks>
    public class OMSProvider : Provider
    {
        private static readonly ILog s_Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        private bool m_IsConnected = false;

        internal OMSProvider(XmlNode node)
            : base(node)
        {
        }

        internal OMSProvider(string hostname, string port, string userid, SecureString password, string parm, eSecurityPackages secPkg = eSecurityPackages.Negotiate, string servicePrincipalName = "", string securityPkgList = c_SecurityPackageList)
            : base(hostname, port, userid, password, parm, secPkg, servicePrincipalName, securityPkgList)
        {
        }

        /// <summary>
        /// Signs in to the metadata server; the user's display name becomes the <see cref="Provider.UserIdentity"/>.
        /// </summary>
        public override void Connect()
        {
            try
            {
                m_AuthDomainFromMetadata = (string)Server.Attribute("AuthDomain");
                m_UserIdentity = MetadataStore.Instance.SignIn(m_UserName, m_Password.ToManagedString());
                m_IsConnected = true;
            }
            catch (Exception ex)
            {
                s_Logger.Error($"Unable to connect to the metadata server {HostName}:{Port} as \"{m_UserName}\".", ex);
                RaiseConnectFailed();
                throw;
            }
            RaiseConnected();
        }

        public override void Disconnect()
        {
            if (m_IsConnected)
            {
                m_IsConnected = false;
                RaiseDisconnected();
            }
        }

        public override bool IsConnected
        {
            get { return m_IsConnected; }
        }

        /// <summary>
        /// Gets the authentication domain of the profile, else the server's.
        /// </summary>
        public override string AuthDomain
        {
            get { return !string.IsNullOrWhiteSpace(m_AuthDomainFromProfile) ? m_AuthDomainFromProfile : m_AuthDomainFromMetadata ?? base.AuthDomain; }
        }

        /// <summary>
        /// Gets whether the server lets users keep their logins in metadata.
        /// </summary>
        internal bool SaveCredentialsInMetadata
        {
            get { return (bool?)Server.Attribute("SaveCredentials") ?? false; }
        }

        /// <summary>
        /// Gets the address of one of the server's web services.
        /// </summary>
        internal Uri GetUnsecuredServiceURI(string serviceName)
        {
            return new Uri((string)Server.Elements("Service").First(s => (string)s.Attribute("Name") == serviceName).Attribute("Uri"));
        }

        /// <summary>
        /// Gets a one-time password from the server for the user, by default the signed-in user.
        /// </summary>
        internal AuthToken GetOTP(string userid)
        {
            string user = userid ?? m_UserName;
            return new AuthToken(user, MetadataStore.Instance.IssueOneTimePassword(user).ToSecureString());
        }

        /// <summary>
        /// Gets the display name of a user known to the server.
        /// </summary>
        internal string GetDisplayName(string userid)
        {
            return MetadataStore.Instance.GetDisplayName(userid);
        }

        internal override string GetObject(string className, string[] parms)
        {
            return className == "Login" ? MetadataStore.Instance.GetLogin(m_UserName, parms[0]) : base.GetObject(className, parms);
        }

        internal override void PutObject(string className, string xmlStr)
        {
            if (className == "Login")
                MetadataStore.Instance.PutLogin(m_UserName, xmlStr);
        }

        internal override void DeleteObject(string className, string[] parms)
        {
            if (className == "Login")
                MetadataStore.Instance.DeleteLogin(m_UserName, parms[0]);
        }

        protected override void Dispose(bool disposing)
        {
            Disconnect();
            base.Dispose(disposing);
        }

        private XElement Server
        {
            get { return MetadataStore.Instance.GetServer(HostName, Convert.ToInt32(Port, System.Globalization.CultureInfo.InvariantCulture)); }
        }
    }
}
