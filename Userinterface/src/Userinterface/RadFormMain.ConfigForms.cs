/*
 * Links the driver's channels, devices and data blocks to the configuration pages that are
 * embedded in dock document windows, and finds driver objects by ID or name. For devices and data
 * blocks, a show method first looks for a dock window named after the object. If there is none, it
 * has a build method create a page whose type is chosen by the channel's communication way, embeds
 * the page, wires its events to this form and docks the window. If the window exists, it
 * re-initializes the page kept in the object's Tag, which is the state the build and show methods
 * share. Object lookup by ID works out parent IDs from the ID itself, and most methods log
 * exceptions and report them to the log viewer rather than rethrow.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;

using S7AClassLibrary;

namespace Userinterface
{
    public partial class RadFormMain : RadForm, IFormUpdate
    {
        #region Raised Object Events
        /// <summary>
        /// Reorders a tree node's children to follow the names carried by the event. The node's
        /// children are cleared and only the listed ones are added back, so a child whose name is
        /// missing from the list drops out of the tree, and a listed name with no matching child is
        /// skipped. Example: children A, B, C with names C, A give the order C, A, and B is
        /// removed.
        /// </summary>
        private void ChieldListOrderChanged(object sender, ChieldListOrderChangedEventArgs e)
        {
            String parentName = String.Empty;
            try
            {
                if (e.ParentName != String.Empty)
                {
                    parentName = e.ParentName;
                }
                else
                {
                    // An empty parent name means the first root node. If the tree has no nodes,
                    // the index throws and the catch block logs the exception.
                    parentName = this.treeViewObjects.Nodes[0].Name;
                }

                if (parentName != String.Empty)
                {
                    RadTreeNode parentNode = this.treeViewObjects.GetNodeByName(parentName);
                    if (parentNode != null)
                    {
                        this.treeViewObjects.BeginUpdate();

                        // The children are copied before Clear so that the same node objects, with
                        // their subtrees, can be added again instead of being recreated.
                        List<RadTreeNode> allChilds = parentNode.Nodes.ToList<RadTreeNode>();
                        parentNode.Nodes.Clear();

                        foreach (String childName in e.ChieldNames)
                        {
                            RadTreeNode childNode = allChilds.Find(x => x.Name == childName);
                            if (childNode != null)
                            {
                                parentNode.Nodes.Add(childNode);
                            }
                        }

                        this.treeViewObjects.EndUpdate();
                    }
                }  
            }
            catch (Exception ex)
            {
                this.errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ChieldListOrderChanged!\nSee Log File for detailed information");
            }
        }
        /// <summary>
        /// Enables the counter-reset ribbon button only while the active document's page has its
        /// statistics panel expanded. When no document is active, the button keeps its current
        /// state.
        /// </summary>
        private void StatisticsPanelDisplayStateChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.radDock1.DocumentManager.ActiveDocument != null)
                {
                    DockWindow activeDocWnd = this.radDock1.DocumentManager.ActiveDocument;
                    // This assumes the first control in each document window is a BaseCfgForm,
                    // which holds for the pages added by the show methods below. Any other control
                    // throws here, and the exception is logged.
                    BaseCfgForm BaseTabPageForm = (BaseCfgForm)activeDocWnd.Controls[0];
                    if (BaseTabPageForm != null)
                    {
                        this.ribbonActionButtonCounterReset.Enabled = BaseTabPageForm.StatisticsPanelIsExpanded;
                    }
                    else
                    {
                        this.ribbonActionButtonCounterReset.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                this.errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:StatisticsPanelDisplayStateChanged!\nSee Log File for detailed information");
            }
        }
        #endregion

        #region Treeview administration
        /// <summary>
        /// Chooses the channel page type from the channel's communication way. Ways with no page
        /// (the S5PC variants, CodeBlock_S5PLC, BOARD_S7, CommDLL, DoesNotSupport and unlisted
        /// values) leave the out value null and leave Tag unchanged. A page that is created is made
        /// borderless, docked to fill, initialized with the channel's driver ID, made a
        /// child-capable form and stored in the channel's Tag.
        /// </summary>
        private void BuildNewChannelForm(CS7AChannel channel, out FormChanCfg_Common newChannelCfgForm)
        {
            newChannelCfgForm = null;
            try
            {
                switch (channel.CommWay)
                {
                    case CS7AChannel.CommWay_t.none:
                        newChannelCfgForm = new FormChanCfg_Common(this, this.errorLogger);
                        break;
                    case CS7AChannel.CommWay_t.S5PC_16Bit:
                        break;
                    case CS7AChannel.CommWay_t.S5PC_32Bit:
                        break;
                    case CS7AChannel.CommWay_t.CodeBlock_S5PLC:
                        break;
                    case CS7AChannel.CommWay_t.MPI_PB_CIF:
                        newChannelCfgForm = new FormChanCfg_MPI_PB_CIF(this, this.errorLogger);
                        break;
                    case CS7AChannel.CommWay_t.TCP_S7:
                        newChannelCfgForm = new FormChanCfg_TCP_S7(this, this.errorLogger);
                        break;
                    case CS7AChannel.CommWay_t.BOARD_S7:
                        break;
                    case CS7AChannel.CommWay_t.PG_PC_Kommunikation:
                        newChannelCfgForm = new FormChanCfg_PG_PC(this, this.errorLogger);
                        break;
                    case CS7AChannel.CommWay_t.TCP_S5:
                        newChannelCfgForm = new FormChanCfg_TCP_S5(this, this.errorLogger);
                        break;
                    case CS7AChannel.CommWay_t.FMS:
                        newChannelCfgForm = new FormChanCfg_FMS(this, this.errorLogger);
                        break;
                    case CS7AChannel.CommWay_t.CommDLL:
                        break;
                    case CS7AChannel.CommWay_t.PB_DP:
                        newChannelCfgForm = new FormChanCfg_PB_DP(this, this.errorLogger);
                        break;
                    case CS7AChannel.CommWay_t.DoesNotSupport:
                        break;
                    case CS7AChannel.CommWay_t.TCP_TIA:
                        newChannelCfgForm = new FormChanCfg_TCP_TIA(this, this.errorLogger);
                        break;
                    case CS7AChannel.CommWay_t.TCP_S7_Alarm:
                        newChannelCfgForm = new FormChanCfg_TCP_S7_Alarm(this, this.errorLogger);
                        break;
                    case CS7AChannel.CommWay_t.SIMO:
                        newChannelCfgForm = new FormChanCfg_SIMO(this, this.errorLogger);
                        break;

                    default:
                        break;
                }

                if (newChannelCfgForm != null)
                {
                    newChannelCfgForm.FormBorderStyle = FormBorderStyle.None;
                    newChannelCfgForm.Dock = DockStyle.Fill;
                    newChannelCfgForm.Initialize(channel.DrvObjectID);
                    // A Form must not be top-level before it can be placed inside another control,
                    // such as a dock window.
                    newChannelCfgForm.TopLevel = false;

                    // The page is kept on the object so a later call can reuse it instead of
                    // building it again.
                    channel.Tag = newChannelCfgForm;
                }
            }
            catch (Exception ex)
            {
                this.errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:BuildNewChannelForm!\nSee Log File for detailed information");
            }
        }
        /// <summary>
        /// Chooses the device page type from the communication way of the device's channel, then
        /// prepares and stores the page the same way channel pages are handled. A way with no case
        /// leaves the page null, so the setup lines throw, the exception is logged, and the out
        /// value stays null.
        /// </summary>
        private void BuildNewDeviceForm(RadTreeNode node, CS7ADevice device, out  FormDevCfg_Common newDeviceCfgForm)
        {
            newDeviceCfgForm = null;

            try
            {
                switch (device.Channel.CommWay)
                {
                    case  CS7AChannel.CommWay_t.MPI_PB_CIF:
                        newDeviceCfgForm = new FormDevCfg_MPI_PB_CIF(this, this.errorLogger, node);
                        break;

                    case CS7AChannel.CommWay_t.TCP_S7:
                        if (device.Channel != null)
                        {
                            // For TCP_S7 the page also depends on the channel's connection type:
                            // RouteByNetLen gets the routed page and every other type gets the
                            // plain S7 TCP page. The channel must be a CS7AChannel_TCP_S7;
                            // otherwise the cast yields null and the property read throws into the
                            // catch block.
                            CS7AChannel_TCP_S7.ConnTypeTCPNum_t connType = (device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum;
                            if (connType == CS7AChannel_TCP_S7.ConnTypeTCPNum_t.RouteByNetLen)
                            {
                                newDeviceCfgForm = new FormDevCfg_S7_TCP_Routed(this, this.errorLogger, node);
                            }
                            else
                            {
                                newDeviceCfgForm = new FormDevCfg_S7_TCP(this, this.errorLogger, node);
                            }
                        }
                        break;
                    case CS7AChannel.CommWay_t.TCP_S7_Alarm:
                        newDeviceCfgForm = new FormDevCfg_S7_TCP_Alarm(this, this.errorLogger, node);
                        break;
                    case CS7AChannel.CommWay_t.TCP_TIA:
                        newDeviceCfgForm = new FormDevCfg_TCP_TIA(this, this.errorLogger, node);
                        break;
                    case CS7AChannel.CommWay_t.PG_PC_Kommunikation:
                        newDeviceCfgForm = new FormDevCfg_PG_PC(this, this.errorLogger, node);
                        break;
                    case CS7AChannel.CommWay_t.TCP_S5:
                        newDeviceCfgForm = new FormDevCfg_S5_TCP(this, this.errorLogger, node);
                        break;
                    case CS7AChannel.CommWay_t.FMS:
                        newDeviceCfgForm = new FormDevCfg_FMS(this, this.errorLogger, node);
                        break;
                    case CS7AChannel.CommWay_t.PB_DP:
                        newDeviceCfgForm = new FormDevCfg_PB_DP(this, this.errorLogger, node);
                        break;
                    case CS7AChannel.CommWay_t.SIMO:
                        newDeviceCfgForm = new FormDevCfg_SIMO(this, this.errorLogger, node);
                        break;
                }

                newDeviceCfgForm.FormBorderStyle = FormBorderStyle.None;
                newDeviceCfgForm.Dock = DockStyle.Fill;
                // Device pages are initialized with the driver ID and a null second argument. The
                // reload handler depends on this call happening here, because it does not
                // initialize the page itself.
                newDeviceCfgForm.Initialize(device.DrvObjectID, null);
                newDeviceCfgForm.TopLevel = false;

                // This replaces any earlier page held by the device. The reload handler relies on
                // this when it swaps in a rebuilt page.
                device.Tag = newDeviceCfgForm;
            }
            catch (Exception ex)
            {
                this.errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:BuildNewDeviceForm!\nSee Log File for detailed information");
            }
        }
        /// <summary>
        /// Opens or re-shows a device's page. Dock windows are matched by the device name, so that
        /// name is the link between a device and its open window. A new window is created hidden,
        /// filled with a freshly built page, wired for events, docked with the device icon and then
        /// shown. An existing window has the page in the device's Tag re-initialized from the
        /// driver so it shows current data, and is then brought to the front.
        /// </summary>
        private void ShowDeviceConfigPropsAndDataBlockGridView(RadTreeNode node, CS7ADevice device)
        {
            try
            {
                DockWindow existingDockWindow = null;
                foreach (DockWindow dWin in this.radDock1.DockWindows)
                {
                    if (dWin.Name == device.Name)
                    {
                        existingDockWindow = dWin;
                        break;
                    }
                }

                if (existingDockWindow == null)
                {
                    DocumentWindow docWin = new DocumentWindow();
                    // The window stays hidden while it is populated, so it does not appear empty
                    // before the page is added.
                    docWin.Hide();

                    docWin.Name = device.Name;
                    docWin.Text = device.Name;
                    FormDevCfg_Common devCfgForm;
                    BuildNewDeviceForm(node, device, out devCfgForm);
 
                    docWin.Controls.Add(devCfgForm);
                    devCfgForm.Visible = true;

                    // These subscriptions send page notifications to this form: name and
                    // enable-state changes, child reordering (which updates the tree), requests to
                    // rebuild the page, and statistics panel toggles (which update the ribbon
                    // button). The reload handler attaches the same set to a rebuilt page.
                    devCfgForm.ObjectNameChanged += Object_NameChanged;
                    devCfgForm.ObjectEnableStateChanged += Object_EnableStateChanged;
                    devCfgForm.ChieldListOrderChanged += ChieldListOrderChanged;
                    devCfgForm.ReloadDockWindow += this.DeviceCfgForm_ReloadDockWindow;
                    devCfgForm.StatisticPanelDisplayStateChanged += this.StatisticsPanelDisplayStateChanged;

                    this.radDock1.AddDocument(docWin);
                    // The tab icon comes from the tree's 16x16 image list: index 2 for device
                    // pages and index 3 for data block pages.
                    docWin.TabStripItem.Image = this.imageListTreeView_16_16.Images[2];
                    docWin.Show();
                    docWin.BringToFront();
                }
                else
                {
                    // The existing window's page is found through the device's Tag, not through
                    // the window's controls. After a rebuild, Tag points at the new page.
                    FormDevCfg_Common devCfgForm = device.Tag as FormDevCfg_Common;
                    if (devCfgForm != null)
                    {
                        devCfgForm.Initialize(device.DrvObjectID, null);
                    }

                    existingDockWindow.Show();
                    existingDockWindow.BringToFront();
                }
            }
            catch (Exception ex)
            {
                this.errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ShowDeviceConfigPropsAndDataBlockGridView!\nSee Log File for detailed information");
            }
        }
        /// <summary>
        /// Swaps a device's page for a newly built one inside the same dock window. The page type
        /// is chosen again by BuildNewDeviceForm, so a changed channel connection type can lead to
        /// a different page. The inner try absorbs lookup failures (unknown ID, no window with the
        /// device's name, or a sender that is not a device page). Those leave a variable null, and
        /// the method then does nothing.
        /// </summary>
        private void DeviceCfgForm_ReloadDockWindow(object sender, ReloadDockWindowEventArgs e)
        {
            DockWindow existingDockWindow = null;
            FormDevCfg_Common devCfgForm = null;
            CS7ADevice device = null;
            RadTreeNode node = null;

            try
            {
                try
                {
                    device = this.GetObjectByID(e.ObjectID) as CS7ADevice;
                    // The dock window is found by the device's name, the same key used when the
                    // window was created.
                    existingDockWindow = this.radDock1.DockWindows[device.Name];
                    devCfgForm = e.Form as FormDevCfg_Common;
                }
                catch (Exception)
                {}

                if ((device != null) && (existingDockWindow != null) && (devCfgForm != null))
                {
                    // The old page is closed and removed before the new one is built, so the
                    // window holds only a single page.
                    devCfgForm.Close();
                    existingDockWindow.Controls.Remove(devCfgForm);

                    // Tree nodes carry object names, so the device name finds the node the new
                    // page is bound to.
                    node = this.treeViewObjects.GetNodeByName(device.Name);
                    // The build call also initializes the new page and stores it in the device's
                    // Tag, so no separate Initialize call is needed here.
                    this.BuildNewDeviceForm(node, device, out  devCfgForm);

                    existingDockWindow.Controls.Add(devCfgForm);
                    devCfgForm.Visible = true;

                    // The same set of events attached when the window is first opened is
                    // attached to the rebuilt page.
                    devCfgForm.ObjectNameChanged += this.Object_NameChanged;
                    devCfgForm.ObjectEnableStateChanged += Object_EnableStateChanged;
                    devCfgForm.ChieldListOrderChanged += ChieldListOrderChanged;
                    devCfgForm.ReloadDockWindow += this.DeviceCfgForm_ReloadDockWindow;
                    devCfgForm.StatisticPanelDisplayStateChanged += this.StatisticsPanelDisplayStateChanged;
                }
            }
            catch (Exception ex)
            {
                this.errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:DeviceCfgForm_ReloadDockWindow!\nSee Log File for detailed information");
            }
        }
        /// <summary>
        /// Chooses the data block page type from the communication way of the data block's device's
        /// channel. The six classic PLC ways share the physical-block page, while TIA, alarm and
        /// SIMO each have their own page. Any other way leaves the page null, so the setup lines
        /// throw and the exception is logged. Unlike the channel and device builders, this one does
        /// not initialize the page; ShowDataBlockConfigProps does that after docking.
        /// </summary>
        private void BuildNewDataBlockForm(RadTreeNode node, CS7ADataBlock dataBlock, out FormDataBlockCfg_Common newDataBlockCfgForm)
        {
            newDataBlockCfgForm = null;

            try
            {
                switch (dataBlock.Device.Channel.CommWay)
                {
                    case CS7AChannel.CommWay_t.MPI_PB_CIF:
                    case CS7AChannel.CommWay_t.TCP_S7:
                    case CS7AChannel.CommWay_t.PG_PC_Kommunikation:
                    case CS7AChannel.CommWay_t.TCP_S5:
                    case CS7AChannel.CommWay_t.FMS:
                    case CS7AChannel.CommWay_t.PB_DP:
                        newDataBlockCfgForm = new FormDataBlockCfg_Phys(this, this.errorLogger, node);
                        break;
                    case CS7AChannel.CommWay_t.TCP_TIA:
                        newDataBlockCfgForm = new FormDataBlockCfg_TIA(this, this.errorLogger, node);
                        break;
                    case CS7AChannel.CommWay_t.TCP_S7_Alarm:
                        newDataBlockCfgForm = new FormDataBlockCfg_Alarm(this, this.errorLogger, node);
                        break;
                    case CS7AChannel.CommWay_t.SIMO:
                        newDataBlockCfgForm = new FormDataBlockCfg_SIMO(this, this.errorLogger, node);
                        break;
                }

                newDataBlockCfgForm.FormBorderStyle = FormBorderStyle.None;
                newDataBlockCfgForm.Dock = DockStyle.Fill;
                newDataBlockCfgForm.TopLevel = false;

                dataBlock.Tag = newDataBlockCfgForm;
            }
            catch (Exception ex)
            {
                this.errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:BuildNewDataBlockForm!\nSee Log File for detailed information");
            }
        }
        /// <summary>
        /// Follows the same open-or-reshow pattern as the device page, keyed by the data block's
        /// name and using image index 3. Only name, enable-state and statistics events are wired,
        /// because data block pages are given no child-order or reload handlers.
        /// </summary>
        private void ShowDataBlockConfigProps(RadTreeNode node, CS7ADataBlock dataBlock)
        {
            DockWindow existingDockWindow = null;

            try
            {
                foreach (DockWindow dWin in this.radDock1.DockWindows)
                {
                    if (dWin.Name == dataBlock.Name)
                    {
                        existingDockWindow = dWin;
                        break;
                    }
                }

                if (existingDockWindow == null)
                {
                    DocumentWindow docWin = new DocumentWindow();
                    docWin.Hide();

                    docWin.Name = dataBlock.Name;
                    docWin.Text = dataBlock.Name;
                    FormDataBlockCfg_Common dbCfgForm;
                    BuildNewDataBlockForm(node, dataBlock, out dbCfgForm);

                    docWin.Controls.Add(dbCfgForm);
                    dbCfgForm.Visible = true;

                    dbCfgForm.ObjectNameChanged += Object_NameChanged;
                    dbCfgForm.ObjectEnableStateChanged += Object_EnableStateChanged;
                    dbCfgForm.StatisticPanelDisplayStateChanged += this.StatisticsPanelDisplayStateChanged;

                    this.radDock1.AddDocument(docWin);
                    docWin.TabStripItem.Image = this.imageListTreeView_16_16.Images[3];

                    // The page is initialized after the window is added to the dock and before it
                    // is shown.
                    dbCfgForm.Initialize(dataBlock.DrvObjectID);

                    docWin.Show();
                    docWin.BringToFront();
                }
                else
                {
                    // Re-initializing the stored page makes a reopened window show the driver's
                    // current data for the block.
                    FormDataBlockCfg_Common dbCfgForm = dataBlock.Tag as FormDataBlockCfg_Common;
                    if (dbCfgForm != null)
                    {
                        dbCfgForm.Initialize(dataBlock.DrvObjectID);
                    }

                    existingDockWindow.Show();
                    existingDockWindow.BringToFront();
                }
            }
            catch (Exception ex)
            {
                this.errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ShowDataBlockConfigProps!\nSee Log File for detailed information");
            }
        }
        #endregion

        /// <summary>
        /// Finds an object by name through the driver's name dictionary, whose entry gives the
        /// object's type and its parent's name, and then searches the object lists. A name not in
        /// the dictionary, or one whose lists do not contain it, returns null.
        /// </summary>
        public CS7AObjectBase GetObjectByName_obsolete(String name)
        {
            CS7AObjectBase obj = null;
            try
            {
                CS7ADrv.ObjectNameEntry objectEntry;
                if (this.s7aDrv.ObjectNameDictionary.TryGetValue(name, out objectEntry) && ((objectEntry) != null))
                {
                    switch (objectEntry.ownType)
                    {
                        case CS7ADrv.ObjectTypes_t.CHANNEL_:
                            CS7AChannel channelObject = this.s7aDrv.ChannelList.Find(x => x.Name == name);
                            if (channelObject != null)
                            {
                                obj = channelObject;
                            }
                            break;
                        case CS7ADrv.ObjectTypes_t.DEVICE_:
                            CS7AChannel channel = this.s7aDrv.ChannelList.Find(x => x.Name == objectEntry.parentName);
                            if (channel != null)
                            {
                                CS7ADevice device = channel.DeviceList.Find(x => x.Name == name);
                                if (device != null)
                                {
                                    obj = device;
                                }
                            }
                            break;
                        case CS7ADrv.ObjectTypes_t.DATABLOCK_:
                            // For a data block, the entry's parent is the device. The device's own
                            // entry then gives the channel's name, so two dictionary lookups are
                            // needed before the lists can be searched.
                            CS7ADrv.ObjectNameEntry deviceObjectEntry = null;
                            this.s7aDrv.ObjectNameDictionary.TryGetValue(objectEntry.parentName, out deviceObjectEntry);
                            if (deviceObjectEntry != null)
                            {
                                channel = this.s7aDrv.ChannelList.Find(x => x.Name == deviceObjectEntry.parentName);
                                if (channel != null)
                                {
                                    CS7ADevice device = channel.DeviceList.Find(x => x.Name == objectEntry.parentName);
                                    if (device != null)
                                    {
                                        CS7ADataBlock dataBlock = device.DataBlockList.Find(x => x.Name == name);
                                        if (dataBlock != null)
                                        {
                                            obj = dataBlock;
                                        }
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }

                // This runs after the dictionary search, so an empty name always returns the
                // driver object itself.
                if (name == String.Empty)
                {
                    obj = this.s7aDrv;
                }
            }
            catch (Exception ex)
            {
                this.errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:GetObjectByName!\nSee Log File for detailed information");
            }

            return obj;
        }
        /// <summary>
        /// Finds an object by numeric ID. The ID dictionary gives the object's type, and parent IDs
        /// are worked out from the ID itself. An ID that is not in the dictionary, or one whose
        /// parent is missing from the lists, returns null. ID 0 returns the driver object.
        /// </summary>
        public CS7AObjectBase GetObjectByID(uint objectId)
        {
            CS7AObjectBase obj = null;
            try
            {
                CS7ADrv.ObjectIdEntry objectEntry;
                if (this.s7aDrv.ObjectIdDictionary.TryGetValue(objectId, out objectEntry) && (objectEntry != null))
                {
                    switch (objectEntry.ownType)
                    {
                        case CS7ADrv.ObjectTypes_t.CHANNEL_:
                            CS7AChannel channelObject = this.s7aDrv.ChannelList.Find(x => x.DrvObjectID == objectId);
                            if (channelObject != null)
                            {
                                obj = channelObject;
                            }
                            break;
                        case CS7ADrv.ObjectTypes_t.DEVICE_:
                            // Integer division drops the digits below one million to give the
                            // owning channel's ID. Example: device 3020000 gives channel 3000000.
                            uint channelID = (objectId / 1000000) * 1000000;
                            CS7AChannel channel = this.s7aDrv.ChannelList.Find(x => x.DrvObjectID == channelID);
                            if (channel != null)
                            {
                                CS7ADevice device = channel.DeviceList.Find(x => x.DrvObjectID == objectId);
                                if (device != null)
                                {
                                    obj = device;
                                }
                            }
                            break;
                        case CS7ADrv.ObjectTypes_t.DATABLOCK_:
                            channelID = (objectId / 1000000) * 1000000;
                            // A data block's device ID drops the digits below ten thousand.
                            // Example: block 3020015 gives device 3020000 and channel 3000000.
                            uint deviceID = (objectId / 10000) * 10000;
                            channel = this.s7aDrv.ChannelList.Find(x => x.DrvObjectID == channelID);
                            if (channel != null)
                            {
                                CS7ADevice device = channel.DeviceList.Find(x => x.DrvObjectID == deviceID);
                                if (device != null)
                                {
                                    CS7ADataBlock dataBlock = device.DataBlockList.Find(x => x.DrvObjectID == objectId);
                                    if (dataBlock != null)
                                    {
                                        obj = dataBlock;
                                    }
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }

                // This runs after the dictionary search, so ID 0 always resolves to the driver
                // object.
                if (objectId == 0)
                {
                    obj = this.s7aDrv;
                }
            }
            catch (Exception ex)
            {
                this.errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:GetObjectByID!\nSee Log File for detailed information");
            }

            return obj;
        }

        /// <summary>
        /// Asks the driver to refresh its channel list. A failure is logged, and the list is left
        /// as the driver holds it.
        /// </summary>
        public void ReloadChannelList()
        {
            try
            {
                this.s7aDrv.GetChannelList();
            }
            catch (Exception ex)
            {
                this.errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ReloadChannelList!\nSee Log File for detailed information");
            }
        }

        /// <summary>
        /// Returns the first channel whose name matches exactly, or null when none matches.
        /// </summary>
        public CS7AChannel GetChannel(String name) {
            CS7AChannel obj = null;
            try
            {
                obj = this.s7aDrv.ChannelList.Find(x => x.Name == name);
            }
            catch (Exception ex)
            {
                this.errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:GetChannel!\nSee Log File for detailed information");
            }
            return obj;
        }

        /// <summary>
        /// This method has no try/catch of its own, so an exception from the driver reaches the
        /// caller instead of the log viewer.
        /// </summary>
        public  void UpdateChannelNameInDictionary(String nameOld, String nameNew)
        {
            this.s7aDrv.UpdateObjectNameInDictionary(CS7ADrv.ObjectTypes_t.CHANNEL_, nameOld, nameNew);
        }

        /// <summary>
        /// The channel is resolved by ID. An ID that belongs to a device or data block fails the
        /// channel cast, and nothing is reloaded.
        /// </summary>
        public void ReloadDeviceList(uint channelID)
        {
            CS7AChannel channel = null;
            try
            {
                channel = this.GetObjectByID(channelID) as CS7AChannel;
                if (channel != null)
                {
                    channel.GetDeviceList();
                }
            }
            catch (Exception ex)
            {
                this.errorLogger.LogException(ex);
                Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ReloadDeviceList!\nSee Log File for detailed information");
            }
        }
    }
}
