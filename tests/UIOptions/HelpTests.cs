using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Userinterface;
using Xunit;
using static Tests.MainWindow;

namespace Tests
{
    [Collection("UI main window")]
    public class HelpTests
    {
        // Help: About on the backstage help page and as the ribbon's dialog shows the program's version; online help and
        // F1 go to the help file S7A.CHM (F1 on the object tree with its topic, F1 on an options page control through
        // CHelpHandler, which takes the key press).
        [Fact]
        public void AboutShowsTheVersionAndF1FindsTheHelpTopics()
        {
            // Mono's Help.ShowHelp starts the help viewer named by MONO_HELP_VIEWER with the help file (and topic): here a
            // script that writes down what it was asked to show.
            string viewer = Path.Combine(Path.GetTempPath(), "UIOptionsHelpViewer.sh"), shown = viewer + ".txt";
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" >> " + shown + "\n");
            File.Delete(shown);
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);

            string found = Run(nameof(HelpJob));
            Assert.Equal("Version 0.0.0.0 RC6|Version 0.0.0.0 RC6|S7A.CHM the-driver-objects-explorer.html|True", found);
            Assert.Equal("S7A.CHM\n", File.ReadAllText(shown));
        }

        private static string Version(Control about) =>
            about.Controls.Cast<Control>().Select(c => c is RadLabel && c.Text.StartsWith("Version") ? c.Text : Version(c)).FirstOrDefault(t => t != null);

        public static string HelpJob(CFormMain form)
        {
            Click(Field<Control>(form, "btnHelpAbout"));
            string page = Version(Field<Control>(form, "splitPanelHelpRight"));

            string dialog = null;
            var answer = new Timer { Interval = 300 };
            answer.Tick += (s, e) =>
            {
                var about = Application.OpenForms.OfType<CFormHelpAbout>().SingleOrDefault(f => f.Visible);
                if (about == null) return;
                answer.Stop();
                dialog = Version(about);
                about.Close();
            };
            answer.Start();
            Click(Field<object>(form, "ribbonBtnHelpAbout"));

            Click(Field<object>(form, "ribbonBtnOnlineHelp"));
            var help = Field<HelpProvider>(form, "helpProvider");
            var tree = Field<Control>(form, "treeViewObjects");
            string topic = help.HelpNamespace + " " + help.GetHelpKeyword(tree);
            OnHelpRequested(tree);

            Click(Field<Control>(form, "toggleButtonOptionsSetupRunMode"));
            Control apply = Field<Control>(form, "splitPanelOptionsRight").Controls.Find("btnApply", true).Single();
            return string.Join("|", page, dialog, topic, OnHelpRequested(apply)) + string.Concat(Boxes.Select(b => " [" + b + "]"));
        }

        // F1 on a control: true when a handler took it.
        private static bool OnHelpRequested(Control control)
        {
            var e = new HelpEventArgs(control.PointToScreen(System.Drawing.Point.Empty));
            typeof(Control).GetMethod("OnHelpRequested", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
            return e.Handled;
        }
    }
}
