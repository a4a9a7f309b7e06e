// Stand-in for the Unified Automation UA SDK (UaClient): discovery, sessions (user name and password), Browse, Read, Call and event subscriptions (polled) over the loopback transport.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using UnifiedAutomation.UaBase;

namespace UnifiedAutomation.UaClient
{
    public enum UserIdentityType { Anonymous = 0, UserName = 1, Certificate = 2, IssuedToken = 3 }
    public enum SecuritySelection { None = 0, OnlySigned = 1, Highest = 2 }
    public enum ServerConnectionStatus { Disconnected, Connecting, Connected, ConnectionWarningWatchdogTimeout, ConnectionErrorClientReconnect, ServerShutdownInProgress, SessionAutomaticallyRecreated }

    public class UserIdentity
    {
        public UserIdentity() { }
        public UserIdentity(string userName, string password) { IdentityType = UserIdentityType.UserName; UserName = userName; Password = password; }
        public UserIdentityType IdentityType { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }

    public class BrowseContext
    {
        public uint NodeClassMask { get; set; }
    }

    public class ServerConnectionStatusUpdateEventArgs : EventArgs
    {
        public ServerConnectionStatus PreviousStatus { get; internal set; }
        public ServerConnectionStatus Status { get; internal set; }
    }

    public class SessionValidationEventArgs : EventArgs
    {
        public StatusCode Error { get; internal set; }
        public ICertificate Certificate { get; internal set; }
        public bool Accept { get; set; }
    }

    public delegate void ServerConnectionStatusUpdateEventHandler(Session sender, ServerConnectionStatusUpdateEventArgs e);
    public delegate void SessionValidationEventHandler(Session sender, SessionValidationEventArgs e);

    public class Discovery : IDisposable
    {
        /// <summary>Asks the server at the URL for its endpoints.</summary>
        public List<EndpointDescription> GetEndpoints(string discoveryUrl, IList<string> preferredLocales, IList<string> profileUris, RequestSettings settings)
        {
            using (var channel = new TransportChannel(discoveryUrl, settings?.OperationTimeout ?? 10000, new MessageContext()))
            {
                // Only the URL is sent and preferredLocales and profileUris are dropped, whereas
                // the OPC UA GetEndpoints request carries locale ids and profile URIs so the
                // server can filter its endpoints and localize its answer.
                BinaryDecoder decoder = channel.Invoke(ServiceId.GetEndpoints, e => e.WriteString(null, discoveryUrl), settings?.OperationTimeout ?? 10000);
                int count = decoder.ReadInt32(null);
                return Enumerable.Range(0, count).Select(_ => (EndpointDescription)decoder.ReadEncodeable(null, typeof(EndpointDescription))).ToList();
            }
        }

        public List<EndpointDescription> GetEndpoints(string discoveryUrl) => GetEndpoints(discoveryUrl, null, null, new RequestSettings());

        /// <summary>The servers a discovery server knows (the GDS replacement answers with its registered servers).</summary>
        public List<ServerOnNetwork> FindServersOnNetwork(string discoveryUrl, uint startingRecordId, uint maxRecordsToReturn, IList<string> serverCapabilityFilter, RequestSettings settings, out DateTime lastCounterResetTime)
        {
            using (var channel = new TransportChannel(discoveryUrl, settings?.OperationTimeout ?? 10000, new MessageContext()))
            {
                // serverCapabilityFilter is not sent here, whereas the OPC UA FindServersOnNetwork
                // request carries it so the server returns only servers that have those
                // capabilities.
                BinaryDecoder decoder = channel.Invoke(ServiceId.FindServersOnNetwork, e => { e.WriteUInt32(null, startingRecordId); e.WriteUInt32(null, maxRecordsToReturn); }, settings?.OperationTimeout ?? 10000);
                lastCounterResetTime = decoder.ReadDateTime(null);
                int count = decoder.ReadInt32(null);
                return Enumerable.Range(0, count).Select(_ => new ServerOnNetwork
                {
                    RecordId = decoder.ReadUInt32(null), ServerName = decoder.ReadString(null), DiscoveryUrl = decoder.ReadString(null),
                    ServerCapabilities = new StringCollection(decoder.ReadVariant(null).ToStringArray() ?? new string[0]),
                }).ToList();
            }
        }

        public EndpointDescription GetMostSecureEndpoint(string discoveryUrl) =>
            GetEndpoints(discoveryUrl, null, null, new RequestSettings()).OrderByDescending(e => e.SecurityLevel).FirstOrDefault();

        public void Dispose() { }
    }

    public class ServerOnNetwork
    {
        public uint RecordId { get; set; }
        public string ServerName { get; set; }
        public string DiscoveryUrl { get; set; }
        public StringCollection ServerCapabilities { get; set; } = new StringCollection();
    }

    public class Session : IDisposable
    {
        private TransportChannel m_channel;
        private Timer m_keepAlive;
        private ServerConnectionStatus m_status = ServerConnectionStatus.Disconnected;
        private string m_url;
        private SecuritySelection m_securitySelection;

        public Session(ApplicationInstanceBase application) { Application = application; }

        public ApplicationInstanceBase Application { get; }
        public UserIdentity UserIdentity { get; set; } = new UserIdentity();
        public RequestSettings DefaultRequestSettings { get; set; } = new RequestSettings();
        public NamespaceTable NamespaceUris { get; private set; } = new NamespaceTable();
        public MessageContext MessageContext { get; } = new MessageContext();
        public NodeId SessionId { get; private set; }
        public ServerConnectionStatus ConnectionStatus => m_status;
        public int KeepAliveInterval { get; set; } = 2000;

        public event ServerConnectionStatusUpdateEventHandler ConnectionStatusUpdate;
        public event SessionValidationEventHandler SessionValidationError;

        /// <summary>Opens the connection and a session with the user identity; the server's namespace table is read with it.</summary>
        public void Connect(string endpointUrl, SecuritySelection securitySelection, RequestSettings settings)
        {
            m_url = endpointUrl;
            m_securitySelection = securitySelection;
            Open(settings?.OperationTimeout ?? DefaultRequestSettings.OperationTimeout);
            m_keepAlive = new Timer(_ => KeepAlive(), null, KeepAliveInterval, KeepAliveInterval);
        }

        public void Connect(EndpointDescription endpoint, RequestSettings settings) => Connect(endpoint.EndpointUrl, SecuritySelection.Highest, settings);

        internal BinaryDecoder Invoke(ServiceId service, Action<BinaryEncoder> writeBody) => Channel.Invoke(service, writeBody, DefaultRequestSettings.OperationTimeout);

        private void Open(int timeout)
        {
            var channel = new TransportChannel(m_url, timeout, MessageContext);
            try
            {
                BinaryDecoder decoder = channel.Invoke(ServiceId.CreateSession, e =>
                {
                    e.WriteString(null, Application?.ApplicationUri);
                    e.WriteByteString(null, Application?.ApplicationCertificate?.GetRawData());
                    e.WriteInt32(null, (int)UserIdentity.IdentityType);
                    e.WriteString(null, UserIdentity.UserName);
                    e.WriteString(null, UserIdentity.Password);
                    e.WriteInt32(null, (int)m_securitySelection);
                }, timeout);
                SessionId = decoder.ReadNodeId(null);
                NamespaceUris = new NamespaceTable(decoder.ReadVariant(null).ToStringArray());
                MessageContext.NamespaceUris = NamespaceUris;
            }
            catch
            {
                channel.Dispose();
                throw;
            }
            m_channel = channel;
            SetStatus(ServerConnectionStatus.Connected);
        }

        private void KeepAlive()
        {
            try
            {
                if (m_channel == null) Open(DefaultRequestSettings.OperationTimeout);
                else m_channel.Invoke(ServiceId.Ping, null, KeepAliveInterval);
            }
            catch (Exception)
            {
                m_channel?.Dispose();
                m_channel = null;
                if (m_status != ServerConnectionStatus.Disconnected) SetStatus(ServerConnectionStatus.ConnectionErrorClientReconnect);
            }
        }

        private void SetStatus(ServerConnectionStatus status)
        {
            ServerConnectionStatus previous = m_status;
            m_status = status;
            if (previous != status) ConnectionStatusUpdate?.Invoke(this, new ServerConnectionStatusUpdateEventArgs { PreviousStatus = previous, Status = status });
        }

        private TransportChannel Channel => m_channel ?? throw new StatusException(StatusCodes.BadServerNotConnected, "The session is not connected.");

        public List<ReferenceDescription> Browse(NodeId nodeId, out byte[] continuationPoint) => Browse(nodeId, new BrowseContext(), out continuationPoint);

        /// <summary>The forward hierarchical references of a node, filtered by the node class mask (0 = all).</summary>
        public List<ReferenceDescription> Browse(NodeId nodeId, BrowseContext context, out byte[] continuationPoint)
        {
            // The continuation point is always null and every reference comes back in one answer,
            // whereas an OPC UA server may stop at its limit of references per node and hand back
            // a continuation point for BrowseNext.
            continuationPoint = null;
            BinaryDecoder decoder = Channel.Invoke(ServiceId.Browse, e => { e.WriteNodeId(null, nodeId); e.WriteUInt32(null, context?.NodeClassMask ?? 0); }, DefaultRequestSettings.OperationTimeout);
            int count = decoder.ReadInt32(null);
            return Enumerable.Range(0, count).Select(_ => ReferenceDescription.Decode(decoder)).ToList();
        }

        /// <summary>The attribute of each node, one request a node.</summary>
        public List<DataValue> Read(List<ReadValueId> nodesToRead) =>
            nodesToRead.Select(r => Channel.Invoke(ServiceId.Read, e => { e.WriteNodeId(null, r.NodeId); e.WriteUInt32(null, r.AttributeId); }, DefaultRequestSettings.OperationTimeout).ReadDataValue(null)).ToList();

        public StatusCode Call(NodeId objectId, NodeId methodId, List<Variant> inputArguments, RequestSettings settings, out List<StatusCode> inputArgumentResults, out List<Variant> outputArguments)
        {
            BinaryDecoder decoder = Channel.Invoke(ServiceId.Call, e =>
            {
                e.WriteNodeId(null, objectId);
                e.WriteNodeId(null, methodId);
                e.WriteVariant(null, new Variant((inputArguments ?? new List<Variant>()).ToArray()));
            }, settings?.OperationTimeout ?? DefaultRequestSettings.OperationTimeout);
            var status = new StatusCode(decoder.ReadUInt32(null));
            inputArgumentResults = (decoder.ReadVariant(null).ToUInt32Array() ?? new uint[0]).Select(x => new StatusCode(x)).ToList();
            outputArguments = ((Array)decoder.ReadVariant(null).Value ?? new Variant[0]).Cast<Variant>().ToList();
            return status;
        }

        public StatusCode Call(NodeId objectId, NodeId methodId, List<Variant> inputArguments, out List<StatusCode> inputArgumentResults, out List<Variant> outputArguments) =>
            Call(objectId, methodId, inputArguments, DefaultRequestSettings, out inputArgumentResults, out outputArguments);

        public void Disconnect()
        {
            m_keepAlive?.Dispose();
            m_keepAlive = null;
            try { m_channel?.Invoke(ServiceId.CloseSession, null, 2000); } catch (Exception) { }
            m_channel?.Dispose();
            m_channel = null;
            SetStatus(ServerConnectionStatus.Disconnected);
        }

        public void Dispose()
        {
            if (m_status != ServerConnectionStatus.Disconnected || m_channel != null) Disconnect();
        }
    }

    /// <summary>Reads structure definitions from a session; the structures used here are registered by their .NET types instead.</summary>
    public class DataTypeManager
    {
        public DataTypeManager(Session session) { Session = session; }
        public Session Session { get; }
    }

    public delegate void NewEventsEventHandler(Subscription subscription, NewEventsEventArgs e);

    /// <summary>A subscription of a session: once created, it asks the server every publishing interval for its event items' new events.</summary>
    public class Subscription
    {
        private Timer m_publish;
        private int m_publishing;

        public Subscription(Session session) { Session = session; }
        public Session Session { get; }
        public double PublishingInterval { get; set; } = 1000;
        public event NewEventsEventHandler NewEvents;

        public List<MonitoredItem> MonitoredItems { get; } = new List<MonitoredItem>();

        /// <summary>
        /// Nothing reaches the server here, since only a local timer that polls each event item is
        /// started, unlike the SDK, which sends an OPC UA CreateSubscription request and gets
        /// notifications back through Publish requests.
        /// </summary>
        public void Create() => m_publish = new Timer(_ => Publish(), null, (int)PublishingInterval, (int)PublishingInterval);

        /// <summary>Adds the items; an event item gets the events the server reports from now on.</summary>
        public List<StatusCode> CreateMonitoredItems(IList<MonitoredItem> items)
        {
            // Every item is reported Good without asking the server, and only event items are
            // polled, so an item of another kind stays in the list but never reports a data
            // change; in the SDK each result comes from the server's CreateMonitoredItems
            // response.
            foreach (EventMonitoredItem item in items.OfType<EventMonitoredItem>()) item.Poll(Session);
            lock (MonitoredItems) MonitoredItems.AddRange(items);
            return items.Select(_ => new StatusCode(StatusCodes.Good)).ToList();
        }

        public List<StatusCode> DeleteMonitoredItems(IList<MonitoredItem> items) { lock (MonitoredItems) foreach (var item in items) MonitoredItems.Remove(item); return items.Select(_ => new StatusCode(StatusCodes.Good)).ToList(); }

        public void Delete()
        {
            m_publish?.Dispose();
            m_publish = null;
            lock (MonitoredItems) MonitoredItems.Clear();
        }

        private void Publish()
        {
            if (Interlocked.Exchange(ref m_publishing, 1) == 1) return;
            try
            {
                List<EventMonitoredItem> items;
                lock (MonitoredItems) items = MonitoredItems.OfType<EventMonitoredItem>().ToList();
                List<EventFieldList> events = items.SelectMany(item => item.Poll(Session)).ToList();
                if (events.Count > 0) NewEvents?.Invoke(this, new NewEventsEventArgs { Events = events });
            }
            catch (Exception) { } // not connected: the next interval asks again
            finally { m_publishing = 0; }
        }
    }

    public class MonitoredItem { public NodeId NodeId { get; set; } }

    /// <summary>Monitors the events of a node; each event brings the fields the filter's select clauses name, in their order.</summary>
    public class EventMonitoredItem : MonitoredItem
    {
        private int m_next = int.MaxValue;

        public EventMonitoredItem(NodeId nodeId) { NodeId = nodeId; }
        public EventFilter Filter { get; set; } = new EventFilter();

        /// <summary>The node's events the server reported since the last poll (the first poll only learns where they stand).</summary>
        internal List<EventFieldList> Poll(Session session)
        {
            BinaryDecoder decoder = session.Invoke(ServiceId.PublishEvents, e =>
            {
                e.WriteNodeId(null, NodeId);
                e.WriteInt32(null, m_next);
                e.WriteInt32(null, Filter.SelectClauses.Count);
                foreach (SimpleAttributeOperand clause in Filter.SelectClauses) { e.WriteNodeId(null, clause.TypeDefinitionId); e.WriteString(null, AbsoluteName.ToString(clause.BrowsePath.ToArray())); }
            });
            m_next = decoder.ReadInt32(null);
            return Enumerable.Range(0, decoder.ReadInt32(null)).Select(_ => new EventFieldList
            {
                MonitoredItem = this, EventFields = Filter.SelectClauses.Select(c => decoder.ReadVariant(null)).ToList(),
            }).ToList();
        }
    }

    public class EventFieldList
    {
        public MonitoredItem MonitoredItem { get; set; }
        public List<Variant> EventFields { get; set; }
    }

    public class DataChangedEventArgs : EventArgs { }
    public class NewEventsEventArgs : EventArgs { public List<EventFieldList> Events { get; set; } }
    public class SubscriptionStatusChangedEventArgs : EventArgs { }
}
