using System;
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
    public class UserinterfaceTests
    {
        // Start: the program reads its settings; without the EDA keys it uses the gRPC server on this machine.
        [Fact]
        public void ReadAppConfigFallsBackToTheLocalEdaServer()
        {
            var config = new CAppConfig();
            Assert.True(config.ReadAppConfig());
            Assert.Equal("127.0.0.1", config.EdaGrpcServerAddress);
            Assert.Equal("5001", config.EdaGrpcServerPort);
            Assert.Equal("PriviTia.exe", config.EdaGrpcExeName);
            Assert.Equal("FIX", config.FixNodeName);
        }

        // Start: CProgram's main window, with the program's own App.config, builds its ribbon, object tree and log viewer.
        [Fact]
        public void MainWindowStartsWithRibbonObjectTreeAndLogViewer()
        {
            string exe = new Uri(typeof(CFormMain).Assembly.CodeBase).LocalPath;
            var setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = exe + ".config" };
            AppDomain domain = AppDomain.CreateDomain("Userinterface", null, setup);
            try
            {
                domain.DoCallBack(StartMainWindow);
                Assert.Equal("ribbonBar treeViewObjects gridViewMessageList", domain.GetData("found") as string);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        // File > Open: the configuration file chosen in the open dialog is opened by the driver and its channel, device and data block fill the object tree.
        [Fact]
        public void OpenedConfigurationFileFillsTheObjectTree()
        {
            string file = Path.Combine(Path.GetTempPath(), "UserinterfaceTests", "Plant.S7A");
            var drv = new CS7ADrv();
            drv.Initialize();
            drv.NewConfigurationOnline();
            drv.GetChannelList();
            drv.AddChannel(CICSDrvChannel.ECommWay_t.TCP_S7, CICSDrvObjectBase.EAdd_Positions.end, 0);
            var channel = drv.ChannelList.Single();
            channel.AddDevice(CICSDrvObjectBase.EAdd_Positions.end, 0);
            int dataBlockHandle = 0;
            ((CS7ADevice_TCP_S7)channel.DeviceList.Single()).AddDataBlock(CICSDrvObjectBase.EAdd_Positions.end, 0, ref dataBlockHandle);
            drv.SaveConfigurationAsOnline(file);

            string exe = new Uri(typeof(CFormMain).Assembly.CodeBase).LocalPath;
            var setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = exe + ".config" };
            AppDomain domain = AppDomain.CreateDomain("Userinterface", null, setup);
            try
            {
                domain.SetData("file", file);
                domain.DoCallBack(OpenConfigurationFile);
                Assert.Equal("S7A (online)/Channel1/Device1/DataBlock1", domain.GetData("found") as string);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        // Shows the main window, clicks File > Open, answers the open dialog with the file and reads the tree.
        private static void OpenConfigurationFile()
        {
            string file = (string)AppDomain.CurrentDomain.GetData("file"), found = null;
            var thread = new Thread(() =>
            {
                using (var form = new CFormMain())
                {
                    var tree = (RadTreeView)form.Controls.Find("treeViewObjects", true).Single();
                    var open = (RadItem)typeof(CFormMain).GetField("backstageButtonItemOpenOnline", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    var poll = new System.Windows.Forms.Timer { Interval = 500 };
                    int ticks = 0;
                    poll.Tick += (s, e) =>
                    {
                        // Message boxes (no OPC UA server, save on closing) are dismissed; the tree is read once a data block shows.
                        foreach (var box in Application.OpenForms.OfType<RadMessageBoxForm>().ToList()) box.Close();
                        var node = tree.Find(n => n.Level == 3);
                        if ((node != null || ++ticks == 60) && found == null)
                        {
                            found = node?.FullPath.Replace(tree.PathSeparator, "/") ?? "";
                            form.BeginInvoke(new Action(form.Close));
                        }
                    };
                    form.Shown += (s, e) =>
                    {
                        // The open dialog's file name box still holds the "*.S7A" pattern: the file goes there, then "Open".
                        var answer = new System.Windows.Forms.Timer { Interval = 1000 };
                        answer.Tick += (a, b) =>
                        {
                            var dialog = Application.OpenForms.Cast<Form>().Select(f => new { Name = All(f).FirstOrDefault(c => c is ComboBox && c.Text == "*.S7A"), Open = All(f).OfType<Button>().FirstOrDefault(c => c.Text == "Open") }).FirstOrDefault(d => d.Name != null && d.Open != null);
                            if (dialog == null) return;
                            answer.Stop();
                            dialog.Name.Text = file;
                            dialog.Open.PerformClick();
                        };
                        answer.Start();
                        poll.Start();
                        open.PerformClick();
                    };
                    Application.Run(form);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            AppDomain.CurrentDomain.SetData("found", found);
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            foreach (Control x in c.Controls) { yield return x; foreach (var y in All(x)) yield return y; }
        }

        private static void StartMainWindow()
        {
            string found = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var form = new CFormMain())
                    {
                        found = string.Join(" ", new[] { "ribbonBar", "treeViewObjects", "gridViewMessageList" }
                            .Where(name => form.Controls.Find(name, true).Length == 1));
                    }
                }
                catch (Exception ex)
                {
                    found = ex.ToString();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            AppDomain.CurrentDomain.SetData("found", found);
        }
    }
}
