/*
 * Resolves S7A driver objects (channels, devices and data blocks) by name or ID for the main form,
 * turns driver error ids into display text, and keeps the object tree, the document dock windows
 * and the driver's name and ID dictionaries in step when channels are added, inserted, duplicated
 * or deleted. Lookups walk s7aDrv.ChannelList, then each channel's DeviceList, then each device's
 * DataBlockList, matching on Name. Most methods catch exceptions, log them through Write2LogViewer
 * and return null or false. The channel-changing methods call the driver first and touch the tree
 * only after it reports success; they then add a node for each channel in ChannelList whose name
 * is not yet in the target node collection. When the driver call fails they show the text for
 * Last_COM_HResult in a message box. Dock windows are matched to objects by window Name equal to
 * the object name, so renames must keep both sides in step.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Themes;
using Telerik.WinControls.UI.Docking;

using ICSErrorLogger;
using EvraBex;
using OPCUAClassLibrary;
using S7AClassLibrary;

using Userinterface.Properties;

using S7AClassLibrary;

namespace Userinterface
{
    public partial class CFormMain : RadForm, IFormUpdate, EvraBex.IParentInterface, OPCUAClassLibrary.IParentInterface
    {
        /// <summary>
        /// Looks up the template text for error.Error and fills its placeholders from
        /// error.ParameterString. With a template "{0} at {1}" and ParameterString "DB1;12" the
        /// result is "DB1 at 12". If the template holds {1} but the parameter string does not split
        /// into exactly two parts, the template is returned unformatted. If it holds only {0}, the
        /// whole parameter string, semicolons included, fills it. A template holding {1} but not
        /// {0} is returned unformatted.
        /// </summary>
        public string GetS7ADrvErrorMessage(CS7AObjectBase.CICSDrvPropertyError error)
        {
            // Must be initialised because it is passed by ref to the lookup.
            string errorMessage = "";

            s7aDrvErrors.GetTextFromErrorId(error.Error, ref errorMessage);

            if (errorMessage.Contains("{0}"))
            {
                if (errorMessage.Contains("{1}"))
                {
                    // The second placeholder signals two values packed into one
                    // semicolon-separated string.
                    string[] infos = error.ParameterString.Split(';');
                    // "A;B;C" splits into three parts and so skips formatting, as does a string
                    // with no semicolon.
                    if (infos.Count() == 2)
                    {
                        errorMessage = string.Format(errorMessage, infos[0], infos[1]);
                    }
                }
                else
                {
                    errorMessage = string.Format(errorMessage, error.ParameterString);
                }
            }

            return errorMessage;
        }

        /// <summary>
        /// Plain lookup with no placeholder filling; in this file it is fed Last_COM_HResult values
        /// after a failed driver call.
        /// </summary>
        public string GetS7ADrvErrorMessage(int error)
        {
            string errorMessage = "";

            s7aDrvErrors.GetTextFromErrorId(error, ref errorMessage);

            return errorMessage;
        }

        /// <summary>
        /// Uses ObjectNameDictionary to learn the object's OwnType and ParentName, then walks the
        /// lists down to the object. A channel is found directly; for a device, ParentName is its
        /// channel; for a data block, ParentName is its device, and a second dictionary lookup on
        /// that device gives the channel. Any level that is missing leaves the result null. An
        /// empty name returns the driver object itself, and any exception is logged and the value
        /// found so far is returned.
        /// </summary>
        public CS7AObjectBase GetObjectByName_obsolete(string name)
        {
            CS7ADrv.CObjectNameEntry objectEntry;
            CS7AObjectBase requestedObject = null;
            CS7ADataBlock requestedDataBlock;
            CS7AChannel requestedChannel;
            CS7ADevice requestedDevice;
            
            try
            {
                if (s7aDrv.ObjectNameDictionary.TryGetValue(name, out objectEntry))
                {
                    if (objectEntry != null)
                    {
                        // Entries with another OwnType fall to default and leave the result null.
                        switch (objectEntry.OwnType)
                        {
                            case CS7ADrv.EObjectTypes_t.channel:
                                requestedChannel = s7aDrv.ChannelList.Find(delegate (CS7AChannel x) { return x.Name == name; });
                                if (requestedChannel != null)
                                {
                                    requestedObject = requestedChannel;
                                }
                                break;
                            case CS7ADrv.EObjectTypes_t.device:
                                // A device entry's ParentName holds the name of the channel that
                                // owns it.
                                requestedChannel = s7aDrv.ChannelList.Find(delegate (CS7AChannel x) { return x.Name == objectEntry.ParentName; });
                                if (requestedChannel != null)
                                {
                                    requestedDevice = requestedChannel.DeviceList.Find(delegate (CS7ADevice x) { return x.Name == name; });
                                    if (requestedDevice != null)
                                    {
                                        requestedObject = requestedDevice;
                                    }

                                }
                                break;
                            case CS7ADrv.EObjectTypes_t.datablock:
                                CS7ADrv.CObjectNameEntry deviceObjectEntry = null;

                                // Second lookup: the data block's parent is a device, and that
                                // device's own entry names the channel, so both are needed to
                                // reach the list.
                                s7aDrv.ObjectNameDictionary.TryGetValue(objectEntry.ParentName, out deviceObjectEntry);
                                if (deviceObjectEntry != null)
                                {
                                    requestedChannel = s7aDrv.ChannelList.Find(delegate (CS7AChannel x) { return x.Name == deviceObjectEntry.ParentName; });
                                    if (requestedChannel != null)
                                    {
                                        requestedDevice = requestedChannel.DeviceList.Find(delegate (CS7ADevice x) { return x.Name == objectEntry.ParentName; });
                                        if (requestedDevice != null)
                                        {
                                            // DataBlockList holds CICSDrvDataBlock items; the
                                            // as-cast turns an entry of another type into null,
                                            // which is treated as not found.
                                            requestedDataBlock = requestedDevice.DataBlockList.Find(delegate (CICSDrvDataBlock x) { return x.Name == name; }) as CS7ADataBlock;
                                            if (requestedDataBlock != null)
                                            {
                                                requestedObject = requestedDataBlock;
                                            }
                                        }
                                    }
                                }
                                break;
                            default:
                                break;

                        }
                    }
                }

                // Checked after the switch, so an empty name returns the driver even if the
                // dictionary held an entry for it.
                if (name == string.Empty)
                {
                    requestedObject = s7aDrv as CS7ADrv;
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }

            return requestedObject;
        }

        /// <summary>
        /// Asks the driver to rebuild its ChannelList; a failure is only logged, so callers cannot
        /// tell it happened.
        /// </summary>
        public void ReloadChannelList()
        {
            try
            {
                s7aDrv.GetChannelList();
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Returns the first channel in list order whose Name matches; null when none matches or on
        /// an exception.
        /// </summary>
        public CS7AChannel GetChannel(string name)
        {
            CS7AChannel channelObject = null;

            try
            {
                channelObject = s7aDrv.ChannelList.Find(delegate (CS7AChannel x) { return x.Name == name; });
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }

            return channelObject;
        }

        /// <summary>
        /// Renames the channel's entry in the driver's name dictionary. There is no try/catch here,
        /// so driver exceptions reach the caller.
        /// </summary>
        public void UpdateChannelNameInDictionary(string nameOld, string nameNew)
        {
            s7aDrv.UpdateObjectNameInDictionary(CS7ADrv.EObjectTypes_t.channel, nameOld, nameNew);
        }

        /// <summary>
        /// Resolves the ID and refreshes that channel's DeviceList. An ID that resolves to
        /// something other than a channel is ignored without a log entry.
        /// </summary>
        public void ReloadDeviceList(uint channelID)
        {
            CS7AChannel channelObject = null;

            try
            {
                channelObject = GetObjectByID(channelID) as CS7AChannel;
                if (channelObject != null)
                {
                    channelObject.GetDeviceList();
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }
        }

        /// <summary>
        /// Scoped to one channel, so devices with the same name under different channels are told
        /// apart; null if the channel or device is missing.
        /// </summary>
        public CS7ADevice GetDevice(string channelName, string deviceName)
        {
            CS7ADevice deviceObject = null;
            CS7AChannel channelObject;

            try
            {
                channelObject = s7aDrv.ChannelList.Find(delegate (CS7AChannel x) { return x.Name == channelName; });
                if (channelObject != null)
                {
                    deviceObject = channelObject.DeviceList.Find(delegate (CS7ADevice x) { return x.Name == deviceName; });
                }

            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }

            return deviceObject;
        }

        /// <summary>
        /// Searches every channel in list order and stops at the first device with the name, so a
        /// same-named device in a later channel is never returned.
        /// </summary>
        public CS7ADevice GetDevice(string deviceName)
        {
            CS7ADevice deviceObject = null;

            try
            {
                foreach (CS7AChannel channelObject in s7aDrv.ChannelList)
                {
                    deviceObject = channelObject.DeviceList.Find(delegate (CS7ADevice x) { return x.Name == deviceName; });
                    if (deviceObject != null)
                        break;
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }

            return deviceObject;
        }

        /// <summary>
        /// Same as the channel rename, for device entries; exceptions also reach the caller.
        /// </summary>
        public void UpdateDeviceNameInDictionary(string nameOld, string nameNew)
        {
            s7aDrv.UpdateObjectNameInDictionary(CS7ADrv.EObjectTypes_t.device, nameOld, nameNew);
        }

        /// <summary>
        /// Walks channel, then device, then data block by name; null when any level is missing or
        /// the block is not a CS7ADataBlock.
        /// </summary>
        public CS7ADataBlock GetDataBlock(string channelName, string deviceName, string dataBlockName)
        {
            CS7ADevice deviceObject = null;
            CS7ADataBlock dataBlockObject = null;
            CS7AChannel channelObject;

            try
            {
                channelObject = s7aDrv.ChannelList.Find(delegate (CS7AChannel x) { return x.Name == channelName; });
                if (channelObject != null)
                {
                    deviceObject = channelObject.DeviceList.Find(delegate (CS7ADevice x) { return x.Name == deviceName; });

                    if (deviceObject != null)
                    {
                        dataBlockObject = deviceObject.DataBlockList.Find(delegate (CICSDrvDataBlock x) { return x.Name == dataBlockName; }) as CS7ADataBlock;
                    }
                }

            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
            }

            return dataBlockObject;
        }

        /// <summary>
        /// Same as the channel rename, for data block entries.
        /// </summary>
        public void UpdateDataBlockNameInDictionary(string nameOld, string nameNew)
        {
            s7aDrv.UpdateObjectNameInDictionary(CS7ADrv.EObjectTypes_t.datablock, nameOld, nameNew);
        }

        /// <summary>
        /// Returns 0 when the driver call returns 0, otherwise the driver's last COM HRESULT, which
        /// can be passed to GetS7ADrvErrorMessage(int).
        /// </summary>
        public Int32 SymbolInformationFromTIAProject(int channelHandle, int operation)
        {
            Int32 result = 0;
            
            if( s7aDrv.SymbolInformationFromTIAProject(channelHandle, operation) != 0)
            {
                result = s7aDrv.Last_COM_HResult;
            }

            return result;
        }

        /// <summary>
        /// Same result convention as SymbolInformationFromTIAProject; the driver's second argument
        /// is always 0 here.
        /// </summary>
        public Int32 ApplySymbolFilter(int driverObjectHandle)
        {
            Int32 result = 0;

            if (s7aDrv.ApplySymbolFilter(driverObjectHandle, 0) != 0)
            {
                result = s7aDrv.Last_COM_HResult;
            }

            return result;
        }

        /// <summary>
        /// Name is what later lookups match on, for example in DeleteChannel, and Text is the tab
        /// caption, so both must change. If no document window has the old name, nothing happens.
        /// </summary>
        public void UpdateDockWindowNameAndTabStrip(string nameOld, string nameNew)
        {
            DockWindow dockWindow = dock.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == nameOld);

            if (dockWindow != null)
            {
                dockWindow.Name = nameNew;
                dockWindow.Text = nameNew;
            }
        }

        private void CloseAllDockWindows()
        {
            // Copied to an array first, because closing a window removes it from the collection
            // being iterated.
            DockWindow[] dockWindows = dock.DockWindows.DocumentWindows.ToArray();

            foreach (DockWindow dockWindow in dockWindows)
            {
                // The driver configuration window stays open; every other document window is
                // closed.
                if (dockWindow.Name == Userinterface.Properties.Strings.DockWindowNameDriverConfig)
                    continue;
                // Set before CloseWindow so the dock closes the window instead of using whatever
                // close action it had before, such as hiding it.
                dockWindow.CloseAction = DockWindowCloseAction.Close;
                dock.CloseWindow(dockWindow);
            }
        }


        //---------------------------------------------------------------------------------------
        public bool EditChannel(uint objectID)
        {
            bool retVal = true;

            try
            {

                CS7AObjectBase requestedObject = GetObjectByID(objectID);
                if (requestedObject != null)
                {
                    var treeChannelNode = treeViewObjects.Find(requestedObject.Name);

                    if (treeChannelNode != null)
                    {
                        treeViewObjects.SelectedNode = treeChannelNode;
                        TreeViewNode_EditSelected(treeViewObjects.SelectedNode, preview: false);
                    }
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                retVal = false;
            }
            return retVal;
        }
        //---------------------------------------------------------------------------------------
        public bool DeleteChannel(uint channelID)
        {
            bool retVal = true;
            DockWindow dockWindow = null;

            try
            {
                // A direct cast: an ID that resolves to a non-channel throws InvalidCastException,
                // which is caught, logged and yields false.
                CS7AChannel channelObject = (CS7AChannel)GetObjectByID(channelID);

                if (channelObject != null)
                {
                    foreach (CS7ADevice deviceObject in channelObject.DeviceList)
                    {
                        foreach (CS7ADataBlock dataBlockObject in deviceObject.DataBlockList)
                        {
                            // Windows are matched by name, so a data block whose editor is not
                            // open is skipped here.
                            dockWindow = dock.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == dataBlockObject.Name);
                            if (dockWindow != null)
                            {
                                dockWindow.Close();
                            }

                            s7aDrv.ObjectNameDictionary.Remove(dataBlockObject.Name);
                            s7aDrv.RemoveObjectFromIdDictionary(dataBlockObject.DrvObjectID, CS7ADrv.EObjectTypes_t.datablock);
                        }
                        // Cleared after the loop; clearing inside the foreach would invalidate its
                        // enumerator.
                        deviceObject.DataBlockList.Clear();// Datablock objects are directly removed in DLL

                        dockWindow = dock.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == deviceObject.Name);
                        if (dockWindow != null)
                        {
                            dockWindow.Close();
                        }

                        s7aDrv.ObjectNameDictionary.Remove(deviceObject.Name);
                        s7aDrv.RemoveObjectFromIdDictionary(deviceObject.DrvObjectID, CS7ADrv.EObjectTypes_t.device);
                    }
                    channelObject.DeviceList.Clear();// Device objects are directly removed in DLL

                    // Raised with the channel's own ID and zero for the other two values,
                    // announcing the removal before the driver has deleted it.
                    channelObject.OnObjectListChanged(CObjectListChangedEventArgs.EListChangedAction.Remove, channelObject.DrvObjectID, 0, 0);

                    // Nodes[0] is the root that holds every channel node; Remove by name deletes
                    // the channel's node and its subtree.
                    RadTreeNode commChannelNode = treeViewObjects.Nodes[0];
                    if (commChannelNode != null)
                    {
                        commChannelNode.Nodes.Remove(channelObject.Name);
                    }

                    dockWindow = dock.DockWindows.DocumentWindows.FirstOrDefault(X => X.Name == channelObject.Name);
                    if (dockWindow != null)
                    {
                        dockWindow.Close();
                    }

                    // The overall result follows the driver call alone.
                    retVal = DeleteChannelObjektInS7ADrv(channelObject);
                }
                else
                {
                    Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.ChannelObjInvalid_Error);
                    retVal = false;
                }

            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                retVal = false;
            }

            return retVal;
        }
        //------------------------------------------------------------------------------------------------------
        private bool DeleteChannelObjektInS7ADrv(CS7AChannel channelObject)
        {
            bool bRetVal = true;

            if (s7aDrv.RemoveChannel(channelObject))
            {
                s7aDrv.ObjectNameDictionary.Remove(channelObject.Name);
                s7aDrv.RemoveObjectFromIdDictionary(channelObject.DrvObjectID, CS7ADrv.EObjectTypes_t.channel);
                s7aDrv.ChannelList.Remove(channelObject);
            }
            else
            {
                string message = GetS7ADrvErrorMessage(s7aDrv.Last_COM_HResult);

                RadMessageBox.Show(this, message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                bRetVal = false;
            }
            return bRetVal;
        }
        //---------------------------------------------------------------------------------------
        public bool AddChannel(uint channelID)
        {
            bool retVal = true;
            bool addChannelResult = false;
            int relativeIndex = -1;
            RadTreeNodeCollection relativeIndexNodeList = null;

            try
            {

                CS7AObjectBase insertPosObject = GetObjectByID(channelID);
                if (insertPosObject != null)
                {
                    if (insertPosObject is CS7AChannel)
                    {
                        addChannelResult = s7aDrv.AddChannel((insertPosObject as CS7AChannel).CommWay, CS7AObjectBase.EAdd_Positions.below, 0);
                    }
                    else
                    {
                        addChannelResult = s7aDrv.AddChannel((CS7AChannel.ECommWay_t)(-1), CS7AObjectBase.EAdd_Positions.below, 0);
                    }
                }
                else
                {
                    addChannelResult = s7aDrv.AddChannel((CS7AChannel.ECommWay_t)(-1), CS7AObjectBase.EAdd_Positions.below, 0);
                }

                if (addChannelResult)
                {
                    // The target collection depends on the selection: none or level 0 means the
                    // root's children, level 1 means the selected node's siblings. Any deeper
                    // selection leaves it null, so the driver adds the channel but no node
                    // appears.
                    if (treeViewObjects.SelectedNode == null)
                    {
                        relativeIndexNodeList = treeViewObjects.Nodes[0].Nodes;
                    }
                    else if (treeViewObjects.SelectedNode.Level == 0)
                    {
                        relativeIndexNodeList = treeViewObjects.Nodes[0].Nodes;
                    }
                    else if (treeViewObjects.SelectedNode.Level == 1)
                    {
                        relativeIndexNodeList = treeViewObjects.SelectedNode.Parent.Nodes;
                    }

                    foreach (CS7AChannel channel in s7aDrv.ChannelList)
                    {
                        if (relativeIndexNodeList != null)
                        {
                            if (relativeIndexNodeList.Contains(channel.Name) == false)
                            {
                                RadTreeNode channelNode = new RadTreeNode(channel.Name);
                                channelNode.Tag = channel.DrvObjectID;

                                // Reads the channel's EnabledNum value from the driver.
                                channel.GetPropertyValue(() => channel.EnabledNum);
                                channelNode.Image = IconsFormMain.Channel_16x16;
                                channelNode.ContextMenu = ctMenuChannel;
                                // -1 means no existing channel came before the new one in the
                                // scan, so it is appended.
                                if (relativeIndex == -1)
                                {
                                    relativeIndexNodeList.Add(channelNode);
                                }
                                else
                                {
                                    relativeIndexNodeList.Insert(relativeIndex + 1, channelNode);
                                }

                                // Selecting the new node and opening its editor lets the user
                                // configure the new channel at once.
                                treeViewObjects.SelectedNode = channelNode;
                                TreeViewNode_EditSelected(treeViewObjects.SelectedNode, preview: false);

                                // Placeholder child with Tag -1, so the new channel node can be
                                // expanded before any device nodes exist.
                                RadTreeNode dummyNode = new RadTreeNode();
                                dummyNode.Text = "";
                                dummyNode.Tag = -1;
                                channelNode.Nodes.Add(dummyNode);
                            }
                            else
                            {
                                // Remembers where this existing channel sits so the next new one
                                // lands right after it.
                                relativeIndex = relativeIndexNodeList.IndexOf(channel.Name);
                            }
                        }
                    }
                }
                else
                {
                    string message = GetS7ADrvErrorMessage(s7aDrv.Last_COM_HResult);

                    RadMessageBox.Show(this, message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                    retVal = false;
                }

            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                retVal = false;
            }

            return retVal;
        }

        //---------------------------------------------------------------------------------------
        public bool InsertChannel(CS7AObjectBase.EAdd_Positions insertPos, uint insertPosChannelID)
        {
            bool retVal = true;
            int relativeIndex = -1;

            try
            {
                CS7AObjectBase insertPosObject = GetObjectByID(insertPosChannelID);

                if ((s7aDrv != null) && (insertPosObject != null))
                {
                    if (s7aDrv.AddChannel((CS7AChannel.ECommWay_t)(-1), insertPos, insertPosObject.Handle))
                    {
                        // The target's node is found by its Tag, which holds DrvObjectID. If no
                        // node matches, the Parent access throws and the exception is caught and
                        // logged.
                        RadTreeNodeCollection relativeIndexNodeList = GetTreeNodeByTag(treeViewObjects.Nodes, insertPosObject.DrvObjectID).Parent.Nodes;

                        foreach (CS7AChannel channel in s7aDrv.ChannelList)
                        {
                            if (relativeIndexNodeList.Contains(channel.Name) == false)
                            {
                                RadTreeNode channelNode = new RadTreeNode(channel.Name);
                                channelNode.Tag = channel.DrvObjectID;

                                channel.GetPropertyValue(() => channel.EnabledNum);
                                channelNode.Image = IconsFormMain.Channel_16x16;
                                channelNode.ContextMenu = ctMenuChannel;

                                // Always an Insert; when the new channel is the first in the list,
                                // relativeIndex is still -1 and it goes to index 0.
                                relativeIndexNodeList.Insert(relativeIndex + 1, channelNode);
                                treeViewObjects.SelectedNode = channelNode;
                                TreeViewNode_EditSelected(treeViewObjects.SelectedNode, preview: false);
                            }
                            else
                            {
                                // Tracks the position of the last existing channel seen so far.
                                relativeIndex = relativeIndexNodeList.IndexOf(channel.Name);
                            }
                        }
                    }
                    else
                    {
                        string message = GetS7ADrvErrorMessage(s7aDrv.Last_COM_HResult);
                        RadMessageBox.Show(this, message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        retVal = false;
                    }
                }
                else
                {
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                retVal = false;
            }

            return retVal;
        }
        //---------------------------------------------------------------------------------------
        public bool DuplicateChannel(uint channelID, bool withChilds)
        {
            int relativeIndex = -1;
            bool retVal = true;

            try
            {

                CS7AChannel channelObject = (CS7AChannel)GetObjectByID(channelID);

                if (channelObject != null)
                {
                    if (s7aDrv.DuplicateChannel(channelObject, withChilds))
                    {
                        // The new node goes into the same collection as the source channel's node.
                        RadTreeNodeCollection relativeIndexNodeList = GetTreeNodeByTag(treeViewObjects.Nodes, channelObject.DrvObjectID).Parent.Nodes;

                        foreach (CS7AChannel channel in s7aDrv.ChannelList)
                        {
                            if (relativeIndexNodeList.Contains(channel.Name) == false)
                            {
                                RadTreeNode channelNode = new RadTreeNode(channel.Name);
                                channelNode.Tag = channel.DrvObjectID;

                                channel.GetPropertyValue(() => channel.EnabledNum);
                                channelNode.Image = IconsFormMain.Channel_16x16;
                                channelNode.ContextMenu = ctMenuChannel;

                                if (relativeIndex == -1)
                                {
                                    relativeIndexNodeList.Add(channelNode);
                                }
                                else
                                {
                                    relativeIndexNodeList.Insert(relativeIndex + 1, channelNode);
                                }

                                // A placeholder child is added only when devices were copied and
                                // the copy has at least one, so an empty copy shows no expand
                                // arrow.
                                if (withChilds && (channel.DeviceCount > 0))
                                {
                                    RadTreeNode dummyNode = new RadTreeNode();
                                    dummyNode.Text = "";
                                    dummyNode.Tag = -1;
                                    channelNode.Nodes.Add(dummyNode);
                                }

                                treeViewObjects.SelectedNode = channelNode;
                                TreeViewNode_EditSelected(treeViewObjects.SelectedNode, preview: false);
                            }
                            else
                            {
                                // Existing channels set the insert position for any new channel
                                // that follows them in the list.
                                relativeIndex = relativeIndexNodeList.IndexOf(channel.Name);
                            }
                        }
                    }
                    else
                    {
                        string message = GetS7ADrvErrorMessage(s7aDrv.Last_COM_HResult);
                        RadMessageBox.Show(this, message, "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        retVal = false;
                    }
                }
                else
                {
                    Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.ChannelObjInvalid_Error);
                    retVal = false;
                }
            }
            catch (Exception ex)
            {
                Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), ex);
                retVal = false;
            }
            return retVal;
        }
    }
}
