// Stand-in for the Unified Automation UA SDK (UaGds): the certificate directory (GDS) client, and a small GDS replacement served on the same transport.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;

namespace UnifiedAutomation.UaGds
{
    [Flags] public enum TrustListMasks : uint { None = 0, TrustedCertificates = 1, TrustedCrls = 2, IssuerCertificates = 4, IssuerCrls = 8, All = 15 }

    public class ApplicationRecordDataType
    {
        public NodeId ApplicationId { get; set; }
        public string ApplicationUri { get; set; }
        public ApplicationType ApplicationType { get; set; }
        public LocalizedTextCollection ApplicationNames { get; set; } = new LocalizedTextCollection();
        public string ProductUri { get; set; }
        public StringCollection DiscoveryUrls { get; set; } = new StringCollection();
        public StringCollection ServerCapabilities { get; set; } = new StringCollection();

        internal void Encode(BinaryEncoder e)
        {
            e.WriteNodeId(null, ApplicationId); e.WriteString(null, ApplicationUri); e.WriteInt32(null, (int)ApplicationType);
            e.WriteVariant(null, new Variant(ApplicationNames.ToArray())); e.WriteString(null, ProductUri);
            e.WriteVariant(null, new Variant(DiscoveryUrls.ToArray())); e.WriteVariant(null, new Variant(ServerCapabilities.ToArray()));
        }

        internal static ApplicationRecordDataType Decode(BinaryDecoder d)
        {
            var record = new ApplicationRecordDataType { ApplicationId = d.ReadNodeId(null), ApplicationUri = d.ReadString(null), ApplicationType = (ApplicationType)d.ReadInt32(null) };
            record.ApplicationNames = new LocalizedTextCollection(d.ReadVariant(null).ToLocalizedTextArray() ?? new LocalizedText[0]);
            record.ProductUri = d.ReadString(null);
            record.DiscoveryUrls = new StringCollection(d.ReadVariant(null).ToStringArray() ?? new string[0]);
            record.ServerCapabilities = new StringCollection(d.ReadVariant(null).ToStringArray() ?? new string[0]);
            if (record.ApplicationId != null && record.ApplicationId.IsNull) record.ApplicationId = null;
            return record;
        }
    }

    public class TrustListDataType
    {
        public List<byte[]> TrustedCertificates { get; set; } = new List<byte[]>();
        public List<byte[]> TrustedCrls { get; set; } = new List<byte[]>();
        public List<byte[]> IssuerCertificates { get; set; } = new List<byte[]>();
        public List<byte[]> IssuerCrls { get; set; } = new List<byte[]>();
    }

    /// <summary>Calls the certificate directory of a GDS through a connected session.</summary>
    public class CertificateDirectoryClient : IDisposable
    {
        private readonly UaClient.Session m_session;

        public CertificateDirectoryClient(UaClient.Session session) { m_session = session; }

        public ApplicationRecordDataType[] FindApplications(string applicationUri)
        {
            BinaryDecoder d = m_session.Invoke(ServiceId.GdsFindApplications, e => e.WriteString(null, applicationUri));
            return Enumerable.Range(0, d.ReadInt32(null)).Select(_ => ApplicationRecordDataType.Decode(d)).ToArray();
        }

        public ApplicationRecordDataType GetApplication(NodeId applicationId) =>
            ApplicationRecordDataType.Decode(m_session.Invoke(ServiceId.GdsGetApplication, e => e.WriteNodeId(null, applicationId)));

        public NodeId RegisterApplication(ApplicationRecordDataType application) =>
            m_session.Invoke(ServiceId.GdsRegisterApplication, application.Encode).ReadNodeId(null);

        public void UpdateApplication(ApplicationRecordDataType application) => m_session.Invoke(ServiceId.GdsUpdateApplication, application.Encode);

        public TrustListDataType GetTrustList(NodeId applicationId, NodeId certificateGroupId, TrustListMasks masks)
        {
            // The certificate group is not sent in this stub, so the server always answers with
            // its single CA trust list. The OPC UA GetTrustList method instead takes a certificate
            // group as an argument.
            BinaryDecoder d = m_session.Invoke(ServiceId.GdsGetTrustList, e => { e.WriteNodeId(null, applicationId); e.WriteUInt32(null, (uint)masks); });
            List<byte[]> Read() => (d.ReadVariant(null).Value as byte[][] ?? new byte[0][]).ToList();
            return new TrustListDataType { TrustedCertificates = Read(), TrustedCrls = Read(), IssuerCertificates = Read(), IssuerCrls = Read() };
        }

        public NodeId StartSigningRequest(NodeId applicationId, NodeId certificateGroupId, NodeId certificateTypeId, byte[] certificateRequest) =>
            m_session.Invoke(ServiceId.GdsStartSigningRequest, e => { e.WriteNodeId(null, applicationId); e.WriteByteString(null, certificateRequest); }).ReadNodeId(null);

        /// <summary>The signed certificate of a finished request, with the issuer certificates.</summary>
        public ICertificate FinishRequest(NodeId applicationId, NodeId requestId, int timeout, out byte[] privateKey, out ICertificate[] issuerCertificates)
        {
            BinaryDecoder d = m_session.Invoke(ServiceId.GdsFinishRequest, e => { e.WriteNodeId(null, applicationId); e.WriteNodeId(null, requestId); });
            var certificate = new Certificate(d.ReadByteString(null));
            privateKey = null;
            issuerCertificates = (d.ReadVariant(null).Value as byte[][] ?? new byte[0][]).Select(x => (ICertificate)new Certificate(x)).ToArray();
            return certificate;
        }

        public void Dispose() { }
    }

    /// <summary>
    /// A small global discovery server: applications register and are found, servers are listed by FindServersOnNetwork,
    /// signing requests are signed with its own CA key, and its trust list holds its CA certificate. Start it with
    /// ApplicationInstance.Start like any server; the base services (sessions, GetEndpoints) are those of ServerManager.
    /// </summary>
    public class GlobalDiscoveryServer : ServerManager
    {
        private readonly Dictionary<NodeId, ApplicationRecordDataType> m_applications = new Dictionary<NodeId, ApplicationRecordDataType>();
        private readonly Dictionary<NodeId, byte[]> m_issued = new Dictionary<NodeId, byte[]>();
        private readonly RSACryptoServiceProvider m_caKey = new RSACryptoServiceProvider(2048);
        private readonly Certificate m_caCertificate;
        private readonly DateTime m_counterReset = DateTime.UtcNow;
        private uint m_nextId;

        public GlobalDiscoveryServer()
        {
            m_caCertificate = CertificateBuilder.Build(new CreateCertificateSettings { SubjectName = "CN=GDS CA", LifetimeInMonths = 120 }, m_caKey.ExportParameters(false), null, m_caKey);
        }

        public ICertificate CaCertificate => m_caCertificate;

        /// <summary>
        /// Starts the GDS on its own endpoint (Basic256Sha256 and None advertised), with its CA certificate as its own; as the local
        /// discovery server of this machine it keeps its trusted certificates where servers put theirs (the LDS's pki/trusted).
        /// </summary>
        public void Start(string endpointUrl)
        {
            FilePathUtils.GetAbsoluteDirectoryPath("%ALLUSERSPROFILE%\\OPC Foundation\\UA\\pki\\trusted\\certs", new FilePathSettings { CreateAlways = true });
            var settings = new UaSchema.SecuredApplication { ApplicationName = "GDS", ApplicationUri = "urn:localhost:GDS", ApplicationType = ApplicationType.DiscoveryServer, BaseAddresses = { endpointUrl } };
            settings.SecurityProfiles = new UaSchema.ListOfSecurityProfiles { new UaSchema.SecurityProfile { ProfileUri = SecurityProfiles.Basic256Sha256, Enabled = true }, new UaSchema.SecurityProfile { ProfileUri = SecurityProfiles.None, Enabled = true } };
            Start(new ApplicationInstance { ApplicationSettings = settings, ApplicationCertificate = m_caCertificate });
        }

        internal override void ProcessService(RequestContext context, ServiceId service, BinaryDecoder request, BinaryEncoder response)
        {
            lock (m_applications)
                switch (service)
                {
                    case ServiceId.FindServersOnNetwork:
                        // Only the starting record id and the maximum count are read here, and a
                        // value of 0 for the maximum means no limit. The OPC UA
                        // FindServersOnNetwork request also carries a server capability filter,
                        // which this stub never applies.
                        uint start = request.ReadUInt32(null), max = request.ReadUInt32(null);
                        // the GDS lists itself first (record 0, capability "GDS"), then the registered servers
                        var self = new ApplicationRecordDataType { ApplicationId = new NodeId(0u, 1), ApplicationNames = { new LocalizedText("GDS") }, ServerCapabilities = new StringCollection(new[] { "GDS" }), DiscoveryUrls = new StringCollection(Application.Endpoints.Select(e => e.EndpointUrl).Distinct()) };
                        var servers = new[] { self }.Concat(m_applications.Values.Where(a => a.ApplicationType != ApplicationType.Client))
                            .SelectMany(a => a.DiscoveryUrls.Select(url => (id: (uint)a.ApplicationId.Identifier, a, url))).Where(x => x.id >= start).Take(max == 0 ? int.MaxValue : (int)max).ToList();
                        response.WriteDateTime(null, m_counterReset);
                        response.WriteInt32(null, servers.Count);
                        foreach (var x in servers)
                        {
                            response.WriteUInt32(null, x.id); response.WriteString(null, x.a.ApplicationNames.FirstOrDefault()?.Text);
                            response.WriteString(null, x.url); response.WriteVariant(null, new Variant(x.a.ServerCapabilities.ToArray()));
                        }
                        break;
                    case ServiceId.GdsFindApplications:
                        string uri = request.ReadString(null);
                        var found = m_applications.Values.Where(a => a.ApplicationUri == uri).ToList();
                        response.WriteInt32(null, found.Count);
                        foreach (var a in found) a.Encode(response);
                        break;
                    case ServiceId.GdsGetApplication:
                        Find(request.ReadNodeId(null)).Encode(response);
                        break;
                    case ServiceId.GdsRegisterApplication:
                        ApplicationRecordDataType record = ApplicationRecordDataType.Decode(request);
                        record.ApplicationId = new NodeId(++m_nextId, 1);
                        m_applications[record.ApplicationId] = record;
                        response.WriteNodeId(null, record.ApplicationId);
                        break;
                    case ServiceId.GdsUpdateApplication:
                        ApplicationRecordDataType update = ApplicationRecordDataType.Decode(request);
                        Find(update.ApplicationId);
                        m_applications[update.ApplicationId] = update;
                        break;
                    case ServiceId.GdsGetTrustList:
                        Find(request.ReadNodeId(null));
                        var masks = (TrustListMasks)request.ReadUInt32(null);
                        byte[][] ca = { m_caCertificate.GetRawData() }, none = new byte[0][];
                        response.WriteVariant(null, new Variant(masks.HasFlag(TrustListMasks.TrustedCertificates) ? ca : none));
                        response.WriteVariant(null, new Variant(none));
                        response.WriteVariant(null, new Variant(masks.HasFlag(TrustListMasks.IssuerCertificates) ? ca : none));
                        response.WriteVariant(null, new Variant(none));
                        break;
                    case ServiceId.GdsStartSigningRequest:
                        ApplicationRecordDataType application = Find(request.ReadNodeId(null));
                        var requested = new X509Certificate2(request.ReadByteString(null));
                        var c = new Certificate(requested);
                        var settings = new CreateCertificateSettings { SubjectName = requested.Subject, ApplicationUri = application.ApplicationUri, DomainNames = c.DomainNames, LifetimeInMonths = 60 };
                        Certificate signed = CertificateBuilder.Build(settings, ((RSA)requested.PublicKey.Key).ExportParameters(false), m_caCertificate.SubjectName, m_caKey);
                        var requestId = new NodeId(Guid.NewGuid(), 1);
                        m_issued[requestId] = signed.GetRawData();
                        response.WriteNodeId(null, requestId);
                        break;
                    case ServiceId.GdsFinishRequest:
                        Find(request.ReadNodeId(null));
                        if (!m_issued.TryGetValue(request.ReadNodeId(null), out byte[] issued)) throw new StatusException(StatusCodes.BadNotFound, "Unknown request.");
                        response.WriteByteString(null, issued);
                        response.WriteVariant(null, new Variant(new[] { m_caCertificate.GetRawData() }));
                        break;
                    default:
                        base.ProcessService(context, service, request, response);
                        break;
                }
        }

        private ApplicationRecordDataType Find(NodeId id) =>
            id != null && m_applications.TryGetValue(id, out var record) ? record : throw new StatusException(StatusCodes.BadNotFound, "Unknown application " + id);
    }
}
