using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Userinterface;
using Xunit;
using static Tests.MainWindow;

namespace Tests
{
    // The main window's OPC UA pages, talking to ServerService.exe started under mono-service on a port of the test.
    [Collection("UI main window")]
    public class OPCUAServerPanelsTests : IClassFixture<ServerServiceProcess>
    {
        private readonly ServerServiceProcess service;

        public OPCUAServerPanelsTests(ServerServiceProcess service) { this.service = service; }

        private static Control Open(CFormMain form, string toggle)
        {
            Click(Field<Control>(form, toggle));
            return Field<Control>(form, "splitPanelOptionsRight").Controls.Cast<Control>().Single();
        }

        // OPC UA server settings: a changed organization name is saved by the server and shown again on reopening;
        // a port below the server's range is refused with a message and the editor shows the server's port again.
        [Fact]
        public void ServerSettingsAreSavedAndAWrongPortIsRefused()
        {
            string found = Run(nameof(ServerSettingsJob), service.Port, true);
            Assert.Equal("Plant 7 " + service.Port + " [UA server value out of range: 80]", found);
            Assert.Contains("Plant 7", File.ReadAllText(Path.Combine(service.Dir, "ServerService.exe.config")));
        }

        public static string ServerSettingsJob(CFormMain form)
        {
            Control page = Open(form, "toggleButtonOptionsDriver");
            var organization = Find<RadTextBox>(page, "txtOrganizationName");
            organization.Text = "Plant 7";
            Leave(organization);
            Click(Find<RadButton>(page, "btnSave"));

            page = Open(form, "toggleButtonOptionsDriver");
            var port = Find<RadSpinEditor>(page, "spinnEditorPortNumeric");
            port.Value = 80;
            Application.DoEvents();
            return string.Join(" ", Find<RadTextBox>(page, "txtOrganizationName").Text, port.Value) + string.Concat(Boxes.Select(b => " [" + b + "]"));
        }

        // Certificates: the page shows the server's own certificate; a new self-signed one is made by the server and shown
        // on reopening. Trust list: a certificate the server rejected is listed, made an issuer, and listed as one on reopening.
        [Fact]
        public void CertificatesAndTrustListGoThroughTheServer()
        {
            string certs = Path.Combine(service.Dir, "pki", "rejected", "certs");
            Directory.CreateDirectory(certs);
            string own = Directory.GetFiles(Path.Combine(service.Dir, "pki", "own", "certs")).First();
            File.Copy(own, Path.Combine(certs, "client.der"), true);

            string found = Run(nameof(CertificatesJob), service.Port, true);
            string[] parts = found.Split('|');
            Assert.StartsWith("urn:", parts[0]);
            Assert.Contains("Self-Signed", parts[0]);
            Assert.NotEqual(parts[0], parts[1]);
            Assert.Equal(" Rejected Issuers ", parts[2]);
        }

        public static string CertificatesJob(CFormMain form)
        {
            Control page = Open(form, "toggleButtonOptionsCertificate");
            string before = Find<RadTextBox>(page, "txtApplicationCertificate").Text;
            Click(Find<RadButton>(page, "btnGenerateSelfSigned"));
            string after = Find<RadTextBox>(Open(form, "toggleButtonOptionsCertificate"), "txtApplicationCertificate").Text;

            page = Open(form, "toggleButtonOptionsTrustList");
            var grid = Find<RadGridView>(page, "gridViewCertificatesData");
            string listed = ListType(grid);
            grid.Rows[0].IsCurrent = true;
            Click(Find<RadButton>(page, "btnMakeCertificateIssuer"));
            string reopened = ListType(Find<RadGridView>(Open(form, "toggleButtonOptionsTrustList"), "gridViewCertificatesData"));
            return string.Join("|", before + string.Concat(Boxes.Select(b => " [" + b + "]")), after, " " + listed + " " + reopened + " ");
        }

        // Restart of the OPC UA server (ribbon): the restart dialog has the server save its configuration, then stops
        // the Windows service "S7AOPCUAServer" through the service control manager, which this machine does not have.
        // Its status icon and progress columns are as wide as their MaxWidth; Task and Result fill the rest.
        [Fact]
        public void RestartSavesTheServerConfigurationThenStopsAtTheServiceControl()
        {
            string found = Run(nameof(RestartJob), service.Port, true);
            Assert.Equal("Success,Failed,Idle 25 70", found);
        }

        public static string RestartJob(CFormMain form)
        {
            string found = null;
            var answer = new Timer { Interval = 300 };
            answer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<EvraBex.FormRestartBackground>().SingleOrDefault(f => f.Visible);
                if (dialog == null) return;
                var start = Find<RadButton>(dialog, "btnStart");
                var close = Find<RadButton>(dialog, "btnCancelClose");
                if (start.Enabled) Click(start);
                else if (close.Enabled)
                {
                    answer.Stop();
                    var columns = Find<RadGridView>(dialog, "gridViewTasksData").Controls.OfType<DataGridView>().Single().Columns;
                    found = string.Join(",", Field<System.Collections.IEnumerable>(dialog, "tasks").Cast<object>()
                        .Select(t => t.GetType().GetProperty("State").GetValue(t))) + " " + columns["StatusIcon"].Width + " " + columns["Progress"].Width;
                    Click(close);
                }
            };
            answer.Start();
            Click(Field<object>(form, "buttonElementRibbonActionOPCUARestart"));
            return found + string.Concat(Boxes.Select(b => " [" + b + "]"));
        }

        // The backstage at the window's default size: the page buttons of Options and Help lie inside the window and
        // apart; each options page, server page and the About panel starts inside the backstage and is as wide as its
        // designer makes it (707 the options panels' base, 626 About) or wider, all of that width inside.
        // The buttons of the certificate and trust list pages lie inside their pages, in view. On the General and Paths
        // pages each control lies inside the page and above Save, each label on its control's row left of it, each button
        // text fits, and Save And Restart stands in view beside Save.
        [Fact]
        public void BackstagePageButtonsLieApartAndThePagesWhole()
        {
            Assert.Equal("", Run(nameof(BackstageJob), service.Port, true));
        }

        public static string BackstageJob(CFormMain form)
        {
            string[] pages = { "toggleButtonOptionsGeneral", "toggleButtonOptionsSetupRunMode", "toggleButtonOptionsSetupPaths", "toggleButtonOptionsSetupAdvanced",
                "toggleButtonOptionsSetupLogging", "toggleButtonOptionsDriver", "toggleButtonOptionsCertificate", "toggleButtonOptionsTrustList" };
            var backstage = Field<Control>(form, "ribbonBarBackstageView");
            ToolStripMenuItem file = Field<Control>(form, "ribbonBar").Controls.OfType<MenuStrip>().Single().Items.OfType<ToolStripMenuItem>().First();
            Func<Control, Rectangle> shown = c => form.RectangleToClient(c.RectangleToScreen(c.ClientRectangle));
            Func<string, Control, int, string> whole = (page, c, width) => shown(backstage).Contains(new Rectangle(shown(c).Location, new Size(c.Width, 1))) && c.Width >= width ? "" : " " + page + ":" + shown(c);
            Func<string[], string> apart = names => string.Concat(names.Select(n => Field<Control>(form, n)).Select((b, i) =>
                !b.Visible || !form.ClientRectangle.Contains(shown(b)) || names.Take(i).Any(o => shown(Field<Control>(form, o)).IntersectsWith(shown(b))) ? " " + b.Name + ":" + shown(b) : ""));

            // a click at the centre of each button of the certificate and trust list pages reaches it through the page's
            // topmost children; a clicked trust list filter stays checked
            Func<string, string[], string> hidden = (toggle, names) =>
            {
                Control page = Open(form, toggle);
                return string.Concat(names.Select(n => Find<Control>(page, n)).Where(b =>
                {
                    Point at = b.PointToScreen(new Point(b.Width / 2, b.Height / 2));
                    Control c = page;
                    while (c != null && c != b) c = c.GetChildAtPoint(c.PointToClient(at), GetChildAtPointSkip.Invisible);
                    return c != b || !page.RectangleToScreen(page.ClientRectangle).Contains(b.RectangleToScreen(b.ClientRectangle));
                }).Select(b => " " + b.Name + ":hidden"));
            };

            // pairs: label, control, label, control, ...
            Func<string, string[], string> rows = (toggle, pairs) =>
            {
                string cut = hidden(toggle, new[] { "btnSaveAndRestart" });
                Control page = Open(form, toggle), save = Find<Control>(page, "btnSave"), restart = Find<Control>(page, "btnSaveAndRestart");
                return cut + string.Concat(page.Controls.Cast<Control>().Where(c => c.Visible && c.Width > 0 && (!shown(page).Contains(shown(c))
                        || c != save && c != restart && !c.Contains(restart) && shown(c).Bottom > shown(save).Top
                        || c is ButtonBase && TextRenderer.MeasureText(c.Text, c.Font).Width > c.Width)).Select(c => " " + c.Name + ":" + shown(c)))
                    + (shown(restart).Top == shown(save).Top && shown(restart).Left > shown(save).Right ? "" : " " + restart.Name + ":" + shown(restart))
                    + string.Concat(Enumerable.Range(0, pairs.Length / 2).Select(i => new[] { Find<Control>(page, pairs[2 * i]), Find<Control>(page, pairs[2 * i + 1]) })
                        .Where(p => p[0].Top != p[1].Top || p[0].Right > p[1].Left).Select(p => " " + p[0].Name + ":" + p[1].Name));
            };

            file.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Options").PerformClick();
            string found = apart(pages) + string.Concat(pages.Select(p => whole(p, Open(form, p), 707)))
                + hidden("toggleButtonOptionsCertificate", new[] { "btnApplicationCertificate", "btnGenerateSelfSigned", "btnRequestFromGds", "btnUpdateTrustList", "btnConfigureGds" })
                + hidden("toggleButtonOptionsTrustList", new[] { "radioButtonTrustListAll", "radioButtonTrustListTrusted", "radioButtonTrustListIssuers",
                    "radioButtonTrustListRejected", "btnReloadLists", "btnAddCertificate", "btnTrustCertificate", "btnMakeCertificateIssuer", "btnRejectCertificate", "btnDeleteCertificate" });
            var issuers = Find<RadRadioButton>(Field<Control>(form, "splitPanelOptionsRight"), "radioButtonTrustListIssuers");
            Click(issuers);
            found += (issuers.IsChecked ? "" : " Issuers:unchecked")
                + rows("toggleButtonOptionsGeneral", new[] { "lblLogFilePeriod", "dropDownListLanguage", "lblTIADBNameIsPartOfIOAddress", "toggleSwitchStartFullscreen",
                    "lblTIAMaxCollectiveSymbols", "spinEditorWindowHeight", "lblTIALoadWaitTime", "spinEditorWindowWidth", "lblOptioniFixBlockGen", "toggleSwitchOptioniFixBlockGen" })
                + rows("toggleButtonOptionsSetupPaths", new[] { "lblSymbolFile", "txtSymbolFile", "lblStartupConfigFile", "txtStartupConfigFile", "lblStartupConfigPath", "txtStartupConfigPath" });
            file.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "Help").PerformClick();
            Click(Field<Control>(form, "btnHelpAbout"));
            return found + apart(new[] { "btnHelpAbout", "btnHelpSupport" }) + whole("About", Field<Control>(form, "splitPanelHelpRight").Controls.Cast<Control>().Single(), 626)
                + string.Concat(Boxes.Select(b => " [" + b + "]"));
        }

        // ListType column: 0 trusted, 1 issuers, 2 rejected (EListType of the trust list panel).
        private static string ListType(RadGridView grid) =>
            string.Join(",", ((DataView)grid.DataSource).Cast<DataRowView>().Select(r => new[] { "Trusted", "Issuers", "Rejected" }[(int)r["ListType"]]));
    }
}
