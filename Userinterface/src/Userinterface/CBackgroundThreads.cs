/*
 * Runs two background worker threads, each looping as a small state machine. One drains a request
 * queue, asks a driver object to open a configuration or read or reset values, and hands results
 * to the requesting form through IFormUpdate. The other drains a message queue, splits each
 * semicolon-separated message into a log level and text, and writes it to the log viewer. The
 * message thread creates both queues when it starts, so the queue properties can return null
 * before that. Stop signals shutdown by assigning a ManualResetEvent per thread, which the loop
 * sees after its current step before ending and setting the event.
 */
namespace Userinterface
{
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using ICSErrorLogger;
    using S7AClassLibrary;
    using Telerik.WinControls.UI;
    using static Userinterface.CS7ADrvThreadMsgQueueRequests;
    using static Userinterface.CS7ADrvThreadMsgQueueRequests.COnlineRequest;

    public class CBackgroundThreads
    {
        /// <summary>
        /// Seconds; the request thread turns this into its 15-second timeOut span.
        /// </summary>
        const int CONST_UPDATE_TIMEOUT = 15;
        /// <summary>
        /// Request-thread states: the wait state polls the queue event, the fetch state takes one
        /// request and picks an action state, and most read states pass through the send-to-form
        /// state before fetching again. The error state logs and returns to waiting, and OS_Ende
        /// leaves the loop.
        /// </summary>
        enum EOnlineThreadStates
        {
            OS_WarteAufNaechstenRequest,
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
        };

        /// <summary>
        /// Message-thread states: OSMTS_Wait polls the queue event, OSMTS_HoleMessageAusQueue
        /// drains the queue, and OSMTS_End leaves the loop.
        /// </summary>
        enum EOLEServerMessageThreadStates
        {
            OSMTS_Wait,
            OSMTS_HoleMessageAusQueue,
            OSMTS_Error,
            OSMTS_End
        };

        /// <summary>
        /// Both threads are created and started in the constructor and run until Stop is called.
        /// </summary>
        Thread s7aDrvThread_MessageServer;
        Thread s7aDrvThread_RequestClient;

        /// <summary>
        /// A null event means the matching thread keeps running; Stop assigns a new event as the
        /// stop signal, and the thread sets it when its loop has ended.
        /// </summary>
        ManualResetEvent stoppedEvent_MessageServer = null;
        ManualResetEvent stoppedEvent_RequestClient = null;

        /// <summary>
        /// Both queues are assigned by the message server thread when it starts, not by the
        /// constructor; the request thread and outside producers reach them through the properties
        /// below.
        /// </summary>
        CS7ADrvThreadMsgQueueRequests s7aDrvThreadMsgQueueRequests;
        CS7ADrvThreadMsgQueueMessages s7aDrvThreadMsgQueueMessages;


        /// <summary>
        /// The message server is started first, but the threads run concurrently, so the request
        /// thread may poll before the queues exist; its null check in the wait state covers that.
        /// </summary>
        public CBackgroundThreads()
        {
            s7aDrvThread_MessageServer = new Thread(new ThreadStart(S7ADrvThread_MessageServer_Fnc));
            s7aDrvThread_MessageServer.Start();

            s7aDrvThread_RequestClient = new Thread(new ThreadStart(S7ADrvThread_RequestClient_Fnc));
            s7aDrvThread_RequestClient.Start();
        }

        /// <summary>
        /// Methode, um die Hintergrund-Threads anzuhalten
        /// </summary>
        public void Stop()
        {
            //
            // Request Thread
            //
            stoppedEvent_RequestClient = new ManualResetEvent(false);
            // The worker only sees this event after finishing its current step, which in the wait
            // state takes at most about 100 ms.
            CErrorLogger.LogDebug1("Stop(): Request Client Event created");
            // Waits at most 6 seconds; if the thread has not set the event by then, Stop carries
            // on regardless.
            stoppedEvent_RequestClient.WaitOne(6000, true);
            stoppedEvent_RequestClient.Close();
            CErrorLogger.LogDebug1("Stop(): Request Client Event closed");
            stoppedEvent_RequestClient = null;

            //
            // Message Server
            //
            stoppedEvent_MessageServer = new ManualResetEvent(false);
            // The message server is stopped second, only after the request thread has ended or the
            // 6-second wait has run out.
            CErrorLogger.LogDebug1("Stop(): Message Server Event created");
            stoppedEvent_MessageServer.WaitOne(6000, true);
            stoppedEvent_MessageServer.Close();
            CErrorLogger.LogDebug1("Stop(): Message Server Event closed");
            stoppedEvent_MessageServer = null;
        }

        /// <summary>
        /// Background-Thread, der die Online-Statistics-QUeue im S7ADrvThreadMsgQueueRequests überwacht
        /// und damit Status-Statistics anfordert
        /// </summary>
        void S7ADrvThread_RequestClient_Fnc()
        {
            // Starts waiting; all request data is carried between states in the locals below
            // across loop iterations.
            EOnlineThreadStates state = EOnlineThreadStates.OS_WarteAufNaechstenRequest;
            DateTime timeStamp;
            TimeSpan delayTime = new TimeSpan();
            string msg = string.Empty;
            // Holds the current request; the send-to-form state reads its Type and Option, so it
            // must still be the request fetched before the action state ran.
            COnlineRequest r = null;
            // The fetch state copies the target object, list, form and parameter here from the
            // request so the following action state can use them.
            CS7AObjectBase bobj = null;
            List<CS7AObjectBase> objects = null;
            RadForm senderForm = null;
            string parameter = "";
            TimeSpan timeOut = new TimeSpan(0, 0, CONST_UPDATE_TIMEOUT);
            DateTime deltaT = DateTime.MinValue;

            List<CS7AObjectBase> cs7aDrv = new List<CS7AObjectBase>();

            try
            {
                timeStamp = DateTime.Now;
                delayTime = new TimeSpan(0, 0, 1);

                while (!(state == EOnlineThreadStates.OS_Ende))
                {
                    // Per-step guard: an exception in any state is logged and the machine goes
                    // back to waiting instead of ending the thread.
                    try
                    {
                        switch (state)
                        {
                            case EOnlineThreadStates.OS_WarteAufNaechstenRequest:
                                // The null check covers the time before the message thread has
                                // created the queue. The 100 ms timeout makes the wait return
                                // false regularly, so the stop check below runs even when no
                                // requests arrive.
                                if (s7aDrvThreadMsgQueueRequests != null && s7aDrvThreadMsgQueueRequests.EventHandle.WaitOne(100))
                                {
                                    // Reset before draining: requests enqueued later set the event
                                    // again, and requests already queued are taken by the Count
                                    // check in the fetch state.
                                    s7aDrvThreadMsgQueueRequests.EventHandle.Reset();
                                    state = EOnlineThreadStates.OS_HoleRequestAusQueue;
                                }
                                break;

                            case EOnlineThreadStates.OS_HoleRequestAusQueue:
                                // Takes one request per pass; most action states return here, so
                                // queued requests are handled one after another until Count is
                                // zero and the thread waits again.
                                if (s7aDrvThreadMsgQueueRequests.Count > 0)
                                {
                                    r = s7aDrvThreadMsgQueueRequests.Remove();

                                    // The request type selects the action state and which request
                                    // fields are copied.
                                    switch (r.Type)
                                    {
                                        case EOnlineRequestType.OpenConfigurationFile:
                                            bobj = r.BackgroundObject;
                                            senderForm = r.ObjectForm;
                                            parameter = r.Parameter;
                                            state = EOnlineThreadStates.OS_OpenConfiguration;
                                            break;
                                        case EOnlineRequestType.ReadOnlineStateProperties:
                                            bobj = r.BackgroundObject;
                                            objects = r.BackgroundObjects;
                                            senderForm = r.ObjectForm;
                                            state = EOnlineThreadStates.OS_HoleOnlineStateWerte;
                                            break;
                                        case EOnlineRequestType.ReadStatistics:
                                            bobj = r.BackgroundObject;
                                            senderForm = r.ObjectForm;
                                            state = EOnlineThreadStates.OS_HoleStatisticsWerte;
                                            break;
                                        case EOnlineRequestType.ReadAccessBitmap:
                                            bobj = r.BackgroundObject;
                                            senderForm = r.ObjectForm;
                                            state = EOnlineThreadStates.OS_HoleAccessBitmap;
                                            break;
                                        case EOnlineRequestType.ReadQueueLoad:
                                            bobj = r.BackgroundObject;
                                            senderForm = r.ObjectForm;
                                            state = EOnlineThreadStates.OS_HoleCurrentQueueLoad;
                                            break;
                                        // A reset carries no form, so no form update follows it.
                                        case EOnlineRequestType.ResetStatistics:
                                            bobj = r.BackgroundObject;
                                            state = EOnlineThreadStates.OS_LöscheStatisticsWerte;
                                            break;
                                        // Unknown request types are dropped and the thread goes
                                        // back to waiting.
                                        default:
                                            state = EOnlineThreadStates.OS_WarteAufNaechstenRequest;
                                            break;
                                    }
                                }
                                else
                                {
                                    state = EOnlineThreadStates.OS_WarteAufNaechstenRequest;
                                }
                                break;


                            case EOnlineThreadStates.OS_OpenConfiguration:
                                try
                                {
                                    // Only a driver object of type CS7ADrv can open a
                                    // configuration; the request's Parameter is passed as the file
                                    // argument, and any other object leads to the error state.
                                    if (bobj != null && bobj is CS7ADrv drv)
                                    {
                                        drv.OpenConfigurationFile(parameter);

                                        state = EOnlineThreadStates.OS_SendeWerteAnForm; 
                                    }
                                    else
                                    {
                                        state = EOnlineThreadStates.OS_Fehler;
                                    }
                                }
                                catch (Exception eout)
                                {
                                    CErrorLogger.LogException(eout);

                                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, $"Online Thread: Exception! See Log File for detailed information");

                                    state = EOnlineThreadStates.OS_Fehler;
                                }
                                break;

                            // Reads online state for a list of objects through the driver in bobj
                            // and then goes straight back to fetching, without a form update.
                            case EOnlineThreadStates.OS_HoleOnlineStateWerte:
                                try
                                {
                                    if (bobj != null && bobj is CS7ADrv drv)
                                    {
                                        List<CS7AObjectBase> objectsToRead = new List<CS7AObjectBase>();

                                        // Filters the list: null entries are logged and skipped,
                                        // and objects whose DrvObjectID is not found by
                                        // CFormMain.GetObjectByIDStatic are dropped. For example,
                                        // three objects with one null and one unknown ID leave one
                                        // to read. A null list throws here and ends in the catch,
                                        // then the error state.
                                        foreach (CS7AObjectBase ob in objects)
                                        {
                                            if (ob != null)
                                            {
                                                if (CFormMain.GetObjectByIDStatic(ob.DrvObjectID) != null)
                                                {
                                                    objectsToRead.Add(ob);
                                                }
                                            }
                                            else
                                            {
                                                CErrorLogger.LogError($"Online Thread: driver object 'null' is invalid!");
                                            }
                                        }

                                        // If the filter leaves nothing, the request counts as
                                        // failed.
                                        if (objectsToRead.Count > 0)
                                        {
                                            drv.GetPropertyValues(objectsToRead, "OnlineState");

                                            state = EOnlineThreadStates.OS_HoleRequestAusQueue; 
                                        }
                                        else
                                        {
                                            state = EOnlineThreadStates.OS_Fehler;
                                        }
                                    }
                                    else 
                                    {
                                        state = EOnlineThreadStates.OS_Fehler; 
                                    }
                                }
                                catch (Exception eout)
                                {
                                    CErrorLogger.LogException(eout);

                                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, $"Online Thread: Exception! See Log File for detailed information");

                                    state = EOnlineThreadStates.OS_Fehler;
                                }
                                break;

                            // Asks the object to fetch its Statistics values; on success the
                            // send-to-form state passes the object on to the requesting form.
                            case EOnlineThreadStates.OS_HoleStatisticsWerte:
                                try
                                {
                                    if (bobj != null)
                                    {
                                        bobj.GetPropertyValues("Statistics");
                                        state = EOnlineThreadStates.OS_SendeWerteAnForm;
                                    }
                                    else
                                    {
                                        state = EOnlineThreadStates.OS_Fehler;
                                    }
                                }
                                catch (Exception eout)
                                {
                                    CErrorLogger.LogException(eout);

                                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, $"Online Thread: Exception! See Log File for detailed information");

                                    state = EOnlineThreadStates.OS_Fehler;
                                }
                                break;

                            // Same pattern as the statistics read, for the AccessTimers property
                            // group.
                            case EOnlineThreadStates.OS_HoleAccessBitmap:
                                try
                                {
                                    if (bobj != null)
                                    {
                                        bobj.GetPropertyValues("AccessTimers");
                                        state = EOnlineThreadStates.OS_SendeWerteAnForm;
                                    }
                                    else
                                    {
                                        state = EOnlineThreadStates.OS_Fehler;
                                    }
                                }
                                catch (Exception eout)
                                {
                                    CErrorLogger.LogException(eout);

                                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, $"Online Thread: Exception! See Log File for detailed information");

                                    state = EOnlineThreadStates.OS_Fehler;
                                }
                                break;

                            // Same pattern as the statistics read, for the QueueLoad property
                            // group.
                            case EOnlineThreadStates.OS_HoleCurrentQueueLoad:
                                try
                                {
                                    if (bobj != null)
                                    {
                                        bobj.GetPropertyValues("QueueLoad");
                                        state = EOnlineThreadStates.OS_SendeWerteAnForm;
                                    }
                                    else
                                    {
                                        state = EOnlineThreadStates.OS_Fehler;
                                    }
                                }
                                catch (Exception eout)
                                {
                                    CErrorLogger.LogException(eout);

                                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, $"Online Thread: Exception! See Log File for detailed information");

                                    state = EOnlineThreadStates.OS_Fehler;
                                }
                                break;

                            // Calls the form's update from this background thread and passes the
                            // request type and option so the form can tell which data arrived. A
                            // null senderForm makes the call throw, which the per-step catch turns
                            // into a return to waiting.
                            case EOnlineThreadStates.OS_SendeWerteAnForm:
                                ((IFormUpdate)senderForm).UpdateFormWithData(bobj, r.Type, r.Option);
                                state = EOnlineThreadStates.OS_HoleRequestAusQueue;
                                break;

                            // Resets the Statistics values and fetches the next request without
                            // telling any form.
                            case EOnlineThreadStates.OS_LöscheStatisticsWerte:
                                try
                                {
                                    if (bobj != null)
                                    {
                                        bobj.ResetPropertyValues("Statistics");
                                        state = EOnlineThreadStates.OS_HoleRequestAusQueue;
                                    }
                                    else
                                    {
                                        state = EOnlineThreadStates.OS_Fehler;
                                    }
                                }
                                catch (Exception eout)
                                {
                                    CErrorLogger.LogException(eout);

                                    CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, $"Online Thread: Exception! See Log File for detailed information");

                                    state = EOnlineThreadStates.OS_Fehler;
                                }
                                break;

                            // Goes back to waiting, not fetching, so requests still queued stay
                            // there until the queue event is set again.
                            case EOnlineThreadStates.OS_Fehler:
                                msg = string.Format($"Online Thread: Statistics request failed! See Log File for detailed information");
                                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, msg);
                                state = EOnlineThreadStates.OS_WarteAufNaechstenRequest;
                                break;
                        }

                        // Checked after every step, so a stop request ends the loop even while the
                        // queue still holds requests, and those are not processed.
                        if (stoppedEvent_RequestClient != null)
                        {
                            CErrorLogger.LogDebug1("S7ADrvThread_RequestClient_Fnc() Event detected");
                            state = EOnlineThreadStates.OS_Ende;
                        }
                    }
                    catch (Exception eout1)
                    {
                        // A failed step is logged and the machine restarts in the wait state.
                        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), eout1);
                        state = EOnlineThreadStates.OS_WarteAufNaechstenRequest;
                    }
                }
                CErrorLogger.LogDebug1("S7ADrvThread_RequestClient_Fnc() State Loop ended");
                // Lets Stop know the loop has ended so its wait can return before 6 seconds.
                stoppedEvent_RequestClient.Set();
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, Properties.Strings.OnlineThreadTerminated);
            }
            catch (Exception eout2)
            {
                // Catches failures outside the per-step guard, such as from signalling or logging
                // the end; the thread then ends.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), eout2);
            }
            CErrorLogger.LogDebug1("S7ADrvThread_RequestClient_Fnc() Thread ended");
        }

        /// <summary>
        /// Returns null until the message server thread has created the queue.
        /// </summary>
        public CS7ADrvThreadMsgQueueRequests S7ADrvThreadMsgQueueRequests
        {
            get
            {
                return s7aDrvThreadMsgQueueRequests;
            }
        }

        /// <summary>
        /// Returns null until the message server thread has created the queue.
        /// </summary>
        public CS7ADrvThreadMsgQueueMessages S7ADrvThreadMsgQueueMessages
        {
            get
            {
                return s7aDrvThreadMsgQueueMessages;
            }
        }

        /// <summary>
        /// Background-Thread, der die Message-QUeue im S7ADrvThreadMsgQueueMessages überwacht
        /// und Meldungen in den Message-Viewer schreibt
        /// </summary>
        void S7ADrvThread_MessageServer_Fnc()
        {
            CS7ADrvThreadMsgQueueMessages.COLEServerMessageIndication m;
            string msg;
            // Counts removed messages over the thread's whole life; see the pause below.
            Int32 c = 0;

            // Both queues are created on this thread, so the request thread and outside producers
            // cannot use them until this line has run.
            s7aDrvThreadMsgQueueRequests = new CS7ADrvThreadMsgQueueRequests();
            s7aDrvThreadMsgQueueMessages =  new CS7ADrvThreadMsgQueueMessages();

            EOLEServerMessageThreadStates state = EOLEServerMessageThreadStates.OSMTS_Wait;

            try
            {
                while (!(state == EOLEServerMessageThreadStates.OSMTS_End))
                {
                    try
                    {
                        switch (state)
                        {
                            case EOLEServerMessageThreadStates.OSMTS_Wait:
                                // Same polling as the request thread: a 100 ms timeout so the stop
                                // check runs regularly, and a Reset before draining.
                                if (s7aDrvThreadMsgQueueMessages != null && s7aDrvThreadMsgQueueMessages.EventHandle.WaitOne(100))
                                {
                                    s7aDrvThreadMsgQueueMessages.EventHandle.Reset();
                                    state = EOLEServerMessageThreadStates.OSMTS_HoleMessageAusQueue;
                                }
                                break;

                            // Unlike the request thread, this state repeats itself after each
                            // message and only goes back to waiting once Count is zero.
                            case EOLEServerMessageThreadStates.OSMTS_HoleMessageAusQueue:
                                if (s7aDrvThreadMsgQueueMessages.Count > 0)
                                {
                                    m = s7aDrvThreadMsgQueueMessages.Remove();
                                    if (m != null)
                                    {
                                        if (!string.IsNullOrEmpty(m.RawMessage))
                                        {
                                            LOG_ENTRY_TYPES levelResult = LOG_ENTRY_TYPES.INFORMATION;
                                            string messageResult = "";

                                            // Expects exactly three fields: a level code, a second
                                            // field that is ignored, and the text. For example
                                            // "2;x;Disk full" gives ERROR with "Disk full". A code
                                            // not listed keeps INFORMATION. Text containing a
                                            // semicolon yields more than three fields, so
                                            // messageResult stays empty and an empty information
                                            // entry is still written.
                                            string[] sepMsg = m.RawMessage.Split(';');
                                            if (sepMsg.GetLength(0) == 3)
                                            {
                                                switch (sepMsg[0])
                                                {
                                                    case "0":
                                                        levelResult = LOG_ENTRY_TYPES.INFORMATION;
                                                        break;
                                                    case "1":
                                                        levelResult = LOG_ENTRY_TYPES.INFORMATION;
                                                        break;
                                                    case "2":
                                                        levelResult = LOG_ENTRY_TYPES.ERROR;
                                                        break;
                                                    case "3":
                                                        levelResult = LOG_ENTRY_TYPES.WARNING;
                                                        break;
                                                    case "4":
                                                        levelResult = LOG_ENTRY_TYPES.DEBUG1;
                                                        break;
                                                    case "5":
                                                        levelResult = LOG_ENTRY_TYPES.INFORMATION;
                                                        break;
                                                    case "6":
                                                        levelResult = LOG_ENTRY_TYPES.INFORMATION;
                                                        break;
                                                }
                                                messageResult = sepMsg[2];
                                            }
                                            // msgWithTimestamp marks the entry as coming from the
                                            // driver rather than from this tool.
                                            CFormMain.Write2LogViewer(levelResult, messageResult, msgWithTimestamp: true);
                                        }
                                    }

                                    // Also counts messages that were null or had an empty
                                    // RawMessage.
                                    c++;

                                    // Pauses 20 ms after every 20th message to slow large bursts;
                                    // draining 100 messages adds 5 pauses, about 100 ms of sleep.
                                    if (c % 20 == 0)
                                    {
                                        Thread.Sleep(20);
                                    }
                                }
                                else
                                {
                                    state = EOLEServerMessageThreadStates.OSMTS_Wait;
                                }
                                break;

                            // Logs a generic failure and goes back to waiting.
                            case EOLEServerMessageThreadStates.OSMTS_Error:
                                msg = string.Format($"OLE Server Message Thread: Failed! See Log File for detailed information");
                                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, msg);
                                state = EOLEServerMessageThreadStates.OSMTS_Wait;
                                break;
                        }

                        // Checked after every step, so messages still queued when Stop is called
                        // are not written.
                        if (stoppedEvent_MessageServer != null)
                        {
                            state = EOLEServerMessageThreadStates.OSMTS_End;
                        }
                    }
                    catch (Exception eout1)
                    {
                        // A failed step is logged and the machine restarts in the wait state.
                        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), eout1);
                        state = EOLEServerMessageThreadStates.OSMTS_Wait;
                    }
                }
                // Lets Stop know the loop has ended so its wait can return before 6 seconds.
                stoppedEvent_MessageServer.Set();
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, $"OLE Server Message Thread terminated");
            }
            catch (Exception eout2)
            {
                // Catches failures outside the per-step guard, such as from signalling or logging
                // the end; the thread then ends.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), eout2);
            }
        }
    }
}
