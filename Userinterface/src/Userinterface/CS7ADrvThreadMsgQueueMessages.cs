/*
 * A mutex-guarded FIFO of raw message strings, with a manual-reset event telling a consumer that
 * items may be waiting. Add appends and sets the event. Remove takes the oldest item and, once the
 * queue is empty, resets the event so a wait on EventHandle blocks until the next Add.
 */
using System.Collections.Generic;
using System.Threading;

namespace Userinterface
{
    public class CS7ADrvThreadMsgQueueMessages
    {
        public class COLEServerMessageIndication
        {
            public COLEServerMessageIndication(string _rawMessage)
            {
                this.RawMessage = _rawMessage;
            }

            public string RawMessage { get; set; }
        }

        private List<COLEServerMessageIndication> queue;
        private Mutex mtx;
        private EventWaitHandle eventHandle;

        public CS7ADrvThreadMsgQueueMessages()
        {
            queue = new List<COLEServerMessageIndication>();
            mtx = new Mutex();
            eventHandle = new EventWaitHandle(false, EventResetMode.ManualReset);
        }

        public int Count { get { return queue.Count; } }

        public EventWaitHandle EventHandle { get { return eventHandle; } }

        public void Clear()
        {
            // Clear leaves the event set; a woken consumer then gets null from Remove, which
            // resets it.
            mtx.WaitOne();
            queue.Clear();
            mtx.ReleaseMutex();
        }
        public void Add(COLEServerMessageIndication indMsg)
        {
            mtx.WaitOne();
            queue.Add(indMsg);
            // Setting the event inside the lock means a Reset in Remove can only follow an empty
            // check, so no Add's signal is lost.
            eventHandle.Set();
            mtx.ReleaseMutex();
        }
        /// <summary>
        /// Returns null when empty, in which case the event is reset under the lock and the caller should wait again.
        /// </summary>
        public COLEServerMessageIndication Remove()
        {
            COLEServerMessageIndication msg = null;

            mtx.WaitOne();
            if (queue.Count > 0)
            {
                msg = queue[0];
                queue.RemoveAt(0);
            }
            else
            {
                eventHandle.Reset();
            }
            mtx.ReleaseMutex();

            return msg;
        }
    }
}
