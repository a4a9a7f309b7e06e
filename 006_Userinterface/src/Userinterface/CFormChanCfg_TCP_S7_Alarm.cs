namespace Userinterface
{
    /// <summary>
    /// Channel form for S7 TCP/IP alarm channels: the common channel settings, the device list
    /// and the statistics of CFormChanCfg_Common.
    /// </summary>
    public class CFormChanCfg_TCP_S7_Alarm : CFormChanCfg_TCP_S7
    {
        public CFormChanCfg_TCP_S7_Alarm(CFormMain parent) : base(parent)
        {
            Name = "CFormChanCfg_TCP_S7_Alarm";
        }
    }
}
