/*
 * Connection settings for a certificate authority: endpoint, security policy, credentials and
 * request identifiers. All six properties are in the "Configuration" category, so the base class
 * reads and writes them together.
 */
using System;
using System.ComponentModel;

namespace OPCUAClassLibrary
{
    public class CCertificateAuthoritySettings : CUAObjectBase
    {

        [Category("Configuration")]
        public String EndpointUrl { get; set; }

        [Category("Configuration")]
        public String SecurityPolicyUri { get; set; }

        [Category("Configuration")]
        public String UserName { get; set; }

        [Category("Configuration")]
        public String Password { get; set; }

        [Category("Configuration")]
        public String RequestId { get; set; }

        [Category("Configuration")]
        public String RegisteredApplicationId { get; set; }



        #region CUAObjectBase Overrides --------------

        /// <summary>
        /// Routes base-class reads and writes to the CertificateAuthoritySettings group.
        /// </summary>
        public override EUAConfigPropertiesGroupId GetPropertiesGroupId()
        {
            return EUAConfigPropertiesGroupId.CertificateAuthoritySettings;
        }
        #endregion CUAObjectBase Overrides -------------

    }
}
