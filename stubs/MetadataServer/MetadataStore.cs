// Stand-in for the metadata server and its security token service (sign-in services, not rebuilt here): an
// in-process store read from MetadataStore.xml beside this assembly. It holds the servers with their host, port,
// authentication domain and service addresses on this machine, and the users with password, display name and
// their logins per authentication domain. Changes stay in memory for the life of the process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace MetadataServer
{
    public sealed class MetadataStore
    {
        private static readonly XNamespace s_Trust = "http://schemas.xmlsoap.org/ws/2005/02/trust";
        private static readonly XNamespace s_SecureConversation = "http://schemas.xmlsoap.org/ws/2005/02/sc";
        private static readonly Lazy<MetadataStore> s_Instance = new Lazy<MetadataStore>(() => new MetadataStore(
            Path.Combine(Path.GetDirectoryName(new Uri(typeof(MetadataStore).Assembly.CodeBase).LocalPath), "MetadataStore.xml")));

        private readonly XElement m_Root;
        private readonly Dictionary<string, string> m_OneTimePasswords = new Dictionary<string, string>();

        public MetadataStore(string path)
        {
            m_Root = XElement.Load(path);
        }

        /// <summary>The store of this process, read from MetadataStore.xml beside this assembly.</summary>
        public static MetadataStore Instance => s_Instance.Value;

        /// <summary>Gets the server at the host and port; there is none elsewhere.</summary>
        public XElement GetServer(string host, int port)
        {
            return m_Root.Elements("Server").FirstOrDefault(s => string.Equals((string)s.Attribute("Host"), host, StringComparison.OrdinalIgnoreCase) && (int)s.Attribute("Port") == port)
                ?? throw new InvalidOperationException($"No metadata server answers at {host}:{port}.");
        }

        /// <summary>Signs a user in with a password, or with a one-time password issued to the user, and
        /// returns the user's display name. An unknown user or a wrong password is refused.</summary>
        public string SignIn(string user, string password)
        {
            lock (m_Root)
            {
                XElement person = FindPerson(user);
                string otpUser;
                bool oneTime = password != null && m_OneTimePasswords.TryGetValue(password, out otpUser) && otpUser == (string)person?.Attribute("Name");
                if (person == null || !(oneTime || password == (string)person.Attribute("Password")))
                    throw new UnauthorizedAccessException($"Access denied: the user ID or password for \"{user}\" is not valid.");
                if (oneTime)
                    m_OneTimePasswords.Remove(password);
                return (string)person.Attribute("DisplayName");
            }
        }

        /// <summary>Gets a user's display name, or throws when the user is unknown.</summary>
        public string GetDisplayName(string user)
        {
            lock (m_Root)
                return (string)FindPerson(user)?.Attribute("DisplayName") ?? throw new UnauthorizedAccessException($"The user \"{user}\" is not known.");
        }

        /// <summary>Issues a password that signs the user in once.</summary>
        public string IssueOneTimePassword(string user)
        {
            lock (m_Root)
            {
                string otp = Guid.NewGuid().ToString("N");
                m_OneTimePasswords[otp] = (string)FindPerson(user)?.Attribute("Name") ?? throw new UnauthorizedAccessException($"The user \"{user}\" is not known.");
                return otp;
            }
        }

        /// <summary>Gets the user's Login element for the authentication domain as XML, or null.</summary>
        public string GetLogin(string user, string authDomain)
        {
            lock (m_Root)
                return FindLogin(user, authDomain)?.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>Stores a Login element for the user, replacing the one of the same authentication domain.</summary>
        public void PutLogin(string user, string loginXml)
        {
            var login = XElement.Parse(loginXml);
            lock (m_Root)
            {
                FindLogin(user, (string)login.Attribute("AuthDomain"))?.Remove();
                FindPerson(user).Add(login);
            }
        }

        /// <summary>Deletes the user's Login for the authentication domain.</summary>
        public void DeleteLogin(string user, string authDomain)
        {
            lock (m_Root)
                FindLogin(user, authDomain)?.Remove();
        }

        /// <summary>Answers a SOAP call to the service at the address, for the caller signed in with the
        /// user and password: the security token service issues a token for an "Issue" request.</summary>
        public XElement Invoke(string url, string method, XElement request, string user, string password)
        {
            bool isTokenService = m_Root.Elements("Server").Elements("Service")
                .Any(s => (string)s.Attribute("Name") == "SecurityTokenService" && Uri.Compare(new Uri((string)s.Attribute("Uri")), new Uri(url), UriComponents.HttpRequestUrl, UriFormat.Unescaped, StringComparison.OrdinalIgnoreCase) == 0);
            if (!isTokenService || method != "RequestSecurityToken" || !request.Descendants().Any(e => e.Name.LocalName == "RequestType" && e.Value.EndsWith("/Issue", StringComparison.Ordinal)))
                throw new InvalidOperationException($"The service at {url} does not answer {method}.");

            SignIn(user, password);
            return new XElement(s_Trust + "RequestSecurityTokenResponse",
                new XElement(s_Trust + "RequestedSecurityToken", new XElement(s_SecureConversation + "SecurityContextToken", (string)FindPerson(user).Attribute("Name"))),
                new XElement(s_Trust + "RequestedProofToken", Convert.ToBase64String(Guid.NewGuid().ToByteArray())),
                new XElement(s_Trust + "Lifetime", new XElement(s_Trust + "Expires", DateTime.UtcNow.AddHours(1).ToString("o"))));
        }

        private XElement FindPerson(string user)
        {
            return m_Root.Elements("Person").FirstOrDefault(p => string.Equals((string)p.Attribute("Name"), user, StringComparison.OrdinalIgnoreCase));
        }

        private XElement FindLogin(string user, string authDomain)
        {
            return FindPerson(user)?.Elements("Login").FirstOrDefault(l => string.Equals((string)l.Attribute("AuthDomain"), authDomain, StringComparison.OrdinalIgnoreCase));
        }
    }
}
