/*
 * Holds the connection settings of one server endpoint as plain settable properties with no
 * checks, so any of them, including the certificate, issuer list and credentials, stays null until
 * a caller sets it.
 */
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace OPCUAClassLibrary
{
    public class CEndpointDetails
    {
        public string EndpointUrl { get; set; }
        public string ApplicationName { get; set; }
        public string ApplicationUri { get; set; }
        public string ProductUri { get; set; }
        public string SecurityPolicyUri { get; set; }
        public string TransportProfileUri { get; set; }
        public X509Certificate2 Certificate { get; set; }
        public IList<X509Certificate2> IssuerCertificates { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
