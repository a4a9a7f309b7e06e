using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using BriraVan;
using S7AClassLibrary;
using Telerik.WinControls.UI;
using Userinterface;
using Xunit;

namespace Tests
{
    [Collection("MainWindow")]
    public class DeviceFormsTests
    {
        // Each kind of device opens its form with its data block list and statistics; a description and the backup switch set there are
        // seen again when the form is opened anew from the driver; a name the driver refuses (too long) keeps the focus in the name box.
        [Fact]
        public void DeviceFormOfEachKindShowsDataBlocksStatisticsKeepsBackupRefusesLongName()
        {
            Assert.Equal("CFormDevCfg_MPI_PB_CIF CFormDevCfg_PG_PC CFormDevCfg_S5_TCP CFormDevCfg_S7_TCP CFormDevCfg_S7_TCP_Routed CFormDevCfg_S7_TCP_Alarm CFormDevCfg_TCP_TIA CFormDevCfg_SIMO",
                MainWindowJob.Run(GetType(), nameof(EditDevices)));
        }

        private static string EditDevices(CFormMain form)
        {
            string found = "";
            var ways = new[] { CICSDrvChannel.ECommWay_t.MPI_PB_CIF_50, CICSDrvChannel.ECommWay_t.PG_PC_INTERFACE, CICSDrvChannel.ECommWay_t.TCP_S5,
                CICSDrvChannel.ECommWay_t.TCP_S7, CICSDrvChannel.ECommWay_t.TCP_S7, CICSDrvChannel.ECommWay_t.TCP_ALARM, CICSDrvChannel.ECommWay_t.TCP_TIA, CICSDrvChannel.ECommWay_t.SIMOTION };
            for (int i = 0; i < ways.Length; i++)
            {
                MainWindowJob.Drv(form).NewConfigurationOnline();
                MainWindowJob.NewConfiguration(form, ways[i]);
                if (i == 4)
                {
                    var channel = (CS7AChannel_TCP_S7)MainWindowJob.Drv(form).ChannelList.Single();
                    channel.ValidatePropertyValue(true, () => channel.ConnTypeTCPNum, EConnTypeTCPNum_t.OP);
                }
                var cfg = MainWindowJob.Open<CFormDevCfg_Common>(form, 2);
                int dataBlocks = MainWindowJob.Field<RadGridView>(cfg, "gridViewDataBlocks").Rows.Count;
                bool described = MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtDeviceDesc"), "Press " + i);
                MainWindowJob.Field<RadCheckBox>(cfg, "cbBackupEnabled").Checked = true;
                bool refused = !MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtDeviceName"), new string('D', 30)) && MainWindowJob.Boxes.Count > 0;
                MainWindowJob.Field<RadTextBox>(cfg, "txtDeviceName").Text = "Device1";
                MainWindowJob.Field<RadCollapsiblePanel>(cfg, "collapsiblePanelStatistics").IsExpanded = true;
                MainWindowJob.Call(cfg, "timer1_Tick", cfg, EventArgs.Empty);
                var requests = MainWindowJob.Field<RadTextBox>(cfg, "txtStatNoOfBlocks");
                for (var watch = Stopwatch.StartNew(); requests.Text == "" && watch.ElapsedMilliseconds < 3000;) Application.DoEvents();
                MainWindowJob.Close(form, cfg);
                cfg = MainWindowJob.Open<CFormDevCfg_Common>(form, 2);
                string desc = MainWindowJob.Field<RadTextBox>(cfg, "txtDeviceDesc").Text;
                bool backup = MainWindowJob.Field<RadCheckBox>(cfg, "cbBackupEnabled").Checked;
                MainWindowJob.Close(form, cfg);
                bool ok = dataBlocks == 1 && described && refused && desc == "Press " + i && backup && requests.Text != "";
                found += cfg.GetType().Name + (ok ? "" : "(blocks " + dataBlocks + " described " + described + " refused " + refused + " desc " + desc + " backup " + backup + " blocks in statistics " + requests.Text + ")") + " ";
                MainWindowJob.Boxes.Clear();
            }
            return found.Trim();
        }
    }
}
