/*
 * Client-side pieces for asking the metadata server's WS-Trust service for a security token: a
 * policy assertion that holds an authentication manager, a proxy whose RequestSecurityToken call
 * sends one request object through the SOAP invoke, and the XML-serialized request and response
 * types that call exchanges.
 */
using GARRETRA.EC.Directory.Metadata;
using System.Xml;
using System.Xml.Serialization;

namespace GARRETRA.EC.Directory.WebServices
{
    /// <summary>
    /// A policy assertion that secures web-service calls with the security token of an <see cref="AuthenticationManager"/>.
    /// </summary>
    public class CustomSecurityAssertion : Microsoft.Web.Services3.Design.PolicyAssertion
    {
        private readonly AuthenticationManager m_AuthenticationManager;

        public CustomSecurityAssertion(AuthenticationManager authenticationManager)
        {
            m_AuthenticationManager = authenticationManager;
        }
    }
}

namespace GARRETRA.EC.Directory.WebServices.GARRETRATrust
{
    /// <summary>
    /// Client proxy of the metadata server's security token service (WS-Trust).
    /// </summary>
    public class GARRETRATrustService : Microsoft.Web.Services3.WebServicesClientProtocol
    {
        public RequestSecurityTokenResponseType RequestSecurityToken(RequestSecurityTokenType requestSecurityToken)
        {
            // Invoke returns the response's values as an array, and the token response is taken
            // from its first element.
            object[] results = Invoke("RequestSecurityToken", new object[] { requestSecurityToken });
            return (RequestSecurityTokenResponseType)results[0];
        }
    }

    [XmlType(Namespace = "http://schemas.xmlsoap.org/ws/2005/02/trust")]
    [XmlRoot("RequestSecurityToken", Namespace = "http://schemas.xmlsoap.org/ws/2005/02/trust")]
    public class RequestSecurityTokenType
    {
        public string RequestType { get; set; }
    }

    [XmlType(Namespace = "http://schemas.xmlsoap.org/ws/2005/02/trust")]
    public class RequestSecurityTokenResponseType
    {
        /// <summary>
        /// Every child element of the response is kept as a raw XmlElement, which leaves the token
        /// content for the caller to read.
        /// </summary>
        [XmlAnyElement]
        public XmlElement[] Any { get; set; }
    }
}
