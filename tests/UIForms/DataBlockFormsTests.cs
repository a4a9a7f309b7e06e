using System;
using System.Linq;
using BriraVan;
using Telerik.WinControls.UI;
using Userinterface;
using Xunit;

namespace Tests
{
    [Collection("MainWindow")]
    public class DataBlockFormsTests
    {
        // The physical and alarm data block forms: a description and a primary poll rate set there are seen again when the form is
        // opened anew from the driver; a name the driver refuses (too long) keeps the focus in the name box.
        [Fact]
        public void DataBlockFormOfEachKindKeepsRateAndDescriptionRefusesLongName()
        {
            Assert.Equal("CFormDataBlockCfg_Phys CFormDataBlockCfg_Phys CFormDataBlockCfg_Phys CFormDataBlockCfg_Phys CFormDataBlockCfg_Alarm",
                MainWindowJob.Run(GetType(), nameof(EditDataBlocks)));
        }

        private static string EditDataBlocks(CFormMain form)
        {
            string found = "";
            var ways = new[] { CICSDrvChannel.ECommWay_t.MPI_PB_CIF_50, CICSDrvChannel.ECommWay_t.PG_PC_INTERFACE, CICSDrvChannel.ECommWay_t.TCP_S5,
                CICSDrvChannel.ECommWay_t.TCP_S7, CICSDrvChannel.ECommWay_t.TCP_ALARM };
            for (int i = 0; i < ways.Length; i++)
            {
                MainWindowJob.Drv(form).NewConfigurationOnline();
                MainWindowJob.NewConfiguration(form, ways[i]);
                var cfg = MainWindowJob.Open<CFormDataBlockCfg_Common>(form, 3);
                bool described = MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtDataBlockDesc"), "Block " + i);
                MainWindowJob.Field<RadSpinEditor>(cfg, "spinEditorPrimRate").Value = 2.5m;
                bool refused = !MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtDataBlockName"), new string('B', 30)) && MainWindowJob.Boxes.Count > 0;
                MainWindowJob.Field<RadTextBox>(cfg, "txtDataBlockName").Text = "DataBlock1";
                MainWindowJob.Close(form, cfg);
                cfg = MainWindowJob.Open<CFormDataBlockCfg_Common>(form, 3);
                string desc = MainWindowJob.Field<RadTextBox>(cfg, "txtDataBlockDesc").Text;
                decimal rate = MainWindowJob.Field<RadSpinEditor>(cfg, "spinEditorPrimRate").Value;
                MainWindowJob.Close(form, cfg);
                bool ok = described && refused && desc == "Block " + i && rate == 2.5m;
                found += cfg.GetType().Name + (ok ? "" : "(described " + described + " refused " + refused + " desc " + desc + " rate " + rate + ")") + " ";
                MainWindowJob.Boxes.Clear();
            }
            return found.Trim();
        }
    }
}
