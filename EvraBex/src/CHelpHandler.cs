using System.Collections.Generic;
using System.Windows.Forms;

namespace EvraBex
{
    /// <summary>
    /// Opens the help file for controls registered under a topic key: F1 on a registered control
    /// shows "topic" with its control key, F1 elsewhere in a registered container shows the topic.
    /// </summary>
    public static class CHelpHandler
    {
        static string helpFileName = "S7A.CHM";
        static readonly Dictionary<Control, string> containerTopics = new Dictionary<Control, string>();
        static readonly Dictionary<Control, string> controlKeys = new Dictionary<Control, string>();

        public static void Initialize(string helpFile, string productVersion)
        {
            if (!string.IsNullOrEmpty(helpFile)) helpFileName = helpFile;
        }

        /// <summary>Shows the help page of the keyword; without a keyword the help file opens at its start.</summary>
        public static void HelpRequested(Control parent, string helpNamespace, string keyword)
        {
            string file = string.IsNullOrEmpty(helpNamespace) ? helpFileName : helpNamespace;
            if (string.IsNullOrEmpty(keyword)) Help.ShowHelp(parent, file);
            else Help.ShowHelp(parent, file, HelpNavigator.Topic, keyword);
        }

        /// <summary>Every control below, at any depth, shows help on F1.</summary>
        public static void SetShowHelpRecursive(HelpProvider helpProvider, Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                helpProvider.SetShowHelp(control, true);
                SetShowHelpRecursive(helpProvider, control.Controls);
            }
        }

        public static void AddHelpContainerControl(Control container, string topic)
        {
            containerTopics[container] = topic;
            container.HelpRequested -= Container_HelpRequested;
            container.HelpRequested += Container_HelpRequested;
        }

        public static void AddHelpControls(string topic, Dictionary<Control, string> controls)
        {
            foreach (var entry in controls)
            {
                controlKeys[entry.Key] = topic + "#" + entry.Value;
                entry.Key.HelpRequested -= Control_HelpRequested;
                entry.Key.HelpRequested += Control_HelpRequested;
            }
        }

        static void Control_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string key;
            if (sender is Control control && controlKeys.TryGetValue(control, out key))
            {
                HelpRequested(control, helpFileName, key + ".html");
                hlpevent.Handled = true;
            }
        }

        static void Container_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            string topic;
            if (sender is Control control && containerTopics.TryGetValue(control, out topic))
            {
                HelpRequested(control, helpFileName, topic + ".html");
                hlpevent.Handled = true;
            }
        }
    }
}
