using System;
using System.Linq;
using BriraVan;
using Telerik.WinControls.UI;
using Userinterface;
using Xunit;

namespace Tests
{
    [Collection("MainWindow")]
    public class ChannelFormsTests
    {
        // Each way of communication opens its channel form with its device list; a description typed there is seen again when the form
        // is opened anew from the driver; a name the driver refuses (too long) keeps the focus in the name box.
        [Fact]
        public void ChannelFormOfEachWayShowsDevicesKeepsDescriptionRefusesLongName()
        {
            Assert.Equal("MPI_PB_CIF_50 PG_PC_INTERFACE TCP_S5 TCP_S7 TCP_ALARM TCP_TIA SIMOTION", MainWindowJob.Run(GetType(), nameof(EditChannels)));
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
                int devices = MainWindowJob.Field<RadGridView>(cfg, "gridViewDevices").Rows.Count;
                bool described = MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtChannelDesc"), "Line " + way);
                bool refused = !MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtChannelName"), new string('C', 30)) && MainWindowJob.Boxes.Count > 0;
                MainWindowJob.Field<RadTextBox>(cfg, "txtChannelName").Text = MainWindowJob.Field<string>(cfg, "channelName");
                MainWindowJob.Close(form, cfg);
                cfg = MainWindowJob.Open<CFormChanCfg_Common>(form, 1);
                string desc = MainWindowJob.Field<RadTextBox>(cfg, "txtChannelDesc").Text;
                MainWindowJob.Close(form, cfg);
                found += (devices == 1 && described && refused && desc == "Line " + way ? way.ToString() : way + "(devices " + devices + " described " + described + " refused " + refused + " desc " + desc + ")") + " ";
                MainWindowJob.Boxes.Clear();
            }
            return found.Trim();
        }
    }
}
