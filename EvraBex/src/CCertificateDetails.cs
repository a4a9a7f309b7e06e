/*
 * Copies selected fields of an X509 certificate into plain settable properties, using the UaBase
 * Certificate wrapper to read the common name, application URI, domain names and
 * certificate-authority flag once at construction.
 */
using System;
using System.Collections.Generic;
using UnifiedAutomation.UaBase;

using System.Security.Cryptography.X509Certificates;

namespace EvraBex
{
    /// <summary>
    /// Class represents certificate.
    /// </summary>
    public class CCertificateDetails
    {
       #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="CCertificateDetails" /> class.
        /// </summary>
        /// <param name="certificate">The certificate.</param>
        public CCertificateDetails(X509Certificate2 certificate)
        {
            // A null certificate is rejected with ArgumentNullException before the wrapper is
            // built.
            if(certificate == null) {
                throw new ArgumentNullException("certificate");
            }
            
            var certificateDetails = new Certificate(certificate);

            CommonName = certificateDetails.CommonName;
            ApplicationUri = certificateDetails.ApplicationUri;
            // The domain names are copied into a new list, so changing Domains later does not
            // touch the wrapper's collection.
            Domains = new List<string>(certificateDetails.DomainNames);
            IsCA = certificateDetails.IsCertificateAuthority;
        }

       #endregion Constructors
        #region Properties
        public string CommonName
        {
            get;
            set;
        }
        public IList<string> Domains
        {
            get;
            set;
        }
        public string ApplicationUri
        {
            get;
            set;
        }
        public bool IsCA
        {
            get;
            set;
        }

        #endregion Properties
    }
}
