/*
 * Uses the same mutex-guarded FIFO pattern as the message queue, carrying COnlineRequest records.
 * Each holds a request type, one or more CS7AObjectBase objects, the issuing form, an optional
 * option and a parameter string. Add appends and sets the manual-reset EventHandle, and Remove
 * returns the oldest request or null. The two Contains methods scan pending requests by type, or
 * by type and form. Remove never resets the event, so after the first Add it stays signalled until
 * EventHandle is reset.
 */
using S7AClassLibrary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Userinterface
{
    public class CS7ADrvThreadMsgQueueRequests
    {
        /// <summary>
        /// Plain data holder: both constructors store their arguments unchanged, and Option and
        /// Parameter are null when omitted.
        /// </summary>
        public class COnlineRequest
        {
            public enum EOnlineRequestType { OpenConfigurationFile, ReadOnlineStateProperties, ReadStatistics, ReadAccessBitmap, ResetStatistics, ReadQueueLoad };

            public enum EOnlineRequestOption { None, BeginUpdate, EndUpdate };

            public COnlineRequest(EOnlineRequestType requestType, CS7AObjectBase _backgroundObject, Telerik.WinControls.UI.RadForm _objectForm, EOnlineRequestOption? _option = null, string _parameter = null)
            {
                this.Type = requestType;
                this.BackgroundObject = _backgroundObject;
                // The single-object constructor leaves BackgroundObjects null, so code reading a
                // request must allow for that.
                this.BackgroundObjects = null;
                this.ObjectForm = _objectForm;
                this.Option = _option;
                this.Parameter = _parameter;
            }

            public COnlineRequest(EOnlineRequestType requestType, CS7AObjectBase s7aDrvObject, List<CS7AObjectBase> _backgroundObjects, Telerik.WinControls.UI.RadForm _objectForm, EOnlineRequestOption? _option = null, string _parameter = null)
            {
                this.Type = requestType;
                this.BackgroundObject = s7aDrvObject;
                // Stores the given list reference itself, so later changes to that list are
                // visible through the queued request.
                this.BackgroundObjects  = _backgroundObjects;
                this.ObjectForm = _objectForm;
                this.Option = _option;
                this.Parameter = _parameter;
            }

            public EOnlineRequestType Type { get; set; }
            public CS7AObjectBase BackgroundObject { get; set; }
            public List<CS7AObjectBase> BackgroundObjects { get; set; }
            public Telerik.WinControls.UI.RadForm ObjectForm { get; set; }
            public EOnlineRequestOption? Option { get; set; }
            public string Parameter { get; set; }
        }

        private List<COnlineRequest> queue;
        private Mutex mtx;
        private EventWaitHandle eventHandle;

        public CS7ADrvThreadMsgQueueRequests()
        {
            queue = new List<COnlineRequest>();
            mtx = new Mutex();
            eventHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
        }

        public int Count { get { return queue.Count; } }

        public EventWaitHandle EventHandle { get { return eventHandle; } }

        public void Clear()
        {
            mtx.WaitOne();
            queue.Clear();
            mtx.ReleaseMutex();
        }
        public void Add(COnlineRequest req)
        {
            mtx.WaitOne();
            queue.Add(req);
            eventHandle.Set();
            mtx.ReleaseMutex();
        }
        /// <summary>
        /// Returns the oldest request, or null when empty. Unlike the message queue's Remove, it
        /// leaves the event set, so a consumer waiting on EventHandle does not block again until
        /// the event is reset.
        /// </summary>
        public COnlineRequest Remove()
        {
            COnlineRequest req = null;

            mtx.WaitOne();
            if (queue.Count > 0)
            {
                req = queue[0];
                queue.RemoveAt(0);
            }
            mtx.ReleaseMutex();

            return req;
        }
        /// <summary>
        /// Returns true as soon as any pending request has the given type, whatever its objects or
        /// form. A caller can use it to avoid adding another request of that type while one is
        /// still queued.
        /// </summary>
        public bool ContainsReqOfType(COnlineRequest.EOnlineRequestType requestType)
        {
            bool containing = false;
            mtx.WaitOne();

            if (queue != null && queue.Count > 0)
            {
                COnlineRequest existing = queue.FirstOrDefault(X => X.Type == requestType);
                if (existing != null)
                {
                    containing = true;
                }
            }
            mtx.ReleaseMutex();

            return containing;
        }
        /// <summary>
        /// Like ContainsReqOfType this takes the mutex, so it may run while another thread
        /// adds or removes.
        /// </summary>
        public bool ContainsReqOfTypeAndForm(COnlineRequest.EOnlineRequestType requestType, Telerik.WinControls.UI.RadForm form)
        {
            bool containing = false;
            mtx.WaitOne();
            if (queue != null && queue.Count > 0)
            {
                // ObjectForm is compared with ==, so only a request from the same form instance
                // matches, and a null form matches requests queued with a null form.
                COnlineRequest existing = queue.FirstOrDefault(X => X.Type == requestType && X.ObjectForm == form);
                if (existing != null)
                {
                    containing = true;
                }
            }
            mtx.ReleaseMutex();
            return containing;
        }
    }
}
