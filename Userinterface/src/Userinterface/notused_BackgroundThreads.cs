/*
 * Provides two mutex-guarded FIFO queues and the two worker threads that drain them. Producers
 * call Add, which appends an item and sets a manual-reset event. Each worker polls that event
 * every 100 ms, resets it, then removes items one at a time until the queue is empty. The online
 * thread takes requests from the main form's StatisticsRequestQueue, runs the object's fetch or
 * reset and passes the object to the requesting form through IFormUpdate. The message thread
 * splits raw server messages into level and text for the form's log viewer. Stop ends both loops
 * by assigning the stop events they watch and then waiting for each one to be set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using S7AClassLibrary;
using Telerik.WinControls.UI;
using System.Threading;

namespace Userinterface
{
    /// <summary>
    /// Producers call Add and the online thread calls Remove; the event stays signalled until the
    /// consumer resets it.
    /// </summary>
    public class OnlineThreadRequestQueue
    {
        public class OnlineRequest
        {
            /// <summary>
            /// Selects which fetch state the online thread enters; the value is also passed back to
            /// the form in UpdateFormWithData.
            /// </summary>
            public enum OnlineRequestType
            {
                OpenConfigurationFile = 0,
                ReadOnlineStateProperties,
                ReadStatistics,
                ReadAccessBitmap,
                ResetStatistics,
                ReadQueueLoad
            };
            /// <summary>
            /// Passed unchanged to UpdateFormWithData; it is nullable, so a request can carry no
            /// option at all.
            /// </summary>
            public enum OnlineRequestOption
            {
                None = 0,
                BeginUpdate = 1,
                EndUpdate = 2
            };
            public OnlineRequestType type;
            /// <summary>
            /// The object to query and the form that receives it afterwards; for ResetStatistics
            /// the form is not read.
            /// </summary>
            public CS7AObjectBase backgroundObject;
            public RadForm objectForm;
            public OnlineRequestOption? option;
            /// <summary>
            /// The online thread reads this only for OpenConfigurationFile, as the argument to
            /// CS7ADrv.OpenConfigurationFile.
            /// </summary>
            public string parameter;
            public OnlineRequest(OnlineRequestType _direction, CS7AObjectBase _backgroundObject, RadForm _objectForm, OnlineRequestOption? _option=null, string _parameter=null)
            {
                type = _direction;
                backgroundObject = _backgroundObject;
                objectForm = _objectForm;
                option = _option;
                parameter = _parameter;
            }
        }
        private List<OnlineRequest> queue;
        /// <summary>
        /// Guards the list between producer threads and the consumer; each method that changes the
        /// list holds the mutex for the whole change.
        /// </summary>
        private Mutex mtx;
        /// <summary>
        /// Manual-reset: the event stays set after Add until the consumer calls Reset, so a request
        /// added while the worker is busy is still seen at the next wait.
        /// </summary>
        private EventWaitHandle eventHandle;
        public OnlineThreadRequestQueue()
        {
            queue = new List<OnlineRequest>();
            mtx = new Mutex();
            eventHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
        }
        public int Count
        {
            get { return queue.Count; }
        }
        public EventWaitHandle EventHandle
        {
            get { return eventHandle; }
        }
        /// <summary>
        /// Discards pending entries without touching the event, so a worker that wakes finds an
        /// empty queue and goes back to waiting.
        /// </summary>
        public void Clear()
        {
            mtx.WaitOne();
            queue.Clear();
            mtx.ReleaseMutex();
        }
        public void Add(OnlineRequest req)
        {
            mtx.WaitOne();
            queue.Add(req);
            // The event is set while the lock is held, so the item is already in the list when a
            // waiting worker wakes.
            eventHandle.Set();
            mtx.ReleaseMutex();
        }

        /// <summary>
        /// Takes the oldest entry first (FIFO). An empty queue returns null instead of throwing,
        /// and the event is left unchanged.
        /// </summary>
        public OnlineRequest Remove()
        {
            OnlineRequest retVal = null;
            mtx.WaitOne();
            if (queue.Count > 0)
            {
                retVal = (OnlineRequest)queue[0];
                queue.RemoveAt(0);
            }
            mtx.ReleaseMutex();
            return retVal;
        }

    }

    /// <summary>
    /// Built the same way as OnlineThreadRequestQueue, but holds raw text messages from the OLE
    /// server.
    /// </summary>
    public class COLEServerMessageIndicationQueue
    {
        public class COLEServerMessageIndication
        {
            public string rawMessage;
            public COLEServerMessageIndication(string _rawMessage)
            {
                rawMessage = _rawMessage;
            }
        }
        private List<COLEServerMessageIndication> queue;
        private Mutex mtx;
        private EventWaitHandle eventHandle;
        /// <summary>
        /// The event starts unsignalled, so the worker waits until the first Add.
        /// </summary>
        public COLEServerMessageIndicationQueue()
        {
            queue = new List<COLEServerMessageIndication>();
            mtx = new Mutex();
            eventHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
        }
        public int Count
        {
            get { return queue.Count; }
        }
        public EventWaitHandle EventHandle
        {
            get { return eventHandle; }
        }
        public void Clear()
        {
            mtx.WaitOne();
            queue.Clear();
            mtx.ReleaseMutex();
        }
        public void Add(COLEServerMessageIndication indMsg)
        {
            mtx.WaitOne();
            queue.Add(indMsg);
            eventHandle.Set();
            mtx.ReleaseMutex();
        }

        public COLEServerMessageIndication Remove()
        {
            COLEServerMessageIndication retVal = null;
            mtx.WaitOne();
            if (queue.Count > 0)
            {
                retVal = (COLEServerMessageIndication)queue[0];
                queue.RemoveAt(0);
            }
            mtx.ReleaseMutex();
            return retVal;
        }

    }


    /**
    * Class BackgroundThreads
    * ***************************************************************************
    * Startet die Hintergrund-Threads für Online-Anfragen und OLE-Server-Meldungen.
    **/
    public class BackgroundThreads
    {
        /// <summary>
        /// On each pass the loop runs one state and then checks for a stop request.
        /// </summary>
        private enum OnlineThreadStates
        {
            OS_WarteAufNaechstenRequest = 0,
            OS_HoleRequestAusQueue,
            OS_OpenConfiguration,
            OS_HoleOnlineStateWerte,
            OS_HoleStatisticsWerte,
            OS_HoleAccessBitmap,
            OS_HoleCurrentQueueLoad,
            OS_LöscheStatisticsWerte,
            OS_SendeWerteAnForm,
            OS_Fehler,
            OS_Ende
        }
        /// <summary>
        /// OSMTS_HoleMessageAusQueue repeats until the queue is empty, then the thread returns to
        /// OSMTS_Wait.
        /// </summary>
        private enum OLEServerMessageThreadStates
        {
            OSMTS_Wait = 0,
            OSMTS_HoleMessageAusQueue,
            OSMTS_Error,
            OSMTS_End
        }
        const int CONST_UPDATE_TIMEOUT = 15; // Sekunden
        private RadFormMain parent;
        private CErrorLogger logger;

        /// <summary>
        /// Null while the threads run. Stop assigns a new event, which each loop reads as the
        /// request to end, and the thread sets that event when it leaves its loop.
        /// </summary>
        private ManualResetEvent stoppedOLEServerMessageThreadEvent;
        private ManualResetEvent stoppedOnlineThreadEvent;

        private Thread oleServerMessageThread;
        private Thread onlineThread;

        /// <summary>
        /// Created on the message thread itself, so it is null until that thread has started;
        /// CLogViewerServer.SendLogMessage checks for that.
        /// </summary>
        private COLEServerMessageIndicationQueue oleServerMessageIndicationQueue;
        public COLEServerMessageIndicationQueue OleServerMessageIndicationQueue
        { get { return oleServerMessageIndicationQueue; } }

        /**
        * Konstruktor
        * ********************
        * Startet den OLE-Server-Meldungs-Thread und den Online-Thread, der die
        * Anforderungen aus der Queue abarbeitet und die Werte in die jeweilige Form einträgt.
        **/
        public BackgroundThreads(RadFormMain pForm)
        {
            // parent is assigned before either thread starts, because both threads use it right
            // away.
            parent = pForm;
            logger = pForm.Logger;
            oleServerMessageThread = new Thread(this.OLEServerMessage_Thread);
            oleServerMessageThread.Start();

            // The online thread reads parent.StatisticsRequestQueue, which the form owns, and
            // idles while that queue is null.
            onlineThread = new Thread(this.OLEClientThread);
            onlineThread.Start();
        }
        /**
        * Stop
        * ***********************
        * Beendet den Online-Thread und den OLE-Server-Meldungs-Thread
        **/
        public void Stop()
        {
            // The online thread is stopped first. Its loop sees the non-null event after its
            // current step and sets it, and this wait returns then or after 6 seconds, whichever
            // comes first.
            stoppedOnlineThreadEvent = new ManualResetEvent(false);
            stoppedOnlineThreadEvent.WaitOne(6000, true);
            stoppedOnlineThreadEvent.Close();
            stoppedOnlineThreadEvent = null;

            // The message thread is then stopped the same way, so Stop blocks for at most about 12
            // seconds in total.
            stoppedOLEServerMessageThreadEvent = new ManualResetEvent(false);
            stoppedOLEServerMessageThreadEvent.WaitOne(6000, true);
            stoppedOLEServerMessageThreadEvent.Close();
            stoppedOLEServerMessageThreadEvent = null;
        }

        /// <summary>
        /// A request normally runs wait, take from queue, fetch state, send to form, then take the
        /// next. A failure in any step passes through OS_Fehler, which reports it and returns to
        /// waiting.
        /// </summary>
        private void OLEClientThread()
        {
            OnlineThreadStates state = OnlineThreadStates.OS_WarteAufNaechstenRequest;
            string errorText = String.Empty;

            OnlineThreadRequestQueue.OnlineRequest req = null;
            CS7AObjectBase backgroundObject = null;
            RadForm objectForm = null;
            string backgroundObjectParameter = @"";

            try
            {
                // The loop condition is the only exit; the stop check at the end of each pass
                // moves the state to OS_Ende.
                while (state != OnlineThreadStates.OS_Ende) // falls der übergeordnete Thread den Stopevent setzt, wird der Thread beendet
                {
                    try
                    {
                        switch (state)
                        {
                            case OnlineThreadStates.OS_WarteAufNaechstenRequest:
                                // The 100 ms timeout keeps the loop turning, so a stop request is
                                // seen even when no requests arrive. The queue may still be null
                                // while the form starts up.
                                if ((parent.StatisticsRequestQueue != null) && parent.StatisticsRequestQueue.EventHandle.WaitOne(100))
                                {
                                    // The event is reset before the queue is drained, so a request
                                    // added after this point sets it again and is not missed once
                                    // the queue looks empty.
                                    parent.StatisticsRequestQueue.EventHandle.Reset();
                                    state = OnlineThreadStates.OS_HoleRequestAusQueue;
                                }
                                break;
                            case OnlineThreadStates.OS_HoleRequestAusQueue:
                                // Reached after a wakeup and after each finished request, so
                                // queued requests are handled one after another before the thread
                                // waits again.
                                if (parent.StatisticsRequestQueue.Count > 0)
                                {
                                    // The request's object and form are copied to locals because
                                    // the fetch and send states run in later passes of the loop.
                                    req = parent.StatisticsRequestQueue.Remove();
                                    // prüfe die Art der Anforderung
                                    switch (req.type)
                                    {
                                        // Konfigurationsdatei einlesen
                                        case OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.OpenConfigurationFile:
                                            {
                                                backgroundObject = req.backgroundObject;
                                                objectForm = req.objectForm;
                                                backgroundObjectParameter = req.parameter;
                                                state = OnlineThreadStates.OS_OpenConfiguration;
                                            }
                                            break;
                                        // Objektstates
                                        case OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadOnlineStateProperties:
                                            {
                                                backgroundObject = req.backgroundObject;
                                                objectForm = req.objectForm;
                                                state = OnlineThreadStates.OS_HoleOnlineStateWerte;
                                            }
                                            break;
                                        // Statisikdaten
                                        case OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadStatistics:
                                            {
                                                backgroundObject = req.backgroundObject;
                                                objectForm = req.objectForm;
                                                state = OnlineThreadStates.OS_HoleStatisticsWerte;
                                            }
                                            break;
                                        // Zugriffsbitmaske
                                        case OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadAccessBitmap:
                                            {
                                                backgroundObject = req.backgroundObject;
                                                objectForm = req.objectForm;
                                                state = OnlineThreadStates.OS_HoleAccessBitmap;
                                            }
                                            break;
                                        // aktuelle Queue-Last
                                        case OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadQueueLoad:
                                            {
                                                backgroundObject = req.backgroundObject;
                                                objectForm = req.objectForm;
                                                state = OnlineThreadStates.OS_HoleCurrentQueueLoad;
                                            }
                                            break;
                                        // ResetStatisticsRequest
                                        case OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ResetStatistics:
                                            {
                                                // Reset takes no form: after resetting, the thread
                                                // goes straight on to the next request without
                                                // updating any form.
                                                backgroundObject = req.backgroundObject;
                                                state = OnlineThreadStates.OS_LöscheStatisticsWerte;
                                            }
                                            break;
                                        // Any other type goes back to waiting, and entries still
                                        // queued are taken at the next signal of the event.
                                        default:
                                            state = OnlineThreadStates.OS_WarteAufNaechstenRequest;
                                            break;
                                    }

                                }
                                else
                                {
                                    state = OnlineThreadStates.OS_WarteAufNaechstenRequest;
                                }
                                break;
                            // Only a CS7ADrv can open a configuration file; any other object type,
                            // or a null object, counts as a failure.
                            case OnlineThreadStates.OS_OpenConfiguration:
                                try
                                {
                                    if (backgroundObject != null)
                                    {
                                        if (backgroundObject is CS7ADrv)
                                        {
                                            (backgroundObject as CS7ADrv).OpenConfigurationFile(backgroundObjectParameter);
                                            state = OnlineThreadStates.OS_SendeWerteAnForm;
                                        }
                                        else
                                        {
                                            state = OnlineThreadStates.OS_Fehler;
                                        }
                                    }
                                    else
                                    {
                                        state = OnlineThreadStates.OS_Fehler;
                                    }
                                }
                                catch (Exception E)
                                {
                                    parent.Logger.LogException(E, String.Empty);
                                    parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.error, String.Format("Online Thread: Exception! See Log File for detailed information"));
                                    state = OnlineThreadStates.OS_Fehler;
                                }
                                break;
                            case OnlineThreadStates.OS_HoleOnlineStateWerte:
                                try
                                {
                                    if (backgroundObject != null)
                                    {
                                        // The online state is read only while the main form still
                                        // finds the object by its DrvObjectID; an object that is
                                        // no longer found is reported as failed instead of being
                                        // queried.
                                        if (parent.GetObjectByID(backgroundObject.DrvObjectID) != null)
                                        {
                                            backgroundObject.GetPropertyValues("OnlineState");
                                            state = OnlineThreadStates.OS_SendeWerteAnForm;
                                        }
                                        else
                                        {
                                            state = OnlineThreadStates.OS_Fehler;
                                        }
                                    }
                                    else
                                    {
                                        state = OnlineThreadStates.OS_Fehler;
                                    }
                                }
                                catch (Exception E)
                                {
                                    parent.Logger.LogException(E, String.Empty);
                                    parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.error, String.Format("Online Thread: Exception! See Log File for detailed information"));
                                    state = OnlineThreadStates.OS_Fehler;
                                }
                                break;
                            case OnlineThreadStates.OS_HoleStatisticsWerte:
                                try
                                {
                                    // Each fetch state asks the object for one named group
                                    // (Statistics, AccessBitmap or QueueLoad) and then passes that
                                    // same object to the form.
                                    if (backgroundObject != null)
                                    {
                                        backgroundObject.GetPropertyValues("Statistics");
                                        state = OnlineThreadStates.OS_SendeWerteAnForm;
                                    }
                                    else
                                    {
                                        state = OnlineThreadStates.OS_Fehler;
                                    }
                                }
                                catch (Exception E)
                                {
                                    parent.Logger.LogException(E, String.Empty);
                                    parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.error, String.Format("Online Thread: Exception! See Log File for detailed information"));
                                    state = OnlineThreadStates.OS_Fehler;
                                }
                                break;
                            case OnlineThreadStates.OS_HoleAccessBitmap:
                                try
                                {
                                    if (backgroundObject != null)
                                    {
                                        backgroundObject.GetPropertyValues("AccessBitmap");
                                        state = OnlineThreadStates.OS_SendeWerteAnForm;
                                    }
                                    else
                                    {
                                        state = OnlineThreadStates.OS_Fehler;
                                    }
                                }
                                catch (Exception E)
                                {
                                    parent.Logger.LogException(E, String.Empty);
                                    parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.error, String.Format("Online Thread: Exception! See Log File for detailed information"));
                                    state = OnlineThreadStates.OS_Fehler;
                                }
                                break;
                            case OnlineThreadStates.OS_HoleCurrentQueueLoad:
                                try
                                {
                                    if (backgroundObject != null)
                                    {
                                        backgroundObject.GetPropertyValues("QueueLoad");
                                        state = OnlineThreadStates.OS_SendeWerteAnForm;
                                    }
                                    else
                                    {
                                        state = OnlineThreadStates.OS_Fehler;
                                    }
                                }
                                catch (Exception E)
                                {
                                    parent.Logger.LogException(E, String.Empty);
                                    parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.error, String.Format("Online Thread: Exception! See Log File for detailed information"));
                                    state = OnlineThreadStates.OS_Fehler;
                                }
                                break;
                            // Runs on this worker thread, not the UI thread. objectForm must
                            // implement IFormUpdate; an exception here is caught by the loop's
                            // outer catch, which returns to waiting.
                            case OnlineThreadStates.OS_SendeWerteAnForm:
                                ((IFormUpdate)objectForm).UpdateFormWithData(backgroundObject, @req.type, req.option);
                                // Goes back to the queue to pick up the next request before
                                // waiting again.
                                state = OnlineThreadStates.OS_HoleRequestAusQueue;
                                break;
                            case OnlineThreadStates.OS_LöscheStatisticsWerte:
                                try
                                {
                                    // When the object is null the request is reported as failed,
                                    // like in the other states.
                                    if (backgroundObject != null)
                                    {
                                        backgroundObject.ResetPropertyValues("Statistics");
                                        state = OnlineThreadStates.OS_HoleRequestAusQueue;
                                    }
                                    else
                                    {
                                        state = OnlineThreadStates.OS_Fehler;
                                    }
                                }
                                catch (Exception E)
                                {
                                    parent.Logger.LogException(E, String.Empty);
                                    parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.error, String.Format("Online Thread: Exception! See Log File for detailed information"));
                                    state = OnlineThreadStates.OS_Fehler;
                                }
                                break;

                            // Every failure ends here: a general error line is written and the
                            // thread waits, so requests still queued are handled at the next
                            // signal of the event.
                            case OnlineThreadStates.OS_Fehler:
                                errorText = String.Format("Online Thread: Statistics request failed! See Log File for detailed information");
                                parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.error, errorText);
                                state = OnlineThreadStates.OS_WarteAufNaechstenRequest;
                                break;
                        }
                        // Checked after every step, so a stop request ends the loop after at most
                        // one step or one 100 ms wait.
                        if (stoppedOnlineThreadEvent != null)
                        {
                            state = OnlineThreadStates.OS_Ende;
                        }
                    }
                    catch (System.Exception E)
                    {
                        parent.Logger.LogException(E, String.Empty);
                        parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.error, "Online Thread: Exception! See Log File for detailed information");
                        state = OnlineThreadStates.OS_WarteAufNaechstenRequest;
                    }
                }
                // Tells Stop that this loop has ended.
                stoppedOnlineThreadEvent.Set();
                parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.information, "Online Thread terminated");
            }
            catch (System.Exception E)
            {
                parent.Logger.LogException(E, String.Empty);
                parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.error, "Online Thread: Exception! See Log File for detailed information");
            }
        }

        /// <summary>
        /// Passes server messages to the log viewer until Stop. Unlike the online thread, this
        /// thread owns its queue and creates it on start.
        /// </summary>
        private void OLEServerMessage_Thread()
        {
            int cnt = 0;
            oleServerMessageIndicationQueue = new COLEServerMessageIndicationQueue();
            OLEServerMessageThreadStates state = OLEServerMessageThreadStates.OSMTS_Wait;

            try
            {
                while (state != OLEServerMessageThreadStates.OSMTS_End) // falls der übergeordnete Thread den Stopevent setzt, wird der Thread beendet
                {
                    try
                    {
                        switch (state)
                        {
                            case OLEServerMessageThreadStates.OSMTS_Wait:
                                // Uses the same 100 ms poll and early reset as the online thread.
                                if ((oleServerMessageIndicationQueue != null) && oleServerMessageIndicationQueue.EventHandle.WaitOne(100))
                                {
                                    oleServerMessageIndicationQueue.EventHandle.Reset();
                                    state = OLEServerMessageThreadStates.OSMTS_HoleMessageAusQueue;
                                }
                                break;
                            case OLEServerMessageThreadStates.OSMTS_HoleMessageAusQueue:
                                if (oleServerMessageIndicationQueue.Count > 0)
                                {
                                    COLEServerMessageIndicationQueue.COLEServerMessageIndication remMsg = oleServerMessageIndicationQueue.Remove();
                                    // A null message or empty text is dropped, but it still counts
                                    // toward the pause below.
                                    if ((remMsg != null) && (!String.IsNullOrEmpty(remMsg.rawMessage)))
                                    {
                                        RadFormMain.LOG_ENTRY_TYPES type = RadFormMain.LOG_ENTRY_TYPES.information;
                                        string message = @"";
                                        // The expected format is level;field;text with exactly
                                        // three parts, and the middle part is ignored. For
                                        // example, "2;x;Timeout" is shown as an error with the
                                        // text Timeout. Text that itself contains a semicolon
                                        // gives more than three parts, so it is written as
                                        // information with empty text.
                                        string[] strList = remMsg.rawMessage.Split(';');
                                        if (strList.GetLength(0) == 3)
                                        {
                                            // Levels 0 to 6 map to information, warning, error,
                                            // fatal and debug1 to debug3; any other code keeps
                                            // information.
                                            switch (strList[0])
                                            {
                                                case "0":
                                                    type = RadFormMain.LOG_ENTRY_TYPES.information;
                                                    break;
                                                case "1":
                                                    type = RadFormMain.LOG_ENTRY_TYPES.warning;
                                                    break;
                                                case "2":
                                                    type = RadFormMain.LOG_ENTRY_TYPES.error;
                                                    break;
                                                case "3":
                                                    type = RadFormMain.LOG_ENTRY_TYPES.fatal;
                                                    break;
                                                case "4":
                                                    type = RadFormMain.LOG_ENTRY_TYPES.debug1;
                                                    break;
                                                case "5":
                                                    type = RadFormMain.LOG_ENTRY_TYPES.debug2;
                                                    break;
                                                case "6":
                                                    type = RadFormMain.LOG_ENTRY_TYPES.debug3;
                                                    break;
                                            }
                                            message = strList[2];
                                        }
                                        // Malformed messages still produce a log viewer entry,
                                        // with information level and empty text.
                                        parent.Write2LogViewer(type, message);
                                    }
                                    // After every 20 messages the thread pauses 20 ms, so a long
                                    // backlog is written in slices rather than in one tight loop.
                                    cnt++;
                                    if (cnt % 20 == 0)
                                    { Thread.Sleep(20); }


                                }
                                else
                                { state = OLEServerMessageThreadStates.OSMTS_Wait; }
                                break;
                            case OLEServerMessageThreadStates.OSMTS_Error:
                                string errorText = String.Format("OLE Server Message Thread: Failed! See Log File for detailed information");
                                parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.error, errorText);
                                state = OLEServerMessageThreadStates.OSMTS_Wait;
                                break;
                        }
                        // Same stop check as the online thread; Stop ends this thread after the
                        // online one.
                        if (stoppedOLEServerMessageThreadEvent != null)
                        {
                            state = OLEServerMessageThreadStates.OSMTS_End;
                        }
                    }
                    catch (Exception E)
                    {
                        parent.Logger.LogException(E, String.Empty);
                        parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.error, "OLE Server Message Thread: Exception! See Log File for detailed information");
                        state = OLEServerMessageThreadStates.OSMTS_Wait;
                    }
                }
                // Tells Stop that this thread has left its loop.
                stoppedOLEServerMessageThreadEvent.Set();
                parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.information, "OLE Server Message Thread terminated");
            }
            catch (Exception E)
            {
                parent.Logger.LogException(E, String.Empty);
                parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.error, "OLE Server Message Thread: Exception! See Log File for detailed information");
            }
        }

    }
}
