using System;
using System.Linq;
using BriraVan;
using S7AClassLibrary;
using Telerik.WinControls.UI;
using Userinterface;
using Xunit;

namespace Tests
{
    [Collection("MainWindow")]
    public class DataBlockFormsTests
    {
        // The physical, alarm and SIMOTION data block forms: a description, a primary poll rate and (physical) a DB number and start index
        // set there are seen again when the form is opened anew from the driver; a name the driver refuses (too long) keeps the focus in the name box.
        [Fact]
        public void DataBlockFormOfEachKindKeepsRateAndDescriptionRefusesLongName()
        {
            Assert.Equal("CFormDataBlockCfg_Phys CFormDataBlockCfg_Phys CFormDataBlockCfg_Phys CFormDataBlockCfg_Phys CFormDataBlockCfg_Alarm CFormDataBlockCfg_SIMO",
                MainWindowJob.Run(GetType(), nameof(EditDataBlocks)));
        }

        private static string EditDataBlocks(CFormMain form)
        {
            string found = "";
            var ways = new[] { CICSDrvChannel.ECommWay_t.MPI_PB_CIF_50, CICSDrvChannel.ECommWay_t.PG_PC_INTERFACE, CICSDrvChannel.ECommWay_t.TCP_S5,
                CICSDrvChannel.ECommWay_t.TCP_S7, CICSDrvChannel.ECommWay_t.TCP_ALARM, CICSDrvChannel.ECommWay_t.SIMOTION };
            for (int i = 0; i < ways.Length; i++)
            {
                MainWindowJob.Drv(form).NewConfigurationOnline();
                MainWindowJob.NewConfiguration(form, ways[i]);
                var cfg = MainWindowJob.Open<CFormDataBlockCfg_Common>(form, 3);
                bool described = MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtDataBlockDesc"), "Block " + i);
                MainWindowJob.Field<RadSpinEditor>(cfg, "spinEditorPrimRate").Value = 2.5m;
                var address = new[] { "spinEditorDBorOB", "spinEditorStartIdx" }.Select(n => cfg.Controls.Find(n, true).OfType<RadSpinEditor>().SingleOrDefault()).ToList();
                if (address[0] != null) { address[0].Value = 5; address[1].Value = 4; }
                bool refused = !MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtDataBlockName"), new string('B', 30)) && MainWindowJob.Boxes.Count > 0;
                MainWindowJob.Field<RadTextBox>(cfg, "txtDataBlockName").Text = "DataBlock1";
                MainWindowJob.Close(form, cfg);
                cfg = MainWindowJob.Open<CFormDataBlockCfg_Common>(form, 3);
                string desc = MainWindowJob.Field<RadTextBox>(cfg, "txtDataBlockDesc").Text;
                decimal rate = MainWindowJob.Field<RadSpinEditor>(cfg, "spinEditorPrimRate").Value;
                string kept = address[0] == null ? "" : string.Join(".", new[] { "spinEditorDBorOB", "spinEditorStartIdx" }.Select(n => cfg.Controls.Find(n, true).OfType<RadSpinEditor>().Single().Value));
                MainWindowJob.Close(form, cfg);
                bool ok = described && refused && desc == "Block " + i && rate == 2.5m && kept == (address[0] == null ? "" : "5.4");
                found += cfg.GetType().Name + (ok ? "" : "(described " + described + " refused " + refused + " desc " + desc + " rate " + rate + " address " + kept + ")") + " ";
                MainWindowJob.Boxes.Clear();
            }
            return found.Trim();
        }

        // On a TCP S7 channel of connection type OT whose device reads unsolicited data, the physical data block form's unsolicited box
        // is open to the user; ticking it reaches the data block and is seen again when the form is opened anew.
        [Fact]
        public void UnsolicitedBoxReachesDataBlock()
        {
            Assert.Equal("True True True", MainWindowJob.Run(GetType(), nameof(TickUnsolicited)));
        }

        private static string TickUnsolicited(CFormMain form)
        {
            MainWindowJob.Drv(form).NewConfigurationOnline();
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S7);
            var channel = (CS7AChannel_TCP_S7)MainWindowJob.Drv(form).ChannelList.Single();
            channel.ValidatePropertyValue(true, () => channel.ConnTypeTCPNum, EConnTypeTCPNum_t.OT);
            var device = (CS7ADevice_TCP_S7)channel.DeviceList.Single();
            device.ValidatePropertyValue(true, () => device.ReadUnsolicitedNum, (short)1);
            var cfg = MainWindowJob.Open<CFormDataBlockCfg_Common>(form, 3);
            var box = MainWindowJob.Field<RadCheckBox>(cfg, "cbUnsol1");
            bool open = box.Enabled;
            box.Checked = true;
            var dataBlock = (CS7ADataBlock_PhysS7_TCP_IP)device.DataBlockList.Single();
            MainWindowJob.Close(form, cfg);
            cfg = MainWindowJob.Open<CFormDataBlockCfg_Common>(form, 3);
            string found = open + " " + dataBlock.UnsolNum + " " + MainWindowJob.Field<RadCheckBox>(cfg, "cbUnsol1").Checked;
            MainWindowJob.Close(form, cfg);
            return found;
        }
    }
}
