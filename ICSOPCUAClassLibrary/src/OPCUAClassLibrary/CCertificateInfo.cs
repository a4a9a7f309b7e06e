/*
 * Holds the fields of one certificate as the server reports them: identity, issuer, validity
 * window, key, signature algorithm and check results. Every property is in the "Configuration"
 * category, so one GetPropertyValues("Configuration") call fills them all from the CertificateInfo
 * group by reflection.
 */
using System;
using System.ComponentModel;

namespace OPCUAClassLibrary
{
    public class CCertificateInfo : CUAObjectBase
    {

        [Category("Configuration")]
        public String ApplicationUri { get; set; }

        [Category("Configuration")]
        public Boolean ApplicationUriCheckOk { get; set; }

        [Category("Configuration")]
        public String CommonName { get; set; }

        [Category("Configuration")]
        public String[] ConstraintsExtension { get; set; }

        [Category("Configuration")]
        public Boolean DomainCheckOk { get; set; }

        [Category("Configuration")]
        public String[] DomainNames { get; set; }

        [Category("Configuration")]
        public Boolean IsCertificateAuthority { get; set; }

        [Category("Configuration")]
        public String Issuer { get; set; }

        /// <summary>
        /// NotBefore and NotAfter are filled by reflection like the other fields. A returned value
        /// that cannot be assigned here is retried as text by GetPropertyValues, and a DateTime
        /// property cannot take text either.
        /// </summary>
        [Category("Configuration")]
        public DateTime NotAfter { get; set; }

        [Category("Configuration")]
        public DateTime NotBefore { get; set; }

        [Category("Configuration")]
        public String PublicKey { get; set; }

        [Category("Configuration")]
        public Boolean PublicKeyWarning { get; set; }

        [Category("Configuration")]
        public String SerialNumber { get; set; }

        [Category("Configuration")]
        public String SignatureAlgorithmName { get; set; }

        [Category("Configuration")]
        public Boolean SignatureAlgorithmWarning { get; set; }

        [Category("Configuration")]
        public String SubjectName { get; set; }

        [Category("Configuration")]
        public String Thumbprint { get; set; }

        #region CUAObjectBase Overrides --------------

        /// <summary>
        /// Routes base-class reads to the CertificateInfo group.
        /// </summary>
        public override EUAConfigPropertiesGroupId GetPropertiesGroupId()
        {
            return EUAConfigPropertiesGroupId.CertificateInfo;
        }
        #endregion CUAObjectBase Overrides -------------
    }
}
