using System;
using ICSErrorLogger;

namespace Userinterface
{
    public partial class CFormMain
    {
        /// <summary>
        /// A new configuration starts with the standard set the driver is mostly used with: one
        /// S7 TCP/IP channel with one device and one data block. The tree and the driver page then
        /// show it.
        /// </summary>
        private void InitializeNewStandardConfiguration()
        {
            try
            {
                s7aDrv.GetChannelList();
                if (s7aDrv.AddChannel(CS7AChannel.ECommWay_t.TCP_S7, CS7AObjectBase.EAdd_Positions.end, 0))
                {
                    s7aDrv.GetChannelList();
                    CS7AChannel channel = s7aDrv.ChannelList[s7aDrv.ChannelList.Count - 1];
                    if (channel.AddDevice(CS7AObjectBase.EAdd_Positions.end, 0))
                    {
                        channel.GetDeviceList();
                        int dataBlockHandle = 0;
                        channel.DeviceList[channel.DeviceList.Count - 1].AddDataBlock(CS7AObjectBase.EAdd_Positions.end, 0, ref dataBlockHandle);
                    }
                }
                InitializeTreeViewAndStartDialog();
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }
    }
}
