/*
 * Physical S5 TCP channel of the S7A driver. Its one setting, S5TCPTimeout, is marked for OPC UA
 * as ConnectTimeout, and GetDeviceList lets CS7ADrv read the devices of this channel.
 */
using BriraVan;
using System.ComponentModel;

namespace S7AClassLibrary
{
    public class CS7AChannel_TCP_S5 : BriraVan.CICSDrvChannelPhys
    {
        [Category("Configuration")]
        [COpcUaAttribute("Root", UaDisplayName = "ConnectTimeout")]
        public int S5TCPTimeout
        {
            get { return s5TCPTimeout; }
            set { s5TCPTimeout = value; }
        }

        public override bool GetDeviceList()
        {
            return (drv as CS7ADrv).GetDeviceListOfChannel(this);
        }

        public CS7AChannel_TCP_S5(CS7ADrv drvObject, int channelHandle) : base(drvObject, channelHandle) { }

        private int s5TCPTimeout;
    }
}
