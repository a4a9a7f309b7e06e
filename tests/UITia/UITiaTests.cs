using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriraVan;
using S7AClassLibrary;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Userinterface;
using Xunit;

namespace Tests
{
    public class UITiaTests
    {
        private static string Project
        {
            get
            {
                string dir = Path.GetDirectoryName(new Uri(typeof(UITiaTests).Assembly.CodeBase).LocalPath);
                while (!File.Exists(Path.Combine(dir, "stubs/AGLink/samples/Plant.ap16")))
                    dir = Path.GetDirectoryName(dir);
                return Path.Combine(dir, "stubs/AGLink/samples/Plant.ap16");
            }
        }

        // A TIA channel whose symbols were taken from the TIA project into the configuration, with one device and one data block.
        private static string MakeTiaConfiguration()
        {
            string file = Path.Combine(Path.GetTempPath(), "UITiaTests", "Tia.S7A");
            var drv = new CS7ADrv();
            drv.Initialize();
            drv.NewConfigurationOnline();
            drv.GetChannelList();
            drv.AddChannel(CICSDrvChannel.ECommWay_t.TCP_TIA, CICSDrvObjectBase.EAdd_Positions.end, 0);
            var channel = (CS7AChannel_TIA)drv.ChannelList.Single();
            channel.AddDevice(CICSDrvObjectBase.EAdd_Positions.end, 0);
            Assert.True(channel.ValidatePropertyValue(true, () => channel.TCPTIASymbolSourceNum, CS7AChannel_TIA.ESymbolSourceTCPNum_t.S7A_ConfigFile));
            Assert.True(channel.ValidatePropertyValue(true, () => channel.TCPTIAProjectPath, Project));
            Assert.Equal(0, drv.SymbolInformationFromTIAProject(channel.Handle, 1));
            int dataBlockHandle = 0;
            Assert.True(channel.DeviceList.Single().AddDataBlock(CICSDrvObjectBase.EAdd_Positions.end, 0, ref dataBlockHandle));
            drv.SaveConfigurationAsOnline(file);
            return file;
        }

        private static object RunInUserinterface(CrossAppDomainDelegate job, string file)
        {
            string exe = new Uri(typeof(CFormMain).Assembly.CodeBase).LocalPath;
            var setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = exe + ".config" };
            AppDomain domain = AppDomain.CreateDomain("Userinterface", null, setup);
            try
            {
                domain.SetData("file", file);
                domain.DoCallBack(job);
                return domain.GetData("found");
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        // TIA data block form: opened from the object tree it lists the project's symbols; a symbol selected there is selected again
        // after the configuration is saved and opened anew.
        [Fact]
        public void TiaDataBlockFormShowsProjectSymbolsAndKeepsTheSelection()
        {
            string file = MakeTiaConfiguration();
            Assert.Equal("Motor Tank Valve|Motor.Speed", RunInUserinterface(SelectSymbolInDataBlockForm, file));
            Assert.Equal("Motor Tank Valve|Motor.Speed", RunInUserinterface(SelectSymbolInDataBlockForm, file));
        }

        // Opens the file, shows the data block's form, lists the root symbols, selects Motor.Speed (once) and saves.
        private static void SelectSymbolInDataBlockForm()
        {
            string file = (string)AppDomain.CurrentDomain.GetData("file");
            object found = null;
            WithDataBlockForm(file, (main, form) =>
            {
                var symbols = (BindingList<CSymbolGridItemTia>)typeof(CFormDataBlockCfg_TIA).GetField("collectionOfSymbols", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                string roots = string.Join(" ", symbols.Where(x => x.ParentID == 0).Select(x => x.FullSymbolName).OrderBy(x => x));
                if (!symbols.Any(x => x.Selected == true))
                {
                    // The user opens Motor and ticks the Selected box of Motor.Speed (the grid's check box editor changes the cell).
                    var grid = form.SmallGridView;
                    grid.Rows.Single(r => ((CSymbolGridItemTia)r.DataBoundItem).FullSymbolName == "Motor").IsExpanded = true;
                    var row = grid.Rows.Single(r => ((CSymbolGridItemTia)r.DataBoundItem).FullSymbolName == "Motor.Speed");
                    var column = grid.Columns["Selected"];
                    grid.CurrentRow = row;
                    grid.CurrentColumn = column;
                    object editor = typeof(RadGridView).GetMethod("MakeEditor", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { row, column });
                    typeof(GridViewRowInfo).GetMethod("SetCellValue", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(row, new object[] { column, true, editor });
                    ((RadItem)typeof(CFormMain).GetField("buttonElementQuickAccessToolbarSave", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main)).PerformClick();
                }
                found = roots + "|" + string.Join(" ", symbols.Where(x => x.Selected == true).Select(x => x.FullSymbolName));
            });
            AppDomain.CurrentDomain.SetData("found", found);
        }

        // Shows the main window, opens the configuration file and selects the data block in the object tree; job gets its form.
        private static void WithDataBlockForm(string file, Action<CFormMain, CFormDataBlockCfg_TIA> job)
        {
            var thread = new Thread(() =>
            {
                using (var form = new CFormMain())
                {
                    var tree = (RadTreeView)form.Controls.Find("treeViewObjects", true).Single();
                    var open = (RadItem)typeof(CFormMain).GetField("backstageButtonItemOpenOnline", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    var poll = new System.Windows.Forms.Timer { Interval = 500 };
                    int ticks = 0;
                    bool done = false, shown = false;
                    form.Shown += (s, e) => shown = true;
                    poll.Tick += (s, e) =>
                    {
                        // Message boxes (e.g. no OPC UA server) are answered; File > Open once the window shows; then the data block is selected.
                        foreach (var box in Application.OpenForms.OfType<RadMessageBoxForm>().Where(x => x.Visible).ToList()) box.Close();
                        if (!shown)
                            return;
                        var node = tree.Find(n => n.Level == 3);
                        var dbForm = FindForm(form);
                        if (ticks++ == 4 && node == null)
                        {
                            var answer = new System.Windows.Forms.Timer { Interval = 1000 };
                            answer.Tick += (a, b) => { answer.Stop(); SendKeys.Send(file + "{ENTER}"); };
                            answer.Start();
                            form.BeginInvoke(new Action(open.PerformClick));
                        }
                        else if (node != null && dbForm == null && tree.SelectedNode != node)
                        {
                            // The user double-clicks the data block in the object tree.
                            tree.SelectedNode = node;
                            form.BeginInvoke(new Action(() => typeof(CFormMain).GetMethod("TreeViewNode_EditSelected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { node, false })));
                        }
                        else if ((dbForm != null || ticks > 60) && !done)
                        {
                            done = true;
                            form.BeginInvoke(new Action(() => { if (dbForm != null) job(form, dbForm); form.Close(); }));
                        }
                    };
                    poll.Start();
                    Application.Run(form);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
        }

        private static CFormDataBlockCfg_TIA FindForm(Control control)
        {
            foreach (Control child in control.Controls)
            {
                var found = child as CFormDataBlockCfg_TIA ?? FindForm(child);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}
