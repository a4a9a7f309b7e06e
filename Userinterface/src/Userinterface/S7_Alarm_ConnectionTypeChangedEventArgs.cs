/*
 * Carries a channel handle and a connection type to event handlers; both are fixed by the
 * constructor and read-only afterward.
 */
using System;
using S7AClassLibrary;


namespace Userinterface
{
    public class S7_Alarm_ConnectionTypeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Starts false and has a public setter, so any handler can mark the event as handled.
        /// </summary>
        public bool Handled { get; set; }

        int channelHandle;

        public int ChannelHandle
        {
            get { return channelHandle; }
        }

        CS7AChannel_Alarm.ConnTypeTCPNum_t connType;

        public CS7AChannel_Alarm.ConnTypeTCPNum_t ConnectionType
        {
            get { return connType; }
        }

        /// <param name="handle"></param>
        /// <param name="connType"></param>
        public S7_Alarm_ConnectionTypeChangedEventArgs(int handle, CS7AChannel_Alarm.ConnTypeTCPNum_t connType)
            : base()
        {
            channelHandle = handle;
            this.connType = connType;
        }
    }
}
