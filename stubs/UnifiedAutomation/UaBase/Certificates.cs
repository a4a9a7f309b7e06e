// Stand-in for the Unified Automation UA SDK (UaBase): application certificates (self-signed X.509 built here), certificate stores over folders of DER files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace UnifiedAutomation.UaBase
{
    public interface ICertificate
    {
        X509Certificate2 InternalCertificate { get; }
        string Thumbprint { get; }
        string SubjectName { get; }
        string CommonName { get; }
        string ApplicationUri { get; }
        string StorePath { get; set; }
        bool HasPrivateKey { get; }
        byte[] GetRawData();
    }

    public class Certificate : ICertificate
    {
        public Certificate(byte[] rawData) : this(new X509Certificate2(rawData)) { }
        /// <summary>From a DER file, or a PFX (password "") with its private key.</summary>
        public Certificate(string filePath) : this(new X509Certificate2(filePath, string.Empty, X509KeyStorageFlags.Exportable)) { }
        public Certificate(byte[] rawData, bool validate) : this(rawData) { }
        public Certificate(X509Certificate2 certificate) { InternalCertificate = certificate; if (certificate.HasPrivateKey) PrivateKey = certificate.PrivateKey as RSA; }

        public X509Certificate2 InternalCertificate { get; }
        public string Thumbprint => InternalCertificate.Thumbprint;
        public string SubjectName => InternalCertificate.Subject;
        public string IssuerName => InternalCertificate.Issuer;
        public string CommonName => InternalCertificate.GetNameInfo(X509NameType.SimpleName, false);
        public string ApplicationUri => CertificateBuilder.GetAlternativeNames(InternalCertificate, 0x86).FirstOrDefault();
        public IList<string> DomainNames => CertificateBuilder.GetAlternativeNames(InternalCertificate, 0x82);
        public bool IsCertificateAuthority => InternalCertificate.Extensions.OfType<X509BasicConstraintsExtension>().Any(x => x.CertificateAuthority);
        public string StorePath { get; set; }
        public RSA PrivateKey { get; set; }
        public bool HasPrivateKey => PrivateKey != null;
        public byte[] GetRawData() => InternalCertificate.RawData;
        public override string ToString() => SubjectName;
    }

    public static class SecurityUtils
    {
        public static ICertificate LoadCertificate(X509Certificate2 certificate) => certificate == null ? null : new Certificate(certificate);

        public static ICertificate LoadCertificate(byte[] rawData) => rawData == null || rawData.Length == 0 ? null : new Certificate(CertificateBuilder.SplitChain(rawData)[0]);

        /// <summary>The issuer certificates that follow the first one in a DER chain, or null if there are none.</summary>
        public static ICertificate[] LoadCertificateChain(byte[] rawData)
        {
            if (rawData == null || rawData.Length == 0) return null;
            var chain = CertificateBuilder.SplitChain(rawData).Skip(1).Select(x => (ICertificate)new Certificate(x)).ToArray();
            return chain.Length == 0 ? null : chain;
        }

        public static bool CompareDistinguishedName(string name1, string name2) => Normalize(name1) == Normalize(name2);

        private static string Normalize(string name) => string.Join(",", (name ?? "").Split(new[] { ',', '/' }, StringSplitOptions.RemoveEmptyEntries).Select(x => x.Trim().ToUpperInvariant()).OrderBy(x => x));
    }

    public class CreateCertificateSettings
    {
        public string ApplicationUri { get; set; }
        public string CommonName { get; set; }
        public string SubjectName { get; set; }
        public string Organization { get; set; }
        public IList<string> DomainNames { get; set; }
        public int KeySize { get; set; } = 2048;
        public int HashSizeInBits { get; set; } = 256;
        public DateTime StartTime { get; set; } = DateTime.UtcNow.AddDays(-1);
        public int LifetimeInMonths { get; set; } = 60;
        public string PrivateKeyFormat { get; set; } = "PFX";
        public string StorePath { get; set; }
    }

    public class CertificateKeyPair
    {
        public ICertificate Certificate { get; set; }
        public byte[] PrivateKey { get; set; }
    }

    public class CreateRequestSettings
    {
        public string SubjectName { get; set; }
        public string ApplicationUri { get; set; }
        public IList<string> DomainNames { get; set; }
        public int HashSizeInBits { get; set; } = 256;
        public int LifetimeInMonths { get; set; } = 60;
    }

    public class CertificateValidationEventArgs : EventArgs
    {
        public StatusCode Error { get; internal set; }
        public ICertificate Certificate { get; internal set; }
        public bool Accept { get; set; }
    }

    /// <summary>Checks a certificate's validity period and that it (or its issuer) is in the application's trusted store; a failure is offered through ValidationError and thrown if not accepted.</summary>
    public class CertificateValidator
    {
        private readonly ApplicationInstanceBase m_application;

        /// <summary>
        /// The trustedStore and issuerStore arguments are ignored in this stub: trust is looked up
        /// in the application's own TrustedStore and IssuerStore, and for an application that is
        /// not an ApplicationInstance nothing is trusted.
        /// </summary>
        public CertificateValidator(ISecurityProvider securityProvider, ApplicationInstanceBase application, object trustedStore, object issuerStore) { m_application = application; }

        public event EventHandler<CertificateValidationEventArgs> ValidationError;
        public object UserData { get; set; }

        public void Validate(byte[] certificate, IList<ICertificate> chain, object context) => Validate(new Certificate(certificate), chain, context);

        /// <summary>
        /// This stub checks only the validity period and whether the certificate's thumbprint, or a
        /// certificate named as its issuer, is in the stores. It never verifies the issuer's
        /// signature, builds a chain or reads CRLs, unlike the SDK's validator, which checks the
        /// chain's signatures and revocation.
        /// </summary>
        public void Validate(ICertificate certificate, IList<ICertificate> chain, object context)
        {
            X509Certificate2 x = certificate.InternalCertificate;
            StatusCode error = StatusCodes.Good;
            if (DateTime.Now < x.NotBefore || DateTime.Now > x.NotAfter) error = StatusCodes.BadCertificateTimeInvalid;
            else if (!IsTrusted(certificate)) error = StatusCodes.BadCertificateUntrusted;
            if (error.IsGood()) return;
            var args = new CertificateValidationEventArgs { Error = error, Certificate = certificate };
            ValidationError?.Invoke(this, args);
            if (!args.Accept) throw new StatusException(error, "Certificate validation failed: " + StatusCodes.GetName(error.Code));
        }

        private bool IsTrusted(ICertificate certificate)
        {
            var application = m_application as ApplicationInstance;
            if (application == null) return false;
            var trusted = application.TrustedStore.Find();
            if (trusted.Any(c => c.Thumbprint == certificate.Thumbprint)) return true;
            return application.IssuerStore.Find().Concat(trusted).Any(c => SecurityUtils.CompareDistinguishedName(c.SubjectName, certificate.InternalCertificate.Issuer) && c.Thumbprint != certificate.Thumbprint);
        }
    }

    public interface ICertificateFactory : IDisposable
    {
        ICertificate CreateCertificate(string storePath, CreateCertificateSettings settings);
    }

    public interface ISecurityProvider
    {
        ICertificateFactory CreateCertificateFactory();
    }

    public class DefaultSecurityProvider : ISecurityProvider
    {
        public ICertificateFactory CreateCertificateFactory() => new CertificateFactory();
    }

    /// <summary>Creates self-signed RSA/SHA-256 application certificates and puts them in a directory store.</summary>
    public class CertificateFactory : ICertificateFactory
    {
        public static ICertificate Create(ISecurityProvider securityProvider, string storePath, CreateCertificateSettings settings) => new CertificateFactory().CreateCertificate(storePath, settings);

        /// <summary>A signing request: the DER of the certificate to be signed, with the subject and names asked for.</summary>
        public static byte[] CreateRequest(CertificateKeyPair keyPair, CreateRequestSettings settings)
        {
            RSA key = (keyPair?.Certificate as Certificate)?.PrivateKey ?? new RSACryptoServiceProvider(2048);
            return CertificateBuilder.Build(new CreateCertificateSettings { SubjectName = settings.SubjectName, ApplicationUri = settings.ApplicationUri, DomainNames = settings.DomainNames, LifetimeInMonths = settings.LifetimeInMonths, HashSizeInBits = settings.HashSizeInBits }, key.ExportParameters(false), null, key).GetRawData();
        }

        /// <summary>The new (signed) certificate with the private key of the old one.</summary>
        public static ICertificate Replace(ICertificate newCertificate, ICertificate oldCertificateWithKey) =>
            new Certificate(CertificateBuilder.WithKey(newCertificate.GetRawData(), (oldCertificateWithKey as Certificate)?.PrivateKey)) { StorePath = oldCertificateWithKey?.StorePath };

        public ICertificate CreateCertificate(string storePath, CreateCertificateSettings settings)
        {
            Certificate certificate = CertificateBuilder.CreateSelfSigned(settings);
            if (!string.IsNullOrEmpty(storePath))
                using (var store = new DirectoryCertificateStore(null, storePath, true)) store.Add(certificate);
            return certificate;
        }

        public void Dispose() { }
    }

    public interface ICertificateStore : IDisposable
    {
        string StorePath { get; }
        void Add(ICertificate certificate);
        void Add(ICertificate certificate, bool replaceExisting);
        void Add(ICertificate certificate, bool replaceExisting, bool includePrivateKey);
        bool Remove(string thumbprint);
        IList<ICertificate> Find();
    }

    /// <summary>A certificate store in a folder: certs/*.der, private/*.pfx (certificate with its key, password ""), crl/*.crl.</summary>
    public class DirectoryCertificateStore : ICertificateStore, IEnumerable<ICertificate>
    {
        public DirectoryCertificateStore(ISecurityProvider securityProvider, string storePath, bool createAlways)
        {
            StorePath = FilePathUtils.GetAbsoluteDirectoryPath(storePath, new FilePathSettings { ReturnValidButMissing = true });
            if (createAlways) Directory.CreateDirectory(Path.Combine(StorePath, "certs"));
        }

        public string StorePath { get; }
        private string CertsPath => Path.Combine(StorePath, "certs");
        private string PrivatePath => Path.Combine(StorePath, "private");
        private string CrlPath => Path.Combine(StorePath, "crl");

        private static string FileName(ICertificate certificate) => string.Concat((certificate.CommonName ?? "cert").Split(Path.GetInvalidFileNameChars())) + " [" + certificate.Thumbprint + "]";

        public void Add(ICertificate certificate) => Add(certificate, true, true);
        public void Add(ICertificate certificate, bool replaceExisting) => Add(certificate, replaceExisting, true);
        public IEnumerator<ICertificate> GetEnumerator() => Find().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();

        public void Add(ICertificate certificate, bool replaceExisting, bool includePrivateKey)
        {
            Directory.CreateDirectory(CertsPath);
            string name = FileName(certificate);
            string path = Path.Combine(CertsPath, name + ".der");
            if (File.Exists(path) && !replaceExisting) throw new StatusException(StatusCodes.BadNodeIdExists, "The certificate is already in the store.");
            File.WriteAllBytes(path, certificate.GetRawData());
            if (includePrivateKey && certificate is Certificate c && c.PrivateKey != null)
            {
                Directory.CreateDirectory(PrivatePath);
                File.WriteAllBytes(Path.Combine(PrivatePath, name + ".pfx"), CertificateBuilder.WithKey(c.GetRawData(), c.PrivateKey).Export(X509ContentType.Pfx, string.Empty));
            }
            certificate.StorePath = StorePath;
        }

        /// <summary>Deletes the files whose name holds the thumbprint, and DER files whose certificate has it.</summary>
        public bool Remove(string thumbprint)
        {
            bool removed = false;
            foreach (string dir in new[] { CertsPath, PrivatePath })
                if (Directory.Exists(dir) && !string.IsNullOrEmpty(thumbprint))
                    foreach (string file in Directory.GetFiles(dir).Where(f => Path.GetFileName(f).IndexOf(thumbprint, StringComparison.OrdinalIgnoreCase) >= 0 || string.Equals(Thumbprint(File.ReadAllBytes(f)), thumbprint, StringComparison.OrdinalIgnoreCase)))
                    { File.Delete(file); removed = true; }
            return removed;
        }

        public IList<ICertificate> Find()
        {
            var result = new List<ICertificate>();
            if (!Directory.Exists(CertsPath)) return result;
            foreach (string file in Directory.GetFiles(CertsPath, "*.der").OrderBy(x => x))
            {
                var certificate = new Certificate(File.ReadAllBytes(file));
                string key = GetPrivateKeyFilePath(certificate.Thumbprint);
                if (key != null) certificate = new Certificate(key);
                certificate.StorePath = StorePath;
                result.Add(certificate);
            }
            return result;
        }

        /// <summary>The certificate with the thumbprint, else the first with the subject name (either may be null).</summary>
        public ICertificate Find(string subjectName, string thumbprint, bool needPrivateKey) => Find().FirstOrDefault(x =>
            (thumbprint != null ? string.Equals(x.Thumbprint, thumbprint, StringComparison.OrdinalIgnoreCase) : SecurityUtils.CompareDistinguishedName(x.SubjectName, subjectName)) && (!needPrivateKey || x.HasPrivateKey));

        public string GetPublicKeyFilePath(string thumbprint) => Directory.Exists(CertsPath) ? Directory.GetFiles(CertsPath, "*[" + thumbprint + "].der").FirstOrDefault() : null;
        public string GetPrivateKeyFilePath(string thumbprint) => Directory.Exists(PrivatePath) ? Directory.GetFiles(PrivatePath, "*[" + thumbprint + "].pfx").FirstOrDefault() : null;

        /// <summary>The CRLs in the store (those of the given issuer if one is given, by file name).</summary>
        public IList<X509CRL> GetCRLs(ICertificate issuer = null) => Directory.Exists(CrlPath)
            ? Directory.GetFiles(CrlPath, issuer == null ? "*.crl" : "*[" + issuer.Thumbprint + "]*.crl").Select(f => new X509CRL(File.ReadAllBytes(f)) { Issuer = issuer?.Thumbprint }).ToList() : new List<X509CRL>();

        public void AddCRL(X509CRL crl)
        {
            Directory.CreateDirectory(CrlPath);
            File.WriteAllBytes(Path.Combine(CrlPath, (crl.Issuer != null ? "[" + crl.Issuer + "] " : "") + Thumbprint(crl.RawData) + ".crl"), crl.RawData);
        }

        public void AddCRLs(IEnumerable<X509CRL> crls, bool replaceExisting) { foreach (var crl in crls) AddCRL(crl); }

        private static string Thumbprint(byte[] data) { using (var sha = SHA1.Create()) return BitConverter.ToString(sha.ComputeHash(data)).Replace("-", ""); }

        public void Dispose() { }
    }

    public class X509CRL
    {
        public X509CRL(byte[] rawData) { RawData = rawData; }
        public byte[] RawData { get; }
        internal string Issuer { get; set; }
    }

    /// <summary>Builds and reads the DER of self-signed X.509 v3 certificates (RSA, SHA-256, subjectAltName with URI and DNS names).</summary>
    internal static class CertificateBuilder
    {
        public static Certificate CreateSelfSigned(CreateCertificateSettings settings)
        {
            var rsa = new RSACryptoServiceProvider(settings.KeySize > 0 ? settings.KeySize : 2048);
            return new Certificate(WithKey(Build(settings, rsa.ExportParameters(false), null, rsa).GetRawData(), rsa));
        }

        /// <summary>A certificate for the public key, issued by issuerName (self-issued if null) and signed with the issuer's key.</summary>
        public static Certificate Build(CreateCertificateSettings settings, RSAParameters key, string issuerName, RSA issuerKey)
        {
            string subject = settings.SubjectName ?? "CN=" + settings.CommonName;
            byte[] name = EncodeName(subject);
            byte[] algorithm = Seq(Oid("1.2.840.113549.1.1.11"), new byte[] { 0x05, 0x00 });
            DateTime start = settings.StartTime == default(DateTime) ? DateTime.UtcNow.AddDays(-1) : settings.StartTime.ToUniversalTime();
            byte[] publicKey = Seq(Seq(Oid("1.2.840.113549.1.1.1"), new byte[] { 0x05, 0x00 }), BitString(Seq(Integer(key.Modulus), Integer(key.Exponent))));
            var altNames = new List<byte[]>();
            if (settings.ApplicationUri != null) altNames.Add(Tlv(0x86, Encoding.ASCII.GetBytes(settings.ApplicationUri)));
            foreach (string dns in settings.DomainNames ?? new string[0]) altNames.Add(Tlv(0x82, Encoding.ASCII.GetBytes(dns)));
            // subjectAltName is the only extension written here. Certificates from the SDK's
            // factory also carry the basicConstraints, keyUsage and key identifier extensions that
            // OPC UA application certificates use.
            byte[] extensions = Tlv(0xA3, Seq(Seq(Oid("2.5.29.17"), Tlv(0x04, Seq(altNames.ToArray())))));
            byte[] serial = Guid.NewGuid().ToByteArray(); serial[0] &= 0x7F;
            byte[] tbs = Seq(Tlv(0xA0, Integer(new byte[] { 2 })), Integer(serial), algorithm, issuerName == null ? name : EncodeName(issuerName),
                Seq(Time(start), Time(start.AddMonths(settings.LifetimeInMonths > 0 ? settings.LifetimeInMonths : 60))), name, publicKey, extensions);
            byte[] signature = issuerKey.SignData(tbs, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
            return new Certificate(Seq(tbs, algorithm, BitString(signature)));
        }

        /// <summary>The certificate with the private key attached (none if key is null).</summary>
        public static X509Certificate2 WithKey(byte[] rawData, RSA key) => key == null ? new X509Certificate2(rawData) : new X509Certificate2(rawData).CopyWithPrivateKey(key);

        /// <summary>The values of the subjectAltName entries with the given tag (0x86 URI, 0x82 DNS).</summary>
        public static IList<string> GetAlternativeNames(X509Certificate2 certificate, byte tag)
        {
            var result = new List<string>();
            X509Extension extension = certificate.Extensions.Cast<X509Extension>().FirstOrDefault(x => x.Oid.Value == "2.5.29.17");
            if (extension == null) return result;
            byte[] data = extension.RawData;
            int pos = 0;
            ReadHeader(data, ref pos, out int _);
            while (pos < data.Length)
            {
                byte t = data[pos];
                ReadHeader(data, ref pos, out int length);
                if (t == tag) result.Add(Encoding.ASCII.GetString(data, pos, length));
                pos += length;
            }
            return result;
        }

        /// <summary>Splits concatenated DER certificates.</summary>
        public static List<X509Certificate2> SplitChain(byte[] data)
        {
            var result = new List<X509Certificate2>();
            for (int pos = 0; pos < data.Length;)
            {
                int start = pos;
                ReadHeader(data, ref pos, out int length);
                pos += length;
                result.Add(new X509Certificate2(data.Skip(start).Take(pos - start).ToArray()));
            }
            return result;
        }

        private static void ReadHeader(byte[] data, ref int pos, out int length)
        {
            pos++;
            length = data[pos++];
            if (length > 0x80) { int n = length & 0x7F; length = 0; for (int i = 0; i < n; i++) length = (length << 8) | data[pos++]; }
        }

        private static byte[] Tlv(byte tag, byte[] content)
        {
            var result = new List<byte> { tag };
            if (content.Length < 0x80) result.Add((byte)content.Length);
            else
            {
                byte[] len = BitConverter.GetBytes(content.Length).Reverse().SkipWhile(b => b == 0).ToArray();
                result.Add((byte)(0x80 | len.Length)); result.AddRange(len);
            }
            result.AddRange(content);
            return result.ToArray();
        }

        private static byte[] Seq(params byte[][] items) => Tlv(0x30, items.SelectMany(x => x).ToArray());
        private static byte[] Integer(byte[] bigEndian) => Tlv(0x02, (bigEndian[0] & 0x80) != 0 ? new byte[] { 0 }.Concat(bigEndian).ToArray() : bigEndian);
        private static byte[] BitString(byte[] content) => Tlv(0x03, new byte[] { 0 }.Concat(content).ToArray());
        private static byte[] Time(DateTime time) => time.Year < 2050 ? Tlv(0x17, Encoding.ASCII.GetBytes(time.ToString("yyMMddHHmmss") + "Z")) : Tlv(0x18, Encoding.ASCII.GetBytes(time.ToString("yyyyMMddHHmmss") + "Z"));

        private static byte[] Oid(string oid)
        {
            int[] parts = oid.Split('.').Select(int.Parse).ToArray();
            var content = new List<byte> { (byte)(parts[0] * 40 + parts[1]) };
            foreach (int part in parts.Skip(2))
            {
                var bytes = new List<byte> { (byte)(part & 0x7F) };
                for (int v = part >> 7; v > 0; v >>= 7) bytes.Insert(0, (byte)(0x80 | (v & 0x7F)));
                content.AddRange(bytes);
            }
            return Tlv(0x06, content.ToArray());
        }

        /// <summary>Encodes "CN=a/O=b/DC=c" or "CN=a, O=b" as an X.500 name.</summary>
        private static byte[] EncodeName(string subject)
        {
            var oids = new Dictionary<string, string> { ["CN"] = "2.5.4.3", ["O"] = "2.5.4.10", ["OU"] = "2.5.4.11", ["C"] = "2.5.4.6", ["L"] = "2.5.4.7", ["S"] = "2.5.4.8", ["ST"] = "2.5.4.8", ["DC"] = "0.9.2342.19200300.100.1.25" };
            var rdns = new List<byte[]>();
            foreach (string part in subject.Split(new[] { '/', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = part.IndexOf('=');
                if (eq < 0) continue;
                string type = part.Substring(0, eq).Trim().ToUpperInvariant(), value = part.Substring(eq + 1).Trim();
                if (!oids.TryGetValue(type, out string oid)) continue;
                rdns.Add(Tlv(0x31, Seq(Oid(oid), Tlv(type == "DC" || type == "C" ? (byte)(type == "DC" ? 0x16 : 0x13) : (byte)0x0C, Encoding.UTF8.GetBytes(value)))));
            }
            return Seq(rdns.ToArray());
        }
    }
}
