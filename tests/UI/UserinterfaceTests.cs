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

        // Builds CFormMain on its own STA thread and names the ribbon, object tree and log viewer it holds.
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
