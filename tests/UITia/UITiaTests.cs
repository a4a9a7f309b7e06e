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
using BriraVan;
using S7AClassLibrary;
using Telerik.WinControls.UI;
using Userinterface;
using Xunit;
using static Tests.MainWindowJob;

namespace Tests
{
    /// <summary>
    /// The TIA jobs of the configuration UI from its main window: a TIA project's symbols taken into the configuration,
    /// filtered and uploaded from a PLC; iFIX blocks generated, reloaded and checked through the EDA client on the
    /// PriviTia server (port 5001 of App.config), which the test or the client starts; a process named Fix stands for iFIX.
    /// </summary>
    public class UITiaTests
    {
        private static string Root([CallerFilePath] string file = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "../.."));

        // Channel form: the project chosen in the browse dialog is taken into the configuration, the data block lists its
        // root symbols; the channel's filter leaves only Motor; the device form's upload reads the PLC's symbols.
        [Fact]
        public void TiaSymbolsAreTransferredFilteredAndUploaded()
        {
            Assert.Equal("Plant: Motor Tank Valve | Plant: Motor | 127.0.0.1: Motor",
                TiaWindow.Run(GetType(), nameof(TiaSymbolsJob), Root()));
        }

        // Device form: with the filter typed in (channel and device), its apply button leaves only Motor.
        [Fact]
        public void DeviceFormAppliesTheSymbolFilter()
        {
            Assert.Equal("Plant: Motor", TiaWindow.Run(GetType(), nameof(DeviceFilterJob), Root()));
        }

        // A channel whose way is changed to TCP TIA (as in the driver's channel grid) keeps its object of the old way: the device
        // then added to it opens its form filled to the end (the statistics label), its channel made a TIA channel.
        [Fact]
        public void DeviceOfAChannelChangedToTiaOpensFilled()
        {
            Assert.Equal("Symbols: True", TiaWindow.Run(GetType(), nameof(ChangedChannelJob), Root()));
        }

        // Symbol browser of the TIA data block: the block type and signal conditioning lists fit a symbol's data type; blocks
        // of selected symbols are generated through the EDA client (after the validation dialog) and read back on reload; the
        // tag name prefix and its replace list name new blocks, replace text renames them; a block iFIX refuses shows in the
        // block error list.
        [Fact]
        public void IFixBlocksAreGeneratedReloadedRenamedAndFailuresListed()
        {
            Process fixProcess = TiaWindow.StartFix("UITia", 120);
            Process server = Process.Start(new ProcessStartInfo(Path.Combine(Root(), "PriviTia/bin/Debug/PriviTia"), "5001") { UseShellExecute = false });
            try
            {
                Assert.True(SpinWait.SpinUntil(() => { try { new TcpClient("127.0.0.1", 5001).Close(); return true; } catch (SocketException) { return false; } }, 20000));
                Assert.Equal("AI,AO,AA,AR | NONE,SCALING_LINEAR,ACCESS_METHOD,DLL,DBI_DLL_OTF | Motor_Speed Warning | Motor_Speed Ok | flow Ok | L1_Motor_Run Ok | M1_Speed Warning L1_M1_Run Warning | Level: InvalidTagName",
                    TiaWindow.Run(GetType(), nameof(BlockGenerationJob), Root()));
            }
            finally
            {
                if (!server.WaitForExit(5000)) server.Kill();
                fixProcess.Kill();
            }
        }

        // Only iFIX runs (a process named Fix): the data block form's EDA client starts PriviTia itself; the form closed (the
        // last client leaves, the server ends) leaves the program running, and the form opened again starts the server anew.
        [Fact]
        public void ReopenedFormGeneratesThroughTheServerItsClientStarts()
        {
            Process fixProcess = TiaWindow.StartFix("UITiaReopen", 120);
            try
            {
                Assert.Equal("Ok flow | Disconnected | Ok again", TiaWindow.Run(GetType(), nameof(ReopenJob), Root()));
            }
            finally
            {
                fixProcess.Kill();
            }
        }

        // The validation dialog's blocks are accepted.
        private static readonly Func<Form, bool> Accept = box =>
        {
            if (!(box is CFormBlockValidationDlg)) return false;
            Field<RadCheckBox>(box, "cbAcceptAll").Checked = true;
            Call(box, "btnOk_Click", null, EventArgs.Empty);
            return true;
        };

        // A TIA channel whose symbols come from the configuration, with the sample project taken in as the browse dialog does.
        private static CFormChanCfg_TCP_TIA TiaConfiguration(CFormMain form)
        {
            Drv(form).NewConfigurationOnline();
            NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_TIA);
            var channel = Open<CFormChanCfg_TCP_TIA>(form, 1);
            Source(channel, CS7AChannel_TIA.ESymbolSourceTCPNum_t.S7A_ConfigFile);
            var dialog = Field<OpenFileDialog>(channel, "openFileDialog1");
            dialog.FileName = Path.Combine((string)AppDomain.CurrentDomain.GetData("root"), "stubs/AGLink/samples/Plant.ap16");
            Call(channel, "openFileDialog1_FileOk", dialog, new CancelEventArgs());
            Call(channel, "btnTransferSymbolInformationIntoS7AConfig_Click", null, EventArgs.Empty);
            return channel;
        }

        private static void Source(CFormChanCfg_TCP_TIA channel, CS7AChannel_TIA.ESymbolSourceTCPNum_t source)
        {
            var list = Field<RadDropDownList>(channel, "dropDownListSymbolSrc");
            list.SelectedIndex = list.Items.IndexOf(list.Items.First(i => i.Text == CS7AChannel_TIA.SymbolSourceName2EnumDictionary[source]));
        }

        // The PLC name in use and the root symbols the data block's symbol browser lists.
        private static string RootSymbols(CFormMain form)
        {
            var db = Open<CFormDataBlockCfg_TIA>(form, 3);
            string found = ((CS7ADevice_TIA)Drv(form).ChannelList[0].DeviceList[0]).TCPTIAPLCNameInUse + ": "
                + string.Join(" ", Field<BindingList<CSymbolGridItemTia>>(db, "collectionOfSymbols").Where(x => x.ParentID == 0 && x.IsLeaf == false).Select(x => x.FullSymbolName).OrderBy(x => x));
            Close(form, db);
            return found;
        }

        private static string TiaSymbolsJob(CFormMain form)
        {
            var channel = TiaConfiguration(form);
            string found = RootSymbols(form);
            Type(Field<RadTextBox>(channel, "txtSymFilterExpression"), "Motor.*");
            Call(channel, "btnSymbolFilterApply_Click", null, EventArgs.Empty);
            found += " | " + RootSymbols(form);
            Source(channel, CS7AChannel_TIA.ESymbolSourceTCPNum_t.PLC_Online);
            Environment.SetEnvironmentVariable("AGLINK_PLC_DIR", Path.Combine((string)AppDomain.CurrentDomain.GetData("root"), "stubs/AGLink/samples"));
            var device = Open<CFormDevCfg_TCP_TIA>(form, 2);
            Type(Field<RadTextBox>(device, "txtPrimDestIPAddress"), "127.0.0.1");
            Call(device, "btnPlcSymbolUpload_Click", null, EventArgs.Empty);
            return found + " | " + RootSymbols(form);
        }

        private static string DeviceFilterJob(CFormMain form)
        {
            var channel = TiaConfiguration(form);
            Type(Field<RadTextBox>(channel, "txtSymFilterExpression"), "Motor.*");
            var device = Open<CFormDevCfg_TCP_TIA>(form, 2);
            Type(Field<RadTextBox>(device, "txtPrimSymFilterExpression"), "Motor.*");
            Field<RadButton>(device, "btnSymbolFilterApply").PerformClick();
            return RootSymbols(form);
        }

        private static string ChangedChannelJob(CFormMain form)
        {
            CS7ADrv drv = Drv(form);
            drv.NewConfigurationOnline();
            drv.GetChannelList();
            drv.AddChannel(CICSDrvChannel.ECommWay_t.TCP_S7, CICSDrvObjectBase.EAdd_Positions.end, 0);
            var channel = drv.ChannelList.Last();
            channel.ValidatePropertyValue(true, () => channel.CommWay, CICSDrvChannel.ECommWay_t.TCP_TIA);
            drv.GetChannelList();
            channel.AddDevice(CICSDrvObjectBase.EAdd_Positions.end, 0);
            channel.GetDeviceList();
            Call(form, "InitializeTreeViewAndStartDialog");
            var tree = (RadTreeView)form.Controls.Find("treeViewObjects", true).Single();
            Call(form, "TreeViewNode_EditSelected", tree.Find(n => n.Level == 2), false);
            var device = channel.DeviceList.Single();
            return Field<Control>(device.Tag, "lblStatDemandedFragments").Text + " " + (device.Channel is CS7AChannel_TIA);
        }

        private static string BlockGenerationJob(CFormMain form)
        {
            TiaConfiguration(form);
            var db = Open<CFormDataBlockCfg_TIA>(form, 3);
            var grid = db.SmallGridView;
            var symbols = Field<BindingList<CSymbolGridItemTia>>(db, "collectionOfSymbols");
            Func<string, GridViewRowInfo> row = name => grid.Rows.Single(r => ((CSymbolGridItemTia)r.DataBoundItem).FullSymbolName == name);
            Func<string, CSymbolGridItemTia> symbol = name => symbols.Single(x => x.FullSymbolName == name);
            Func<string, string> state = name => symbol(name).TagName + " " + symbol(name).BlockStatus;
            row("Motor").IsExpanded = true;
            row("Tank").IsExpanded = true;
            foreach (string name in new[] { "Motor.Speed", "Motor.Running", "Tank.Level" })
                Edit(grid, row(name), "Selected", true);

            // The block type and signal conditioning editors offer what fits the symbol's data type
            string found = "";
            foreach (string column in new[] { "BlockType", "SignalCondName" })
            {
                grid.CurrentRow = row("Motor.Speed");
                grid.CurrentColumn = grid.Columns[column];
                grid.BeginEdit();
                found += string.Join(",", ((RadDropDownListEditorElement)((RadDropDownListEditor)grid.ActiveEditor).EditorElement).Items.Select(i => i.Text)) + " | ";
                grid.EndEdit();
            }

            // Generate ticked: the tag name from the symbol, the block read through EDA (none yet: allowed to generate)
            Edit(grid, row("Motor.Speed"), "Generate", true);
            found += state("Motor.Speed");

            // Generate: the validation dialog's blocks are accepted, then they are made in iFIX
            TiaWindow.Answer = Accept;
            Call(db, "btnGenerate_Click", null, EventArgs.Empty);
            found += " | " + state("Motor.Speed");

            // A description typed in and generated again is what a reload reads back from iFIX
            Edit(grid, row("Motor.Speed"), "Description", "flow");
            Call(db, "btnGenerate_Click", null, EventArgs.Empty);
            symbol("Motor.Speed").Description = "";
            grid.CurrentRow = row("Motor.Speed");
            Call(db, "ReloadBlock_Click", null, EventArgs.Empty);
            found += " | " + symbol("Motor.Speed").Description + " " + symbol("Motor.Speed").BlockStatus;

            // Tag name prefix with a replacement in its list, for the names made from now on
            TiaWindow.Answer = box =>
            {
                if (!(box is CFormTagNamePrefix prefix)) return false;
                prefix.txtTagNamePrefix.Text = "L1_";
                var replace = Field<BindingList<CReplaceGridItem>>(prefix, "gridItemList")[0];
                replace.OldString = "Running";
                replace.NewString = "Run";
                Call(prefix, "btnOk_Click", null, EventArgs.Empty);
                return true;
            };
            Call(db, "ShowTagNamePrefixDlg_Click", null, EventArgs.Empty);
            Edit(grid, row("Motor.Running"), "Generate", true);
            TiaWindow.Answer = Accept;
            Call(db, "btnGenerate_Click", null, EventArgs.Empty);
            found += " | " + state("Motor.Running");

            // Replace text in the tag names
            TiaWindow.Answer = box =>
            {
                if (!(box is CFormReplaceTextInTagName replace)) return false;
                Field<RadTextBox>(replace, "txtSearch").Text = "Motor";
                Field<RadTextBox>(replace, "txtReplace").Text = "M1";
                replace.DialogResult = DialogResult.OK;
                return true;
            };
            Call(db, "ShowReplaceTextInTagNamesDlg_Click", null, EventArgs.Empty);
            found += " | " + state("Motor.Speed") + " " + state("Motor.Running");

            // A block without tag name: iFIX refuses it, the error list shows it
            TiaWindow.Answer = Accept;
            foreach (string name in new[] { "Motor.Speed", "Motor.Running" })
                Edit(grid, row(name), "Selected", false);
            Edit(grid, row("Tank.Level"), "Generate", true);
            Edit(grid, row("Tank.Level"), "TagName", " ");
            Call(db, "btnGenerate_Click", null, EventArgs.Empty);
            Call(db, "btnShowBlockErrors_Click", null, EventArgs.Empty);
            var errors = Field<BindingList<CFormBlockErrorList.CBlockError>>(Field<CFormBlockErrorList>(db, "blockErrorListForm"), "blockErrors");
            return found + " | " + string.Join(" ", errors.Select(x => x.SymbolName + ": " + ((JalveRia.CEdaError)x.Symbol.GeneralClientError[JalveRia.EErrorLayer.Eda]).EdaStatus));
        }

        private static string ReopenJob(CFormMain form)
        {
            // the program starts in the repository's root, where App.config's EdaGrpcExePath points from
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = (string)AppDomain.CurrentDomain.GetData("root");
            try
            {
                TiaConfiguration(form);
                string found = GenerateAndReadBack(form, "flow");
                // within a second the client's poll reports the server gone; the closed form no longer listens
                SpinWait.SpinUntil(() => { Application.DoEvents(); return form.EDA.IFixConnectionState == JalveRia.EIFixConnectionState.Disconnected; }, 10000);
                return found + " | " + form.EDA.IFixConnectionState + " | " + GenerateAndReadBack(form, "again");
            }
            finally
            {
                Environment.CurrentDirectory = cwd;
            }
        }

        // Opens the data block, generates Motor.Speed's block with the description, reads it back from iFIX and closes the form.
        private static string GenerateAndReadBack(CFormMain form, string description)
        {
            var db = Open<CFormDataBlockCfg_TIA>(form, 3);
            var grid = db.SmallGridView;
            grid.Rows.Single(r => ((CSymbolGridItemTia)r.DataBoundItem).FullSymbolName == "Motor").IsExpanded = true;
            var row = grid.Rows.Single(r => ((CSymbolGridItemTia)r.DataBoundItem).FullSymbolName == "Motor.Speed");
            var symbol = (CSymbolGridItemTia)row.DataBoundItem;
            Edit(grid, row, "Selected", true);
            Edit(grid, row, "Generate", true);
            Edit(grid, row, "Description", description);
            TiaWindow.Answer = Accept;
            Call(db, "btnGenerate_Click", null, EventArgs.Empty);
            var block = new JalveRia.CIFIXBlock(symbol.TagName);
            form.EDA.ReadBlock(block);
            Close(form, db);
            return symbol.BlockStatus + " " + block.Description;
        }

        // The user ticks or types in the row's cell: the grid's editor changes the value (ValueChanging first).
        internal static void Edit(RadGridView grid, GridViewRowInfo row, string column, object value)
        {
            grid.CurrentRow = row;
            grid.CurrentColumn = grid.Columns[column];
            object editor = typeof(RadGridView).GetMethod("MakeEditor", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { row, grid.Columns[column] });
            typeof(GridViewRowInfo).GetMethod("SetCellValue", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(row, new object[] { grid.Columns[column], value, editor });
        }
    }

    // MainWindowJob.Run whose box timer first offers each modal dialog to Answer (the dialog the job expects); other boxes are
    // closed. A job that does not end within 40 s gives null.
    internal static class TiaWindow
    {
        // iFIX as the EDA client sees it: a process named Fix (a copy of sleep in a folder of the test's own) for the given seconds
        public static Process StartFix(string folder, int seconds)
        {
            string fix = Path.Combine(Path.GetTempPath(), folder, "Fix");
            Directory.CreateDirectory(Path.GetDirectoryName(fix));
            File.Copy("/bin/sleep", fix, true);
            return Process.Start(new ProcessStartInfo(fix, seconds.ToString()) { UseShellExecute = false });
        }

        public static Func<Form, bool> Answer;

        public static string Run(System.Type owner, string job, string root)
        {
            string exe = new Uri(typeof(CFormMain).Assembly.CodeBase).LocalPath;
            AppDomain domain = AppDomain.CreateDomain("Userinterface", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = exe + ".config" });
            try
            {
                domain.SetData("job", owner.AssemblyQualifiedName + "|" + job);
                domain.SetData("root", root);
                domain.DoCallBack(Start);
                return domain.GetData("found") as string;
            }
            finally
            {
                AppDomain.Unload(domain);
                KillOwnServers();
            }
        }

        // The EDA servers the program's client started: children of this process.
        public static Process[] OwnServers()
        {
            string own = Process.GetCurrentProcess().Id.ToString();
            return Process.GetProcessesByName("PriviTia").Where(server =>
            {
                try { return File.ReadAllText("/proc/" + server.Id + "/stat").Split(' ')[3] == own; }
                catch (Exception) { return false; }   // gone meanwhile
            }).ToArray();
        }

        // Ends those still running after a job (a form left open keeps its client registered).
        public static void KillOwnServers()
        {
            foreach (Process server in OwnServers())
                try { server.Kill(); }
                catch (Exception) { }   // gone meanwhile
        }

        private static void Start()
        {
            string[] job = ((string)AppDomain.CurrentDomain.GetData("job")).Split('|');
            MethodInfo method = System.Type.GetType(job[0]).GetMethod(job[1], BindingFlags.NonPublic | BindingFlags.Static);
            string found = null;
            var thread = new Thread(() =>
            {
                using (var form = new CFormMain())
                {
                    var boxes = new System.Windows.Forms.Timer { Interval = 200 };
                    boxes.Tick += (s, e) =>
                    {
                        foreach (var box in Application.OpenForms.OfType<Form>().Where(f => f.Modal && f.Visible).ToList())
                            if (Answer == null || !Answer(box)) box.Close();
                    };
                    var run = new System.Windows.Forms.Timer { Interval = 500 };
                    run.Tick += (s, e) =>
                    {
                        run.Stop();
                        try { found = (string)method.Invoke(null, new object[] { form }); }
                        catch (Exception ex) { found = ex.ToString(); }
                        if (!form.IsDisposed) form.Close();     // a job may have closed the window itself (File > Exit)
                    };
                    boxes.Start();
                    form.Shown += (s, e) => run.Start();
                    Application.Run(form);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            thread.Join(40000);
            AppDomain.CurrentDomain.SetData("found", found);
        }
    }
}
