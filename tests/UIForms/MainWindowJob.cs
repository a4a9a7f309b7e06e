/*
 * Runs a job method inside a fresh AppDomain set up with the UI program's own directory and config
 * file, on an STA thread that runs CFormMain's message loop. The job is named by type and method
 * through domain data. A timer invokes it once the window is shown, and its string result travels
 * back the same way. A second timer closes every modal form the job raises and records its labels
 * in Boxes. The remaining helpers reach private fields and methods of forms and controls by
 * reflection, searching up the base types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BriraVan;
using S7AClassLibrary;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Userinterface;

namespace Tests
{
    // Runs a job in CFormMain as CProgram shows it (own App.config, driver stand-in connected), answers its message boxes and hands back the job's text.
    internal static class MainWindowJob
    {
        /// <summary>
        /// Static fields exist once per AppDomain, so a job reads and clears the copy in the domain
        /// Run creates. That copy starts empty for each Run. Each entry is the modal form's type
        /// name followed by its label texts.
        /// </summary>
        public static readonly List<string> Boxes = new List<string>();
        /// <summary>
        /// Static is not included, so Call and Field reach only instance members.
        /// </summary>
        private const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static string Run(System.Type owner, string job)
        {
            string exe = new Uri(typeof(CFormMain).Assembly.CodeBase).LocalPath;
            // The config file is set to the exe's path plus ".config" so the program reads its own
            // App.config instead of the test runner's.
            var setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = exe + ".config" };
            AppDomain domain = AppDomain.CreateDomain("Userinterface", null, setup);
            try
            {
                // Start splits this on '|' into the assembly-qualified type name and the method
                // name.
                domain.SetData("job", owner.AssemblyQualifiedName + "|" + job);
                // DoCallBack blocks until Start has joined the form's thread, so "found" is
                // already set when it is read.
                domain.DoCallBack(Start);
                return domain.GetData("found") as string;
            }
            finally
            {
                // Unloading in finally discards the domain, with its Boxes and forms, whatever the
                // job returned.
                AppDomain.Unload(domain);
            }
        }

        private static void Start()
        {
            string[] job = ((string)AppDomain.CurrentDomain.GetData("job")).Split('|');
            // Only non-public static methods are searched, so a job is a private static method
            // taking the CFormMain, such as EditDevices.
            MethodInfo method = System.Type.GetType(job[0]).GetMethod(job[1], BindingFlags.NonPublic | BindingFlags.Static);
            string found = null;
            var thread = new Thread(() =>
            {
                using (var form = new CFormMain())
                {
                    // A modal dialog runs its own message loop, and this timer ticks inside it.
                    // Closing the dialog lets the job's blocked call return.
                    var boxes = new System.Windows.Forms.Timer { Interval = 200 };
                    boxes.Tick += (s, e) =>
                    {
                        foreach (var box in Application.OpenForms.OfType<Form>().Where(f => f.Modal).ToList())
                        {
                            Boxes.Add(box.GetType().Name + ": " + string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text)));
                            box.Close();
                        }
                    };
                    var run = new System.Windows.Forms.Timer { Interval = 500 };
                    run.Tick += (s, e) =>
                    {
                        // The timer is stopped first because jobs pump Application.DoEvents; a
                        // second tick would start the job again from inside itself.
                        run.Stop();
                        // The exception text becomes the result, so a failing assertion shows the
                        // stack instead of the test hanging.
                        try { found = (string)method.Invoke(null, new object[] { form }); }
                        catch (Exception ex) { found = ex.ToString(); }
                        // The job's configuration is saved to a temp file named after it, also
                        // after a failed job.
                        Drv(form).SaveConfigurationAsOnline(Path.Combine(Path.GetTempPath(), "UIForms", job[1] + ".S7A"));
                        form.Close();
                    };
                    boxes.Start();
                    // Starting the timer from Shown makes the job run against a created, laid-out
                    // window.
                    form.Shown += (s, e) => run.Start();
                    Application.Run(form);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Joining guarantees the write to "found" made on the form's thread is visible here.
            thread.Join();
            AppDomain.CurrentDomain.SetData("found", found);
        }

        public static CS7ADrv Drv(CFormMain form)
        {
            return (CS7ADrv)typeof(CFormMain).GetField("s7aDrv", Any).GetValue(form);
        }

        // Makes a channel of the way with one device and one data block and shows the new tree.
        public static void NewConfiguration(CFormMain form, CICSDrvChannel.ECommWay_t commWay)
        {
            CS7ADrv drv = Drv(form);
            drv.GetChannelList();
            drv.AddChannel(commWay, CICSDrvObjectBase.EAdd_Positions.end, 0);
            var channel = drv.ChannelList.Last();
            channel.AddDevice(CICSDrvObjectBase.EAdd_Positions.end, 0);
            channel.GetDeviceList();
            int dataBlockHandle = 0;
            channel.DeviceList.Last().AddDataBlock(CICSDrvObjectBase.EAdd_Positions.end, 0, ref dataBlockHandle);
            // The tree is rebuilt so the window and forms show the newly added objects.
            Call(form, "InitializeTreeViewAndStartDialog");
        }

        // Opens the object of the tree level (1 channel, 2 device, 3 data block) as a double click does and returns its form.
        public static T Open<T>(CFormMain form, int level) where T : Form
        {
            var tree = (RadTreeView)form.Controls.Find("treeViewObjects", true).Single();
            RadTreeNode node = null;
            for (int i = 1; i <= level; i++)
            {
                // With several nodes at a level, Find returns the first, so Open always reaches
                // the first channel, device or data block.
                node = tree.Find(n => n.Level == i);
                Call(form, "TreeViewNode_EditSelected", node, false);
            }
            var dock = (RadDock)form.Controls.Find("dock", true).FirstOrDefault() ?? (RadDock)typeof(CFormMain).GetField("dock", Any).GetValue(form);
            DockWindow window = dock.DockWindows.First(w => w.Name == node.Text);
            if (window.Controls.Count == 0) throw new InvalidOperationException("No form for " + node.Text + ": " + Log());
            return (T)window.Controls[0];
        }

        // Closes the object's tab, as its close button does.
        public static void Close(CFormMain form, Form cfgForm)
        {
            var window = (DockWindow)cfgForm.Parent;
            // The form is disposed, so a later Open builds a new one that reads its values back
            // from the driver.
            window.CloseAction = DockWindowCloseAction.CloseAndDispose;
            window.DockManager.CloseWindow(window);
        }

        // Types the text into the box and leaves it: its Validating handler runs; true when it lets the focus go.
        public static bool Type(Control box, string text)
        {
            box.Text = text;
            var e = new System.ComponentModel.CancelEventArgs();
            Call(box, "OnValidating", e);
            // Validated follows only an uncancelled Validating, the same order WinForms uses when
            // focus leaves a box.
            if (!e.Cancel) Call(box, "OnValidated", EventArgs.Empty);
            return !e.Cancel;
        }

        // The end of the program's log file (the exceptions its handlers caught).
        public static string Log()
        {
            string[] lines = File.Exists(ICSErrorLogger.CErrorLogger.LogFilePathAndName) ? File.ReadAllLines(ICSErrorLogger.CErrorLogger.LogFilePathAndName) : new string[0];
            string own = System.Diagnostics.Process.GetCurrentProcess().Id + "/", log = "";
            bool mine = false;
            foreach (string line in lines)
            {
                // A line such as "1234/7: ..." starts an entry and decides, from the process id
                // before the slash, whether that entry and its continuation lines are kept.
                if (System.Text.RegularExpressions.Regex.IsMatch(line, @"^\d+/\d+: ")) mine = line.StartsWith(own) && !line.Contains("OPC UA") && !line.Contains("timerStatusUpdate");
                if (mine) log += line + "\n";
            }
            return log.Substring(Math.Max(0, log.Length - 4000));
        }

        public static object Call(object target, string name, params object[] args)
        {
            System.Type type = target.GetType();
            while (type.GetMethods(Any).All(m => m.Name != name)) type = type.BaseType;
            // Overloads are matched by parameter count only, so the first one declared with that
            // count is invoked.
            return type.GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            for (System.Type type = target.GetType(); type != null; type = type.BaseType)
            {
                // DeclaredOnly makes each level report only its own fields. A private field of a
                // base type is found at that base's level.
                FieldInfo field = type.GetField(name, Any | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }
    }
}
