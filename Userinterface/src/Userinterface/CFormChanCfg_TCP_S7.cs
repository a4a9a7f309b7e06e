using System;
using ICSErrorLogger;
using S7AClassLibrary;
using Telerik.WinControls.UI;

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

        // Fills the device list with one row of the common columns per device of the channel.
        public override void Initialize(uint channelID, RadTreeNode objectTreeViewNode)
        {
            try
            {
                base.Initialize(channelID, objectTreeViewNode);
                initialization = true;
                // The primary and backup timeout columns that each device row fills (SetCommonDeviceProperties).
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S7 TCP/IP Primary"));
                columnGroupsView.ColumnGroups[1].Rows.Add(new GridViewColumnGroupRow());
                AddTimeoutColumsToGridView(true);
                columnGroupsView.ColumnGroups.Add(new GridViewColumnGroup("S7 TCP/IP Backup"));
                columnGroupsView.ColumnGroups[2].Rows.Add(new GridViewColumnGroupRow());
                AddTimeoutColumsToGridView(false);
                gridViewDevices.Rows.Clear();
                foreach (CS7ADevice device in channel.DeviceList)
                {
                    gridViewDevices.Rows.Add(InitializeChildObjectRow(device));
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
            finally
            {
                initialization = false;
            }
        }
    }
}
