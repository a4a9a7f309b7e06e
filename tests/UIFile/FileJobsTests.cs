using System;
using System.Collections.Generic;
using System.Diagnostics;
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
    [Collection("MainWindow")]
    public class FileJobsTests
    {
        // File > New, Save as, Open, Save and Exit from the backstage: New starts the standard configuration; a channel added and a
        // description typed are saved as a file through the save dialog; New asks to save the next change (No: it is dropped) and
        // starts anew; the file chosen in the open dialog brings the channels and the description back into the tree and the channel
        // form; Save writes a channel added then; Exit asks to save the next change (Yes: into that file).
        [Fact]
        public void SaveAsNewOpenAndExitKeepTheConfiguration()
        {
            string file = Path.Combine(Path.GetTempPath(), "UIFile_" + Guid.NewGuid().ToString("N"), "Plant.S7A");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            try
            {
                Assert.Equal("saved:" + file + " new:Channel1 [No] opened:Channel1,Channel2 Line 5 save:True [Yes]", FileWindow.Run(GetType(), nameof(FileJobs), file));
                Assert.Contains("Channel4", File.ReadAllText(file));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        }

        private static string FileJobs(CFormMain form, string file)
        {
            MainWindowJob.Drv(form).NewConfigurationOnline();
            Click(form, "backstageButtonItemNewOnline");
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S5);
            var cfg = MainWindowJob.Open<CFormChanCfg_Common>(form, 1);
            MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtChannelDesc"), "Line 5");
            MainWindowJob.Close(form, cfg);
            Click(form, "backstageButtonItemSaveAsOnline");
            string found = "saved:" + (File.Exists(file) ? MainWindowJob.Field<RadRibbonBar>(form, "ribbonBar").Text : "none");
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_TIA);
            FileWindow.Reply = "No";
            Click(form, "backstageButtonItemNewOnline");
            found += " new:" + Channels(form) + Replies() + " opened:";
            Click(form, "backstageButtonItemOpenOnline");
            for (var watch = Stopwatch.StartNew(); Channels(form) != "Channel1,Channel2" && watch.ElapsedMilliseconds < 10000;) Application.DoEvents();
            cfg = MainWindowJob.Open<CFormChanCfg_Common>(form, 1);
            found += Channels(form) + " " + MainWindowJob.Field<RadTextBox>(cfg, "txtChannelDesc").Text;
            MainWindowJob.Close(form, cfg);
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S7);
            Click(form, "backstageButtonItemSaveOnline");
            found += " save:" + File.ReadAllText(file).Contains("Channel3");
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S7);
            FileWindow.Reply = "Yes";
            Click(form, "backstageButtonItemExit");
            return found + Replies();
        }

        private static void Click(CFormMain form, string item)
        {
            MainWindowJob.Field<RadItem>(form, item).PerformClick();
        }

        private static string Channels(CFormMain form)
        {
            return string.Join(",", MainWindowJob.Field<RadTreeView>(form, "treeViewObjects").Nodes[0].Nodes.Select(n => n.Text));
        }

        // The save prompts answered since the last call, each with the answer given.
        private static string Replies()
        {
            string replies = string.Concat(FileWindow.Boxes.Select(b => " [" + b + "]"));
            FileWindow.Boxes.Clear();
            return replies;
        }
    }

    // Runs a job in CFormMain as CProgram shows it; its box timer fills the file name into the program's open or save dialog
    // (Mono's own dialog form) and presses its Open/Save button, answers the save prompt with Reply, and closes other boxes.
    // A window that does not close after the job is disconnected and its loop ended; a job that does not end within 40 s gives null.
    internal static class FileWindow
    {
        public static string Reply;
        public static readonly List<string> Boxes = new List<string>();

        public static string Run(System.Type owner, string job, string file)
        {
            string exe = new Uri(typeof(CFormMain).Assembly.CodeBase).LocalPath;
            AppDomain domain = AppDomain.CreateDomain("Userinterface", null, new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = exe + ".config" });
            try
            {
                domain.SetData("job", owner.AssemblyQualifiedName + "|" + job + "|" + file);
                domain.DoCallBack(Start);
                return domain.GetData("found") as string;
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void Start()
        {
            string[] job = ((string)AppDomain.CurrentDomain.GetData("job")).Split('|');
            MethodInfo method = System.Type.GetType(job[0]).GetMethod(job[1], BindingFlags.NonPublic | BindingFlags.Static);
            string found = null, prompt = (string)typeof(CFormMain).Assembly.GetType("Userinterface.Properties.Strings").GetProperty("IODrvConfNotSaved", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var thread = new Thread(() =>
            {
                using (var form = new CFormMain())
                {
                    var boxes = new System.Windows.Forms.Timer { Interval = 200 };
                    boxes.Tick += (s, e) =>
                    {
                        foreach (var box in Application.OpenForms.OfType<Form>().Where(f => f.Modal && f.Visible).ToList())
                        {
                            FileDialog dialog = new[] { "saveFileDialog", "openFileDialog" }.Select(name => MainWindowJob.Field<FileDialog>(form, name))
                                .FirstOrDefault(d => MainWindowJob.Field<Form>(d, "form") == box);
                            Button reply = box.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == Reply);
                            if (dialog != null)
                            {
                                MainWindowJob.Field<ComboBox>(dialog, "fileNameComboBox").Text = job[2];
                                MainWindowJob.Field<Button>(dialog, "openSaveButton").PerformClick();
                            }
                            else if (box is RadMessageBoxForm && box.Controls.OfType<Label>().First().Text == prompt && reply != null)
                            {
                                Boxes.Add(Reply);
                                reply.PerformClick();
                            }
                            else
                            {
                                Boxes.Add(box.GetType().Name + ": " + string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)));
                                box.Close();
                            }
                        }
                    };
                    var run = new System.Windows.Forms.Timer { Interval = 500 };
                    run.Tick += (s, e) =>
                    {
                        run.Stop();
                        try { found = (string)method.Invoke(null, new object[] { form, job[2] }); }
                        catch (Exception ex) { found = ex.ToString(); }
                        if (!form.IsDisposed) form.Close();
                        if (!form.IsDisposed) { form.StopAndDisconnect(true, true, true); Application.ExitThread(); }
                    };
                    boxes.Start();
                    form.Shown += (s, e) => run.Start();
                    Application.Run(form);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            thread.Join(40000);
            AppDomain.CurrentDomain.SetData("found", found);
        }
    }
}
