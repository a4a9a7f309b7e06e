/*
 * Runs a background thread that drives an OPC UA server through a state machine and links it to
 * the S7A driver. Other threads post CThreadMessage requests to serverThreadMessageQueue, and the
 * thread handles one per pass. It walks through start-up steps, answers reload and
 * exception-registration requests on each message's ResponseQueue, and polls driver properties and
 * exceptions while the queue is empty. Stop creates an event that the loop treats as a shutdown
 * request: it terminates channel threads, disconnects from the driver and sets that event on exit.
 */
using System;
using UnifiedAutomation.UaBase;
using GalvaVan.GALSAREX;
using System.Collections.Generic;
using ServerService;
using System.Linq;
using UnifiedAutomation.UaServer;
using S7ACallback;
using S7AClassLibrary;
using BriraVan;
using LANTAVIA.Logger;
using UnifiedAutomation.UaClient;
using System.Threading;
using System.Diagnostics;
using System.Xml.XPath;
using LANTAVIA.LogMessageBuffer;
using System.Xml.Serialization;
using ICS.GCHelper;

namespace LANTAVIA.Background
{
    public partial class CBackgroundThreads
    {
        readonly object totalDataBytesagentThreadListLock = new object();
        /// <summary>
        /// Inbound request queue for the server thread; it is created before the thread starts, so
        /// callers can post messages such as serverStart right after construction.
        /// </summary>
        public CThreadMessageQueue serverThreadMessageQueue;
        protected CThreadMessageQueue forgroundMessageQueue;
        Thread serverThread;
        /// <summary>
        /// Doubles as the stop request: it stays null until Stop creates it, the loop checks it for
        /// non-null after every state step, and the thread sets it once the state machine has
        /// ended.
        /// </summary>
        ManualResetEvent stoppedServerThreadEvent;
        LANTAVIA.Logger.CErrorLogger logger = null;
        uint logFlags = 0;
        CS7AOPCUAServerService parent = null;
        ApplicationInstance m_application = null;
        string m_ApplicationUriFromAppConfig;
        CICSServerManager m_server = null;
        List<int> m_fieldHandles;
        EventFilter m_filter = null;
        Node m_ServerNode = null;
        NodeId m_opcServerNodeID = null;
        /// <summary>
        /// Channel thread records keyed by string; the termination state sends each one a terminate
        /// message and waits on its ThreadObject.
        /// </summary>
        Dictionary<String, CChannelThreadData> m_channelThreads = null;
        /// <summary>
        /// Driver object used here for exception registration and the license flags; the connection
        /// to it is made in ConnectToDriverProcess during start-up.
        /// </summary>
        CS7ADrv m_s7aDrv = null;
        List<CThreadMessage> m_expectedResponses = new List<CThreadMessage>();
        CS7ADrvPropertyChangedSink m_drvPropertyChangeSink = null;
        UInt32 m_drvPropertyChangeSinkCookie;
        NodeId m_nodeIdDrvRoot;
        List<CSigCondEntry> m_signalCondList = null;
        List<CHwoEntry> m_hwoList = null;
        /// <summary>
        /// Created by the server thread when it starts; GetAllLogViewerMessages locks on this list
        /// to copy it.
        /// </summary>
        List<CLogMessageBufferElement> m_logViewerEventRingBuffer;
        /// <summary>
        /// Cleared by the NodeAddServerNodes state before AddServerNodes fills it again.
        /// </summary>
        List<string> m_ServerNodeList;
        List<string> m_ServerNodeListCopy;
        Dictionary<String, CICSDrvObjectBase> m_DrvObjectDict = null;
        Dictionary<String, CS7ADrvPropertyValue> m_DrvVariablesDict = null;
        Dictionary<String, CS7ADrvPropertyValue> m_DrvPropertiesDict = null;
        /// <summary>
        /// Current process, captured on the server thread; its Id is passed to the driver with
        /// every exception registration and deregistration.
        /// </summary>
        Process m_ourProcess = null;
        CGCHandleCookieTable m_GCHandleCookieTable = null;

        UInt32 cumRt1, cumRt2 = 0;
        /// <summary>
        /// exceptionRegCounter and exceptionUnregCounter count register and deregister calls so
        /// that every hundredth call is written to the debug history log.
        /// </summary>
        UInt32 exceptionRegCounter, exceptionUnregCounter, valueChangeCallbackCounter = 0;

        /// <summary>
        /// Copies logger, flags and foreground queue from the parent, creates the inbound queue,
        /// then starts Server_Thread at once. The thread loops over the queue and driver polling
        /// until a serverStart message begins the start-up sequence.
        /// </summary>
        public CBackgroundThreads(CS7AOPCUAServerService parent)
        {
            this.parent = parent;
            logger = this.parent.Logger;
            logFlags = this.parent.LogFlags;
            forgroundMessageQueue = this.parent.ForgroundMessageQueue;
            // Created before the thread starts so that Server_Thread never reads a null queue.
            serverThreadMessageQueue = new CThreadMessageQueue();
            serverThread =
                    new Thread(new ThreadStart(Server_Thread));
            serverThread.Start();
        }

        public LANTAVIA.Logger.CErrorLogger Logger
        {
            get
            {
                return logger;
            }
        }

        public UInt32 LogFlags
        {
            get
            {
                return logFlags;
            }
        }

        public void Stop()
        {
            // Creating the event is itself the stop signal: after its current step the server
            // thread sees a non-null event and runs channel termination and driver disconnection.
            stoppedServerThreadEvent = new ManualResetEvent(false);
            // Waits at most 10 seconds for the thread to set the event at loop exit, and returns
            // after that time whether or not it was set; channel termination alone may wait up to
            // 10 seconds per pass.
            stoppedServerThreadEvent.WaitOne(10000, true);
            stoppedServerThreadEvent.Close();
            stoppedServerThreadEvent = null;
        }

        public string ApplicationUriFromAppConfig
        {
            get
            {
                return m_ApplicationUriFromAppConfig;
            }
        }

        /// <summary>
        /// Returns a copy of the log viewer buffer made under a lock on the list, so the caller can
        /// enumerate it without holding the lock. On any exception the error is logged and null is
        /// returned. This includes a call made before the server thread has created the list,
        /// because lock on a null reference throws.
        /// </summary>
        public List<CLogMessageBufferElement> GetAllLogViewerMessages()
        {
            List<CLogMessageBufferElement> result = null;
            try
            {
                lock (m_logViewerEventRingBuffer)
                {
                    result = m_logViewerEventRingBuffer.ToList();
                }
            }
            catch (Exception ax)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: GetAllLogViewerMessages: Exception! See the log file for a detailed fault description");
                logger.LogException(ax, ax.StackTrace);
            }
            return result;
        }


        /// <summary>
        /// Registers (register true) or deregisters (false) a data change exception at the driver
        /// for this process and the OPC UA exception queue constant. The other arguments pass
        /// straight through, with fixBlockType and eguType cast to the driver's enum types. Returns
        /// the driver's result, or false if an exception is thrown, which is logged and reported to
        /// the log viewer.
        /// </summary>
        public bool RegisterDataChangeExceptionAtDriver(bool register,
            UInt32 dataBlockHandle, UInt32 exceptionAddressParam1, UInt32 exceptionAddressParam2,
            UInt32 exceptionAddressParam3, string exceptionAddressParam4, byte fixBlockType, byte eguType,
            UInt16 noOfElements, IntPtr cookie)
        {
            bool success = true;
            try
            {
                string msg;
                //register exception
                if (register == true)
                {
                    //increment register call counter
                    exceptionRegCounter++;
                    // The counter is incremented before the test, so calls 100, 200, 300 and so on
                    // produce a log entry.
                    if (exceptionRegCounter % 100 == 0)
                    {
                        msg =
                          String.Format("S7A UA Server Thread::RegisterException called {0} times!", exceptionRegCounter);
                        logger.LogDebugHist(msg);
                    }

                    //register exception
                    success = m_s7aDrv.RegisterException(this.m_ourProcess.Id, (CICSDrv.CONST_EXCEPTION_QUEUE_OPCUA),
                                                                                true,
                                                                                dataBlockHandle,
                                                                                exceptionAddressParam1,
                                                                                exceptionAddressParam2,
                                                                                exceptionAddressParam3,
                                                                                exceptionAddressParam4,
                                                                                (CICSDrv.EFIXBlockTyp_t)fixBlockType,
                                                                                cookie,
                                                                                (CICSDrv.EEguTyp_t)eguType,
                                                                                noOfElements);
                    // On a false result the driver's last COM HRESULT is logged to help diagnose
                    // the failed call.
                    if (success != true)
                    {
                        msg = string.Format("S7A UA Server Thread::RegisterException failed! Last hr = {0}",
                            m_s7aDrv.Last_COM_HResult);
                        logger.LogError(msg);
                    }
                }
                //deregister exception
                else
                {
                    //increment deregister call counter
                    exceptionUnregCounter++;
                    if (exceptionUnregCounter % 100 == 0)
                    {
                        //log every hundredth call
                        msg =
                          String.Format("S7A UA Server Thread::DeregisterException called {0} times!", exceptionUnregCounter);
                        logger.LogDebugHist(msg);
                    }

                    //de-register exception
                    success = m_s7aDrv.RegisterException(this.m_ourProcess.Id, (CICSDrv.CONST_EXCEPTION_QUEUE_OPCUA),
                                                                                false,
                                                                                dataBlockHandle,
                                                                                exceptionAddressParam1,
                                                                                exceptionAddressParam2,
                                                                                exceptionAddressParam3,
                                                                                exceptionAddressParam4,
                                                                                (CICSDrv.EFIXBlockTyp_t)fixBlockType,
                                                                                cookie,
                                                                                (CICSDrv.EEguTyp_t)eguType,
                                                                                noOfElements);
                    if (success != true)
                    {
                        msg = string.Format("S7A UA Server Thread::RegisterException failed! Last hr = {0}",
                            m_s7aDrv.Last_COM_HResult);
                        logger.LogError(msg);
                    }
                }
            }
            catch (Exception ex)
            {
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: RegisterDataChangeExceptionAtDriver: Exception! See the log file for a detailed fault description");
                logger.LogException(ex, ex.StackTrace);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Initialises the shared tables, then runs the state machine until End. Each pass runs one
        /// state and then checks for a stop request. An exception inside a pass is logged, and the
        /// machine goes back to CheckMessageQueue so the loop keeps running.
        /// </summary>
        void Server_Thread()
        {
            // Passed by ref to PollExceptionsAtDrv together with the start time. The driver
            // connection step sets it to 1 in licensed mode, and to -1 with a fresh start time in
            // demo mode.
            int exceptionFetchQueueSizeSpyIdx = -1;
            DateTime exceptionFetchQueueSizeSpyStartTime = DateTime.Now;
            m_ourProcess = Process.GetCurrentProcess();

            m_channelThreads = new Dictionary<string, CChannelThreadData>();
            m_ServerNodeList = new List<string>();
            m_DrvObjectDict = new Dictionary<string, CICSDrvObjectBase>();
            m_DrvVariablesDict = new Dictionary<string, CS7ADrvPropertyValue>();
            m_DrvPropertiesDict = new Dictionary<string, CS7ADrvPropertyValue>();
            m_GCHandleCookieTable = new CGCHandleCookieTable();
            // mainOperations records the server's overall phase, separate from the current state;
            // ReadConfig, configLoad and TerminateChannelThreads branch on it.
            EMainOperations mainOperations = EMainOperations.serverStopped;
            EServerThreadStates stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
            // Filled by AddServerNodeAndStartLogViewerStuff through ref, then passed to
            // AddServerNodes, AddChannelNodes and ReloadConfigFromBGS.
            string dataImageSymbolFileNameDB = "";
            String msg = "";
            // Keeps the last message taken from the queue; ReloadConfigFromBGS answers it in a
            // later pass, after the serverReload case has switched the state.
            CThreadMessage requestMessage = null;
            // Next due time for SessionUpdateClientLastContactTime, advanced in fixed 5 second
            // steps.
            DateTime nextUpdateClientLastContactTime = DateTime.Now;
            try
            {
                // 100 is only the initial capacity of the list, not a limit on its size.
                m_logViewerEventRingBuffer = new List<CLogMessageBufferElement>(100);
                msg = "S7A UA Server Thread: Started";
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, msg);

                // The loop ends only when a state sets End, which only the
                // DiconnectFromDriverProcess state does.
                while (stateServerThreadMachine != EServerThreadStates.End)
                {
                    try
                    {
                        switch (stateServerThreadMachine)
                        {
                            case EServerThreadStates.CheckMessageQueue:
                                msg = "S7A UA Server Thread: Check Message Queue";
                                // Only one message is handled per pass, and a start or reload
                                // request runs its follow-up states before the next message is
                                // taken.
                                if (serverThreadMessageQueue.Count > 0)
                                {
                                    requestMessage = serverThreadMessageQueue.Remove();
                                    // A null result from Remove is ignored, and the state stays
                                    // CheckMessageQueue.
                                    if (requestMessage != null)
                                    {
                                        switch (requestMessage.MsgId)
                                        {
                                            case CThreadMessage.EMessageID.serverStart:
                                                parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, string.Format("S7A UA Server Thread: Start command received!"));
                                                // Begins the first half of start-up: ReadConfig,
                                                // then StartUAStuff, after which the machine waits
                                                // in the queue loop for nodeManagerStarted.
                                                stateServerThreadMachine = EServerThreadStates.ReadConfig;
                                                break;
                                            case CThreadMessage.EMessageID.serverStop:
                                                // serverStop only changes the phase; it neither
                                                // changes the state nor stops channel threads here.
                                                mainOperations = EMainOperations.serverStopped;
                                                parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, string.Format("S7A UA Server Thread: Stop command received!!"));
                                                break;
                                            case CThreadMessage.EMessageID.serverReload:
                                                parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, String.Format("S7A UA Server Thread: Reload command received"));
                                                // requestMessage keeps this message so the
                                                // ReloadConfigFromBGS state can answer it.
                                                stateServerThreadMachine = EServerThreadStates.ReloadConfigFromBGS;
                                                break;
                                            case CThreadMessage.EMessageID.nodeManagerStarted:
                                                parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, "S7A UA Server Thread: UA node manager successfully started");
                                                // Continues start-up in order: server node and log
                                                // viewer, server methods, driver connection, server
                                                // nodes, then channel nodes. Any failed step sets
                                                // serverStopped and returns to the queue loop.
                                                mainOperations = EMainOperations.buildNamespaceAgent;
                                                stateServerThreadMachine = EServerThreadStates.AddServerNodeAndStartLogViewerStuff;
                                                break;
                                            case CThreadMessage.EMessageID.nodeManagerStartException:
                                                // The exception carried by the message is logged in
                                                // full, while the log viewer gets only a short
                                                // notice.
                                                parent.Logger.LogException(requestMessage.Exception);
                                                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception during start of UA node manager\nSee error log for detailed error information");
                                                mainOperations = EMainOperations.serverStopped;
                                                break;
                                            case CThreadMessage.EMessageID.registerException:
                                                // Each field is read through an as cast to
                                                // CServerThreadMessageRegisterExc; a message of
                                                // another type gives null and a
                                                // NullReferenceException, which the per-pass catch
                                                // logs. The result goes into BG_ErrorCode, and the
                                                // same message object is sent back only when a
                                                // response queue is set.
                                                if (RegisterDataChangeExceptionAtDriver(
                                                    ((requestMessage as CServerThreadMessageRegisterExc)).registerException,
                                                    ((requestMessage as CServerThreadMessageRegisterExc)).dataBlockHandle,
                                                    ((requestMessage as CServerThreadMessageRegisterExc)).exceptionAddressParam1,
                                                    ((requestMessage as CServerThreadMessageRegisterExc)).exceptionAddressParam2,
                                                    ((requestMessage as CServerThreadMessageRegisterExc)).exceptionAddressParam3,
                                                    ((requestMessage as CServerThreadMessageRegisterExc)).exceptionAddressParam4,
                                                    ((requestMessage as CServerThreadMessageRegisterExc)).blockType,
                                                    ((requestMessage as CServerThreadMessageRegisterExc)).eguType,
                                                    ((requestMessage as CServerThreadMessageRegisterExc)).noOfElements,
                                                    ((requestMessage as CServerThreadMessageRegisterExc)).cookie))
                                                {
                                                    requestMessage.BG_ErrorCode = EBackgroundErrorCodes.ERR_OK;
                                                }
                                                else
                                                {
                                                    requestMessage.BG_ErrorCode = EBackgroundErrorCodes.ERR_REG_EXC_FAILED;
                                                }
                                                if (requestMessage.ResponseQueue != null)
                                                {
                                                    requestMessage.ResponseQueue.Add(requestMessage);
                                                }
                                                break;
                                            case CThreadMessage.EMessageID.reloadChannels:
                                                // After the reload, source and destination are
                                                // swapped so the same message object goes back to
                                                // its sender as the response.
                                                this.ReloadChannels();
                                                // t is declared in this case but belongs to the
                                                // whole switch block, so the later reload cases
                                                // reuse it without declaring it again.
                                                CThreadMessage.EMessageSrcDestThread t = requestMessage.MsgDest;
                                                requestMessage.MsgDest = requestMessage.MsgSource;
                                                requestMessage.MsgSource = t;
                                                requestMessage.ResponseQueue.Add(requestMessage);
                                                break;
                                            case CThreadMessage.EMessageID.reloadSymbolsFolder:
                                                // ParentNodeId is read from a
                                                // CServerThreadMessageSymbolReload; the answer is
                                                // built by the same swap of source and destination.
                                                this.ReloadSymbols((requestMessage as CServerThreadMessageSymbolReload).ParentNodeId);
                                                t = requestMessage.MsgDest;
                                                requestMessage.MsgDest = requestMessage.MsgSource;
                                                requestMessage.MsgSource = t;
                                                requestMessage.ResponseQueue.Add(requestMessage);
                                                break;
                                            case CThreadMessage.EMessageID.reloadSingleSymbol:
                                                // Reloads one symbol under the given parent node,
                                                // then returns the message in the same way.
                                                this.ReloadSingleSymbol(
                                                    (requestMessage as CServerThreadMessageSymbolReload).ParentNodeId,
                                                    (requestMessage as CServerThreadMessageSymbolReload).SymbolNodeId);
                                                t = requestMessage.MsgDest;
                                                requestMessage.MsgDest = requestMessage.MsgSource;
                                                requestMessage.MsgSource = t;
                                                requestMessage.ResponseQueue.Add(requestMessage);
                                                break;
                                            case CThreadMessage.EMessageID.reloadTiaBranch:
                                                // Same pattern for a TIA branch, identified by a
                                                // parent node id and a symbol node id.
                                                this.ReloadTiaBranch(
                                                    (requestMessage as CServerThreadMessageSymbolReload).ParentNodeId,
                                                    (requestMessage as CServerThreadMessageSymbolReload).SymbolNodeId);
                                                t = requestMessage.MsgDest;
                                                requestMessage.MsgDest = requestMessage.MsgSource;
                                                requestMessage.MsgSource = t;
                                                requestMessage.ResponseQueue.Add(requestMessage);
                                                break;
                                            case CThreadMessage.EMessageID.configLoad:
                                                // A configuration load is accepted only in phase
                                                // serverStopped. It then goes through ReloadChannels
                                                // and NodeAddChannels, which delete all channel
                                                // nodes and add the channels again. While the server
                                                // runs, the request is refused with a log viewer
                                                // error. In neither case is the message answered.
                                                if (mainOperations == EMainOperations.serverStopped)
                                                {
                                                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, string.Format("S7A UA Server Thread: Loading configuration..."));
                                                    string configFile = (requestMessage as CServerThreadMessage).configFile;
                                                    mainOperations = EMainOperations.ChannelReload;
                                                    stateServerThreadMachine = EServerThreadStates.ReloadChannels;
                                                }
                                                else
                                                {
                                                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, string.Format("S7A UA Server Thread: Configuration load request not allowed while server is running"));
                                                }
                                                break;
                                        }
                                    }
                                }
                                else
                                {
                                    // Empty queue: a 15 ms pause, then driver properties and then
                                    // driver exceptions are polled before the queue is checked
                                    // again, so one idle cycle is 15 ms plus both polls.
                                    Thread.Sleep(15);
                                    //poll properties of driver object bag at C# driver object runtime
                                    stateServerThreadMachine = EServerThreadStates.PollDrvProperties;
                                }
                                break;
                            case EServerThreadStates.ReloadChannels:
                                //1. Delete existing chanel nodes. First terminate all existing chanel threads and free all
                                //   associated resources. Clear internal node management tables. Finally delete channel 
                                //   nodes and their children.
                                this.DeleteAllChannelNodesAndTheirChildren();

                                //2. Add all new channel nodes from active s7aconfig
                                stateServerThreadMachine = EServerThreadStates.NodeAddChannels;
                                break;
                            case EServerThreadStates.ReadConfig:
                                //1. Read server configuration from .config file at start of UA server
                                LoadConfigFromAppConfigFile();

                                // In phase serverRestarting, StartUAStuff and the steps before the
                                // server nodes are skipped. Otherwise start-up goes on with
                                // StartUAStuff, and the phase becomes ConfigurationLoaded.
                                if (mainOperations != EMainOperations.serverRestarting)
                                {
                                    stateServerThreadMachine = EServerThreadStates.StartUAStuff;

                                    mainOperations = EMainOperations.ConfigurationLoaded;
                                }
                                //restart is special, because we don't need to import symbols ..
                                else
                                {
                                    stateServerThreadMachine = EServerThreadStates.NodeAddServerNodes;
                                }
                                break;
                            case EServerThreadStates.StartUAStuff:
                                // Afterwards the machine returns to the queue loop in phase
                                // waitForNodeManagerStarted; it moves on only when a
                                // nodeManagerStarted or nodeManagerStartException message arrives.
                                StartUAStuff();
                                mainOperations = EMainOperations.waitForNodeManagerStarted;
                                stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
                                break;
                            case EServerThreadStates.UpdateClientLastContactTime:
                                if (DateTime.Now >= nextUpdateClientLastContactTime)
                                {
                                    SessionUpdateClientLastContactTime();
                                    // The due time advances from its previous value, not from now.
                                    // If it was due at t and this state runs at t+12 s, the update
                                    // runs and the next due time becomes t+5 s, already past, so
                                    // the next visit updates again until the schedule catches up.
                                    nextUpdateClientLastContactTime = nextUpdateClientLastContactTime + TimeSpan.FromSeconds(5);
                                }
                                stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
                                break;

                            case EServerThreadStates.AddServerNodeAndStartLogViewerStuff:
                                // dataImageSymbolFileNameDB is set here, and the later node steps
                                // use it.
                                if (AddServerNodeAndStartLogViewerStuff(ref dataImageSymbolFileNameDB))
                                {
                                    stateServerThreadMachine = EServerThreadStates.AddServerMethodes;
                                }
                                else
                                {
                                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Failed to initialize Log Viewer Variable!");
                                    mainOperations = EMainOperations.serverStopped;
                                    stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
                                }
                                break;
                            case EServerThreadStates.AddServerMethodes:
                                if (AddServerMethodes())
                                {
                                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, "S7A UA Server Thread: All Server Method Nodes added!");

                                    stateServerThreadMachine = EServerThreadStates.ConnectToDriverProcess;
                                }
                                else
                                {
                                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Failed to add Server Methods!");
                                    mainOperations = EMainOperations.serverStopped;
                                    stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
                                }
                                break;
                            case EServerThreadStates.ConnectToDriverProcess:
                                parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, string.Format("S7A UA Server Thread: Trying to connect Driver Background Process..."));
                                if (ConnectToDriverProcess())
                                {
                                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, string.Format("S7A UA Server Thread: Driver Background Process connected!"));
                                    // Licensed mode needs both a non-demo license and the OPC UA
                                    // license flag. Otherwise the server runs in demo mode, and
                                    // the spy index and its start time are reset for
                                    // PollExceptionsAtDrv.
                                    if ((m_s7aDrv.LicenseDemoMode == false) && m_s7aDrv.LicenseForOPCUA)
                                    {
                                        exceptionFetchQueueSizeSpyIdx = 1;
                                        parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, string.Format("S7A UA Server Thread: 'OPC UA' license found! Server runs in licensed mode!"));
                                    }
                                    else
                                    {
                                        exceptionFetchQueueSizeSpyIdx = -1;
                                        exceptionFetchQueueSizeSpyStartTime = DateTime.Now;
                                        parent.Write2LogViewer(ELOG_ENTRY_TYPES.warning, string.Format("S7A UA Server Thread: No 'OPC UA' license found! Server runs in demo mode!"));
                                    }
                                    stateServerThreadMachine = EServerThreadStates.NodeAddServerNodes;
                                }
                                else
                                {
                                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, string.Format("S7A UA Server Thread: Failed to connect to Driver Background Process!"));
                                    mainOperations = EMainOperations.serverStopped;
                                    stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
                                }
                                break;
                            case EServerThreadStates.NodeAddServerNodes:
                                // Cleared before rebuilding so that a restart or repeated start
                                // does not keep names from an earlier run.
                                m_ServerNodeList.Clear();
                                // Channel nodes are added only if the driver's configuration and
                                // statistics nodes were added first.
                                if (AddServerNodes("S7A-Server", dataImageSymbolFileNameDB, true))
                                {
                                    stateServerThreadMachine = EServerThreadStates.NodeAddChannels;
                                }
                                else
                                {
                                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Failed to add driver's configuration and statistics nodes!");
                                    mainOperations = EMainOperations.serverStopped;
                                    stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
                                }
                                break;
                            case EServerThreadStates.NodeAddChannels:
                                // Last start-up step: success and failure both return to the queue
                                // loop, failure with phase serverStopped.
                                if (AddChannelNodes(dataImageSymbolFileNameDB, true))
                                {
                                    stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
                                }
                                else
                                {
                                    parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Failed to add the channels to UA node manager!");
                                    mainOperations = EMainOperations.serverStopped; 
                                    stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
                                }
                                break;
                            case EServerThreadStates.ReloadConfigFromBGS:
                                // Answers the serverReload message kept in requestMessage, with
                                // ERR_OK on success or ERR_ADD_NODES_FAILED otherwise, and source
                                // and destination swapped. A message without a response queue gets
                                // no answer.
                                if (ReloadConfigFromBGS(dataImageSymbolFileNameDB))
                                {
                                    if (requestMessage != null && requestMessage.ResponseQueue != null)
                                    {
                                        //respond to server reload request (service)
                                        requestMessage.BG_ErrorCode = EBackgroundErrorCodes.ERR_OK;
                                        CThreadMessage.EMessageSrcDestThread t = requestMessage.MsgDest;
                                        requestMessage.MsgDest = requestMessage.MsgSource;
                                        requestMessage.MsgSource = t;
                                        requestMessage.ResponseQueue.Add(requestMessage);
                                    }
                                }
                                else
                                {
                                    if (requestMessage != null && requestMessage.ResponseQueue != null)
                                    {
                                        //respond to server reload request (service)
                                        requestMessage.BG_ErrorCode = EBackgroundErrorCodes.ERR_ADD_NODES_FAILED;
                                        CThreadMessage.EMessageSrcDestThread t = requestMessage.MsgDest;
                                        requestMessage.MsgDest = requestMessage.MsgSource;
                                        requestMessage.MsgSource = t;
                                        requestMessage.ResponseQueue.Add(requestMessage);
                                    }
                                }
                                stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
                                break;
                            case EServerThreadStates.PollDrvProperties:
                                // This state and PollDrvExceptions run once for each idle pass of
                                // the queue loop.
                                this.PollPropertiesAtDrv();
                                stateServerThreadMachine = EServerThreadStates.PollDrvExceptions;
                                break;

                            case EServerThreadStates.PollDrvExceptions:
                                // The spy index is passed by ref, so PollExceptionsAtDrv can
                                // change it between passes; the start time is passed by value.
                                PollExceptionsAtDrv(ref exceptionFetchQueueSizeSpyIdx, exceptionFetchQueueSizeSpyStartTime);
                                stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
                                break;
                            case EServerThreadStates.TerminateChannelThreads:
                                parent.Logger.LogInformation("S7A UA Server Thread: Termination of channel threads");
                                // Reached from the stop check at the end of each pass.
                                if (m_channelThreads.Count > 0)
                                {
                                    //send terminate message to all active channel threads
                                    parent.Logger.LogInformation("S7A UA Server Thread: Send terminate message to channel threads");
                                    foreach (CChannelThreadData ctd in this.m_channelThreads.Values)
                                    {
                                        // One new terminate request per channel thread, addressed
                                        // from ServerThread to AgentThread and queued with
                                        // AddPriorized.
                                        CThreadMessage m = new CThreadMessage(CThreadMessage.EMessageType.Request, CThreadMessage.EMessageID.treadTerminate);
                                        m.MsgDest = CThreadMessage.EMessageSrcDestThread.AgentThread;
                                        m.MsgSource = CThreadMessage.EMessageSrcDestThread.ServerThread;
                                        ctd.MessageQueue.AddPriorized(m);
                                    }

                                    //wait for channel threads to terminate
                                    bool terminatedChannelThreadsTimeOut = false;
                                    // Deadline of 10 seconds, checked every 250 ms, so at most
                                    // about 40 checks.
                                    DateTime terminateTimeout = DateTime.Now + TimeSpan.FromSeconds(10);
                                    do
                                    {
                                        terminatedChannelThreadsTimeOut = false;
                                        foreach (CChannelThreadData ctd in this.m_channelThreads.Values)
                                        {
                                            // OR across all records: the flag ends true if any
                                            // channel thread is still alive.
                                            terminatedChannelThreadsTimeOut = terminatedChannelThreadsTimeOut || ctd.ThreadObject.IsAlive;
                                        }
                                        if (terminatedChannelThreadsTimeOut == true)
                                        {
                                            parent.Logger.LogInformation("S7A UA Server Thread: At least one channel thread still running!");
                                            Thread.Sleep(250);
                                        }
                                        else
                                        {
                                            parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, string.Format("S7A UA Server Thread: All channel threads are terminated!"));

                                            //analyze for termination state
                                            if (mainOperations == EMainOperations.serverTerminate)
                                            {
                                                stateServerThreadMachine = EServerThreadStates.DiconnectFromDriverProcess;
                                            }
                                            else if (mainOperations == EMainOperations.serverRestarting)
                                            {
                                                stateServerThreadMachine = EServerThreadStates.ReloadChannels;
                                            }
                                            else
                                            {
                                                stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
                                            }
                                        }
                                    } while ((terminatedChannelThreadsTimeOut == true) && (DateTime.Now < terminateTimeout));
                                    // On time-out the state is left as TerminateChannelThreads, so
                                    // the next pass sends the terminate messages again and waits
                                    // another 10 seconds.
                                    if (terminatedChannelThreadsTimeOut == true)
                                    {
                                        parent.Write2LogViewer(ELOG_ENTRY_TYPES.warning, string.Format("S7A UA Server Thread: Channel thread termination timed-out!"));
                                    }
                                }
                                else
                                {
                                    //analyze for termination state
                                    if (mainOperations == EMainOperations.serverTerminate)
                                    {
                                        stateServerThreadMachine = EServerThreadStates.DiconnectFromDriverProcess;
                                    }
                                    else if (mainOperations == EMainOperations.serverRestarting)
                                    {
                                        stateServerThreadMachine = EServerThreadStates.ReloadChannels;
                                    }
                                    else
                                    {
                                        stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
                                    }
                                }
                                break;
                            case EServerThreadStates.DiconnectFromDriverProcess:
                                // After disconnecting, End ends the while loop.
                                DisconnectFromDriverProcess();
                                parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, string.Format("S7A UA Server Thread: Driver Background Process disconnected!"));
                                stateServerThreadMachine = EServerThreadStates.End;
                                break;
                        }
                        //check for change of internal state here
                        if ((mainOperations != EMainOperations.serverTerminate) && (stateServerThreadMachine != EServerThreadStates.End) && (this.stoppedServerThreadEvent != null))
                        {
                            stateServerThreadMachine = EServerThreadStates.TerminateChannelThreads;
                            mainOperations = EMainOperations.serverTerminate;
                            parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, string.Format("S7A UA Server Thread: stop event"));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception in a pass is logged, the current step is abandoned and the
                        // machine resumes at CheckMessageQueue.
                        parent.Logger.LogException(ex, ex.StackTrace);
                        parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");

                        //do some recovery here
                        stateServerThreadMachine = EServerThreadStates.CheckMessageQueue;
                    }
                }

                parent.Write2LogViewer(ELOG_ENTRY_TYPES.information, string.Format("S7A UA Server Thread: State machine exit"));
                // Releases Stop, which waits on this event.
                stoppedServerThreadEvent.Set();
            }
            catch (Exception ex)
            {
                // Catches failures outside the per-pass handler, such as during table setup or in
                // the final Set; the termination message below is logged in either case.
                parent.Logger.LogException(ex, ex.StackTrace);
                parent.Write2LogViewer(ELOG_ENTRY_TYPES.error, "S7A UA Server Thread: Exception!See the log file for a detailed fault description");
            }
            parent.Logger.LogInformation("S7A UA Server Thread: Terminated");
        }
    }
}
