/*
 * Defines the message objects and the mutex-guarded queue that background threads use to exchange
 * requests, responses and indications. It also defines the server-thread enums and helpers that
 * push driver values and log messages into the UA server. A CThreadMessage always carries a type
 * and an id; its subclasses add the payload for one kind of message. The Write*ToNodeManager
 * methods first store the value, timestamp and status on the node's value entry, then pass a
 * DataValue to each registered monitored-item callback. SendLogViewerMessage turns a log line into
 * a UA event, keeps the newest 100 in a buffer and reports the event. AddField appends matching
 * select clauses and field handles to an event filter.
 */
#region usings
using System;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using S7ACallback;
using GalvaVan.GALSAREX;
using BriraVan;
using LANTAVIA.LogMessageBuffer;
#endregion usings
using LANTAVIA.Logger;

using ObjectTypeIds = UnifiedAutomation.UaBase.ObjectTypeIds;
namespace LANTAVIA.Background
{
    #region CBackgroundThreads
    public partial class CBackgroundThreads
    {

        #region Messaging Classes

        /// <summary>
        /// None = 0 is the only foreground error code; it is the default value of
        /// CThreadMessage.FG_ErrorCode.
        /// </summary>
        public enum EForgroundErrorCodes
        {
            None = 0
        }


        /// <summary>
        /// Base message: the constructor sets only the type and id. Source, destination, response
        /// queue and error fields keep their defaults (zero, null) until the sender assigns them.
        /// </summary>
        public class CThreadMessage
        {
            #region types                
            public enum EMessageSrcDestThread
            {
                Foreground = 0,
                ServerThread = 1,
                AgentThread = 2,
                CommunicationThread = 3,
                UAServerManager = 4,
                UAMethodDispatcher = 5,
            };

            public enum EMessageType
            {
                Request = 0,
                Response = 1,
                Indication = 2
            }

            /// <summary>
            /// Only none has an explicit value, so the others are numbered in order from 1;
            /// inserting a member shifts the number of every member after it.
            /// </summary>
            public enum EMessageID
            {
                none = 0,
                treadTerminate,
                endpointList,
                serverStart,

                // start/stop server
                serverStop,
                serverReload,

                // config data load via (foreground) startup
                configLoad,
               

                // internal connections (foreground)
                addAgent,
                startAgent,
                addDevice,

                // start to communicate
                connectToAgentOrDevice,
                deviceCurrentData,
                deviceSampleData,
                deviceErrorMsg,

                // S7-UA server -> node-manager
                nodeManagerStarted,
                nodeManagerStartException,

                // S7-driver-UA channel -> local client
                registerException,

                reloadChannels,
                reloadSymbolsFolder,
                reloadSingleSymbol,
                reloadTiaBranch,

                // session handling
                sessionCreated,
                sessionActivated,
                sessionClosed,
                sessionUpdateClientLastContactTime

            }
            #endregion
            public CThreadMessage(EMessageType _type, EMessageID _id)
            {
                MsgType = _type;
                MsgId = _id;
            }

            public EMessageSrcDestThread MsgSource { get; set; }                // the source agent/device thread task
            public EMessageSrcDestThread MsgDest { get; set; }                  // the target agent/device thread task 
            public EMessageType MsgType { get; set; }                           // the message type (request/response)
            public EMessageID MsgId { get; set; }
            public CThreadMessageQueue ResponseQueue { get; set; }              // the task queue for the response event
            public EForgroundErrorCodes FG_ErrorCode { get; set; }              // the foreground error code 
            public string FunctionStepWhError { get; set; }                     // where did the error occur
            public EBackgroundErrorCodes BG_ErrorCode { get; set; }             // the background error code
            public string ErrorText { get; set; }                               // some explanatory text
            public Exception Exception { get; set; }                            // in case of an exception ... this is the .NET exception                       
        }


        /// <summary>
        /// FIFO queue of thread messages. Index 0 of the list is the head, and every mutating call
        /// takes the mutex first.
        /// </summary>
        public class CThreadMessageQueue
        {
            #region fields
            private List<CThreadMessage> queue;
            private Mutex mtx;
            #endregion fields

            #region constructors
            public CThreadMessageQueue()
            {
                queue = new List<CThreadMessage> ();
                mtx = new Mutex();
            }
            #endregion constructors

            /// <summary>
            /// Count reads the list without the mutex, so it is only a snapshot. A null result from
            /// Remove is the reliable sign that the queue is empty.
            /// </summary>
            public int Count
            {
                get
                {
                    return (queue.Count);
                }
            }

            #region public methods
            public void Clear()
            {
                // The Mutex belongs to the thread that acquired it, so WaitOne and ReleaseMutex
                // have to run on the same thread; releasing from another thread throws.
                mtx.WaitOne();
                queue.Clear();
                mtx.ReleaseMutex();
            }

            public void Add(CThreadMessage req)
            {
                mtx.WaitOne();
                queue.Add(req);
                mtx.ReleaseMutex();
            }

            /// <summary>
            /// Inserting at index 0 makes this message the next one returned by Remove. Several
            /// prioritised messages come out newest first: [A,B] plus C gives [C,A,B], plus D gives
            /// [D,C,A,B].
            /// </summary>
            public void AddPriorized(CThreadMessage req)
            {
                mtx.WaitOne();
                queue.Insert(0, req);
                mtx.ReleaseMutex();
            }

            /// <summary>
            /// Returns the head message and removes it, or null when the queue is empty. It never
            /// waits for new messages, only for the mutex.
            /// </summary>
            public CThreadMessage Remove()
            {
                CThreadMessage retVal=null;
                mtx.WaitOne();
                if (queue.Count > 0)
                {
                    retVal = queue[0];
                    queue.RemoveAt(0);
                }
                mtx.ReleaseMutex();
                return (retVal);
            }

            #endregion public methods

        }

        /// <summary>
        /// Request message that adds a config file path to the base fields.
        /// </summary>
        public class CServerThreadMessage : CThreadMessage
        {
            public string configFile;

            public CServerThreadMessage(EMessageType _type, EMessageID _id)
                : base(_type, _id) { }
        }

        /// <summary>
        /// Adds a single integer, infoValue, to the base message.
        /// </summary>
        public class CServerThreadMessageStart : CThreadMessage
        {
            public int infoValue;

            public CServerThreadMessageStart(EMessageType _type, EMessageID _id)
                : base(_type, _id) { }
        }

        /// <summary>
        /// Identifies a symbol node and its parent node by NodeId.
        /// </summary>
        public class CServerThreadMessageSymbolReload : CThreadMessage
        {
            public NodeId ParentNodeId;
            public NodeId SymbolNodeId;

            public CServerThreadMessageSymbolReload(EMessageType _type, EMessageID _id)
                : base(_type, _id) { }
        }

        /// <summary>
        /// Carries no extra fields; the type and the MsgId alone describe the request.
        /// </summary>
        public class CServerThreadMessageChannelReload : CThreadMessage
        {

            public CServerThreadMessageChannelReload(EMessageType _type, EMessageID _id)
                : base(_type, _id) { }
        }

        /// <summary>
        /// Carries an agent name and a device name as plain strings.
        /// </summary>
        public class CServerThreadMessageAgentDevice : CThreadMessage
        {
            public string agent_name;
            public string device_name;

            public CServerThreadMessageAgentDevice(EMessageType _type, EMessageID _id)
                : base(_type, _id) { }
        }

        /// <summary>
        /// Carries an endpoint's URL, security policy, security mode and transport profile as
        /// strings, plus an error text.
        /// </summary>
        public class CServerThreadMessageEndpoint : CThreadMessage
        {
            public string endpoint_EndpointUrl;
            public string endpoint_error;
            public string endpoint_SecurityPolicyUri;
            public string endpoint_SecurityMode;
            public string endpoint_TransportProfileUri;
            
            public CServerThreadMessageEndpoint(EMessageType _type, EMessageID _id)
                : base(_type, _id) { }
        }

        /// <summary>
        /// Session details, all held as strings, including connection and last-update times.
        /// </summary>
        public class CServerThreadMessageSession : CThreadMessage
        {
            // Client
            public string session_Name;
            public string session_TransportProtocol;
            public string session_SecurityPolicyUri_Mode;
            public String session_ClientConnectionTime;
            public String session_LastUpdateTime;
            // Server
            public string session_Identity;

            public CServerThreadMessageSession(EMessageType _type, EMessageID _id)
                : base(_type, _id) { }
        }

        public class CServerThreadMessageRegisterExc : CThreadMessage
        {
            public bool registerException;                                    // true: register failed, false: successful
            public uint dataBlockHandle;
            public uint exceptionAddressParam1;
            public uint exceptionAddressParam2;
            public uint exceptionAddressParam3;
            public string exceptionAddressParam4;
            public byte blockType;
            public byte eguType;
            public UInt16 noOfElements;
            public IntPtr cookie;

            public CServerThreadMessageRegisterExc(EMessageType _type, EMessageID _id)
                : base(_type, _id) { }
        }
        #endregion

        #region Server Constants
        /// <summary>
        /// Private enum of main operations, numbered 0 for None, 1 for waitForNodeManagerStarted,
        /// then onward in declaration order.
        /// </summary>
        private enum EMainOperations
        {
            None = 0,

            waitForNodeManagerStarted = 1,
            buildNamespaceAgent,
            serverStopped,                      // in managed state
            serverStarted,                      // in managed state
            serverRestarting,                   // in semi-managed state
            serverTerminate,                    // Shutdown

            ChannelReload,
            SymbolReload,
            ConfigurationLoaded
        };

        /// <summary>
        /// Private enum of server-thread states, numbered from 0 in declaration order.
        /// </summary>
        private enum EServerThreadStates
        {
            None = 0,
            CheckMessageQueue,
            ReadConfig,
            StartUAStuff,
            AddServerNodeAndStartLogViewerStuff,
            AddServerMethodes,
            ConnectToDriverProcess,
            DiconnectFromDriverProcess,
            NodeAddServerNodes,
            NodeAddChannels,

            ReloadConfigFromBGS,
            ReloadChannels,
            ReloadSymbols,

            UpdateClientLastContactTime,
            TerminateChannelThreads,
            PollDrvProperties,
            PollDrvExceptions,
            End,
        };

        #endregion
        #region Channel Thread Data
        /// <summary>
        /// Groups one thread object with its message queue and the settings it is given: a node id
        /// string, a retry delay, trace and simulation base paths, and a trace file limit.
        /// </summary>
        private class CChannelThreadData
        {
            public string AgentsFolderNodeIdString { get; set; }

            public int RetryDelayTime { get; set; }

            public string TraceFileBasePath { get; set; }

            public int MaxTraceFilesPerFolder { get; set; }

            public string SimulationFileBasePath { get; set; }

            public System.Threading.Thread ThreadObject { get; set; }

            public CBackgroundThreads.CThreadMessageQueue MessageQueue { get; set; }
        }
        #endregion
        #region structures                                                   
        /// <summary>
        /// Pairs two Int32 values, Address and Function.
        /// </summary>
        public class CSystemFunction
        {
            public Int32 Address;
            public Int32 Function;
        }

        #endregion structures


#region S7A UA Server
        /// <summary>
        /// Casts the entry to CDrvPropertyValueOfScalarType and sets its timestamp. If the incoming
        /// Variant already has the entry's built-in type, it is stored unchanged. Otherwise it is
        /// converted to the entry's type. Example: an Int16 entry receiving an Int32 Variant
        /// holding 42 stores (Int16)42. Status and HasValue are written after the conversion.
        /// Subscribers are then notified.
        /// </summary>
        private void WritePropertyValueAndStatusToNodeManager(CS7ADrvPropertyValue valueEntry, DateTime timestamp, Variant currSingleVal, StatusCode valueStatusCode)
        {
            try
            {
                ((CDrvPropertyValueOfScalarType)valueEntry).Timestamp = timestamp;
                // The cast entry and valueEntry are the same object, so the TypeInfo used in the
                // switch below matches the one compared here.
                if ((((CDrvPropertyValueOfScalarType)valueEntry).TypeInfo.BuiltInType == currSingleVal.TypeInfo.BuiltInType))
                {
                    ((CDrvPropertyValueOfScalarType)valueEntry).Value = (Variant)currSingleVal;
                }
                else
                {
                    switch (valueEntry.TypeInfo.BuiltInType)
                    {
                        case BuiltInType.Boolean:
                            ((CDrvPropertyValueOfScalarType)valueEntry).Value = ((Variant)currSingleVal.ToBoolean());
                            break;

                        case BuiltInType.Byte:
                            ((CDrvPropertyValueOfScalarType)valueEntry).Value = ((Variant)currSingleVal.ToByte());
                            break;

                        case BuiltInType.SByte:
                            ((CDrvPropertyValueOfScalarType)valueEntry).Value = ((Variant)currSingleVal.ToSByte());
                            break;

                        case BuiltInType.Int16:
                            ((CDrvPropertyValueOfScalarType)valueEntry).Value = ((Variant)currSingleVal.ToInt16());
                            break;

                        case BuiltInType.UInt16:
                            ((CDrvPropertyValueOfScalarType)valueEntry).Value = ((Variant)currSingleVal.ToUInt16());
                            break;

                        case BuiltInType.Int32:
                            ((CDrvPropertyValueOfScalarType)valueEntry).Value = ((Variant)currSingleVal.ToInt32());
                            break;

                        case BuiltInType.UInt32:
                            ((CDrvPropertyValueOfScalarType)valueEntry).Value = ((Variant)currSingleVal.ToUInt32());
                            break;

                        case BuiltInType.String:
                            ((CDrvPropertyValueOfScalarType)valueEntry).Value = ((Variant)currSingleVal.ToString());
                            break;

                        default:
                            // For any type not listed, the error is logged and Value keeps its
                            // previous content. Status and HasValue are still updated below, so
                            // subscribers get the new status paired with the old value.
                            string msg = string.Format("Type conversion to '{0}' not yet implemented!", valueEntry.TypeInfo.BuiltInType.ToString());
                            logger.LogError(msg);
                            break;
                    }
                }
                ((CDrvPropertyValueOfScalarType)valueEntry).Status = valueStatusCode;
                ((CDrvPropertyValueOfScalarType)valueEntry).HasValue = true;

                try
                {
                    // Subscribers are notified only when the monitored-item list exists. All of
                    // them share one DataValue: the source timestamp comes from the driver and the
                    // server timestamp is the current UTC time.
                    if (valueEntry.MonitoredItems != null)
                    {
                        DataValue dataValue = new DataValue
                        {
                            WrappedValue = ((CDrvPropertyValueOfScalarType)valueEntry).Value,
                            SourceTimestamp = timestamp,
                            ServerTimestamp = System.DateTime.UtcNow,
                            StatusCode = valueStatusCode
                        };

                        foreach (CS7ADrvPropertyMonitoredItem monIt in valueEntry.MonitoredItems)
                        {
                            // An exception from one callback leaves the loop, so the remaining
                            // items miss this update. The exception is swallowed by the empty
                            // catch and never reaches the outer handler.
                            monIt.Callback(null, monIt.ItemHandle, dataValue, false);
                        }
                    }

                }
                catch (System.Exception)
                {
                }

            }
            catch (System.Exception ex)
            {
                // Reached, for example, when valueEntry is not a CDrvPropertyValueOfScalarType and
                // the cast throws. The log viewer gets a short note; the logger gets the exception
                // and stack trace.
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");

                logger.LogException (ex, ex.StackTrace);
            }

        }


        /// <summary>
        /// Stores the Variant without any type conversion. The four casts run outside any try, so a
        /// failed cast propagates to the caller; only the subscriber notification is guarded.
        /// </summary>
        private void WriteProcessValueAndStatusToNodeManager(CS7ADrvProcessValue valueEntry, DateTime timestamp, Variant currSingleVal, StatusCode valueStatusCode)
        {
            ((CDrvProcessValueOfScalarType)valueEntry).Timestamp = timestamp;
            ((CDrvProcessValueOfScalarType)valueEntry).Value = (Variant)currSingleVal;
            ((CDrvProcessValueOfScalarType)valueEntry).Status = valueStatusCode;
            ((CDrvProcessValueOfScalarType)valueEntry).HasValue = true;

            try
            {
                if (valueEntry.MonitoredItems != null)
                {
                    DataValue dataValue = new DataValue
                    {
                        WrappedValue = currSingleVal,
                        SourceTimestamp = timestamp,
                        ServerTimestamp = System.DateTime.UtcNow,
                        StatusCode = valueStatusCode
                    };

                    foreach (CS7ADrvProcessMonitoredItem monIt in valueEntry.MonitoredItems)
                    {
                        monIt.Callback(null, monIt.ItemHandle, dataValue, false);
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Sets only the status and HasValue; the value and timestamp are left as they are. The
        /// DataValue sent to subscribers has no value and no source timestamp, only the server time
        /// and the status.
        /// </summary>
        private void WriteBadStatusToNodeManager(CS7ADrvProcessValue valueEntry, StatusCode valueStatusCode)
        {
            valueEntry.Status = valueStatusCode;
            valueEntry.HasValue = true;
            try
            {
                if (valueEntry.MonitoredItems != null)
                {
                    DataValue dataValue = new DataValue
                    {
                        ServerTimestamp = System.DateTime.UtcNow,
                        StatusCode = valueStatusCode
                    };

                    foreach (CS7ADrvProcessMonitoredItem monIt in valueEntry.MonitoredItems)
                    {
                        monIt.Callback(null, monIt.ItemHandle, dataValue, false);
                    }
                }
            }
            catch (System.Exception)
            {
            }

        }

        /// <summary>
        /// Forwards the parent's log-viewer event unchanged to SendLogViewerMessage.
        /// </summary>
        private void Parent_NewLogViewerMessageEvent(object sender, ServerService.CNewLogViewerMessageEventEventArgs e)
        {
            SendLogViewerMessage(e.MessageType, e.Message);
        }

        /// <summary>
        /// Maps the log level to an event severity: error to High, warning to Medium, information
        /// to MediumLow. Every other level, including dummy, debugCOM and debugHist, maps to Low.
        /// </summary>
        private void SendLogViewerMessage(ServerService.ELOG_ENTRY_TYPES messageType, string message)
        {

            try
            {

                EventSeverity eventSeverity;
                switch (messageType)
                {
                    case ServerService.ELOG_ENTRY_TYPES.error:
                        eventSeverity = EventSeverity.High;
                        break;
                    case ServerService.ELOG_ENTRY_TYPES.warning:
                        eventSeverity = EventSeverity.Medium;
                        break;
                    case ServerService.ELOG_ENTRY_TYPES.information:
                        eventSeverity = EventSeverity.MediumLow;
                        break;
                    default:
                        eventSeverity = EventSeverity.Low;
                        break;

                }

                GenericEvent evn = new GenericEvent(m_server.FilterManager);
                // The event type is the node with numeric id 1003 in the server's type namespace,
                // with m_opcServerNodeID as the source. The message text is "type;message", e.g.
                // "warning;Disk full", because formatting an enum gives its name.
                evn.Initialize(null, (ExpandedNodeId)new NodeId(1003, m_server.TypeNamespaceIndex), m_opcServerNodeID,
                    "S7A-Server", eventSeverity, string.Format("{0};{1}", messageType, message));


                // Time ...
                DateTime currDateTime = System.DateTime.UtcNow;
                // Each event field is addressed by a browse name in the type namespace.
                // MessageType is stored as the enum's number, e.g. warning = 2.
                string path = evn.ToPath(new QualifiedName("Time", m_server.TypeNamespaceIndex));
                evn.Set(path, currDateTime);

                // Message ...
                path = evn.ToPath(new QualifiedName("Message", m_server.TypeNamespaceIndex));
                evn.Set(path, message);

                // MessageType ...
                path = evn.ToPath(new QualifiedName("MessageType", m_server.TypeNamespaceIndex));
                evn.Set(path, (UInt16)messageType);

                // fill event buffer
                lock (m_logViewerEventRingBuffer)
                {
                    // remove oldest entries
                    while (m_logViewerEventRingBuffer.Count >= 100)
                    {
                        m_logViewerEventRingBuffer.RemoveAt(0);
                    }
                    m_logViewerEventRingBuffer.Add(new CLogMessageBufferElement(evn, message, (UInt16)messageType));
                }

                // send it ...
                m_server.ReportEvent(evn.SourceNode, evn);

            }
            catch (System.Exception e)
            {
                string text = string.Format("S7A UA Server Thread: S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, text);
                parent.Logger.LogException (e, e.StackTrace);
            }

        }


        /// <summary>
        /// Adds one select clause to m_filter together with its field handle in m_fieldHandles. The
        /// event type is parsed as an ExpandedNodeId, mapping namespaces from sourceNamespaceUris
        /// to the context's table. An empty or unparsable event type falls back to BaseEventType.
        /// </summary>
        private void AddField(
            RequestContext context,
            FilterManager filterManager,
            string eventType,
            string browsePath,
            NamespaceTable sourceNamespaceUris)
        {
            try
            {

            NodeId eventTypeId = ObjectTypeIds.BaseEventType;

            if (!string.IsNullOrEmpty(eventType))
            {
                try
                {
                    eventTypeId = (NodeId)ExpandedNodeId.Parse(eventType, sourceNamespaceUris, context.NamespaceUris);
                }
                catch (Exception exception)
                {
                    TraceBase<TraceServerModuleInfo>.Error(exception,
                        "Unexpected error parsing EventTypeId in event history file. EventTypeId='{0}'",
                        new object[] { eventType });

                    eventTypeId = ObjectTypeIds.BaseEventType;
                }
            }

            // add simple operand to filter.
            SimpleAttributeOperand clause = new SimpleAttributeOperand()
            {
                TypeDefinitionId = eventTypeId,
                AttributeId = (String.IsNullOrEmpty(browsePath))
                    ? Attributes.NodeId
                    : Attributes.Value
            };
                // With an empty browse path the clause selects the NodeId attribute of
                // ConditionType, replacing the parsed type, and registers a handle with a null
                // name. In every shown path, handle and clause are added as a pair, which keeps
                // the two lists index-aligned. A browse path that fails to parse adds neither.
                if (String.IsNullOrEmpty(browsePath))
                {
                    clause.TypeDefinitionId = ObjectTypeIds.ConditionType;
                    m_fieldHandles.Add(filterManager.CreateFieldHandle(null));
                    m_filter.SelectClauses.Add(clause);
                    return;
                }
                else
                {
                    try
                    {

                        QualifiedName[] browsePaths = AbsoluteName.ToQualifiedNames(browsePath, sourceNamespaceUris, context.NamespaceUris);
                    clause.BrowsePath.AddRange(browsePaths);

                    // register handle for new field.
                        m_fieldHandles.Add(filterManager.CreateFieldHandle(AbsoluteName.ToString(browsePaths)));

                    // update filter.
                    m_filter.SelectClauses.Add(clause);
                    return;
                    }
                    catch (Exception exception)
                    {
                        TraceBase<TraceServerModuleInfo>.Error(exception,
                            "Unexpected error parsing BrowsePath in event history file. BrowsePath='{0}'",
                            new object[] { browsePath });
                    return;
                }

            }
            }
            catch (System.Exception e)
            {
                // Catches anything the inner handlers let through, such as a null context or
                // filterManager, and logs it the same way as the other methods.
                parent.Write2LogViewer(ServerService.ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
                logger.LogException (e, e.StackTrace);
            }

        }

#endregion S7A UA Server        
    }
#endregion CBackgroundThreads
}
