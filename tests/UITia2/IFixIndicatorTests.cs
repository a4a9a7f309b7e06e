using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Userinterface;
using Xunit;
using static Tests.MainWindowJob;

namespace Tests
{
    public class IFixIndicatorTests
    {
        private static string Root([CallerFilePath] string file = "") => Path.GetFullPath(Path.Combine(Path.GetDirectoryName(file), "../.."));

        // The ribbon's iFIX indicator follows the EDA client: registered at the EDA server (PriviTia, port 5001 of
        // App.config) while iFIX (a process named Fix) runs, the client reports Connected and the indicator shows it.
        [Fact]
        public void IFixIndicatorShowsTheEdaClientsConnection()
        {
            Process fixProcess = TiaWindow.StartFix("UITia2", 60);
            Process server = Process.Start(new ProcessStartInfo(Path.Combine(Root(), "PriviTia/bin/Debug/PriviTia"), "5001") { UseShellExecute = false });
            try
            {
                Assert.True(SpinWait.SpinUntil(() => { try { new TcpClient("127.0.0.1", 5001).Close(); return true; } catch (SocketException) { return false; } }, 20000));
                Assert.Equal("Connected Connected", MainWindowJob.Run(GetType(), nameof(IndicatorJob)));
            }
            finally
            {
                if (!server.WaitForExit(5000)) server.Kill();
                fixProcess.Kill();
            }
        }

        // The client registers at the server as the TIA data block form does; the window shows what the client reports.
        private static string IndicatorJob(CFormMain form)
        {
            form.EDA.StartGrpcServer();
            var indicator = Field<RadButtonElement>(form, "buttonElementIFixConn");
            SpinWait.SpinUntil(() => { Application.DoEvents(); return indicator.Text == "Connected"; }, 5000);
            return form.EDA.IFixConnectionState + " " + indicator.Text;
        }
    }
}
