using System;
using System.Linq;
using BriraVan;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Userinterface;
using Xunit;

namespace Tests
{
    [Collection("MainWindow")]
    public class DriverFormTests
    {
        // The driver form the main window shows for the root node lists the driver's channels; its symbol button docks the driver symbol table window;
        // its statistics tabs name what they show.
        [Fact]
        public void DriverFormListsChannelsAndOpensDriverSymbolTable()
        {
            Assert.Equal("Channel1 CFormDrvSymbols Configuration and communication,Background process and clients", MainWindowJob.Run(GetType(), nameof(ShowDriver)));
        }

        private static string ShowDriver(CFormMain form)
        {
            MainWindowJob.Drv(form).NewConfigurationOnline();
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S5);
            var cfg = MainWindowJob.Field<CFormDrvConfig>(form, "formDrvConfig");
            string channels = string.Join(",", MainWindowJob.Field<RadGridView>(cfg, "gridViewChannels").Rows.Select(r => ((CICSDrvObjectBase)r.Tag).Name));
            MainWindowJob.Call(cfg, "btnSymbolDocWindow_Click", null, EventArgs.Empty);
            var dock = MainWindowJob.Field<RadDock>(form, "dock");
            string symbols = string.Join(",", dock.DockWindows.SelectMany(w => w.Controls.OfType<CFormDrvSymbols>()).Select(f => f.GetType().Name));
            string tabs = string.Join(",", MainWindowJob.Field<RadPageView>(cfg, "pageViewStat").TabPages.Cast<System.Windows.Forms.TabPage>().Select(p => p.Text));
            return channels + " " + symbols + " " + tabs;
        }
    }
}
