// Stand-in for the Unified Automation UA SDK (UaSchema): the application configuration, kept in the section <UaApplicationConfiguration> of the application's config file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaSchema;

namespace UnifiedAutomation.UaBase
{
    /// <summary>The settings of an application (implemented by UaSchema.SecuredApplication).</summary>
    public interface IConfiguration
    {
        string ApplicationName { get; set; }
        string ApplicationUri { get; set; }
        string ProductName { get; set; }
        ApplicationType ApplicationType { get; set; }
        CertificateIdentifier ApplicationCertificate { get; set; }
        CertificateIdentifier TrustedCertificateStore { get; set; }
        CertificateIdentifier IssuerCertificateStore { get; set; }
        CertificateIdentifier RejectedCertificatesStore { get; set; }
        List<string> BaseAddresses { get; set; }
        ListOfSecurityProfiles SecurityProfiles { get; set; }
        EndpointSettings EndpointSettings { get; set; }
        TraceSettings TraceSettings { get; set; }
        ServerSettings ServerSettings { get; set; }
        ClientSettings ClientSettings { get; set; }
        SessionSettings SessionSettings { get; set; }
        SubscriptionSettings SubscriptionSettings { get; set; }
        InstallationSettings InstallationSettings { get; set; }
        CertificateCheckSettings CertificateCheckSettings { get; set; }
        T Get<T>() where T : class;
        void Set<T>(T value) where T : class;
        void Save();
    }
}

namespace UnifiedAutomation.UaSchema
{
    public class CertificateIdentifier
    {
        public string StoreType { get; set; } = "Directory";
        public string StorePath { get; set; }
        public string SubjectName { get; set; }
        public string Thumbprint { get; set; }
    }

    public class SecurityProfile
    {
        public string ProfileUri { get; set; }
        public bool Enabled { get; set; }
    }

    public class ListOfSecurityProfiles : List<SecurityProfile> { }

    /// <summary>
    /// The UA application configuration. It is read from and saved to the section
    /// &lt;UaApplicationConfiguration&gt; of the application's config file: one &lt;SecuredApplication&gt; element
    /// and one element per extension (e.g. &lt;EndpointSettings&gt;), named after its type.
    /// </summary>
    [XmlRoot("SecuredApplication")]
    public class SecuredApplication : IConfiguration
    {
        internal const string SectionName = "UaApplicationConfiguration";

        public string ApplicationName { get; set; }
        public string ApplicationUri { get; set; }
        public string ProductName { get; set; }
        public ApplicationType ApplicationType { get; set; } = ApplicationType.Client;
        public CertificateIdentifier ApplicationCertificate { get; set; } = new CertificateIdentifier();
        public CertificateIdentifier TrustedCertificateStore { get; set; } = new CertificateIdentifier();
        public CertificateIdentifier IssuerCertificateStore { get; set; } = new CertificateIdentifier();
        public CertificateIdentifier RejectedCertificatesStore { get; set; } = new CertificateIdentifier();
        [XmlArrayItem("BaseAddress")] public List<string> BaseAddresses { get; set; } = new List<string>();
        public ListOfSecurityProfiles SecurityProfiles { get; set; }

        [XmlIgnore] public string FilePath { get; set; }
        private readonly Dictionary<Type, object> m_cache = new Dictionary<Type, object>();

        /// <summary>An extension as one object per type, so that changes to it are kept until Set writes it.</summary>
        private T Cached<T>() where T : class { lock (m_cache) { if (!m_cache.TryGetValue(typeof(T), out object v)) m_cache[typeof(T)] = v = Get<T>(); return (T)v; } }
        private void Cache<T>(T value) where T : class { lock (m_cache) m_cache[typeof(T)] = value; }

        [XmlIgnore] public EndpointSettings EndpointSettings { get => Cached<EndpointSettings>(); set => Cache(value); }
        [XmlIgnore] public TraceSettings TraceSettings { get => Cached<TraceSettings>(); set => Cache(value); }
        [XmlIgnore] public ServerSettings ServerSettings { get => Cached<ServerSettings>(); set => Cache(value); }
        [XmlIgnore] public ClientSettings ClientSettings { get => Cached<ClientSettings>(); set => Cache(value); }
        [XmlIgnore] public SessionSettings SessionSettings { get => Cached<SessionSettings>(); set => Cache(value); }
        [XmlIgnore] public SubscriptionSettings SubscriptionSettings { get => Cached<SubscriptionSettings>(); set => Cache(value); }
        [XmlIgnore] public InstallationSettings InstallationSettings { get => Cached<InstallationSettings>(); set => Cache(value); }
        [XmlIgnore] public CertificateCheckSettings CertificateCheckSettings { get => Cached<CertificateCheckSettings>(); set => Cache(value); }
        private readonly Dictionary<string, XElement> m_extensions = new Dictionary<string, XElement>();

        public T Get<T>() where T : class
        {
            lock (m_extensions)
                return m_extensions.TryGetValue(typeof(T).Name, out XElement element) ? (T)new XmlSerializer(typeof(T), new XmlRootAttribute(typeof(T).Name)).Deserialize(element.CreateReader()) : null;
        }

        public void Set<T>(T value) where T : class
        {
            lock (m_extensions)
            {
                if (value == null) { m_extensions.Remove(typeof(T).Name); Cache(value); return; }
                var document = new XDocument();
                using (XmlWriter writer = document.CreateWriter())
                    new XmlSerializer(typeof(T), new XmlRootAttribute(typeof(T).Name)).Serialize(writer, value, new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty }));
                m_extensions[typeof(T).Name] = document.Root;
                Cache(value);
            }
        }

        /// <summary>Reads the configuration section of a config file; null if the file or the section is missing.</summary>
        public static SecuredApplication Load(string configFile)
        {
            if (configFile == null || !File.Exists(configFile)) return null;
            XElement section = XDocument.Load(configFile).Root?.Element(SectionName);
            XElement application = section?.Element("SecuredApplication");
            if (application == null) return null;
            var result = (SecuredApplication)new XmlSerializer(typeof(SecuredApplication)).Deserialize(application.CreateReader());
            result.FilePath = configFile;
            foreach (XElement extension in section.Elements().Where(x => x != application)) result.m_extensions[extension.Name.LocalName] = extension;
            return result;
        }

        /// <summary>Writes the configuration back into the section of the config file (the section is declared if it is new).</summary>
        public void Save()
        {
            if (FilePath == null) return;
            XDocument document = File.Exists(FilePath) ? XDocument.Load(FilePath) : new XDocument(new XElement("configuration"));
            XElement root = document.Root;
            XElement sections = root.Element("configSections");
            if (sections == null) root.AddFirst(sections = new XElement("configSections"));
            if (!sections.Elements("section").Any(x => (string)x.Attribute("name") == SectionName))
                sections.Add(new XElement("section", new XAttribute("name", SectionName), new XAttribute("type", "System.Configuration.IgnoreSectionHandler")));
            var application = new XDocument();
            using (XmlWriter writer = application.CreateWriter())
                new XmlSerializer(typeof(SecuredApplication)).Serialize(writer, this, new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty }));
            var section = new XElement(SectionName, application.Root);
            lock (m_extensions) section.Add(m_extensions.Values.Select(x => new XElement(x)));
            XElement old = root.Element(SectionName);
            if (old != null) old.ReplaceWith(section); else sections.AddAfterSelf(section);
            document.Save(FilePath);
        }
    }

    /// <summary>The section handler the config file may declare for &lt;UaApplicationConfiguration&gt;; it returns the section's XML.</summary>
    public class ApplicationConfigurationSection : System.Configuration.IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section) => section;
    }

    public class SingleCertificateCheckSettings
    {
        public bool DisableCertificateRevocationUnknown { get; set; }
        public bool DisableCertificateIssuerRevocationUnknown { get; set; }
    }

    public class CertificateCheckSettings
    {
        public SingleCertificateCheckSettings Default { get; set; }
    }

    public class EndpointConfiguration
    {
        public string EndpointUrl { get; set; }
        public bool EnableSignOnly { get; set; }
        public bool DisableSignAndEncrypt { get; set; }
        public bool DisableNoSecurity { get; set; }
    }

    public class EndpointSettings
    {
        public EndpointConfiguration[] Endpoint { get; set; }
    }

    public class ServerSettings { public string ProductUri { get; set; } }
    public class ClientSettings { public string ProductUri { get; set; } }
    public class SessionSettings { public int MaxSessionCount { get; set; } }
    public class SubscriptionSettings { public int MaxSubscriptionCount { get; set; } }
    public class InstallationSettings { public string InstallationDirectory { get; set; } }

    public enum TraceLevel { Off, Error, Warning, Info, Data }

    public class TraceSettings
    {
        public bool MasterTraceEnabled { get; set; }
        public TraceLevel DefaultTraceLevel { get; set; }
        public string TraceFile { get; set; }
        public byte MaxLogFileBackups { get; set; }
        public uint MaxEntriesPerLog { get; set; }
        public bool FastTrace { get; set; }
    }
}
