/*
 * Physical S7 TCP channel holding its connection type and, under Statistics, the number of
 * demanded fragments. GetDeviceList delegates to CS7ADrv for this channel.
 */
using BriraVan;
using System.ComponentModel;

namespace S7AClassLibrary
{
    public class CS7AChannel_TCP_S7 : BriraVan.CICSDrvChannelPhys
    {
        [Category("Configuration")]
        public EConnTypeTCPNum_t ConnTypeTCPNum
        {
            get { return connTypeTCPNum; }
            set { connTypeTCPNum = value; }
        }

        /// <summary>
        /// Marked IsOptional under Performance with the display name DemandedFragments; the setter
        /// stores the count without checks.
        /// </summary>
        [Category("Statistics")]
        [COpcUaAttribute("Performance", UaDisplayName = "DemandedFragments", IsOptional = true)]
        public int FragmentsDemanded
        {
            get { return fragmentsDemanded; }
            set { fragmentsDemanded = value; }
        }

        public override bool GetDeviceList()
        {
            return (drv as CS7ADrv).GetDeviceListOfChannel(this);
        }

        public CS7AChannel_TCP_S7(CS7ADrv drvObject, int channelHandle) : base(drvObject, channelHandle) { }

        private EConnTypeTCPNum_t connTypeTCPNum;
        private int fragmentsDemanded;
    }
}
