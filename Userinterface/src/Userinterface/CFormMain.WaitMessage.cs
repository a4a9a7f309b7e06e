/*
 * Shows, updates and closes the modal wait form, which runs on threads of its own and is driven by
 * the wait state number that LogViewerServer_ServerWaitStateChanged passes in. waitMessageList
 * keeps one entry per sender, ordered by their latest message, so closing one sender's message
 * brings back the text of the most recent remaining one. State 1 posts or replaces a message,
 * state 2 opens a second form with a button, and state 3 removes a sender's message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using S7AClassLibrary;

namespace Userinterface
{
    public partial class CFormMain : EvraBex.IParentInterface
    {
        #region private members
        /// <summary>
        /// For example, sender A posts "Loading" and then sender B posts "Saving": the list becomes
        /// A, B and the form shows Saving. State 3 from B reverts the text to Loading, and state 3
        /// from A empties the list and closes the form. Wait states other than 1 to 3 do nothing.
        /// </summary>
        private void DisplayWaitMessageBox(int nWaitState, string sender, string waitMessageText)
        {
            bool showWaitBar;
            bool showButton;
            CFormWait formWaitMain = null;
            Thread formWaitThread;

            switch (nWaitState)
            {
                // Show wait message box changing message text only.
                case 1:
                    // The open wait form is found by the name FormWait in Application.OpenForms.
                    formWaitMain = (CFormWait)Application.OpenForms["FormWait"];
                    if (formWaitMain != null)
                    {
                        if (formWaitMain.WaitMessageText != waitMessageText)
                        {

                            formWaitMain.WaitMessageText = waitMessageText;

                            // Removing and re-adding the sender's entry moves it to the end of the
                            // list, so its text is the one restored later.
                            CFormMain.WaitMessageListEntry waitMessageLE = waitMessageList.FirstOrDefault(X => X.Sender == sender);

                            if (waitMessageLE != null)
                                waitMessageList.Remove(waitMessageLE);

                            waitMessageList.Add(new WaitMessageListEntry(sender, waitMessageText));
                        }
                        else
                        {
                            // Same message was already on display.
                        }
                    }
                    else
                    {
                        showWaitBar = true;
                        showButton = false;
                        // The form runs its own modal loop on a new thread. The caller polls every
                        // 100 ms until the form appears in OpenForms, then waits a further 1500 ms
                        // before recording the entry.
                        Thread thread = new Thread(() => new CFormWait(this, string.Format("{0}", waitMessageText), showWaitBar, showButton).ShowDialog());

                        thread.Start();

                        while (Application.OpenForms["FormWait"] == null)
                            Thread.Sleep(100);

                        Thread.Sleep(1500);

                        waitMessageList.Add(new WaitMessageListEntry(sender, waitMessageText));
                    }

                    break;

                // Show wait message box on top of current one without wait bar and button , in case second message occurres.
                case 2:
                    showWaitBar = false;
                    showButton = true;
                    // This form is not recorded in waitMessageList. The poll loop ends as soon as
                    // any form named FormWait is open, which happens at once if one was already
                    // open.
                    formWaitThread = new Thread(() => new CFormWait(this, string.Format("{0}", waitMessageText), showWaitBar, showButton).ShowDialog());

                    formWaitThread.Start();

                    while (Application.OpenForms["FormWait"] == null)
                        Thread.Sleep(100);
                    break;

                // Close message box
                case 3:

                    formWaitMain = (CFormWait)Application.OpenForms["FormWait"];
                    if (formWaitMain != null)
                    {
                        // A sender with no entry in the list changes nothing.
                        CFormMain.WaitMessageListEntry closeMessageLE = waitMessageList.FirstOrDefault(X => X.Sender == sender);

                        if (closeMessageLE != null)
                        {
                            waitMessageList.Remove(closeMessageLE);

                            // Goto prev. wait message if exsists!
                            if (waitMessageList.Count > 0)
                                formWaitMain.WaitMessageText = waitMessageList[waitMessageList.Count - 1].MessageText;
                            else
                            {
                                // Close is run through Invoke on the wait form's own thread, and
                                // the loop then polls every 20 ms until the form has left
                                // OpenForms.
                                formWaitMain.Invoke(new Action(formWaitMain.Close));

                                while (Application.OpenForms["FormWait"] != null)
                                    Thread.Sleep(20);
                            }
                        }
                    }

                    break;
            }
        }
        #endregion
        #region event handling
        /// <summary>
        /// Forwards the wait state, sender and text unchanged and always returns true.
        /// </summary>
        private bool LogViewerServer_ServerWaitStateChanged(object sender, CServerWaitStateChangedEventArgs e)
        {
            DisplayWaitMessageBox(e.WaitState, e.Sender, e.WaitText);
            return true;
        }

        private void RibbonBarHelpButton_Click(object sender, EventArgs e)
        {
            // Opens the help file named by S7A_HELP_FILE_NAME with an empty keyword.
            System.Windows.Forms.Help.ShowHelp(this, S7A_HELP_FILE_NAME, "");
        }
        #endregion
    }
}
