/*
 * Paths for the certificate, the private key, and the trusted, issuer and rejected stores, kept in
 * the CertificateStoreSettings group. PrivateKeyPassword has no category, so category reads skip
 * it, and ValidatePropertyValue stores it only locally without sending it to the server.
 */
using System;
using System.ComponentModel;

namespace OPCUAClassLibrary
{
    public class CCertificateStoreSettings : CUAObjectBase
    {

        [Category("Configuration")]
        public String CertificateFilePath { get; set; }

        [Category("Configuration")]
        public String PrivateKeyFilePath { get; set; }

        public String PrivateKeyPassword { get; set; }

        [Category("Configuration")]
        public String Trusted { get; set; }

        [Category("Configuration")]
        public String Issuers { get; set; }

        [Category("Configuration")]
        public String Rejected { get; set; }

        #region CUAObjectBase Overrides --------------

        public override EUAConfigPropertiesGroupId GetPropertiesGroupId()
        {
            return EUAConfigPropertiesGroupId.CertificateStoreSettings;
        }
        #endregion CUAObjectBase Overrides -------------
    }
}
