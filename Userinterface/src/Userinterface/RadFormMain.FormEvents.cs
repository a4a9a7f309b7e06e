using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Reflection; //for file version info
using System.Windows.Forms; //mouse info
using S7AClassLibrary;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using GalvaVan.Utilities;
using GalvaVan.Utilities.UI;


namespace Userinterface
{
    public partial class RadFormMain : RadForm, IFormUpdate
    {
        #region Local stuff

        /// <summary>
        /// An entry into the wait message list who is waiting for what?
        /// </summary>
        class WaitMessageListEntry
        {
            /// <summary>
            /// Identifies the sender of the message
            /// </summary>
            public string Sender;
            /// <summary>
            /// Displayed on the waiting message box
            /// </summary>
            public string MessageText;

            /// <summary>
            /// Create the entry
            /// </summary>
            public WaitMessageListEntry(string sender, string messageText)
            {
                Sender = sender;
                MessageText = messageText;
            }
        }
        
        
        #endregion


        #region Form events

        public delegate void TreeViewNodeUpdateHelper(RadTreeNode node, int imageIndex);

        /// <summary>
        /// Update the tree node's image index according to the S7 object's status
        /// The caller must ensure that s7aObject != null!!!
        /// </summary>
        void UpdateTreeNodeWithObjectStatus(CS7AObjectBase s7aObject)
        {
            // The node is found by object name, not by ID. If two objects share a name, the first
            // match gets the icon.
            RadTreeNode radTreeNode = treeViewObjects.Find(s7aObject.Name);
            if (radTreeNode != null)
            {
                // A data block is drawn only while it is enabled. A disabled block keeps whatever
                // icon it had before.
                if (s7aObject is CS7ADataBlock && ((CS7ADataBlock)s7aObject).EnabledNum == 1)
                {
                    // Quality is compared as exact strings. A quality text not listed here, or
                    // "Bad, Comm failure" with LastErrorNum 0, leaves the icon unchanged.
                    if (((CS7ADataBlock)s7aObject).QualityString == "Good")
                    {
                        // The index is compared first so that the node is not updated again when
                        // nothing changed. The update is posted with BeginInvoke because status
                        // calls come from background threads.
                        if (radTreeNode.ImageIndex != 4) //data block item with quality "good"
                            if (this.InvokeRequired) //we are not in the app thread, but called from one of the background threads!
                                this.BeginInvoke(new TreeViewNodeUpdateHelper(SetNodeImageIndexAndUpdate), radTreeNode, 4);
                            else //we are in the app thread and can call it directly!
                                SetNodeImageIndexAndUpdate(radTreeNode, 4);
                    }
                    else if (((CS7ADataBlock)s7aObject).QualityString == "Bad" ||
                             ((CS7ADataBlock)s7aObject).QualityString == "Bad, Out of service" ||
                             ((CS7ADataBlock)s7aObject).QualityString == "Bad, Input not connected")
                    {
                        if (radTreeNode.ImageIndex != 6) //data block item with quality "bad"
                            if (this.InvokeRequired) //we are not in the app thread, but called from one of the background threads!
                                this.BeginInvoke(new TreeViewNodeUpdateHelper(SetNodeImageIndexAndUpdate), radTreeNode, 6);
                            else //we are in the app thread and can call it directly!
                                SetNodeImageIndexAndUpdate(radTreeNode, 6);
                    }
                    else if (((CS7ADataBlock)s7aObject).QualityString == "Bad, Comm failure" &&
                             ((CS7ADataBlock)s7aObject).LastErrorNum != 0)
                    {
                        if (radTreeNode.ImageIndex != 5) //data block item with quality "bad ,Comm Failure"
                            if (this.InvokeRequired) //we are not in the app thread, but called from one of the background threads!
                                this.BeginInvoke(new TreeViewNodeUpdateHelper(SetNodeImageIndexAndUpdate), radTreeNode, 5);
                            else //we are in the app thread and can call it directly!
                                SetNodeImageIndexAndUpdate(radTreeNode, 5);
                    }
                }
                else if (s7aObject is CS7ADevice && ((CS7ADevice)s7aObject).Channel.EnabledNum == 1 &&
                    ((CS7ADevice)s7aObject).EnabledNum == 1)
                {
                    // && binds tighter than ||, so this reads (class != 0 and num != 0) or
                    // DataBlockSumAlm. Because DataBlockSumAlm alone already takes this branch,
                    // the next else-if never runs and icon 8 is never set.
                    if (((CS7ADevice)s7aObject).ConnStateClass != 0 &&
                       ((CS7ADevice)s7aObject).ConnStateNum != 0 ||
                       ((CS7ADevice)s7aObject).DataBlockSumAlm)
                    {
                        if (radTreeNode.ImageIndex != 7) //device is disconnected or has a DB with issues
                            if (this.InvokeRequired) //we are not in the app thread, but called from one of the background threads!
                                this.BeginInvoke(new TreeViewNodeUpdateHelper(SetNodeImageIndexAndUpdate), radTreeNode, 7);
                            else //we are in the app thread and can call it directly!
                                SetNodeImageIndexAndUpdate(radTreeNode, 7);
                    }
                    else if (((CS7ADevice)s7aObject).DataBlockSumAlm)
                    {
                        if (radTreeNode.ImageIndex != 8) //device is only missing the data block license
                            if (this.InvokeRequired) //we are not in the app thread, but called from one of the background threads!
                                this.BeginInvoke(new TreeViewNodeUpdateHelper(SetNodeImageIndexAndUpdate), radTreeNode, 8);
                            else //we are in the app thread and can call it directly!
                                SetNodeImageIndexAndUpdate(radTreeNode, 8);
                    }
                    else
                    {
                        if (radTreeNode.ImageIndex != 2) //device is Ok
                            if (this.InvokeRequired) //we are not in the app thread, but called from one of the background threads!
                                this.BeginInvoke(new TreeViewNodeUpdateHelper(SetNodeImageIndexAndUpdate), radTreeNode, 2);
                            else //we are in the app thread and can call it directly!
                                SetNodeImageIndexAndUpdate(radTreeNode, 2);
                    }
                }
                else if (s7aObject is CS7AChannel)
                {
                    // An enabled channel shows 9 or 1 depending on its device alarm. A disabled
                    // one shows 10 only when LicensedNum is 0, otherwise 1.
                    if (((CS7AChannel)s7aObject).EnabledNum == 1)
                    {
                        if (((CS7AChannel)s7aObject).DevSumAlarm)
                        {
                            if (radTreeNode.ImageIndex != 9) //channel with devices issues
                                if (this.InvokeRequired) //we are not in the app thread, but called from one of the background threads!
                                    this.BeginInvoke(new TreeViewNodeUpdateHelper(SetNodeImageIndexAndUpdate), radTreeNode, 9);
                                else //we are in the app thread and can call it directly!
                                    SetNodeImageIndexAndUpdate(radTreeNode, 9);
                        }
                        else
                        {
                            if (radTreeNode.ImageIndex != 1) //channel is Ok
                                if (this.InvokeRequired) //we are not in the app thread, but called from one of the background threads!
                                    this.BeginInvoke(new TreeViewNodeUpdateHelper(SetNodeImageIndexAndUpdate), radTreeNode, 1);
                                else //we are in the app thread and can call it directly!
                                    SetNodeImageIndexAndUpdate(radTreeNode, 1);
                        }
                    }
                    else if (((CS7AChannel)s7aObject).LicensedNum == 0)
                    {
                        if (radTreeNode.ImageIndex != 10) //License invalid
                            if (this.InvokeRequired) //we are not in the app thread, but called from one of the background threads!
                                this.BeginInvoke(new TreeViewNodeUpdateHelper(SetNodeImageIndexAndUpdate), radTreeNode, 10);
                            else //we are in the app thread and can call it directly!
                                SetNodeImageIndexAndUpdate(radTreeNode, 10);
                    }
                    else
                    {
                        if (radTreeNode.ImageIndex != 1) //channel is Ok
                            if (this.InvokeRequired) //we are not in the app thread, but called from one of the background threads!
                                this.BeginInvoke(new TreeViewNodeUpdateHelper(SetNodeImageIndexAndUpdate), radTreeNode, 1);
                            else //we are in the app thread and can call it directly!
                                SetNodeImageIndexAndUpdate(radTreeNode, 1);
                    }

                }
            }
            
        }


        /// <summary>
        /// This must run on the UI thread. Callers reach it either directly or through BeginInvoke.
        /// </summary>
        void SetNodeImageIndexAndUpdate(RadTreeNode node, int imageIndex)
        {
            node.ImageIndex = imageIndex;
            // Setting ImageIndex alone may not redraw the node. Asking for an ExpandedChanged
            // update makes the tree element refresh it.
            node.TreeViewElement.Update(RadTreeViewElement.UpdateActions.ExpandedChanged);
        }

        /// <summary>
        /// Disconnect from and deinitialize the driver
        /// </summary>
        void DisconnectFromS7ADrv()
        {
            try
            {
                // s7aDrv is set to null afterwards, so a second call does nothing. If Disconnect
                // or Deinitialize throws, the field keeps its old value.
                if (s7aDrv != null)
                {
                    // The log viewer is unhooked before Deinitialize, using the cookie that was
                    // stored when it connected.
                    s7aDrv.DisconnectLogViewer(s7aDrvMessageServerCookie);
                    s7aDrv.Deinitialize();
                    s7aDrv = null;
                }
            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex, string.Empty);
                Write2LogViewer(LOG_ENTRY_TYPES.error, @" Exception in FormMain:DisconnectFromS7ADrv!
See Log File for detailed information");
            }
        }
       
        /// <summary>
        /// Create the background threads 
        /// </summary>
        void StartBackgroundThreads()
        {
            try
            {
                this.BackgroundThreads = new BackgroundThreads(this);
            }
            catch (Exception ex)
            {
                Logger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, "Failed to start Background Threads! See log file for detailed error information");
                // On failure the field is cleared, so later code has to treat BackgroundThreads as
                // possibly null.
                BackgroundThreads = null;
            }
        }
        

        /// <summary>
        /// Display the progress bar
        /// </summary>
        void ShowProgressBar()
        {
            // This places the bar's top-left corner at the form's centre, not the bar itself, so
            // the bar appears below and to the right of the middle.
            radProgressBar1.Top = Height / 2;
            radProgressBar1.Left = Width / 2;
            radProgressBar1.Show();
        }

        /// <summary>
        /// Hides the progress bar
        /// </summary>
        void HideProgressBar()
        {
            radProgressBar1.Hide();
        }


        /// <summary>
        /// Display a "wait for next server process stage" message box
        /// </summary>
        void DisplayWaitMessageBox(int nWaitState, string sender, string waitMessageText)
        {
            Thread WaitingMessageBoxThread;
            FormWait waitMessageBox = null;

            // Three numeric states are handled: 1 shows or retitles the wait box, 2 opens a second
            // box with a button and no wait bar, 3 pops this sender's entry and closes the box
            // once the list is empty. Any other value is ignored.
            switch (nWaitState)
            {
                case 1:  //Wait state ON

                    // The wait box is looked up by its form name in Application.OpenForms, so only
                    // one box named FormWait is ever tracked, whichever state opened it.
                    waitMessageBox = (FormWait)Application.OpenForms[@"FormWait"];
                    if(waitMessageBox != null) //already open?
                    {
                        // The list is updated only when the caption changes. A repeated state 1
                        // with the same text from a new sender adds no entry, so that sender's
                        // later state 3 finds nothing to remove and leaves the box open.
                        if(waitMessageBox.WaitMessageText != waitMessageText)  //different caption?
                        {
                            waitMessageBox.WaitMessageText = waitMessageText;
                            // Each sender keeps at most one entry. Its older entry is dropped
                            // before the new one is appended, so the newest caption of every
                            // sender sits at the end of the list.
                            WaitMessageListEntry x = waitMessageList.Where(X => X.Sender == sender).FirstOrDefault();
                            if(x != null)
                            {
                                waitMessageList.Remove(x);  //remove earlier messages from the same sender
                            }
                            waitMessageList.Add(new WaitMessageListEntry(sender, waitMessageText));  //we should keep track of multiple entries, the last entry gets display
                        }
                    }
                    else //not open yet
                    {
                        bool showWaitBar = true;
                        bool showButton = false;

                        // The dialog runs ShowDialog on its own thread so that this method can
                        // return while the box stays up. That thread owns the form, so later
                        // changes to it from here have to go through Invoke.
                        WaitingMessageBoxThread = new Thread(delegate()
                        {
                            new FormWait(this, string.Format(@"{0}", waitMessageText), showWaitBar, showButton).ShowDialog();
                        });

                        WaitingMessageBoxThread.Start();

                        //Dangerous: wait until the modeless dialog is open and can be referenced via its handle (a valid handle is a prerequisite for calling Close() or Invoke()) on it!
                        while (Application.OpenForms[@"FormWait"] == null)
                        {
                            Thread.Sleep(100);
                        }
                        
                        //Wait another short while until the form comes into the foreground!
                        Thread.Sleep(1500);

                        // The entry is added only after the box is visible. A state 3 that arrives
                        // during the sleeps above finds no entry for its sender and leaves the box
                        // open.
                        waitMessageList.Add(new WaitMessageListEntry(sender, waitMessageText));  //we should keep track of multiple entries, the last entry gets display
                    }
                break;


                // Unlike state 1, this case does not check for an open box and does not touch the
                // message list. Each call starts another dialog thread, and state 3 does nothing
                // with the list if the sender never had a state 1 entry.
                case 2:  //Wait state persists
                    bool showWaitBar2 = false;
                    bool showButton2 = true;

                    WaitingMessageBoxThread =  new Thread(delegate ()
                    {
                        new FormWait(this, string.Format(@"{0}", waitMessageText), showWaitBar2, showButton2).ShowDialog();
                    });

                    WaitingMessageBoxThread.Start();
                    
                    //Dangerous: wait until the modeless dialog is open and can be referenced via its handle (a valid handle is a prerequisite for calling Close() or Invoke()) on it!
                    while (Application.OpenForms[@"FormWait"] == null)
                    {
                        Thread.Sleep(100);
                    }
                break;


                case 3:  //Wait state is Off
                    waitMessageBox = (FormWait)Application.OpenForms[@"FormWait"];
                    if(waitMessageBox != null)
                    {
                        // Only the first entry for the sender is removed. Since state 1 keeps one
                        // entry per sender, that is all of them.
                        WaitMessageListEntry x = waitMessageList.Where(X => X.Sender == sender).FirstOrDefault();
                        if(x != null)
                        {
                            waitMessageList.Remove(x);  //remove a certain entry from the list
                            // With entries left, the box falls back to the most recently added
                            // caption, which is not necessarily the one that was on screen before
                            // this sender's message.
                            if(waitMessageList.Count > 0) //there must be at least another nested caption behind it!!!
                            {
                                // The caption is set from this thread even though the form belongs
                                // to the dialog thread. Whether that is allowed depends on how the
                                // WaitMessageText setter is written.
                                waitMessageBox.WaitMessageText = waitMessageList[waitMessageList.Count - 1].MessageText;  //get the last entry from the list              
                            }
                            else //no more entries, close the dialog
                            {
                                // Close has to run on the dialog's own thread, which is why Invoke
                                // is used. Invoke waits until that thread has handled the call.
                                waitMessageBox.Invoke(new Action(waitMessageBox.Close));
                                //Dangerous: wait until the modeless dialog has properly dissappeared!
                                while (Application.OpenForms[@"FormWait"] != null)
                                {
                                    Thread.Sleep(20);
                                }
                            }
                        }
                    }
                break;


                default:
                    //Do nothing
                break;
            }
        }


        // Callback function:
        // Message Server events handled by our client ("LogViewer")
        private bool LogViewerServer_ServerWaitStateChanged(object sender, ServerWaitStateChangedEventArgs e)
        {
            // This runs on whichever thread the driver raises the event on, and it blocks that
            // thread for as long as DisplayWaitMessageBox sleeps or polls.
            DisplayWaitMessageBox(e.WaitState, e.Sender, e.WaitText);

            // The event is always reported as handled, whatever the wait state was.
            return true;
        }


        #endregion
        
        #region Events from RibbonBar


        private void RibbonBarHelpButton_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, S7A_HELP_FILE_NAME, "");
        }


        private void quickAccessToolbarButtonNew_Click(object sender, EventArgs e)
        {

            backstageButtonItemNewOnline_Click(sender, e);

        }

        /// <summary>
        /// Load a 'config file'
        /// </summary>
        private void quickAccessToolbarButtonOpen_Click(object sender, EventArgs e)
        {

            backstageButtonItemOpenFile_Click(sender, e);

        }


        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            
        }

        private void backstageButtonItemSaveOnline_Click(object sender, EventArgs e)
        {
            try
            {
                if (s7aDrv != null)
                {
                    int hr = s7aDrv.SaveConfigurationOnline();
                    // The driver's return value is compared against this one HRESULT code only.
                    // Any other failure code shows no message, but the backstage view is still
                    // closed.
                    if (hr == -2146232828)
                    {
                        RadMessageBox.Show(@"Failed to save configuration to file! Please check the Log Viewer window for detailed error information and try again!");
                    }

                    radRibbonBar1.BackstageControl.Hide();
                    ribbonTab1.IsSelected = true;
                }

            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex, string.Empty);
                Write2LogViewer(LOG_ENTRY_TYPES.error, @" Exception in FormMain:backstageButtonItemSaveOnline_Click!
See Log File for detailed information");
            }
        }


        private void quickAccessToolbarButtonSave_Click(object sender, EventArgs e)
        {
            backstageButtonItemSaveOnline_Click(sender, e);

        }


        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            try
            {
                // The old cursor goes on a stack and the finally block pops it back, so nested
                // wait cursors restore correctly even when an exception is thrown.
                ourStack.Push(this.Cursor);
                this.Cursor = Cursors.WaitCursor;

                // Saving is tried only if the driver's last COM call succeeded. An earlier error
                // blocks Save As until some other call succeeds.
                if (s7aDrv != null && s7aDrv.Last_COM_HResult == HRESULT.S_OK) //there is an active configuration object
                {
                    s7aDrv.SaveConfigurationAsOnline(saveFileDialog1.FileName);
                    if (s7aDrv.Last_COM_HResult == HRESULT.S_OK)
                    {
                        // On success the ribbon title shows the new configuration file name that
                        // the driver reports.
                        radRibbonBar1.Text = s7aDrv.FullConfigurationFileName;
                    }
                    else
                    {
                        // Display a message when the driver is unable to save a configuration
                        RadMessageBox.Show(this, string.Format(@"S7ADRV is unable to save the configuration {0}", saveFileDialog1.FileName), string.Empty,
                            MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }

                }
                else
                {
                    // Display a message when the driver is unable to save a configuration
                    RadMessageBox.Show(this, string.Format(@"S7ADRV process is not connected!"), string.Empty,
                        MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex, string.Empty);
                Write2LogViewer(LOG_ENTRY_TYPES.error, @" Exception in FormMain:saveFileDialog1_FileOk!
See Log File for detailed information");
            }
            finally
            {
                this.Cursor = (Cursor)ourStack.Pop();  //restore the cursor;
            }


        }
     
        
        /// <summary>
        /// Write or edit a configurtion file with a different name
        /// </summary>
        private void quickAccessToolbarButtonSaveAs_Click(object sender, EventArgs e)
        {

            backstageButtonItemSaveAsOnline_Click(sender, e);

        }


        private void backstageButtonItemExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void radRibbonBarBackstageView1_Enter(object sender, EventArgs e)
        {

        }
        

        private void treeViewObjects_Initialized(object sender, EventArgs e)
        {
            EnableObjectTreeActions(false);
        }

        private void treeViewObjects_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) //we're only intrested in left clicks
            {
                // The clicked node is looked up but not used here.
                RadTreeNode clickedOnNode = treeViewObjects.GetNodeAt(e.Location); //get information about the node that was clicked on
            }
        }


        private void treeViewObjects_NodeMouseDoubleClick(object sender, RadTreeViewEventArgs e)
        {
            if (e.Node != null)
            {
                TreeViewNode_EditSelected(e.Node);
            }
        }

        
        private void treeViewObjects_ToolTipTextNeeded(object sender, ToolTipTextNeededEventArgs e)
        {
            TreeNodeElement element = sender as TreeNodeElement;
            if (element != null)
            {
                // The node Tag holds the object ID as text or a number. Convert.ToUInt32 returns 0
                // for a null Tag and throws for anything that is not a number.
                CS7AObjectBase s7AObject = GetObjectByID(Convert.ToUInt32(element.Data.Tag));
                // A tooltip is shown only for a channel that is both disabled and unlicensed,
                // which matches icon 10.
                if (s7AObject != null && s7AObject is CS7AChannel && ((CS7AChannel)s7AObject).EnabledNum == 0 &&
                    ((CS7AChannel)s7AObject).LicensedNum == 0)
                {
                    e.ToolTipText = @"No appropriate license extension found for channel's communication way!";
                }
            }
        }

        private void treeViewObjects_SelectedNodeChanging(object sender, RadTreeViewCancelEventArgs e)
        {
            
        }

        private void treeViewObjects_SelectedNodesChanged(object sender, RadTreeViewEventArgs e)
        {
            try
            {
                if (treeViewObjects.SelectedNode != null)
                {
                    // Tree levels map as 0 for the root (channel add), 1 for a channel (device
                    // add), 2 for a device (data block add) and 3 for a data block (no add
                    // button).
                    if (treeViewObjects.SelectedNode.Level == 0)
                    {
                        EnableObjectTreeActions(false);
                        ribbonActionButtonChannelAdd.Visibility = ElementVisibility.Visible;
                        ribbonActionButtonDeviceAdd.Visibility = ElementVisibility.Collapsed;
                        ribbonActionButtonDataBlockAdd.Visibility = ElementVisibility.Collapsed;
                    }
                    else if (treeViewObjects.SelectedNode.Level == 1)
                    {
                        EnableObjectTreeActions(true);
                        ribbonActionButtonChannelAdd.Visibility = ElementVisibility.Collapsed;
                        ribbonActionButtonDeviceAdd.Visibility = ElementVisibility.Visible;
                        ribbonActionButtonDataBlockAdd.Visibility = ElementVisibility.Collapsed;
                    }
                    else if (treeViewObjects.SelectedNode.Level == 2)
                    {
                        EnableObjectTreeActions(true);
                        ribbonActionButtonChannelAdd.Visibility = ElementVisibility.Collapsed;
                        ribbonActionButtonDeviceAdd.Visibility = ElementVisibility.Collapsed;
                        ribbonActionButtonDataBlockAdd.Visibility = ElementVisibility.Visible;
                    }
                    else if (treeViewObjects.SelectedNode.Level == 3)
                    {
                        EnableObjectTreeActions(true);
                        ribbonActionButtonChannelAdd.Visibility = ElementVisibility.Collapsed;
                        ribbonActionButtonDeviceAdd.Visibility = ElementVisibility.Collapsed;
                        ribbonActionButtonDataBlockAdd.Visibility = ElementVisibility.Collapsed;
                    }

                }
                else
                {
                    EnableObjectTreeActions(false);
                    ribbonActionButtonChannelAdd.Visibility = ElementVisibility.Collapsed;
                    ribbonActionButtonDeviceAdd.Visibility = ElementVisibility.Collapsed;
                    ribbonActionButtonDataBlockAdd.Visibility = ElementVisibility.Collapsed;
                }

            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex, string.Empty);
                Write2LogViewer(LOG_ENTRY_TYPES.error, @" Exception in FormMain:treeViewObjects_SelectedNodesChanged!
See Log File for detailed information");
            }
        }
      
        
        private void TreeViewNode_EditSelected(RadTreeNode node)
        {
            try
            {
                CS7AObjectBase s7AObject = GetObjectByID(Convert.ToUInt32(node.Tag));
                if (s7AObject != null)
                {
                    if (s7AObject is CS7ADrv)
                    {
                        ShowDrvConfigDialog(s7AObject as CS7ADrv);
                    }
                    else if (s7AObject is CS7AChannel)
                    {
                        CS7AChannel s7AChannel = s7AObject as CS7AChannel;
                        if (s7AChannel != null)
                        {
                            // Child nodes and the grid are built only after every configuration
                            // property has been read from the driver. A partial read shows a
                            // message and leaves the view unchanged.
                            if (s7AChannel.GetPropertyValues("Configuration")) //refresh all properties property values from S7Drv
                            {
                                using (new WaitCursor()) //show "busy cursor" until the 'using' block is left
                                {
                                    // The device list is loaded inside BeginUpdate and EndUpdate,
                                    // so the tree redraws once after all the nodes have been
                                    // added.
                                    treeViewObjects.BeginUpdate();
                                    TreeView_LoadDeviceList(node, s7AChannel);
                                    treeViewObjects.EndUpdate();
                                    ShowChannelConfigPropsAndDeviceGridView(s7AChannel); //create and show the channel grid view
                                }
                            }
                            else //failed to read all property values of s7AChannel
                            {
                                if (s7AChannel.PropertiesWithErrors.Count > 0) //should be always the case, but just in case - notify the user
                                {
                                    DialogResult result = RadMessageBox.Show(this, string.Format(@"Failed to read all property values of channel {0}!
Do you want to see every single error?", s7AChannel.Name), string.Empty,
                                        MessageBoxButtons.YesNo, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                    if (result == DialogResult.Yes) //user wants to see all the errors
                                    {
                                    }
                                }
                                else //notify user without asking if he wants to see the details
                                {
                                    RadMessageBox.Show(this, string.Format(@"Failed to read all property values of channel {0}!", s7AChannel.Name), string.Empty,
                                        MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }
                    else if (s7AObject is CS7ADevice)
                    {
                        CS7ADevice s7ADevice = s7AObject as CS7ADevice;
                        if (s7ADevice != null)
                        {
                            if (s7ADevice.GetPropertyValues("Configuration")) //refresh all properties property values from S7Drv
                            {
                                using (new WaitCursor()) //show "busy cursor" until the 'using' block is left
                                {
                                    treeViewObjects.BeginUpdate();
                                    TreeView_LoadDataBlockList(node, s7ADevice);
                                    treeViewObjects.EndUpdate();
                                    ShowDeviceConfigPropsAndDataBlockGridView(node, s7ADevice); //create and show the device grid view
                                }
                            }
                            else //failed to read all property values of s7ADevice
                            {
                                if (s7ADevice.PropertiesWithErrors.Count > 0) //should be always the case, but just in case - notify the user
                                {
                                    DialogResult result = RadMessageBox.Show(this, string.Format(@"Failed to read all property values of device {0}!
Do you want to see every single error?", s7ADevice.Name), string.Empty,
                                        MessageBoxButtons.YesNo, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                    if (result == DialogResult.Yes) //user wants to see all the errors
                                    {
                                    }
                                }
                                else //notify user without asking if he wants to see the details
                                {
                                    RadMessageBox.Show(this, string.Format(@"Failed to read all property values of device {0}!", s7ADevice.Name), string.Empty,
                                        MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }
                    else if (s7AObject is CS7ADataBlock)
                    {
                        CS7ADataBlock s7ADataBlock = s7AObject as CS7ADataBlock;
                        if (s7ADataBlock != null)
                        {
                            if (s7ADataBlock.GetPropertyValues("Configuration")) //refresh all properties property values from S7Drv
                            {
                                using (new WaitCursor()) //show "busy cursor" until the 'using' block is left
                                {
                                    ShowDataBlockConfigProps(node, s7ADataBlock);
                                }
                            }
                            else //failed to read all property values of s7ADataBlock
                            {
                                if (s7ADataBlock.PropertiesWithErrors.Count > 0) //should be always the case, but just in case - notify the user
                                {
                                    DialogResult result = RadMessageBox.Show(this, string.Format(@"Failed to read all property values of data block {0}!
Do you want to see every single error?", s7ADataBlock.Name), string.Empty,
                                        MessageBoxButtons.YesNo, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                    if (result == DialogResult.Yes) //user wants to see all the errors
                                    {
                                    }
                                }
                                else //notify user without asking if he wants to see the details
                                {
                                    RadMessageBox.Show(this, string.Format(@"Failed to read all property values of data block {0}!", s7ADataBlock.Name), string.Empty,
                                        MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                }
                            }
                        }
                    }

                }
                else //could not find an S7A Object with the corresponding ID
                {
                    RadMessageBox.Show(this, string.Format(@"Driver object {0} not found!", node.Text), string.Empty,
                     MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex, string.Empty);
                Write2LogViewer(LOG_ENTRY_TYPES.error, @" Exception in FormMain:TreeViewNode_EditSelected!
See Log File for detailed information");
            }
        }

        private void treeViewObjects_NodeExpandedChanging(object sender, RadTreeViewCancelEventArgs e)
        {
            try
            {
                // Children are loaded when a node is about to expand. If the load returns false,
                // the expansion is cancelled so the node does not open empty. Nodes that are not a
                // channel or a device expand without loading anything.
                CS7AObjectBase s7AObject = GetObjectByID(Convert.ToUInt32(e.Node.Tag));

                if (s7AObject != null)
                {
                    if(s7AObject is CS7AChannel)
                    {
                        CS7AChannel s7AChannel = s7AObject as CS7AChannel; //this must be a channel object!
                        if (s7AChannel != null)
                        {
                            treeViewObjects.BeginUpdate();  //otherwise the node might not be seen as modified and won't be updated in the GUI!

                            e.Cancel = !TreeView_LoadDeviceList(e.Node, s7AChannel);

                            treeViewObjects.EndUpdate();  //otherwise the node might not be seen as modified and won't be updated in the GUI!
                        }
                    }
                    else if(s7AObject is CS7ADevice)
                    {
                        CS7ADevice s7ADevice = s7AObject as CS7ADevice;
                        if (s7ADevice != null)
                        {
                            treeViewObjects.BeginUpdate();  //otherwise the node might not be seen as modified and won't be updated in the GUI!

                            e.Cancel = !TreeView_LoadDataBlockList(e.Node, s7ADevice);

                            treeViewObjects.EndUpdate();  //otherwise the node might not be seen as modified and won't be updated in the GUI!
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex, string.Empty);
                Write2LogViewer(LOG_ENTRY_TYPES.error, @" Exception in FormMain:treeViewObjects_NodeExpandedChanging!
See Log File for detailed information");
            }
        }
        

        #endregion
    }
}
