/*
 * Resolves channels, devices and data blocks by name from the driver object's ChannelList, and
 * passes renames and symbol requests on to the driver object s7aDrv. It also manages the docking
 * windows, so that the driver configuration window can never be closed. Its add, insert, duplicate
 * and delete operations keep the object tree, the document dock windows and the driver's name and
 * ID dictionaries in step. Every channel change asks s7aDrv first. Only when s7aDrv reports
 * success does the form touch tree nodes or windows; on failure it shows the message for
 * Last_COM_HResult. Most public methods catch exceptions, log them to errorLogger and the log
 * viewer, and return null or false.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Resources;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Data;

using Telerik.WinControls.UI.Docking;

using S7AClassLibrary;

#endregion

namespace Userinterface
{
    /// <summary>
    /// This class represents the main form.
    /// </summary>
    public partial class RadFormMain : Telerik.WinControls.UI.RadForm, IFormUpdate
    {
        /// <summary>
        /// In case of deviceObject==null you will get null!
        /// Use with care!
        /// </summary>
        /// <param name="channelName"></param>
        /// <param name="deviceName"></param>
        /// <returns></returns>
        public S7AClassLibrary.CS7ADevice GetDevice(string channelName, string deviceName)
        {
            // Starts as null, so a channel or device that is not found gives null rather than an
            // exception.
            S7AClassLibrary.CS7ADevice deviceObject = null;

            try
            {
                // List.Find uses exact, case-sensitive string equality and returns the first
                // channel with that name, so only that channel's devices are searched.
                S7AClassLibrary.CS7AChannel channelObject = s7aDrv.ChannelList.Find(x => x.Name == channelName);

                if (channelObject != null)
                {
                    // The device is searched only inside the matched channel, so a device with the
                    // same name under another channel is not returned.
                    deviceObject = channelObject.DeviceList.Find(x => x.Name == deviceName);
                }
            }
            catch (Exception ex)
            {
                // Any exception here, for example from a null list, is logged, and null is
                // returned. Callers therefore cannot tell a failure from an object that is not
                // there.
                errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:GetDevice!\nSee Log File for detailed information");
                return null;
            }

            return deviceObject;
        }

        /// <summary>
        /// Searches every channel in ChannelList order and returns the first device with the given
        /// name. For example, if channels A and B both hold "Dev1", the device from A is returned.
        /// </summary>
        public S7AClassLibrary.CS7ADevice GetDevice(string deviceName)
        {
            S7AClassLibrary.CS7ADevice deviceObject = null;

            try
            {
                foreach (var channelObject in this.s7aDrv.ChannelList)
                {
                    // Each Find overwrites deviceObject, so after a full loop without a match it
                    // holds null. With an empty ChannelList it keeps its initial null.
                    deviceObject = channelObject.DeviceList.Find(x => x.Name == deviceName);

                    // The break is needed: without it, the Find on a later channel would overwrite
                    // a device that was found with null.
                    if (deviceObject != null)
                        break;
                }
            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:GetDevice!\nSee Log File for detailed information");
                return null;
            }

            return deviceObject;
        }

        /// <summary>
        /// This methos updates key entry of the ObjectNameDictionary if the name of an object changes
        /// </summary>
        /// <param name="nameOld"></param>
        /// <param name="nameNew"></param>
        public void UpdateDeviceNameInDictionary(string nameOld, string nameNew)
        {
            // Only the driver's name dictionary entry for a Device is renamed here. Dock window
            // names are changed separately through UpdateDockWindowNameAndTabStrip.
            s7aDrv.UpdateObjectNameInDictionary(CS7ADrv.ObjectTypes_t.Device, nameOld, nameNew);
        }

        /// <summary>
        /// In case of dataBlockObject==null you will get null!
        /// Use with care!
        /// </summary>
        /// <param name="channelName"></param>
        /// <param name="deviceName"></param>
        /// <param name="dataBlockName"></param>
        /// <returns></returns>
        public S7AClassLibrary.CS7ADataBlock GetDataBlock(string channelName, string deviceName, string dataBlockName)
        {
            // The lookup runs in three levels, channel then device then data block, and each step
            // runs only if the one before found something. A miss at any level leaves
            // dataBlockObject null.
            S7AClassLibrary.CS7ADevice deviceObject = null;
            S7AClassLibrary.CS7ADataBlock dataBlockObject = null;

            S7AClassLibrary.CS7AChannel channelObject;

            try
            {
                channelObject = s7aDrv.ChannelList.Find(x => x.Name == channelName);

                if (channelObject != null)
                {
                    deviceObject = channelObject.DeviceList.Find(x => x.Name == deviceName);

                    if (deviceObject != null)
                    {
                        dataBlockObject = deviceObject.DataBlockList.Find(x => x.Name == dataBlockName);
                    }
                }
            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:GetDataBlock!\nSee Log File for detailed information");
                return null;
            }

            return dataBlockObject;
        }

        /// <summary>
        /// This method updates key entry of the ObjectNameDictionary if the name of an object changes
        /// </summary>
        /// <param name="nameOld"></param>
        /// <param name="nameNew"></param>
        public void UpdateDataBlockNameInDictionary(string nameOld, string nameNew)
        {
            // Same as the device rename, but the dictionary entry is keyed with the DataBlock
            // object type.
            s7aDrv.UpdateObjectNameInDictionary(CS7ADrv.ObjectTypes_t.DataBlock, nameOld, nameNew);
        }

        public string GetCurrentSymbolFilePath()
        {
            // GetPropertyValue is called for DefaultSymbolFilePath before the property is read, so
            // whatever that call does to the property happens before the value is returned.
            this.s7aDrv.GetPropertyValue(() => this.s7aDrv.DefaultSymbolFilePath);

            return this.s7aDrv.DefaultSymbolFilePath;
        }

        public int SymbolInformationFromTIAProject(int channelHandle, int operation)
        {
            // Returns 0 when the driver call returns 0. Otherwise it returns Last_COM_HResult, not
            // the driver call's own return value. For example, if the driver returns 1 and
            // Last_COM_HResult is 5, the result is 5.
            int release_complete = 0;

            if (this.s7aDrv.SymbolInformationFromTIAProject(channelHandle, operation) != 0)
            {
                release_complete = this.s7aDrv.Last_COM_HResult;
            }

            return release_complete;
        }

        /// <summary>
        /// This method is needed as ApplySymbolFilter is only available from within the formMain.
        /// But as the statistics components that show the symbols is not, we need to wire the method through
        /// this obj.
        /// </summary>
        /// <param name="driverObjectHandle"></param>
        /// <returns></returns>
        public int ApplySymbolFilter(int driverObjectHandle)
        {
            int release_complete = 0;
            
            // The second argument is fixed at 0. The result maps to 0 or to Last_COM_HResult in
            // the same way as SymbolInformationFromTIAProject.
            if (this.s7aDrv.ApplySymbolFilter(driverObjectHandle, 0) != 0)
            {
                release_complete = this.s7aDrv.Last_COM_HResult;
            }

            return release_complete;
        }

        /// <summary>
        /// Closing handler for dock windows. For any window other than the driver configuration
        /// window, it closes a hosted RadForm and detaches it. For that window, or when NewWindow
        /// is null, it cancels the close.
        /// </summary>
        private void radDock1_DockWindowClosing(object sender, DockWindowCancelEventArgs e)
        {
            try
            {
                if ((e.NewWindow != null) && (e.NewWindow.Name != DOCK_NAME_DRV_CONFIG))  //Dont't close the DockWindow if it is the DriverConfig
                {
                    // Only the first hosted control is looked at; any further controls stay in the
                    // window.
                    if (e.NewWindow.Controls.Count > 0)
                    {
                        Control C = e.NewWindow.Controls[0];

                        if (C != null)
                        {
                            // Closing the hosted RadForm lets it run its own closing logic before
                            // it is removed from the dock window.
                            if (C is RadForm)
                            {
                                ((C as RadForm).Close());
                            }

                            // The control is removed whether or not it is a RadForm.
                            e.NewWindow.Controls.Remove(C);
                        }
                    }
                }
                else
                {
                    // Reached both for the driver configuration window and for a null NewWindow,
                    // so both cases cancel the close.
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, and e.Cancel is left as it was, so the close goes
                // ahead unless it was cancelled before the exception.
                errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:radDock1_DockWindowClosing!\nSee Log File for detailed information");
            }
        }

        private void radDock1_ActiveWindowChanged(object sender, Telerik.WinControls.UI.Docking.DockWindowEventArgs e)
        {
            // Every change of the active dock window is forwarded to
            // StatisticsPanelDisplayStateChanged with the same sender and empty EventArgs.
            this.StatisticsPanelDisplayStateChanged(sender, new EventArgs());
        }

        private void radDock1_ContectMenuService_ContextMenuDisplaying(object sender, ContextMenuDisplayingEventArgs e)
        {
            // e.MenuType specifies the type of the context menu that is currently being displayed.

            // To disable closing of the ToolWindow "Driver Configuration", the context menus for closing the 
            // current tab pr all tabs have to be disabled

            if (e.MenuType == ContextMenuType.DockWindow)
            {
                // Applies only to the driver configuration window while it sits in a
                // DocumentTabStrip; the menus of all other windows are left unchanged.
                if ((e.DockWindow.DockTabStrip is DocumentTabStrip) && (e.DockWindow.Name == DOCK_NAME_DRV_CONFIG))
                {
                    for (int i = 0; i < e.MenuItems.Count; i++)
                    {
                        RadMenuItemBase item = e.MenuItems[i];

                        // Items are matched by their exact texts "Close" and "Close All"; any
                        // other item, or one with different wording, stays enabled.
                        if (item.Text == "Close")
                        {
                            item.Enabled = false;
                        }

                        if (item.Text == "Close All")
                        {
                            item.Enabled = false;
                        }
                    }
                }
            }
        }

        public void UpdateDockWindowNameAndTabStrip(string nameOld, string nameNew)
        {
            // Searches only document windows, not tool windows, and takes the first window with
            // the exact old name.
            DockWindow dockWindow = this.radDock1.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == nameOld);

            if (dockWindow != null)
            {
                // Name and Text are both set, so that later lookups by name, such as those in
                // DeleteChannel, find the window under its new name.
                dockWindow.Name = nameNew;
                dockWindow.Text = nameNew;
            }
        }

        /// <summary>
        /// Close all dock windows, except the one which contains fromDrvConfig
        /// </summary>
        private void CloseAllDockWindows()
        {
            // Takes a snapshot with ToArray, because closing windows changes the collection while
            // the loop runs.
            DockWindow[] windows = this.radDock1.DockWindows.DocumentWindows.ToArray();

            foreach (DockWindow window in windows)
            {
                if (window.Name != DOCK_NAME_DRV_CONFIG)
                {
                    // CloseAction is set to Close before CloseWindow is called, so the window is
                    // closed rather than handled by any other close action set on it before.
                    window.CloseAction = DockWindowCloseAction.Close;
                    this.radDock1.CloseWindow(window);
                }
            }
        }

        private void EnableObjectTreeActions(bool enable)
        {
            // Six ribbon action buttons follow the enable argument.
            this.ribbonActionButtonAppend.Enabled = enable;
            this.ribbonActionButtonEdit.Enabled = enable;
            this.ribbonActionButtonDuplicate.Enabled = enable;
            this.ribbonActionButtonInsertAbove.Enabled = enable;
            this.ribbonActionButtonInsertBelow.Enabled = enable;
            this.ribbonActionButtonDelete.Enabled = enable;
            this.ribbonActionButtonDeviceAdd.Enabled = this.Enabled;

            // Disabling also collapses the three add buttons. Enabling never makes them visible
            // again; other code must restore them.
            if (enable == false)
            {
                this.ribbonActionButtonChannelAdd.Visibility = ElementVisibility.Collapsed;
                this.ribbonActionButtonDeviceAdd.Visibility = ElementVisibility.Collapsed;
                this.ribbonActionButtonDataBlockAdd.Visibility = ElementVisibility.Collapsed;
            }
        }

        /// <summary>
        /// Returns true even when the ID or the tree node is not found; false is returned only
        /// after an exception.
        /// </summary>
        public bool EditChannel(UInt32 objectID)
        {
            bool release_complete = true;

            try
            {
                S7AClassLibrary.CS7AObjectBase objBase = this.GetObjectByID(objectID);

                if (objBase != null)
                {
                    // The tree node is found by its displayed name, not by the ID stored in its
                    // Tag.
                    RadTreeNode node = this.treeViewObjects.Find(objBase.Name);

                    if (node != null)
                    {
                         this.treeViewObjects.SelectedNode = node;
                         // Selecting the node first matters, because TreeViewNode_EditSelected
                         // receives the selected node.
                         this.TreeViewNode_EditSelected(this.treeViewObjects.SelectedNode);
                    }
                }
            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:EditChannel!\nSee Log File for detailed information");
                release_complete = false;
            }

            return release_complete;
        }

        public bool DeleteChannel(UInt32 channelID)
        {
            DockWindow dockWindow = null;
            bool release_complete = true;

            try
            {
                // This direct cast throws if the ID belongs to an object that is not a channel.
                // The catch below turns that into false.
                S7AClassLibrary.CS7AChannel channelObject = (S7AClassLibrary.CS7AChannel)this.GetObjectByID(channelID);

                if (channelObject != null)
                {
                    //Call demo/driver to remove channel first
                    if (this.s7aDrv.RemoveChannel(channelObject) == true)
                    {
                        //now remove all device objects
                        foreach (var deviceObject in channelObject.DeviceList) 
	                    {
                            //now remove all dataBlock objects of the device
                            foreach (var dataBlockObject in deviceObject.DataBlockList)
                            {
                                // Any document window named after the data block is closed with
                                // it.
                                dockWindow = (this.radDock1.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == dataBlockObject.Name));

                                if (dockWindow != null)
                                {
                                    dockWindow.Close();
                                }

                                // Both the name entry and the ID entry of each data block are
                                // removed, so neither dictionary keeps a reference to it.
                                this.s7aDrv.ObjectNameDictionary.Remove(dataBlockObject.Name);  //name
                                this.s7aDrv.RemoveObjectFromIdDictionary(dataBlockObject.DrvObjectID, CS7ADrv.ObjectTypes_t.DataBlock); //ID
                            }

                            //delete all dataBlock objects of the device
                            deviceObject.DataBlockList.Clear();

                            // Device windows and dictionary entries are removed after those of its
                            // data blocks.
                            dockWindow = (this.radDock1.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == deviceObject.Name));

                            if (dockWindow != null)
                            {
                                dockWindow.Close();
                            }

                            this.s7aDrv.ObjectNameDictionary.Remove(deviceObject.Name);  //name
                            this.s7aDrv.RemoveObjectFromIdDictionary(deviceObject.DrvObjectID, CS7ADrv.ObjectTypes_t.Device);   //ID
	                    }

                        //delete all device objects of the channel
                        channelObject.DeviceList.Clear();

                        // Listeners are told that the channel was removed only after its device
                        // and data block lists have been cleared.
                        channelObject.OnObjectListChanged(S7AClassLibrary.ObjectListChangedEventArgs.Action.Removed, channelObject.DrvObjectID, 0, 0);

                        // Nodes[0] is taken as the root whose children are the channel nodes. The
                        // channel node is removed by its name. An empty tree throws here, and the
                        // exception is caught.
                        RadTreeNode node = this.treeViewObjects.Nodes[0];
                        
                        if (node != null)
                        {
                            node.Nodes.Remove(channelObject.Name);
                        }

                        //channel
                        dockWindow = (this.radDock1.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == channelObject.Name));

                        if (dockWindow != null)
                        {
                            dockWindow.Close();
                        }

                        // The channel's own entries are removed last, and then the channel is
                        // taken out of ChannelList.
                        this.s7aDrv.ObjectNameDictionary.Remove(channelObject.Name);  //name
                        this.s7aDrv.RemoveObjectFromIdDictionary(channelObject.DrvObjectID, CS7ADrv.ObjectTypes_t.Channel); //ID

                        this.s7aDrv.ChannelList.Remove(channelObject);
                    }
                    else
                    {
                        // The driver refused the removal, so its error for Last_COM_HResult is
                        // shown and the tree and dictionaries are left untouched.
                        string ErrorMsg = GetS7ADrvErrorMessage(s7aDrv.Last_COM_HResult);
                        RadMessageBox.Show(this, ErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        release_complete = false;
                    }
                }
                else
                {
                    // A null result from GetObjectByID only logs and returns false; no message box
                    // is shown.
                    Write2LogViewer(LOG_ENTRY_TYPES.error, " FormMain:DeleteChannel: Channel Object is invalid");
                    release_complete = false;
                }
            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:DeleteChannel!\nSee Log File for detailed information");
                release_complete = false;
            }

            return release_complete;
        }
        
        /// <summary>
        /// The ID is used only to choose the communication way. The driver always appends the new
        /// channel with Add_Positions.Below and handle 0. The tree is then brought up to date by
        /// adding a node for each channel name that is not yet shown.
        /// </summary>
        public bool AddChannel(UInt32 channelID)
        {
            bool release_complete = true;
            bool rc = false;
            int indexOfExistingChannel = -1;

            RadTreeNodeCollection nodes = null;

            try
            {
                // If the ID resolves to a channel, its CommWay is copied to the new channel. Any
                // other object, or no object, gives NotDefined.
                S7AClassLibrary.CS7AObjectBase ObjBase = GetObjectByID(channelID);

                if (ObjBase != null)
                {
                    if (ObjBase is S7AClassLibrary.CS7AChannel)
                    {
                        rc = this.s7aDrv.AddChannel((ObjBase as S7AClassLibrary.CS7AChannel).CommWay, S7AClassLibrary.CS7AObjectBase.Add_Positions.Below, 0);
                    }
                    else
                    {
                        rc = this.s7aDrv.AddChannel(S7AClassLibrary.CS7AChannel.CommWay_t.NotDefined, S7AClassLibrary.CS7AObjectBase.Add_Positions.Below, 0);
                    }
                }
                else
                {
                    rc = this.s7aDrv.AddChannel(S7AClassLibrary.CS7AChannel.CommWay_t.NotDefined, S7AClassLibrary.CS7AObjectBase.Add_Positions.Below, 0);
                }

                // Picks the node collection from the selection. No selection or the root gives the
                // root's children, and a channel-level node gives its siblings. A deeper selection
                // leaves nodes null, so no node is added although the driver has already added the
                // channel.
                if (rc)
                {
                    //Actually we assume, the only valid String is "Driver"!
                    if (this.treeViewObjects.SelectedNode == null)
                    {
                        nodes = this.treeViewObjects.Nodes[0].Nodes;
                    }
                    else if(this.treeViewObjects.SelectedNode.Level == 0)
                    {
                        nodes = this.treeViewObjects.Nodes[0].Nodes;
                    }
                    else if (this.treeViewObjects.SelectedNode.Level == 1)
                    {
                        nodes = this.treeViewObjects.SelectedNode.Parent.Nodes;
                    }


                    // Walks ChannelList in order. Each name that is already shown moves
                    // indexOfExistingChannel, so a new node goes right after the last shown
                    // channel before it. For example, tree [A,B] and list [A,N,B]: A sets the
                    // index to 0, N is inserted at 1, and the result is [A,N,B].
                    foreach (CS7AChannel channel in this.s7aDrv.ChannelList)
                    {
                        if (nodes != null)
                        {
                            if (!nodes.Contains(channel.Name))
                            {
                                RadTreeNode node = new RadTreeNode(channel.Name);
                                // The Tag holds the driver object ID, which maps the node back to
                                // its channel object.
                                node.Tag = channel.DrvObjectID;

                                // The value returned by GetPropertyValue is not used here.
                                channel.GetPropertyValue(() => channel.EnabledNum);

                                node.ImageIndex = 1;
                                node.ContextMenu = this.ctMenuChannel;

                                // If no shown channel comes before the new one, for example list
                                // [N,A], the node is appended at the end, giving tree [N shown
                                // after A].
                                if (indexOfExistingChannel == -1)
                                {
                                    nodes.Add(node);
                                }
                                else
                                {
                                    nodes.Insert(indexOfExistingChannel + 1, node);
                                }

                                this.treeViewObjects.SelectedNode = node;

                                //Edit Name
                                this.TreeViewNode_EditSelected(this.treeViewObjects.SelectedNode);

                                // An empty child node is added with Tag -1, unlike the UInt32 IDs
                                // of real nodes, so the new channel node has a child before any
                                // devices are loaded.
                                RadTreeNode node2 = new RadTreeNode("");
                                node2.Tag = -1;
                                node.Nodes.Add(node2);
                            }
                            else
                            {
                                indexOfExistingChannel = nodes.IndexOf(channel.Name);
                            }
                        }
                    }
                }
                else
                {
                    string ErrorMsg = GetS7ADrvErrorMessage(this.s7aDrv.Last_COM_HResult);
                    RadMessageBox.Show(this, ErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    release_complete = false;
                }
            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:AddChannel!\nSee Log File for detailed information");
                release_complete = false;
            }

            return release_complete;
        }

        /// <summary>
        /// The new channel is placed relative to the channel with insertPosChannelID, using that
        /// channel's Handle and insertPos.
        /// </summary>
        public bool InsertChannel(S7AClassLibrary.CS7AObjectBase.Add_Positions insertPos, UInt32 insertPosChannelID)
        {
            bool release_complete = true;
            int indexOfExistingChannel = -1;

            try
            {
                // Returns false with no message when the driver object or the channel object is
                // null.
                S7AClassLibrary.CS7AObjectBase channelObject = this.GetObjectByID(insertPosChannelID);
                if ((s7aDrv != null) && (channelObject != null))
                {
                    if (this.s7aDrv.AddChannel(S7AClassLibrary.CS7AChannel.CommWay_t.NotDefined, insertPos, channelObject.Handle) == true)
                    {
                        //Actually we assume, the only valid String is "Driver"!
                        RadTreeNodeCollection nodes = this.treeViewObjects.SelectedNode.Parent.Nodes;

                        foreach (CS7AChannel channel in s7aDrv.ChannelList)
                        {
                            if (!nodes.Contains(channel.Name))
                            {
                                RadTreeNode node = new RadTreeNode(channel.Name);
                                node.Tag = channel.DrvObjectID;

                                channel.GetPropertyValue(() => channel.EnabledNum);

                                node.ImageIndex = 1;
                                node.ContextMenu = this.ctMenuChannel;
                                // Always inserts at indexOfExistingChannel + 1. If no shown
                                // channel comes before the new one, the index is -1 and the node
                                // goes to position 0.
                                nodes.Insert(indexOfExistingChannel + 1, node);

                                this.treeViewObjects.SelectedNode = node;

                                //Edit Name
                                this.TreeViewNode_EditSelected(this.treeViewObjects.SelectedNode);
                            }
                            else
                            {
                                // Existing names only move the insertion index. Unlike AddChannel,
                                // no empty child node is added to the new channel here.
                                indexOfExistingChannel = nodes.IndexOf(channel.Name);
                            }
                        }
                    }
                    else
                    {
                        string ErrorMsg = GetS7ADrvErrorMessage(s7aDrv.Last_COM_HResult);
                        RadMessageBox.Show(this, ErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        release_complete = false;
                    }
                }
                else
                {
                    release_complete = false;
                }
            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:InsertChannel!\nSee Log File for detailed information");
                release_complete = false;
            }

            return release_complete;
        }

        /// <summary>
        /// The driver duplicates the channel, together with its devices when withChilds is true.
        /// The tree is then brought up to date in the same way as in AddChannel.
        /// </summary>
        public bool DuplicateChannel(UInt32 channelID, bool withChilds)
        {
            int indexOfExistingChannel = -1;
            bool release_complete = true;

            try
            {
                // A non-channel ID makes this cast throw, and the exception is caught and returned
                // as false.
                S7AClassLibrary.CS7AChannel channelObject = (S7AClassLibrary.CS7AChannel)this.GetObjectByID(channelID);

                if (channelObject != null)
                {
                    if (this.s7aDrv.DuplicateChannel(channelObject, withChilds))
                    {
                        //Actually we assume, the only valid String is "Driver"!
                        RadTreeNodeCollection nodes = this.treeViewObjects.SelectedNode.Parent.Nodes;

                        foreach (CS7AChannel channel in this.s7aDrv.ChannelList)
                        {
                            if (!nodes.Contains(channel.Name))
                            {
                                RadTreeNode node = new RadTreeNode(channel.Name);
                                node.Tag = channel.DrvObjectID;

                                channel.GetPropertyValue(() => channel.EnabledNum);

                                node.ImageIndex = 1;
                                node.ContextMenu = this.ctMenuChannel;

                                // Index -1 means no shown channel comes before the copy, so the
                                // node is appended at the end.
                                if (indexOfExistingChannel == -1)
                                {
                                    nodes.Add(node);
                                }
                                else
                                {
                                    nodes.Insert(indexOfExistingChannel + 1, node);
                                }

                                //Duplicate all the device objects as well. So insert dummy node here.
                                if ((withChilds == true) && (channel.DeviceCount > 0))
                                {
                                    RadTreeNode node2 = new RadTreeNode("");
                                    node2.Tag = -1;
                                    node.Nodes.Add(node2);
                                }

                                this.treeViewObjects.SelectedNode = node;

                                //Edit Name
                                this.TreeViewNode_EditSelected(this.treeViewObjects.SelectedNode);
                            }
                            else
                            {
                                // Existing names move the insertion index, so the copy lands right
                                // after the last shown channel before it.
                                indexOfExistingChannel = nodes.IndexOf(channel.Name);
                            }
                        }
                    }
                    else
                    {
                        string ErrorMsg = GetS7ADrvErrorMessage(s7aDrv.Last_COM_HResult);
                        RadMessageBox.Show(this, ErrorMsg, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        release_complete = false;
                    }
                }
                else
                {
                    Write2LogViewer(LOG_ENTRY_TYPES.error, " FormMain:DuplicateChannel: Channel and/or Channel Object is invalid");
                    release_complete = false;
                }
            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:DuplicateChannel!\nSee Log File for detailed information");
                release_complete = false;
            }

            return release_complete;
        }
        
        /// <summary>
        /// Works the same as EditChannel: the tree node is found by object name, selected, and put
        /// into editing. It returns true unless an exception occurs.
        /// </summary>
        public bool EditDevice(UInt32 objectID)
        {
            bool release_complete = true;

            try
            {
                S7AClassLibrary.CS7AObjectBase objBase = this.GetObjectByID(objectID);

                if (objBase != null)
                {
                    RadTreeNode node = this.treeViewObjects.Find(objBase.Name);

                    if (node != null)
                    {
                        this.treeViewObjects.SelectedNode = node;
                        this.TreeViewNode_EditSelected(this.treeViewObjects.SelectedNode);
                    }
                }
            }
            catch (Exception ex)
            {
                errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:EditDevice!\nSee Log File for detailed information");
                release_complete = false;
            }

            return release_complete;
        }
    }
}
