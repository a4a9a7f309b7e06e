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
    /// The TIA jobs left from the main window: the grid pop-up editor of a symbol's signal conditioning (its EGU range) in the
    /// TIA data block form, and the channel form's reload of a changed TIA project.
    /// </summary>
    public class UITia3Tests
    {
        private static string Root([CallerFilePath] string file = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "../.."));

        // Linear scaling picked in the signal conditioning cell, the EGU range typed in its pop-up: the row holds them (a min above
        // the max typed in the EGU min cell is refused with an error box), and the iFIX block generated from the row (PriviTia on
        // port 5001 of App.config; a process named Fix stands for iFIX) has them.
        [Fact]
        public void PopUpValuesReachTheRowAndTheGeneratedBlock()
        {
            Process fixProcess = TiaWindow.StartFix("UITia3", 60);
            Process server = Process.Start(new ProcessStartInfo(Path.Combine(Root(), "PriviTia/bin/Debug/PriviTia"), "5001") { UseShellExecute = false });
            try
            {
                Assert.True(SpinWait.SpinUntil(() => { try { new TcpClient("127.0.0.1", 5001).Close(); return true; } catch (SocketException) { return false; } }, 20000));
                Assert.Equal("SCALING_LINEAR 10 500 Address Error 10 | Ok SCALING_LINEAR 10 500",
                    TiaWindow.Run(GetType(), nameof(PopUpJob), Root()));
            }
            finally
            {
                if (!server.WaitForExit(5000)) server.Kill();
                fixProcess.Kill();
            }
        }

        // The project file is the symbol source: after a symbol is added to the file, the reload button reads the project again
        // (its time stamp) and the data block lists the new symbol.
        [Fact]
        public void ReloadShowsTheChangedProjectsSymbols()
        {
            Assert.Equal("True Motor Tank Valve | 2026-01-02 03:04:05 Motor Pump Tank Valve", TiaWindow.Run(GetType(), nameof(ReloadJob), Root()));
        }

        // A change of the data block (its description here) that comes while the signal conditioning pop-up is open: the EGU
        // range typed in the pop-up afterwards still reaches the row.
        [Fact]
        public void PopUpTakesValuesAfterABlockChange()
        {
            Assert.Equal("10 500", TiaWindow.Run(GetType(), nameof(PopUpAfterBlockChangeJob), Root()));
        }

        private static CFormChanCfg_TCP_TIA TiaChannel(CFormMain form, CS7AChannel_TIA.ESymbolSourceTCPNum_t source, string project)
        {
            Drv(form).NewConfigurationOnline();
            NewConfiguration(form, BriraVan.CICSDrvChannel.ECommWay_t.TCP_TIA);
            var channel = Open<CFormChanCfg_TCP_TIA>(form, 1);
            var list = Field<RadDropDownList>(channel, "dropDownListSymbolSrc");
            list.SelectedIndex = list.Items.IndexOf(list.Items.First(i => i.Text == CS7AChannel_TIA.SymbolSourceName2EnumDictionary[source]));
            var dialog = Field<OpenFileDialog>(channel, "openFileDialog1");
            dialog.FileName = project;
            Call(channel, "openFileDialog1_FileOk", dialog, new CancelEventArgs());
            return channel;
        }

        private static string RootSymbols(CFormMain form)
        {
            var db = Open<CFormDataBlockCfg_TIA>(form, 3);
            string found = string.Join(" ", Field<BindingList<CSymbolGridItemTia>>(db, "collectionOfSymbols").Where(x => x.ParentID == 0 && !x.IsLeaf).Select(x => x.FullSymbolName).OrderBy(x => x));
            Close(form, db);
            return found;
        }

        private static string ReloadJob(CFormMain form)
        {
            string project = Path.Combine(Path.GetTempPath(), "UITia3", "Line.ap16");
            Directory.CreateDirectory(Path.GetDirectoryName(project));
            File.Copy(Path.Combine((string)AppDomain.CurrentDomain.GetData("root"), "stubs/AGLink/samples/Plant.ap16"), project, true);
            var channel = TiaChannel(form, CS7AChannel_TIA.ESymbolSourceTCPNum_t.TIA_ProjectFile, project);
            string found = Field<RadButton>(channel, "btnReloadSymbolInfoFromTIAFile").Enabled + " " + RootSymbols(form);
            File.AppendAllText(project, "Pump.On;Bool;%Q0.1;runs the pump\n");
            File.SetLastWriteTime(project, new DateTime(2026, 1, 2, 3, 4, 5));
            Call(channel, "btnReloadSymbolInfoFromTIAFile_Click", null, EventArgs.Empty);
            return found + " | " + Field<RadTextBox>(channel, "txtTIAProjectTSCurrent").Text + " " + RootSymbols(form);
        }

        private static string PopUpAfterBlockChangeJob(CFormMain form)
        {
            var channel = TiaChannel(form, CS7AChannel_TIA.ESymbolSourceTCPNum_t.S7A_ConfigFile, Path.Combine((string)AppDomain.CurrentDomain.GetData("root"), "stubs/AGLink/samples/Plant.ap16"));
            Call(channel, "btnTransferSymbolInformationIntoS7AConfig_Click", null, EventArgs.Empty);
            var db = Open<CFormDataBlockCfg_TIA>(form, 3);
            var grid = db.SmallGridView;
            grid.Rows.Single(r => ((CSymbolGridItemTia)r.DataBoundItem).FullSymbolName == "Motor").IsExpanded = true;
            var row = grid.Rows.Single(r => ((CSymbolGridItemTia)r.DataBoundItem).FullSymbolName == "Motor.Speed");
            var symbol = (CSymbolGridItemTia)row.DataBoundItem;
            UITiaTests.Edit(grid, row, "Selected", true);
            grid.CurrentRow = row;
            grid.CurrentColumn = grid.Columns["SignalCondName"];
            grid.BeginEdit();
            var list = (RadDropDownListEditorElement)((RadDropDownListEditor)grid.ActiveEditor).EditorElement;
            list.SelectedIndex = list.Items.IndexOf(list.Items.First(i => i.Text == "SCALING_LINEAR"));
            grid.EndEdit();

            grid.BeginEdit();
            var popUps = Field<CFormPopUpEditors>(db, "popUpEditors");
            popUps.PopupEditor.PopupEditorElement.ShowPopup();
            ((BriraVan.CICSDrvObjectBase)db.GetObject()).SetPropertyValue("Description", "Line 1");
            popUps.spinEditorId_RawAndEgu_EguMin.Value = 10;
            popUps.spinEditorId_RawAndEgu_EguMax.Value = 500;
            Call(popUps, "btnPopUpEditorOk_Click", null, EventArgs.Empty);
            grid.EndEdit();
            return symbol.EGUMin + " " + symbol.EGUMax;
        }

        private static string PopUpJob(CFormMain form)
        {
            var channel = TiaChannel(form, CS7AChannel_TIA.ESymbolSourceTCPNum_t.S7A_ConfigFile, Path.Combine((string)AppDomain.CurrentDomain.GetData("root"), "stubs/AGLink/samples/Plant.ap16"));
            Call(channel, "btnTransferSymbolInformationIntoS7AConfig_Click", null, EventArgs.Empty);
            var db = Open<CFormDataBlockCfg_TIA>(form, 3);
            var grid = db.SmallGridView;
            var row = grid.Rows.Single(r => ((CSymbolGridItemTia)r.DataBoundItem).FullSymbolName == "Motor");
            row.IsExpanded = true;
            row = grid.Rows.Single(r => ((CSymbolGridItemTia)r.DataBoundItem).FullSymbolName == "Motor.Speed");
            var symbol = (CSymbolGridItemTia)row.DataBoundItem;
            UITiaTests.Edit(grid, row, "Selected", true);
            UITiaTests.Edit(grid, row, "Generate", true);

            // The signal conditioning list: linear scaling picked
            grid.CurrentRow = row;
            grid.CurrentColumn = grid.Columns["SignalCondName"];
            grid.BeginEdit();
            var list = (RadDropDownListEditorElement)((RadDropDownListEditor)grid.ActiveEditor).EditorElement;
            list.SelectedIndex = list.Items.IndexOf(list.Items.First(i => i.Text == "SCALING_LINEAR"));
            grid.EndEdit();

            // Its pop-up: the EGU range
            grid.BeginEdit();
            var popUps = Field<CFormPopUpEditors>(db, "popUpEditors");
            popUps.PopupEditor.PopupEditorElement.ShowPopup();
            popUps.spinEditorId_RawAndEgu_EguMin.Value = 10;
            popUps.spinEditorId_RawAndEgu_EguMax.Value = 500;
            Call(popUps, "btnPopUpEditorOk_Click", null, EventArgs.Empty);
            grid.EndEdit();
            string found = symbol.SignalCondName + " " + symbol.EGUMin + " " + symbol.EGUMax;

            // An EGU min at or above the max typed in its cell: the driver refuses it, the form says so and the row keeps its range
            string box = null;
            TiaWindow.Answer = b => { box = box ?? (b as Telerik.WinControls.RadMessageBoxForm)?.Text; return false; };
            UITiaTests.Edit(grid, row, "EGUMin", 600m);
            found += " " + box + " " + symbol.EGUMin;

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
            return found + " | " + symbol.BlockStatus + " " + block.SignalCond + " " + block.EguMinStr + " " + block.EguMaxStr + (symbol.BlockStatus == CSymbolGridItemTia.EBlockStatus.Ok ? "" : Log());
        }
    }
}
