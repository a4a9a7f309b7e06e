// Stand-in for a global discovery server program (GDS with its local discovery server): runs the UA SDK stand-in's
// GlobalDiscoveryServer on this machine, where the OPC UA server certificate page looks for it (opc.tcp://localhost:<LDS_Port>).
using System;
using System.Threading;
using UnifiedAutomation.UaGds;

namespace Gds
{
    public static class Program
    {
        /// <summary>Gds.exe [endpoint URL]: serves until the process is stopped; the default URL is the UI's LDS_Port.</summary>
        public static void Main(string[] args)
        {
            string url = args.Length > 0 ? args[0] : "opc.tcp://localhost:58810";
            new GlobalDiscoveryServer().Start(url);
            Console.WriteLine("GDS listening on " + url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
