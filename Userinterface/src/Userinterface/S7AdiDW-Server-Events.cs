/*
 * Turns OLE server callbacks into events or queued log text for the main form. CLogViewerServer
 * overrides the LogViewerSink callbacks. Log messages go into the background threads' message
 * queue, property changes raise ServerObjectPropertyChanged, and wait and confirm messages raise
 * ServerWaitStateChanged with a numeric state. Events run synchronously on the thread that calls
 * the sink. Exceptions thrown by handlers are written to the form's logger and do not reach the
 * caller.
 */
using System;
using System.Windows.Forms;
using S7AClassLibrary;
using S7AClassLibrary.S7AOLEWrapper;
using Telerik.WinControls.UI;
namespace Userinterface
{
    public delegate void ServerWaitStateChangedEventHandler(object sender, ServerWaitStateChangedEventArgs e);
    /// <summary>
    /// WaitState uses the codes set by CLogViewerServer: 1 means waiting with text, 2 means a
    /// confirmation, 3 means clear.
    /// </summary>
    public class ServerWaitStateChangedEventArgs : EventArgs
    {
        private int waitState;
        private string sender;
        private string waitText;
        public ServerWaitStateChangedEventArgs(int _waitState, string _sender, string _waitText)
        {
            waitState = _waitState;
            sender = _sender;
            waitText = _waitText;
        }
        /// <summary>
        /// Sender becomes the empty string when none is given.
        /// </summary>
        public ServerWaitStateChangedEventArgs(int _waitState, string _waitText)
        {
            waitState = _waitState;
            sender = "";
            waitText = _waitText;
        }
        public bool Handled { get; set; }
        public int WaitState { get { return waitState; } }
        public string Sender { get { return sender; } }
        public string WaitText { get { return waitText; } }
    }

    public delegate void ServerObjectPropertyChangedEventHandler(object sender, ServerObjectPropertyChangedEventArgs e);
    public class ServerObjectPropertyChangedEventArgs : EventArgs
    {
        private string objectName;
        private string propertyName;
        private string propertyValue;
        public ServerObjectPropertyChangedEventArgs(string _objectName, string _propertyName, string _propertyValue)
        {
            objectName = _objectName;
            propertyName = _propertyName;
            propertyValue = _propertyValue;
        }
        public bool Handled { get; set; }
        public string ObjectName { get { return objectName; } }
        public string PropertyName { get { return propertyName; } }
        public string PropertyValue { get { return propertyValue; } }
    }

    public class CLogViewerServer : LogViewerSink
    {
        public event ServerWaitStateChangedEventHandler ServerWaitStateChanged;
        public event ServerObjectPropertyChangedEventHandler ServerObjectPropertyChanged;

        int cookie = -1;

        private RadFormMain parentForm;


        public CLogViewerServer(RadFormMain parent)
        { parentForm = parent; }

        /// <summary>
        /// The message is dropped when the background threads or their queue do not exist yet, or
        /// when 1000 entries are already waiting, so a burst cannot grow the queue without bound.
        /// The queue is created by its consumer thread at start-up, so messages sent before that
        /// are lost.
        /// </summary>
        public override void SendLogMessage(string message)
        {
            if ((parentForm.BackgroundThreads != null) && (parentForm.BackgroundThreads.OleServerMessageIndicationQueue != null) && (parentForm.BackgroundThreads.OleServerMessageIndicationQueue.Count < 1000))
            {
                parentForm.BackgroundThreads.OleServerMessageIndicationQueue.Add(new COLEServerMessageIndicationQueue.COLEServerMessageIndication(message));
            }
        }
        public override void SendPropValueChangedMessage(string objectName, string propertyName, string propertyValue)
        {
            OnObjectPropertyChanged(objectName, propertyName, propertyValue);
        }

        public void OnWaitStateChanged(int waitState, string sender, string waitText)
        {
            try
            {
                // The event is null when no handler is subscribed; the check avoids invoking a
                // null delegate.
                if (ServerWaitStateChanged != null)
                {
                    ServerWaitStateChanged(this, new ServerWaitStateChangedEventArgs(waitState, sender, waitText));
                }
            }
            catch (Exception E)
            {
                parentForm.Logger.LogException(E);
            }
        }
        /// <summary>
        /// An empty message, or one ending in "Clear", clears the wait display with state 3 and
        /// empty text. Any other message shows it with state 1: for example, "Loading" gives 1 and
        /// "WaitClear" gives 3.
        /// </summary>
        public override void SendWaitMessage(string sender, string message)
        {
            if ((message != String.Empty) && (!message.EndsWith("Clear")))
            {
                OnWaitStateChanged(1, sender, message);
            }
            else
            {
                OnWaitStateChanged(3, sender, "");
            }
        }
        public override void SendConfirmMessage(string sender, string message)
        {
            OnWaitStateChanged(2, sender, message);
        }

        /// <summary>
        /// Handlers run on the thread that called SendPropValueChangedMessage, so a handler that
        /// touches controls must marshal to the UI thread itself.
        /// </summary>
        public void OnObjectPropertyChanged(string _objectName, string _propertyName, string _propertyValue)
        {
            try
            {
                if (ServerObjectPropertyChanged != null)
                {
                    ServerObjectPropertyChanged(this, new ServerObjectPropertyChangedEventArgs(_objectName, _propertyName, _propertyValue));
                }
            }
            catch (Exception E)
            {
                parentForm.Logger.LogException(E);
            }
        }
    }
}
