/*
 * Symbolic SIMO channel of the S7A driver with one setting, the connect timeout, marked for OPC UA
 * as ConnectTimeout. GetDeviceList passes the channel to CS7ADrv to fetch its devices.
 */
using BriraVan;
using System.ComponentModel;

namespace S7AClassLibrary
{
    public class CS7AChannel_SIMO : BriraVan.CICSDrvChannelSymb
    {
        [Category("Configuration")]
        [COpcUaAttribute("Root", UaDisplayName = "ConnectTimeout")]
        public int SIMOTmo
        {
            get { return simoTmo; }
            set { simoTmo = value; }
        }

        public override bool GetDeviceList()
        {
            return (drv as CS7ADrv).GetDeviceListOfChannel(this);
        }

        public CS7AChannel_SIMO(CS7ADrv drvObject, int channelHandle) : base(drvObject, channelHandle) { }

        private int simoTmo;
    }
}
