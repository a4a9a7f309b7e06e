using System;
using System.Collections.Generic;
using System.IO;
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
    public class DriverAndDataBlockGridTests
    {
        // Driver form, channel grid: a name and a description typed there are seen again after the configuration is saved and
        // opened anew; a name the driver refuses (too long) is answered with a message and the cell keeps the old name.
        [Fact]
        public void ChannelGridKeepsNameAndDescriptionRefusesLongName()
        {
            Assert.Equal("refused Line_A,Press line", MainWindowJob.Run(GetType(), nameof(EditChannels)));
        }

        private static string EditChannels(CFormMain form)
        {
            var drv = MainWindowJob.Drv(form);
            drv.NewConfigurationOnline();
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S7);
            var grid = MainWindowJob.Field<RadGridView>(MainWindowJob.Field<CFormDrvConfig>(form, "formDrvConfig"), "gridViewChannels");
            Edit(grid, 0, "ChanName", "Line_A");
            Edit(grid, 0, "ChanDesc", "Press line");
            MainWindowJob.Boxes.Clear();
            Edit(grid, 0, "ChanName", new string('C', 30));
            string refused = MainWindowJob.Boxes.Count == 1 && (string)grid.Rows[0].Cells["ChanName"].Value == "Line_A" ? "refused" : "taken";
            string file = Path.Combine(Path.GetTempPath(), "UIForms2", "Channels.S7A");
            drv.SaveConfigurationAsOnline(file);
            drv.NewConfigurationOnline();
            drv.OpenConfigurationFile(file);
            MainWindowJob.Call(form, "InitializeTreeViewAndStartDialog");
            grid = MainWindowJob.Field<RadGridView>(MainWindowJob.Field<CFormDrvConfig>(form, "formDrvConfig"), "gridViewChannels");
            return refused + " " + string.Join("|", grid.Rows.Select(r => r.Cells["ChanName"].Value + "," + r.Cells["ChanDesc"].Value));
        }

        // Driver form, channel grid: two selected channels dragged and dropped below the last row keep their order, in the grid
        // and in the driver.
        [Fact]
        public void ChannelGridDropBelowLastRowKeepsTheOrderOfTheDraggedRows()
        {
            Assert.Equal("Channel3,Channel1,Channel2 / Channel3,Channel1,Channel2", MainWindowJob.Run(GetType(), nameof(DropChannels)));
        }

        private static string DropChannels(CFormMain form)
        {
            var drv = MainWindowJob.Drv(form);
            drv.NewConfigurationOnline();
            for (int i = 0; i < 3; i++)
                MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S7);
            var grid = MainWindowJob.Field<RadGridView>(MainWindowJob.Field<CFormDrvConfig>(form, "formDrvConfig"), "gridViewChannels");
            DataGridView inner = Inner(grid);
            System.Drawing.Point origin = inner.PointToScreen(System.Drawing.Point.Empty);
            System.Drawing.Rectangle first = inner.GetRowDisplayRectangle(0, false), last = inner.GetRowDisplayRectangle(2, false);
            inner.ClearSelection();
            inner.Rows[0].Selected = true;
            inner.Rows[1].Selected = true;
            object dragged = MainWindowJob.Call(grid, "RowElementAt", new System.Drawing.Point(first.Left + 5, first.Top + first.Height / 2));
            var e = new DragEventArgs(new DataObject(dragged), 0, origin.X + last.Left + 5, origin.Y + last.Bottom + 5, DragDropEffects.Move, DragDropEffects.Move);
            MainWindowJob.Call(inner, "OnDragOver", e);
            if (e.Effect != DragDropEffects.None) MainWindowJob.Call(inner, "OnDragDrop", e);
            drv.GetChannelList();
            return string.Join(",", grid.Rows.Select(r => ((CICSDrvObjectBase)r.Tag).Name)) + " / " + string.Join(",", drv.ChannelList.Select(c => c.Name));
        }

        // Driver symbol table: a name typed into the grid's row names the driver's symbol; a second row given a name in use is
        // refused (the edit stays open, the driver keeps one symbol of that name); deleting the row removes its symbol; the
        // symbol table shows the name again after the configuration is saved and opened anew.
        [Fact]
        public void SymbolTableNamesSymbolsInDriverRefusesNameInUseDeletes()
        {
            Assert.Equal("Sym1 refused Sym1 deleted Sym1 reopened Sym1", MainWindowJob.Run(GetType(), nameof(EditSymbols)));
        }

        private static string EditSymbols(CFormMain form)
        {
            var drv = MainWindowJob.Drv(form);
            drv.NewConfigurationOnline();
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S7);
            var symbols = MainWindowJob.Field<CUserControlDrvSymbols>(MainWindowJob.Field<CFormDrvConfig>(form, "formDrvConfig"), "userControlDrvSymbols");
            var grid = MainWindowJob.Field<RadGridView>(symbols, "gridViewSymbols");
            Edit(grid, 0, "SymbolNameColumn", "Sym1");
            string found = Names(drv);
            MainWindowJob.Call(symbols, "ListAction_Append", null, EventArgs.Empty);
            bool refused = !Edit(grid, 1, "SymbolNameColumn", "Sym1");
            Inner(grid).CancelEdit();
            found += (refused ? " refused " : " taken ") + Names(drv);
            grid.Rows[0].IsSelected = false;
            grid.Rows[1].IsSelected = true;
            MainWindowJob.Call(symbols, "ListAction_Delete", null, EventArgs.Empty);
            var handles = new List<uint>();
            var names = new List<string>();
            drv.GetSymbols("", false, ref handles, ref names);
            found += " deleted " + (handles.Count == 1 ? Names(drv) : handles.Count + " symbols");
            string file = Path.Combine(Path.GetTempPath(), "UIForms2", "Symbols.S7A");
            drv.SaveConfigurationAsOnline(file);
            drv.NewConfigurationOnline();
            drv.OpenConfigurationFile(file);
            MainWindowJob.Call(form, "InitializeTreeViewAndStartDialog");
            symbols = MainWindowJob.Field<CUserControlDrvSymbols>(MainWindowJob.Field<CFormDrvConfig>(form, "formDrvConfig"), "userControlDrvSymbols");
            return found + " reopened " + string.Join(",", MainWindowJob.Field<RadGridView>(symbols, "gridViewSymbols").Rows.Select(r => r.Cells["SymbolNameColumn"].Value).Where(v => v as string != ""));
        }

        // SIMOTION data block: its grid shows the device's symbols (a branch with its placeholder child, a leaf) in the columns
        // made from the symbol items.
        [Fact]
        public void SimotionDataBlockGridShowsDeviceSymbols()
        {
            Assert.Equal("LastLevelSymbolName,DataType,RW,Selected,CurrentValue Axis1,Dummy,Pump", MainWindowJob.Run(GetType(), nameof(ShowSimotionSymbols)));
        }

        private static string ShowSimotionSymbols(CFormMain form)
        {
            var drv = MainWindowJob.Drv(form);
            drv.NewConfigurationOnline();
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.SIMOTION);
            var device = (CICSDrvObjectsWhSymbolList)drv.ChannelList.Last().DeviceList.Last();
            uint handle = 0;
            foreach (string name in new[] { "Axis1.Position", "Axis1.Speed", "Pump" })
                device.AddSymbol(name, handle, 0, ref handle);
            var grid = MainWindowJob.Field<RadGridView>(MainWindowJob.Open<CFormDataBlockCfg_Common>(form, 3), "gridView");
            var shown = new[] { "LastLevelSymbolName", "DataType", "RW", "Selected", "CurrentValue", "ID" }.Where(c => grid.Columns[c] != null && grid.Columns[c].IsVisible);
            return string.Join(",", shown) + " " + string.Join(",", grid.Rows.Select(r => r.Cells["LastLevelSymbolName"].Value));
        }

        // Physical data block: the access chart, expanded while the driver runs, gets a bar a byte from the driver's access
        // timers: every byte polled at the primary rate, its access bar the time left of the block's access time.
        [Fact]
        public void AccessChartShowsDriverAccessTimers()
        {
            Assert.Equal("24 primary 10 access 1..9", MainWindowJob.Run(GetType(), nameof(ShowAccessChart)));
        }

        private static string ShowAccessChart(CFormMain form)
        {
            var drv = MainWindowJob.Drv(form);
            drv.NewConfigurationOnline();
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S7);
            var channel = drv.ChannelList.Last();
            var device = channel.DeviceList.Last();
            device.GetDataBlockList();
            var block = device.DataBlockList.Last();
            channel.ValidatePropertyValue(true, () => channel.EnabledNum, (short)1);
            device.ValidatePropertyValue(true, () => device.EnabledNum, (short)1);
            block.ValidatePropertyValue(true, () => block.EnabledNum, (short)1);
            var cfg = MainWindowJob.Open<CFormDataBlockCfg_Common>(form, 3);
            MainWindowJob.Field<RadSpinEditor>(cfg, "spinEditorLen").Value = 24;
            MainWindowJob.Field<RadSpinEditor>(cfg, "spinEditorAccessTime").Value = 10;
            drv.StartDriver();
            MainWindowJob.Field<RadCollapsiblePanel>(cfg, "collapsiblePanelAccessCharts").Expand();
            for (DateTime end = DateTime.Now.AddSeconds(2.5); DateTime.Now < end; System.Threading.Thread.Sleep(20))
                Application.DoEvents();
            var series = MainWindowJob.Field<RadChartView>(cfg, "chartView1").Series;
            var access = series[0].DataPoints.Select(p => Convert.ToInt32(p.Value)).ToList();
            var primary = series[1].DataPoints.Select(p => Convert.ToInt32(p.Value)).Distinct();
            return access.Count + " primary " + string.Join(",", primary) + " access " + (access.All(v => v >= 1 && v <= 9) ? "1..9" : string.Join(",", access));
        }

        private static string Names(CS7ADrv drv)
        {
            var handles = new List<uint>();
            var names = new List<string>();
            drv.GetSymbols("", false, ref handles, ref names);
            return string.Join(",", names.Where(n => n != ""));
        }

        private static DataGridView Inner(RadGridView grid)
        {
            return MainWindowJob.Field<DataGridView>(grid, "Inner");
        }

        // Types the text into the grid's cell as a user does; false when the grid keeps the cell in edit (the value is refused).
        internal static bool Edit(RadGridView grid, int row, string column, string text)
        {
            DataGridView inner = Inner(grid);
            inner.CurrentCell = inner.Rows[row].Cells[inner.Columns[column].Index];
            inner.BeginEdit(true);
            inner.EditingControl.Text = text;
            inner.NotifyCurrentCellDirty(true);
            return inner.EndEdit();
        }
    }
}
