// Stand-in for the Unified Automation UA SDK (UaBase): the application instance, its configuration, own certificate and certificate stores.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using UnifiedAutomation.UaSchema;

namespace UnifiedAutomation.UaBase
{
    public class FilePathSettings
    {
        public bool ReturnValidButMissing { get; set; }
        public bool CreateAlways { get; set; }
        public bool SuppressExceptions { get; set; }
    }

    public static class FilePathUtils
    {
        /// <summary>Expands %CommonApplicationData% style folders; a relative path is taken from the application's folder.</summary>
        public static string GetAbsoluteDirectoryPath(string path, FilePathSettings settings)
        {
            string full = Expand(path);
            if (settings?.CreateAlways == true) Directory.CreateDirectory(full);
            if (Directory.Exists(full) || settings?.ReturnValidButMissing == true || settings?.CreateAlways == true) return full;
            if (settings?.SuppressExceptions == true) return null;
            throw new DirectoryNotFoundException(full);
        }

        public static string GetAbsoluteFilePath(string path, FilePathSettings settings)
        {
            string full = Expand(path);
            if (File.Exists(full) || settings?.ReturnValidButMissing == true) return full;
            if (settings?.CreateAlways == true) { Directory.CreateDirectory(Path.GetDirectoryName(full)); File.WriteAllText(full, ""); return full; }
            if (settings?.SuppressExceptions == true) return null;
            throw new FileNotFoundException(full);
        }

        private static string Expand(string path)
        {
            path = path ?? "";
            foreach (Environment.SpecialFolder folder in Enum.GetValues(typeof(Environment.SpecialFolder)))
                path = path.Replace("%" + folder + "%", Environment.GetFolderPath(folder));
            if (Environment.GetEnvironmentVariable("ALLUSERSPROFILE") == null)      // Windows' folder of all users' application data
                path = path.Replace("%ALLUSERSPROFILE%", Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));
            path = Environment.ExpandEnvironmentVariables(path).Replace('\\', Path.DirectorySeparatorChar);
            return Path.GetFullPath(Path.IsPathRooted(path) ? path : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path));
        }
    }

    public class CreateCertificateEventArgs : EventArgs
    {
        public ApplicationInstanceBase Application { get; internal set; }
        public CreateCertificateSettings Settings { get; internal set; }
        public bool Silent { get; set; }
        public ICertificate NewCertificate { get; set; }
        public bool UpdateConfiguration { get; set; }
    }

    public delegate void CreateCertificateEventHandler(object sender, CreateCertificateEventArgs e);

    public class UntrustedCertificateEventArgs : EventArgs
    {
        public ICertificate Certificate { get; internal set; }
        public bool Accept { get; set; }
    }

    public delegate void UntrustedCertificateEventHandler(object sender, UntrustedCertificateEventArgs e);

    public class ApplicationInstanceBase
    {
        public ISecurityProvider SecurityProvider { get; set; } = new DefaultSecurityProvider();
        public SecuredApplication ApplicationSettings { get; protected internal set; } = new SecuredApplication();

        /// <summary>The status of each endpoint: Good while the server listens on it.</summary>
        public StatusCode GetEndpointStatus(EndpointDescription endpoint) => Endpoints.Contains(endpoint) ? StatusCodes.Good : StatusCodes.BadNotFound;
        public string ApplicationUri { get => ApplicationSettings.ApplicationUri; set => ApplicationSettings.ApplicationUri = value; }
        public string ApplicationName { get => ApplicationSettings.ApplicationName; set => ApplicationSettings.ApplicationName = value; }
        public ICertificate ApplicationCertificate { get; set; }
        public CertificateValidator CertificateValidator => m_validator ?? (m_validator = new CertificateValidator(SecurityProvider, this, null, null));
        private CertificateValidator m_validator;
        public List<EndpointDescription> Endpoints { get; } = new List<EndpointDescription>();

        public T GetConfigurationExtension<T>() where T : class => ApplicationSettings.Get<T>();
        public void SetConfigurationExtension<T>(T value) where T : class => ApplicationSettings.Set(value);
        public void SaveConfiguration() => ApplicationSettings.Save();
        public void SaveConfiguration(bool raiseChanged) => ApplicationSettings.Save();

        /// <summary>Takes a new application certificate: stored in the own store and named in the configuration.</summary>
        public void ChangeCertificate(ICertificate oldCertificate, ICertificate certificate)
        {
            using (var store = new DirectoryCertificateStore(SecurityProvider, ApplicationSettings.ApplicationCertificate.StorePath, true)) store.Add(certificate);
            ApplicationSettings.ApplicationCertificate.Thumbprint = certificate.Thumbprint;
            ApplicationSettings.ApplicationCertificate.SubjectName = certificate.SubjectName;
            ApplicationCertificate = certificate;
            foreach (EndpointDescription endpoint in Endpoints) endpoint.ServerCertificate = certificate.GetRawData();
        }
    }

    public class ApplicationInstance : ApplicationInstanceBase
    {
        private static ApplicationInstance s_default;
        public static ApplicationInstance Default { get => s_default ?? (s_default = new ApplicationInstance()); set => s_default = value; }

        public bool AutoCreateCertificate { get; set; }
        public bool NoAutoStartService { get; set; }
        public event CreateCertificateEventHandler MissingApplicationCertificate;
        public event UntrustedCertificateEventHandler UntrustedCertificate;
        public event EventHandler ConfigurationChanged;

        private ICertificateStore m_trustedStore, m_issuerStore, m_rejectedStore;
        public ICertificateStore TrustedStore { get => m_trustedStore ?? new DirectoryCertificateStore(SecurityProvider, ApplicationSettings.TrustedCertificateStore.StorePath, true); set => m_trustedStore = value; }
        public ICertificateStore IssuerStore { get => m_issuerStore ?? new DirectoryCertificateStore(SecurityProvider, ApplicationSettings.IssuerCertificateStore.StorePath, true); set => m_issuerStore = value; }
        public ICertificateStore RejectedStore { get => m_rejectedStore ?? new DirectoryCertificateStore(SecurityProvider, ApplicationSettings.RejectedCertificatesStore.StorePath, true); set => m_rejectedStore = value; }

        /// <summary>
        /// Reads the configuration from the application's config file (defaults if it has none), then finds the own
        /// certificate, or creates one (MissingApplicationCertificate first, then the default factory) when allowed.
        /// </summary>
        public void LoadConfiguration(bool createCertificate) => LoadConfiguration(createCertificate, false);

        public void LoadConfiguration(bool createCertificate, bool silent)
        {
            string configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            SecuredApplication settings = SecuredApplication.Load(configFile);
            if (settings == null)
            {
                string name = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Name;
                settings = new SecuredApplication { ApplicationName = name, ApplicationUri = "urn:" + Dns.GetHostName() + ":" + name, FilePath = configFile };
                settings.ApplicationCertificate.StorePath = "pki/own";
                settings.ApplicationCertificate.SubjectName = "CN=" + name;
                settings.TrustedCertificateStore.StorePath = "pki/trusted";
                settings.IssuerCertificateStore.StorePath = "pki/issuers";
                settings.RejectedCertificatesStore.StorePath = "pki/rejected";
            }
            ApplicationSettings = settings;
            LoadApplicationCertificate(createCertificate || AutoCreateCertificate, silent);
            ConfigurationChanged?.Invoke(this, EventArgs.Empty);
        }

        private void LoadApplicationCertificate(bool create, bool silent)
        {
            CertificateIdentifier id = ApplicationSettings.ApplicationCertificate;
            using (var store = new DirectoryCertificateStore(SecurityProvider, id.StorePath, false))
                ApplicationCertificate = store.Find().FirstOrDefault(c => c.HasPrivateKey && (id.Thumbprint != null ? string.Equals(c.Thumbprint, id.Thumbprint, StringComparison.OrdinalIgnoreCase) : SecurityUtils.CompareDistinguishedName(c.SubjectName, id.SubjectName)));
            if (ApplicationCertificate != null || !create) return;

            var args = new CreateCertificateEventArgs
            {
                Application = this,
                Silent = silent,
                Settings = new CreateCertificateSettings { ApplicationUri = ApplicationUri, CommonName = ApplicationName, SubjectName = id.SubjectName, DomainNames = new[] { Dns.GetHostName() }, StorePath = id.StorePath },
            };
            MissingApplicationCertificate?.Invoke(this, args);
            ICertificate certificate = args.NewCertificate;
            if (certificate == null)
            {
                using (ICertificateFactory factory = SecurityProvider.CreateCertificateFactory()) certificate = factory.CreateCertificate(id.StorePath, args.Settings);
                args.UpdateConfiguration = true;
            }
            id.Thumbprint = certificate.Thumbprint;
            id.SubjectName = certificate.SubjectName;
            ApplicationCertificate = certificate;
            if (args.UpdateConfiguration) ApplicationSettings.Save();
        }

        /// <summary>Starts a server with this application's configuration (loaded first if it was not); then calls the callback.</summary>
        public void Start(UaServer.ServerManager server, System.Threading.WaitCallback callback, object callbackData, bool runAsService)
        {
            if (ApplicationSettings.FilePath == null && ApplicationSettings.ApplicationUri == null) LoadConfiguration(AutoCreateCertificate);
            // the certificate stores of the configuration exist from the start (each with its certs folder)
            foreach (CertificateIdentifier store in new[] { ApplicationSettings.ApplicationCertificate, ApplicationSettings.TrustedCertificateStore, ApplicationSettings.IssuerCertificateStore, ApplicationSettings.RejectedCertificatesStore }.Where(x => x.StorePath != null))
                new DirectoryCertificateStore(SecurityProvider, store.StorePath, true).Dispose();
            server.Start(this);
            callback?.Invoke(callbackData);
        }

        /// <summary>True if a peer certificate is in the trusted store; otherwise it is offered through UntrustedCertificate and put in the rejected store if refused.</summary>
        internal bool IsTrusted(ICertificate certificate)
        {
            if (certificate == null) return false;
            if (TrustedStore.Find().Any(c => c.Thumbprint == certificate.Thumbprint)) return true;
            var args = new UntrustedCertificateEventArgs { Certificate = certificate };
            UntrustedCertificate?.Invoke(this, args);
            if (!args.Accept) RejectedStore.Add(certificate, true, false);
            return args.Accept;
        }
    }
}
