using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using ICSErrorLogger;
using OPCUAClassLibrary;
using OPCUAClassLibrary.OPCUAErrors;
using Xunit;

namespace Tests
{
    /// <summary>
    /// ServerService.exe (012) started as the README says, under mono-service, from a copy of its build
    /// output and its App.config, on a free port; the UI's client (008 COPCUASrv) talks to it.
    /// </summary>
    public sealed class ServerServiceProcess : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "S7AServer_" + Guid.NewGuid().ToString("N"));
        public readonly ushort Port;
        private readonly Process process;

        public ServerServiceProcess()
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(Dir);
            foreach (string file in Directory.GetFiles(bin).Where(f => f.EndsWith(".dll") || f.StartsWith(Path.Combine(bin, "ServerService.exe"))))
                File.Copy(file, Path.Combine(Dir, Path.GetFileName(file)));
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            File.WriteAllText(Path.Combine(Dir, "ServerService.exe.config"),
                File.ReadAllText(Path.Combine(bin, "ServerService.exe.config")).Replace("localhost:4840", "localhost:" + Port));
            process = Process.Start(new ProcessStartInfo("mono-service", "--no-daemon -l:service.lock ServerService.exe") { WorkingDirectory = Dir, UseShellExecute = false });
            for (int i = 0; i < 600 && !Listening(); i++) Thread.Sleep(100);
        }

        private bool Listening()
        {
            try { using (var client = new TcpClient()) { client.Connect(IPAddress.Loopback, Port); return true; } }
            catch (SocketException) { return false; }
        }

        public string Log() => string.Join("\n", Directory.GetFiles(Path.Combine(Dir, "Logs")).Select(f =>
        {
            using (var reader = new StreamReader(new FileStream(f, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))) return reader.ReadToEnd();
        }));

        /// <summary>Stops the service as the service host does (SIGTERM), true if it ended in time.</summary>
        public bool Stop()
        {
            if (process.HasExited) return true;
            // the server thread takes a stop request between its states, so wait until it has tried the driver
            for (int i = 0; i < 600 && !Log().Contains("Background Process connected") && !Log().Contains("Failed to connect to Driver"); i++) Thread.Sleep(100);
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            return process.WaitForExit(30000);
        }

        public void Dispose()
        {
            if (!Stop()) process.Kill();
            Directory.Delete(Dir, true);
        }
    }

    [Collection("UI OPC UA client")]
    public class ServerServiceTests : IParentInterface, IClassFixture<ServerServiceProcess>
    {
        private readonly ServerServiceProcess service;
        private readonly List<string> log = new List<string>();

        public ServerServiceTests(ServerServiceProcess service) { this.service = service; }

        public DlgWriteToLogviewer WriteToLogViewerFromOPCUAClsLib =>
            (type, txt, exception, supressDialog, msgWithTimestamp) => { lock (log) log.Add(type + " " + txt); };

        private COPCUASrv Connect()
        {
            var srv = new COPCUASrv();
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
                Assert.Equal(EBaseStatusCode.Successful, srv.Application.GetPropertyValues("Configuration").Status);
                Assert.Equal(service.Port, srv.Application.Port);

                var error = new CUAObjectBase.CUAPropertyError(0, "", "");
                Assert.Equal(EBaseStatusCode.Successful, srv.Application.SetSinglePropertyValueAtOPCUASrv("OrganizationName", "Plant 7", ref error).Status);
                Assert.Null(error);
                Assert.Equal(EBaseStatusCode.Successful, srv.SaveConfiguration(EUAConfigPropertiesGroupId.ApplicationSettings).Status);
                srv.Application.GetPropertyValues("Configuration");
                Assert.Equal("Plant 7", srv.Application.OrganizationName);
                Assert.Contains("Plant 7", File.ReadAllText(Path.Combine(service.Dir, "ServerService.exe.config")));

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

                byte[] raw = own.RawData;
                var certs = new List<byte[]>(); var crls = new List<bool>(); var states = new List<uint>();
                srv.GetCertsFromStore(CCertificateStore.EStoreId.Rejected, ref certs, ref crls, ref states);
                srv.GetCertsFromStore(CCertificateStore.EStoreId.Trusted, ref certs, ref crls, ref states);
                Assert.Equal(EBaseStatusCode.Successful, srv.SaveCertInStore(raw, CCertificateStore.EStoreId.Trusted).Status);
                srv.GetCertsFromStore(CCertificateStore.EStoreId.Trusted, ref certs, ref crls, ref states);
                Assert.Contains(certs, c => c.SequenceEqual(raw));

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
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            string gdsUrl = "opc.tcp://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var gds = new UnifiedAutomation.UaGds.GlobalDiscoveryServer();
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

                var errors = new CUAObjectBase.CUAPropertyError[4];
                srv.CertificateAuthority.SetMultiplePropertiesValueAtOPCUASrv(new object[] { "EndpointUrl", "SecurityPolicyUri", "UserName", "Password" },
                    new object[] { gdsUrl, "http://opcfoundation.org/UA/SecurityPolicy#None", "admin", "secret" }, ref errors);
                Assert.Equal(EBaseStatusCode.Successful, srv.RegisterServerAtGDS(true).Status);
                Assert.Equal(EBaseStatusCode.Successful, srv.StartCertificateRequestAtGDS().Status);
                Assert.Equal(EBaseStatusCode.Successful, srv.FinishCertificateRequestAtGDS().Status);
                Assert.Equal(EBaseStatusCode.Successful, srv.UpdateTrustListFromGDS(false, Path.Combine(service.Dir, "powertool")).Status);
                X509Certificate2 own = null;
                srv.GetCurrentCertificate(ref own);
                Assert.Equal(gds.CaCertificate.InternalCertificate.Subject, own.Issuer);
            }
            finally
            {
                srv.Deinitialize();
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
                Assert.Equal(EBaseStatusCode.Successful, srv.TestEndpoint(url, policy, COPCUASrv.OPC_UA_LU, COPCUASrv.OPC_UA_LP).Status);
                CServiceError error = srv.TestEndpoint(url, policy, COPCUASrv.OPC_UA_LU, "wrong");
                Assert.Equal(EServerStatusCode.gdsNotSufficientRights, ((CServerError)error[EErrorLayer.UAServer]).ServerStatus);
            }
            finally
            {
                srv.Deinitialize();
            }
        }

        [Fact]
        public void AWrongPasswordIsRefused()
        {
            string password = COPCUASrv.OPC_UA_LP;
            COPCUASrv.OPC_UA_LP = "wrong";
            var srv = new COPCUASrv();
            try
            {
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

    public class ServerServiceStopTests
    {
        [Fact]
        public void TheServiceStopsOnSigtermThroughOnStop()
        {
            using (var service = new ServerServiceProcess())
            {
                Assert.Contains("S7A OPC UA Server Service V", service.Log());
                Assert.True(service.Stop());
                Assert.Contains("S7A OPC UA Server stopped!", service.Log());
            }
        }
    }
}
