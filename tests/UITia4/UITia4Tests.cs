using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using S7AClassLibrary;
using Telerik.WinControls.UI;
using Userinterface;
using Xunit;
using static Tests.MainWindowJob;

namespace Tests
{
    /// <summary>
    /// The TIA data block form's hardware option (its "Hwo String" cell) in the generated iFIX block, its full-screen symbol
    /// tree, which hides itself instead of closing, and the hardware option drop-down of a device's symbol table.
    /// </summary>
    public class UITia4Tests
    {
        private static string Root([CallerFilePath] string file = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "../.."));

        // A hardware option typed in the row's Hwo String cell: the row holds it, and the iFIX block generated from the row
        // (PriviTia on port 5001 of App.config; a process named Fix stands for iFIX) has it. A row of no block status shows a
        // blank status cell.
        [Fact]
        public void HardwareOptionReachesTheGeneratedBlock()
        {
            Process fixProcess = TiaWindow.StartFix("UITia4", 60);
            Process server = Process.Start(new ProcessStartInfo(Path.Combine(Root(), "PriviTia/bin/Debug/PriviTia"), "5001") { UseShellExecute = false });
            try
            {
                Assert.True(SpinWait.SpinUntil(() => { try { new TcpClient("127.0.0.1", 5001).Close(); return true; } catch (SocketException) { return false; } }, 20000));
                Assert.Equal("SCALE16 blank | Ok SCALE16", TiaWindow.Run(GetType(), nameof(HardwareOptionJob), Root()));
            }
            finally
            {
                if (!server.WaitForExit(5000)) server.Kill();
                fixProcess.Kill();
            }
        }

        // The full-screen tree is a modal dialog that cancels its close and hides: closing it ends the dialog and the main window
        // takes input again.
        [Fact]
        public void ClosedLargeTreeLeavesTheMainWindowEnabled()
        {
            Assert.Equal("True True", TiaWindow.Run(GetType(), nameof(LargeTreeJob), Root()));
        }

        // A device's symbol table (S7 TCP device form): the hardware option drop-down of a Word symbol lists the driver's options
        // for Word; SCALE16 picked there becomes the driver symbol's option and the row shows it; a new symbol has no signal conditioning.
        [Fact]
        public void SymbolTableHardwareOptionReachesTheDriver()
        {
            Assert.Equal("Word NONE,-,SCALE16,PZD_SEND_WORD,PZD_RECEIVE_WORD | SCALE16 124 NONE", TiaWindow.Run(GetType(), nameof(SymbolTableJob), Root()));
        }

        private static string SymbolTableJob(CFormMain form)
        {
            Drv(form).NewConfigurationOnline();
            NewConfiguration(form, BriraVan.CICSDrvChannel.ECommWay_t.TCP_S7);
            var grid = Field<RadGridView>(Field<CUserControlDrvSymbols>(Open<CFormDevCfg_S7_TCP>(form, 2), "userControlDrvSymbols"), "gridViewSymbols");
            var inner = Field<DataGridView>(grid, "Inner");
            inner.CurrentCell = inner.Rows[0].Cells[inner.Columns["SymbolNameColumn"].Index];
            inner.BeginEdit(true);
            inner.EditingControl.Text = "Sym1";
            inner.NotifyCurrentCellDirty(true);
            inner.EndEdit();
            var symbol = (CSymbolGridItemPhys)grid.Rows[0].DataBoundItem;
            Pick(grid, "EguTypeColumn", "Analog");
            Pick(grid, "DataTypeColumn", "Word");
            string found = symbol.DataTypeString + " " + string.Join(",", Pick(grid, "HardwareOptionColumn", "SCALE16").Select(i => ((BriraVan.CHwoEntry)i.Tag).HwoName));
            var drvSymbol = new BriraVan.CICSDrvSymbol { Handle = (int)symbol.Handle };
            drvSymbol.GetPropertyValues("Configuration");
            return found + " | " + symbol.HardwareOptionName + " " + drvSymbol.HardwareOption + " " + symbol.SignalCondName;
        }

        // Opens the first row's drop-down cell as a click does and commits the item of that text; gives the items it offered.
        private static System.Collections.Generic.List<RadListDataItem> Pick(RadGridView grid, string column, string text)
        {
            grid.CurrentRow = grid.Rows[0];
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
            var list = (RadDropDownListEditorElement)((RadDropDownListEditor)grid.ActiveEditor).EditorElement;
            var items = list.Items.ToList();
            list.SelectedIndex = items.FindIndex(i => i.Text == text);
            Call(grid, "EndComboEdit", true);
            return items;
        }

        private static CFormDataBlockCfg_TIA TiaBlock(CFormMain form)
        {
            Drv(form).NewConfigurationOnline();
            NewConfiguration(form, BriraVan.CICSDrvChannel.ECommWay_t.TCP_TIA);
            var channel = Open<CFormChanCfg_TCP_TIA>(form, 1);
            var list = Field<RadDropDownList>(channel, "dropDownListSymbolSrc");
            list.SelectedIndex = list.Items.IndexOf(list.Items.First(i => i.Text == CS7AChannel_TIA.SymbolSourceName2EnumDictionary[CS7AChannel_TIA.ESymbolSourceTCPNum_t.S7A_ConfigFile]));
            var dialog = Field<OpenFileDialog>(channel, "openFileDialog1");
            dialog.FileName = Path.Combine((string)AppDomain.CurrentDomain.GetData("root"), "stubs/AGLink/samples/Plant.ap16");
            Call(channel, "openFileDialog1_FileOk", dialog, new CancelEventArgs());
            Call(channel, "btnTransferSymbolInformationIntoS7AConfig_Click", null, EventArgs.Empty);
            return Open<CFormDataBlockCfg_TIA>(form, 3);
        }

        private static string HardwareOptionJob(CFormMain form)
        {
            var db = TiaBlock(form);
            var grid = db.SmallGridView;
            grid.Rows.Single(r => ((CSymbolGridItemTia)r.DataBoundItem).FullSymbolName == "Motor").IsExpanded = true;
            var row = grid.Rows.Single(r => ((CSymbolGridItemTia)r.DataBoundItem).FullSymbolName == "Motor.Speed");
            var symbol = (CSymbolGridItemTia)row.DataBoundItem;
            UITiaTests.Edit(grid, row, "Selected", true);
            UITiaTests.Edit(grid, row, "Generate", true);
            UITiaTests.Edit(grid, row, "HwoString", "SCALE16");
            string found = symbol.HwoString + (Field<DataGridView>(grid, "Inner").Rows[0].Cells["BlockStatusIcon"].FormattedValue is System.Drawing.Image ? " blank" : " error image");

            // Generate: the validation dialog accepted, the block read back from iFIX
            TiaWindow.Answer = box =>
            {
                if (!(box is CFormBlockValidationDlg)) return false;
                Field<RadCheckBox>(box, "cbAcceptAll").Checked = true;
                Call(box, "btnOk_Click", null, EventArgs.Empty);
                return true;
            };
            Call(db, "btnGenerate_Click", null, EventArgs.Empty);
            var block = new JalveRia.CIFIXBlock(symbol.TagName, symbol.IOAddress);
            form.EDA.ReadBlock(block);
            return found + " | " + symbol.BlockStatus + " " + block.HardwareOption + (symbol.BlockStatus == CSymbolGridItemTia.EBlockStatus.Ok ? "" : Log());
        }

        private static string LargeTreeJob(CFormMain form)
        {
            var db = TiaBlock(form);
            bool shown = false;
            TiaWindow.Answer = box => { shown |= box is CFormLargeTiaSymbolTreeList; return false; };
            Call(db, "btnEnterFullScreen_Click", null, EventArgs.Empty);
            string found = shown + " " + form.Enabled;
            form.Enabled = true;
            return found;
        }
    }
}
