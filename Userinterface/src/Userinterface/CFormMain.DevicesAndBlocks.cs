/*
 * Carries out the device and data block commands of the main form. Each public method resolves
 * objects by driver ID through GetObjectByID, asks the channel or device object to add, insert,
 * duplicate or remove a child, and then brings treeViewObjects, the docked document windows and
 * the s7aDrv dictionaries in line with the result. The tree holds channels at level 1, devices at
 * level 2 and data blocks at level 3; nodes are matched by their text (the object's Name) or by a
 * Tag holding the object's DrvObjectID. After a successful add, insert or duplicate, the object's
 * child list is walked in order, and each name missing from the tree gets a node placed after the
 * last name already shown; that node is then selected and opened through
 * TreeViewNode_EditSelected. Driver refusals show a message built from Last_COM_HResult,
 * exceptions are logged through Write2LogViewer, and both make the method return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Xml.Serialization;
using ICSErrorLogger;
using EvraBex;
using S7AClassLibrary;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Userinterface.Properties;
using OPCUAClassLibrary;

namespace Userinterface
{
	public partial class CFormMain : RadForm, IFormUpdate, EvraBex.IParentInterface, OPCUAClassLibrary.IParentInterface
	{
        #region Interface IParentInterface

        #region Interface Device

        /// <summary>
        /// Selects the tree node whose text equals the object's Name and opens it through
        /// TreeViewNode_EditSelected. An unknown ID, or a name with no matching node, is not
        /// treated as a failure and still returns true. Only an exception thrown on the way makes
        /// the result false.
        /// </summary>
        public bool EditDevice(uint objectID)
        {
            bool functionReturnValue = true;

            try
            {
                CS7AObjectBase objectBase = GetObjectByID(objectID);
                if (objectBase != null)
                {
                    // Find matches node text, so this lookup depends on the tree showing each
                    // object under its Name.
                    RadTreeNode treeNode = treeViewObjects.Find(objectBase.Name);
                    if (treeNode != null)
                    {
                        treeViewObjects.SelectedNode = treeNode;
                        TreeViewNode_EditSelected(treeViewObjects.SelectedNode);
                    }
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Removes a device and its data blocks from the form and, through its channel, from the
        /// driver. The blocks are torn down locally first: their windows are closed, their
        /// dictionary entries removed and the list cleared. Only then is the channel asked to
        /// remove the device. The tree node, the list-changed notice and the device's own
        /// dictionary entries follow only when RemoveDevice reports success.
        /// </summary>
        public bool DeleteDevice(uint deviceID)
        {
            DockWindow docWindow = null;

            bool functionReturnValue = true;
            try
            {
                // If the ID belongs to another object type, the cast throws InvalidCastException,
                // which the catch below turns into a logged error and false. An unknown ID gives
                // null and takes the else branch instead.
                CS7ADevice deviceObject = (CS7ADevice)GetObjectByID(deviceID);
                if (deviceObject != null && deviceObject.Channel != null)
                {
                    if (deviceObject.Channel != null)
                    {
                        // The channel is resolved again from the ID the device reports. The object
                        // whose RemoveDevice is called is therefore the one registered with the
                        // form.
                        CS7AChannel channelObject = (CS7AChannel)GetObjectByID(deviceObject.Channel.DrvObjectID);
                        if(channelObject != null)
                        {
                            foreach (CS7ADataBlock dataBlockObject in deviceObject.DataBlockList)
                            {
                                // Document windows carry the name of the object they show, so a
                                // block's open editor is found by the block's Name.
                                docWindow = dock.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == dataBlockObject.Name);
                                if (docWindow != null)
                                {
                                    docWindow.Close();
                                }
                                // Each block leaves both lookups of s7aDrv, by name and by ID with
                                // the datablock type, so neither lookup keeps an entry for it.
                                s7aDrv.ObjectNameDictionary.Remove(dataBlockObject.Name);
                                s7aDrv.RemoveObjectFromIdDictionary(dataBlockObject.DrvObjectID, CS7ADrv.EObjectTypes_t.datablock);
                            }

                            // Clearing waits until the foreach is done, so the enumerated list is
                            // not changed under the loop.
                            deviceObject.DataBlockList.Clear();
                            // The device's window closes while the device is still known, as its
                            // form validates on closing.
                            docWindow = dock.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == deviceObject.Name);
                            if (docWindow != null)
                            {
                                docWindow.Close();
                            }
                            // Only a true result lets the tree, the notification and the
                            // dictionaries drop the device. On false, the channel's
                            // Last_COM_HResult holds the code for the message shown below.
                            if (channelObject.RemoveDevice(deviceObject))
                            {
                                // The device node sits under its channel's node, which is found by
                                // the channel's name; Nodes.Remove then matches the device by its
                                // name.
                                RadTreeNode treeNode = treeViewObjects.Find(channelObject.Name);
                                if (treeNode != null)
                                {
                                    treeNode.Nodes.Remove(deviceObject.Name);
                                }
                                // Reports the removal through the channel with the Remove action
                                // and the device's ID, passing 0 for the two trailing arguments.
                                // It runs before the device leaves the dictionaries and the
                                // channel's DeviceList.
                                channelObject.OnObjectListChanged(CObjectListChangedEventArgs.EListChangedAction.Remove, deviceObject.DrvObjectID, 0, 0);


                                s7aDrv.ObjectNameDictionary.Remove(deviceObject.Name);
                                s7aDrv.RemoveObjectFromIdDictionary(deviceObject.DrvObjectID, CS7ADrv.EObjectTypes_t.device);

                                // The local DeviceList is trimmed last, once the driver has
                                // already dropped the device.
                                channelObject.DeviceList.Remove(deviceObject);
                            }
                            else
                            {
                                // The driver keeps the device with its data blocks, so the list and
                                // the dictionary entries cleared above are read back from it.
                                deviceObject.GetDataBlockList();
                                // The failed RemoveDevice leaves its result code in the channel's
                                // Last_COM_HResult, which GetS7ADrvErrorMessage turns into the
                                // text of the message box.
                                string errorMessage = GetS7ADrvErrorMessage(channelObject.Last_COM_HResult);
                                RadMessageBox.Show(this, errorMessage, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                                functionReturnValue = false;
                            }
                        }
                        else
                        {
                            // Reached when the device refers to a channel ID that GetObjectByID
                            // cannot resolve.
                            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.ChannelObjInvalid_Error);
                            functionReturnValue = false;
                        }
                    }
                    else
                    {
                        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DeviceChannelObjInvalid_Error);
                        functionReturnValue = false;
                    }
                }
                else
                {
                    // Reached for an unknown device ID or a device whose Channel is null.
                    Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DeviceChannelObjInvalid_Error);
                    functionReturnValue = false;
                }

            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Appends a new device to the channel and mirrors it in the tree. The current selection
        /// decides which node collection receives it. The walk over DeviceList then decides at
        /// which index each missing device node goes.
        /// </summary>
        public bool AddDevice(uint channelID)
        {
            bool functionReturnValue = true;
            // Index in add2Collection of the last device already shown. It stays -1 until one is
            // found, and while it is -1 a missing device is appended rather than inserted.
            int devicePos = -1;
            RadTreeNodeCollection add2Collection = null;

            try
            {
                CS7AChannel deviceObjectList = (CS7AChannel)GetObjectByID(channelID);
                if (deviceObjectList != null)
                {
                    // Asks for a device at the end position, passing 0 where InsertDevice passes
                    // the reference device's Handle.
                    if (deviceObjectList.AddDevice(CS7AObjectBase.EAdd_Positions.end, 0))
                    {
                        // With nothing selected, the channel's own node is found by name. If no
                        // node has that name, reading Nodes throws and the catch returns false.
                        if (treeViewObjects.SelectedNode == null)
                        {
                            add2Collection = treeViewObjects.Find(deviceObjectList.Name).Nodes;
                        }
                        else if (treeViewObjects.SelectedNode.Level == 1)
                        {
                            // A selected channel node (level 1) takes the new device directly
                            // among its children.
                            add2Collection = treeViewObjects.SelectedNode.Nodes;
                        }
                        else if (treeViewObjects.SelectedNode.Level == 2) // Bei bereits vorhandenen Devices ist der eine Stufe tiefer
                        {
                            add2Collection = treeViewObjects.SelectedNode.Parent.Nodes;
                        }

                        // A selection at any other level leaves add2Collection null, so nothing is
                        // added, yet the method still returns true. Example: the tree shows D1, D2
                        // and DeviceList is D1, D2, D3. D1 and D2 set devicePos to 0, then 1. D3
                        // is missing, so it is inserted at index 2, right after D2.
                        foreach (CS7ADevice device in deviceObjectList.DeviceList)
                        {
                            if (add2Collection != null)
                            {
                                if (!add2Collection.Contains(device.Name))
                                {
                                    RadTreeNode childNode = new RadTreeNode(device.Name);
                                    childNode.Tag = device.DrvObjectID;
                                    device.GetPropertyValue(() => device.EnabledNum);
                                    childNode.Image = IconsFormMain.Device_16x16;
                                    childNode.ContextMenu = ctMenuDevice;

                                    // If no earlier device was found in the tree, the node goes to
                                    // the end of the collection, not to its front.
                                    if (devicePos == -1)
                                    {
                                        add2Collection.Add(childNode);
                                    }
                                    else
                                    {
                                        add2Collection.Insert(devicePos + 1, childNode);
                                    }

                                    // The new node is selected and opened the same way EditDevice
                                    // opens an existing one.
                                    treeViewObjects.SelectedNode = childNode;
                                    TreeViewNode_EditSelected(treeViewObjects.SelectedNode);
                                }
                                else
                                {
                                    devicePos = add2Collection.IndexOf(device.Name);
                                }
                            }
                        }
                    }
                    else
                    {
                        // The channel's Last_COM_HResult after the failed AddDevice supplies the
                        // message text.
                        string errorMessage = GetS7ADrvErrorMessage(deviceObjectList.Last_COM_HResult);
                        RadMessageBox.Show(this, errorMessage, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                        functionReturnValue = false;
                    }
                }
                else
                {
                    // Reached when channelID resolves to nothing.
                    Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.ChannelObjInvalid_Error);
                    functionReturnValue = false;
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Adds a device relative to an existing one. insertPos tells the channel the position, and
        /// the reference device's Handle tells it which device that position refers to. An unknown
        /// ID, or a parent that is not a channel, returns false without a log entry or message.
        /// </summary>
        public bool InsertDevice(CS7AObjectBase.EAdd_Positions insertPos, uint channelID, uint insertPosDeviceID)
        {
            bool functionReturnValue = true;
            int devicePos = -1;


            try
            {
                CS7AObjectBase parentObject = GetObjectByID(channelID);
                CS7AObjectBase device_ObjectBase = GetObjectByID(insertPosDeviceID);

                if (parentObject != null && device_ObjectBase != null)
                {
                    if (parentObject is CS7AChannel)
                    {
                        // The channel receives the reference device's Handle, not its DrvObjectID;
                        // DrvObjectID is only used on the form side, to find objects and tree
                        // nodes.
                        if ((parentObject as CS7AChannel).AddDevice(insertPos, device_ObjectBase.Handle))
                        {
                            // The target collection holds the siblings of the reference device's
                            // node, found by its Tag. If that lookup yields no node, reading
                            // Parent throws and the catch returns false.
                            RadTreeNodeCollection add2Collection = GetTreeNodeByTag(treeViewObjects.Nodes, device_ObjectBase.DrvObjectID).Parent.Nodes;
                            foreach (CS7ADevice device in (parentObject as CS7AChannel).DeviceList)
                            {
                                // Wurde das ein neues Block eingefügt
                                if (!add2Collection.Contains(device.Name))
                                {
                                    RadTreeNode childNode = new RadTreeNode(device.Name);
                                    childNode.Tag = device.DrvObjectID;
                                    device.GetPropertyValue(() => device.EnabledNum);
                                    childNode.Image = IconsFormMain.Device_16x16;
                                    childNode.ContextMenu = ctMenuDevice;


                                    // Unlike AddDevice, a missing device met before any known one
                                    // goes to index 0, not to the end. Example: after an insert
                                    // before D1, DeviceList is N, D1, D2. At N, devicePos is still
                                    // -1, so N is inserted at index 0, above D1.
                                    add2Collection.Insert(devicePos + 1, childNode);

                                    treeViewObjects.SelectedNode = childNode;
                                    TreeViewNode_EditSelected(treeViewObjects.SelectedNode);
                                }
                                else
                                {
                                    devicePos = add2Collection.IndexOf(device.Name);
                                }
                            }
                        }
                        else
                        {
                            string errorMessage = GetS7ADrvErrorMessage(parentObject.Last_COM_HResult);
                            RadMessageBox.Show(this, errorMessage, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                            functionReturnValue = false;
                        }
                    }
                    else
                    {
                        functionReturnValue = false;
                    }
                }
                else
                {
                    functionReturnValue = false;
                }

            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Has the channel copy a device, together with its data blocks when withChilds is true.
        /// The copy's node is placed among the source device's siblings in the tree, after the last
        /// device already shown.
        /// </summary>
        public bool DuplicateDevice(uint deviceID, bool withChilds)
        {
            DockWindow docWindow = null;

            int devicePos = -1;

            bool functionReturnValue = true;
            try
            {
                CS7ADevice deviceObject = (CS7ADevice)GetObjectByID(deviceID);
                if (deviceObject != null && deviceObject.Channel != null)
                {
                    if (deviceObject.Channel != null)
                    {
                        // As in DeleteDevice, the channel is resolved from the ID the device
                        // reports, so the registered channel object performs the copy.
                        CS7AChannel channelObject = (CS7AChannel)GetObjectByID(deviceObject.Channel.DrvObjectID);
                        if (channelObject != null)
                        {
                            // withChilds goes to the channel unchanged. The tree shows copied
                            // blocks only through the placeholder child added below, not as real
                            // block nodes.
                            if (channelObject.DuplicateDevice(deviceObject, withChilds))
                            {
                                // The source device's node, found by its Tag, provides the sibling
                                // collection that receives the copy.
                                RadTreeNodeCollection add2Collection = GetTreeNodeByTag(treeViewObjects.Nodes, deviceObject.DrvObjectID).Parent.Nodes;
                                foreach (CS7ADevice device in channelObject.DeviceList)
                                {
                                    // Wurde das neues Device eingefügt
                                    if (!add2Collection.Contains(device.Name))
                                    {
                                        RadTreeNode childNode = new RadTreeNode(device.Name);
                                        childNode.Tag = device.DrvObjectID;
                                        device.GetPropertyValue(() => device.EnabledNum);
                                        childNode.Image = IconsFormMain.Device_16x16;
                                        childNode.ContextMenu = ctMenuDevice;

                                        // Example: the tree shows D1, D2 and the list becomes D1,
                                        // D1copy, D2. D1 sets devicePos to 0, so the copy is
                                        // inserted at index 1, and D2 then moves devicePos to 2.
                                        if (devicePos == -1)
                                        {
                                            add2Collection.Add(childNode);
                                        }
                                        else
                                        {
                                            add2Collection.Insert(devicePos + 1, childNode);
                                        }

                                        if (withChilds)
                                        {
                                            // Only a copy that actually owns blocks gets the
                                            // placeholder, so a copy without blocks has no child
                                            // node.
                                            if (device.DataBlockCount > 0)
                                            {
                                                // Dummy node for duplicate devices who has datablocks
                                                RadTreeNode childNode1 = new RadTreeNode("");
                                                // The placeholder's Tag of -1 sets it apart from
                                                // real nodes, whose Tag holds the object's
                                                // DrvObjectID.
                                                childNode1.Tag = -1;
                                                childNode.Nodes.Add(childNode1);
                                            }
                                        }
                                        treeViewObjects.SelectedNode = childNode;
                                        TreeViewNode_EditSelected(treeViewObjects.SelectedNode);
                                    }
                                    else
                                    {
                                        devicePos = add2Collection.IndexOf(device.Name);
                                    }
                                }
                            }
                            else
                            {
                                // After the failed DuplicateDevice, the message comes from the
                                // channel's Last_COM_HResult.
                                string errorMessage = GetS7ADrvErrorMessage(channelObject.Last_COM_HResult);
                                RadMessageBox.Show(this, errorMessage, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);

                                functionReturnValue = false;
                            }
                        }
                        else
                        {
                            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.ChannelObjInvalid_Error);
                            functionReturnValue = false;
                        }
                    }
                    else
                    {
                        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DeviceChannelObjInvalid_Error);
                        functionReturnValue = false;
                    }
                }
                else
                {
                    // Reached for an unknown device ID or a device whose Channel is null.
                    Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DeviceChannelObjInvalid_Error);
                    functionReturnValue = false;
                }

            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        #endregion Interface Device

        #region Interface DataBlock

        /// <summary>
        /// Follows the same path as EditDevice for a data block: look the object up by ID, find its
        /// node by name, select it and open it. An unknown ID or a missing node still returns true.
        /// </summary>
        public bool EditDataBlock(uint objectID)
        {
            bool functionReturnValue = true;

            try
            {
                CS7AObjectBase objectBase = GetObjectByID(objectID);
                if (objectBase != null)
                {
                    RadTreeNode treeNode = treeViewObjects.Find(objectBase.Name);
                    if (treeNode != null)
                    {
                        treeViewObjects.SelectedNode = treeNode;
                        TreeViewNode_EditSelected(treeViewObjects.SelectedNode);
                    }
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Removes one data block through its owning device and mirrors the removal in the tree and
        /// in the device's DataBlockList. It returns false when the block or its device cannot be
        /// resolved, when the device refuses, or when an exception occurs.
        /// </summary>
        public bool DeleteDataBlock(uint dataBlockID)
        {
            DockWindow docWindow = null;

            bool functionReturnValue = true;
            try
            {
                // The cast throws, and the catch below handles it, if the ID names something other
                // than a data block.
                CS7ADataBlock dataBlockObject = (CS7ADataBlock)GetObjectByID(dataBlockID);
                if (dataBlockObject != null && dataBlockObject.Device != null)
                {
                    if (dataBlockObject.Device != null)
                    {
                        // The device is resolved again by the ID the block reports, so the
                        // registered device object performs the removal.
                        CS7ADevice deviceObject = (CS7ADevice)GetObjectByID(dataBlockObject.Device.DrvObjectID);
                        if (deviceObject != null)
                        {
                            // The open document window closes while the block is still known (its
                            // form validates on closing); the tree node and the local list entry are
                            // removed only after the driver accepted the removal. The node is
                            // found under the device node by the block's name.
                            docWindow = dock.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == dataBlockObject.Name);
                            if (docWindow != null)
                            {
                                docWindow.Close();
                            }
                            if (deviceObject.RemoveDataBlock(dataBlockObject))
                            {
                                RadTreeNode treeNode = treeViewObjects.Find(deviceObject.Name);
                                if (treeNode != null)
                                {
                                    treeNode.Nodes.Remove(dataBlockObject.Name);
                                }

                                deviceObject.DataBlockList.Remove(dataBlockObject);
                            }
                            else
                            {
                                // The device's Last_COM_HResult after the failed RemoveDataBlock
                                // supplies the message. The block stays in the tree and in
                                // DataBlockList.
                                string errorMessage = GetS7ADrvErrorMessage(deviceObject.Last_COM_HResult);
                                RadMessageBox.Show(this, errorMessage, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                functionReturnValue = false;
                            }
                        }
                        else
                        {
                            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error);
                            functionReturnValue = false;
                        }
                    }
                    else
                    {
                        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DataBlockDeviceobjInvalid_Error);
                        functionReturnValue = false;
                    }
                }
                else
                {
                    Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DataBlockDeviceobjInvalid_Error);
                    functionReturnValue = false;
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Has the device copy a data block and adds the copy's node among the source block's
        /// siblings. The node goes after the last block already shown, or at the end when none
        /// precedes it.
        /// </summary>
        public bool DuplicateDataBlock(uint dataBlockID)
        {
            int dataBlockPos = -1;

            bool functionReturnValue = true;
            try
            {
                CS7ADataBlock dataBlockObject = (CS7ADataBlock)GetObjectByID(dataBlockID);
                if (dataBlockObject != null && dataBlockObject.Device != null)
                {
                    if (dataBlockObject.Device != null)
                    {
                        CS7ADevice deviceObject = (CS7ADevice)GetObjectByID(dataBlockObject.Device.DrvObjectID);
                        if (deviceObject != null)
                        {
                            // The copy is made by the device resolved from the block's own Device
                            // reference.
                            if (deviceObject.DuplicateDataBlock(dataBlockObject))
                            {
                                // The siblings of the source block's node, found by its Tag,
                                // receive the copy; a missing node makes reading Parent throw,
                                // which gives false.
                                RadTreeNodeCollection add2Collection = GetTreeNodeByTag(treeViewObjects.Nodes, dataBlockObject.DrvObjectID).Parent.Nodes;
                                foreach (CS7ADataBlock dataBlock in deviceObject.DataBlockList)
                                {
                                    // Wurde das neues Device eingefügt
                                    if (!add2Collection.Contains(dataBlock.Name))
                                    {
                                        RadTreeNode childNode = new RadTreeNode(dataBlock.Name);
                                        childNode.Tag = dataBlock.DrvObjectID;
                                        dataBlock.GetPropertyValue(() => dataBlock.EnabledNum);
                                        childNode.Image = IconsFormMain.DataBlock_16x16;
                                        childNode.ContextMenu = ctMenuDataBlock;

                                        // Example: the tree shows B1, B2 and DataBlockList becomes
                                        // B1, B1copy, B2. B1 sets dataBlockPos to 0, so the copy
                                        // is inserted at index 1, and B2 then moves dataBlockPos
                                        // to 2.
                                        if (dataBlockPos == -1)
                                        {
                                            add2Collection.Add(childNode);
                                        }
                                        else
                                        {
                                            add2Collection.Insert(dataBlockPos + 1, childNode);
                                        }

                                        treeViewObjects.SelectedNode = childNode;
                                        TreeViewNode_EditSelected(treeViewObjects.SelectedNode);
                                    }
                                    else
                                    {
                                        dataBlockPos = add2Collection.IndexOf(dataBlock.Name);
                                    }
                                }
                            }
                            else
                            {
                                // The device's Last_COM_HResult after the failed
                                // DuplicateDataBlock supplies the message text.
                                string errorMessage = GetS7ADrvErrorMessage(deviceObject.Last_COM_HResult);
                                RadMessageBox.Show(this, errorMessage, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                functionReturnValue = false;
                            }
                        }
                        else
                        {
                            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error);
                            functionReturnValue = false;
                        }
                    }
                    else
                    {
                        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DataBlockDeviceobjInvalid_Error);
                        functionReturnValue = false;
                    }
                }
                else
                {
                    Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DataBlockDeviceobjInvalid_Error);
                    functionReturnValue = false;
                }

            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Appends a data block to a device and mirrors it in the tree, using AddDevice's selection
        /// rules one level deeper. A selected device (level 2) receives the block directly. A
        /// selected block (level 3) hands it to its device's children. With no selection, the
        /// device node is found by name.
        /// </summary>
        public bool AddDataBlock(uint deviceID)
        {
            bool functionReturnValue = true;
            int dataBlockPos = -1;
            RadTreeNodeCollection add2Collection = null;

            try
            {
                CS7AObjectBase deviceObjectBase = GetObjectByID(deviceID);
                if (deviceObjectBase != null)
                {
                    if (deviceObjectBase is CS7ADevice)
                    {
                        int dataBlockInt = -1;
                        // Asks the device for a block at the end position, with 0 where
                        // InsertDataBlock passes the reference block's Handle.
                        if ((deviceObjectBase as CS7ADevice).AddDataBlock(CS7AObjectBase.EAdd_Positions.end, 0, ref dataBlockInt))
                        {
                            if (treeViewObjects.SelectedNode == null)
                            {
                                // A missing device node makes reading Nodes throw, which the catch
                                // turns into false.
                                add2Collection = treeViewObjects.Find(deviceObjectBase.Name).Nodes;
                            }
                            else if (treeViewObjects.SelectedNode.Level == 2)
                            {
                                add2Collection = treeViewObjects.SelectedNode.Nodes;
                            }
                            else if (treeViewObjects.SelectedNode.Level == 3) // Bei bereits vorhandenen Devices ist der eine Stufe tiefer
                            {
                                add2Collection = treeViewObjects.SelectedNode.Parent.Nodes;
                            }

                            // A selection at any other level leaves add2Collection null, so no
                            // node is added while the method still returns true.
                            foreach (CS7ADataBlock dataBlock in (deviceObjectBase as CS7ADevice).DataBlockList)
                            {
                                if (add2Collection != null)
                                {
                                    if (!add2Collection.Contains(dataBlock.Name))
                                    {
                                        RadTreeNode childNode = new RadTreeNode(dataBlock.Name);
                                        childNode.Tag = dataBlock.DrvObjectID;
                                        dataBlock.GetPropertyValue(() => dataBlock.EnabledNum);
                                        childNode.Image = IconsFormMain.DataBlock_16x16;
                                        childNode.ContextMenu = ctMenuDataBlock;

                                        // A block met before any block already in the tree is
                                        // appended at the end of the collection.
                                        if (dataBlockPos == -1)
                                        {
                                            add2Collection.Add(childNode);
                                        }
                                        else
                                        {
                                            add2Collection.Insert(dataBlockPos + 1, childNode);
                                        }

                                        // The new block's node is selected and opened, as
                                        // EditDataBlock does for an existing block.
                                        treeViewObjects.SelectedNode = childNode;
                                        TreeViewNode_EditSelected(treeViewObjects.SelectedNode);
                                    }
                                    else
                                    {
                                        dataBlockPos = add2Collection.IndexOf(dataBlock.Name);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The device's Last_COM_HResult after the failed AddDataBlock supplies
                            // the message text.
                            string errorMessage = GetS7ADrvErrorMessage(deviceObjectBase.Last_COM_HResult);
                            RadMessageBox.Show(this, errorMessage, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            functionReturnValue = false;
                        }
                    }
                    else
                    {
                        // An ID that resolves to something other than a device returns false with
                        // no log entry or message.
                        functionReturnValue = false;
                    }
                }
                else
                {
                    functionReturnValue = false;
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Adds a data block relative to the block insertPosDataBlockID, passing insertPos and that
        /// block's Handle to the device. The new node is placed among the reference block's
        /// siblings in the tree.
        /// </summary>
        public bool InsertDataBlock(CS7AObjectBase.EAdd_Positions insertPos, uint deviceID, uint insertPosDataBlockID)
        {
            bool functionReturnValue = true;
            int dataBlockPos = -1;

            try
            {
                CS7AObjectBase parentObject = GetObjectByID(deviceID);
                CS7AObjectBase childObject = GetObjectByID(insertPosDataBlockID);

                if (parentObject != null && childObject != null)
                {
                    if (parentObject is CS7ADevice)
                    {
                        int dataBlockInt = -1;
                        if ((parentObject as CS7ADevice).AddDataBlock(insertPos, childObject.Handle, ref dataBlockInt)) // Einfügen
                        {
                            // If no node carries the reference block's ID as its Tag, reading
                            // Parent throws and the result is false.
                            RadTreeNodeCollection add2Collection = GetTreeNodeByTag(treeViewObjects.Nodes, childObject.DrvObjectID).Parent.Nodes;
                            foreach (CS7ADataBlock dataBlock in (parentObject as CS7ADevice).DataBlockList)
                            {
                                // Wurde das ein neues Block eingefügt
                                if (!add2Collection.Contains(dataBlock.Name))
                                {
                                    RadTreeNode childNode = new RadTreeNode(dataBlock.Name);
                                    childNode.Tag = dataBlock.DrvObjectID;
                                    dataBlock.GetPropertyValue(() => dataBlock.EnabledNum);
                                    childNode.Image = IconsFormMain.DataBlock_16x16;
                                    childNode.ContextMenu = ctMenuDataBlock;


                                    // While no known block has been met, dataBlockPos is -1, so a
                                    // block placed ahead of all others lands at index 0, at the
                                    // top of the device's children.
                                    add2Collection.Insert(dataBlockPos + 1, childNode);

                                    treeViewObjects.SelectedNode = childNode;
                                    TreeViewNode_EditSelected(treeViewObjects.SelectedNode);
                                }
                                else
                                {
                                    // Each block already shown moves the insertion point to just
                                    // after itself.
                                    dataBlockPos = add2Collection.IndexOf(dataBlock.Name);
                                }
                            }
                        }
                        else
                        {
                            // The device's Last_COM_HResult after the failed insertion supplies
                            // the message text.
                            string errorMessage = GetS7ADrvErrorMessage(parentObject.Last_COM_HResult);
                            RadMessageBox.Show(this, errorMessage, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            functionReturnValue = false;
                        }
                    }
                    else
                    {
                        functionReturnValue = false;
                    }
                }
                else
                {
                    // An unresolved device or reference block ID gives false with nothing logged
                    // or shown.
                    functionReturnValue = false;
                }

            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                functionReturnValue = false;
            }

            return functionReturnValue;
        }

        #endregion Interface DataBlock

        /// <summary>
        /// Only assigns the path to s7aDrv.CurrentDefaultConfigFilePath; the value is passed on as
        /// given, without checks here.
        /// </summary>
        public void SendDefaultConfigFilePathToServer(string configFilePath)
        {
            s7aDrv.CurrentDefaultConfigFilePath = configFilePath;
        }

        /// <summary>
        /// Only assigns the name to s7aDrv.CurrentDefaultConfigFileName, unchecked, in the same way
        /// as the path above.
        /// </summary>
        public void SendDefaultConfigFileNameToServer(string configFileName)
        {
            s7aDrv.CurrentDefaultConfigFileName = configFileName;
        }

        #endregion Interface IParentInterface
    }
}
