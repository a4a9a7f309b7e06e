/*
 * Hosts the S7A OPC UA server as a Windows service. OnStart loads the application config into the
 * static IDO_App_GP, builds the error logger, starts a 500 ms polling timer, creates
 * CBackgroundThreads, and then posts a serverStart request to the server thread's queue.
 * Background threads report back through the foreground message queue, which the timer drains and
 * turns into log entries. Write2LogViewer passes text to NewLogViewerMessageEvent subscribers,
 * buffering it while none is attached, and also writes it to the log file. Failures that happen
 * before the logger exists go to the Windows Application event log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Threading;
using Timers = System.Timers;
using System.Configuration;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using LANTAVIA.Logger;
using LANTAVIA.LogMessageBuffer;
using DorvaVel;
using LANTAVIA.Background;
using static LANTAVIA.Background.CBackgroundThreads;
using GalvaVan.GALSAREX;

namespace ServerService
{
    public partial class CS7AOPCUAServerService : ServiceBase
    {
        /// <summary>
        /// delegate an event helper 
        /// </summary>
        public delegate void NewLogViewerMessageEventHandler(object sender, CNewLogViewerMessageEventEventArgs e);
        /// <summary>
        /// When a subscriber is attached, the next Write2LogViewer call first replays everything
        /// buffered before it delivers the new message.
        /// </summary>
        public event NewLogViewerMessageEventHandler NewLogViewerMessageEvent;

        /// <summary>
        /// Messages written while no handler was attached, kept oldest first and capped at
        /// LOG_BUFFER_MAX_COUNT.
        /// </summary>
        private List<CLogMessageBufferElement> m_logViewerMainEventBuffer = new List<CLogMessageBufferElement>();

        /// <summary>
        /// Static and shared by every instance in the process. OnStart assigns a fresh instance on
        /// each start before ReadAppConfig fills it.
        /// </summary>
        public static DorvaVel.IDO_AppConfig_GP IDO_App_GP;
        /// <summary>
        /// Upper limit of buffered messages while no handler is attached; the oldest message is
        /// dropped when it is reached.
        /// </summary>
        private const int LOG_BUFFER_MAX_COUNT = 5000;
        /// <summary>
        /// Its Elapsed handler runs on a thread-pool thread, so two ticks can overlap if draining
        /// the queue takes longer than the interval.
        /// </summary>
        private System.Timers.Timer MessageQueueQueryTimer;
        /// <summary>
        /// Set first in OnStart because InitErrorlogger passes it to CErrorLogger.
        /// </summary>
        public int OPCUAServerServiceProcessID;
        /// <summary>
        /// Stays null until InitErrorlogger constructs it; the Logger property and Write2LogViewer
        /// both depend on it.
        /// </summary>
        private CErrorLogger errorLogger = null;
        /// <summary>
        /// Copied from the config in InitErrorlogger and exposed read-only through LogFlags.
        /// </summary>
        private uint logFlags;
        public CBackgroundThreads backgroundThreads;
        /// <summary>
        /// Carries messages from the background threads to the service; it is read through
        /// ForgroundMessageQueue, so the timer always sees the current instance.
        /// </summary>
        public CBackgroundThreads.CThreadMessageQueue forgroundMessageQueue;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        static public extern IntPtr LoadLibrary(string dllToLoad);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern bool FreeLibrary(IntPtr hModule);

        [DllImport("kernel32.dll")]
        static public extern IntPtr GetProcAddress(
            IntPtr hModule,
            string procedureName
            );

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool SetServiceStatus(IntPtr handle, ref ServiceStatus serviceStatus);

        [DllImport("Kernel32.dll")]
        public static extern int GetLastError();

        public CS7AOPCUAServerService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the start sequence without the service control manager, for example under a
        /// debugger; the null args are never read by OnStart.
        /// </summary>
        public void OnDebug()
        {
            OnStart(null);
        }

        /// <summary>
        /// Every failure is caught and reported to the event log, so OnStart always returns
        /// normally and the service is reported as started even when it is inactive and needs a
        /// restart.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            try
            {
                OPCUAServerServiceProcessID = Process.GetCurrentProcess().Id;
                // The file version is put into the start and failure messages.
                string version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
                IDO_App_GP = new IDO_AppConfig_GP();
                // The config must be loaded first because InitErrorlogger reads LogFilePath,
                // LogFilesMax, LogFilePer and LogFlags from IDO_App_GP.
                if (ReadAppConfig() == true)
                {
                    if (InitErrorlogger() != true)
                    {
                        // No logger exists at this point, so the event log is the only place the
                        // failure is recorded.
                        EventLog myLog = new EventLog("Application");
                        myLog.Source = ServiceName;
                        myLog.WriteEntry("Unable to initialize the event logger!\n" +
                        "The service has to be restarted after the issue was fixed.");
                    }
                    else
                    {
                        try
                        {
                            forgroundMessageQueue = new CBackgroundThreads.CThreadMessageQueue();
                            MessageQueueQueryTimer = new System.Timers.Timer();
                            MessageQueueQueryTimer.Interval = (int)500.0;
                            MessageQueueQueryTimer.Elapsed += new System.Timers.ElapsedEventHandler(MessageQueueQueryTimer_Elapsed);
                            // Polling starts before the background threads exist; early ticks
                            // simply find the queue empty.
                            MessageQueueQueryTimer.Enabled = true;
                            // Passes the logger to CS7ADrvProcessDataAddressInfo through a static
                            // field before the background threads are created.
                            GalvaVan.GALSAREX.CS7ADrvProcessDataAddressInfo.logger = errorLogger;
                            // The start request is posted only if the thread object was built; on
                            // failure StarteBackgroundThreads has already logged and reported the
                            // problem.
                            if (StarteBackgroundThreads() == true)
                            {
                                // The server thread picks up this request from its own queue;
                                // OnStart does not wait for any reply.
                                CServerThreadMessageStart message = new CServerThreadMessageStart(CBackgroundThreads.CThreadMessage.EMessageType.Request,
                                                                        CBackgroundThreads.CThreadMessage.EMessageID.serverStart);
                                message.MsgSource = CBackgroundThreads.CThreadMessage.EMessageSrcDestThread.Foreground;
                                message.MsgDest = CBackgroundThreads.CThreadMessage.EMessageSrcDestThread.ServerThread;
                                backgroundThreads.serverThreadMessageQueue.Add(message);

                                // The same started text goes to the log viewer or its buffer, to
                                // the log file and to the event log.
                                string s = String.Format(@"S7A OPC UA Server Service V{0} started!", version);
                                Write2LogViewer(ELOG_ENTRY_TYPES.information, s);
                                EventLog myLog = new EventLog("Application");
                                myLog.Source = ServiceName;
                                myLog.WriteEntry(s);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Reached when timer setup, thread creation or posting the start
                            // request throws; the failure is logged to the file and the event log.
                            string s = String.Format(@"S7A OPC UA Server V{0}: Start failed!", version);
                            Write2LogViewer(ELOG_ENTRY_TYPES.error, s);
                            Logger.LogException(ex);
                            EventLog myLog = new EventLog("Application");
                            myLog.Source = ServiceName;
                            myLog.WriteEntry(s);
                        }
                    }
                }
                else
                {
                    EventLog myLog = new EventLog("Application");
                    myLog.Source = ServiceName;
                    myLog.WriteEntry("Unable to read the application configuration!\n" +
                   "The service has to be restarted after the issue was fixed.");
                }
            }
            catch (Exception e)
            {
                EventLog myLog = new EventLog("Application");
                myLog.Source = ServiceName;
                myLog.WriteEntry(String.Format("Exception '{0},{1}' in OnStart Methode of service!\n" +
                 "The service has to be restarted after the issue was fixed.", e.Message, e.StackTrace));
            }
        }


        /// <summary>
        /// Drains every queued message in one tick. Endpoint and session messages become
        /// information entries. addAgent, addDevice and contact-time updates are consumed without
        /// output, and any other ID is dropped. An exception ends the drain for this tick, and the
        /// remaining messages wait for the next one.
        /// </summary>
        private void MessageQueueQueryTimer_Elapsed(object sender, Timers.ElapsedEventArgs e)
        {
            try
            {
                while (ForgroundMessageQueue.Count > 0)
                {
                    CBackgroundThreads.CThreadMessage msg = ForgroundMessageQueue.Remove();
                    // Remove may hand back null, and such entries are skipped.
                    if (msg != null)
                    {
                        switch (msg.MsgId)
                        {
                            case CBackgroundThreads.CThreadMessage.EMessageID.endpointList:
                                {
                                    string[] textItem = new string[5];
                                    // If a message's class does not match its ID, the as cast
                                    // yields null and the field access throws
                                    // NullReferenceException, which the catch below reports.
                                    textItem[0] = (msg as CServerThreadMessageEndpoint).endpoint_EndpointUrl;
                                    textItem[1] = (msg as CServerThreadMessageEndpoint).endpoint_error;
                                    textItem[2] = (msg as CServerThreadMessageEndpoint).endpoint_SecurityPolicyUri;
                                    textItem[3] = (msg as CServerThreadMessageEndpoint).endpoint_SecurityMode;
                                    textItem[4] = (msg as CServerThreadMessageEndpoint).endpoint_TransportProfileUri;
                                    Write2LogViewer(ELOG_ENTRY_TYPES.information, String.Format("New Endpoint {0}, {1}, {2}, {3}, {4} created!",
                                                        textItem[0], textItem[1], textItem[2], textItem[3], textItem[4]));
                                }
                                break;
                            case CThreadMessage.EMessageID.addAgent:
                                break;
                            case CThreadMessage.EMessageID.addDevice:
                                break;
                            case CThreadMessage.EMessageID.sessionUpdateClientLastContactTime:
                                break;
                            case CThreadMessage.EMessageID.sessionCreated:
                                {
                                    string[] textItem = new string[6];
                                    textItem[0] = (msg as CServerThreadMessageSession).session_Name;
                                    textItem[1] = (msg as CServerThreadMessageSession).session_TransportProtocol;
                                    textItem[2] = (msg as CServerThreadMessageSession).session_SecurityPolicyUri_Mode;
                                    // Left empty and not used by the format string, which shows
                                    // elements 0, 1, 2, 4 and 5.
                                    textItem[3] = String.Empty;
                                    textItem[4] = (msg as CServerThreadMessageSession).session_ClientConnectionTime;
                                    textItem[5] = (msg as CServerThreadMessageSession).session_LastUpdateTime;
                                    Write2LogViewer(ELOG_ENTRY_TYPES.information, String.Format("New Session {0}, {1}, {2}, {3}, {4} created!",
                                                        textItem[0], textItem[1], textItem[2],textItem[4],textItem[5]));
                                }
                                break;
                            case CThreadMessage.EMessageID.sessionActivated:
                                {
                                    string[] textItem = new string[2];
                                    textItem[0] = (msg as CServerThreadMessageSession).session_Name;
                                    textItem[1] = (msg as CServerThreadMessageSession).session_Identity;
                                    Write2LogViewer(ELOG_ENTRY_TYPES.information, String.Format("Session {0} with identity {1} activated!", textItem[0], textItem[1]));
                                }
                                break;
                            case CThreadMessage.EMessageID.sessionClosed:
                                {
                                    string[] textItem = new string[1];
                                    textItem[0] = (msg as CServerThreadMessageSession).session_Name;
                                    Write2LogViewer(ELOG_ENTRY_TYPES.information, String.Format("Session {0} closed!", textItem[0]));
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex, String.Empty);
                Write2LogViewer(ELOG_ENTRY_TYPES.error,"Exception in method MessageQueueQueryTimer_Elapsed!\nSee the log file for a detailed fault description");
            }
        }


        /// <summary>
        /// Polling stops first, so messages posted during shutdown remain in the queue. The
        /// background threads are then stopped and released before the final message is written.
        /// </summary>
        protected override void OnStop()
        {
            try
            {
                MessageQueueQueryTimer.Enabled = false;
                Logger.LogInformation(@"S7A OPC UA Server requested to stop!");
                // Always false here; it is only written into the next log line.
                bool sssRtc = false;
                // GetLastError returns whatever Win32 error code the calling thread last recorded;
                // it is only logged.
                Logger.LogInformation(String.Format(@"S7A OPC UA Server stop pending! sssRtc = {0}, LastError ? {1}", sssRtc, GetLastError()));
                if(backgroundThreads!=null)
                {
                    backgroundThreads.Stop();
                    // Cleared so that the guard above skips Stop if OnStop runs again.
                    backgroundThreads = null;
                }
                // A fixed 2000 ms pause follows Stop before the stopped message is logged.
                Thread.Sleep(2000);
                Write2LogViewer(ELOG_ENTRY_TYPES.information, @"S7A OPC UA Server stopped!");
                base.OnStop();
           }
            catch (Exception e)
            {
                EventLog myLog = new EventLog("Application");
                myLog.Source = ServiceName;
                myLog.WriteEntry(String.Format("Exception '{0}' in OnStop Methode of service!\n" +
                 "The service has to be restarted after the issue was fixed.", e.StackTrace));
            }
        }

        public CErrorLogger Logger
        {
            get { return errorLogger; }
        }

        public uint LogFlags
        {
            get { return logFlags; }
        }
        /// <summary>
        /// Returns the field's current value, so it reflects the queue that StarteBackgroundThreads
        /// put in place.
        /// </summary>
        public CBackgroundThreads.CThreadMessageQueue ForgroundMessageQueue
        {
            get { return forgroundMessageQueue; }
        }
        /// <summary>
        /// Opens the executable's own config file (ConfigurationUserLevel.None) and hands its
        /// appSettings to IDO_App_GP. It returns false only when that read reports failure;
        /// exceptions from OpenExeConfiguration reach OnStart's outer catch.
        /// </summary>
        public bool ReadAppConfig()
        {
            bool retVal = true;
            System.Configuration.Configuration config = System.Configuration.ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (IDO_App_GP.ReadFromAppSettingSection(config.AppSettings)!=true)
            {
                EventLog myLog = new EventLog("Application");
                myLog.Source = ServiceName;
                myLog.WriteEntry(String.Format("Failed to read the application setting from the config file!\n" +
                 "The service has to be restarted after the issue was fixed."));
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Uses the configured log path if one is set. Otherwise it logs under
        /// CommonApplicationData\GALVAVAN\S7A\OPCUAServer\Logs. The result is the return value of
        /// the first log write, so a logger that cannot write reports false.
        /// </summary>
        public bool InitErrorlogger()
        {
            bool retVal = true;
            try
            {
                string LogFilePath = "";
                if (!String.IsNullOrEmpty(IDO_App_GP.LogFilePath))
                {
                    LogFilePath = IDO_App_GP.LogFilePath;
                }
                else
                {
                    LogFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                    LogFilePath = Path.Combine(LogFilePath, @"GALVAVAN", @"S7A");
                    LogFilePath = Path.Combine(LogFilePath, @"OPCUAServer", @"Logs");
                }
                // Only a LogFilePer of exactly "Hour" (case-sensitive) passes true; any other
                // value, including null, passes false.
                errorLogger = new CErrorLogger(OPCUAServerServiceProcessID,LogFilePath, IDO_App_GP.LogFilesMax,
                                                (IDO_App_GP.LogFilePer == "Hour") ? true : false);
                logFlags = IDO_App_GP.LogFlags;
                retVal = errorLogger.LogInformation(@"Logger Started");

            }
            catch (Exception e)
            {
                EventLog myLog = new EventLog("Application");
                myLog.Source = ServiceName;
                myLog.WriteEntry(String.Format(" Runtime error '{0}' during initialization of the error logger!\n" +
                 "The service has to be restarted after the issue was fixed.", e.StackTrace));
                retVal = false;
            }
            return retVal;
        }

        /// <summary>
        /// Replaces the queue created in OnStart with a new one, then builds CBackgroundThreads
        /// around this service. On failure backgroundThreads is null and false is returned, so
        /// OnStart posts no start request.
        /// </summary>
        private bool StarteBackgroundThreads()
        {
            bool retVal = true;

            try
            {
                forgroundMessageQueue = new CBackgroundThreads.CThreadMessageQueue();
                backgroundThreads = new CBackgroundThreads(this);
            }

            catch (Exception ex)
            {
                Logger.LogException(ex);
                Write2LogViewer(ELOG_ENTRY_TYPES.error, @"Unable to start the worker threads! See log file for detailed error description.");
                EventLog myLog = new EventLog("Application");
                myLog.Source = ServiceName;
                myLog.WriteEntry(String.Format(" Runtime error '{0}' during start of worker threads!\n" +
                 "The service has to be restarted after the issue was fixed.", ex.StackTrace));
                backgroundThreads = null;
                retVal = false;
            }
            return retVal;
        }
        /// <summary>
        /// Writes log messages to the Log view and to the log file.
        /// Messages are buffered until a log view handler is attached.
        /// </summary>
        /// <param name="type"> type of the message </param>
        /// <param name="logText"> text of the log message</param>
        public void Write2LogViewer(ELOG_ENTRY_TYPES type, string logText)
        {
            try
            {
                // pass the messages from the buffer and eliminate it
                // after that we need to clear the buffer
                if (NewLogViewerMessageEvent != null)
                {
                    // Buffered entries are replayed in their original order, with the type stored
                    // as ushort cast back to ELOG_ENTRY_TYPES.
                    foreach (CLogMessageBufferElement msg in m_logViewerMainEventBuffer)
                    {
                        NewLogViewerMessageEvent(this,
                                    new CNewLogViewerMessageEventEventArgs((ELOG_ENTRY_TYPES)msg.MtcServerMessageType,
                                                                           msg.MtcServerMessage));
                    }
                    // Clearing after the replay means each buffered message reaches the handlers
                    // only once.
                    m_logViewerMainEventBuffer.Clear();
                    // after message reading complete normally - we have to send new log message
                    NewLogViewerMessageEvent(this, new CNewLogViewerMessageEventEventArgs(type, logText));
                }
                else
                {
                    // add messages to the buffer
                    if (m_logViewerMainEventBuffer.Count >= LOG_BUFFER_MAX_COUNT)
                    {
                        // With 5000 entries already held, the 5001st message removes the oldest,
                        // so the buffer never exceeds 5000.
                        m_logViewerMainEventBuffer.RemoveAt(0);
                    }
                    m_logViewerMainEventBuffer.Add(new CLogMessageBufferElement(null,logText,(ushort)type));
                }

                // protocol the stuff
                switch (type)
                {
                    // Every message reaches the log file whether or not a viewer handler is
                    // attached.
                    case ELOG_ENTRY_TYPES.information:
                        Logger.LogInformation(logText);
                        break;
                    case ELOG_ENTRY_TYPES.warning:
                        Logger.LogWarning(logText);
                        break;
                    case ELOG_ENTRY_TYPES.error:
                        Logger.LogError(logText);
                        break;
                    // the following types are not valid for use with CLogger but if somebody misuses it
                    // we use Log(CLogger)Method to print it into the logfile
                    default:
                        // Any other enum value is written through the generic Log method.
                        Logger.Log(logText);
                        break;
                }
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
            }
        }
    }

    /// <summary>
    /// Carries one log message and its type to subscribers; both are fixed at construction.
    /// </summary>
    public class CNewLogViewerMessageEventEventArgs : EventArgs
    {
        private ELOG_ENTRY_TYPES messageType;
        private string message;
        public CNewLogViewerMessageEventEventArgs(ELOG_ENTRY_TYPES messageType, string message)
        {
            this.messageType = messageType;
            this.message = message;
        }
        public bool Handled { get; set; }
        public string Message { get { return message; } }
        public ELOG_ENTRY_TYPES MessageType { get { return messageType; } }
    }
}
