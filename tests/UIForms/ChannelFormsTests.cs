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
    public class ChannelFormsTests
    {
        // Each way of communication opens its channel form with its device list, which opened shows its rows clear of the other groups
        // and which the form scrolls to at the main window's default size; a description typed there (and a device's port typed into the
        // list, where it has one) is seen again when the form is opened anew from the driver; a name the driver refuses (too long) keeps
        // the focus in the name box. The opened statistics show their labels and values apart from each other, inside the statistics panel.
        [Fact]
        public void ChannelFormOfEachWayShowsDevicesKeepsDescriptionRefusesLongName()
        {
            Assert.Equal("MPI_PB_CIF_50 PG_PC_INTERFACE TCP_S5 TCP_S7 TCP_ALARM2000 TCP_TIA2000 SIMOTION2000", MainWindowJob.Run(GetType(), nameof(EditChannels)), StringComparer.Ordinal);
        }

        // The S7 TCP alarm channel form: timeout, connection type, alarm ID format and STEP 7 project set there are seen again when the
        // form is opened anew (a routed connection shows its subnet columns); a subnet ID that is no hex pair is refused, a right one goes
        // into the device; its statistics panel is filled from the channel (devices, configured alarms).
        [Fact]
        public void AlarmChannelFormKeepsItsSettingsRefusesBadSubnetIdShowsStatistics()
        {
            Assert.Equal("5000 True True /tmp/Plant.S7P True|0000-0000 1223629|True 0|0012-ABCD", MainWindowJob.Run(GetType(), nameof(EditAlarmChannel)));
        }

        private static string EditAlarmChannel(CFormMain form)
        {
            MainWindowJob.Drv(form).NewConfigurationOnline();
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_ALARM);
            var cfg = MainWindowJob.Open<CFormChanCfg_TCP_S7_Alarm>(form, 1);
            MainWindowJob.Field<RadSpinEditor>(cfg, "spinEditorTimeout").Value = 5000;
            var connType = MainWindowJob.Field<RadDropDownList>(cfg, "dropDownListConnType");
            connType.SelectedIndex = connType.Items.IndexOf(connType.Items.First(i => (int)i.Tag == (int)EConnTypeTCPNum_t.ROUTED));
            MainWindowJob.Field<RadRadioButton>(cfg, "radioButtonAlarmIDHex").IsChecked = true;
            MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtStep7ProjectPath"), "/tmp/Plant.S7P");
            var grid = MainWindowJob.Field<RadGridView>(cfg, "gridViewDevices");
            grid.CurrentRow = grid.Rows[0];
            grid.Rows[0].Cells["SubnetID"].Value = "xyz";
            string subnet = grid.Rows[0].Cells["SubnetID"].Value + " ";
            grid.Rows[0].Cells["SubnetID"].Value = "0012-ABCD";
            subnet += ((CS7ADevice_TCP_S7_Alarm)grid.Rows[0].Tag).PrimarySubnetIDNum;
            var stat = MainWindowJob.Field<Control>(cfg, "userControlChanStat_S7_TCP_Alarm");
            MainWindowJob.Field<RadCollapsiblePanel>(cfg, "collapsiblePanelStatistics").IsExpanded = true;
            MainWindowJob.Call(cfg, "timer1_Tick", cfg, EventArgs.Empty);
            var devices = MainWindowJob.Field<RadTextBox>(stat, "txtStatNoOfDevices");
            for (var watch = Stopwatch.StartNew(); devices.Text == "" && watch.ElapsedMilliseconds < 3000;) Application.DoEvents();
            string statistics = (devices.Text != "") + " " + MainWindowJob.Field<RadTextBox>(stat, "txtStatNoOfAlarms").Text;
            MainWindowJob.Close(form, cfg);
            cfg = MainWindowJob.Open<CFormChanCfg_TCP_S7_Alarm>(form, 1);
            connType = MainWindowJob.Field<RadDropDownList>(cfg, "dropDownListConnType");
            grid = MainWindowJob.Field<RadGridView>(cfg, "gridViewDevices");
            string found = MainWindowJob.Field<RadSpinEditor>(cfg, "spinEditorTimeout").Value + " " + ((int)connType.SelectedItem.Tag == (int)EConnTypeTCPNum_t.ROUTED) + " "
                + MainWindowJob.Field<RadRadioButton>(cfg, "radioButtonAlarmIDHex").IsChecked + " " + MainWindowJob.Field<RadTextBox>(cfg, "txtStep7ProjectPath").Text + " "
                + grid.Columns["SubnetID"].IsVisible + "|" + subnet + "|" + statistics + "|" + grid.Rows[0].Cells["SubnetID"].Value;
            MainWindowJob.Close(form, cfg);
            return found + string.Concat(MainWindowJob.Boxes.Select(b => " [" + b + "]"));
        }

        // Opens the form's list group (or its statistics) and scrolls the form to its end: true when the list's grid (the statistics' tabs) shows
        // there, clear of the other groups.
        internal static bool ListReached(CBaseCfgForm cfg, Control grid, string groupBox, string panel)
        {
            var split = MainWindowJob.Field<RadSplitContainer>(cfg, "splitContainer");
            var list = MainWindowJob.Field<RadGroupBox>(cfg, groupBox);
            MainWindowJob.Field<RadCollapsiblePanel>(cfg, panel).IsExpanded = true;
            var boxes = new System.Collections.Generic.List<RadGroupBox>();
            cfg.GetAllGroupBoxesOfForm(ref boxes);
            Func<int> below = () => split.PointToClient(list.PointToScreen(new Point(0, list.Height))).Y - split.ClientSize.Height;
            split.AutoScrollPosition = new Point(0, Math.Max(0, below() - split.AutoScrollPosition.Y));
            return below() <= 0 && grid.Visible && !boxes.Any(b => b != list && b.Visible && b.RectangleToScreen(b.ClientRectangle).IntersectsWith(list.RectangleToScreen(list.ClientRectangle)));
        }

        // Opens the form's statistics: true when their shown labels and values lie inside the statistics panel and apart from each other.
        internal static bool StatisticsApart(CBaseCfgForm cfg)
        {
            var stat = MainWindowJob.Field<RadCollapsiblePanel>(cfg, "collapsiblePanelStatistics");
            stat.IsExpanded = true;
            return Apart(stat.PanelContainer);
        }

        // True when the panel's shown controls lie inside it and apart from each other.
        internal static bool Apart(Control panel)
        {
            var shown = panel.Controls.Cast<Control>().Where(c => c.Visible).ToList();
            return shown.Count > 0 && shown.All(c => panel.ClientRectangle.Contains(c.Bounds) && !shown.Any(d => d != c && d.Bounds.IntersectsWith(c.Bounds)));
        }

        private static string EditChannels(CFormMain form)
        {
            string found = "";
            var ways = new[] { CICSDrvChannel.ECommWay_t.MPI_PB_CIF_50, CICSDrvChannel.ECommWay_t.PG_PC_INTERFACE, CICSDrvChannel.ECommWay_t.TCP_S5,
                CICSDrvChannel.ECommWay_t.TCP_S7, CICSDrvChannel.ECommWay_t.TCP_ALARM, CICSDrvChannel.ECommWay_t.TCP_TIA, CICSDrvChannel.ECommWay_t.SIMOTION };
            foreach (var way in ways)
            {
                MainWindowJob.Drv(form).NewConfigurationOnline();
                MainWindowJob.NewConfiguration(form, way);
                var cfg = MainWindowJob.Open<CFormChanCfg_Common>(form, 1);
                var grid = MainWindowJob.Field<RadGridView>(cfg, "gridViewDevices");
                int devices = grid.Rows.Count;
                bool reached = ListReached(cfg, grid, "gbDeviceList", "collapsiblePanelDevices");
                bool apart = StatisticsApart(cfg);
                bool port = grid.Columns["Prim_Port"] != null && DriverAndDataBlockGridTests.Edit(grid, 0, "Prim_Port", "2000");
                bool described = MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtChannelDesc"), "Line " + way);
                bool refused = !MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtChannelName"), new string('C', 30)) && MainWindowJob.Boxes.Count > 0;
                MainWindowJob.Field<RadTextBox>(cfg, "txtChannelName").Text = MainWindowJob.Field<string>(cfg, "channelName");
                MainWindowJob.Close(form, cfg);
                cfg = MainWindowJob.Open<CFormChanCfg_Common>(form, 1);
                string desc = MainWindowJob.Field<RadTextBox>(cfg, "txtChannelDesc").Text;
                string ports = port ? MainWindowJob.Field<RadGridView>(cfg, "gridViewDevices").Rows[0].Cells["Prim_Port"].Value + "" : "";
                MainWindowJob.Close(form, cfg);
                found += (devices == 1 && reached && apart && described && refused && desc == "Line " + way ? way.ToString() : way + "(devices " + devices + " reached " + reached + " apart " + apart + " described " + described + " refused " + refused + " desc " + desc + " boxes [" + string.Join("] [", MainWindowJob.Boxes) + "] log " + MainWindowJob.Log() + ")") + ports + " ";
                MainWindowJob.Boxes.Clear();
            }
            return found.Trim();
        }
    }
}
