using System;
using System.Linq;
using System.Windows.Forms;
using BriraVan;
using S7AClassLibrary;
using Telerik.WinControls.UI;
using Userinterface;
using Xunit;

namespace Tests
{
    // The alarm data block form (end id, queue-load chart) and the alarm device form's address settings, on the driver stand-in.
    [Collection("MainWindow")]
    public class AlarmDataBlockTests
    {
        // Alarm data block: a start id and a length set there show the block's end id; the queue-load chart, expanded while the
        // driver runs, gets a bar an alarm id from the driver's queue-load words (no alarms arrive: every queue is empty).
        [Fact]
        public void QueueLoadChartShowsTheAlarmIdsOfTheBlock()
        {
            Assert.Equal("end 111 ids 100..111 load 0", MainWindowJob.Run(GetType(), nameof(ShowQueueLoad)));
        }

        // A start id changed while the queue-load chart runs relabels its bars with the new alarm ids.
        [Fact]
        public void QueueLoadChartFollowsANewStartId()
        {
            Assert.Equal("ids 200..211", MainWindowJob.Run(GetType(), nameof(ChangeStartId)));
        }

        private static string ChangeStartId(CFormMain form)
        {
            ShowQueueLoad(form);
            var cfg = MainWindowJob.Open<CFormDataBlockCfg_Common>(form, 3);
            MainWindowJob.Field<RadSpinEditor>(cfg, "spinEditorStartId").Value = 200;
            for (DateTime until = DateTime.Now.AddSeconds(2.5); DateTime.Now < until; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
            var ids = MainWindowJob.Field<RadChartView>(cfg, "chartViewUpper").Series[0].DataPoints.Select(p => Convert.ToString(p.Category)).ToList();
            return "ids " + ids.FirstOrDefault() + ".." + ids.LastOrDefault();
        }

        private static string ShowQueueLoad(CFormMain form)
        {
            var drv = MainWindowJob.Drv(form);
            drv.NewConfigurationOnline();
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_ALARM);
            var channel = drv.ChannelList.Last();
            var device = channel.DeviceList.Last();
            device.GetDataBlockList();
            var block = device.DataBlockList.Last();
            channel.ValidatePropertyValue(true, () => channel.EnabledNum, (short)1);
            device.ValidatePropertyValue(true, () => device.EnabledNum, (short)1);
            block.ValidatePropertyValue(true, () => block.EnabledNum, (short)1);
            var cfg = MainWindowJob.Open<CFormDataBlockCfg_Common>(form, 3);
            MainWindowJob.Field<RadSpinEditor>(cfg, "spinEditorStartId").Value = 100;
            MainWindowJob.Field<RadSpinEditor>(cfg, "spinEditorLen").Value = 12;
            string end = MainWindowJob.Field<RadTextBox>(cfg, "txtEndId").Text;
            drv.StartDriver();
            MainWindowJob.Field<RadCollapsiblePanel>(cfg, "collapsiblePanelQueueLoadCharts").Expand();
            for (DateTime until = DateTime.Now.AddSeconds(2.5); DateTime.Now < until; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
            var series = MainWindowJob.Field<RadChartView>(cfg, "chartViewUpper").Series;
            var ids = series[0].DataPoints.Select(p => Convert.ToString(p.Category)).ToList();
            var load = series[0].DataPoints.Concat(series[1].DataPoints).Select(p => Convert.ToInt32(p.Value)).Distinct();
            return "end " + end + " ids " + ids.FirstOrDefault() + ".." + ids.LastOrDefault() + " load " + string.Join(",", load);
        }

        // Alarm device: a backup address typed into its form (the source one left empty) and a rack set there reach the driver,
        // no message box refuses them.
        [Fact]
        public void AlarmDeviceFormTakesBackupAddressesAndRack()
        {
            Assert.Equal("True True 10.0.0.2 1 0", MainWindowJob.Run(GetType(), nameof(EditAlarmDevice)));
        }

        private static string EditAlarmDevice(CFormMain form)
        {
            var drv = MainWindowJob.Drv(form);
            drv.NewConfigurationOnline();
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_ALARM);
            var cfg = MainWindowJob.Open<Form>(form, 2);
            MainWindowJob.Boxes.Clear();
            bool empty = MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtBackSrcIPAddress"), "");
            bool taken = MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtBackDestIPAddress"), "10.0.0.2");
            MainWindowJob.Field<RadSpinEditor>(cfg, "spinEditorPrimRack").Value = 1;
            MainWindowJob.Close(form, cfg);
            var device = (CS7ADevice_TCP_S7_Alarm)drv.ChannelList.Last().DeviceList.Last();
            device.GetPropertyValue(() => device.BackupIPAddr);
            device.GetPropertyValue(() => device.PrimaryRack);
            return empty + " " + taken + " " + device.BackupIPAddr + " " + device.PrimaryRack + " " + MainWindowJob.Boxes.Count;
        }
    }
}
