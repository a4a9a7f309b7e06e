/*
 * TIA alarm channel holding only its symbol source, which reuses the TIA channel's enum, and its
 * connection type. Unlike CS7AChannel_TIA, setting the source raises no property change.
 * GetDeviceList delegates to CS7ADrv.
 */
using BriraVan;
using System.ComponentModel;

namespace S7AClassLibrary
{
    public class CS7AChannel_TIA_Alarm : BriraVan.CICSDrvChannelSymb
    {
        /// <summary>
        /// Starts at 0, which is PLC_Online, as on the TIA channel.
        /// </summary>
        [Category("Configuration")]
        public CS7AChannel_TIA.ESymbolSourceTCPNum_t TCPTIASymbolSourceNum
        {
            get { return symbolSourceNum; }
            set { symbolSourceNum = value; }
        }

        [Category("Configuration")]
        public EConnTypeTCPNum_t TCPTIAConnTypeNum
        {
            get { return connTypeNum; }
            set { connTypeNum = value; }
        }

        public override bool GetDeviceList()
        {
            return (drv as CS7ADrv).GetDeviceListOfChannel(this);
        }

        public CS7AChannel_TIA_Alarm(CS7ADrv drvObject, int channelHandle) : base(drvObject, channelHandle) { }

        private CS7AChannel_TIA.ESymbolSourceTCPNum_t symbolSourceNum;
        private EConnTypeTCPNum_t connTypeNum;
    }
}
