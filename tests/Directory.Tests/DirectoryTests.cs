using System;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using GARRETRA.EC.Directory.Metadata;
using GARRETRA.EC.ServerInterfaces;
using GARRETRA.EC.Utilities.Misc;
using Xunit;

namespace GARRETRA.EC.Directory.Tests
{
    /// <summary>
    /// Profiles, sign-in and logins against the metadata server stand-in (MetadataStore.xml: user "analyst",
    /// password "analyst1", display name "Data Analyst"; trusted user "garretratrust"; server localhost:8561).
    /// </summary>
    public class DirectoryTests
    {
        /// <summary>
        /// OMSProvider is built from an XmlNode here, so the LINQ element is serialized and parsed
        /// into a new XmlDocument, and that document's root is returned.
        /// </summary>
        private static XmlNode ToNode(XElement element)
        {
            var document = new XmlDocument();
            document.LoadXml(element.ToString());
            return document.DocumentElement;
        }

        [Fact]
        public void ProfileIsReadFromXmlAndWrittenBack()
        {
            // The profile stores the password only in its encrypted form, made with Encoding004,
            // and it names two hosts so that the order of hosts and ports can be checked.
            var profile = new XElement("Profile",
                new XElement("Name", "Central"),
                new XElement("Hosts",
                    new XElement("Host", new XAttribute("machine", "meta1"), new XAttribute("port", "8561")),
                    new XElement("Host", new XAttribute("machine", "meta2"), new XAttribute("port", "8562"))),
                new XElement("UseIWA", "false"),
                new XElement("User", "analyst"),
                new XElement("Password", GARRETRAEncryption.Encrypt("s3cret", GARRETRAEncoding.Encoding004)),
                new XElement("SaveLogin", "true"),
                new XElement("Parm", "ShareAuth"));

            XElement written = new OMSProvider(ToNode(profile)).ToXElement(true, false);
            // The clear password must not appear in the written XML; the reread below shows that
            // it still decrypts to the same value.
            Assert.DoesNotContain("s3cret", written.ToString());

            // Reading the written element again closes the round trip: hosts and ports keep their
            // order, and the user, password and Parm survive.
            var reread = new OMSProvider(ToNode(written));
            Assert.Equal(new[] { "meta1", "meta2" }, reread.HostNames);
            Assert.Equal(new[] { "8561", "8562" }, reread.Ports);
            Assert.Equal("analyst", reread.UserName);
            Assert.Equal("s3cret", reread.UserPassword.ToManagedString());
            Assert.Equal("ShareAuth", reread.Parm);
            // With UseIWA false and a user given, the profile is expected to use user-ID
            // authentication.
            Assert.Equal(AuthType.UserID, reread.AuthType);
        }

        [Fact]
        public void SignInGivesTheDisplayName()
        {
            using (var directory = new DirectoryService())
            {
                // Login returns the user's display name, and a successful sign-in leaves a
                // connected provider on the broker.
                Assert.Equal("Data Analyst", directory.Login("localhost", "8561", "analyst", "analyst1", "Negotiate", "", "Kerberos,NTLM"));
                Assert.True(directory.Broker.OMSProvider.IsConnected);
                // HostName is reached through the Provider type, so the broker's provider is cast
                // to it.
                Assert.Equal("localhost", ((Provider)directory.Broker.OMSProvider).HostName);
            }
        }

        [Fact]
        public void TrustedSignInGivesTheUsersDisplayName()
        {
            using (var directory = new DirectoryService())
                Assert.Equal("Data Analyst", directory.LoginAs("analyst", "localhost", "8561", "garretratrust", "trust1"));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            using (var directory = new DirectoryService())
            {
                // A refused password throws UnauthorizedAccessException and leaves no provider on
                // the broker.
                Assert.Throws<UnauthorizedAccessException>(() => directory.Login("localhost", "8561", "analyst", "wrong", "Negotiate", "", "Kerberos,NTLM"));
                Assert.Null(directory.Broker.OMSProvider);
            }
        }

        [Fact]
        public void LoginsAreGotStoredAndDeletedPerAuthenticationDomain()
        {
            using (var directory = new DirectoryService())
            {
                directory.Login("localhost", "8561", "analyst", "analyst1", "Negotiate", "", "Kerberos,NTLM");
                var manager = new AuthenticationManager((OMSProvider)directory.Broker.OMSProvider);

                // The default domain gives back the password used to sign in, while ShareAuth
                // holds a separate stored login for the same user.
                Login own = manager.GetLogin("DefaultAuth");
                Assert.Equal("analyst1", own.Password.ToManagedString());

                Login share = manager.GetLogin("ShareAuth");
                Assert.Equal("analyst", share.Userid);
                Assert.Equal("share1", share.Password.ToManagedString());

                // A Login marked Modified is stored by PutLogin and can be read back at once;
                // after DeleteLogin, GetLogin gives null for that domain.
                manager.PutLogin(new Login("WebAuth", Login.eState.Modified, "webuser", "webpw".ToSecureString()));
                Login stored = manager.GetLogin("WebAuth");
                Assert.Equal("webuser", stored.Userid);
                Assert.Equal("webpw", stored.Password.ToManagedString());

                manager.DeleteLogin(stored);
                Assert.Null(manager.GetLogin("WebAuth"));
            }
        }

        [Fact]
        public void SecurityTokenIsIssuedForTheSignedInUser()
        {
            using (var directory = new DirectoryService())
            {
                directory.Login("localhost", "8561", "analyst", "analyst1", "Negotiate", "", "Kerberos,NTLM");
                AuthToken token = new AuthenticationManager((OMSProvider)directory.Broker.OMSProvider).GetSTSToken();
                Assert.Equal("analyst", token.User);
                Assert.False(token.Password.IsNullOrEmpty());
                // The token must belong to the signed-in user, carry a password and live for more
                // than 30 minutes.
                Assert.True(token.TTL > TimeSpan.FromMinutes(30));
            }
        }
    }
}
