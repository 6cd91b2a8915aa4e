/*
 * Carries one user ID and password stored in metadata for an authentication domain, together with
 * a state of Existing, Canceled or Modified. A Login is built either directly or from its XML
 * text, and ToXML writes that same single-element form back. The password is kept as a
 * SecureString in memory and encrypted with GARRETRAEncryption under Encoding002 in the XML.
 */
using GARRETRA.EC.ServerInterfaces;
using System.Security;
using System.Xml.Linq;
using static GARRETRA.EC.Utilities.Misc.GARRETRAEncryption;
using GARRETRAEncoding = GARRETRA.EC.Utilities.Misc.GARRETRAEncoding;

namespace GARRETRA.EC.Directory.Metadata
{
    /// <summary>
    /// A user ID and password kept in metadata for an authentication domain.
    /// </summary>
    /// <remarks>
    /// Its XML form is <c>&lt;Login AuthDomain="..." UserID="..." Password="..."/&gt;</c>, the password encoded.
    /// </remarks>
    public class Login
    {
        public enum eState
        {
            Existing,
            Canceled,
            Modified
        }

        private string m_AuthDomain;

        public Login(string authDomain, eState status, string userid, SecureString password)
        {
            m_AuthDomain = authDomain;
            Status = status;
            Userid = userid;
            Password = password;
        }

        /// <summary>
        /// A Login read from XML is always Existing; a missing or empty Password attribute leaves
        /// Password null.
        /// </summary>
        public Login(string xml)
        {
            XElement login = XElement.Parse(xml);
            string password = (string)login.Attribute("Password");
            m_AuthDomain = (string)login.Attribute("AuthDomain");
            Status = eState.Existing;
            Userid = (string)login.Attribute("UserID");
            Password = string.IsNullOrEmpty(password) ? null : Decrypt(password, GARRETRAEncoding.Encoding002);
        }

        public string AuthDomain
        {
            get { return m_AuthDomain; }
        }

        public eState Status { get; set; }

        public string Userid { get; set; }

        public SecureString Password { get; set; }

        public string ToXML()
        {
            // The Password attribute is left out when there is no password, because LINQ to XML
            // skips a null content item; the text is written on one line.
            return new XElement("Login",
                new XAttribute("AuthDomain", AuthDomain),
                new XAttribute("UserID", Userid ?? string.Empty),
                Password.IsNullOrEmpty() ? null : new XAttribute("Password", Encrypt(Password, GARRETRAEncoding.Encoding002))).ToString(SaveOptions.DisableFormatting);
        }
    }
}
