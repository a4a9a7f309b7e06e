// Stand-in for the Unified Automation UA SDK (UaServer): the server manager (address space, endpoints, sessions, Browse/Call/Read/Write service layer) and monitoring types.
using System;
using System.Collections.Generic;
using System.Linq;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaSchema;

namespace UnifiedAutomation.UaServer
{
    /// <summary>
    /// Runs an in-process OPC UA server. Start builds the address space through a RootNodeManager
    /// and derives one endpoint for each pair of a configured opc.tcp URL and an enabled security
    /// profile. It then opens a TransportListener for each distinct URL and hands it Process as the
    /// request handler. Process switches on the service id and sends node requests through
    /// AddressSpace to the node manager that added the node. Unlike OPC UA, events are not sent
    /// through subscriptions: they are kept in one growing list, and clients poll it by index
    /// through PublishEvents.
    /// </summary>
    public delegate void ReadCompleteEventHandler(NodeAttributeOperationHandle operationHandle, object callbackData, DataValue value, bool doNotBlockThread);
    public delegate void DataChangeEventHandler(RequestContext context, MonitoredItemHandle itemHandle, DataValue value, bool doNotBlockThread);

    public class TransactionHandle
    {
        public object Callback { get; set; }
        public object CallbackData { get; set; }
    }

    public class NodeAttributeOperationHandle
    {
        public NodeHandle NodeHandle { get; set; }
    }

    public class MonitoredItemHandle
    {
        public NodeHandle NodeHandle { get; set; }
        public uint MonitoredItemId { get; set; }
    }

    public class DataMonitoringResult
    {
        public StatusCode StatusCode { get; set; }
    }

    public class EventMonitoredItem
    {
        public uint Id { get; set; }
    }

    /// <summary>The nodes of all node managers, by node id, with the manager that owns each.</summary>
    internal class AddressSpace
    {
        private readonly Dictionary<NodeId, (Node node, BaseNodeManager owner)> m_nodes = new Dictionary<NodeId, (Node, BaseNodeManager)>();
        private readonly Dictionary<NodeId, NodeHandleType> m_handleTypes = new Dictionary<NodeId, NodeHandleType>();
        private readonly NamespaceTable m_namespaceUris;

        public AddressSpace(NamespaceTable namespaceUris) { m_namespaceUris = namespaceUris; }

        public void Add(Node node, BaseNodeManager owner) { lock (m_nodes) m_nodes[node.NodeId] = (node, owner); }
        public Node Find(NodeId id) { lock (m_nodes) return id != null && m_nodes.TryGetValue(id, out var entry) ? entry.node : null; }
        public BaseNodeManager Owner(NodeId id) { lock (m_nodes) return id != null && m_nodes.TryGetValue(id, out var entry) ? entry.owner : null; }
        public void SetHandleType(NodeId id, NodeHandleType type) { lock (m_nodes) m_handleTypes[id] = type; }
        public NodeHandleType GetHandleType(NodeId id) { lock (m_nodes) return m_handleTypes.TryGetValue(id, out var type) ? type : NodeHandleType.Internal; }

        /// <summary>The targets of a node's forward hierarchical references.</summary>
        public List<Node> Children(Node node) => node.FindAllReferences()
            .Where(r => !r.IsInverse && r.ReferenceTypeId != ReferenceTypeIds.HasTypeDefinition && r.ReferenceTypeId != ReferenceTypeIds.HasModellingRule && r.ReferenceTypeId != ReferenceTypeIds.HasSubtype && r.ReferenceTypeId != ReferenceTypeIds.HasEncoding)
            .Select(r => Find(r.TargetId.ToNodeId(m_namespaceUris))).Where(n => n != null).ToList();

        public void Remove(IList<Node> nodes)
        {
            var ids = new HashSet<NodeId>(nodes.Select(n => n.NodeId));
            lock (m_nodes)
            {
                foreach (NodeId id in ids) { m_nodes.Remove(id); m_handleTypes.Remove(id); }
                foreach (var entry in m_nodes.Values)
                    lock (entry.node.References) entry.node.References.RemoveAll(r => ids.Contains(r.TargetId.ToNodeId(m_namespaceUris)));
            }
        }
    }

    /// <summary>
    /// The server: holds the address space and the node managers, serves GetEndpoints, sessions, Browse and Call
    /// on the endpoint URLs of the configuration (loopback TCP), and reports events.
    /// </summary>
    public class ServerManager
    {
        private readonly List<BaseNodeManager> m_nodeManagers = new List<BaseNodeManager>();
        private readonly List<TransportListener> m_listeners = new List<TransportListener>();
        private readonly List<GenericEvent> m_events = new List<GenericEvent>();

        public ServerManager()
        {
            NamespaceUris = new NamespaceTable();
            AddressSpace = new AddressSpace(NamespaceUris);
            MessageContext = new MessageContext { NamespaceUris = NamespaceUris };
            FilterManager = new FilterManager(NamespaceUris);
            DefaultRequestContext = new RequestContext { NamespaceUris = NamespaceUris, IsDefaultServerContext = true, UserIdentity = new UserIdentity { IsAdministrator = true } };
        }

        internal AddressSpace AddressSpace { get; }
        public ApplicationInstanceBase Application { get; private set; }
        public NamespaceTable NamespaceUris { get; }
        public MessageContext MessageContext { get; }
        public FilterManager FilterManager { get; }
        public SessionManager SessionManager { get; } = new SessionManager();
        public RequestContext DefaultRequestContext { get; }
        public bool IsRunning => m_listeners.Count > 0;

        /// <summary>The events reported so far (newest last).</summary>
        public IList<GenericEvent> ReportedEvents { get { lock (m_events) return m_events.ToList(); } }

        internal void Register(BaseNodeManager manager) { lock (m_nodeManagers) m_nodeManagers.Add(manager); }

        protected virtual void OnRootNodeManagerStarted(RootNodeManager nodeManager) { }

        /// <summary>Builds the address space and opens the endpoints; a configuration without an enabled security profile is refused.</summary>
        internal void Start(ApplicationInstanceBase application)
        {
            Application = application;
            SecuredApplication settings = application.ApplicationSettings;
            string[] profiles = (settings.SecurityProfiles ?? new ListOfSecurityProfiles()).Where(p => p.Enabled).Select(p => p.ProfileUri).ToArray();
            if (profiles.Length == 0) throw new StatusException(StatusCodes.BadConfigurationError, "No security profile is enabled.");
            string[] urls = (settings.EndpointSettings?.Endpoint?.Select(e => e.EndpointUrl) ?? settings.BaseAddresses ?? new List<string>()).Where(u => u != null && u.StartsWith("opc.tcp")).Distinct().ToArray();
            if (urls.Length == 0) throw new StatusException(StatusCodes.BadConfigurationError, "No opc.tcp endpoint is configured.");

            var root = new RootNodeManager(this);
            OnRootNodeManagerStarted(root);
            ((VariableNode)AddressSpace.Find(VariableIds.Server_NamespaceArray)).Value = new Variant(NamespaceUris.ToArray());

            application.Endpoints.Clear();
            foreach (string url in urls)
                foreach (string profile in profiles)
                    application.Endpoints.Add(new EndpointDescription
                    {
                        EndpointUrl = url, SecurityPolicyUri = profile, SecurityLevel = SecurityProfiles.GetSecurityLevel(profile),
                        SecurityMode = profile == SecurityProfiles.None ? MessageSecurityMode.None : MessageSecurityMode.SignAndEncrypt,
                        ServerCertificate = application.ApplicationCertificate?.GetRawData(),
                        Server = new ApplicationDescription { ApplicationUri = application.ApplicationUri, ApplicationName = application.ApplicationName, ProductUri = settings.ProductName, ApplicationType = ApplicationType.Server, DiscoveryUrls = new StringCollection(urls) },
                    });
            foreach (string url in urls)
            {
                var listener = new TransportListener(url, MessageContext, Process);
                listener.Start();
                m_listeners.Add(listener);
            }
        }

        public virtual void Stop()
        {
            foreach (TransportListener listener in m_listeners) listener.Stop();
            m_listeners.Clear();
            SessionManager.Shutdown();
            List<BaseNodeManager> managers;
            lock (m_nodeManagers) managers = m_nodeManagers.ToList();
            foreach (BaseNodeManager manager in managers) manager.Shutdown();
        }

        /// <summary>
        /// Only appends the event for PublishEvents to poll. Nothing goes to monitored items when
        /// the event is reported, whereas an OPC UA server sends events to event monitored items as
        /// they happen.
        /// </summary>
        public void ReportEvent(GenericEvent e) { lock (m_events) m_events.Add(e); }

        public void ReportEvent(NodeId sourceNode, GenericEvent e)
        {
            e.SourceNode = sourceNode ?? e.SourceNode;
            ReportEvent(e);
        }

        public void ReportEvent(NodeId sourceNode, BaseEventModel model)
        {
            var e = new GenericEvent(FilterManager) { SourceNode = sourceNode };
            model.SourceNode = model.SourceNode ?? sourceNode;
            model.UpdateEvent(e);
            ReportEvent(e);
        }

        /// <summary>
        /// An event monitored item's poll: the events of its node reported since its last poll (from that index on) whose type a select clause
        /// names (or BaseEventType), each with the values of the clauses' fields; answers the index of the next event first.
        /// </summary>
        private void PublishEvents(BinaryDecoder request, BinaryEncoder response)
        {
            NodeId source = request.ReadNodeId(null);
            int from = request.ReadInt32(null);
            var clauses = Enumerable.Range(0, request.ReadInt32(null)).Select(_ => (type: request.ReadNodeId(null), path: request.ReadString(null))).ToList();
            List<GenericEvent> events;
            lock (m_events)
            {
                from = Math.Min(Math.Max(from, 0), m_events.Count);
                events = m_events.GetRange(from, m_events.Count - from);
            }
            Func<NodeId, GenericEvent, bool> ofType = (type, e) => type == null || type == ObjectTypeIds.BaseEventType || type == e.EventType;
            response.WriteInt32(null, from + events.Count);
            events = events.Where(e => e.SourceNode == source && clauses.Any(c => ofType(c.type, e))).ToList();
            response.WriteInt32(null, events.Count);
            foreach (GenericEvent e in events)
                foreach (var clause in clauses) response.WriteVariant(null, ofType(clause.type, e) ? e.Get(clause.path) : Variant.Null);
        }

        /// <summary>Checks a data monitoring request: the node must be a variable and the item its Value attribute.</summary>
        public DataMonitoringResult ValidateDataMonitoringRequest(RequestContext context, NodeHandle nodeHandle, ReadValueId itemToMonitor, MonitoringParameters parameters, object filter) =>
            new DataMonitoringResult { StatusCode = nodeHandle?.Node is VariableNode && (itemToMonitor == null || itemToMonitor.AttributeId == Attributes.Value) ? StatusCodes.Good : StatusCodes.BadAttributeIdInvalid };

        private BaseNodeManager OwnerOf(NodeId nodeId) => AddressSpace.Owner(nodeId) ?? throw new StatusException(StatusCodes.BadNodeIdUnknown, "Unknown node: " + nodeId);

        public List<ReferenceDescription> Browse(RequestContext context, NodeId nodeId, uint nodeClassMask)
        {
            Node node = AddressSpace.Find(nodeId) ?? throw new StatusException(StatusCodes.BadNodeIdUnknown, "Unknown node: " + nodeId);
            return OwnerOf(nodeId).BrowseNode(context, node, nodeClassMask);
        }

        public StatusCode Call(RequestContext context, NodeId objectId, NodeId methodId, IList<Variant> inputArguments, List<StatusCode> inputArgumentResults, List<Variant> outputArguments)
        {
            Node owner = AddressSpace.Find(objectId);
            if (owner == null) return StatusCodes.BadNodeIdUnknown;
            if (!(AddressSpace.Find(methodId) is MethodNode method) || !AddressSpace.Children(owner).Contains(method)) return StatusCodes.BadMethodInvalid;
            return OwnerOf(methodId).CallMethod(context, method, owner, inputArguments, inputArgumentResults, outputArguments);
        }

        public DataValue Read(RequestContext context, NodeId nodeId, uint attributeId)
        {
            Node node = AddressSpace.Find(nodeId);
            return node == null ? new DataValue(new StatusCode(StatusCodes.BadNodeIdUnknown)) : OwnerOf(nodeId).ReadAttribute(context, node, attributeId);
        }

        public StatusCode Write(RequestContext context, NodeId nodeId, uint attributeId, DataValue value)
        {
            Node node = AddressSpace.Find(nodeId);
            return node == null ? StatusCodes.BadNodeIdUnknown : OwnerOf(nodeId).WriteAttribute(context, node, attributeId, value);
        }

        /// <summary>Services beyond the base set (the GDS replacement answers its own).</summary>
        internal virtual void ProcessService(RequestContext context, ServiceId service, BinaryDecoder request, BinaryEncoder response) =>
            throw new StatusException(StatusCodes.BadServiceUnsupported, "Unsupported service " + service);

        /// <summary>The transport's entry: one request of a connection.</summary>
        internal void Process(ServerConnectionState connection, ServiceId service, BinaryDecoder request, BinaryEncoder response)
        {
            var session = connection.Session as Session;
            if (service != ServiceId.GetEndpoints && service != ServiceId.CreateSession && service != ServiceId.FindServersOnNetwork && session == null) throw new StatusException(StatusCodes.BadSessionIdInvalid, "No session.");
            RequestContext context = session == null ? null : new RequestContext { NamespaceUris = NamespaceUris, Session = session, UserIdentity = session.Identity, ClientHandle = session.Handle };
            switch (service)
            {
                case ServiceId.GetEndpoints:
                    request.ReadString(null);
                    response.WriteInt32(null, Application.Endpoints.Count);
                    foreach (EndpointDescription endpoint in Application.Endpoints) response.WriteEncodeable(null, endpoint, typeof(EndpointDescription));
                    break;
                // Creates and activates the session in one request, while OPC UA uses separate
                // CreateSession and ActivateSession services. The user name and password come as
                // plain strings read in a fixed order.
                case ServiceId.CreateSession:
                    string clientUri = request.ReadString(null);
                    request.ReadByteString(null);
                    var tokenType = (UserTokenType)request.ReadInt32(null);
                    string user = request.ReadString(null), password = request.ReadString(null);
                    UserIdentityToken token = tokenType == UserTokenType.UserName ? new UserNameIdentityToken { UserName = user, DecryptedPassword = password } : (UserIdentityToken)new AnonymousIdentityToken();
                    // the endpoint the client's security selection picks (no message is encrypted here)
                    int selection = request.ReadInt32(null);
                    // Any nonzero selection picks the endpoint with the highest SecurityLevel, and
                    // zero picks the best None endpoint. On an OPC UA secure channel, the client
                    // instead names the exact policy and mode it wants.
                    EndpointDescription selected = Application.Endpoints.Where(e => selection != 0 || e.SecurityMode == MessageSecurityMode.None).OrderByDescending(e => e.SecurityLevel).FirstOrDefault()
                        ?? throw new StatusException(StatusCodes.BadSecurityChecksFailed, "No endpoint for the security selection.");
                    session = SessionManager.CreateAndActivate(clientUri, token, selected);
                    connection.Session = session;
                    connection.Closed = () => SessionManager.Close(session);
                    response.WriteNodeId(null, session.Id);
                    response.WriteVariant(null, new Variant(NamespaceUris.ToArray()));
                    break;
                case ServiceId.CloseSession:
                    SessionManager.Close(session);
                    connection.Session = null;
                    break;
                case ServiceId.Browse:
                    List<ReferenceDescription> references = Browse(context, request.ReadNodeId(null), request.ReadUInt32(null));
                    response.WriteInt32(null, references.Count);
                    foreach (ReferenceDescription reference in references) reference.Encode(response);
                    break;
                case ServiceId.Call:
                    NodeId objectId = request.ReadNodeId(null), methodId = request.ReadNodeId(null);
                    var inputs = ((Array)request.ReadVariant(null).Value ?? new Variant[0]).Cast<Variant>().ToList();
                    var inputResults = new List<StatusCode>();
                    var outputs = new List<Variant>();
                    StatusCode status = Call(context, objectId, methodId, inputs, inputResults, outputs);
                    response.WriteUInt32(null, status.Code);
                    response.WriteVariant(null, new Variant(inputResults.Select(s => s.Code).ToArray()));
                    response.WriteVariant(null, new Variant(outputs.ToArray()));
                    break;
                case ServiceId.Read:
                    response.WriteDataValue(null, Read(context, request.ReadNodeId(null), request.ReadUInt32(null)));
                    break;
                case ServiceId.Ping:
                    break;
                case ServiceId.PublishEvents:
                    PublishEvents(request, response);
                    break;
                default:
                    ProcessService(context, service, request, response);
                    break;
            }
        }
    }
}
