/*
 * Runs a worker loop that connects to an OPC UA server on localhost at a configured port, finds a
 * server object and the methods under it, and then serves requests that other threads post to its
 * message queue by calling the matching server method. Each request is dispatched by its message
 * id, filled with the method's outputs and a layered error object, and posted back, with source
 * and destination swapped, on the request's own response queue. Log events raised on the server
 * object are forwarded to the parent's log viewer. Assigning StoppedOPCUAClientThreadEvent makes
 * the loop disconnect, end and set that event.
 */
using GalvaVan.GALSAREX;
using ICSErrorLogger;
using OPCUAClassLibrary.OPCUAErrors;
using OPCUAClassLibrary.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Windows.Forms;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaClient;
using UnifiedAutomation.UaClient.Controls;

namespace OPCUAClassLibrary
{
    /// <summary>
    /// Holds one SDK session at a time, together with the server object node and the method node
    /// ids found under it. These fields are written only by the thread that runs Client_Thread.
    /// Other threads reach the class through ClientThreadMessageQueue, the public events and
    /// StoppedOPCUAClientThreadEvent. Method ids found on an earlier connection are kept when a
    /// later browse does not find them again, so a server that drops a method leaves the old id in
    /// place.
    /// </summary>
    public class COPCUAClientThread
    {
        /// <summary>
        /// Value passed to ConnectionStateChanged. Connected is raised once a connect attempt
        /// leaves the session Connected or in watchdog-warning state. Disconnected is raised when
        /// the idle health check finds the session in any other state, and again after an orderly
        /// disconnect.
        /// </summary>
        public enum EUAConnectionState
        {
            Disconnected,
            Connected
        }
        public enum EUAServerState
        {
            Stopped,
            Running
        }
        public delegate bool ServerValueChangedEventHandler(object sender, CServerValueChangedEventArgs e);
        public delegate bool AgentValueChangedEventHandler(object sender, CAgentValueChangedEventArgs e);
        /// <summary>
        /// ConnectionStateChanged is invoked directly on the client thread. A handler therefore
        /// runs inside the loop and holds up queue processing and reconnect attempts for as long as
        /// it takes.
        /// </summary>
        public delegate void ConnectionStateChangedEventHandler(object sender, EUAConnectionState state);
        public delegate void ServerStateChangedEventHandler(object sender, EUAServerState state);
        /// <summary>
        /// States of the worker loop in Client_Thread. It starts in ConnectToOPCUAServer, moves to
        /// SubscribeDataItems after a successful connect and then settles in CheckMessageQueue. A
        /// stop request leads through DisconnectFromOPCUAServer to End, which ends the loop. States
        /// without a case in the loop's switch do nothing in a pass.
        /// </summary>
        enum EClientThreadStates
        {
            None = 0,
            CheckMessageQueue,
            ConnectToOPCUAServer,
            SubscribeDataItems,
            SubscribeAgentConnectStates,
            DisconnectFromOPCUAServer,
            CallMethodGetPropertyData,
            WaitForRestartFinished,
            WaitForReconnected,
            End
        }

        /// <summary>
        /// Sink for every log line this class writes. It is called with no null check, starting
        /// with the first statement of Client_Thread, so the constructor's caller must supply it.
        /// </summary>
        IParentInterface parentInterface;
        /// <summary>
        /// Connection status as last copied by this class, not a live value.
        /// SubscribeDataItemsAndGetMethodNodes copies the session status after a connect, and
        /// ConnectToDriverService copies it again when it logs a lost connection.
        /// DisconnectFromDriverService resets it to Disconnected, and IsConnectedToDriver reads it.
        /// </summary>
        private ServerConnectionStatus lastConnectionStatus;
        /// <summary>
        /// Recreated for the current session on every browse that finds the Objects folder.
        /// </summary>
        private DataTypeManager dataTypeManager;
        /// <summary>
        /// Port of the local server. ConnectToDriverService builds the opc.tcp discovery address
        /// for localhost from it.
        /// </summary>
        private ushort opcUASrv_Port;
        /// <summary>
        /// User name and password are used only when ConnectToDriverService builds the UserName
        /// identity of each new session.
        /// </summary>
        private string opcUASrv_Username;
        private string opcUASrv_Password;

        /// <summary>
        /// Serves as both stop signal and completion notice. While it is null the loop keeps
        /// running. Once another thread assigns an event, the loop's next check switches to
        /// DisconnectFromOPCUAServer, the loop ends, and Client_Thread sets the event so the
        /// assigning thread can wait on it. If the setup ahead of the loop throws, the outer catch
        /// ends the thread without setting it.
        /// </summary>
        public ManualResetEvent StoppedOPCUAClientThreadEvent = null;

        /// <summary>
        /// Inbound requests from other threads. Producers call Add or AddPriorized. The client
        /// thread takes at most one message per pass of CheckMessageQueue and answers on that
        /// message's own ResponseQueue, not on this queue.
        /// </summary>
        COPCUAClientThread.CThreadMessageQueue clientThreadMessageQueue = new CThreadMessageQueue();

        /// <summary>
        /// Exposes the same queue instance to producers. There is no setter, so every producer
        /// shares the queue created with this object.
        /// </summary>
        public CThreadMessageQueue ClientThreadMessageQueue
        {
            get => clientThreadMessageQueue;
        }

        List<CThreadMessage> m_expectedResponses = new List<CThreadMessage>();

        /// <summary>
        /// Base request and response message. The worker loop answers by reusing the request object
        /// itself. It writes the results into the subclass fields, swaps MsgSource and MsgDest,
        /// sets MsgType to Response and sets Error, then adds the object to its own ResponseQueue.
        /// </summary>
        public class CThreadMessage
        {
            /// <summary>
            /// Routing tags only. This class never reads them except to swap source and destination
            /// when it answers.
            /// </summary>
            public enum EMessageSrcDestThread
            {
                Foreground,
                OLEClientThread,
                OPCUAClientThread
            }

            /// <summary>
            /// The client thread does not check the incoming type. It dispatches on MsgId alone and
            /// sets Response when it answers.
            /// </summary>
            public enum EMessageType
            {
                Request,
                Response,
                Indication
            }

            /// <summary>
            /// Dispatch key of CheckMessageQueue. Ids with a case there get an answer. A message
            /// with none, statisticsValues or logViewer has no case: it is removed from the queue
            /// and nothing is posted to its ResponseQueue, so its sender must not wait for an
            /// answer.
            /// </summary>
            public enum EMessageID
            {
                none = 0,
                statisticsValues,
                setPropertyData,
                getProperyData,
                validateCertificate,
                getCurrentCertificate,
                createCertificate,
                saveConfiguration,
                reloadServer,
                registerServerAtGDG,
                updateTrustListFromGDS,
                updateTrustListAtLDS,
                startCertificateRequestAtGDS,
                finishCertificateRequestAtGDS,
                findGDServers,
                getGDSEndpointUrls,
                getCertsFromStore,
                saveCertToStore,
                moveCertFromTo,
                removeCertFrom,
                testEndpoint,
                logViewer
            }

            /// <summary>
            /// Every message gets a fresh ResponseQueue of its own. The answer to one request
            /// therefore cannot be taken by the waiter of another, unless the property is
            /// reassigned to a shared queue.
            /// </summary>
            public CThreadMessage(EMessageType _type, EMessageID _id)
            {
                MsgType = _type;
                MsgId = _id;
                ResponseQueue = new CThreadMessageQueue();
            }

            public EMessageSrcDestThread MsgSource
            {
                get;
                set;
            }
            public EMessageSrcDestThread MsgDest
            {
                get;
                set;
            }
            public EMessageType MsgType
            {
                get;
                set;
            }
            public EMessageID MsgId
            {
                get;
                set;
            }
            /// <summary>
            /// Queue on which the client thread posts the answer. The sender waits on its
            /// EventHandle or polls Remove.
            /// </summary>
            public CThreadMessageQueue ResponseQueue
            {
                get;
                set;
            }
            /// <summary>
            /// Layered error set by the client thread when it answers; it is null until then.
            /// </summary>
            public CClientThreadError Error
            {
                get;
                set;
            }
        };


        /// <summary>
        /// Request for the property values of one group. Its constructor marks it as a Response,
        /// but dispatch uses only MsgId, so it is still served as a request. The constructor keeps
        /// only the group id and the names; PropertyValues and PropertyErrors are filled by the
        /// client thread from the server's answer.
        /// </summary>
        public class CThreadMessageGetPropertyData : CThreadMessage
        {
            public CThreadMessageGetPropertyData(EUAConfigPropertiesGroupId propertiesGroupId, List<string> properyNames,
                List<object> propertyValues, List<uint> propertyErrors)
                : base(CThreadMessage.EMessageType.Response, CThreadMessage.EMessageID.getProperyData)
            {
                PropertiesGroupId = propertiesGroupId;
                PropertyNames = properyNames;
            }

            public EUAConfigPropertiesGroupId PropertiesGroupId
            {
                get;
                set;
            }

            public List<string> PropertyNames
            {
                get;
                set;
            }

            /// <summary>
            /// Filled by the client thread in the order of PropertyNames. It stays null unless the
            /// call was Good, returned three outputs, reported Successful and delivered an array of
            /// extension objects.
            /// </summary>
            public List<object> PropertyValues
            {
                get;
                set;
            }

            /// <summary>
            /// Per-name error codes, parallel to PropertyValues and null in the same cases.
            /// </summary>
            public List<uint> PropertyErrors
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Request to write the property values of one group. The constructor keeps the group,
        /// names and values, and the client thread fills PropertyErrors from the server's answer.
        /// </summary>
        public class CThreadMessageSetPropertyData : CThreadMessage
        {
            public CThreadMessageSetPropertyData(EUAConfigPropertiesGroupId propertiesGroupId, List<string> properyNames,
                List<object> propertyValues, List<uint> propertyErrors)
                : base(CThreadMessage.EMessageType.Request, EMessageID.setPropertyData)
            {
                PropertiesGroupId = propertiesGroupId;
                PropertyNames = properyNames;
                PropertyValues = propertyValues;
            }

            public EUAConfigPropertiesGroupId PropertiesGroupId
            {
                get;
                set;
            }

            public List<string> PropertyNames
            {
                get;
                set;
            }

            /// <summary>
            /// Values in the order of PropertyNames. Each must be a bool, string, uint or ushort;
            /// any other type makes CallMethodSetPropertyData report DataTypeNotSupported without
            /// calling the server.
            /// </summary>
            public List<object> PropertyValues
            {
                get;
                set;
            }

            /// <summary>
            /// Set by the client thread from the server's first output. It stays null if the call
            /// did not get that far.
            /// </summary>
            public List<uint> PropertyErrors
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Request to save the configuration of one property group. The answer carries only Error.
        /// </summary>
        public class CThreadMessageSaveConfiguration : CThreadMessage
        {
            public CThreadMessageSaveConfiguration(EUAConfigPropertiesGroupId propertiesGroupId)
                : base(CThreadMessage.EMessageType.Request, EMessageID.saveConfiguration)
            {
                PropertiesGroupId = propertiesGroupId;
            }

            public EUAConfigPropertiesGroupId PropertiesGroupId
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Request to validate a certificate given as bytes. The client thread starts
        /// CertificateState and UaStatusCode at 0 and always copies its locals back, so both read 0
        /// when the server's answer did not supply them.
        /// </summary>
        public class CThreadMessageValidateCertificate : CThreadMessage
        {
            public CThreadMessageValidateCertificate()
                : base(CThreadMessage.EMessageType.Request, EMessageID.validateCertificate)
            {
            }

            public byte[] CertificateByteStream
            {
                get;
                set;
            }
            public bool IgnoreTrust
            {
                get;
                set;
            }
            public bool CheckAppUriAndHostName
            {
                get;
                set;
            }
            public uint CertificateState
            {
                get;
                set;
            }
            public uint UaStatusCode
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Request for the certificate the server currently uses. The client thread starts with an
        /// empty array, so CertificateByteStream is empty rather than null when no certificate came
        /// back.
        /// </summary>
        public class CThreadMessageGetCurrentCertificate : CThreadMessage
        {
            public CThreadMessageGetCurrentCertificate()
                : base(CThreadMessage.EMessageType.Request, EMessageID.getCurrentCertificate)
            {
            }

            public byte[] CertificateByteStream
            {
                get;
                set;
            }
        }

        /// <summary>
        /// The flag is sent as the single input of the server's RegisterServerAtGDS method. The
        /// answer carries only Error.
        /// </summary>
        public class CThreadMessageRegisterServerAtGDS : CThreadMessage
        {
            public CThreadMessageRegisterServerAtGDS(bool checkGDSOnly)
                : base(CThreadMessage.EMessageType.Request, EMessageID.registerServerAtGDG)
            {
                CheckGDSOnly = checkGDSOnly;
            }

            public bool CheckGDSOnly
            {
                get;
                set;
            }
        }

        /// <summary>
        /// DeletePresent becomes the first input argument of the server method and
        /// PowerToolTrustedStorePath the second. CallMethodUpdateTrustListFromGDS receives
        /// DeletePresent in its parameter named checkGDSOnly.
        /// </summary>
        public class CThreadMessageUpdateTrustListFromGDS : CThreadMessage
        {
            public CThreadMessageUpdateTrustListFromGDS(bool deletePresent, string powerToolTrustedStorePath)
                : base(CThreadMessage.EMessageType.Request, EMessageID.updateTrustListFromGDS)
            {
                DeletePresent = deletePresent;
                PowerToolTrustedStorePath = powerToolTrustedStorePath;
            }

            public bool DeletePresent
            {
                get;
                set;
            }

            public string PowerToolTrustedStorePath
            {
                get;
                set;
            }
        }

        /// <summary>
        /// The URL is sent as the only input. ServerList is null unless the server reports
        /// Successful and returns a non-null string array.
        /// </summary>
        public class CThreadMessageFindGDServers : CThreadMessage
        {
            public CThreadMessageFindGDServers(string endpointUrl)
                : base(CThreadMessage.EMessageType.Request, EMessageID.findGDServers)
            {
                EndpointUrl = endpointUrl;
            }

            public string EndpointUrl
            {
                get;
                set;
            }

            public List<string> ServerList
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Endpoints holds the byte strings from the server's third output. It is null when that
        /// output is null or empty.
        /// </summary>
        public class CThreadMessageGetGDSEndpointUrls : CThreadMessage
        {
            public CThreadMessageGetGDSEndpointUrls(string endpointUrl)
                : base(CThreadMessage.EMessageType.Request, EMessageID.getGDSEndpointUrls)
            {
                EndpointUrl = endpointUrl;
            }

            public string EndpointUrl
            {
                get;
                set;
            }

            public List<byte[]> Endpoints
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Certificates, CertificateHasCRLsList and CertificateValidationUaStatusCodeList come from
        /// the third, fourth and fifth outputs of the server method. Each list is filled
        /// independently, so its length comes straight from the server.
        /// </summary>
        public class CThreadMessageGetCertsFromStore : CThreadMessage
        {
            public CThreadMessageGetCertsFromStore(uint storePathId)
                : base(CThreadMessage.EMessageType.Request, EMessageID.getCertsFromStore)
            {
                StorePathId = storePathId;
            }

            public uint StorePathId
            {
                get;
                set;
            }

            public List<byte[]> Certificates
            {
                get;
                set;
            }
            public List<bool> CertificateHasCRLsList
            {
                get;
                set;
            }
            public List<uint> CertificateValidationUaStatusCodeList
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Inputs go to the server in the order certificate bytes, then store id. The answer
        /// carries only Error.
        /// </summary>
        public class CThreadMessageSaveCertToStore : CThreadMessage
        {
            public CThreadMessageSaveCertToStore(byte[] certificateByteStream, uint storePathId)
                : base(CThreadMessage.EMessageType.Request, EMessageID.saveCertToStore)
            {
                CertificateByteStream = certificateByteStream;
                StorePathId = storePathId;
            }

            public byte[] CertificateByteStream
            {
                get;
                set;
            }

            public uint StorePathId
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Inputs go in the order certificate bytes, source store id, then target store id. The
        /// answer carries only Error.
        /// </summary>
        public class CThreadMessageMoveCertFromTo : CThreadMessage
        {
            public CThreadMessageMoveCertFromTo(byte[] certificateByteStream, uint storePathIdFrom, uint storePathIdTo)
                : base(CThreadMessage.EMessageType.Request, EMessageID.moveCertFromTo)
            {
                CertificateByteStream = certificateByteStream;
                StorePathIdFrom = storePathIdFrom;
                StorePathIdTo = storePathIdTo;
            }

            public byte[] CertificateByteStream
            {
                get;
                set;
            }

            public uint StorePathIdFrom
            {
                get;
                set;
            }
            public uint StorePathIdTo
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Inputs go in the order certificate bytes, then store id. The answer carries only Error.
        /// </summary>
        public class CThreadMessageRemoveCertFrom : CThreadMessage
        {
            public CThreadMessageRemoveCertFrom(byte[] certificateByteStream, uint storePathIdFrom)
                : base(CThreadMessage.EMessageType.Request, EMessageID.removeCertFrom)
            {
                CertificateByteStream = certificateByteStream;
                StorePathIdFrom = storePathIdFrom;
            }

            public byte[] CertificateByteStream
            {
                get;
                set;
            }

            public uint StorePathIdFrom
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Asks the server to test an endpoint. All four strings are sent as inputs in constructor
        /// order, and the answer carries only Error.
        /// </summary>
        public class CThreadMessageTestEndpoint : CThreadMessage
        {
            public CThreadMessageTestEndpoint(string endpointUrl, string securityPolicyUri, string userName, string password)
                : base(CThreadMessage.EMessageType.Request, EMessageID.testEndpoint)
            {
                EndpointUrl = endpointUrl;
                SecurityPolicyUri = securityPolicyUri;
                UserName = userName;
                Password = password;
            }

            public string EndpointUrl
            {
                get;
                set;
            }
            public string SecurityPolicyUri
            {
                get;
                set;
            }
            public string UserName
            {
                get;
                set;
            }
            public string Password
            {
                get;
                set;
            }
        }

        /// <summary>
        /// First-in, first-out queue of messages shared between threads and guarded by a Mutex. Add
        /// and AddPriorized signal EventHandle. Remove takes from the head and returns null when
        /// the queue is empty.
        /// </summary>
        public class CThreadMessageQueue
        {
            List<CThreadMessage> queue;
            /// <summary>
            /// Each method takes and releases the mutex within the same call. This is required
            /// because a Mutex is owned by the thread that acquired it.
            /// </summary>
            Mutex mtx;
            EventWaitHandle eventHandle;

            public CThreadMessageQueue()
            {
                queue = new List<CThreadMessage>();
                mtx = new Mutex();
                // Manual-reset and initially unsignalled. Add and AddPriorized set it, but nothing
                // in this class resets it. Once set, it stays signalled, and only Remove returning
                // null shows that the queue is empty again.
                eventHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
            }

            /// <summary>
            /// Read without the mutex, so the value can be out of date by the time the caller acts
            /// on it. For this reason CheckMessageQueue still checks Remove's result for null.
            /// </summary>
            public int Count
            {
                get
                {
                    return queue.Count;
                }
            }

            public EventWaitHandle EventHandle
            {
                get
                {
                    return eventHandle;
                }
            }

            /// <summary>
            /// Empties the queue but leaves EventHandle as it is.
            /// </summary>
            public void Clear()
            {
                mtx.WaitOne();
                queue.Clear();
                mtx.ReleaseMutex();
            }
            /// <summary>
            /// Appends at the tail, so messages added this way are served in order of arrival.
            /// </summary>
            public void Add(CThreadMessage req)
            {
                mtx.WaitOne();
                queue.Add(req);
                // Set while the mutex is still held, so a waiter woken by the event finds the
                // message already in the list.
                eventHandle.Set();
                mtx.ReleaseMutex();
            }
            /// <summary>
            /// Inserts at the head, so the message is the next to be removed. Several priorized
            /// adds come out in reverse order: with [A], AddPriorized(B) gives [B, A], and then
            /// AddPriorized(C) gives [C, B, A].
            /// </summary>
            public void AddPriorized(CThreadMessage req)
            {
                mtx.WaitOne();
                queue.Insert(0, req);
                eventHandle.Set();
                mtx.ReleaseMutex();
            }
            /// <summary>
            /// Takes the head under the mutex. On an empty queue it returns null instead of
            /// throwing or blocking.
            /// </summary>
            public CThreadMessage Remove()
            {
                CThreadMessage rsp = null;
                mtx.WaitOne();
                if (queue.Count > 0)
                {
                    rsp = queue[0];
                    // RemoveAt(0) shifts every remaining item down one place, so each removal
                    // costs time in proportion to the queue length.
                    queue.RemoveAt(0);
                }
                mtx.ReleaseMutex();
                return rsp;
            }
        }

        /// <summary>
        /// Current session. It is null before the first connect and after a failed attempt or a
        /// disconnect. After the idle check finds a session unhealthy, the old object stays here
        /// until ConnectToDriverService assigns a new one.
        /// </summary>
        Session session = null;
        /// <summary>
        /// Object node found by display name in the Objects folder. Every CallMethod* uses it as
        /// the object of its Call, and the event item monitors it.
        /// </summary>
        ReferenceDescription serverNode = null;
        /// <summary>
        /// Subscription for the log events. It is replaced on every subscribe and deleted on
        /// disconnect.
        /// </summary>
        Subscription eventSubscription = null;
        EventMonitoredItem monitoredEventItem = null;
        /// <summary>
        /// Created on each subscribe without any items. DisconnectFromDriverService deletes the two
        /// item lists below from it when they are non-null.
        /// </summary>
        Subscription dataMonitoringSubscription = null;
        List<MonitoredItem> monitoredServerItems = null;
        List<MonitoredItem> monitoredAgentItems = null;
        /// <summary>
        /// While this is true, the WaitForRestartFinished state sleeps 250 ms per pass. Once it is
        /// false, that state sets reconnectActive and moves on.
        /// </summary>
        bool reloadActive = false;
        /// <summary>
        /// Set when the loop leaves WaitForRestartFinished. Session_ConnectionStatusUpdate clears
        /// it when the session goes from ConnectionErrorClientReconnect back to Connected.
        /// </summary>
        bool reconnectActive = false;
        /// <summary>
        /// Namespace indexes looked up by URI after each browse. IndexOf returns -1 for an absent
        /// URI, and the cast to ushort turns that into 65535. icsNamespaceIndex qualifies the
        /// browse paths of the event select clauses.
        /// </summary>
        ushort icsNamespaceIndex = 0;
        ushort opcUANamespaceIndex = 0;
        /// <summary>
        /// Method node ids, null until FindMethodNodeId finds them. While an id is null, its
        /// CallMethod* returns MissingNodeOrMethodId without calling the server.
        /// </summary>
        NodeId methodIdSetPropertyData = null;
        NodeId methodIdGetPropertyData = null;
        NodeId methodIdValidateCertificate = null;
        NodeId methodIdGetCurrentCertificate = null;
        NodeId methodIdCreateCertificate = null;
        NodeId methodIdSaveConfiguration = null;
        NodeId methodIdReloadServer = null;
        NodeId methodIdRegisterServerAtGDS = null;
        NodeId methodIdUpdateTrustListFromGDS = null;
        NodeId methodIdUpdateTrustListAtLDS = null;
        NodeId methodIdStartCertificateRequestAtGDS = null;
        NodeId methodIdFinishCertificateRequestAtGDS = null;
        NodeId methodIdFindGDServers = null;
        NodeId methodIdGetGDSEndpointUrls = null;
        NodeId methodIdGetCertsFromStore = null;
        NodeId methodIdSaveCertToStore = null;
        NodeId methodIdMoveCertFromTo = null;
        NodeId methodIdRemoveCertFrom = null;
        NodeId methodIdTestEndpoint = null;

        /// <summary>
        /// Only stores its arguments. Nothing connects until Client_Thread runs.
        /// </summary>
        public COPCUAClientThread(IParentInterface parentInterface, ushort opcUASrv_Port, string opcUASrv_Username, string opcUASrv_Password)
        {
            this.parentInterface = parentInterface;
            this.opcUASrv_Port = opcUASrv_Port;
            this.opcUASrv_Username = opcUASrv_Username;
            this.opcUASrv_Password = opcUASrv_Password;
        }

        public event ServerValueChangedEventHandler ServerValueChanged;
        public event AgentValueChangedEventHandler AgentValueChanged;
        public event ConnectionStateChangedEventHandler ConnectionStateChanged;
        public event ServerStateChangedEventHandler ServerStateChanged;

        /// <summary>
        /// True only while the last copied status is Connected. Status callbacks do not update it,
        /// so it stays true after a connection drops, until ConnectToDriverService logs the loss or
        /// DisconnectFromDriverService resets it.
        /// </summary>
        public bool IsConnectedToDriver
        {
            get => lastConnectionStatus == ServerConnectionStatus.Connected;
        }

        /// <summary>
        /// Body of the client thread, which runs until a stop request. It loads the SDK
        /// configuration once and then loops over EClientThreadStates: connect, browse and
        /// subscribe, then serve one queued message per pass. When the queue is idle, it checks the
        /// session and falls back to connecting if needed. Exceptions inside a pass are logged and
        /// the loop resumes at CheckMessageQueue. The Discovery object is disposed when the method
        /// leaves.
        /// </summary>
        public void Client_Thread()
        {
            EClientThreadStates state = EClientThreadStates.ConnectToOPCUAServer;
            // Created on the first connect attempt and reused for every later attempt until the
            // method ends.
            Discovery discouveryObj = null;
            CThreadMessage reqMessage = null;
            string logMsg;

            try
            {
                logMsg = Strings.ClientThreadStarted;
                parentInterface.WriteToLogViewerFromOPCUAClsLib(
                    LOG_ENTRY_TYPES.INFORMATION, logMsg, null, true, false);

                // Registers the SDK licenses from the executing assembly before any of the other
                // SDK calls below.
                ApplicationLicenseManager.AddProcessLicenses(Assembly.GetExecutingAssembly(), "License.lic");
                ApplicationInstance.Default.AutoCreateCertificate = true;
                // Hooked before LoadConfiguration so that it is already in place when loading
                // finds no application certificate.
                ApplicationInstance.Default.MissingApplicationCertificate += Application_MissingApplicationCertificate;
                ApplicationInstance.Default.LoadConfiguration(true);

                // Takes the certificate check settings from the loaded configuration. If there are
                // none, it builds new ones with a Default entry, so the two flags below can be set
                // in either case.
                UnifiedAutomation.UaSchema.CertificateCheckSettings certificateCheckSetting =
                    ApplicationInstance.Default.GetConfigurationExtension<UnifiedAutomation.UaSchema.CertificateCheckSettings>();
                if (certificateCheckSetting == null)
                {
                    certificateCheckSetting = new UnifiedAutomation.UaSchema.CertificateCheckSettings();
                    certificateCheckSetting.Default = new UnifiedAutomation.UaSchema.SingleCertificateCheckSettings();
                }
                // A certificate is not rejected just because its revocation status, or its
                // issuer's revocation status, is unknown. These settings take effect only after
                // SetConfigurationExtension writes them back.
                certificateCheckSetting.Default.DisableCertificateIssuerRevocationUnknown = true;
                certificateCheckSetting.Default.DisableCertificateRevocationUnknown = true;
                ApplicationInstance.Default.SetConfigurationExtension(certificateCheckSetting);

                // Each pass handles the current state once and then checks for a stop request, so
                // a stop is seen at most one pass late.
                while (state != EClientThreadStates.End)
                {
                    try
                    {
                        switch (state)
                        {
                            case EClientThreadStates.CheckMessageQueue:
                                // Only one message is served per pass. After it is answered the
                                // loop runs the stop check and comes back here, so a long queue
                                // does not keep a stop request waiting.
                                if (clientThreadMessageQueue.Count > 0)
                                {
                                    // Remove's result is checked for null because Count was read
                                    // outside the queue's lock.
                                    reqMessage = clientThreadMessageQueue.Remove();
                                    if (reqMessage != null)
                                    {
                                        CClientThreadError clientThreadError;
                                        CThreadMessage.EMessageSrcDestThread msgDest;
                                        // Each case calls the matching CallMethod*, copies its
                                        // outputs into the message, swaps MsgSource and MsgDest,
                                        // sets MsgType to Response and sets Error, then posts the
                                        // message on its own ResponseQueue. The message must be of
                                        // the subclass that belongs to its id. Otherwise the
                                        // as-cast yields null, the member access throws, the inner
                                        // catch logs the exception, and no answer is posted.
                                        switch (reqMessage.MsgId)
                                        {
                                            case CThreadMessage.EMessageID.getProperyData:
                                                List<object> propertySettings;
                                                List<uint> propertyErrors;
                                                var rspGetPropertyData = reqMessage as CThreadMessageGetPropertyData;
                                                // The call fills the two lists, which stay null on
                                                // any failure, and returns the layered error that is
                                                // stored in Error below.
                                                clientThreadError = CallMethodGetPropertyData(rspGetPropertyData.PropertiesGroupId,
                                                    rspGetPropertyData.PropertyNames, out propertySettings, out propertyErrors);
                                                rspGetPropertyData.PropertyValues = propertySettings;
                                                rspGetPropertyData.PropertyErrors = propertyErrors;
                                                // Swaps source and destination. For example, a
                                                // request from Foreground to OPCUAClientThread goes
                                                // back from OPCUAClientThread to Foreground.
                                                msgDest = reqMessage.MsgDest;
                                                rspGetPropertyData.MsgDest  = reqMessage.MsgSource;
                                                rspGetPropertyData.MsgSource = msgDest;
                                                rspGetPropertyData.MsgType = CThreadMessage.EMessageType.Response;
                                                rspGetPropertyData.Error = clientThreadError;
                                                // Posting sets the response queue's EventHandle,
                                                // which wakes the sender.
                                                reqMessage.ResponseQueue.Add(rspGetPropertyData);
                                                break;

                                            case CThreadMessage.EMessageID.setPropertyData:
                                                List<uint> propertyErrorsWrite;
                                                var reqSetPropertyData = reqMessage as CThreadMessageSetPropertyData;
                                                // The request is cast again for each argument. All
                                                // three casts refer to the same object as
                                                // reqSetPropertyData.
                                                clientThreadError = CallMethodSetPropertyData(
                                                    (reqMessage as CThreadMessageSetPropertyData).PropertiesGroupId,
                                                    (reqMessage as CThreadMessageSetPropertyData).PropertyNames,
                                                    (reqMessage as CThreadMessageSetPropertyData).PropertyValues,
                                                    out propertyErrorsWrite);
                                                reqSetPropertyData.PropertyErrors = propertyErrorsWrite;
                                                msgDest = reqMessage.MsgDest;
                                                reqSetPropertyData.MsgDest = reqMessage.MsgSource;
                                                reqSetPropertyData.MsgSource = msgDest;
                                                reqSetPropertyData.MsgType = CThreadMessage.EMessageType.Response;
                                                reqSetPropertyData.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqSetPropertyData);
                                                break;

                                            case CThreadMessage.EMessageID.validateCertificate:
                                                // Both values start at 0 and are copied back
                                                // whatever the call did, so server outputs that are
                                                // absent show up as 0.
                                                uint certState = 0;
                                                uint uaStatusCode = 0;
                                                var reqValidateCertificate = reqMessage as CThreadMessageValidateCertificate;
                                                clientThreadError = CallMethodValidateCertificate(reqValidateCertificate.CertificateByteStream,
                                                    reqValidateCertificate.IgnoreTrust, reqValidateCertificate.CheckAppUriAndHostName,
                                                    ref certState, ref uaStatusCode);
                                                reqValidateCertificate.CertificateState = certState;
                                                reqValidateCertificate.UaStatusCode = uaStatusCode;
                                                msgDest = reqMessage.MsgDest;
                                                reqMessage.MsgDest = reqMessage.MsgSource;
                                                reqMessage.MsgSource = msgDest;
                                                reqMessage.MsgType = CThreadMessage.EMessageType.Response;
                                                reqMessage.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqMessage);
                                                break;

                                            case CThreadMessage.EMessageID.getCurrentCertificate:
                                                // Starts as an empty array, so the answer carries an
                                                // empty stream rather than null when no certificate
                                                // is returned.
                                                byte[] certificateByteStream = new byte[0];
                                                var reqGetCurrentCertificate = reqMessage as CThreadMessageGetCurrentCertificate;
                                                clientThreadError = CallMethodGetCurrentCertificate(ref certificateByteStream);
                                                reqGetCurrentCertificate.CertificateByteStream = certificateByteStream;
                                                msgDest = reqMessage.MsgDest;
                                                reqMessage.MsgDest = reqMessage.MsgSource;
                                                reqMessage.MsgSource = msgDest;
                                                reqMessage.MsgType = CThreadMessage.EMessageType.Response;
                                                reqMessage.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqMessage);
                                                break;

                                            // There is no payload: the base CThreadMessage is
                                            // enough, and only Error carries the result.
                                            case CThreadMessage.EMessageID.createCertificate:
                                                clientThreadError = CallMethodCreateCertificate();
                                                msgDest = reqMessage.MsgDest;
                                                reqMessage.MsgDest = reqMessage.MsgSource;
                                                reqMessage.MsgSource = msgDest;
                                                reqMessage.MsgType = CThreadMessage.EMessageType.Response;
                                                reqMessage.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqMessage);
                                                break;

                                            case CThreadMessage.EMessageID.saveConfiguration:
                                                clientThreadError = CallMethodSaveConfiguration(
                                                    (reqMessage as CThreadMessageSaveConfiguration).PropertiesGroupId);
                                                msgDest = reqMessage.MsgDest;
                                                reqMessage.MsgDest = reqMessage.MsgSource;
                                                reqMessage.MsgSource = msgDest;
                                                reqMessage.MsgType = CThreadMessage.EMessageType.Response;
                                                reqMessage.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqMessage);
                                                break;

                                            // Only calls the server method; the loop's state is
                                            // not changed here.
                                            case CThreadMessage.EMessageID.reloadServer:
                                                clientThreadError = CallMethodReloadServer();
                                                msgDest = reqMessage.MsgDest;
                                                reqMessage.MsgDest = reqMessage.MsgSource;
                                                reqMessage.MsgSource = msgDest;
                                                reqMessage.MsgType = CThreadMessage.EMessageType.Response;
                                                reqMessage.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqMessage);
                                                break;

                                            case CThreadMessage.EMessageID.registerServerAtGDG:
                                                clientThreadError = CallMethodRegisterServerAtGDS(
                                                    (reqMessage as CThreadMessageRegisterServerAtGDS).CheckGDSOnly);
                                                msgDest = reqMessage.MsgDest;
                                                reqMessage.MsgDest = reqMessage.MsgSource;
                                                reqMessage.MsgSource = msgDest;
                                                reqMessage.MsgType = CThreadMessage.EMessageType.Response;
                                                reqMessage.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqMessage);
                                                break;


                                            case CThreadMessage.EMessageID.updateTrustListFromGDS:
                                                clientThreadError = CallMethodUpdateTrustListFromGDS(
                                                    (reqMessage as CThreadMessageUpdateTrustListFromGDS).DeletePresent,
                                                    (reqMessage as CThreadMessageUpdateTrustListFromGDS).PowerToolTrustedStorePath);
                                                msgDest = reqMessage.MsgDest;
                                                reqMessage.MsgDest = reqMessage.MsgSource;
                                                reqMessage.MsgSource = msgDest;
                                                reqMessage.MsgType = CThreadMessage.EMessageType.Response;
                                                reqMessage.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqMessage);
                                                break;

                                            // This case and the two GDS certificate-request cases
                                            // below send no inputs and carry only Error back.
                                            case CThreadMessage.EMessageID.updateTrustListAtLDS:
                                                clientThreadError = CallMethodUpdateTrustListAtLDS();
                                                msgDest = reqMessage.MsgDest;
                                                reqMessage.MsgDest = reqMessage.MsgSource;
                                                reqMessage.MsgSource = msgDest;
                                                reqMessage.MsgType = CThreadMessage.EMessageType.Response;
                                                reqMessage.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqMessage);
                                                break;

                                            case CThreadMessage.EMessageID.startCertificateRequestAtGDS:
                                                clientThreadError = CallMethodStartCertificateRequestAtGDS();
                                                msgDest = reqMessage.MsgDest;
                                                reqMessage.MsgDest = reqMessage.MsgSource;
                                                reqMessage.MsgSource = msgDest;
                                                reqMessage.MsgType = CThreadMessage.EMessageType.Response;
                                                reqMessage.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqMessage);
                                                break;

                                            case CThreadMessage.EMessageID.finishCertificateRequestAtGDS:
                                                clientThreadError = CallMethodFinishCertificateRequestAtGDS();
                                                msgDest = reqMessage.MsgDest;
                                                reqMessage.MsgDest = reqMessage.MsgSource;
                                                reqMessage.MsgSource = msgDest;
                                                reqMessage.MsgType = CThreadMessage.EMessageType.Response;
                                                reqMessage.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqMessage);
                                                break;

                                            case CThreadMessage.EMessageID.findGDServers:
                                                List<string> gdsServerList;
                                                var reqFindGDServers = reqMessage as CThreadMessageFindGDServers;
                                                // ServerList stays null unless the server reports
                                                // Successful with a non-null list.
                                                clientThreadError = CallMethodFindGDServers(reqFindGDServers.EndpointUrl, out gdsServerList);
                                                reqFindGDServers.ServerList = gdsServerList;
                                                msgDest = reqMessage.MsgDest;
                                                reqFindGDServers.MsgDest = reqMessage.MsgSource;
                                                reqFindGDServers.MsgSource = msgDest;
                                                reqFindGDServers.MsgType = CThreadMessage.EMessageType.Response;
                                                reqFindGDServers.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqFindGDServers);
                                                break;

                                            case CThreadMessage.EMessageID.getGDSEndpointUrls:
                                                List<byte[]> gdsEndpoints;
                                                var reqGetGDSEndpointUrls = reqMessage as CThreadMessageGetGDSEndpointUrls;
                                                clientThreadError = CallMethodGetGDSEndpointUrls(reqGetGDSEndpointUrls.EndpointUrl, out gdsEndpoints);
                                                reqGetGDSEndpointUrls.Endpoints = gdsEndpoints;
                                                msgDest = reqMessage.MsgDest;
                                                reqGetGDSEndpointUrls.MsgDest = reqMessage.MsgSource;
                                                reqGetGDSEndpointUrls.MsgSource = msgDest;
                                                reqGetGDSEndpointUrls.MsgType = CThreadMessage.EMessageType.Response;
                                                reqGetGDSEndpointUrls.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqGetGDSEndpointUrls);
                                                break;

                                            case CThreadMessage.EMessageID.getCertsFromStore:
                                                List<byte[]> storeCertificates;
                                                List<bool> certsHaveCRLs;
                                                List<uint> certsValidationUaStatusCodes;
                                                var reqGetCertsFromStore = reqMessage as CThreadMessageGetCertsFromStore;
                                                // Fills three lists from one call. Each list may be
                                                // null, as described at CallMethodGetCertsFromStore.
                                                clientThreadError = CallMethodGetCertsFromStore(reqGetCertsFromStore.StorePathId,
                                                    out storeCertificates, out certsHaveCRLs, out certsValidationUaStatusCodes);
                                                reqGetCertsFromStore.Certificates = storeCertificates;
                                                reqGetCertsFromStore.CertificateHasCRLsList = certsHaveCRLs;
                                                reqGetCertsFromStore.CertificateValidationUaStatusCodeList = certsValidationUaStatusCodes;
                                                msgDest = reqMessage.MsgDest;
                                                reqGetCertsFromStore.MsgDest = reqMessage.MsgSource;
                                                reqGetCertsFromStore.MsgSource = msgDest;
                                                reqGetCertsFromStore.MsgType = CThreadMessage.EMessageType.Response;
                                                reqGetCertsFromStore.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqGetCertsFromStore);
                                                break;

                                            case CThreadMessage.EMessageID.saveCertToStore:
                                                var reqSaveCertToStore = reqMessage as CThreadMessageSaveCertToStore;
                                                clientThreadError = CallMethodSaveCertToStore(reqSaveCertToStore.CertificateByteStream,
                                                    reqSaveCertToStore.StorePathId);
                                                msgDest = reqMessage.MsgDest;
                                                reqSaveCertToStore.MsgDest = reqMessage.MsgSource;
                                                reqSaveCertToStore.MsgSource = msgDest;
                                                reqSaveCertToStore.MsgType = CThreadMessage.EMessageType.Response;
                                                reqSaveCertToStore.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqSaveCertToStore);
                                                break;

                                            case CThreadMessage.EMessageID.moveCertFromTo:
                                                var reqMoveCertFromTo = reqMessage as CThreadMessageMoveCertFromTo;
                                                clientThreadError = CallMethodMoveCertFromTo(reqMoveCertFromTo.CertificateByteStream,
                                                    reqMoveCertFromTo.StorePathIdFrom, reqMoveCertFromTo.StorePathIdTo);
                                                msgDest = reqMessage.MsgDest;
                                                reqMoveCertFromTo.MsgDest = reqMessage.MsgSource;
                                                reqMoveCertFromTo.MsgSource = msgDest;
                                                reqMoveCertFromTo.MsgType = CThreadMessage.EMessageType.Response;
                                                reqMoveCertFromTo.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqMoveCertFromTo);
                                                break;

                                            case CThreadMessage.EMessageID.removeCertFrom:
                                                var reqRemoveCertFrom = reqMessage as CThreadMessageRemoveCertFrom;
                                                clientThreadError = CallMethodRemoveCertFrom(reqRemoveCertFrom.CertificateByteStream,
                                                    reqRemoveCertFrom.StorePathIdFrom);
                                                msgDest = reqMessage.MsgDest;
                                                reqRemoveCertFrom.MsgDest = reqMessage.MsgSource;
                                                reqRemoveCertFrom.MsgSource = msgDest;
                                                reqRemoveCertFrom.MsgType = CThreadMessage.EMessageType.Response;
                                                reqRemoveCertFrom.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqRemoveCertFrom);
                                                break;

                                            case CThreadMessage.EMessageID.testEndpoint:
                                                var reqTestEndpoint = reqMessage as CThreadMessageTestEndpoint;
                                                clientThreadError = CallMethodTestEndpoint(reqTestEndpoint.EndpointUrl,
                                                    reqTestEndpoint.SecurityPolicyUri, reqTestEndpoint.UserName, reqTestEndpoint.Password);
                                                msgDest = reqMessage.MsgDest;
                                                reqTestEndpoint.MsgDest = reqMessage.MsgSource;
                                                reqTestEndpoint.MsgSource = msgDest;
                                                reqTestEndpoint.MsgType = CThreadMessage.EMessageType.Response;
                                                reqTestEndpoint.Error = clientThreadError;
                                                reqMessage.ResponseQueue.Add(reqTestEndpoint);
                                                break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Idle wait. A message added during this sleep waits up to 500
                                    // ms before the next pass takes it. The sleep also sets the
                                    // pace of the health check below.
                                    Thread.Sleep(500);
                                    // A watchdog-timeout warning still counts as connected. Any
                                    // other status, including the SDK's own reconnect states, is
                                    // treated as a lost connection.
                                    if (session != null && (session.ConnectionStatus == ServerConnectionStatus.Connected ||
                                        session.ConnectionStatus == ServerConnectionStatus.ConnectionWarningWatchdogTimeout))
                                    {

                                    }
                                    else
                                    {
                                        // Raises Disconnected and restarts the connect sequence.
                                        // The old session object is left in the field until
                                        // ConnectToDriverService assigns a new one.
                                        ConnectionStateChanged?.Invoke(this, EUAConnectionState.Disconnected);
                                        state = EClientThreadStates.ConnectToOPCUAServer;
                                    }
                                }
                                break;

                            case EClientThreadStates.ConnectToOPCUAServer:
                                if (discouveryObj == null)
                                {
                                    discouveryObj = new Discovery();
                                }
                                // Makes one attempt and catches its own exceptions. It signals
                                // success only through the session field and that session's
                                // status.
                                ConnectToDriverService(discouveryObj);
                                // The same health test as the idle check, so a session in
                                // watchdog-warning state is accepted as connected.
                                if (session != null && (session.ConnectionStatus == ServerConnectionStatus.Connected || 
                                    session.ConnectionStatus == ServerConnectionStatus.ConnectionWarningWatchdogTimeout))
                                {
                                    ConnectionStateChanged?.Invoke(this, EUAConnectionState.Connected);
                                    logMsg = Strings.ClientThreadServerConnected;
                                    parentInterface.WriteToLogViewerFromOPCUAClsLib(
                                        LOG_ENTRY_TYPES.INFORMATION, logMsg, null, true, false);

                                    // Browsing and subscribing happen in a pass of their own,
                                    // after the stop check has had a chance to run.
                                    state = EClientThreadStates.SubscribeDataItems;
                                }
                                else
                                {
                                    // Pause between failed attempts. For some status codes
                                    // ConnectToDriverService has already slept another 5000 ms.
                                    Thread.Sleep(500);
                                }
                                break;

                            case EClientThreadStates.SubscribeDataItems:
                                // It catches its own exceptions, so the loop moves to
                                // CheckMessageQueue even when the browse or subscribe failed.
                                // Later calls then report MissingNodeOrMethodId for any method id
                                // that is still null.
                                SubscribeDataItemsAndGetMethodNodes();
                                state = EClientThreadStates.CheckMessageQueue;
                                break;

                            case EClientThreadStates.DisconnectFromOPCUAServer:
                                DisconnectFromDriverService();
                                // Disconnected is raised whether or not the teardown succeeded.
                                ConnectionStateChanged?.Invoke(this, EUAConnectionState.Disconnected);
                                // A stop request ends the loop. Without one, the loop reconnects
                                // after 500 ms.
                                if (StoppedOPCUAClientThreadEvent != null)
                                {
                                    state = EClientThreadStates.End;
                                }
                                else
                                {
                                    Thread.Sleep(500);
                                    state = EClientThreadStates.ConnectToOPCUAServer;
                                }
                                break;

                            case EClientThreadStates.WaitForRestartFinished:
                                // Polls every 250 ms until reloadActive is cleared, then marks a
                                // reconnect as pending.
                                if (reloadActive)
                                {
                                    Thread.Sleep(250);
                                }
                                else
                                {
                                    reconnectActive = true;
                                    state = EClientThreadStates.WaitForReconnected;
                                }
                                break;

                            case EClientThreadStates.WaitForReconnected:
                                break;
                        }
                        // Stop check after every pass, whatever state ran. For example, if a stop
                        // is requested while in CheckMessageQueue, the next pass is
                        // DisconnectFromOPCUAServer, which sets End. Because End is excluded here,
                        // the loop then exits and sets the event.
                        if (state != EClientThreadStates.End && StoppedOPCUAClientThreadEvent != null)
                        {
                            state = EClientThreadStates.DisconnectFromOPCUAServer;
                        }
                    }
                    catch (Exception exc)
                    {
                        // Every catch site in this class passes its own number into the same
                        // DriverServiceCommException format, so the log shows where an exception
                        // was caught. After logging, the loop resumes at CheckMessageQueue. Once
                        // the queue is empty, its idle check leads back to connecting if the
                        // session is not healthy.
                        logMsg = string.Format(Strings.DriverServiceCommException, 6, exc.Message);
                        parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, 
                            logMsg, exc, true, false);
                        state = EClientThreadStates.CheckMessageQueue;
                    }
                }

                // Reached only when the loop ended through End, which requires a non-null event.
                StoppedOPCUAClientThreadEvent.Set();
            }
            catch (Exception exc)
            {
                // Exceptions from the setup before the loop, or from the Set, end the thread here.
                // The stop event is not set in that case.
                logMsg = string.Format(Strings.DriverServiceCommException, 5, exc.Message);
                parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, exc, true, false);
            }

            if (discouveryObj != null)
            {
                // Disposes the discovery client on every path out of the method, including the
                // outer catch.
                discouveryObj.Dispose();
            }
        }

        /// <summary>
        /// Creates the application certificate when the SDK reports it missing, unless the request
        /// is silent. Organization and product names come from the ApplicationUri split on colons.
        /// The new certificate's thumbprint and subject are written into the application settings,
        /// every configured endpoint gets the certificate's raw data, and the settings are saved.
        /// Any failure is shown in an exception dialog and not rethrown.
        /// </summary>
        private static void Application_MissingApplicationCertificate(object sender, CreateCertificateEventArgs e)
        {
            try
            {
                // In silent mode the handler returns and leaves e.NewCertificate unset.
                if (e.Silent == true)
                {
                    return;
                }
                string storePath = e.Settings.StorePath;

                // Worked example: an ApplicationUri of urn:pc1:Org:Tool splits into four parts.
                // The organization is Org, from index 2, and the product is Tool, from index 3.
                // With only two parts, both keep their defaults.
                string[] applicationUriArray = e.Application.ApplicationUri.Split(':');
                string hostName = Dns.GetHostName();
                string organizationName = "GALVAVAN";
                // Default product name, replaced by the fourth URI part when there is one.
                string productName = COPCUASrv.DrvAcronym + "PowerTool";
                if (applicationUriArray.Count() >= 3)
                {
                    organizationName = applicationUriArray[2];
                }
                if (applicationUriArray.Count() >= 4)
                {
                    productName = applicationUriArray[3];
                }

                // The certificate's validity starts one day before now in UTC, so it is already
                // valid where a clock lags by less than a day, and it runs for 120 months. The
                // subject takes the form CN=name/O=organization/DC=host, for example
                // CN=App/O=Org/DC=pc1.
                CreateCertificateSettings settings = new CreateCertificateSettings
                {
                    ApplicationUri = e.Application.ApplicationUri,
                    CommonName = e.Application.ApplicationName,
                    HashSizeInBits = 256,
                    StartTime = DateTime.UtcNow.AddDays(-1),
                    LifetimeInMonths = 120,
                    KeySize = 2048,
                    DomainNames = new string[] { hostName },
                    PrivateKeyFormat = "PFX",
                    SubjectName = string.Format("CN={0}/O={1}/DC={2}", e.Application.ApplicationName, organizationName, hostName),
                };

                // The factory is disposed when the block ends; the certificate it returned lives
                // on in e.NewCertificate.
                using (ICertificateFactory factory = e.Application.SecurityProvider.CreateCertificateFactory())
                {
                    e.NewCertificate = factory.CreateCertificate(storePath, settings);
                    e.Application.ApplicationUri = settings.ApplicationUri;
                    // The thumbprint and subject are copied so that the saved application settings
                    // point at the new certificate.
                    e.Application.ApplicationSettings.ApplicationCertificate.Thumbprint = e.NewCertificate.Thumbprint;
                    e.Application.ApplicationSettings.ApplicationCertificate.SubjectName = e.NewCertificate.SubjectName;
                    e.UpdateConfiguration = true;

                    if (e.Application.Endpoints != null)
                    {
                        // Every configured endpoint is given the new certificate's raw bytes as
                        // its server certificate.
                        foreach (var item in e.Application.Endpoints)
                        {
                            item.ServerCertificate = e.NewCertificate.GetRawData();
                        }
                    }

                    // Saving happens inside the using block, after all the fields above have been
                    // updated.
                    e.Application.ApplicationSettings.Save();
                }
            }
            catch (Exception exc)
            {
                ExceptionDlg.ShowInnerException("", exc);
            }
        }

        /// <summary>
        /// Makes one connection attempt to the local server. It lists the endpoints at the
        /// configured port, takes the first one with the Basic256Sha256 policy, and connects a new
        /// session with the stored user name and password. If the server certificate is untrusted,
        /// it is added to the trusted store and the connect is repeated. Any other failure is
        /// logged, and the new session is disposed and the field set to null.
        /// </summary>
        private void ConnectToDriverService(Discovery discoveryObj)
        {
            string logMsg;
            CEndpointDetails selectedEndpoint = null;
            // Collects the endpoints from discovery. If discovery fails, the list stays empty,
            // which leads to the no-endpoints branch unless the failure returned early.
            IList<CEndpointDetails> endpointDetailsList = new List<CEndpointDetails>();

            try
            {
                // Logs the lost connection only once. Copying the session's current status means
                // later attempts no longer see Connected, so the warning is not repeated on every
                // retry.
                if (lastConnectionStatus == ServerConnectionStatus.Connected)
                {
                    logMsg = string.Format(Strings.DriverServiceConnecionLost);
                    parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.WARNING, logMsg, null, true, false);
                    lastConnectionStatus = session.ConnectionStatus;
                }

                // Retrieve Available Endpoints
                try
                {
                    List<EndpointDescription> endpoints = null;
                    try
                    {
                        // Discovery gets 2000 ms. An exception is passed on to the catch below,
                        // which decides whether to log it.
                        endpoints = discoveryObj.GetEndpoints(string.Format("opc.tcp://localhost:{0}/", opcUASrv_Port), null, null, new RequestSettings { OperationTimeout = 2000 });
                    }
                    catch (Exception exc)
                    {
                        throw exc;
                    }
                    if (endpoints != null)
                    {
                        foreach (var endpoint in endpoints)
                        {
                            // Copies the endpoint's addressing and its server description into a
                            // CEndpointDetails. The server fields stay unset when the description
                            // has no server.
                            CEndpointDetails endpointDetails = new CEndpointDetails();
                            endpointDetails.EndpointUrl = endpoint.EndpointUrl;
                            endpointDetails.SecurityPolicyUri = endpoint.SecurityPolicyUri;
                            endpointDetails.TransportProfileUri = endpoint.TransportProfileUri;
                            if (endpoint.Server != null)
                            {
                                endpointDetails.ApplicationUri = endpoint.Server.ApplicationUri;
                                endpointDetails.ApplicationName = endpoint.Server.ApplicationName.Text;
                                endpointDetails.ProductUri = endpoint.Server.ProductUri;
                            }

                            // Only a non-empty certificate is loaded. The chain loaded from the
                            // same bytes becomes the issuer list.
                            if (endpoint.ServerCertificate != null && endpoint.ServerCertificate.Length > 0)
                            {
                                // Load Cert from byte-stream
                                ICertificate sslCertificate = SecurityUtils.LoadCertificate(endpoint.ServerCertificate);
                                endpointDetails.Certificate = sslCertificate.InternalCertificate;

                                ICertificate[] certificateChain = SecurityUtils.LoadCertificateChain(endpoint.ServerCertificate);
                                if (certificateChain != null)
                                {
                                    List<X509Certificate2> issuerCertificates = new List<X509Certificate2>();
                                    foreach (var issuerCert in certificateChain)
                                    {
                                        issuerCertificates.Add(issuerCert.InternalCertificate);
                                    }
                                    endpointDetails.IssuerCertificates = issuerCertificates;
                                }
                            }

                            endpointDetailsList.Add(endpointDetails);
                        }
                    }
                }
                catch (Exception exc)
                {
                    // A timeout and the two listed status codes return at once without any log, so
                    // while the server cannot be reached the loop retries quietly every 500 ms.
                    // Any other exception is logged, and the method goes on with the endpoints
                    // collected before the exception, if any.
                    if (exc is TimeoutException ||
                    (exc is StatusException && ((StatusException)exc).StatusCode == 0x80850000) ||
                    (exc is StatusException && ((StatusException)exc).StatusCode == 0x80010000))
                    {
                        return;
                    }
                    logMsg = string.Format(Strings.DriverServiceCommException, 4, exc.Message);
                    parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, exc, true, false);
                    if (exc is StatusException)
                    {
                        // For a StatusException, the raw status code is logged as a second entry.
                        logMsg = "UnifiedAutomation.UaBase.StatusException.StatusCode=" + ((StatusException)exc).StatusCode.ToString();
                        parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, null, true, false);
                    }
                }

                // With no endpoints the attempt ends in an error log, and the session field is
                // left as it was.
                if (endpointDetailsList.Count > 0)
                {
                    // Select most secure Endpoint
                    selectedEndpoint = endpointDetailsList.FirstOrDefault(
                        X => X.SecurityPolicyUri == "http://opcfoundation.org/UA/SecurityPolicy#Basic256Sha256");

                    if (selectedEndpoint != null)
                    {
                        // A new session is created for each attempt; any earlier session object in
                        // the field is replaced, not reused.
                        session = new Session(ApplicationInstance.Default);

                        // Connect Session to Server                                                        
                        session.UserIdentity = new UserIdentity();
                        // A UserName identity is built for every attempt from the credentials
                        // given to the constructor.
                        session.UserIdentity.IdentityType = UserIdentityType.UserName;
                        session.UserIdentity.UserName = opcUASrv_Username;
                        session.UserIdentity.Password = opcUASrv_Password;

                        try
                        {
                            bool tryAgain = false;
                            // Repeats only after the server certificate has just been trusted.
                            // Every other outcome leaves the loop after one connect.
                            do
                            {
                                tryAgain = false;
                                try
                                {
                                    // Connects to the selected endpoint's URL with the highest
                                    // security selection and a 5000 ms timeout.
                                    session.Connect(selectedEndpoint.EndpointUrl, SecuritySelection.Highest, new RequestSettings { OperationTimeout = 5000 });
                                    // Handlers are attached only after Connect returns, so status
                                    // changes during the connect itself are not reported to them.
                                    session.ConnectionStatusUpdate += Session_ConnectionStatusUpdate;
                                    session.SessionValidationError += Session_SessionValidationError;

                                    tryAgain = false;
                                }
                                catch (StatusException exc)
                                {
                                    try
                                    {
                                        if (exc.StatusCode == 0x801A0000) // BadCertificateUntrusted
                                        {
                                            // Fetches the server certificate again from the most
                                            // secure endpoint at the same URL and adds it to the
                                            // trusted store. If the certificate cannot be loaded,
                                            // tryAgain stays false and the session is disposed.
                                            EndpointDescription endpoint = discoveryObj.GetMostSecureEndpoint(selectedEndpoint.EndpointUrl);
                                            ICertificate certificate = SecurityUtils.LoadCertificate(endpoint.ServerCertificate);
                                            if (certificate != null)
                                            {
                                                ApplicationInstance.Default.TrustedStore.Add(certificate, true, false);

                                                logMsg = string.Format(Strings.DriverServiceCertTrusted, exc.StatusCode);
                                                parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.INFORMATION, logMsg, null, true, false);
                                                // After the information log, the loop connects again
                                                // with the same session object.
                                                tryAgain = true;
                                            }
                                        }
                                        else if (exc.StatusCode == 0x801F0000) // BadUserAccessDenied
                                        {
                                            // There is no pause here, so with rejected credentials
                                            // the next attempt follows after the loop's 500 ms.
                                            logMsg = string.Format(Strings.DriverServiceUserAccessDenied, exc.StatusCode);
                                            parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, null, true, false);
                                        }
                                        else if (exc.StatusCode == 0x80130000) // BadSecurityChecksFailed
                                        {
                                            logMsg = exc.Message;
                                            parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, null, true, false);
                                            // Pauses 5000 ms before the loop's next attempt, on
                                            // top of the loop's own 500 ms.
                                            Thread.Sleep(5000);
                                        }
                                        else
                                        {
                                            // Every other status code is logged with its value and
                                            // followed by the same 5000 ms pause.
                                            logMsg = string.Format(Strings.DriverServiceConnectFailed, exc.StatusCode);
                                            parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, null, true, false);
                                            Thread.Sleep(5000);
                                        }

                                        // Only a session that will not be retried is disposed. On
                                        // a retry, the same session object connects again.
                                        if (tryAgain == false)
                                        {
                                            session.Dispose();
                                            session = null;
                                        }
                                    }
                                    catch (Exception exc2)
                                    {
                                        // Failures inside the status handling itself are logged
                                        // under their own number.
                                        logMsg = string.Format(Strings.DriverServiceCommException, 3, exc2.Message);
                                        parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, exc2, true, false);
                                    }
                                }
                                catch (Exception exc)
                                {
                                    // For exceptions other than StatusException, a timeout gets
                                    // its own message and anything else gets the numbered format.
                                    // The session is then disposed and cleared, and any failure of
                                    // that cleanup is ignored.
                                    try
                                    {
                                        if (exc is TimeoutException)
                                        {
                                            logMsg = string.Format("Timeout on connecting to OPC UA Server!");
                                            parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, exc, true, false);
                                        }
                                        else
                                        {
                                            logMsg = string.Format(Strings.DriverServiceCommException, 31, exc.Message);
                                            parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, exc, true, false);
                                        }
                                        session.Dispose();
                                        session = null;
                                    }
                                    catch (Exception)
                                    {

                                    }
                                }
                            } while (tryAgain == true);
                        }
                        catch (Exception exc)
                        {
                            logMsg = string.Format(Strings.DriverServiceCommException, 2, exc.Message);
                            parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, exc, true, false);
                        }
                    }
                    else
                    {
                        logMsg = Strings.DriverServiceConnectNoAppropriateEndpoint;
                        parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, null, true, false);
                    }
                }
                else
                {
                    logMsg = Strings.DriverServiceConnectNoEndpoints;
                    parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, null, true, false);
                }
            }
            catch (Exception exc)
            {
                // Unexpected failures outside the inner handlers are logged under number 1, and
                // the attempt ends.
                logMsg = string.Format(Strings.DriverServiceCommException, 1, exc.Message);
                parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, exc, true, false);
            }
        }

        private void Session_SessionValidationError(Session sender, SessionValidationEventArgs e)
        {
        }

        /// <summary>
        /// After a successful connect, finds the server object and its methods and subscribes to
        /// its log events. The session must be non-null: its status is read before the try block,
        /// so a null session throws into the loop's catch. Failures inside the try are logged under
        /// number 20 and leave in place whatever was set up so far.
        /// </summary>
        private void SubscribeDataItemsAndGetMethodNodes()
        {
            // Copying the status here is what makes IsConnectedToDriver true after a connect.
            lastConnectionStatus = session.ConnectionStatus;

            string logMsg;

            try
            {
                List<MonitoredItem> monitoredItemList = new List<MonitoredItem>();
                List<StatusCode> inputArgumentStatusList = new List<StatusCode>();
                byte[] continuationPoint;

                // Browses the root folder first, then finds Objects by browse name. Continuation
                // points are not followed, so only the first set of browse results is searched.
                var refDescriptionList = session.Browse(UnifiedAutomation.UaBase.ObjectIds.RootFolder, out continuationPoint);
                var objectsRefDescriptionList = refDescriptionList.Find(X => X.BrowseName == (QualifiedName)"Objects");
                if (objectsRefDescriptionList != null)
                {
                    // Built for the new session each time the Objects folder is found.
                    dataTypeManager = new DataTypeManager(session);

                    refDescriptionList = session.Browse(objectsRefDescriptionList.NodeId.ToNodeId(), out continuationPoint);
                    // The server object is the child of Objects whose display name is the driver
                    // acronym followed by -Server, compared as localized text.
                    serverNode = refDescriptionList.Find(X => X.DisplayName == (LocalizedText)(COPCUASrv.DrvAcronym + "-Server"));
                    if (serverNode != null)
                    {
                        // The indexes are refreshed only when the server object was found;
                        // otherwise the previous values stay.
                        opcUANamespaceIndex = (ushort)session.NamespaceUris.IndexOf("http://opcfoundation.org/UA/");
                        icsNamespaceIndex = (ushort)session.NamespaceUris.IndexOf("http://GalvaVan.de/S7A/");
                    }
                }

                MessageContext messageContext = new MessageContext();
                messageContext.Factory.AddEncodeableType(typeof(IcsDrvPropValueDataType));

                BrowseContext browseContext = new BrowseContext();
                // Restricts the browse to Method nodes. If serverNode is null the next line
                // throws, and the method ids keep their previous values.
                browseContext.NodeClassMask = (uint)NodeClass.Method;
                var methodRefDescriptionList = session.Browse(serverNode.NodeId.ToNodeId(), browseContext, out continuationPoint);
                if (methodRefDescriptionList.Count > 0)
                {
                    // Display names on the server do not always match the field names:
                    // SaveCertificateToStore, MoveCertificateFromTo and RemoveCertificateFrom fill
                    // methodIdSaveCertToStore, methodIdMoveCertFromTo and methodIdRemoveCertFrom.
                    FindMethodNodeId(methodRefDescriptionList, "GetPropertyData", ref methodIdGetPropertyData);
                    FindMethodNodeId(methodRefDescriptionList, "SetPropertyData", ref methodIdSetPropertyData);
                    FindMethodNodeId(methodRefDescriptionList, "ValidateCertificate", ref methodIdValidateCertificate);
                    FindMethodNodeId(methodRefDescriptionList, "GetCurrentCertificate", ref methodIdGetCurrentCertificate);
                    FindMethodNodeId(methodRefDescriptionList, "CreateCertificate", ref methodIdCreateCertificate);
                    FindMethodNodeId(methodRefDescriptionList, "SaveConfiguration", ref methodIdSaveConfiguration);
                    FindMethodNodeId(methodRefDescriptionList, "ReloadServer", ref methodIdReloadServer);
                    FindMethodNodeId(methodRefDescriptionList, "RegisterServerAtGDS", ref methodIdRegisterServerAtGDS);
                    FindMethodNodeId(methodRefDescriptionList, "UpdateTrustListFromGDS", ref methodIdUpdateTrustListFromGDS);
                    FindMethodNodeId(methodRefDescriptionList, "UpdateTrustListAtLDS", ref methodIdUpdateTrustListAtLDS);
                    FindMethodNodeId(methodRefDescriptionList, "StartCertificateRequestAtGDS", ref methodIdStartCertificateRequestAtGDS);
                    FindMethodNodeId(methodRefDescriptionList, "FinishCertificateRequestAtGDS", ref methodIdFinishCertificateRequestAtGDS);
                    FindMethodNodeId(methodRefDescriptionList, "FindGDServers", ref methodIdFindGDServers);
                    FindMethodNodeId(methodRefDescriptionList, "GetGDSEndpointUrls", ref methodIdGetGDSEndpointUrls);
                    FindMethodNodeId(methodRefDescriptionList, "GetCertsFromStore", ref methodIdGetCertsFromStore);
                    FindMethodNodeId(methodRefDescriptionList, "SaveCertificateToStore", ref methodIdSaveCertToStore);
                    FindMethodNodeId(methodRefDescriptionList, "MoveCertificateFromTo", ref methodIdMoveCertFromTo);
                    FindMethodNodeId(methodRefDescriptionList, "RemoveCertificateFrom", ref methodIdRemoveCertFrom);
                    FindMethodNodeId(methodRefDescriptionList, "TestEndpoint", ref methodIdTestEndpoint);
                }

                // the server reports each log viewer message as an ICSLogViewerEventType event of its node
                eventSubscription?.Delete();
                // The previous subscription is deleted just before this, so only one event
                // subscription exists at a time.
                eventSubscription = new Subscription(session);
                // The handler is attached before Create, so no event delivered after the
                // subscription is created is missed.
                eventSubscription.NewEvents += Subscription_NewEvents;
                eventSubscription.Create();
                monitoredEventItem = new EventMonitoredItem(serverNode.NodeId.ToNodeId());
                // The select clauses are added in this order, which fixes EventFields[0] as the
                // message text and EventFields[1] as the message type for Subscription_NewEvents.
                foreach (string field in new[] { BrowseNames.Message, BrowseNames.MessageType })
                {
                    // Each clause names the event type, resolved against this session's namespace
                    // table, and the field's browse name in the driver's namespace index.
                    var clause = new SimpleAttributeOperand { TypeDefinitionId = GalvaVan.GALSAREX.ObjectTypeIds.ICSLogViewerEventType.ToNodeId(session.NamespaceUris), AttributeId = Attributes.Value };
                    clause.BrowsePath.Add(new QualifiedName(field, icsNamespaceIndex));
                    monitoredEventItem.Filter.SelectClauses.Add(clause);
                }
                monitoredItemList.Add(monitoredEventItem);
                // The list holds only the event item at this point, so a single item is created.
                eventSubscription.CreateMonitoredItems(monitoredItemList);
                // no data items yet; DisconnectFromDriverService deletes it with the event subscription
                dataMonitoringSubscription = new Subscription(session);
            }
            catch (Exception exc)
            {
                logMsg = string.Format(Strings.DriverServiceCommException, 20, exc.Message);
                parentInterface.WriteToLogViewerFromOPCUAClsLib(LOG_ENTRY_TYPES.ERROR, logMsg, exc, true, false);
            }
        }

        /// <summary>
        /// Sets the method node id of the method with the given display name; keeps the previous value if it is not found.
        /// </summary>
        private static void FindMethodNodeId(List<ReferenceDescription> methodRefDescriptionList, string displayName, ref NodeId methodId)
        {
            try
            {
                // With no match, FirstOrDefault yields null and reading NodeId throws. The empty
                // catch is what keeps the previous value.
                methodId = (NodeId)methodRefDescriptionList.FirstOrDefault(X => X.DisplayName == (LocalizedText)displayName).NodeId;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Event handler that is called whenever the Session.ConnectionStatus changes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Session_ConnectionStatusUpdate(Session sender, ServerConnectionStatusUpdateEventArgs e)
        {
            // Writes each transition to the trace output as previous => new, for example Connected
            // => ConnectionErrorClientReconnect.
            System.Diagnostics.Trace.WriteLine(string.Format("{0} => {1}", e.PreviousStatus, e.Status));
            // Acts only while a reconnect is pending, and only on the exact step from
            // ConnectionErrorClientReconnect to Connected. Other transitions leave reconnectActive
            // set and never touch lastConnectionStatus.
            if (reconnectActive == true)
            {
                if (e.PreviousStatus == ServerConnectionStatus.ConnectionErrorClientReconnect)
                {
                    if (e.Status == ServerConnectionStatus.Connected)
                    {
                        reconnectActive = false;
                    }
                }
            }
        }

        /// <summary>
        /// Tears down the event item, the data items, both subscriptions and the session. The
        /// teardown runs only when a session, an event subscription with at least one monitored
        /// item, and the event item all exist; otherwise the fields are left unchanged. Every
        /// exception is swallowed.
        /// </summary>
        private void DisconnectFromDriverService()
        {
            try
            {
                if (session != null)
                {
                    if (eventSubscription != null)
                    {
                        if (eventSubscription.MonitoredItems.Count() > 0)
                        {
                            if (monitoredEventItem != null)
                            {
                                List<MonitoredItem> monitoredItems = new List<MonitoredItem>();
                                monitoredItems.Add(monitoredEventItem);
                                try
                                {
                                    // Failures deleting individual items are ignored, so the
                                    // subscriptions and the session are still removed.
                                    eventSubscription.DeleteMonitoredItems(monitoredItems);
                                }
                                catch (Exception)
                                {
                                }
                                try
                                {
                                    if (monitoredAgentItems != null)
                                    {
                                        // Agent items are removed before server items, and each
                                        // list is cleared once its delete call returns.
                                        dataMonitoringSubscription.DeleteMonitoredItems(monitoredAgentItems);
                                        monitoredAgentItems.Clear();
                                    }
                                    if (monitoredServerItems != null)
                                    {
                                        dataMonitoringSubscription.DeleteMonitoredItems(monitoredServerItems);
                                        monitoredServerItems.Clear();
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                try
                                {
                                    // Server-side deletes and Disconnect are sent only over a
                                    // Connected session. Over a broken session, the objects are
                                    // only released locally.
                                    if (session.ConnectionStatus == ServerConnectionStatus.Connected)
                                    {
                                        eventSubscription.Delete();
                                        dataMonitoringSubscription.Delete();
                                        session.Disconnect();
                                    }
                                }
                                finally
                                {
                                    // The fields are cleared even when a delete throws.
                                    eventSubscription = null;
                                    dataMonitoringSubscription = null;
                                }
                                session.Dispose();
                                session = null;
                                // Resetting here makes IsConnectedToDriver false and stops the
                                // next ConnectToDriverService from logging a lost connection.
                                lastConnectionStatus = ServerConnectionStatus.Disconnected;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {

            }
        }

#region InvokeMethods
        /// <summary>
        /// Calls the server's GetPropertyData method, following the same pattern as every
        /// CallMethod* below. It builds the input arguments, calls the method on the server object
        /// with a timeout, and records the outcome in a three-layer error object: retVal holds the
        /// client-thread status, its LowerLayer the OPC UA status and per-argument results, and the
        /// layer below that the server's own status. A missing node or method id, a non-Good
        /// status, a wrong output count and an exception are each recorded at their own layer.
        /// </summary>
        private CClientThreadError CallMethodGetPropertyData(EUAConfigPropertiesGroupId propertiesGroupId,
            List<string> propertyNames, out List<object> propertyValues, out List<uint> propertyErrors)
        {
            var retVal = new CClientThreadError();
            // The two lower layers are taken by cast from the new error object, so results written
            // through these variables end up inside retVal.
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            propertyValues = null;
            propertyErrors = null;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdGetPropertyData != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    // Inputs are the group id as UInt32 and the names as a string array.
                    Variant variant1 = new Variant((uint)propertiesGroupId);
                    inputArgumentList.Add(variant1);
                    var properyNames = propertyNames.ToArray();
                    Variant variant2 = new Variant(properyNames);
                    inputArgumentList.Add(variant2);

                    // Uses a 10000 ms timeout. A Bad status comes back as the return value and is
                    // recorded in connectionError.
                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdGetPropertyData,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);

                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        // Expected outputs are [0] an array of IcsDrvPropValueDataType extension
                        // objects, [1] UInt32 error codes, and [2] the server status.
                        if (outputArgumentList.Count == 3)
                        {
                            // Any server status other than Successful leaves both lists null.
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[2].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                            if (serverStatusCode == EServerStatusCode.Successful)
                            {
                                var values = outputArgumentList[0];
                                var errors = outputArgumentList[1];
                                // Values are read only as an array of extension objects. A scalar
                                // or any other type leaves both lists null even when the status
                                // was Successful.
                                if (values.DataType == BuiltInType.ExtensionObject)
                                {
                                    if (values.IsArray == true)
                                    {
                                        int i = 0;
                                        propertyValues = new List<object>();
                                        propertyErrors = new List<uint>();
                                        // Values and errors are paired by position. For example,
                                        // names [A, B] with outputs [v1, v2] and errors [0, 5]
                                        // give PropertyValues [v1, v2] and PropertyErrors [0, 5].
                                        // The inner Value of each decoded item is unwrapped to a
                                        // plain object.
                                        foreach (ExtensionObject extObjValue in (ExtensionObject[])values.Value)
                                        {
                                            IcsDrvPropValueDataType propValue = ExtensionObject.GetObject<IcsDrvPropValueDataType>(extObjValue);
                                            propertyValues.Add(propValue.Value.Value);
                                            propertyErrors.Add(((uint[])errors.Value)[i]);
                                            i++;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A wrong output count is recorded at the server layer, while a
                            // non-Good call status below is recorded at the connection layer.
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    // Reported at the client-thread layer without any server round trip.
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                // Any exception, including one from the session or from decoding, becomes
                // Failed_Exc, with the HResult, message and stack trace in AdditionalInfos. The
                // out lists keep whatever they held, which may be partly filled.
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }


        /// <summary>
        /// Follows the same call pattern as CallMethodGetPropertyData. Each value is wrapped in
        /// IcsDrvPropValueDataType with an explicit scalar type, and the first unsupported value
        /// stops both the loop and the call. Outputs are [0] UInt32 error codes per name, [1] the
        /// server status, and [2] additional text.
        /// </summary>
        private CClientThreadError CallMethodSetPropertyData(EUAConfigPropertiesGroupId propertiesGroupId,
            List<string> propertyNames, List<object> propertyValues, out List<uint> propertyErrors)
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            propertyErrors = null;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdSetPropertyData != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    Variant variant1 = new Variant((uint)propertiesGroupId);
                    inputArgumentList.Add(variant1);
                    var properyNames = propertyNames.ToArray();
                    Variant variant2 = new Variant(properyNames);
                    inputArgumentList.Add(variant2);

                    // Sized by the number of names, so values are placed by position. Fewer values
                    // than names leave the tail null; more values than names throw and end as
                    // Failed_Exc.
                    IcsDrvPropValueDataType[] items = new IcsDrvPropValueDataType[propertyNames.Count()];
                    IcsDrvPropValueDataType item;
                    int i = 0;
                    bool goAhead = true;
                    foreach (var value in propertyValues)
                    {
                        item = new IcsDrvPropValueDataType();
                        // Matched on the runtime type. For example, (ushort)5 becomes a UInt16
                        // variant, but an int 5 matches none of the cases and gives
                        // DataTypeNotSupported.
                        switch (value)
                        {
                            case bool _:
                                item.Value = new Variant(value, UnifiedAutomation.UaBase.TypeInfo.Scalars.Boolean);
                                break;
                            case string _:
                                item.Value = new Variant(value, UnifiedAutomation.UaBase.TypeInfo.Scalars.String);
                                break;
                            case uint _:
                                item.Value = new Variant(value, UnifiedAutomation.UaBase.TypeInfo.Scalars.UInt32);
                                break;
                            case ushort _:
                                item.Value = new Variant(value, UnifiedAutomation.UaBase.TypeInfo.Scalars.UInt16);
                                break;
                            default:
                                // The status is set on retVal directly, and goAhead false leaves
                                // the loop, so no server call is made.
                                retVal.ClientThreadStatus = EClientThreadStatusCode.DataTypeNotSupported;
                                goAhead = false;
                                break;
                        }
                        if (goAhead == true)
                        {
                            items[i] = item;
                            i++;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (goAhead == true)
                    {
                        // All items travel as one array, the third input argument.
                        var propValues = new Variant(items);
                        inputArgumentList.Add(propValues);

                        StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdSetPropertyData,
                            inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);

                        connectionError.OPCUAStatus = statusCode;
                        connectionError.InputArgumentStatusList = inputArgumentStatusList;
                        if (statusCode == StatusCodes.Good)
                        {
                            if (outputArgumentList.Count == 3)
                            {
                                EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[1].ToInt32();
                                serverError.ServerStatus = serverStatusCode;
                                serverError.AdditionalInfos = outputArgumentList[2].ToString();

                                var errors = outputArgumentList[0];
                                // PropertyErrors is copied from the first output as UInt32 values,
                                // whatever the server status.
                                propertyErrors = errors.ToUInt32Array().ToList();
                            }
                            else
                            {
                                serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                            }
                        }
                        else
                        {
                            connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                        }
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        /// <summary>
        /// Sends the certificate bytes and two flags, and expects four outputs: [0] the server
        /// status, [1] additional text, [2] the certificate state, and [3] a UA status code. It
        /// uses a 5000 ms timeout, shorter than most calls here.
        /// </summary>
        private CClientThreadError CallMethodValidateCertificate(byte[] certificateByteStream, bool ignoreTrust, bool checkAppUriAndHostName,
            ref uint certificateState, ref uint uaStatusCode)
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdValidateCertificate != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    inputArgumentList.Add(new Variant(certificateByteStream));
                    inputArgumentList.Add(new Variant(ignoreTrust));
                    inputArgumentList.Add(new Variant(checkAppUriAndHostName));

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdValidateCertificate,
                        inputArgumentList, new RequestSettings { OperationTimeout = 5000 }, out inputArgumentStatusList,
                        out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 4)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                            serverError.AdditionalInfos = outputArgumentList[1].ToString();
                            // The ref values are overwritten only when these outputs are present;
                            // otherwise the caller's starting values remain.
                            if (outputArgumentList[2] != null)
                            {
                                certificateState = outputArgumentList[2].ToUInt32();
                            }
                            if (outputArgumentList[3] != null)
                            {
                                uaStatusCode = outputArgumentList[3].ToUInt32();
                            }
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        /// <summary>
        /// Sends no inputs and expects three outputs: [0] the server status, [1] additional text,
        /// and [2] the certificate bytes, which are written to the ref argument only when present.
        /// It uses a 5000 ms timeout.
        /// </summary>
        private CClientThreadError CallMethodGetCurrentCertificate(ref byte[] certificateByteStream)
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdGetCurrentCertificate != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdGetCurrentCertificate,
                        inputArgumentList, new RequestSettings { OperationTimeout = 5000 }, out inputArgumentStatusList,
                        out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 3)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                            serverError.AdditionalInfos = outputArgumentList[1].ToString();
                            if (outputArgumentList[2] != null)
                            {
                                certificateByteStream = outputArgumentList[2].ToByteArray();
                            }
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        /// <summary>
        /// Sends no inputs and expects [0] the server status and [1] additional text.
        /// </summary>
        private CClientThreadError CallMethodCreateCertificate()
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdCreateCertificate != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdCreateCertificate,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 2)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                            serverError.AdditionalInfos = outputArgumentList[1].ToString();
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        /// <summary>
        /// Sends the group id as UInt32 and expects a single output, the server status.
        /// </summary>
        private CClientThreadError CallMethodSaveConfiguration(EUAConfigPropertiesGroupId propertiesGroupId)
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdSaveConfiguration != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    inputArgumentList.Add(new Variant((uint)propertiesGroupId));

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdSaveConfiguration,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 1)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        /// <summary>
        /// Sends no inputs and expects a single server status output. A reload on the server does
        /// not change this thread's state.
        /// </summary>
        private CClientThreadError CallMethodReloadServer()
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdReloadServer != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdReloadServer,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 1)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }


        /// <summary>
        /// Sends the flag and expects [0] the server status and [1] additional text.
        /// </summary>
        private CClientThreadError CallMethodRegisterServerAtGDS(bool checkGDSOnly)
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdRegisterServerAtGDS != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    inputArgumentList.Add(new Variant(checkGDSOnly));

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdRegisterServerAtGDS,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 2)
                        {
                            serverError.ServerStatus = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.AdditionalInfos = outputArgumentList[1].ToString();
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        /// <summary>
        /// Sends the flag and the store path. It expects two outputs but reads only the server
        /// status at [0].
        /// </summary>
        private CClientThreadError CallMethodUpdateTrustListFromGDS(bool checkGDSOnly, string powerToolTrustedStorePath)
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdUpdateTrustListFromGDS != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    inputArgumentList.Add(new Variant(checkGDSOnly));
                    inputArgumentList.Add(new Variant(powerToolTrustedStorePath));

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdUpdateTrustListFromGDS,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 2)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        /// <summary>
        /// Sends no inputs. It expects two outputs but reads only [0], the server status.
        /// CallMethodStartCertificateRequestAtGDS and CallMethodFinishCertificateRequestAtGDS below
        /// use the same layout.
        /// </summary>
        private CClientThreadError CallMethodUpdateTrustListAtLDS()
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdUpdateTrustListAtLDS != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdUpdateTrustListAtLDS,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 2)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        private CClientThreadError CallMethodStartCertificateRequestAtGDS()
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdStartCertificateRequestAtGDS != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdStartCertificateRequestAtGDS,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 2)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        private CClientThreadError CallMethodFinishCertificateRequestAtGDS()
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdFinishCertificateRequestAtGDS != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdFinishCertificateRequestAtGDS,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 2)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }


        /// <summary>
        /// Sends the URL and expects [0] the server status, [1] an output that is not read, and [2]
        /// a string array of servers. The list is built only when the status is Successful and the
        /// array is non-null.
        /// </summary>
        private CClientThreadError CallMethodFindGDServers(string endpointUrl, out List<string> serverList)
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            serverList = null;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdFindGDServers != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    inputArgumentList.Add(new Variant(endpointUrl));
                    
                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdFindGDServers,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 3)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                            if (serverStatusCode == EServerStatusCode.Successful)
                            {
                                if (outputArgumentList[2].IsNull == false)
                                {
                                    serverList = outputArgumentList[2].ToStringArray().ToList();
                                }
                            }
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        /// <summary>
        /// Sends the URL and expects three outputs, with byte strings at [2]. Unlike
        /// CallMethodFindGDServers, the list is filled whatever server status [0] reports. An empty
        /// array leaves endpoints null rather than empty.
        /// </summary>
        private CClientThreadError CallMethodGetGDSEndpointUrls(string endpointUrl, out List<byte[]> endpoints)
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            endpoints = null;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdGetGDSEndpointUrls != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    inputArgumentList.Add(new Variant(endpointUrl));

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdGetGDSEndpointUrls,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 3)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                            if (outputArgumentList[2].IsNull == false)
                            {
                                var byteArray = outputArgumentList[2].ToByteStringArray();
                                // ToByteStringArray is called again for the loop; the first call
                                // only served the count check.
                                if (byteArray.Count() > 0)
                                {
                                    endpoints = new List<byte[]>();
                                    foreach (var ep in outputArgumentList[2].ToByteStringArray())
                                    {
                                        endpoints.Add(ep);
                                    }
                                }
                            }
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        /// <summary>
        /// Sends the store id and expects five outputs: [0] the server status, [2] the certificates
        /// as byte strings, [3] a CRL flag per certificate, and [4] a validation status per
        /// certificate. The lists are filled whatever the server status reports.
        /// </summary>
        private CClientThreadError CallMethodGetCertsFromStore(uint storePathId,
            out List<byte[]> certificates, out List<bool> certHasCRLsList, out List<uint> certValidationUaStatusCodeList)
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            certificates = null;
            certHasCRLsList = null;
            certValidationUaStatusCodeList = null;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdGetCertsFromStore != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    inputArgumentList.Add(new Variant(storePathId));

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdGetCertsFromStore,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 5)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                            if (outputArgumentList[2].IsNull == false)
                            {
                                var byteArray = outputArgumentList[2].ToByteStringArray();
                                if (byteArray.Count() > 0)
                                {
                                    certificates = new List<byte[]>();
                                    foreach (var cert in outputArgumentList[2].ToByteStringArray())
                                    {
                                        certificates.Add(cert);
                                    }
                                }
                                // These two lists are read whenever [2] is non-null, even if it
                                // held no certificates. In that case certificates stays null while
                                // these become lists that may be empty.
                                certHasCRLsList = outputArgumentList[3].ToBooleanArray().ToList();
                                certValidationUaStatusCodeList = outputArgumentList[4].ToUInt32Array().ToList();
                            }
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        /// <summary>
        /// Sends the certificate bytes and the store id. It expects two outputs and reads the
        /// server status at [0]. CallMethodMoveCertFromTo and CallMethodRemoveCertFrom below differ
        /// only in their inputs.
        /// </summary>
        private CClientThreadError CallMethodSaveCertToStore(byte[] certificate, uint storeId)
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdSaveCertToStore != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    inputArgumentList.Add(new Variant(certificate));
                    inputArgumentList.Add(new Variant(storeId));

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdSaveCertToStore,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 2)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        private CClientThreadError CallMethodMoveCertFromTo(byte[] certificate, uint storeIdFrom, uint storeIdTo)
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdMoveCertFromTo != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    inputArgumentList.Add(new Variant(certificate));
                    inputArgumentList.Add(new Variant(storeIdFrom));
                    inputArgumentList.Add(new Variant(storeIdTo));

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdMoveCertFromTo,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 2)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        private CClientThreadError CallMethodRemoveCertFrom(byte[] certificate, uint storeId)
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdRemoveCertFrom != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    inputArgumentList.Add(new Variant(certificate));
                    inputArgumentList.Add(new Variant(storeId));

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdRemoveCertFrom,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 2)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }

        /// <summary>
        /// Sends the URL, policy URI, user name and password as four string inputs. It expects two
        /// outputs and reads only the server status at [0].
        /// </summary>
        private CClientThreadError CallMethodTestEndpoint(string endpointUrl, string securityPolicyUri, string userName, string password)
        {
            var retVal = new CClientThreadError();
            var connectionError = retVal.LowerLayer as CConnectionError;
            var serverError = retVal.LowerLayer.LowerLayer as CServerError;

            try
            {
                if (serverNode.NodeId.ToNodeId() != null && methodIdTestEndpoint != null)
                {
                    List<Variant> inputArgumentList = new List<Variant>();
                    List<StatusCode> inputArgumentStatusList = null;
                    List<Variant> outputArgumentList = null;

                    inputArgumentList.Add(new Variant(endpointUrl));
                    inputArgumentList.Add(new Variant(securityPolicyUri));
                    inputArgumentList.Add(new Variant(userName));
                    inputArgumentList.Add(new Variant(password));

                    StatusCode statusCode = session.Call(serverNode.NodeId.ToNodeId(), methodIdTestEndpoint,
                        inputArgumentList, new RequestSettings { OperationTimeout = 10000 }, out inputArgumentStatusList, out outputArgumentList);
                    connectionError.OPCUAStatus = statusCode;
                    connectionError.InputArgumentStatusList = inputArgumentStatusList;
                    if (statusCode == StatusCodes.Good)
                    {
                        if (outputArgumentList.Count == 2)
                        {
                            EServerStatusCode serverStatusCode = (EServerStatusCode)outputArgumentList[0].ToInt32();
                            serverError.ServerStatus = serverStatusCode;
                        }
                        else
                        {
                            serverError.ServerStatus = EServerStatusCode.InvalidNumberOfOutputArguments;
                        }
                    }
                    else
                    {
                        connectionError.ConnectionStatus = EConnectionStatusCode.Failed;
                    }
                }
                else
                {
                    retVal.ClientThreadStatus = EClientThreadStatusCode.MissingNodeOrMethodId;
                }
            }
            catch (Exception exc)
            {
                retVal.ClientThreadStatus = EClientThreadStatusCode.Failed_Exc;
                retVal.AdditionalInfos = string.Format("HResult:{0}, Message='{1}', StackTrace={2}",
                    exc.HResult.ToString(), exc.Message, exc.StackTrace);
            }
            return retVal;
        }
#endregion InvokeMethods

        private CClientThreadError SubscribeAgentDataItems()
        {
            var retVal = new CClientThreadError();

            return retVal;
        }

        #region event handling
        /// <summary>
        /// Forwards each received event to the log viewer. The field positions follow the order of
        /// the select clauses set up in SubscribeDataItemsAndGetMethodNodes.
        /// </summary>
        private void Subscription_NewEvents(Subscription subscription, NewEventsEventArgs e)
        {
            foreach (EventFieldList eventFields in e.Events)
            {
                // the server's message types error, warning and information have the values of LOG_ENTRY_TYPES; its debug types are debug messages
                ushort messageType = eventFields.EventFields[1].ToUInt16();
                // Worked example: a type of 2 is passed on as (LOG_ENTRY_TYPES)2, while 0 or 7
                // fall outside 1 to 3 and become DEBUG1. The message field is converted with
                // ToString.
                parentInterface.WriteToLogViewerFromOPCUAClsLib(messageType >= 1 && messageType <= 3 ? (LOG_ENTRY_TYPES)messageType : LOG_ENTRY_TYPES.DEBUG1,
                    eventFields.EventFields[0].ToString(), null, true, false);
            }
        }

        #endregion event handling

        #region subscription and handling of data- and statusChanged-events
        private void AgentSubscription_StatusChanged(Subscription subscription, SubscriptionStatusChangedEventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
            }
        }

        private void AgentSubscription_DataChanged(Subscription subscription, DataChangedEventArgs e)
        {

        }
        #endregion subscription and handling of data- and statusChanged-events

        /// <summary>
        /// Log entry message that adds public fields for type, timestamp and text to the base
        /// message. The constructor passes type and id through unchanged.
        /// </summary>
        public class CClientThreadMessageLogViewer : CThreadMessage
        {
            public LOG_ENTRY_TYPES LogEntryType;
            public DateTime Timestamp;
            public string MessageText;

            public CClientThreadMessageLogViewer(EMessageType _type, EMessageID _id)
                : base(_type, _id)
            {

            }
        };
        /// <summary>
        /// Message with no fields beyond the base. The constructor passes type and id through
        /// unchanged.
        /// </summary>
        public class CClientThreadMessageRestart : CThreadMessage
        {

            public CClientThreadMessageRestart(EMessageType _type, EMessageID _id)
                : base(_type, _id)
            {

            }
        };
    }
}
