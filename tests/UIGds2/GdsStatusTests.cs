using System.Collections.Generic;
using System.Linq;
using System.Threading;
using OPCUAClassLibrary;
using OPCUAClassLibrary.OPCUAErrors;
using Xunit;

namespace Tests
{
    // The server's GDS statuses reach the certificate pages under the names they compare and with the texts they show.
    [Collection("UI OPC UA client")]
    public class GdsStatusTests : IParentInterface, IClassFixture<ServerServiceProcess>
    {
        private readonly ServerServiceProcess service;
        private readonly List<string> log = new List<string>();

        public GdsStatusTests(ServerServiceProcess service) { this.service = service; }

        public DlgWriteToLogviewer WriteToLogViewerFromOPCUAClsLib =>
            (type, txt, exception, supressDialog, msgWithTimestamp) => { lock (log) log.Add(txt); };

        // Test on the directory details with a wrong password: the server's access-denied status is the one the form
        // answers with its own text, and the common error text is the server's, not "No error text available".
        [Fact]
        public void AnAccessDeniedAtTestEndpointReachesTheDirectoryDetailsBranchAndItsText()
        {
            var srv = new COPCUASrv();
            Assert.Equal(0, srv.Initialize(this, "S7A", service.Port));
            try
            {
                for (int i = 0; i < 200 && !log.ToArray().Any(l => l.Contains("client connected")); i++) Thread.Sleep(50);
                CServiceError error = srv.TestEndpoint("opc.tcp://localhost:" + service.Port, "http://opcfoundation.org/UA/SecurityPolicy#None", COPCUASrv.OPC_UA_LU, "wrong");
                Assert.Equal(EServerStatusCode.GDSAccessDenied, ((CServerError)error[EErrorLayer.UAServer]).ServerStatus);
                Assert.StartsWith("Server: GDS Access Denied", EvraBex.CGuiUtils.GetOPCUAErrorText(error));
            }
            finally
            {
                srv.Deinitialize();
            }
        }
    }
}
