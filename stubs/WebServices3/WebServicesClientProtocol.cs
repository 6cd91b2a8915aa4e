// Stand-in for the SOAP client library (Web Services Enhancements 3) with the members that the security token
// service's proxy calls. A call goes to the metadata server stand-in in this process, with the user name token
// set as the client credential; the answer is read into the return type of the proxy's method.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using MetadataServer;
using Microsoft.Web.Services3.Design;
using Microsoft.Web.Services3.Security.Tokens;

namespace Microsoft.Web.Services3
{
    public abstract class WebServicesClientProtocol
    {
        private SecurityToken m_Credential;
        private Policy m_Policy;

        public string Url { get; set; }

        public void SetClientCredential<TSecurityToken>(TSecurityToken token) where TSecurityToken : SecurityToken
        {
            m_Credential = token;
        }

        public void SetPolicy(Policy policy)
        {
            m_Policy = policy;
        }

        protected object[] Invoke(string methodName, object[] parameters)
        {
            var token = m_Credential as UsernameToken;
            if (token == null || m_Policy == null || !m_Policy.Assertions.OfType<UsernameOverTransportAssertion>().Any())
                throw new InvalidOperationException("The call needs a user name token and a policy that sends it.");

            var request = new XDocument();
            using (var writer = request.CreateWriter())
                new XmlSerializer(parameters[0].GetType()).Serialize(writer, parameters[0]);

            XElement response = MetadataStore.Instance.Invoke(Url, methodName, request.Root, token.Username, token.Password);
            var root = new XmlRootAttribute(response.Name.LocalName) { Namespace = response.Name.NamespaceName };
            using (var reader = response.CreateReader())
                return new[] { new XmlSerializer(GetType().GetMethod(methodName).ReturnType, root).Deserialize(reader) };
        }
    }
}

namespace Microsoft.Web.Services3.Design
{
    public abstract class PolicyAssertion
    {
    }

    public class UsernameOverTransportAssertion : PolicyAssertion
    {
    }

    public class Policy
    {
        public Collection<PolicyAssertion> Assertions { get; } = new Collection<PolicyAssertion>();
    }
}

namespace Microsoft.Web.Services3.Security.Tokens
{
    public enum PasswordOption
    {
        SendPlainText
    }

    public abstract class SecurityToken
    {
    }

    public class UsernameToken : SecurityToken
    {
        public UsernameToken(string username, string password, PasswordOption passwordOption)
        {
            Username = username;
            Password = password;
        }

        public string Username { get; private set; }
        public string Password { get; private set; }
    }
}
