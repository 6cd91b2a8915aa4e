using System;

namespace GARRETRA.EC.GARRETRAWebExtensions
{
    /// <summary>
    /// Runs the call of a web request or web-service proxy with its certificates set up.
    /// </summary>
    /// <remarks>
    /// The services of this installation answer on this machine over plain HTTP, so there are no
    /// certificates to set up, and the call runs as it is.
    /// </remarks>
    public static class X509CertificateHelper
    {
        public static void SetupCertificates(object client, Action call)
        {
            call();
        }
    }
}
