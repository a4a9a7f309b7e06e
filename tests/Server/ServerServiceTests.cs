/*
 * Starts the server service in two ways, each from a copy of the build output in a temporary
 * folder whose config is rewritten to a free port. ServerServiceProcess runs it under mono-service
 * as a child process, and ServerServiceDomain runs it through OnDebug in a separate application
 * domain. The test classes connect the UI's client COPCUASrv and implement IParentInterface, so
 * the client's log messages land in a locked list that tests poll for texts such as "client
 * connected". Code for the service domain runs through DoCallBack as static methods and passes its
 * results back through the domain's SetData and GetData. Both fixture classes share the "UI OPC UA
 * client" collection, so xUnit does not run them in parallel while they share COPCUASrv's static
 * credentials.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using System.Threading;
using BriraVan;
using GalvaVan.GALSAREX;
using ICSErrorLogger;
using LANTAVIA.Background;
using S7AClassLibrary;
using ServerService;
using UnifiedAutomation.UaBase;
using UnifiedAutomation.UaServer;
using OPCUAClassLibrary;
using OPCUAClassLibrary.OPCUAErrors;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ServerService.exe started as the README says, under mono-service, from a copy of its build
    /// output and its App.config, on a free port; the UI's client (ICSOPCUAClassLibrary COPCUASrv) talks to it.
    /// </summary>
    public sealed class ServerServiceProcess : IDisposable
    {
        /// <summary>
        /// A GUID-named folder per fixture, so copies from parallel or earlier runs never collide.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "S7AServer_" + Guid.NewGuid().ToString("N"));
        public readonly ushort Port;
        private readonly Process process;

        public ServerServiceProcess()
        {
            // The copy must come first: it picks the port and writes it into the config that the
            // service reads at start.
            Port = Copy(Dir);
            // With --no-daemon the host stays in the foreground, so Stop can signal this process
            // by its Id. The relative lock file name is resolved in the copied folder.
            process = Process.Start(new ProcessStartInfo("mono-service", "--no-daemon -l:service.lock ServerService.exe") { WorkingDirectory = Dir, UseShellExecute = false });
            // Polls for up to 600 × 100 ms = 60 s until the port accepts connections. A timeout
            // does not throw here; the tests then fail when they connect.
            for (int i = 0; i < 600 && !Listening(); i++) Thread.Sleep(100);
        }

        /// <summary>Copies the service's build output and its App.config, on a free port, to dir; returns the port.</summary>
        public static ushort Copy(string dir)
        {
            // The test output folder holds the service's assemblies and ServerService.exe.config
            // next to the test assembly.
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(dir);
            // The prefix test picks up ServerService.exe and every file whose name extends it, so
            // ServerService.exe.config is copied here too and then overwritten below.
            foreach (string file in Directory.GetFiles(bin).Where(f => f.EndsWith(".dll") || f.StartsWith(Path.Combine(bin, "ServerService.exe"))))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            // Binding port 0 lets the operating system choose a free port. The listener is stopped
            // again so that the service can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ushort port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Only the exact text "localhost:4840" is replaced. For example, with port 51234 the
            // endpoint becomes localhost:51234.
            File.WriteAllText(Path.Combine(dir, "ServerService.exe.config"),
                File.ReadAllText(Path.Combine(bin, "ServerService.exe.config")).Replace("localhost:4840", "localhost:" + port));
            return port;
        }

        private bool Listening()
        {
            // Any SocketException, such as a refused connection while the service is still
            // starting, counts as not listening.
            try { using (var client = new TcpClient()) { client.Connect(IPAddress.Loopback, Port); return true; } }
            catch (SocketException) { return false; }
        }

        public string Log() => Log(Dir);

        /// <summary>
        /// Joins the text of every file in the folder's Logs subfolder, separated by newlines, so
        /// callers can search all logs at once.
        /// </summary>
        public static string Log(string dir) => string.Join("\n", Directory.GetFiles(Path.Combine(dir, "Logs")).Select(f =>
        {
            // FileShare.ReadWrite lets the log files be read while the running service still holds
            // them open for writing.
            using (var reader = new StreamReader(new FileStream(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))) return reader.ReadToEnd();
        }));

        /// <summary>Stops the service as the service host does (SIGTERM), true if it ended in time.</summary>
        public bool Stop()
        {
            // A process that has already ended counts as stopped, and no signal is sent.
            if (process.HasExited) return true;
            // the server thread takes a stop request between its states, so wait until it has tried the driver
            for (int i = 0; i < 600 && !Log().Contains("Background Process connected") && !Log().Contains("Failed to connect to Driver"); i++) Thread.Sleep(100);
            // WaitForExit here waits only for the kill command itself; the wait for the service
            // follows.
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            // Gives the service up to 30 s to end after SIGTERM.
            return process.WaitForExit(30000);
        }

        public void Dispose()
        {
            // A service that did not end in time is killed, so that the folder can be deleted.
            if (!Stop()) process.Kill();
            Directory.Delete(Dir, true);
        }
    }

    [Collection("UI OPC UA client")]
    public class ServerServiceTests : IParentInterface, IClassFixture<ServerServiceProcess>
    {
        private readonly ServerServiceProcess service;
        /// <summary>
        /// The client's callback may add entries from other threads, so every access is under lock.
        /// </summary>
        private readonly List<string> log = new List<string>();

        public ServerServiceTests(ServerServiceProcess service) { this.service = service; }

        /// <summary>
        /// Each entry is the entry type followed by the message text, which is why tests can look
        /// for "WARNING ..." or "BadUserAccessDenied".
        /// </summary>
        public DlgWriteToLogviewer WriteToLogViewerFromOPCUAClsLib =>
            (type, txt, exception, supressDialog, msgWithTimestamp) => { lock (log) log.Add(type + " " + txt); };

        private COPCUASrv Connect()
        {
            var srv = new COPCUASrv();
            // Initialize is expected to return 0 on success. The connection is confirmed only by
            // the log message awaited below, for up to 200 × 50 ms = 10 s.
            Assert.Equal(0, srv.Initialize(this, "S7A", service.Port));
            for (int i = 0; i < 200 && !Logged("client connected"); i++) Thread.Sleep(50);
            return srv;
        }

        private bool Logged(string text) { lock (log) return log.Any(l => l.Contains(text)); }

        [Fact]
        public void TheUIsClientReadsSetsAndSavesTheApplicationSettings()
        {
            COPCUASrv srv = Connect();
            try
            {
                // Fetching the "Configuration" values fills srv.Application, so that its Port can
                // be compared with the port the fixture wrote into the config.
                Assert.Equal(EBaseStatusCode.Successful, srv.Application.GetPropertyValues("Configuration").Status);
                Assert.Equal(service.Port, srv.Application.Port);

                // The error starts out non-null, so the Assert.Null below proves that a successful
                // set clears it.
                var error = new CUAObjectBase.CUAPropertyError(0, "", "");
                Assert.Equal(EBaseStatusCode.Successful, srv.Application.SetSinglePropertyValueAtOPCUASrv("OrganizationName", "Plant 7", ref error).Status);
                Assert.Null(error);
                // After the save, the values are fetched again so that the client's copy and the
                // config file on disk can both be checked for the new name.
                Assert.Equal(EBaseStatusCode.Successful, srv.SaveConfiguration(EUAConfigPropertiesGroupId.ApplicationSettings).Status);
                srv.Application.GetPropertyValues("Configuration");
                Assert.Equal("Plant 7", srv.Application.OrganizationName);
                Assert.Contains("Plant 7", File.ReadAllText(Path.Combine(service.Dir, "ServerService.exe.config")));

                // The test expects port 80 to be refused with eInvalidPropertyValue in the error's
                // Error field.
                srv.Application.SetSinglePropertyValueAtOPCUASrv("Port", (ushort)80, ref error);
                Assert.Equal((int)EProperetyValidationState.eInvalidPropertyValue, error.Error);
            }
            finally
            {
                srv.Deinitialize();
            }
        }

        [Fact]
        public void TheServerHandsOutItsCertificateAndKeepsTheTrustList()
        {
            COPCUASrv srv = Connect();
            try
            {
                X509Certificate2 own = null;
                Assert.Equal(EBaseStatusCode.Successful, srv.GetCurrentCertificate(ref own).Status);
                Assert.Contains("CN=S7A OPC UA Server", own.Subject);

                // The result starts as Untrusted, so Trusted can only come from
                // ValidateCertificate.
                var result = ECertificateValidationResults.Untrusted;
                uint code = 0;
                Assert.Equal(EBaseStatusCode.Successful, srv.ValidateCertificate(own, true, false, ref result, ref code).Status);
                Assert.Equal(ECertificateValidationResults.Trusted, result);

                byte[] raw = own.RawData;
                // Each GetCertsFromStore call replaces the lists passed by ref with the contents
                // of the requested store.
                var certs = new List<byte[]>(); var crls = new List<bool>(); var states = new List<uint>();
                Assert.Equal(EBaseStatusCode.Successful, srv.GetCertsFromStore(CCertificateStore.EStoreId.Own, ref certs, ref crls, ref states).Status);
                Assert.Contains(certs, c => c.SequenceEqual(raw));
                // The Rejected and Trusted reads are unchecked; the certificate is then added to
                // Trusted and looked for there.
                srv.GetCertsFromStore(CCertificateStore.EStoreId.Rejected, ref certs, ref crls, ref states);
                srv.GetCertsFromStore(CCertificateStore.EStoreId.Trusted, ref certs, ref crls, ref states);
                Assert.Equal(EBaseStatusCode.Successful, srv.SaveCertInStore(raw, CCertificateStore.EStoreId.Trusted).Status);
                srv.GetCertsFromStore(CCertificateStore.EStoreId.Trusted, ref certs, ref crls, ref states);
                Assert.Contains(certs, c => c.SequenceEqual(raw));

                // Moves the certificate from Trusted to Rejected and then removes it from
                // Rejected, leaving both stores without it. The ?? below covers a call that leaves
                // certs null for an empty store.
                Assert.Equal(EBaseStatusCode.Successful, srv.MoveCertFromTo(raw, CCertificateStore.EStoreId.Trusted, CCertificateStore.EStoreId.Rejected).Status);
                srv.GetCertsFromStore(CCertificateStore.EStoreId.Trusted, ref certs, ref crls, ref states);
                Assert.DoesNotContain(certs ?? new List<byte[]>(), c => c.SequenceEqual(raw));
                Assert.Equal(EBaseStatusCode.Successful, srv.RemoveCertFrom(raw, CCertificateStore.EStoreId.Rejected).Status);
                srv.GetCertsFromStore(CCertificateStore.EStoreId.Rejected, ref certs, ref crls, ref states);
                Assert.Empty(certs ?? new List<byte[]>());
            }
            finally
            {
                srv.Deinitialize();
            }
        }

        [Fact]
        public void TheServerRegistersAtAGdsAndTakesItsCertificateAndTrustList()
        {
            // A free port for the discovery server is found the same way Copy finds one.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string gdsUrl = "opc.tcp://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var gds = new UnifiedAutomation.UaGds.GlobalDiscoveryServer();
            // the GDS's clock runs an hour ahead of this machine's, so its counter reset time lies in our future
            typeof(UnifiedAutomation.UaGds.GlobalDiscoveryServer).GetField("m_counterReset", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(gds, DateTime.UtcNow.AddHours(1));
            gds.Start(gdsUrl);
            COPCUASrv srv = Connect();
            try
            {
                var servers = new List<string>();
                Assert.Equal(EBaseStatusCode.Successful, srv.FindGDServers(gdsUrl, ref servers).Status);
                Assert.Contains(gdsUrl, servers);
                var endpoints = new List<byte[]>();
                Assert.Equal(EBaseStatusCode.Successful, srv.GetGDSEndpointUrls(gdsUrl, ref endpoints).Status);
                Assert.NotEmpty(endpoints);

                // One error slot for each of the four properties set together; these results are
                // not checked.
                var errors = new CUAObjectBase.CUAPropertyError[4];
                srv.CertificateAuthority.SetMultiplePropertiesValueAtOPCUASrv(new object[] { "EndpointUrl", "SecurityPolicyUri", "UserName", "Password" },
                    new object[] { gdsUrl, "http://opcfoundation.org/UA/SecurityPolicy#None", "admin", "secret" }, ref errors);
                // The order matters: the server registers first, then starts and finishes its
                // certificate request, then fetches the trust list into the powertool folder of
                // the service copy.
                Assert.Equal(EBaseStatusCode.Successful, srv.RegisterServerAtGDS(true).Status);
                Assert.Equal(EBaseStatusCode.Successful, srv.StartCertificateRequestAtGDS().Status);
                Assert.Equal(EBaseStatusCode.Successful, srv.FinishCertificateRequestAtGDS().Status);
                Assert.Equal(EBaseStatusCode.Successful, srv.UpdateTrustListFromGDS(false, Path.Combine(service.Dir, "powertool")).Status);
                X509Certificate2 own = null;
                srv.GetCurrentCertificate(ref own);
                // An issuer equal to the CA's subject shows that the server now uses a certificate
                // signed by this discovery server.
                Assert.Equal(gds.CaCertificate.InternalCertificate.Subject, own.Issuer);
            }
            finally
            {
                srv.Deinitialize();
                // The discovery server is stopped only after the client has disconnected.
                gds.Stop();
            }
        }

        [Fact]
        public void TestEndpointOpensASessionAndRefusesAWrongPassword()
        {
            COPCUASrv srv = Connect();
            try
            {
                string url = "opc.tcp://localhost:" + service.Port, policy = "http://opcfoundation.org/UA/SecurityPolicy#None";
                // OPC_UA_LU and OPC_UA_LP are the static user name and password that COPCUASrv
                // connects with.
                Assert.Equal(EBaseStatusCode.Successful, srv.TestEndpoint(url, policy, COPCUASrv.OPC_UA_LU, COPCUASrv.OPC_UA_LP).Status);
                CServiceError error = srv.TestEndpoint(url, policy, COPCUASrv.OPC_UA_LU, "wrong");
                // The returned error is indexed by layer; the UAServer entry carries the server
                // status code.
                Assert.Equal(EServerStatusCode.GDSAccessDenied, ((CServerError)error[EErrorLayer.UAServer]).ServerStatus);
            }
            finally
            {
                srv.Deinitialize();
            }
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            // OPC_UA_LP is static and used by every COPCUASrv in the collection, so it is restored
            // in finally even when an assertion fails.
            string password = COPCUASrv.OPC_UA_LP;
            COPCUASrv.OPC_UA_LP = "wrong";
            var srv = new COPCUASrv();
            try
            {
                // Initialize's result is not checked; the refusal is judged only from the client's
                // log messages.
                srv.Initialize(this, "S7A", service.Port);
                for (int i = 0; i < 200 && !Logged("denied access"); i++) Thread.Sleep(50);
                Assert.True(Logged("BadUserAccessDenied"));
                Assert.False(Logged("client connected"));
            }
            finally
            {
                srv.Deinitialize();
                COPCUASrv.OPC_UA_LP = password;
            }
        }
    }

    /// <summary>
    /// Not a fixture: this test builds its own service process after preparing the driver's startup
    /// configuration.
    /// </summary>
    public class ServerServiceStopTests : IParentInterface
    {
        private readonly List<string> log = new List<string>();

        /// <summary>
        /// Unlike the other classes, only the message text is recorded, without its type.
        /// </summary>
        public DlgWriteToLogviewer WriteToLogViewerFromOPCUAClsLib =>
            (type, txt, exception, supressDialog, msgWithTimestamp) => { lock (log) log.Add(txt); };

        private bool Logged(string text) { lock (log) return log.Any(l => l.Contains(text)); }

        // The program saves a configuration and sets it as the startup configuration (Options > Paths writes the driver's settings,
        // here in a settings file of this test's own); the service's driver opens it at connect, so its channel, device and data block
        // are nodes of the server; a reload through the UI's client builds them again without exception; SIGTERM stops the service.
        [Fact]
        public void TheServiceServesTheStartupConfigurationReloadsItAndStopsOnSigterm()
        {
            // The current S7ADRV_SETTINGS value is kept so that it can be restored once the
            // service has started.
            string settings = Environment.GetEnvironmentVariable("S7ADRV_SETTINGS"), dir = Path.Combine(Path.GetTempPath(), "S7AStartup_" + Guid.NewGuid().ToString("N"));
            // The variable must be set before the driver and the child process are created, so
            // that both use the settings file in this test's folder. A started process inherits
            // the environment it had at Process.Start.
            Environment.SetEnvironmentVariable("S7ADRV_SETTINGS", Path.Combine(dir, "S7ADrv.settings"));
            ServerServiceProcess service;
            try
            {
                CS7ADrv drv = ServerServiceDomain.LevelConfiguration();
                int block = 0;
                // Adding a data block to the single device gives DataBlock1, whose nodes the
                // service log must report.
                drv.ChannelList.Single().DeviceList.Single().AddDataBlock(CICSDrvObjectBase.EAdd_Positions.end, 0, ref block);
                drv.SaveConfigurationAsOnline(Path.Combine(dir, "Line.S7A"));
                // The default path and file name point at the configuration just saved, and
                // SetOptionValues writes them to the settings file named by S7ADRV_SETTINGS.
                drv.ValidatePropertyValue(true, () => drv.DefaultConfigFilePath, dir);
                drv.ValidatePropertyValue(true, () => drv.DefaultConfigFileName, "Line.S7A");
                drv.SetOptionValues("");
                // The service is started inside the try, while the variable still points at this
                // test's settings file.
                service = new ServerServiceProcess();
            }
            finally
            {
                Environment.SetEnvironmentVariable("S7ADRV_SETTINGS", settings);
            }
            using (service)
            {
                Assert.Contains("S7A OPC UA Server Service V", service.Log());
                // Waits for up to 60 s for the data block's nodes before the symbol count is
                // checked.
                for (int i = 0; i < 600 && !service.Log().Contains("DataBlock1: All nodes added"); i++) Thread.Sleep(100);
                Assert.Contains("DriverObject 'Device1': 1 symbols added!", service.Log());
                var session = new UnifiedAutomation.UaClient.Session(new ApplicationInstance()) { UserIdentity = new UnifiedAutomation.UaClient.UserIdentity(COPCUASrv.OPC_UA_LU, COPCUASrv.OPC_UA_LP) };
                session.Connect("opc.tcp://localhost:" + service.Port, UnifiedAutomation.UaClient.SecuritySelection.None, null);
                var path = new List<NodeId>();
                // Walks from the Objects folder through each name in turn. Each step browses the
                // current node's children, takes the single reference with that browse name and
                // appends its NodeId to path. After the first call, path[2] is Channel1, path[4]
                // is Device1 and path[6] is DataBlock1; later calls keep appending after these.
                string Browse() => new[] { "S7A-Server", "Channels", "Channel1", "Devices", "Device1", "DataBlocks", "DataBlock1" }.Aggregate(UnifiedAutomation.UaBase.ObjectIds.ObjectsFolder,
                    (node, name) => { path.Add(session.Browse(node, out byte[] more).Single(r => r.BrowseName.Name == name).NodeId.ToNodeId()); return path.Last(); }).Identifier.ToString();
                // The last node's string identifier is the dotted path of browse names from
                // S7A-Server down to DataBlock1.
                Assert.Equal("S7A-Server.Channels.Channel1.Devices.Device1.DataBlocks.DataBlock1", Browse());
                // Reads the Value attribute of the child with the given browse name. The
                // DataValue's text is the value followed by its status, as in "TCP S7 Good
                // [0x00000000]".
                string Read(NodeId node, string name) => session.Read(new List<ReadValueId> { new ReadValueId { AttributeId = Attributes.Value,
                    NodeId = session.Browse(node, out byte[] more).Single(r => r.BrowseName.Name == name).NodeId.ToNodeId() } }).Single().ToString();
                // Checks the channel's communication way and that Device1 and DataBlock1 are not
                // enabled.
                Assert.Equal("TCP S7 Good [0x00000000] | False Good [0x00000000] | False Good [0x00000000]", string.Join(" | ", Read(path[2], "CommunicationWay"), Read(path[4], "Enabled"), Read(path[6], "Enabled")));
                var srv = new COPCUASrv();
                Assert.Equal(0, srv.Initialize(this, "S7A", service.Port));
                try
                {
                    for (int i = 0; i < 200 && !Logged("client connected"); i++) Thread.Sleep(50);
                    // The reload is requested through the UI's client, as the program does; its
                    // completion is only visible in the service log.
                    Assert.Equal(EBaseStatusCode.Successful, srv.ReloadServer().Status);
                }
                finally
                {
                    srv.Deinitialize();
                }
                // Waits for up to 10 s for the reload to finish, then browses again so that the
                // rebuilt nodes must carry the same identifiers.
                for (int i = 0; i < 100 && !service.Log().Contains("Reload completed"); i++) Thread.Sleep(100);
                Assert.Equal("S7A-Server.Channels.Channel1.Devices.Device1.DataBlocks.DataBlock1", Browse());
                session.Disconnect();
                Assert.True(service.Stop());
                Assert.Contains("S7A OPC UA Server stopped!", service.Log());
                // Matches "Exception:" or "Exception!" anywhere in the joined logs.
                Assert.DoesNotMatch("Exception[:!]", service.Log());
            }
            Directory.Delete(dir, true);
        }
    }

    /// <summary>
    /// The service started as OnDebug starts it, in an application domain of its own (a copy of its folder and App.config), so that
    /// the tests reach its server's service layer in this process; its driver holds a configuration with a symbol on Device1:DB1.DBW0.
    /// </summary>
    public sealed class ServerServiceDomain : IDisposable
    {
        /// <summary>
        /// A folder of its own per fixture; it serves as the domain's application base and holds
        /// the saved configuration.
        /// </summary>
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "S7AServerDomain_" + Guid.NewGuid().ToString("N"));
        public readonly AppDomain Domain;
        public readonly ushort Port;

        /// <summary>A new configuration in this process's driver: a TCP S7 channel with Device1 and its symbol Level on DB1.DBW0.</summary>
        public static CS7ADrv LevelConfiguration()
        {
            // Builds a new online configuration in this process's own driver object, not in the
            // service's. The channel list is fetched before the channel is added, and AddSymbol
            // returns the new symbol's handle by ref.
            var drv = new CS7ADrv();
            drv.Initialize();
            drv.NewConfigurationOnline();
            drv.GetChannelList();
            drv.AddChannel(CICSDrvChannel.ECommWay_t.TCP_S7, CICSDrvObjectBase.EAdd_Positions.end, 0);
            drv.ChannelList.Single().AddDevice(CICSDrvObjectBase.EAdd_Positions.end, 0);
            uint handle = 0;
            drv.ChannelList.Single().DeviceList.Single().AddSymbol("Level", 0, 0, ref handle);
            // The address is set through a CICSDrvSymbol that carries the handle AddSymbol
            // returned.
            var symbol = new CICSDrvSymbol { Handle = (int)handle };
            symbol.ValidatePropertyValue(true, () => symbol.Address, "DB1.DBW0");
            return drv;
        }

        public ServerServiceDomain()
        {
            // The configuration is saved as Plant.S7A into the folder that Start later opens it
            // from.
            LevelConfiguration().SaveConfigurationAsOnline(Path.Combine(Dir, "Plant.S7A"));

            Port = ServerServiceProcess.Copy(Dir);
            string config = Path.Combine(Dir, "ServerService.exe.config");
            // The log folder becomes an absolute path inside Dir. Otherwise it would depend on the
            // working folder of the test runner, and Start reads the logs from Dir.
            File.WriteAllText(config, File.ReadAllText(config).Replace("value=\"Logs\"", "value=\"" + Path.Combine(Dir, "Logs") + "\""));
            // ApplicationBase and ConfigurationFile make the new domain load the copied assemblies
            // and the rewritten config.
            Domain = AppDomain.CreateDomain("ServerService", null, new AppDomainSetup { ApplicationBase = Dir, ConfigurationFile = config });
            // DoCallBack runs Start in the new domain and returns when Start does. Start is
            // static, so no fixture object has to cross domains.
            Domain.DoCallBack(Start);
        }

        // Once the service has connected to its driver, the driver opens the configuration file and the service reloads, as the UI asks it to.
        private static void Start()
        {
            // OnDebug starts the service in this domain. The service object is kept in the
            // domain's data, where the static accessors below find it.
            var service = new CS7AOPCUAServerService();
            service.OnDebug();
            AppDomain.CurrentDomain.SetData("service", service);
            // Waits for up to 60 s for the background thread to log its connection to the driver
            // before the configuration is opened.
            for (int i = 0; i < 600 && !ServerServiceProcess.Log(AppDomain.CurrentDomain.BaseDirectory).Contains("Background Process connected"); i++) Thread.Sleep(100);
            ((CS7ADrv)typeof(CBackgroundThreads).GetField("m_s7aDrv", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service.backgroundThreads))
                .OpenConfigurationFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Plant.S7A"));
            // Empty input arguments and one null output slot for the reload method's result.
            Server.MethodReloadServer(new List<Variant>(), new List<Variant> { Variant.Null });
            // Waits for up to 60 s until the reload has created the symbol's Value node, so the
            // tests find it at once.
            for (int i = 0; i < 600 && Node("S7A-Server.Channels.Channel1.Devices.Device1.Symbols.Level.Value") == null; i++) Thread.Sleep(100);
        }

        /// <summary>
        /// Only meaningful inside the service domain; in any other domain GetData finds no
        /// "service" entry.
        /// </summary>
        public static CS7AOPCUAServerService Service => (CS7AOPCUAServerService)AppDomain.CurrentDomain.GetData("service");

        /// <summary>
        /// The server manager is a private field of the background threads and is read by
        /// reflection.
        /// </summary>
        public static CICSServerManager Server =>
            (CICSServerManager)typeof(CBackgroundThreads).GetField("m_server", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Service.backgroundThreads);

        public static NodeId Node(string id)
        {
            // String node ids live in the server's instance namespace; index 0 is used when there
            // is no server.
            var nodeId = new NodeId(id, Server?.InstanceNamespaceIndex ?? 0);
            // Returns the id only when the node manager holds the node in memory, so a null result
            // serves as the "not yet created" test in polling loops.
            return Server?.NodeManager?.FindInMemoryNode(nodeId) == null ? null : nodeId;
        }

        public void Dispose()
        {
            // OnStop is non-public and is invoked inside the domain. The domain is unloaded
            // afterwards, and the folder holding its assemblies is deleted last.
            Domain.DoCallBack(() => typeof(CS7AOPCUAServerService).GetMethod("OnStop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Service, null));
            AppDomain.Unload(Domain);
            Directory.Delete(Dir, true);
        }
    }

    [Collection("UI OPC UA client")]
    public class ServerServiceLayerTests : IParentInterface, IClassFixture<ServerServiceDomain>
    {
        /// <summary>
        /// The fixture gives the domain, its folder and its port; every test of this class shares
        /// one service.
        /// </summary>
        private readonly ServerServiceDomain service;
        private readonly List<string> log = new List<string>();

        public DlgWriteToLogviewer WriteToLogViewerFromOPCUAClsLib =>
            (type, txt, exception, supressDialog, msgWithTimestamp) => { lock (log) log.Add(type + " " + txt); };

        private bool Logged(string text) { lock (log) return log.Any(l => l.Contains(text)); }

        public ServerServiceLayerTests(ServerServiceDomain service) { this.service = service; }

        // A client's monitored item on the symbol's value registers its exceptions at the driver (NIO); a Write goes through
        // CGALSAREXNodeManager.Write and NIOAPI.SendValue to the NIO stand-in, whose exception NIO_fetchOPCUA hands back; a Read gives the value.
        [Fact]
        public void ASymbolsValueWrittenThroughTheServerIsReadBack()
        {
            // The result is the write's status code, the read's status code and the value read
            // back; "0 0 4711" means two Good codes and the written value.
            service.Domain.DoCallBack(WriteAndRead);
            Assert.Equal("0 0 4711", service.Domain.GetData("result"));
        }

        private static void WriteAndRead()
        {
            CICSServerManager server = ServerServiceDomain.Server;
            NodeId level = ServerServiceDomain.Node("S7A-Server.Channels.Channel1.Devices.Device1.Symbols.Level.Value");
            // The handle for the Value attribute is needed for the monitored item below.
            server.NodeManager.GetNodeHandle(server.DefaultRequestContext, level, Attributes.Value, out NodeAttributeHandle handle);
            // the stand-in's service layer has no CreateMonitoredItems: its node manager is asked as the SDK asks it
            typeof(CGALSAREXNodeManager).GetMethod("StartDataMonitoring", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(server.NodeManager, new object[] {
                server.DefaultRequestContext, new MonitoredItemHandle { NodeHandle = handle, MonitoredItemId = 1 },
                new MonitoredItemCreateRequest { ItemToMonitor = new ReadValueId { NodeId = level, AttributeId = Attributes.Value }, MonitoringMode = MonitoringMode.Reporting,
                    RequestedParameters = new MonitoringParameters() }, (DataChangeEventHandler)((context, item, value, doNotBlock) => { }) });
            // 4711 is written as a ushort, which fits the 16-bit word DB1.DBW0.
            StatusCode written = server.Write(server.DefaultRequestContext, level, Attributes.Value, new DataValue(new Variant((ushort)4711)));
            DataValue read = null;
            // Reads every 50 ms for up to 5 s until the value reads as "4711". read keeps the last
            // result, so a timeout shows up in the assertion.
            for (int i = 0; i < 100 && (read = server.Read(server.DefaultRequestContext, level, Attributes.Value)).Value?.ToString() != "4711"; i++) Thread.Sleep(50);
            // A plain string passes between domains, so only the text of the results leaves this
            // domain.
            AppDomain.CurrentDomain.SetData("result", written.Code + " " + read.StatusCode.Code + " " + read.Value);
        }

        // A value the driver refuses (too large for the symbol's word) is reported bad, not good.
        [Fact]
        public void AValueTheDriverRefusesIsReportedBad()
        {
            service.Domain.DoCallBack(WriteTooLarge);
            // The test expects BadOutOfService, not a Good code, for the refused write.
            Assert.Equal(StatusCodes.BadOutOfService, (uint)service.Domain.GetData("refused"));
        }

        private static void WriteTooLarge()
        {
            CICSServerManager server = ServerServiceDomain.Server;
            NodeId level = ServerServiceDomain.Node("S7A-Server.Channels.Channel1.Devices.Device1.Symbols.Level.Value");
            // 70000 exceeds 65535, the largest value of a 16-bit word. The uint code is stored in
            // the domain's data for the test to read.
            AppDomain.CurrentDomain.SetData("refused", server.Write(server.DefaultRequestContext, level, Attributes.Value, new DataValue(new Variant(70000u))).Code);
        }

        // An endpoint test (a directory server's connection) takes the tested server's certificate for itself only:
        // afterwards the server still refuses a certificate that is in none of its stores.
        [Fact]
        public void AnEndpointTestLeavesAnUntrustedCertificateRefused()
        {
            // Static callbacks capture nothing, so the port reaches them through the domain's
            // data.
            service.Domain.SetData("port", service.Port);
            service.Domain.DoCallBack(TestOwnEndpoint);
            service.Domain.DoCallBack(ValidateACertificateOfNoStore);
            // The validation must end in BadCertificateUntrusted even after the endpoint test has
            // run.
            Assert.Equal(StatusCodes.BadCertificateUntrusted, (uint)service.Domain.GetData("validated"));
        }

        // The temporary store that holds the key for a directory server's connection lies in the service's folder and goes with
        // the connection's context, also where the process works in another folder (here the test runner's).
        [Fact]
        public void AnEndpointTestsTemporaryKeyStoreGoesWithItsContext()
        {
            service.Domain.SetData("port", service.Port);
            service.Domain.DoCallBack(TestOwnEndpoint);
            service.Domain.DoCallBack(CollectGarbage);
            // After the endpoint test and a full collection, no subfolder of Dir whose name parses
            // as a GUID may remain; such a folder is taken as a leftover temporary store.
            Assert.DoesNotContain(Directory.GetDirectories(service.Dir), d => Guid.TryParse(Path.GetFileName(d), out Guid _));
        }

        /// <summary>
        /// Inputs are the endpoint URL, security policy, user name and password; the two output
        /// slots are left null, and the results are not checked.
        /// </summary>
        private static void TestOwnEndpoint() =>
            ServerServiceDomain.Server.MethodTestEndpoint(new List<Variant> { new Variant("opc.tcp://localhost:" + AppDomain.CurrentDomain.GetData("port")),
                new Variant("http://opcfoundation.org/UA/SecurityPolicy#None"), new Variant(COPCUASrv.OPC_UA_LU), new Variant(COPCUASrv.OPC_UA_LP) }, new List<Variant> { Variant.Null, Variant.Null });

        private static void ValidateACertificateOfNoStore()
        {
            // A newly created certificate with the common name "Panel 7", never added to any of
            // the server's stores.
            ICertificate panel = CertificateFactory.Create(null, null, new CreateCertificateSettings { CommonName = "Panel 7" });
            // The code stays Good if Validate does not throw; only a StatusException replaces it
            // with its status code.
            uint code = StatusCodes.Good;
            try { ServerServiceDomain.Server.Application.CertificateValidator.Validate(panel, null, null); }
            catch (StatusException e) { code = e.StatusCode.Code; }
            AppDomain.CurrentDomain.SetData("validated", code);
        }

        private static void CollectGarbage()
        {
            // WaitForPendingFinalizers after Collect lets the finalizers of unreachable objects
            // run before the test checks the folder.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        // A message to the log viewer is reported as an event of type 1003 with the server node as its source;
        // the UI's client (COPCUASrv) subscribes to these events and writes the message to its log viewer with its type.
        [Fact]
        public void ALogViewerMessageIsAnEventOfTheServerNode()
        {
            var srv = new COPCUASrv();
            // This client connects to the in-domain service's port, and its log callback records
            // the forwarded message.
            Assert.Equal(0, srv.Initialize(this, "S7A", service.Port));
            try
            {
                for (int i = 0; i < 200 && !Logged("client connected"); i++) Thread.Sleep(50);
                // the client's event item gets the events reported once it exists: the message is written until it arrives
                for (int i = 0; i < 10 && !Logged("WARNING Tank 3 level high"); i++)
                {
                    // Each pass writes the message again and then waits for up to 20 × 100 ms = 2
                    // s; ten passes bound the whole wait to about 20 s.
                    service.Domain.DoCallBack(WriteToLogViewer);
                    for (int j = 0; j < 20 && !Logged("WARNING Tank 3 level high"); j++) Thread.Sleep(100);
                }
            }
            finally
            {
                srv.Deinitialize();
            }
            // The event's source node and event type come from the last write's callback in the
            // service domain.
            Assert.Equal("S7A-Server 1003", service.Domain.GetData("event"));
            Assert.True(Logged("WARNING Tank 3 level high"));
        }

        private static void WriteToLogViewer()
        {
            // Writes a warning through the service and then polls the server's reported events
            // every 50 ms for up to 5 s.
            ServerServiceDomain.Service.Write2LogViewer(ELOG_ENTRY_TYPES.warning, "Tank 3 level high");
            for (int i = 0; i < 100 && !ServerServiceDomain.Server.ReportedEvents.Any(e => e.Get("Message").ToString().Contains("Tank 3")); i++) Thread.Sleep(50);
            // Last takes the newest matching event, since earlier passes may already have reported
            // the same text.
            GenericEvent reported = ServerServiceDomain.Server.ReportedEvents.Last(e => e.Get("Message").ToString().Contains("Tank 3"));
            AppDomain.CurrentDomain.SetData("event", reported.SourceNode.Identifier + " " + reported.EventType.Identifier);
        }
    }
}
