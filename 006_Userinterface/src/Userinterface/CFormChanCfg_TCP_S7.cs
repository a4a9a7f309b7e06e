namespace Userinterface
{
    /// <summary>
    /// Channel form for the S7 TCP/IP way of communication: the common channel settings, the
    /// device list and the statistics of CFormChanCfg_Common.
    /// </summary>
    public class CFormChanCfg_TCP_S7 : CFormChanCfg_Common
    {
        public CFormChanCfg_TCP_S7(CFormMain parent) : base(parent)
        {
            Name = "CFormChanCfg_TCP_S7";
        }
    }
}
