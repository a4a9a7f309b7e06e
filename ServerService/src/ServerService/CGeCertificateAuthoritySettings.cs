/*
 * XML-serializable settings holding an endpoint URL, security policy URI and user credentials as
 * four string elements.
 */
using System;
using Opc.Ua;
using UnifiedAutomation.UaServer;

namespace ServerService
{
    /// <summary>
    /// XmlSerializer expects this namespace on the root element when reading or writing these
    /// settings.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(Namespace = "http://ge.com/proficy/gds/applicationsettings.xsd")]
    public class CGeCertificateAuthoritySettings
    {
        [System.Xml.Serialization.XmlElement]
        public String EndpointUrl { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String SecurityPolicyUri { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String UserName { get; set; }

        [System.Xml.Serialization.XmlElement]
        public String Password { get; set; }

    }
}
