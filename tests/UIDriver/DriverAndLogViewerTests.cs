using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BriraVan;
using ICSErrorLogger;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Userinterface;
using Xunit;

namespace Tests
{
    // The driver ribbon (start, stop, statistics reset), the status refresh and the log viewer of the main window, on the driver stand-in.
    [Collection("MainWindow")]
    public class DriverAndLogViewerTests
    {
        private static void Click(Control button) { MainWindowJob.Call(button, "OnClick", EventArgs.Empty); }

        private static bool WaitFor(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(8); !done(); Thread.Sleep(50))
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents();
            }
            return true;
        }

        // The messages the log viewer shows, filters applied, but for those of the OPC UA client (no server runs here).
        private static string Shown(CFormMain form)
        {
            Application.DoEvents();
            DataGridView rows = MainWindowJob.Field<RadGridView>(form, "gridViewMessageList").Controls.OfType<DataGridView>().Single();
            return string.Join("|", Enumerable.Range(0, rows.RowCount).Select(i => Convert.ToString(rows.Rows[i].Cells[rows.ColumnCount - 1].Value))
                .Where(m => !m.Contains("OPC UA") && !m.Contains("UnifiedAutomation")));
        }

        // A TCP S7 channel, device and data block, each with its Enabled box ticked.
        private static CICSDrvDataBlockPolled EnabledConfiguration(CFormMain form)
        {
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S7);
            var channel = MainWindowJob.Drv(form).ChannelList.Single();
            var device = channel.DeviceList.Single();
            var block = (CICSDrvDataBlockPolled)device.DataBlockList.Single();
            channel.ValidatePropertyValue(true, () => channel.EnabledNum, (short)1);
            device.ValidatePropertyValue(true, () => device.EnabledNum, (short)1);
            block.ValidatePropertyValue(true, () => block.EnabledNum, (short)1);
            return block;
        }

        // Start and Stop reach the driver; the status refresh shows its state on the ribbon and reads the data block's online state for its tree icon.
        [Fact]
        public void StartAndStopShowTheDriverStateOnRibbonAndTree()
        {
            Assert.Equal("Connected On Off Bad, Comm failure 1 | Off On Bad, Out of service 0", MainWindowJob.Run(GetType(), nameof(StartStopJob)));
        }

        private static string StartStopJob(CFormMain form)
        {
            var block = EnabledConfiguration(form);
            var start = MainWindowJob.Field<RadToggleButtonElement>(form, "toggleButtonElementRibbonActionDriverStart");
            var stop = MainWindowJob.Field<RadToggleButtonElement>(form, "toggleButtonElementRibbonActionDriverStop");
            var node = MainWindowJob.Field<RadTreeView>(form, "treeViewObjects").Find(n => n.Level == 3);
            Func<string> state = () => start.ToggleState + " " + stop.ToggleState + " " + block.QualityString + " " + block.LastErrorNum;
            start.PerformClick();
            WaitFor(() => block.QualityString == "Bad, Comm failure" && start.ToggleState == ToggleState.On);
            node.Image = null;
            WaitFor(() => node.Image != null);
            string started = MainWindowJob.Field<RadButtonElement>(form, "buttonElementRibbonActionDriverLogo").Text + " " + state() + (node.Image == null ? " no icon" : "");
            stop.PerformClick();
            WaitFor(() => block.QualityString == "Bad, Out of service" && stop.ToggleState == ToggleState.On);
            return started + " | " + state();
        }

        // At the window's default size, with a device selected (the Action group at its widest), every ribbon command
        // shown lies inside the ribbon; Start and Stop clicked there reach the driver.
        [Fact]
        public void RibbonCommandsLieInsideTheRibbonAtTheDefaultSize()
        {
            Assert.Equal("1100x800 Add Data Block On Off | Off On", MainWindowJob.Run(GetType(), nameof(RibbonJob)));
        }

        private static string RibbonJob(CFormMain form)
        {
            EnabledConfiguration(form);
            var tree = MainWindowJob.Field<RadTreeView>(form, "treeViewObjects");
            MainWindowJob.Call(form, "treeViewObjects_Enter", tree, EventArgs.Empty);
            tree.SelectedNode = tree.Find(n => n.Level == 2);
            var row = MainWindowJob.Field<RadRibbonBar>(form, "ribbonBar").Controls.OfType<ToolStrip>().Single(s => !(s is MenuStrip));
            Func<string, ToolStripItem> item = name => row.Items.Cast<ToolStripItem>().Single(i => i.Tag == MainWindowJob.Field<object>(form, name));
            WaitFor(() => item("buttonElementRibbonActionDataBlockAdd").Visible);
            string found = form.Width + "x" + form.Height + " " + string.Join(",", row.Items.Cast<ToolStripItem>()
                .Where(i => i.Tag is RadItem e && e.Visibility == ElementVisibility.Visible && (!i.Visible || !row.ClientRectangle.Contains(i.Bounds)))
                .Select(i => i.Text + ":" + i.Bounds)) + item("buttonElementRibbonActionDataBlockAdd").Text;
            var start = MainWindowJob.Field<RadToggleButtonElement>(form, "toggleButtonElementRibbonActionDriverStart");
            var stop = MainWindowJob.Field<RadToggleButtonElement>(form, "toggleButtonElementRibbonActionDriverStop");
            item("toggleButtonElementRibbonActionDriverStart").PerformClick();
            WaitFor(() => stop.ToggleState == ToggleState.Off);
            found += " " + start.ToggleState + " " + stop.ToggleState;
            item("toggleButtonElementRibbonActionDriverStop").PerformClick();
            WaitFor(() => start.ToggleState == ToggleState.Off);
            return found + " | " + start.ToggleState + " " + stop.ToggleState;
        }

        // Reset Counters is offered while the statistics panel of the open data block is expanded; it clears the driver's
        // totals, and the panel shows them restarting.
        [Fact]
        public void ResetCountersClearsTheDataBlockStatistics()
        {
            Assert.Equal("False True True True", MainWindowJob.Run(GetType(), nameof(ResetJob)));
        }

        private static string ResetJob(CFormMain form)
        {
            EnabledConfiguration(form);
            MainWindowJob.Field<RadToggleButtonElement>(form, "toggleButtonElementRibbonActionDriverStart").PerformClick();
            var cfg = MainWindowJob.Open<CBaseCfgForm>(form, 3);
            var reset = MainWindowJob.Field<RadButtonElement>(form, "buttonElementRibbonActionCounterReset");
            string offered = reset.Enabled + " ";
            cfg.StatisticsCollapsiblePanel.Expand();
            offered += reset.Enabled + " ";
            var errors = MainWindowJob.Field<RadTextBox>(cfg, "txtStatErrors");
            bool counted = WaitFor(() => int.TryParse(errors.Text, out int n) && n >= 3);
            int before = int.Parse(errors.Text);
            reset.PerformClick();
            return offered + counted + " " + WaitFor(() => int.Parse(errors.Text) < before);
        }

        // A filter button hides the entries of its level, also those that come later, and shows them again; a driver
        // message of a level that is filtered out is not sent by the driver.
        [Fact]
        public void FilterButtonHidesAndShowsTheEntriesOfItsLevel()
        {
            Assert.Equal("info 1|warn 1 / info 1 / info 1|warn 1|warn 2 / warn 3|New configuration", MainWindowJob.Run(GetType(), nameof(FilterJob)));
        }

        private static string FilterJob(CFormMain form)
        {
            var warning = MainWindowJob.Field<RadToggleButton>(form, "btnLogViewerWarning");
            var info = MainWindowJob.Field<RadToggleButton>(form, "btnLogViewerInformation");
            WaitFor(() => warning.ToggleState == ToggleState.On && info.ToggleState == ToggleState.On);
            Click(MainWindowJob.Field<RadButton>(form, "btnLogViewerClear"));
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, "info 1");
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.WARNING, "warn 1");
            string all = Shown(form);
            Click(warning);
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.WARNING, "warn 2");
            string filtered = Shown(form);
            Click(warning);
            string again = Shown(form);
            Click(MainWindowJob.Field<RadButton>(form, "btnLogViewerClear"));
            Click(info);
            MainWindowJob.Drv(form).NewConfigurationOnline();
            Click(info);
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.WARNING, "warn 3");
            MainWindowJob.Drv(form).NewConfigurationOnline();
            WaitFor(() => Shown(form).Contains("warn 3|"));
            return all + " / " + filtered + " / " + again + " / " + Shown(form);
        }

        // An error entry opens the dialog that points to the log file, unless it is suppressed; Clear empties the list and the
        // numbering starts again at 1.
        [Fact]
        public void ErrorEntriesOpenTheLogFileDialogAndClearEmptiesTheList()
        {
            Assert.Equal("1 error 1|error 2 /  / info 1 #1", MainWindowJob.Run(GetType(), nameof(ClearJob)));
        }

        private static string ClearJob(CFormMain form)
        {
            Click(MainWindowJob.Field<RadButton>(form, "btnLogViewerClear"));
            int boxes = MainWindowJob.Boxes.Count;
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, "error 1");
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, "error 2", supressDialog: true);
            string shown = (MainWindowJob.Boxes.Count - boxes) + " " + Shown(form);
            Click(MainWindowJob.Field<RadButton>(form, "btnLogViewerClear"));
            string cleared = Shown(form);
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, "info 1");
            DataGridView rows = MainWindowJob.Field<RadGridView>(form, "gridViewMessageList").Controls.OfType<DataGridView>().Single();
            return shown + " / " + cleared + " / " + Shown(form) + " #" + rows.Rows[0].Cells["LogLineCount"].Value;
        }

        // Pause holds new entries back; Play shows them, in their order, before the next ones. A list scrolled down keeps
        // its first shown row when entries come.
        [Fact]
        public void PauseHoldsNewEntriesAndPlayShowsThem()
        {
            Assert.Equal(" / info 1|info 2 / info 1|info 2|info 3 / stays", MainWindowJob.Run(GetType(), nameof(PauseJob)));
        }

        private static string PauseJob(CFormMain form)
        {
            var pause = MainWindowJob.Field<RadToggleButton>(form, "logViewerButtonPausePlay");
            Click(MainWindowJob.Field<RadButton>(form, "btnLogViewerClear"));
            Click(pause);
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, "info 1");
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, "info 2");
            string paused = Shown(form);
            Click(pause);
            string played = Shown(form);
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, "info 3");
            string shown = Shown(form);
            for (int i = 0; i < 30; i++) CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, "more");
            DataGridView rows = MainWindowJob.Field<RadGridView>(form, "gridViewMessageList").Controls.OfType<DataGridView>().Single();
            Application.DoEvents();
            MainWindowJob.Call(rows, "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, -120));
            Func<int> top = () => rows.HitTest(5, rows.ColumnHeadersHeight + 2).RowIndex;
            int scrolled = top();
            CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, "more");
            Application.DoEvents();
            return paused + " / " + played + " / " + shown + " / " + (scrolled > 0 && top() == scrolled ? "stays" : scrolled + " to " + top());
        }
    }
}
