/*
 * Handles the ribbon backstage and quick-access commands that create, open, save and save-as the
 * driver configuration held by s7aDrv, plus the exit command. New, Open and Save As first call
 * ConnectToDriverBackground; when that fails, they report the driver's Last_COM_HResult. Opening
 * clears the tree, the document windows and the driver's channel list and object dictionaries,
 * then passes the file name to the background request queue. Save As does its work in the dialog's
 * FileOk handler rather than after ShowDialog. Busy steps push the current cursor on ourStack,
 * show the wait cursor and pop it back afterwards, so pushes and pops must stay paired.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Configuration;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

using S7AClassLibrary;
using ICSErrorLogger;

namespace Userinterface
{
    public partial class CFormMain : EvraBex.IParentInterface
    {
        #region event handling
        /// <summary>
        /// Starts a new configuration. An unsaved configuration is first saved (Yes) or discarded
        /// (No), and Cancel leaves everything as it is.
        /// </summary>
        private void backstageButtonItemNewOnline_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor pushed here, and it also runs on the early
                // return after Cancel.
                ourStack.Push(this.Cursor); this.Cursor = Cursors.WaitCursor;

                // Every step below needs a connected driver; when the connection fails, only the
                // error message with the driver's last HRESULT is shown.
                if (ConnectToDriverBackground())
                {
                    // If config changed, but not saved, ask user what to todo.
                    if (s7aDrv.FileSaved == false)
                    {
                        DialogResult answerSave = RadMessageBox.Show(this, Userinterface.Properties.Strings.IODrvConfNotSaved, "", MessageBoxButtons.YesNoCancel, Telerik.WinControls.RadMessageIcon.Question, MessageBoxDefaultButton.Button1);
                        if (answerSave == DialogResult.Yes)
                        {
                            // Save config.
                            s7aDrv.SaveConfigurationOnline();
                        }
                        else
                        if (answerSave == DialogResult.No)
                        {
                            // Close existing confifuration.
                            LogViewerServer_ServerWaitStateChanged(this, new CServerWaitStateChangedEventArgs(1, Userinterface.Properties.Strings.ClosingOldConf));

                            // Discarding resets the tree to its root entry, closes the dock
                            // windows and empties the driver's channel list and both object
                            // dictionaries, the same clearing that opening a file performs.
                            TreeView_ClearAndLoadRootEntry(s7aDrv);
                            CloseAllDockWindows();

                            s7aDrv.ClearChannelList();

                            s7aDrv.ObjectNameDictionary.Clear();
                            s7aDrv.ObjectIdDictionary.Clear();
                        }
                        else
                        if (answerSave == DialogResult.Cancel)
                        {
                            // Cancel returns before NewConfigurationOnline, so the unsaved
                            // configuration stays loaded.
                            return;
                        }
                    }
                    // Reached after Yes or No, and directly when the configuration was already
                    // saved.
                    s7aDrv.NewConfigurationOnline();

                    SetConfigFilePathInWindowHeader();
                    InitializeNewStandardConfiguration();

                    // Wait state 3 removes the wait message posted in the No branch; when no wait
                    // form is open, or no entry exists for the same sender, state 3 changes
                    // nothing.
                    LogViewerServer_ServerWaitStateChanged(this, new CServerWaitStateChangedEventArgs(3, ""));

                    // Close backstage.
                    ribbonBar.BackstageControl.Hide();

                    // Set page to Connect.
                    ribbonTab1.IsSelected = true;
                }
                else
                    RadMessageBox.Show(this, String.Format(Userinterface.Properties.Strings.S7ADrvConnect_Error, s7aDrv.Last_COM_HResult), "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                // Any exception is written to the log viewer as an error rather than shown to the
                // user, and the finally block still restores the cursor.
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
            finally { this.Cursor = (Cursor)ourStack.Pop(); }
        }
        /// <summary>
        /// Quick-access New runs exactly the backstage New handler.
        /// </summary>
        private void buttonElementQuickAccessToolbarNew_Click(object sender, EventArgs e)
        {
            backstageButtonItemNewOnline_Click(sender, e);
        }
        /// <summary>
        /// Loads the driver's channel list into the tree, reads its Configuration property values
        /// and opens the driver configuration dialog. When called off the UI thread, it reposts
        /// itself through BeginInvoke and returns at once, so the work runs later on the UI thread.
        /// </summary>
        private void InitializeTreeViewAndStartDialog()
        {
            try
            {
                // If we are not running in UI-thread, make this function asynchronous!
                if (this.InvokeRequired)
                    this.BeginInvoke(new InitializeTreeViewAndStartDialogHelper(InitializeTreeViewAndStartDialog), new object[] { });
                else
                {
                    ourStack.Push(this.Cursor); this.Cursor = Cursors.WaitCursor;

                    SetConfigFilePathInWindowHeader();

                    TreeView_LoadChannelList(s7aDrv);
                    s7aDrv.GetPropertyValues("Configuration");
                    ShowDrvConfigDialog(s7aDrv);

                    // Close backstage.
                    ribbonBar.BackstageControl.Hide();

                    // Set page to Connect.
                    ribbonTab1.IsSelected = true;

                    this.Cursor = (Cursor)ourStack.Pop();
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Opens a configuration file. After the user picks a file, the current tree, document
        /// windows and driver objects are cleared, and the load itself is queued for the background
        /// threads, so this handler returns before the file has been read.
        /// </summary>
        private void backstageButtonItemOpeOnline_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConnectToDriverBackground())
                {
                    // A borderless, zero-size helper form is shown while the file dialog is open
                    // and is closed and disposed afterwards. Its position is half the main form's
                    // width and half its top, e.g. width 1200 and top 100 place it at (600, 50).
                    RadForm formMain = new RadForm();

                    formMain.StartPosition = FormStartPosition.Manual;
                    formMain.Left = this.Width / 2;
                    formMain.Top  = this.Top  / 2;
                    formMain.Width = 0;
                    formMain.Height = 0;
                    formMain.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    formMain.Visible = false;

                    formMain.Show();

                    openFileDialog.Title = Userinterface.Properties.Strings.OpenS7AConfCaption;
                    openFileDialog.Filter = "Config. Files (*.s7a)|*.S7A|Text Files (*.CSV)|*.CSV||";
                    openFileDialog.FileName = "*.S7A";
                    // CheckFileExists and CheckPathExists make the dialog reject a name that does
                    // not exist, and the dialog starts in the driver's default configuration
                    // folder.
                    openFileDialog.CheckFileExists = true;
                    openFileDialog.CheckPathExists = true;
                    openFileDialog.InitialDirectory = s7aDrv.CurrentDefaultConfigFilePath;
                    openFileDialog.ShowHelp = true;

                    if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        try
                        {
                            ourStack.Push(this.Cursor); this.Cursor = Cursors.WaitCursor;

                            // The driver is checked again here: a non-zero last HRESULT counts as
                            // not connected, and only a warning is shown.
                            if ((s7aDrv != null) && (s7aDrv.Last_COM_HResult == 0))
                            {
                                TreeView_ClearAndLoadRootEntry(s7aDrv);

                                // The document windows are copied to an array first, so closing
                                // windows inside the loop does not alter the sequence being
                                // iterated.
                                DockWindow[] docWindows = dock.DockWindows.DocumentWindows.ToArray();

                                foreach (DockWindow docWin in docWindows)
                                {

                                    // The driver configuration window is the only document window
                                    // kept open; every other one is closed and disposed.
                                    if (docWin.Name == Userinterface.Properties.Strings.DockWindowNameDriverConfig)
                                    {
                                        continue;
                                    }
                                    docWin.CloseAction = DockWindowCloseAction.CloseAndDispose;
                                    dock.CloseWindow(docWin);
                                }

                                s7aDrv.ClearChannelList();
                                s7aDrv.ObjectNameDictionary.Clear();
                                s7aDrv.ObjectIdDictionary.Clear();

                                // The request carries the driver, this form and the chosen file
                                // name. Adding it to the queue hands the open over to the
                                // background threads, and nothing here waits for it to finish.
                                CS7ADrvThreadMsgQueueRequests.COnlineRequest onlineRequest = new CS7ADrvThreadMsgQueueRequests.COnlineRequest(CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.OpenConfigurationFile, s7aDrv, this, null, openFileDialog.FileName);
                                backgroundThreads.S7ADrvThreadMsgQueueRequests.Add(onlineRequest);
                            }
                            else
                                RadMessageBox.Show(this, String.Format(Userinterface.Properties.Strings.S7ADrvNotConnected), "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                        catch (Exception ex)
                        {
                            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
                        }
                        finally { this.Cursor = (Cursor)ourStack.Pop(); }
                    }

                    // Reached whether the dialog was confirmed or cancelled.
                    formMain.Close();
                    formMain.Dispose();
                }
                else
                    RadMessageBox.Show(this, String.Format(Userinterface.Properties.Strings.S7ADrvConnect_Error, s7aDrv.Last_COM_HResult), "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Quick-access Open runs exactly the backstage Open handler.
        /// </summary>
        private void buttonElementQuickAccessToolbarOpen_Click(object sender, EventArgs e)
        {
            backstageButtonItemOpeOnline_Click(sender, e);
        }

        /// <summary>
        /// Saves the configuration to its current file. When the OPC UA server is connected, it
        /// then offers to restart the S7AOPCUAServer Windows service.
        /// </summary>
        private void backstageButtonItemSaveOnline_Click(object sender, EventArgs e)
        {
            try
            {
                if (s7aDrv != null)
                {
                    Int32 result = s7aDrv.SaveConfigurationOnline();

                    // Only this one result code shows the save failure message; any other result
                    // goes on to the OPC UA restart query.
                    if (result == unchecked((int)0x80040218))
                        RadMessageBox.Show(this, Userinterface.Properties.Strings.SaveConfFailed_Error);
                    else
                    {
                        if (opcUASrv.IsConnected)
                        {
                            DialogResult answer = RadMessageBox.Show(this, Userinterface.Properties.Strings.MessageBoxQueryOPCUAServerRestart, Userinterface.Properties.Strings.MessageBoxCaptionSave, MessageBoxButtons.YesNo, Telerik.WinControls.RadMessageIcon.Question, MessageBoxDefaultButton.Button1);
                            if (answer == DialogResult.Yes)
                            {
                                string statusText = "";

								// Success is judged by RestartService's return value alone; the
								// text it writes into statusText is not shown.
								if (GalvaVan.Utilities.UI.CServiceManager.RestartService("S7AOPCUAServer", ref statusText))
                                {
                                    RadMessageBox.Show(this, Userinterface.Properties.Strings.ServiceRestartSuccessful, Userinterface.Properties.Strings.MessageBoxCaptionSave, MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info, MessageBoxDefaultButton.Button1);
                                }
                                else
                                {
                                    RadMessageBox.Show(this, Userinterface.Properties.Strings.ServiceRestartFailed, Userinterface.Properties.Strings.MessageBoxCaptionSave, MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }

                    // Close backstage.
                    ribbonBar.BackstageControl.Hide();

                    // Set page to Connect.
                    ribbonTab1.IsSelected = true;
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Quick-access Save runs exactly the backstage Save handler.
        /// </summary>
        private void buttonElementQuickAccessToolbarSave_Click(object sender, EventArgs e)
        {
            backstageButtonItemSaveOnline_Click(sender, e);
        }

        /// <summary>
        /// Save As only shows the save dialog. The save itself is done by saveFileDialog_FileOk,
        /// which the dialog raises when the user confirms a name, so the ShowDialog result is not
        /// needed here.
        /// </summary>
        private void backstageButtonItemSaveAsOnline_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConnectToDriverBackground())
                {
                    RadForm formMain = new RadForm();

                    formMain.StartPosition = FormStartPosition.Manual;
                    formMain.Left = this.Width / 2;
                    formMain.Top = this.Top / 2;
                    formMain.Width = 0;
                    formMain.Height = 0;
                    formMain.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    formMain.Visible = false;

                    formMain.Show();

                    saveFileDialog.Title = Userinterface.Properties.Strings.SaveS7AConfCaption;
                    saveFileDialog.Filter = "Config. Files (*.s7a)|*.S7A|Text Files (*.CSV)|*.CSV||";
                    saveFileDialog.FileName = "*.S7A";
                    // CheckFileExists is off so that a new file name can be entered.
                    saveFileDialog.CheckFileExists = false;
                    saveFileDialog.CheckPathExists = true;
                    saveFileDialog.InitialDirectory = s7aDrv.CurrentDefaultConfigFilePath;
                    saveFileDialog.ShowHelp = true;

                    saveFileDialog.ShowDialog(this);

                    // Close backstage.
                    ribbonBar.BackstageControl.Hide();

                    // Set page to Connect.
                    ribbonTab1.IsSelected = true;

                    // The helper form is closed and disposed whether or not a name was confirmed.
                    formMain.Close();
                    formMain.Dispose();
                }
                else
                    RadMessageBox.Show(this, String.Format(Userinterface.Properties.Strings.S7ADrvConnect_Error, s7aDrv.Last_COM_HResult), "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }

        /// <summary>
        /// Runs while the save dialog is still open, after the user has confirmed a file name. The
        /// last HRESULT is read before the save to test the connection and again after it to tell
        /// success from failure; on success the window header shows the new path. e.Cancel is left
        /// unset, so the dialog closes after either outcome.
        /// </summary>
        private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                ourStack.Push(this.Cursor); this.Cursor = Cursors.WaitCursor;

                if ((s7aDrv != null) && (s7aDrv.Last_COM_HResult == 0))
                {
                    s7aDrv.SaveConfigurationAsOnline(saveFileDialog.FileName);

                    if (s7aDrv.Last_COM_HResult == 0)
                        SetConfigFilePathInWindowHeader();
                    else
                        RadMessageBox.Show(this, String.Format(Userinterface.Properties.Strings.SaveConfAsFailed_Error, saveFileDialog.FileName), "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                }
                else
                    RadMessageBox.Show(this, String.Format(Userinterface.Properties.Strings.S7ADrvNotConnected), "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
            finally { this.Cursor = (Cursor)ourStack.Pop(); }
        }

        /// <summary>
        /// Quick-access Save As runs exactly the backstage Save As handler.
        /// </summary>
        private void buttonElementQuickAccessToolbarSaveAs_Click(object sender, EventArgs e)
        {
            backstageButtonItemSaveAsOnline_Click(sender, e);
        }

        private void backstageButtonItemCloseOnline_Click(object sender, EventArgs e)
        {
            try
            {
                if (s7aDrv != null)
                {
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex, false);
            }
        }
        /// <summary>
        /// Exit closes the main form, the same way its close box does.
        /// </summary>
        private void backstageButtonItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
