using GARRETRA.EC.Directory.Metadata;
using GARRETRA.EC.ServerInterfaces;
using System;

namespace GARRETRA.EC.Directory
{
    /// <summary>
    /// Signs a session's user in to the metadata server, and keeps the connected provider in its <see cref="Broker"/>.
    /// </summary>
    public class DirectoryService : IDisposable
    {
        private readonly Broker m_Broker = new Broker();

        public Broker Broker
        {
            get { return m_Broker; }
        }

        /// <summary>
        /// Signs the user in with a password.
        /// </summary>
        /// <returns>The user's display name.</returns>
        public string Login(string hostname, string port, string userid, string password, string securityPackage, string servicePrincipalName, string securityPackageList)
        {
            var secPkg = (eSecurityPackages)Enum.Parse(typeof(eSecurityPackages), securityPackage);
            return Connect(new OMSProvider(hostname, port, userid, password.ToSecureString(), null, secPkg, servicePrincipalName, securityPackageList)).UserIdentity;
        }

        /// <summary>
        /// Signs in as the trusted user on behalf of a user who gives no password.
        /// </summary>
        /// <returns>The user's display name.</returns>
        public string LoginAs(string userid, string hostname, string port, string trustUser, string trustPassword)
        {
            return Connect(new OMSProvider(hostname, port, trustUser, trustPassword.ToSecureString(), null)).GetDisplayName(userid);
        }

        private OMSProvider Connect(OMSProvider provider)
        {
            try
            {
                provider.Connect();
            }
            catch
            {
                provider.Dispose();
                throw;
            }
            (m_Broker.OMSProvider as IDisposable)?.Dispose();
            m_Broker.OMSProvider = provider;
            return provider;
        }

        public void Dispose()
        {
            (m_Broker.OMSProvider as IDisposable)?.Dispose();
            m_Broker.OMSProvider = null;
        }
    }

    /// <summary>
    /// Holds the metadata provider that a <see cref="DirectoryService"/> has connected.
    /// </summary>
    public class Broker
    {
        public IProvider OMSProvider { get; internal set; }
    }
}
