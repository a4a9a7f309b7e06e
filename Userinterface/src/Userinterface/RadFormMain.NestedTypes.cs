/*
 * Declares the nested types of the main form: delegate types for status text, log viewer writes
 * and removals, wait message boxes, tree view updates and wait text, plus a log-row struct, a
 * log-severity enum and a sender/message pair for wait messages.
 */
#region IMPORTS AND USINGS

using System.Timers;
using System.Data.Common;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI.Docking;
using ADIDW;
using S7AClassLibrary;


#endregion

namespace Userinterface
{
    public partial class RadFormMain : RadForm, IFormUpdate
    {

        #region DELEGATES

        private delegate void StatusHelper(string txt);


        /// <summary>
        /// One log row; the type is kept as a plain int rather than as LOG_ENTRY_TYPES, and the
        /// timestamp is stored as text.
        /// </summary>
        private struct LOG_LINE_ENTRY_TYPE
        {
            public int    type;
            public int    imageIndex;
            public string timeStamp;
            public string text;
        }
        /// <summary>
        /// Members take implicit values in declaration order, so dummy is 0, error 1 and debug3 7;
        /// reordering or inserting members changes these numbers.
        /// </summary>
        public enum LOG_ENTRY_TYPES
        {
            dummy,
            error,
            warning,
            information,
            fatal,
            debug1,
            debug2,
            debug3
        }
        private delegate void Write2LogViewerHelper(LOG_ENTRY_TYPES type, string txt);
        private delegate void RemoveOldestMessageFromLogViewerHelper();

        /// <summary>
        /// Pairs a sender name with its wait message text; both properties stay settable after
        /// construction.
        /// </summary>
        private class WaitMessageListEntry
        {
            public string Sender { get; set; }
            public string MessageText { get; set; }
            public WaitMessageListEntry(string sender, string messageText)
            {
                this.Sender = sender;
                this.MessageText = messageText;
            }
        }

        private delegate void DisplayWaitMessageBoxHelper(int waitState, string sender, string waitMessageText);
        private delegate void TreeViewNodeUpdateHelper(RadTreeNode node, int imageIndex);
        private delegate void TreeViewUpdateHelper();
        private delegate void InitializeTreeViewAndStartDialogHelper();


        private delegate void WriteWaitHelper(string txt);

        #endregion
    }
}
