using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using EvraBex;
using Telerik.WinControls.UI;
using UnifiedAutomation.UaGds;
using Userinterface;
using Xunit;
using static Tests.MainWindow;

namespace Tests
{
    // The GDS pages of the certificate panel, from the main window, through the server service to a GDS (the UA SDK stand-in's).
    [Collection("UI main window")]
    public class GdsPagesTests : IClassFixture<ServerServiceProcess>
    {
        private readonly ServerServiceProcess service;

        public GdsPagesTests(ServerServiceProcess service) { this.service = service; }

        private string Dir => service.Dir;

        /// <summary>Runs the job with a free port for its GDS in S7A_TEST_GDS.</summary>
        private string Run(string job)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Environment.SetEnvironmentVariable("S7A_TEST_GDS", "opc.tcp://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/");
            listener.Stop();
            return MainWindow.Run(job, service.Port, true);
        }

        private static GlobalDiscoveryServer StartGds()
        {
            var gds = new GlobalDiscoveryServer();
            gds.Start(Environment.GetEnvironmentVariable("S7A_TEST_GDS"));
            return gds;
        }

        private static Control Page(CFormMain form)
        {
            form.AppConfig.LDS_Port = (ushort)new Uri(Environment.GetEnvironmentVariable("S7A_TEST_GDS")).Port;
            Click(Field<Control>(form, "toggleButtonOptionsCertificate"));
            return Field<Control>(form, "splitPanelOptionsRight").Controls.Cast<Control>().Single();
        }

        /// <summary>Edit GDS: takes the GDS found at the LDS port, user and password, OK.</summary>
        private static void ConfigureGds(Control page, Action<CSelectDirectoryForm> more = null)
        {
            var answer = new Timer { Interval = 300 };
            answer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<CSelectDirectoryForm>().SingleOrDefault(f => f.Visible);
                if (dialog == null) return;
                answer.Stop();
                Find<RadTextBox>(dialog, "txtUserName").Text = "admin";
                Find<RadTextBox>(dialog, "txtPassword").Text = "secret";
                more?.Invoke(dialog);
                Click(Find<RadButton>(dialog, "btnOk"));
            };
            answer.Start();
            Click(Find<RadButton>(page, "btnConfigureGds"));
        }

        /// <summary>Each task of the last sequence as State:Result.</summary>
        private static string Tasks(Control page) => string.Join("\n", Find<RadGridView>(page, "gridViewTasksData").Rows
            .Select(r => r.DataBoundItem.GetType().GetProperty("State").GetValue(r.DataBoundItem) + ":" + r.DataBoundItem.GetType().GetProperty("Result").GetValue(r.DataBoundItem)));

        private static string Certificate(Control page) => Find<RadTextBox>(page, "txtApplicationCertificate").Text;

        private static string Boxed() => string.Concat(Boxes.Select(b => " [" + b + "]"));

        // Directory details ("..." on the Edit dialog) show the GDS's application and policies as its endpoints tell them,
        // and Test opens a session to it through the server. Update trust list then registers the server at that GDS: the
        // server keeps its application id (but not the GDS password) and takes the GDS's trust list into its stores, and
        // puts its certificate into the trust list of the local discovery server (the GDS stand-in's).
        [Fact]
        public void DirectoryDetailsAndUpdateTrustListRegisterTheServerAtTheGds()
        {
            string[] found = Run(nameof(RegisterJob)).Split('#');
            Assert.Equal("GDS|urn:localhost:GDS|Basic256Sha256,None|Basic256Sha256|Create session success", found[0]);
            Assert.Matches("^(Success:[^\n]+\n){4}Success:", found[1]);
            string config = File.ReadAllText(Path.Combine(Dir, "ServerService.exe.config"));
            Assert.Matches("<RegisteredApplicationId[^>]*>ns=1;i=\\d+<", config);
            Assert.DoesNotContain("secret", config);
            Assert.Contains(Directory.GetFiles(Path.Combine(Dir, "pki", "trusted", "certs")), f => f.Contains("GDS CA"));
        }

        public static string RegisterJob(CFormMain form)
        {
            string details = null;
            var answer = new Timer { Interval = 300 };
            answer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<CDirectoryDetailsForm>().SingleOrDefault(f => f.Visible);
                if (dialog == null) return;
                answer.Stop();
                var policies = Find<RadDropDownList>(dialog, "dropDownListSecurityPolicyUri");
                Click(Find<RadButton>(dialog, "btnTest"));
                details = string.Join("|", Find<RadTextBox>(dialog, "txtApplicationName").Text, Find<RadTextBox>(dialog, "txtApplicationUri").Text,
                    string.Join(",", policies.Items.Select(i => i.Text)), policies.SelectedItem?.Text, Find<RadTextBox>(dialog, "txtValidationResult").Text);
                Click(Find<RadButton>(dialog, "btnOk"));
            };
            answer.Start();
            Control page = Page(form);
            GlobalDiscoveryServer gds = StartGds();
            try
            {
                ConfigureGds(page, dialog => Click(Find<RadButton>(dialog, "btnDirectoryService")));
                Click(Find<RadButton>(page, "btnUpdateTrustList"));
                return details + "#" + Tasks(page) + Boxed();
            }
            finally { gds.Stop(); }
        }

        // Request from GDS while the GDS chosen on the Edit dialog does not answer: the server cannot open a session to it,
        // the page offers to choose another GDS; cancelled, the request stops at its first GDS step and the certificate stays as it was. Once the GDS
        // answers, the same request has the GDS sign the server's certificate request; the server installs the signed
        // certificate, which the page shows as CA-issued.
        [Fact]
        public void ASigningRequestInstallsTheCertificateTheGdsSigned()
        {
            string[] found = Run(nameof(SigningRequestJob)).Split('#');
            Assert.Matches("^Success:[^\n]+\nFailed:[^\n]+\n(Idle:\n){4}Idle:$", found[0]);
            Assert.Contains("\nFailed:Cancelled by user", found[0]);
            Assert.Equal(found[2], found[3]);
            Assert.Matches("^(Success:[^\n]+\n){6}Success:", found[4]);
            Assert.Contains("CA-Issued", found[5]);
            Assert.Equal(new[] { "CN=GDS CA" }, Directory.GetFiles(Path.Combine(Dir, "pki", "own", "certs")).Select(f => new System.Security.Cryptography.X509Certificates.X509Certificate2(f).Issuer));
        }

        public static string SigningRequestJob(CFormMain form)
        {
            Control page = Page(form);
            string before = Certificate(page);
            GlobalDiscoveryServer gds = StartGds();
            ConfigureGds(page);
            gds.Stop();
            var cancel = new Timer { Interval = 300 };
            cancel.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<CSelectDirectoryForm>().SingleOrDefault(f => f.Visible);
                if (dialog == null) return;
                cancel.Stop();
                Click(Find<RadButton>(dialog, "btnCancel"));
            };
            cancel.Start();
            Click(Find<RadButton>(page, "btnRequestFromGds"));
            string failed = string.Join("#", Tasks(page), Boxed(), before, Certificate(page));
            gds = StartGds();
            try
            {
                Click(Find<RadButton>(page, "btnRequestFromGds"));
                return string.Join("#", failed, Tasks(page), Certificate(page));
            }
            finally { gds.Stop(); }
        }
    }
}
