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
        // its statistics tabs name what they show. The opened statistics are reached with the form's scroll bar at the main window's default
        // size and show each tab's labels and values apart from each other, inside the tab and the statistics panel.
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
            var pages = MainWindowJob.Field<RadPageView>(cfg, "pageViewStat");
            bool reached = ChannelFormsTests.ListReached(cfg, pages, "gbStatistics", "collapsiblePanelStatistics");
            bool inPanel = ChannelFormsTests.StatisticsApart(cfg);
            string tabs = string.Join(",", pages.TabPages.Cast<System.Windows.Forms.TabPage>().Select(p =>
            {
                pages.SelectedTab = p;
                return p.Text + (inPanel && ChannelFormsTests.Apart(p) ? "" : " (not apart)");
            }));
            MainWindowJob.Call(cfg, "btnSymbolDocWindow_Click", null, EventArgs.Empty);
            var dock = MainWindowJob.Field<RadDock>(form, "dock");
            string symbols = string.Join(",", dock.DockWindows.SelectMany(w => w.Controls.OfType<CFormDrvSymbols>()).Select(f => f.GetType().Name));
            return channels + " " + symbols + " " + tabs + (reached ? "" : " (statistics not reached)");
        }
    }
}
