/*
 * Runs the program's main window once per job, each in a fresh AppDomain based in a temporary copy
 * of the test output whose config carries the test's OPC UA port. Run copies and patches that
 * folder, passes the job name and wait flag as domain data, and calls RunJob inside the domain.
 * RunJob runs the form on its own STA thread, closes message boxes into Boxes, waits until the
 * window is ready, then calls the named job method with the form and stores its string. Field,
 * Find, Click and Leave let jobs reach private fields and raise protected events.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Userinterface;

namespace Tests
{
    /// <summary>
    /// Runs CProgram's main window from a copy of the test output (the window writes its App.config beside
    /// its exe), with the OPC UA server port of the test, and does one job in it once the driver, and if
    /// asked the OPC UA server, is connected. Message boxes are answered and their texts kept.
    /// Several jobs are several starts of the program on the same folder.
    /// </summary>
    internal static class MainWindow
    {
        public static string Run(string job, ushort opcUaPort = 4840, bool waitForOpcUa = false) => Run(new[] { job }, opcUaPort, waitForOpcUa);

        public static string Run(string[] jobs, ushort opcUaPort = 4840, bool waitForOpcUa = false)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            // A new GUID per run gives each run its own folder, so runs never share a config.
            string dir = Path.Combine(Path.GetTempPath(), "UIOptions_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string file in Directory.GetFiles(bin))
                File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            string config = Path.Combine(dir, "Userinterface.exe.config");
            // Only the exact text value="4840" is replaced; a config holding any other port is
            // written back unchanged.
            File.WriteAllText(config, File.ReadAllText(config).Replace("\"OPCUASrv_Port\" value=\"4840\"", "\"OPCUASrv_Port\" value=\"" + opcUaPort + "\""));
            var found = new List<string>();
            try
            {
                foreach (string job in jobs)
                {
                    // A new domain per job reloads all static state, while files the program wrote
                    // into dir in earlier jobs stay.
                    AppDomain domain = AppDomain.CreateDomain("Userinterface", null, new AppDomainSetup { ApplicationBase = dir, ConfigurationFile = config });
                    try
                    {
                        domain.SetData("job", job);
                        domain.SetData("waitForOpcUa", waitForOpcUa);
                        // Statics such as found belong to the callee domain, so the result only
                        // comes back through domain data.
                        domain.DoCallBack(RunJob);
                        found.Add(domain.GetData("found") as string);
                    }
                    finally
                    {
                        AppDomain.Unload(domain);
                    }
                }
                return string.Join(" | ", found);
            }
            finally
            {
                // An IOException, for example from a file still held open, is ignored so cleanup
                // cannot fail the test.
                try { Directory.Delete(dir, true); } catch (IOException) { }
            }
        }

        /// <summary>
        /// Static, so each job's domain has its own list, filled by RunJob's timer and read by the
        /// job.
        /// </summary>
        public static readonly List<string> Boxes = new List<string>();

        private static void RunJob()
        {
            string job = (string)AppDomain.CurrentDomain.GetData("job"), found = null;
            bool waitForOpcUa = (bool)AppDomain.CurrentDomain.GetData("waitForOpcUa");
            // Windows Forms needs an STA thread, set before Start.
            var thread = new Thread(() =>
            {
                using (var form = new CFormMain())
                {
                    var answer = new System.Windows.Forms.Timer { Interval = 200 };
                    answer.Tick += (s, e) =>
                    {
                        foreach (var box in Application.OpenForms.OfType<RadMessageBoxForm>().Where(b => b.Visible).ToList())
                        {
                            Boxes.Add(box.Controls.OfType<Label>().First().Text);
                            box.Close();
                        }
                    };
                    var start = new System.Windows.Forms.Timer { Interval = 500 };
                    int ticks = 0;
                    start.Tick += (s, e) =>
                    {
                        // Ready once the form's s7aDrv field is set and, when asked, the driver
                        // toggle is enabled.
                        bool ready = Field<object>(form, "s7aDrv") != null && (!waitForOpcUa || Field<Control>(form, "toggleButtonOptionsDriver").Enabled);
                        // After 120 ticks of 500 ms, about 60 seconds, the job runs even if not
                        // ready.
                        if (!ready && ++ticks < 120) return;
                        start.Stop();
                        // Takes the first public static method named job in any type of this
                        // assembly; any exception becomes the result.
                        try { found = (string)typeof(MainWindow).Assembly.GetTypes().Select(t => t.GetMethod(job, BindingFlags.Public | BindingFlags.Static)).First(m => m != null).Invoke(null, new object[] { form }); }
                        catch (Exception ex) { found = ex.ToString(); }
                        form.Close();
                    };
                    // Starting the timers on Shown makes them tick on the running form's message
                    // loop.
                    form.Shown += (s, e) => { answer.Start(); start.Start(); };
                    Application.Run(form);
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            AppDomain.CurrentDomain.SetData("found", found);
        }

        public static T Field<T>(object owner, string name) where T : class
        {
            // Walks up the base types, as private fields of a base class are not returned for the
            // derived type; returns null when absent or not a T.
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null) return field.GetValue(owner) as T;
            }
            return null;
        }

        /// <summary>
        /// Searches all descendants; Single throws when the name matches no control or several.
        /// </summary>
        public static T Find<T>(Control parent, string name) where T : Control { return (T)parent.Controls.Find(name, true).Single(); }

        /// <summary>A mouse click on a control or ribbon element.</summary>
        public static void Click(object target)
        {
            // Ribbon elements are not Controls and are clicked through PerformClick; controls go
            // through their protected OnClick.
            if (target is RadItem item) item.PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty });
            // Lets queued messages and handlers run before the caller reads the result.
            Application.DoEvents();
        }

        /// <summary>Leaving an edited text box, which raises its Validating.</summary>
        public static void Leave(Control control)
        {
            typeof(Control).GetMethod("OnValidating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new System.ComponentModel.CancelEventArgs() });
            Application.DoEvents();
        }
    }
}
