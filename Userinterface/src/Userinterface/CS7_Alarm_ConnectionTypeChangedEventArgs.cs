/*
 * Carries event data pairing a channel handle with a TCP connection type, both fixed at
 * construction and exposed read-only, plus a settable Handled flag.
 */
using System;
using S7AClassLibrary;

namespace Userinterface
{
    public class CS7_Alarm_ConnectionTypeChangedEventArgs : EventArgs
    {
        private int channelHandle;
        private EConnTypeTCPNum_t connType;

        public CS7_Alarm_ConnectionTypeChangedEventArgs(int handle, EConnTypeTCPNum_t connType)
        {
            channelHandle = handle;
            this.connType = connType;
        }

        /// <summary>
        /// Unlike the other two properties this one is writable, so a handler can report back
        /// through the same instance.
        /// </summary>
        public bool Handled { set; get; }
        public int ChannelHandle
        {
            get
            {
                return channelHandle;
            }
        }
        
        public EConnTypeTCPNum_t ConnectionType
        {
            get
            {
                return connType;
            }
        }
    }  
}
