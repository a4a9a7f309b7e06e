using System;
using System.Diagnostics;
using System.Drawing;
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
        // Each kind of device opens its form with its data block list, which opened shows its rows clear of the other groups and which
        // the form scrolls to at the main window's default size, and its statistics; a description, the backup switch, a TCP port
        // and a data block's DB number and start index typed into the list (where the form shows them) set there are seen again when the
        // form is opened anew from the driver; a name the driver refuses (too long) keeps the focus in the name box. The opened statistics
        // show their labels and values apart from each other, inside the statistics panel. The SIMOTION form's primary settings rows stand
        // apart, each box beside its named label, and their typed values are seen again (SimoRows).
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
                var grid = MainWindowJob.Field<RadGridView>(cfg, "gridViewDataBlocks");
                int dataBlocks = grid.Rows.Count;
                bool reached = ChannelFormsTests.ListReached(cfg, grid, "gbDataBlockList", "collapsiblePanelDataBlocks");
                bool address = grid.Columns["DB_OB_Number"]?.IsVisible == true && grid.Rows[0].Cells["DB_OB_Number"].Value != null && DriverAndDataBlockGridTests.Edit(grid, 0, "DB_OB_Number", "5") && DriverAndDataBlockGridTests.Edit(grid, 0, "StartIndex", "4");
                bool described = MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtDeviceDesc"), "Press " + i);
                MainWindowJob.Field<RadCheckBox>(cfg, "cbBackupEnabled").Checked = true;
                var port = cfg.Controls.Find("spinEditorPrimTCPPort", true).OfType<RadSpinEditor>().SingleOrDefault();
                if (port != null) port.Value = 2000;
                string simo = SimoRows(cfg, true);
                bool refused = !MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtDeviceName"), new string('D', 30)) && MainWindowJob.Boxes.Count > 0;
                MainWindowJob.Field<RadTextBox>(cfg, "txtDeviceName").Text = "Device1";
                MainWindowJob.Field<RadCollapsiblePanel>(cfg, "collapsiblePanelStatistics").IsExpanded = true;
                MainWindowJob.Call(cfg, "timer1_Tick", cfg, EventArgs.Empty);
                var requests = MainWindowJob.Field<RadTextBox>(cfg, "txtStatNoOfBlocks");
                for (var watch = Stopwatch.StartNew(); requests.Text == "" && watch.ElapsedMilliseconds < 3000;) Application.DoEvents();
                bool apart = ChannelFormsTests.StatisticsApart(cfg);
                MainWindowJob.Close(form, cfg);
                cfg = MainWindowJob.Open<CFormDevCfg_Common>(form, 2);
                string desc = MainWindowJob.Field<RadTextBox>(cfg, "txtDeviceDesc").Text;
                bool backup = MainWindowJob.Field<RadCheckBox>(cfg, "cbBackupEnabled").Checked;
                grid = MainWindowJob.Field<RadGridView>(cfg, "gridViewDataBlocks");
                string addressKept = address ? grid.Rows[0].Cells["DB_OB_Number"].Value + "." + grid.Rows[0].Cells["StartIndex"].Value : "";
                decimal? portKept = cfg.Controls.Find("spinEditorPrimTCPPort", true).OfType<RadSpinEditor>().SingleOrDefault()?.Value;
                simo += SimoRows(cfg, false);
                MainWindowJob.Close(form, cfg);
                bool ok = dataBlocks == 1 && reached && apart && described && refused && desc == "Press " + i && backup && requests.Text != "" && (port == null || portKept == 2000) && addressKept == (address ? "5.4" : "") && simo == "";
                found += cfg.GetType().Name + (ok ? "" : "(blocks " + dataBlocks + " reached " + reached + " apart " + apart + " described " + described + " refused " + refused + " desc " + desc + " backup " + backup + " port " + portKept + " address " + addressKept + " blocks in statistics " + requests.Text + simo + ")") + " ";
                MainWindowJob.Boxes.Clear();
            }
            return found.Trim();
        }

        // On the SIMOTION form: the shown controls of the primary settings lie apart and under the group's title, each row's label has its
        // text and stands left of its box on the box's row; the IP addresses and STI project path are typed (type) or seen again. Gives
        // what is wrong, or "".
        private static string SimoRows(Form cfg, bool type)
        {
            if (!(cfg is CFormDevCfg_SIMO)) return "";
            var group = MainWindowJob.Field<Control>(cfg, "gbPrimDevSettings");
            var shown = group.Controls.Cast<Control>().Where(c => c.Visible).ToList();
            string wrong = shown.Count < 15 || shown.Any(c => c.Top < 16) || !ChannelFormsTests.Apart(group) ? " rows overlap" : "";
            string[] rows = { "lblPrimDestIPAddr", "txtPrimDestIPAddress", "10.0.0.5", "lblPrimSrcIPAddr", "txtPrimSrcIPAddress", "10.0.0.6",
                "lblPrimTCPPort", "spinEditorPrimTCPPort", null, "lblPrimSTIProjectPath", "txtPrimSTIProjectPath", "/tmp/Line.sti" };
            for (int i = 0; i < rows.Length; i += 3)
            {
                Control label = MainWindowJob.Field<Control>(cfg, rows[i]), box = MainWindowJob.Field<Control>(cfg, rows[i + 1]);
                if (label.Text == "" || label.Right > box.Left || Math.Abs(label.Top - box.Top) > 4) wrong += " " + rows[i] + " not beside its box";
                if (rows[i + 2] != null && (type ? !MainWindowJob.Type(box, rows[i + 2]) : box.Text != rows[i + 2])) wrong += " " + rows[i + 1] + " " + box.Text;
            }
            return wrong;
        }
    }
}
