/*
 * Turns ribbon buttons and tree context-menu commands into actions on the channel, device and
 * data-block configuration, and handles the options, help and driver start/stop controls of the
 * main form. The object tree has fixed levels: 0 is the root, 1 a channel, 2 a device and 3 a data
 * block, and each node's Tag holds the numeric ID that the add, insert, duplicate and delete
 * helpers take after Convert.ToUInt32. Most ribbon buttons pass their event straight to the
 * matching context-menu handler, so both entry points share one code path. Every handler catches
 * its own exceptions, writes them to the error log and posts a short line to the log viewer.
 */
using System.Diagnostics;
using System.IO;
using System;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI.Docking;

using S7AClassLibrary;
using S7AClassLibrary.DataSources;
using S7AClassLibrary.Log;
using S7AClassLibrary.Communication;

namespace Userinterface
{
    /// <summary>
    /// This is the main Application
    /// </summary>
    public partial class RadFormMain : RadForm, IFormUpdate
    {
        #region Eventhandlers

        #region TreeViewContextMenu Eventhandler

        /// <summary>
        /// Handle the Eventhandler for "Duplicate" in the TreeViewContextMenu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radContextMenuTreeView_ObjectDuplicate_Click(object sender, EventArgs e)
        {
            // Level 0 (root) has no case, so duplicating the root does nothing. A level-3 data
            // block is copied without a question because it has no children.
            try
            {
                if (treeViewObjects.SelectedNode != null)
                {
                    switch (treeViewObjects.SelectedNode.Level)
                    {
                        case 1: // Channel
                            // YesNoCancel: Yes copies the channel together with its devices and
                            // data blocks, No copies only the channel itself, and Cancel matches
                            // neither case, so nothing happens.
                            DialogResult resultChannel = RadMessageBox.Show(this, "Do you want to duplicate the device AND the underlying device and data blocks?\n(When selecting NO only the channel will be duplicated)", "", MessageBoxButtons.YesNoCancel, RadMessageIcon.Question, MessageBoxDefaultButton.Button1);
                            switch (resultChannel)
                            {
                                case DialogResult.Yes:
                                    // The second argument says whether child objects are copied as
                                    // well.
                                    DuplicateChannel(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag), true);
                                    break;

                                case DialogResult.No:
                                    DuplicateChannel(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag), false);
                                    break;
                            }
                            break;
                        case 2: // Device
                            // The same three-way choice as for a channel, one level lower: Yes
                            // also copies the device's data blocks.
                            DialogResult resultDevice = RadMessageBox.Show(this, "Do you want to duplicate the device AND the underlying data blocks?\n(When selecting NO only the device will be duplicated)", "", MessageBoxButtons.YesNoCancel, RadMessageIcon.Question, MessageBoxDefaultButton.Button1);
                            switch (resultDevice)
                            {
                                case DialogResult.Yes:
                                    DuplicateDevice(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag), true);
                                    break;

                                case DialogResult.No:
                                    DuplicateDevice(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag), false);
                                    break;
                            }
                            break;
                        case 3: // Data Block
                            DuplicateDataBlock(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                    }
                }
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:radContextMenuTreeView_ObjectRemove_Click!\nSee Log File for detailed information");
            }
        }



        /// <summary>
        /// Handle the Eventhandler for "Remove" in the TreeViewContextMenu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radContextMenuTreeView_ObjectDelete_Click(object sender, EventArgs e)
        {

            // Holds the sibling that becomes selected once the current node is gone. It stays null
            // when the node has no siblings, which leaves the tree with no selection.
            RadTreeNode tempNode = null;

            try
            {
                if (treeViewObjects.SelectedNode != null)
                {

                    // Stops the tree from repainting while nodes are removed and the selection
                    // moves. EndUpdate below resumes drawing.
                    this.treeViewObjects.BeginUpdate();

                    // The neighbour is read before the delete because the selected node and its
                    // sibling links no longer exist afterwards. The next sibling is preferred, and
                    // the previous one is the fallback, e.g. deleting the last of three devices
                    // selects the second.
                    if (treeViewObjects.SelectedNode.NextNode != null) // Select next or previous Node
                    {
                        tempNode = treeViewObjects.SelectedNode.NextNode;
                    } 
                    else if (treeViewObjects.SelectedNode.PrevNode != null)
                    {
                        tempNode = treeViewObjects.SelectedNode.PrevNode;
                    }

                    // Deleting a channel or device goes through the same call as a data block;
                    // whether children go with it is up to the Delete helpers. The root at level 0
                    // is not matched and cannot be deleted.
                    switch (treeViewObjects.SelectedNode.Level)
                    {
                        case 1: // Channel
                            DeleteChannel(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case 2: // Device
                            DeleteDevice(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case 3: // Data Block
                            DeleteDataBlock(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                    }

                    // Selection is set after the delete so it points at a node that is still in
                    // the tree.
                    treeViewObjects.SelectedNode = tempNode;

                    this.treeViewObjects.EndUpdate();
                }
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:radContextMenuTreeView_ObjectRemove_Click!\nSee Log File for detailed information");
            }
        }

        /// <summary>
        /// Handle the Eventhandler for "Add" in the TreeViewContextMenu
        /// </summary>  
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radContextMenuTreeView_ObjectAdd_Click(object sender, EventArgs e)
        {
            // "Add" creates a child of the selected node, so the selected node's own Tag is the
            // parent ID. Compare "Append" below, which adds a sibling.
            try
            {
                if (treeViewObjects.SelectedNode != null)
                {
                    switch (treeViewObjects.SelectedNode.Level)
                    {
                        case 0: // Root
                            // A channel has no parent ID, so the parameterless overload is used.
                            AddChannel();
                            break;
                        case 1: // Channel
                            // The selected channel's ID becomes the parent of the new device.
                            AddDevice(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case 2: // Device
                            AddDataBlock(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                    }
                }

            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:radContextMenuTreeView_ObjectAppend_Click!\nSee Log File for detailed information");
            }
        }


        /// <summary>
        /// Handle the Eventhandler for "Append" in the TreeViewContextMenu
        /// </summary>  
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radContextMenuTreeView_ObjectAppend_Click(object sender, EventArgs e)
        {
            // "Append" adds a new object on the same level as the selected one. For devices and
            // data blocks the parent node's Tag supplies the owner ID. Selecting the root does
            // nothing.
            try
            {
                if (treeViewObjects.SelectedNode != null)
                {
                    switch (treeViewObjects.SelectedNode.Level)
                    {
                        case 0: // Root
                            break;
                        case 1: // Channel
                            // Channels are all direct children of the root, so appending next to a
                            // channel is the same as adding a channel.
                            AddChannel();
                            break;
                        case 2: // Device
                            // Parent.Tag is the channel ID, so the new device goes to the channel
                            // that holds the selected device.
                            AddDevice(Convert.ToUInt32(treeViewObjects.SelectedNode.Parent.Tag));
                            break;
                        case 3: // Data Block
                            AddDataBlock(Convert.ToUInt32(treeViewObjects.SelectedNode.Parent.Tag));
                            break;
                    }
                }

            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:radContextMenuTreeView_ObjectAppend_Click!\nSee Log File for detailed information");
            }
        }

        /// <summary>
        /// Handle the Eventhandler for "Insert Before" in the TreeViewContextMenu
        /// </summary>  
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radContextMenuTreeView_ObjectInsertAbove_Click(object sender, EventArgs e)
        {
            // Insert passes the position relative to the selected object. Devices and data blocks
            // also pass their parent ID, so the helper knows which list to insert into and which
            // element to place it next to.
            try
            {
                if (treeViewObjects.SelectedNode != null)
                {
                    switch (treeViewObjects.SelectedNode.Level)
                    {
                        case 0: // Root
                            RadMessageBox.Show("Function not yet implemented!");
                            break;
                        case 1: // Channel
                            InsertChannel(CS7AObjectBase.Add_Positions.Above, Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case 2: // Device
                            // The first ID is the owning channel, the second the device the new
                            // one is placed above.
                            InsertDevice(CS7AObjectBase.Add_Positions.Above, Convert.ToUInt32(treeViewObjects.SelectedNode.Parent.Tag), Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case 3: // Data Block
                            // The first ID is the owning device, the second the data block the new
                            // one is placed above.
                            InsertDataBlock(CS7AObjectBase.Add_Positions.Above, Convert.ToUInt32(treeViewObjects.SelectedNode.Parent.Tag), Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                    }
                }
            }
                
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:radContextMenuTreeView_ObjectInsertAbove_Click!\nSee Log File for detailed information");
            }
        }

        /// <summary>
        /// Mirror of "Insert Above" using Add_Positions.Below, with the same IDs per level.
        /// </summary>
        private void radContextMenuTreeView_ObjectInsertBelow_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewObjects.SelectedNode != null)
                {
                    switch (treeViewObjects.SelectedNode.Level)
                    {
                        case 0: // Root
                            RadMessageBox.Show("Function not yet implemented!");
                            break;
                        case 1: // Channel
                            InsertChannel(CS7AObjectBase.Add_Positions.Below, Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case 2: // Device
                            InsertDevice(CS7AObjectBase.Add_Positions.Below, Convert.ToUInt32(treeViewObjects.SelectedNode.Parent.Tag), Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case 3: // Data Block
                            InsertDataBlock(CS7AObjectBase.Add_Positions.Below, Convert.ToUInt32(treeViewObjects.SelectedNode.Parent.Tag), Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                    }
                }
            }
                
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:radContextMenuTreeView_ObjectInsertBelow_Click!\nSee Log File for detailed information");
            }
        }
        #endregion

        #region Ribbon Eventhandler

        #region Button Handling

        /// <summary>
        /// Each ribbon action button hands its event to the matching context-menu handler, so the
        /// ribbon and the context menu behave the same. The outer try/catch adds a second logging
        /// point with the ribbon handler's name.
        /// </summary>
        private void ribbonActionButtonEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The edit handler's body is not part of this class section, so this catch is the
                // one that reports its exceptions under the ribbon name.
                radContextMenuTreeView_ObjectEdit_Click(sender, e);
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ribbonActionButtonEdit_Click!\nSee Log File for detailed information");
            }
        }

        private void ribbonActionButtonAppend_Click(object sender, EventArgs e)
        {
            try
            {
                // The append handler already catches its own exceptions, so this catch only sees
                // failures raised outside its try block.
                radContextMenuTreeView_ObjectAppend_Click(sender, e);
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ribbonActionButtonAppend_Click!\nSee Log File for detailed information");
            }
        }
        private void ribbonActionButtonInsertAbove_Click(object sender, EventArgs e)
        {
            try
            {
                radContextMenuTreeView_ObjectInsertAbove_Click(sender, e);
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ribbonActionButtonInsertAbove_Click!\nSee Log File for detailed information");
            }
        }

        private void ribbonActionButtonInsertBelow_Click(object sender, EventArgs e)
        {
            try
            {
                radContextMenuTreeView_ObjectInsertBelow_Click(sender, e);
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ribbonActionButtonInsertBelow_Click!\nSee Log File for detailed information");
            }
        }

        private void ribbonActionButtonDuplicate_Click(object sender, EventArgs e)
        {
            try
            {
                radContextMenuTreeView_ObjectDuplicate_Click(sender, e);
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ribbonActionButtonDuplicate_Click!\nSee Log File for detailed information");
            }
        }

        private void ribbonActionButtonDelete_Click(object sender, EventArgs e)
        {
            try
            {
                radContextMenuTreeView_ObjectDelete_Click(sender, e);
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ribbonActionButtonDelete_Click!\nSee Log File for detailed information");
            }
        }


        /// <summary>
        /// Unlike the context-menu path, these buttons only act when the selection is on the
        /// matching level (0 for channels, 1 for devices, 2 for data blocks). If nothing is
        /// selected, reading Level throws and the catch logs it.
        /// </summary>
        private void ribbonActionButtonChannelAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewObjects.SelectedNode.Level == 0)
                {
                    // This uses the overload that takes the root node's Tag, while the
                    // context-menu path calls the parameterless AddChannel.
                    AddChannel(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                }
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ribbonActionButtonChannelAdd_Click!\nSee Log File for detailed information");
            }
        }

        private void ribbonActionButtonDeviceAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewObjects.SelectedNode.Level == 1)
                {
                    AddDevice(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                }
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ribbonActionButtonDeviceAdd_Click!\nSee Log File for detailed information");
            }
        }

        private void ribbonActionButtonDataBlockAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewObjects.SelectedNode.Level == 2)
                {
                    AddDataBlock(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                }
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ribbonActionButtonDataBlockAdd_Click!\nSee Log File for detailed information");
            }
        }

        #region Counter Actions

        /// <summary>
        /// Resets the statistics counters of the object whose configuration page is the active
        /// document in the dock. The reset is not done here: a ResetStatistics request is queued
        /// for whoever consumes StatisticsRequestQueue.
        /// </summary>
        private void ribbonActionButtonCounterReset_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.radDock1.DocumentManager.ActiveDocument != null)
                {
                    DockWindow activeDocument = this.radDock1.DocumentManager.ActiveDocument as DockWindow;
                    // The first control of the dock window is expected to be the hosted
                    // configuration page. It supplies the object ID and is passed along with the
                    // request.
                    BaseCfgForm tempControl = (BaseCfgForm)activeDocument.Controls[0];
                    if (tempControl != null)
                    {
                        // Looks up the configuration object by the ID the page reports, so the
                        // request carries both the data object and the page that shows it.
                        CS7AObjectBase tempObject = GetObjectByID(tempControl.GetObjectID());
                        // The option is None and the last argument is null, so the request carries
                        // nothing beyond the type, target object and page.
                        OnlineThreadRequestQueue.OnlineRequest OTReq = new OnlineThreadRequestQueue.OnlineRequest(OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ResetStatistics, tempObject, tempControl, OnlineThreadRequestQueue.OnlineRequest.OnlineRequestOption.None, null);    // create Request Object from Data attached to Row
                        StatisticsRequestQueue.Add(OTReq);
                    }
                }
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ribbonActionButtonCounterReset_Click!\nSee Log File for detailed information");
            }
        }

        #endregion

        #region Driver Start / Stop Actions

        /// <summary>
        /// Starts the driver first and then checks each channel's license count. Every channel with
        /// LicensedNum of 0 gets its own warning box, e.g. two unlicensed channels give two dialogs
        /// in a row.
        /// </summary>
        private void ribbonActionToggleButtonDriverStart_Click(object sender, EventArgs e)
        {
            try
            {
                s7aDrv.StartDriver();
                foreach (CS7AChannel channel in s7aDrv.ChannelList)
                {
                    if(channel.LicensedNum == 0)
                    {
                        // The text uses the HTML-like markup that RadMessageBox renders, so the
                        // channel name appears in a different font size.
                        RadMessageBox.Show(this, string.Format("<html>Channel <span style=\"font-size:11\">{0}:</span> No appropriate license extension found for the selected communication way!<html>", channel.Name), "Driver start", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    }
                }
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ribbonActionButtonDriverStart_Click!\nSee Log File for detailed information");
            }
        }

        private void ribbonActionToggleButtonDriverStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Only stops the driver; there is no per-channel follow-up as there is on start.
                s7aDrv.StopDriver();
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ribbonActionButtonDriverStop_Click!\nSee Log File for detailed information");
            }
        }

        #endregion

        #endregion

        #region Presentation Mode Eventhandler

        /// <summary>
        /// Change Presentation Mode
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeViewCommandBarDropDownListView_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            // The drop-down works as a command list, not as a stored choice: every branch sets
            // e.Cancel, so the shown selection never changes and the same entry can be picked
            // again.
            try
            {
                int index = e.Position;
                switch (index)
                {
                    // Works on the children of the first root node, i.e. the channel level.
                    // Collapse is called with true on each channel.
                    case ((int)PresentationModeComboBox.NodeCollapse):
                        foreach (RadTreeNode subnode in treeViewObjects.Nodes[0].Nodes)
                        {
                            subnode.Collapse(true);
                        }
                        e.Cancel = true;
                        break;
                    case ((int)PresentationModeComboBox.NodeExpand):
                        // Expand is called on each channel node only; deeper levels are not
                        // expanded here.
                        foreach (RadTreeNode subnode in treeViewObjects.Nodes[0].Nodes)
                        {
                            subnode.Expand();
                        }
                        e.Cancel = true;
                        break;
                    // PickConnections has no action of its own and, like any other index, only
                    // cancels the change.
                    case ((int)PresentationModeComboBox.PickConnections):
                    default:
                        e.Cancel = true;
                        break;
                }
            }
            catch (Exception exc)
            {
                errorLogger.LogException(exc);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:treeViewCommandBarDropDownListView_SelectedIndexChanging!\nSee Log File for detailed information");
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Writes the default configuration path straight into the driver object, so the form
        /// relays the value without keeping its own copy.
        /// </summary>
        public void SendDefaultConfigFilePathToServer(string configFilePath)
        {
            s7aDrv.CurrentDefaultConfigFilePath = configFilePath;
        }


        /// <summary>
        /// Same pass-through for the default configuration file name.
        /// </summary>
        public void SendDefaultConfigFileNameToServer(string configFileName)
        {
            s7aDrv.CurrentDefaultConfigFileName = configFileName;
        }

        #region Settings

        /// <summary>
        /// Each options button shows one settings page inside the right half of the options split
        /// panel. It removes whatever page was there, creates the new one with the form, logger and
        /// driver, then embeds it.
        /// </summary>
        private void BtnOptionsSetupPaths_Click(object sender, System.EventArgs e)
        {
            this.splitPanelOptionsRight.Controls.Clear();
            FormOptionsSetupPaths optionsSetupPaths = new FormOptionsSetupPaths(this, Logger, s7aDrv);
            // A Form must have TopLevel set to false before it can be added as a child control;
            // otherwise WinForms refuses to parent it.
            optionsSetupPaths.TopLevel = false;
            this.splitPanelOptionsRight.Controls.Add(optionsSetupPaths);
            // Initialize runs after the form is in the panel and before it is shown, so the page
            // is filled before it becomes visible.
            optionsSetupPaths.Initialize();
            optionsSetupPaths.Show();
        }

        private void BtnOptionsSetupAdvanced_Click(object sender, System.EventArgs e)
        {
            this.splitPanelOptionsRight.Controls.Clear();
            // Same embedding steps as the paths page, for the advanced settings page.
            FormOptionsSetupAdvanced optionsSetupAdvanced = new FormOptionsSetupAdvanced(this, Logger, s7aDrv);
            optionsSetupAdvanced.TopLevel = false;
            this.splitPanelOptionsRight.Controls.Add(optionsSetupAdvanced);
            optionsSetupAdvanced.Initialize();
            optionsSetupAdvanced.Show();
        }

        private void BtnOptionsSetupLogging_Click(object sender, System.EventArgs e)
        {
            this.splitPanelOptionsRight.Controls.Clear();
            // Same embedding steps, for the logging settings page.
            FormOptionsSetupLogging optionsSetupLogging = new FormOptionsSetupLogging(this, Logger, s7aDrv);
            optionsSetupLogging.TopLevel = false;
            this.splitPanelOptionsRight.Controls.Add(optionsSetupLogging);
            optionsSetupLogging.Initialize();
            optionsSetupLogging.Show();
        }
        #endregion Settings

        // Help & About
        private void buttonHelpAbout_Click(object sender, System.EventArgs e)
        {
            // Shows the About page embedded in the help panel, with the same clear, create,
            // TopLevel=false and add steps as the options pages. No Initialize call is made here.
            this.splitPanelHelpRight.Controls.Clear();
            FormHelpAbout helpAbout = new FormHelpAbout();
            helpAbout.TopLevel = false;
            this.splitPanelHelpRight.Controls.Add(helpAbout);
            helpAbout.Show();
        }


        // Support
        private void ribbonBtnHelpAbout_Click(object sender, System.EventArgs e)
        {
            // The ribbon variant opens the same About form as a modal dialog centred on the main
            // window instead of embedding it.
            FormHelpAbout helpAbout = new FormHelpAbout();
            helpAbout.StartPosition = FormStartPosition.CenterParent;
            // ShowDialog blocks until the dialog is closed, and passing this makes the main form
            // its owner.
            helpAbout.ShowDialog(this);

        }

        private void ribbonBtnOnlineHelp_Click(object sender, System.EventArgs e)
        {
            // Opens the help file named by S7A_HELP_FILE_NAME with an empty keyword, so the help
            // opens without jumping to a keyword entry.
            Help.ShowHelp(this, S7A_HELP_FILE_NAME, "");
        }

        private void ribbonHelpBtnICSHomepage_Click(object sender, System.EventArgs e)
        {
            // Process.Start with a web address passes it to the shell, which opens it in the
            // user's default browser.
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        #endregion Eventhandler

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Standard dispose pattern: the designer's component container is released only on an
            // explicit Dispose, not from a finalizer, and only when it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must always run so the Telerik form releases its own handles,
            // whichever branch was taken.
            base.Dispose(disposing);
        }
        #endregion
    }
}
