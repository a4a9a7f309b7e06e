using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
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
                Assert.Equal("saved:" + file + " new:Channel1 [No] opened:Channel1,Channel2 Line 5 save:True [Yes]", TiaWindow.Run(GetType(), nameof(FileJobs), file));
                Assert.Contains("Channel4", File.ReadAllText(file));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        }

        private static string FileJobs(CFormMain form)
        {
            string file = (string)AppDomain.CurrentDomain.GetData("root");
            TiaWindow.Answer = box => Answer(form, box, file);
            MainWindowJob.Drv(form).NewConfigurationOnline();
            Click(form, "backstageButtonItemNewOnline");
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S5);
            var cfg = MainWindowJob.Open<CFormChanCfg_Common>(form, 1);
            MainWindowJob.Type(MainWindowJob.Field<RadTextBox>(cfg, "txtChannelDesc"), "Line 5");
            MainWindowJob.Close(form, cfg);
            Click(form, "backstageButtonItemSaveAsOnline");
            string found = "saved:" + (File.Exists(file) ? MainWindowJob.Field<RadRibbonBar>(form, "ribbonBar").Text : "none");
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_TIA);
            Reply = "No";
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
            Reply = "Yes";
            Click(form, "backstageButtonItemExit");
            return found + Replies();
        }

        // File > New with the configuration not saved, answered Cancel: the configuration stays as it is.
        [Fact]
        public void NewCancelledKeepsTheConfiguration()
        {
            string file = Path.Combine(Path.GetTempPath(), "UIFile_" + Guid.NewGuid().ToString("N"), "Plant.S7A");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            try
            {
                Assert.Equal("kept:Channel1,Channel2 [Cancel]", TiaWindow.Run(GetType(), nameof(NewCancelled), file));
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        }

        private static string NewCancelled(CFormMain form)
        {
            string file = (string)AppDomain.CurrentDomain.GetData("root");
            TiaWindow.Answer = box => Answer(form, box, file);
            MainWindowJob.Drv(form).NewConfigurationOnline();
            Click(form, "backstageButtonItemNewOnline");
            MainWindowJob.NewConfiguration(form, CICSDrvChannel.ECommWay_t.TCP_S7);
            Reply = "Cancel";
            Click(form, "backstageButtonItemNewOnline");
            return "kept:" + Channels(form) + Replies();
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
            string replies = string.Concat(Boxes.Select(b => " [" + b + "]"));
            Boxes.Clear();
            return replies;
        }

        private static string Reply;
        private static readonly List<string> Boxes = new List<string>();

        // Fills the file name into the program's open or save dialog (Mono's own dialog form) and presses its Open/Save button, and
        // answers the save prompt with Reply; other boxes are noted and closed.
        private static bool Answer(CFormMain form, Form box, string file)
        {
            string prompt = (string)typeof(CFormMain).Assembly.GetType("Userinterface.Properties.Strings").GetProperty("IODrvConfNotSaved", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            FileDialog dialog = new[] { "saveFileDialog", "openFileDialog" }.Select(name => MainWindowJob.Field<FileDialog>(form, name))
                .FirstOrDefault(d => MainWindowJob.Field<Form>(d, "form") == box);
            Button reply = box.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).FirstOrDefault(b => b.Text == Reply);
            if (dialog != null)
            {
                MainWindowJob.Field<ComboBox>(dialog, "fileNameComboBox").Text = file;
                MainWindowJob.Field<Button>(dialog, "openSaveButton").PerformClick();
                return true;
            }
            if (box is RadMessageBoxForm && box.Controls.OfType<Label>().First().Text == prompt && reply != null)
            {
                Boxes.Add(Reply);
                reply.PerformClick();
                return true;
            }
            Boxes.Add(box.GetType().Name + ": " + string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)));
            return false;
        }
    }
}
