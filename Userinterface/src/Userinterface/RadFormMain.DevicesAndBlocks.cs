/*
 * Adds, inserts, duplicates, opens and deletes devices under a channel and data blocks under a
 * device. It keeps the object tree view, open document windows and the driver's name and ID
 * dictionaries in step with the driver objects. Each public method resolves its IDs through
 * GetObjectByID and asks the driver parent object to change its child list first; the form is
 * touched only when that call returns true, and on false the parent's Last_COM_HResult is turned
 * into a message box. After a successful add, insert or duplicate, the parent's child list is
 * walked in driver order, a node is created for the one name the tree lacks, and that node is
 * selected and passed to TreeViewNode_EditSelected. Exceptions are written in full through
 * errorLogger, summarised in the log viewer, and turned into a false return.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Runtime;

namespace Userinterface
{
    public partial class RadFormMain : Telerik.WinControls.UI.RadForm, IFormUpdate
    {
        /// <summary>
        /// Context-menu handler that passes the currently selected tree node to
        /// TreeViewNode_EditSelected. Any exception is caught here, so a failure is logged and
        /// shown in the log viewer instead of escaping into the UI event loop.
        /// </summary>
        private void radContextMenuTreeView_ObjectEdit_Click(object sender, EventArgs e)
        {
            try
            {
                TreeViewNode_EditSelected(treeViewObjects.SelectedNode);
            }
            catch(Exception exc)
            {
                errorLogger.LogException(exc, string.Empty);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:radContextMenuTreeView_ObjectEdit_Click!\n" +
                                                    "See Log File for detailed information"); 
            }
        }

        /// <summary>
        /// Removes a device from its channel, then clears what the form holds for it and its data
        /// blocks: their open document windows, the device's tree node, and their entries in the
        /// driver's name and ID dictionaries. Returns false with the form unchanged when the device
        /// or channel cannot be resolved or the channel refuses the removal.
        /// </summary>
        public bool DeleteDevice(uint deviceID)
        {
            Telerik.WinControls.UI.Docking.DockWindow dockWindow = null;
            bool retVal = true;

            try
            {
                // The direct cast throws if the ID belongs to another object type, and the catch
                // below turns that into a false return.
                S7AClassLibrary.CS7ADevice deviceObject = (S7AClassLibrary.CS7ADevice)GetObjectByID(deviceID);

                if((deviceObject != null) &&
                   (deviceObject.Channel != null) &&
                   (deviceObject.Channel != null))
                {
                    // The channel is fetched again through GetObjectByID by its driver ID; a null
                    // result counts as an invalid channel and is logged below.
                    S7AClassLibrary.CS7AChannel channelObject = (S7AClassLibrary.CS7AChannel)GetObjectByID(deviceObject.Channel.DrvObjectID);
                    if(channelObject != null)
                    {
                        // The driver-side removal comes first, and all cleanup below runs only if
                        // it succeeds, so a refused removal leaves the tree, windows and
                        // dictionaries untouched.
                        if(channelObject.RemoveDevice(deviceObject))
                        {
                            // Deleting a device takes its data blocks with it, so each one has its
                            // document window closed and its name and ID dictionary entries
                            // removed before the list is emptied.
                            foreach(S7AClassLibrary.CS7ADataBlock dataBlockObject in deviceObject.DataBlockList)
                            {
                                //Close associated open DataBlock document windows
                                dockWindow = this.radDock1.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == dataBlockObject.Name);
                                if(dockWindow != null)
                                {
                                    // Document windows are matched by a Name equal to the object
                                    // name, so at most the first matching window is closed per
                                    // object.
                                    dockWindow.Close();
                                }

                                //Remove associated Object from HashTable
                                s7aDrv.ObjectNameDictionary.Remove(dataBlockObject.Name);
                                s7aDrv.RemoveObjectFromIdDictionary(dataBlockObject.DrvObjectID, S7AClassLibrary.CS7ADrv.ObjectTypes_t.DataBlock);
                            }
                            // The list is cleared only after the loop, because removing items from
                            // DataBlockList while foreach enumerates it would throw.
                            deviceObject.DataBlockList.Clear();

                            //Close associated open Device document window
                            dockWindow = this.radDock1.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == deviceObject.Name);
                            if(dockWindow != null)
                            {
                                dockWindow.Close();
                            }

                            // The channel node is located by the channel's name; if it is not
                            // found, only the node removal is skipped and the rest of the cleanup
                            // still runs.
                            Telerik.WinControls.UI.RadTreeNode parentNode = this.treeViewObjects.Find(channelObject.Name);
                            if(parentNode != null)
                            {
                                parentNode.Nodes.Remove(deviceObject.Name);
                            }
                            // Listeners get the device's driver ID with a RemoveValue action while
                            // the device is still in DeviceList and in both dictionaries.
                            channelObject.OnObjectListChanged(S7AClassLibrary.ObjectListChangedEventArgs.Action.RemoveValue, deviceObject.DrvObjectID);

                            //Remove associated Object from HashTable
                            s7aDrv.ObjectNameDictionary.Remove(deviceObject.Name);
                            s7aDrv.RemoveObjectFromIdDictionary(deviceObject.DrvObjectID, S7AClassLibrary.CS7ADrv.ObjectTypes_t.Device);

                            // DeviceList is updated last, after the device has left the tree and
                            // both dictionaries.
                            channelObject.DeviceList.Remove(deviceObject);
                        }
                        else
                        {
                            // A refused removal is reported with text derived from the channel's
                            // last COM HRESULT in a modal error box.
                            string displayMessage = GetS7ADrvErrorMessage(channelObject.Last_COM_HResult);
                            Telerik.WinControls.RadMessageBox.Show(this, displayMessage, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);

                            retVal = false;
                        }
                    }
                    else
                    {
                        // The channel lookup failed although the device itself resolved.
                        Write2LogViewer(LOG_ENTRY_TYPES.error, " FormMain:DeleteDevice: Channel Object is invalid");

                        retVal = false;
                    }
                }
                else
                {
                    Write2LogViewer(LOG_ENTRY_TYPES.error, " FormMain:DeleteDevice: Device and/or Channel Object is invalid");

                    retVal = false;
                }
            }
            catch(Exception exc)
            {
                errorLogger.LogException(exc, string.Empty);
                
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:DeleteDevice!\n" +
                                                    "See Log File for detailed information");

              retVal = false;
            }

            return retVal;
        }
        
        /// <summary>
        /// Asks the channel to append a new device at the end of its list, then adds a tree node
        /// for it. The target collection depends on the selection: with nothing selected it is the
        /// children of the node found by the channel's name, a level 1 selection uses its own
        /// children, and a level 2 selection uses its parent's children. At any other level no
        /// collection is chosen, no node is added, and the method still returns true.
        /// </summary>
        public bool AddDevice(uint channelID)
        {
            bool retVal = true;
            // Index in the target collection of the last device already in the tree that the loop
            // has passed; it stays -1 until one is seen, which makes a new node be appended.
            int  devNodeIndex = -1;
            Telerik.WinControls.UI.RadTreeNodeCollection addNodeCollection = null;

            try
            {
                S7AClassLibrary.CS7AChannel channelObject = (S7AClassLibrary.CS7AChannel)GetObjectByID(channelID);
                if(channelObject != null)
                {
                    if(channelObject.AddDevice(S7AClassLibrary.CS7AObjectBase.Add_Positions.Last))
                    {
                        //Define position to add new node
                        if(this.treeViewObjects.SelectedNode == null)
                        {
                            addNodeCollection = treeViewObjects.Find(channelObject.Name).Nodes;
                        }
                        else if(this.treeViewObjects.SelectedNode.Level == 1)
                        {
                            addNodeCollection = this.treeViewObjects.SelectedNode.Nodes;
                        }
                        else if(this.treeViewObjects.SelectedNode.Level == 2)
                        {
                            addNodeCollection = this.treeViewObjects.SelectedNode.Parent.Nodes;
                        }
            
                        //Insert new node
                        foreach(S7AClassLibrary.CS7ADevice device in channelObject.DeviceList)
                        {
                            // Devices are walked in driver order. A name already in the tree only
                            // updates devNodeIndex, and a missing name gets a node right after the
                            // last one seen. Example: tree A, B and driver list A, B, N give index
                            // 0 at A and 1 at B, so N is inserted at 2, the end.
                            if(addNodeCollection != null)
                            {
                                // The match is by device name, so the diff depends on device names
                                // being unique within the collection.
                                if(!addNodeCollection.Contains(device.Name))
                                {
                                    Telerik.WinControls.UI.RadTreeNode node = new Telerik.WinControls.UI.RadTreeNode(device.Name);

                                    // The node carries the device's driver object ID in its Tag
                                    // and the device name as its text; the delete methods find
                                    // nodes by that name.
                                    node.Tag = device.DrvObjectID;
                                    short sTmp = device.GetPropertyValue<short>(() => device.EnabledNum);

                                    // Image index 2 and ctMenuDevice mark device nodes; the data
                                    // block methods use index 3 and ctMenuDataBlock.
                                    node.ImageIndex = 2;
                                    node.ContextMenu = this.ctMenuDevice;

                                    // With no existing sibling seen yet the node is appended;
                                    // otherwise it goes directly after that sibling.
                                    if(devNodeIndex == -1)
                                    {
                                        addNodeCollection.Add(node);
                                    }
                                    else
                                    {
                                        addNodeCollection.Insert(devNodeIndex + 1, node);
                                    }

                                    // The new node becomes the selection before it is passed on,
                                    // so a following AddDevice sees a level 2 selection and
                                    // targets the same sibling collection.
                                    this.treeViewObjects.SelectedNode = node;
                                    TreeViewNode_EditSelected(this.treeViewObjects.SelectedNode);
                                }
                                else
                                {
                                    devNodeIndex = addNodeCollection.IndexOf(device.Name);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A refused add shows text derived from the channel's last COM HRESULT and
                        // leaves the tree unchanged.
                        string displayMessage = GetS7ADrvErrorMessage(channelObject.Last_COM_HResult);

                        Telerik.WinControls.RadMessageBox.Show(this, displayMessage, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);

                        retVal = false;
                    }
                }
                else
                {
                    Write2LogViewer(LOG_ENTRY_TYPES.error, " FormMain:AddDevice: Channel Object is invalid");

                    retVal = false;
                }
            }
            catch(Exception exc)
            {
                errorLogger.LogException(exc, string.Empty);

                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in Method AddDevice!\n" +
                                                    "See Log File for detailed information");

                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Asks the channel to add a device at insertPos relative to the device with
        /// insertPosDeviceID, handing the driver that device's Handle, then adds the matching tree
        /// node. Unlike AddDevice, the target is always the selected node's parent's children, so a
        /// device node has to be selected. A missing object or a channelID that is not a channel
        /// returns false without a log entry.
        /// </summary>
        public bool InsertDevice(S7AClassLibrary.CS7AObjectBase.Add_Positions insertPos, uint channelID, uint insertPosDeviceID)
        {
            bool retVal = true;
            int  devNodeIndex = -1;

            try
            {
                S7AClassLibrary.CS7AObjectBase channelObject = GetObjectByID(channelID);
                S7AClassLibrary.CS7AObjectBase insertPosDeviceObject = GetObjectByID(insertPosDeviceID);

                if((channelObject != null) && (insertPosDeviceObject != null))
                {
                    // A type test instead of a cast makes a wrong object type return false rather
                    // than reach the catch.
                    if(channelObject is S7AClassLibrary.CS7AChannel)
                    {
                        if((channelObject as S7AClassLibrary.CS7AChannel).AddDevice(insertPos, insertPosDeviceObject.Handle))
                        {
                            // Needs a selected node with a parent; without one this access throws
                            // and the catch turns it into a false return.
                            Telerik.WinControls.UI.RadTreeNodeCollection addNodeCollection = this.treeViewObjects.SelectedNode.Parent.Nodes;

                            //Insert new node
                            foreach(S7AClassLibrary.CS7ADevice device in (channelObject as S7AClassLibrary.CS7AChannel).DeviceList)
                            {
                                // Existing names move devNodeIndex, and the absent name is
                                // inserted at devNodeIndex + 1, which is 0 when it comes before
                                // every existing device. Example: tree A, B and driver list A, N,
                                // B give index 0 at A, so N goes in at 1, and B then sets the
                                // index to 2.
                                if(!addNodeCollection.Contains(device.Name))
                                {
                                    Telerik.WinControls.UI.RadTreeNode node = new Telerik.WinControls.UI.RadTreeNode(device.Name);

                                    node.Tag = device.DrvObjectID;
                                    short sTmp = device.GetPropertyValue<short>(() => device.EnabledNum);

                                    node.ImageIndex = 2;
                                    node.ContextMenu = this.ctMenuDevice;

                                    addNodeCollection.Insert(devNodeIndex + 1, node);

                                    this.treeViewObjects.SelectedNode = node;
                                    TreeViewNode_EditSelected(this.treeViewObjects.SelectedNode);
                                }
                                else
                                {
                                    devNodeIndex = addNodeCollection.IndexOf(device.Name);
                                }
                            }
                        }
                        else
                        {
                            // A refused insert shows text derived from the channel's last COM
                            // HRESULT.
                            string displayMessage = GetS7ADrvErrorMessage(channelObject.Last_COM_HResult);

                            Telerik.WinControls.RadMessageBox.Show(this, displayMessage, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);

                            retVal = false;
                        }
                    }
                    else
                    {
                        retVal = false;
                    }
                }
                else
                {
                    retVal = false;
                }
            }
            catch(Exception exc)
            {
                errorLogger.LogException(exc, string.Empty);
                
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:InsertDevice!\n" +
                                                    "See Log File for detailed information");

                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Asks the channel to copy the device, with its data blocks when withChilds is true, then
        /// finds the copy as the one DeviceList name missing from the tree. That node is placed
        /// after the last existing sibling seen or appended when none was seen, within the selected
        /// node's parent's children, then selected and passed to TreeViewNode_EditSelected.
        /// </summary>
        public bool DuplicateDevice(uint deviceID, bool withChilds)
        {
            int  devNodeIndex = -1;
            bool retVal = true;

            try
            {
                S7AClassLibrary.CS7ADevice deviceObject = (S7AClassLibrary.CS7ADevice)GetObjectByID(deviceID);

                if((deviceObject != null) &&
                   (deviceObject.Channel != null) &&
                   (deviceObject.Channel != null))
                {
                    S7AClassLibrary.CS7AChannel channelObject = (S7AClassLibrary.CS7AChannel)GetObjectByID(deviceObject.Channel.DrvObjectID);
                    if(channelObject != null)
                    {
                        // Duplicate selected Device object
                        if(channelObject.DuplicateDevice(deviceObject, withChilds))
                        {
                            // The selected node is expected to be the device being copied, so its
                            // parent's children are the device nodes of the channel.
                            Telerik.WinControls.UI.RadTreeNodeCollection addNodeCollection = this.treeViewObjects.SelectedNode.Parent.Nodes;

                            foreach(S7AClassLibrary.CS7ADevice device in channelObject.DeviceList)
                            {
                                if(!addNodeCollection.Contains(device.Name))
                                {

                                    Telerik.WinControls.UI.RadTreeNode node = new Telerik.WinControls.UI.RadTreeNode(device.Name);

                                    node.Tag = device.DrvObjectID;
                                    short sTmp = device.GetPropertyValue<short>(() => device.EnabledNum);

                                    node.ImageIndex = 2;
                                    node.ContextMenu = this.ctMenuDevice;

                                    if(devNodeIndex == -1)
                                    {
                                        addNodeCollection.Add(node);
                                    }
                                    else
                                    {
                                        addNodeCollection.Insert(devNodeIndex + 1, node);
                                    }

                                    // When the copy has data blocks, one empty-text child is added
                                    // instead of real data block nodes, which gives the node a
                                    // child so it can be expanded; its Tag is the int -1 rather
                                    // than a driver ID.
                                    if(withChilds)
                                    {
                                        if(device.DataBlockCount > 0)
                                        {
                                            Telerik.WinControls.UI.RadTreeNode helpNode = new Telerik.WinControls.UI.RadTreeNode("");
                                            helpNode.Tag = -1;
                                            node.Nodes.Add(helpNode);
                                        }
                                    }

                                    this.treeViewObjects.SelectedNode = node;
                                    TreeViewNode_EditSelected(this.treeViewObjects.SelectedNode);
                                }
                                else
                                {
                                    devNodeIndex = addNodeCollection.IndexOf(device.Name);
                                }
                            }
                        }
                        else
                        {
                            // A refused duplication shows text derived from the channel's last COM
                            // HRESULT.
                            string displayMessage = GetS7ADrvErrorMessage(channelObject.Last_COM_HResult);

                            Telerik.WinControls.RadMessageBox.Show(this, displayMessage, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);

                            retVal = false;
                        }

                    }
                    else
                    {
                        Write2LogViewer(LOG_ENTRY_TYPES.error, " FormMain:DuplicateDevice: Channel Object is invalid");

                        retVal = false;
                    }
                }
                else
                {
                    Write2LogViewer(LOG_ENTRY_TYPES.error, " FormMain:DuplicateDevice: Device and/or Channel Object is invalid");

                    retVal = false;
                }
            }
            catch(Exception exc)
            {
                errorLogger.LogException(exc, string.Empty);
                
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:DuplicateDevice!\n" +
                                                    "See Log File for detailed information");

                retVal = false;
            }

            return retVal;
        }
        
        /// <summary>
        /// Selects the tree node whose text matches the object's name and passes it to
        /// TreeViewNode_EditSelected. Returns true even when the object or node is not found, and
        /// false only after an exception. The ID's object type is not checked, so any object whose
        /// name is in the tree is accepted.
        /// </summary>
        public bool EditDataBlock(uint objectID)
        {
            bool retVal = true;

            try
            {
                S7AClassLibrary.CS7AObjectBase dataBlockObject = GetObjectByID(objectID);

                if(dataBlockObject != null)
                {
                    // The node is located by the object's name, not by the driver ID stored in
                    // node tags.
                    Telerik.WinControls.UI.RadTreeNode node = this.treeViewObjects.Find(dataBlockObject.Name);

                    if(node != null)
                    {
                        this.treeViewObjects.SelectedNode = node;
                        TreeViewNode_EditSelected(this.treeViewObjects.SelectedNode);
                    }
                }
            }
            catch(Exception exc)
            {
                errorLogger.LogException(exc, string.Empty);
                
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:EditDataBlock!\n" +
                                                    "See Log File for detailed information");

                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Removes a data block from its device. Only if the device accepts does it drop the
        /// block's node under the device node, close its document window, and remove it from the
        /// driver's name and ID dictionaries and from DataBlockList. This is DeleteDevice one level
        /// down, with the device's Last_COM_HResult reported on refusal.
        /// </summary>
        public bool DeleteDataBlock(uint dataBlockID)
        {
            Telerik.WinControls.UI.Docking.DockWindow dockWindow = null;
            bool retVal = true;

            try
            {
                // The direct cast throws for an ID of another object type; the catch turns that
                // into false.
                S7AClassLibrary.CS7ADataBlock dataBlockObject = (S7AClassLibrary.CS7ADataBlock)GetObjectByID(dataBlockID);

                if((dataBlockObject != null) &&
                   (dataBlockObject.Device != null) &&
                   (dataBlockObject.Device != null))
                {
                    S7AClassLibrary.CS7ADevice deviceObject = (S7AClassLibrary.CS7ADevice)GetObjectByID(dataBlockObject.Device.DrvObjectID);
                    if(deviceObject != null)
                    {
                        // The driver removal comes first, and the form is touched only if it
                        // succeeds.
                        if(deviceObject.RemoveDataBlock(dataBlockObject))
                        {
                            // The parent device node is located by name; if it is missing, the
                            // node removal is skipped but the window and dictionary cleanup still
                            // run.
                            Telerik.WinControls.UI.RadTreeNode node = this.treeViewObjects.Find(deviceObject.Name);
                            if(node != null)
                            {
                                node.Nodes.Remove(dataBlockObject.Name);
                            }

                            dockWindow = this.radDock1.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == dataBlockObject.Name);
                            if(dockWindow != null)
                            {
                                dockWindow.Close();
                            }
                            
                            //Remove associated Object from HashTable
                            s7aDrv.ObjectNameDictionary.Remove(dataBlockObject.Name);
                            s7aDrv.RemoveObjectFromIdDictionary(dataBlockObject.DrvObjectID, S7AClassLibrary.CS7ADrv.ObjectTypes_t.DataBlock);

                            // DataBlockList is updated last, after the block has left both
                            // dictionaries.
                            deviceObject.DataBlockList.Remove(dataBlockObject);
                        }
                        else
                        {
                            // A refused removal shows text derived from the device's last COM
                            // HRESULT.
                            string displayMessage = GetS7ADrvErrorMessage(deviceObject.Last_COM_HResult);

                            Telerik.WinControls.RadMessageBox.Show(this, displayMessage, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);

                            retVal = false;
                        }
                    }
                    else
                    {
                        Write2LogViewer(LOG_ENTRY_TYPES.error, " FormMain:DeleteDataBlock: Device Object is invalid");

                        retVal = false;
                    }
                }
                else
                {
                    Write2LogViewer(LOG_ENTRY_TYPES.error, " FormMain:DeleteDataBlock: Data Block and/or Device Object is invalid");

                    retVal = false;
                }
            }
            catch(Exception exc)
            {
                errorLogger.LogException(exc, string.Empty);
                
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:DeleteDataBlock!\n" +
                                                    "See Log File for detailed information");

                retVal = false;
            }

            return retVal;
        }
        
        /// <summary>
        /// Asks the device to copy the data block, then adds a node for the copy among the selected
        /// node's siblings. The sibling diff is the same as in the device methods. Example: tree X,
        /// Y and driver list X, Y, Z give index 1 at Y, so Z is inserted at 2 with image index 3
        /// and the data block context menu.
        /// </summary>
        public bool DuplicateDataBlock(uint dataBlockID)
        {
            int  devNodeIndex = -1;
            bool retVal = true;

            try
            {
                S7AClassLibrary.CS7ADataBlock dataBlockObject = (S7AClassLibrary.CS7ADataBlock)GetObjectByID(dataBlockID);

                if((dataBlockObject != null) &&
                   (dataBlockObject.Device != null) &&
                   (dataBlockObject.Device != null))
                {
                    S7AClassLibrary.CS7ADevice deviceObject = (S7AClassLibrary.CS7ADevice)GetObjectByID(dataBlockObject.Device.DrvObjectID);
                    if(deviceObject != null)
                    {
                        // Duplicate selected Data Block object
                        if(deviceObject.DuplicateDataBlock(dataBlockObject))
                        {
                            // The selected node is expected to be the data block being copied, so
                            // its parent's children are the device's data block nodes.
                            Telerik.WinControls.UI.RadTreeNodeCollection addNodeCollection = this.treeViewObjects.SelectedNode.Parent.Nodes;
                      
                            foreach(S7AClassLibrary.CS7ADataBlock dataBlock in deviceObject.DataBlockList)
                            {
                                if(!addNodeCollection.Contains(dataBlock.Name))
                                {
                                    Telerik.WinControls.UI.RadTreeNode node = new Telerik.WinControls.UI.RadTreeNode(dataBlock.Name);

                                    node.Tag = dataBlock.DrvObjectID;
                                    short sTmp = dataBlock.GetPropertyValue<short>(() => dataBlock.EnabledNum);

                                    node.ImageIndex = 3;
                                    node.ContextMenu = this.ctMenuDataBlock;

                                    if(devNodeIndex == -1)
                                    {
                                        addNodeCollection.Add(node);
                                    }
                                    else
                                    {
                                        addNodeCollection.Insert(devNodeIndex + 1, node);
                                    }

                                    this.treeViewObjects.SelectedNode = node;
                                    TreeViewNode_EditSelected(this.treeViewObjects.SelectedNode);
                                }
                                else
                                {
                                    devNodeIndex = addNodeCollection.IndexOf(dataBlock.Name);
                                }
                            }
                        }
                        else
                        {
                            // A refused duplication shows text derived from the device's last COM
                            // HRESULT.
                            string displayMessage = GetS7ADrvErrorMessage(deviceObject.Last_COM_HResult);

                            Telerik.WinControls.RadMessageBox.Show(this, displayMessage, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);

                            retVal = false;
                        }

                    }
                    else
                    {
                        Write2LogViewer(LOG_ENTRY_TYPES.error, " FormMain:DuplicateDataBlock: Device Object is invalid");

                        retVal = false;
                    }
                }
                else
                {
                    Write2LogViewer(LOG_ENTRY_TYPES.error, " FormMain:DuplicateDataBlock: Data Block and/or Device Object is invalid");

                    retVal = false;
                }
            }
            catch(Exception exc)
            {
                errorLogger.LogException(exc, string.Empty);
                
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:DuplicateDataBlock!\n" +
                                                    "See Log File for detailed information");

                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Asks the device to append a new data block at the end of its list, then adds its tree
        /// node. The target collection depends on the selection: with nothing selected it is the
        /// children of the node found by the device's name, a level 2 selection uses its own
        /// children, and a level 3 selection its parent's children. At any other level no node is
        /// added and the method still returns true.
        /// </summary>
        public bool AddDataBlock(uint deviceID)
        {
            bool retVal = true;
            int  devNodeIndex = -1;
            Telerik.WinControls.UI.RadTreeNodeCollection addNodeCollection = null;

            try
            {
                S7AClassLibrary.CS7AObjectBase objectDevice = GetObjectByID(deviceID);
                if(objectDevice != null)
                {
                    // A type test rather than a cast means an ID of another object type returns
                    // false without a log entry.
                    if(objectDevice is S7AClassLibrary.CS7ADevice)
                    {
                        if((objectDevice as S7AClassLibrary.CS7ADevice).AddDataBlock(S7AClassLibrary.CS7AObjectBase.Add_Positions.Last))
                        {
                            //Define position to add new node
                            if(this.treeViewObjects.SelectedNode == null)
                            {
                                addNodeCollection = treeViewObjects.Find(objectDevice.Name).Nodes;
                            }
                            else if(this.treeViewObjects.SelectedNode.Level == 2)
                            {
                                addNodeCollection = this.treeViewObjects.SelectedNode.Nodes;
                            }
                            else if(this.treeViewObjects.SelectedNode.Level == 3)
                            {
                                addNodeCollection = this.treeViewObjects.SelectedNode.Parent.Nodes;
                            }
            
                            //Insert new node
                            foreach(S7AClassLibrary.CS7ADataBlock dataBlock in (objectDevice as S7AClassLibrary.CS7ADevice).DataBlockList)
                            {
                                // Data blocks are walked in driver order. Existing names record
                                // their index, and the missing name is appended or placed right
                                // after the last one seen. With blocks P, Q and the new R last, R
                                // lands at index 2.
                                if(addNodeCollection != null)
                                {
                                    if(!addNodeCollection.Contains(dataBlock.Name))
                                    {
                                        Telerik.WinControls.UI.RadTreeNode node = new Telerik.WinControls.UI.RadTreeNode(dataBlock.Name);

                                        node.Tag = dataBlock.DrvObjectID;
                                        short sTmp = dataBlock.GetPropertyValue<short>(() => dataBlock.EnabledNum);

                                        node.ImageIndex = 3;
                                        node.ContextMenu = this.ctMenuDataBlock;

                                        if(devNodeIndex == -1)
                                        {
                                            addNodeCollection.Add(node);
                                        }
                                        else
                                        {
                                            addNodeCollection.Insert(devNodeIndex + 1, node);
                                        }

                                        // Selecting the new node means a following AddDataBlock
                                        // sees a level 3 selection and targets the same
                                        // collection.
                                        this.treeViewObjects.SelectedNode = node;
                                        TreeViewNode_EditSelected(this.treeViewObjects.SelectedNode);
                                    }
                                    else
                                    {
                                        devNodeIndex = addNodeCollection.IndexOf(dataBlock.Name);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A refused add shows text derived from the device's last COM HRESULT.
                            string displayMessage = GetS7ADrvErrorMessage(objectDevice.Last_COM_HResult);

                            Telerik.WinControls.RadMessageBox.Show(this, displayMessage, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);

                            retVal = false;
                        }
                    }
                    else
                    {
                        retVal = false;
                    }
                }
                else
                {
                    retVal = false;
                }
            }
            catch(Exception exc)
            {
                errorLogger.LogException(exc, string.Empty);
                
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:AddDataBlock!\n" +
                                                    "See Log File for detailed information");

                retVal = false;
            }

            return retVal;
        }
       
        /// <summary>
        /// Asks the device to add a data block at insertPos relative to the block with
        /// insertPosDataBlockID, handing the driver that block's Handle, then inserts the new node
        /// among the selected node's siblings. A data block node therefore has to be selected. A
        /// missing object or a deviceID that is not a device returns false without a log entry.
        /// </summary>
        public bool InsertDataBlock(S7AClassLibrary.CS7AObjectBase.Add_Positions insertPos, uint deviceID, uint insertPosDataBlockID)
        {
            bool retVal = true;
            int  devNodeIndex = -1;

            try
            {
                S7AClassLibrary.CS7AObjectBase objectDevice = GetObjectByID(deviceID);
                S7AClassLibrary.CS7AObjectBase insertPosDataBlockObject = GetObjectByID(insertPosDataBlockID);

                if((objectDevice != null) && (insertPosDataBlockObject != null))
                {
                    if(objectDevice is S7AClassLibrary.CS7ADevice)
                    {
                        if((objectDevice as S7AClassLibrary.CS7ADevice).AddDataBlock(insertPos, insertPosDataBlockObject.Handle))
                        {
                            // Needs a selected node with a parent; otherwise this throws and the
                            // catch returns false.
                            Telerik.WinControls.UI.RadTreeNodeCollection addNodeCollection = this.treeViewObjects.SelectedNode.Parent.Nodes;

                            //Insert new node
                            foreach(S7AClassLibrary.CS7ADataBlock dataBlock in (objectDevice as S7AClassLibrary.CS7ADevice).DataBlockList)
                            {
                                // The absent name is inserted at devNodeIndex + 1, which is 0 when
                                // it precedes every existing block. Example: tree P, Q and driver
                                // list P, R, Q give index 0 at P, so R goes in at 1.
                                if(!addNodeCollection.Contains(dataBlock.Name))
                                {
                                    Telerik.WinControls.UI.RadTreeNode node = new Telerik.WinControls.UI.RadTreeNode(dataBlock.Name);

                                    node.Tag = dataBlock.DrvObjectID;
                                    short sTmp = dataBlock.GetPropertyValue<short>(() => dataBlock.EnabledNum);

                                    node.ImageIndex = 3;
                                    node.ContextMenu = this.ctMenuDataBlock;

                                    addNodeCollection.Insert(devNodeIndex + 1, node);

                                    this.treeViewObjects.SelectedNode = node;
                                    TreeViewNode_EditSelected(this.treeViewObjects.SelectedNode);
                                }
                                else
                                {
                                    devNodeIndex = addNodeCollection.IndexOf(dataBlock.Name);
                                }
                            }
                        }
                        else
                        {
                            // A refused insert shows text derived from the device's last COM
                            // HRESULT.
                            string displayMessage = GetS7ADrvErrorMessage(objectDevice.Last_COM_HResult);

                            Telerik.WinControls.RadMessageBox.Show(this, displayMessage, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error);

                            retVal = false;
                        }
                    }
                    else
                    {
                        retVal = false;
                    }
                }
                else
                {
                    retVal = false;
                }
            }
            catch(Exception exc)
            {
                errorLogger.LogException(exc, string.Empty);
                
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:AddDataBlock!\n" +
                                                    "See Log File for detailed information");

                retVal = false;
            }

            return retVal;
        }
    }
}
