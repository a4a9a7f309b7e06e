/*
 * Runs the UI's OPC UA client against a loopback port that was free a moment before, so no server
 * answers. The test class is the client's parent, and its log delegate collects every entry in a
 * list. The client logs from its own thread, so tests poll that list under its lock. Each test
 * pairs Initialize with Deinitialize in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ICSErrorLogger;
using OPCUAClassLibrary;
using OPCUAClassLibrary.OPCUAErrors;
using Xunit;

namespace Tests
{
    /// <summary>The UI's OPC UA client (COPCUASrv) pointed at a port where no server listens.</summary>
    public class OPCUAClientTests : IParentInterface
    {
        /// <summary>
        /// Type and text of each entry in arrival order; the client thread adds and the test thread
        /// reads, so both lock it.
        /// </summary>
        private readonly List<Tuple<LOG_ENTRY_TYPES, string>> log = new List<Tuple<LOG_ENTRY_TYPES, string>>();

        public DlgWriteToLogviewer WriteToLogViewerFromOPCUAClsLib =>
            (type, txt, exception, supressDialog, msgWithTimestamp) => { lock (log) log.Add(Tuple.Create(type, txt)); };

        /// <summary>
        /// Port 0 lets the OS choose an unused port; the listener stops at once, so nothing listens
        /// there when the client connects.
        /// </summary>
        private static ushort FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ushort port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        /// <summary>
        /// Polls up to 200 times at 50 ms, about 10 seconds, for the earliest entry of that type
        /// and returns null after that; callers use ?.Item2, so a timeout fails the comparison
        /// instead of throwing.
        /// </summary>
        private Tuple<LOG_ENTRY_TYPES, string> WaitForLog(LOG_ENTRY_TYPES type)
        {
            for (int i = 0; i < 200; i++)
            {
                lock (log)
                {
                    var entry = log.FirstOrDefault(e => e.Item1 == type);
                    if (entry != null) return entry;
                }
                Thread.Sleep(50);
            }
            return null;
        }

        [Fact]
        public void Initialize_WithoutServer_StartsClientThreadAndLogsTheConnectionError()
        {
            COPCUASrv srv = new COPCUASrv();
            // Initialize returns 0 even with no server; the failed connection shows only in the
            // log.
            Assert.Equal(0, srv.Initialize(this, "S7A", FreePort()));
            try
            {
                Assert.Equal("OPC UA client thread started.", WaitForLog(LOG_ENTRY_TYPES.INFORMATION)?.Item2);
                Assert.StartsWith("OPC UA communication error (4): ", WaitForLog(LOG_ENTRY_TYPES.ERROR)?.Item2);
                Assert.False(srv.IsConnected);
            }
            finally
            {
                Assert.Equal(0, srv.Deinitialize());
            }
        }

        [Fact]
        public void GetPropertyValues_WhileDisconnected_ReportsTheWrapperTimeout()
        {
            COPCUASrv srv = new COPCUASrv();
            srv.Initialize(this, "S7A", FreePort());
            try
            {
                // With no connection the request gets no answer: the wrapper layer of the returned
                // error reports a queue timeout, and the base status names a lower-layer failure.
                CServiceError error = srv.Application.GetPropertyValues("Configuration");
                Assert.Equal(EBaseStatusCode.Failed_LowerLayer, error.Status);
                Assert.Equal(EWrapperStatusCode.QueueTimeout, ((CWrapperError)error[EErrorLayer.UAWrapper]).WrapperStatus);
                Assert.Equal("Wrapper: Queue Timeout", error[EErrorLayer.UAWrapper].ErrorText);
            }
            finally
            {
                srv.Deinitialize();
            }
        }
    }
}
