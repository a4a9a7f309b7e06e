using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace OPCUAClassLibrary
{
    /// <summary>
    /// A certificate directory store: the certificates are the files in the "certs" folder below
    /// the store path. The store ids are sent to the server as uint.
    /// </summary>
    public class CCertificateStore
    {
        public enum EStoreId
        {
            Own,
            Trusted,
            Intermediate,
            Rejected
        }

        private readonly string storePath;

        public CCertificateStore(string storePath)
        {
            this.storePath = storePath;
        }

        /// <summary>
        /// The certificates of the store; a file that holds no certificate is skipped.
        /// </summary>
        public IEnumerable<X509Certificate2> Enumerate()
        {
            List<X509Certificate2> certificates = new List<X509Certificate2>();
            string certsPath = Path.Combine(storePath, "certs");

            if (Directory.Exists(certsPath))
            {
                foreach (string file in Directory.GetFiles(certsPath))
                {
                    try
                    {
                        certificates.Add(new X509Certificate2(File.ReadAllBytes(file)));
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return certificates;
        }
    }
}
