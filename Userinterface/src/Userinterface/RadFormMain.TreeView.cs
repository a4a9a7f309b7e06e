/*
 * Keeps the main form's object tree (root, channels, devices, data blocks) in step with the
 * driver's object hierarchy and opens the matching configuration documents in the dock. Each
 * node's Tag carries a driver object ID that GetObjectByID resolves when nodes are formatted or
 * re-sorted. Channel and device nodes get a blank placeholder child so they show an expander; the
 * device and data block loaders clear a node's children and fill them from freshly fetched lists.
 * Drag and drop runs in order: ItemDrag stores the dragged node in treeViewDragNode,
 * PreviewDragOver uses it to allow sibling drops only, and DragEnded sends the resulting sibling
 * order, by name, to the driver. Configuration forms raise rename, enable-state and reload events,
 * which the handlers here map back onto tree nodes or answer by rebuilding a channel form inside
 * its dock window.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

using S7AClassLibrary;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using System.IO;

#endregion

namespace Userinterface 
{
  public partial class RadFormMain : Telerik.WinControls.UI.RadForm, IFormUpdate
  {
    #region Private methods

    /// <summary>
    /// Change font/colour of treenode for disabled objects. 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void treeViewObjects_NodeFormatting(object sender, TreeNodeFormattingEventArgs e)
    {
      CS7ADevice selectedDevice;
      CS7ADataBlock selectedDataBlock;
      try
      {
        // Every node's Tag holds a driver object ID; the root uses 0 and the placeholder children
        // use -1, and Convert.ToUInt32 throws on -1, so placeholder rows are skipped here.
        if (e.Node.Tag is int && (int)e.Node.Tag == -1)
        {
          return;
        }
        // If the ID resolves to null, or to an object that is not a channel, device or data block,
        // the node's current formatting is left as it is.
        CS7AObjectBase drvObject = GetObjectByID(Convert.ToUInt32(e.Node.Tag));
        if (drvObject != null)
        {
          if (drvObject is CS7AChannel)
          {
            CS7AChannel selectedChannel = drvObject as CS7AChannel;
            if (selectedChannel != null)
            {
              // An EnabledNum of exactly 1 counts as enabled; any other value draws the node grey.
              // For channels the value is not re-read here, so it is the one fetched when the
              // channel list was loaded.
              if (selectedChannel.EnabledNum == 1)
              {
                // Tree node elements are reused for other nodes while the tree scrolls or
                // refreshes, so an enabled node must clear a grey ForeColor left behind by a
                // disabled node. The font is set in both branches for the same reason.
                e.NodeElement.ContentElement.ResetValue(LightVisualElement.ForeColorProperty, ValueResetFlags.Local);
                Font font = e.NodeElement.ContentElement.Font;
                e.NodeElement.ContentElement.Font = new Font(font.FontFamily, 10, FontStyle.Regular);
              }
              else
              {
                e.NodeElement.ContentElement.ForeColor = Color.DarkGray;
                Font font = e.NodeElement.ContentElement.Font;
                e.NodeElement.ContentElement.Font = new Font(font.FontFamily, 10, FontStyle.Regular);
              }
            }
          }
          else if (drvObject is CS7ADevice)
          {
            selectedDevice = drvObject as CS7ADevice;
            if (selectedDevice != null)
            {
              // Unlike channels, devices and data blocks call GetPropertyValue for EnabledNum on
              // every formatting pass before the value is tested.
              selectedDevice.GetPropertyValue(() => selectedDevice.EnabledNum);
              if (selectedDevice.EnabledNum == 1)
              {
                e.NodeElement.ContentElement.ResetValue(LightVisualElement.ForeColorProperty, ValueResetFlags.Local);
                Font font = e.NodeElement.ContentElement.Font;
                e.NodeElement.ContentElement.Font = new Font(font.FontFamily, 10, FontStyle.Regular);
              }
              else
              {
                e.NodeElement.ContentElement.ForeColor = Color.DarkGray;
                Font font = e.NodeElement.ContentElement.Font;
                e.NodeElement.ContentElement.Font = new Font(font.FontFamily, 10, FontStyle.Regular);
              }
            }
          }
          else if (drvObject is CS7ADataBlock)
          {
            selectedDataBlock = drvObject as CS7ADataBlock;
            if (selectedDataBlock != null)
            {
              selectedDataBlock.GetPropertyValue(() => selectedDataBlock.EnabledNum);
              if (selectedDataBlock.EnabledNum == 1)
              {
                e.NodeElement.ContentElement.ResetValue(LightVisualElement.ForeColorProperty, ValueResetFlags.Local);
                Font font = e.NodeElement.ContentElement.Font;
                // Data block nodes use a 9 pt font, while channel and device nodes use 10 pt.
                e.NodeElement.ContentElement.Font = new Font(font.FontFamily, 9, FontStyle.Regular);
              }
              else
              {
                e.NodeElement.ContentElement.ForeColor = Color.DarkGray;
                Font font = e.NodeElement.ContentElement.Font;
                e.NodeElement.ContentElement.Font = new Font(font.FontFamily, 9, FontStyle.Regular);
              }
            }
          }
        }
      }
      catch (Exception exc)
      {
        // Formatting runs for each visible node on each repaint, so a failure here can produce
        // many log entries.
        errorLogger.LogException(exc, string.Empty);
        Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:treeViewObjects_NodeFormatting!\nSee Log File for detailed information");
      }
    }

    private void TreeViewDragDropService_PreviewDragOver(object sender, RadDragOverEventArgs e)
    {
      // Restrict the drop within the same node level only (sibling level). 
      try
      {
        // The drop is refused by default. It is allowed only when the hit node's parent already
        // holds the dragged node, which means the two nodes are siblings. Example: a device under
        // channel A dropped onto a device under channel B is refused, because B's children do not
        // include it. Dropping a device onto a channel is also refused. Nodes without a parent,
        // such as the root, are never drop targets.
        e.CanDrop = false;
        TreeNodeElement hitNode = e.HitTarget as TreeNodeElement;
        if (hitNode != null && hitNode.Data.Parent != null && hitNode.Data.Parent.Nodes.Contains(treeViewDragNode))
        {
          e.CanDrop = true;
        }
      }
      catch (Exception exc)
      {
        errorLogger.LogException(exc, string.Empty);
        Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:TreeViewDragDropService_PreviewDragOver!\nSee Log File for detailed information");
      }
    }

    private void treeViewObjects_ItemDrag(object sender, RadTreeViewEventArgs e)
    {
      //Store the dragged node.           
      treeViewDragNode = e.Node;
    }

    private void treeViewObjects_DragEnded(object sender, RadTreeViewDragEventArgs e)
    {
      try
      {
        string errorString;
        RadTreeNode targetNode = e.TargetNode;

        // Sort channels
        if (targetNode.Level == 1 && treeViewDragNode.Level == 1)
        {
          Write2LogViewer(LOG_ENTRY_TYPES.debug1, "Channel List has to be re-sorted!");
          // The new order is sent as node texts, read from the target's parent in the order they
          // now appear, so names identify the objects. Example: with channels A, B and C shown as
          // C, A, B after the drop, the array is {"C","A","B"}.
          string[] channelNameList = new string[targetNode.Parent.Nodes.Count];
          int count = 0;
          foreach (RadTreeNode node in targetNode.Parent.Nodes)
          {
            channelNameList[count++] = node.Text;
          }
          // When the driver returns false the request was refused, so the user is told with a
          // message box as well as the log.
          if (!s7aDrv.SortChannels(channelNameList))
          {
            errorString = "Sort request was rejected by Background Server!";
            Write2LogViewer(LOG_ENTRY_TYPES.error, errorString);
            RadMessageBox.Show(this, errorString, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
          }
        }
        // Sort devices
        else if (targetNode.Level == 2 && treeViewDragNode.Level == 2)
        {
          // The parent node's Tag is resolved to its owning channel. If that ID maps to a
          // different object type, the cast throws and the outer catch logs the exception.
          CS7AChannel channel = (CS7AChannel)GetObjectByID(Convert.ToUInt32(targetNode.Parent.Tag));
          if (channel != null)
          {
            Write2LogViewer(LOG_ENTRY_TYPES.debug1, "Device List has to be re-sorted!");
            string[] deviceNameList = new string[targetNode.Parent.Nodes.Count];
            int count = 0;
            foreach (RadTreeNode node in targetNode.Parent.Nodes)
            {
              deviceNameList[count++] = node.Text;
            }
            if (!channel.SortDevices(deviceNameList))
            {
              errorString = "Sort request was rejected by Background Server!";
              Write2LogViewer(LOG_ENTRY_TYPES.error, errorString);
              RadMessageBox.Show(this, errorString, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
          }
          else
          {
            errorString = "Parent Channel not found!";
            Write2LogViewer(LOG_ENTRY_TYPES.error, errorString);
            RadMessageBox.Show(this, errorString, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
          }
        }
        // Sort data blocks
        else if (targetNode.Level == 3 && treeViewDragNode.Level == 3)
        {
          // The same pattern applies one level lower: the owning device receives the ordered names
          // of its data blocks.
          CS7ADevice device = (CS7ADevice)GetObjectByID(Convert.ToUInt32(targetNode.Parent.Tag));
          if (device != null)
          {
            Write2LogViewer(LOG_ENTRY_TYPES.debug1, "Data Block List has to be re-sorted!");
            string[] dataBlockNameList = new string[targetNode.Parent.Nodes.Count];
            int count = 0;
            foreach (RadTreeNode node in targetNode.Parent.Nodes)
            {
              dataBlockNameList[count++] = node.Text;
            }
            if (!device.SortDataBlocks(dataBlockNameList))
            {
              errorString = "Sort request was rejected by Background Server!";
              Write2LogViewer(LOG_ENTRY_TYPES.error, errorString);
              RadMessageBox.Show(this, errorString, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
          }
          else
          {
            errorString = "Parent Device not found!";
            Write2LogViewer(LOG_ENTRY_TYPES.error, errorString);
            RadMessageBox.Show(this, errorString, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
          }
        }
        // Unknown Node Level to sort
        else
        {
          // This is reached for root-level drags and for mixed-level drags.
          RadMessageBox.Show("Drag/Drop function on this level not yet implemented!", "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }
      }
      catch (Exception exc)
      {
        errorLogger.LogException(exc, string.Empty);
        Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:treeViewObjects_DragEnded!\nSee Log File for detailed information");
      }
    }

    private void ShowDrvConfigDialog(CS7ADrv drvObject)
    {
      try
      {
        // A single driver configuration form is created lazily. It is rebuilt only when it does
        // not exist yet or has been disposed. Event handlers are attached only at creation, so
        // repeated calls never subscribe twice.
        if (formDrvConfig == null || formDrvConfig.IsDisposed)
        {
          formDrvConfig = new FormDrvConfig(this, errorLogger);
          formDrvConfig.FormBorderStyle = FormBorderStyle.None;
          formDrvConfig.Dock = DockStyle.Fill;
          // A Form must have TopLevel set to false before it can be added as a child control of
          // the dock window.
          formDrvConfig.TopLevel = false;
          DockWindowDrvConfig.Controls.Add(formDrvConfig);
          formDrvConfig.ObjectNameChanged += new BaseCfgForm.ObjectNameChangedEventHandler(Object_NameChanged);
          formDrvConfig.ObjectEnableStateChanged += new BaseCfgForm.ObjectEnableStateChangedEventHandler(Object_EnableStateChanged);
          formDrvConfig.ChieldListOrderChanged += new BaseCfgForm.ChieldListOrderChangedEventHandler(ChieldListOrderChanged);
          formDrvConfig.StatisticPanelDisplayStateChanged += new BaseCfgForm.StatisticPanelDisplayStateChangedEventHandler(StatisticsPanelDisplayStateChanged);
          formDrvConfig.ReloadDockWindow += new BaseCfgForm.ReloadDockWindowEventHandler(ChannelCfgForm_ReloadDockWindow);

          radDock1.AddDocument(DockWindowDrvConfig);
          // A Tag of 0 matches the root node's Tag, which is the ID used for the driver itself.
          formDrvConfig.Tag = 0;
          formDrvConfig.InitializeData(drvObject);
          formDrvConfig.Show();
        }
        else
        {
          // Form is already built! Updata data only!
          formDrvConfig.InitializeData(drvObject);
          formDrvConfig.Show();
        }
        // Image 0 of the 16×16 list is the same icon the root node uses.
        DockWindowDrvConfig.TabStripItem.Image = imageListTreeView_16_16.Images[0];
        DockWindowDrvConfig.Show();
        DockWindowDrvConfig.BringToFront();
      }
      catch (Exception exc)
      {
        errorLogger.LogException(exc, string.Empty);
        Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in Method ShowDrvConfigDialog!\nSee Log File for detailed information");
      }
    }

    /// <summary>
    /// Resets the tree to the root node alone, with Tag 0 and the root context menu. Unlike
    /// TreeView_LoadChannelList, it also applies TREE_VIEW_ITEM_HEIGHT.
    /// </summary>
    private void TreeView_ClearAndLoadRootEntry(CS7ADrv drvObject)
    {
      try
      {
        // Clear nodes
        treeViewObjects.Nodes.Clear();

        // Set node height!
        treeViewObjects.ItemHeight = TREE_VIEW_ITEM_HEIGHT;

        RadTreeNode rootNode = treeViewObjects.Nodes.Add("S7A (Online)");
        rootNode.ContextMenu = ctMenuRoot;
        rootNode.Tag = 0;
        rootNode.ImageIndex = 0;
      }
      catch (Exception exc)
      {
        errorLogger.LogException(exc, string.Empty);
        Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in Method TreeView_LoadChannelList!\nSee Log File for detailed information");
      }
    }

    /// <summary>
    /// Rebuilds the tree from scratch: the root node first, then one node per channel. If drvObject
    /// is null or GetChannelList returns false, only the root remains.
    /// </summary>
    private void TreeView_LoadChannelList(CS7ADrv drvObject)
    {
      try
      {
        treeViewObjects.Nodes.Clear();
        RadTreeNode rootNode = treeViewObjects.Nodes.Add("S7A (Online)");
        rootNode.ContextMenu = ctMenuRoot;
        rootNode.Tag = 0;
        rootNode.ImageIndex = 0;

        if (drvObject != null)
        {
          if (drvObject.GetChannelList())
          {
            foreach (CS7AChannel channel in drvObject.ChannelList)
            {
              RadTreeNode channelNode = new RadTreeNode(channel.Name);
              channelNode.Tag = channel.DrvObjectID;
              // This fetched EnabledNum is the value NodeFormatting later tests for channel nodes.
              channel.GetPropertyValue(() => channel.EnabledNum);
              channelNode.ImageIndex = 1;
              channelNode.ContextMenu = ctMenuChannel;
              rootNode.Nodes.Add(channelNode);

              // Prepare List
              RadTreeNode childNode = new RadTreeNode(""); // At min. one chield node because list is dynamic
              // The placeholder's Tag of -1 is what NodeFormatting uses to skip these rows. The
              // placeholder is removed when the device loader clears this channel's children.
              childNode.Tag = -1;
              channelNode.Nodes.Add(childNode);
            }
            // Expands the root and every channel, so each channel's blank placeholder row becomes
            // visible.
            rootNode.ExpandAll();
          }
        }
      }
      catch (Exception exc)
      {
        errorLogger.LogException(exc, string.Empty);
        Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in Method TreeView_LoadChannelList!\nSee Log File for detailed information");
      }
    }

    /// <summary>
    /// Returns false only when the fetched device list is empty. The channel node's old children,
    /// including its placeholder, have already been removed at that point, so the node is left
    /// without children.
    /// </summary>
    private bool TreeView_LoadDeviceList(RadTreeNode channelNode, CS7AChannel channelObject)
    {
      bool result = true;
      try
      {
        channelNode.Nodes.Clear();
        channelObject.GetDeviceList();
        if (channelObject.DeviceList.Count > 0)
        {
          // The progress bar runs from 1 up to the device count. Example: with 3 devices, Value1
          // is set to 1, 2 and 3, ending at Maximum.
          radProgressBar1.Maximum = channelObject.DeviceList.Count;
          int actualProgressTotal = 1;
          foreach (CS7ADevice device in channelObject.DeviceList)
          {

            radProgressBar1.Value1 = actualProgressTotal++;
            // The loop runs on the UI thread, so the layout update and Refresh are needed for the
            // bar to repaint between steps.
            radProgressBar1.RootElement.UpdateLayout();
            radProgressBar1.Refresh();

            RadTreeNode deviceNode = new RadTreeNode(device.Name);
            deviceNode.Tag = device.DrvObjectID;
            deviceNode.ImageIndex = 2;
            deviceNode.ContextMenu = ctMenuDevice;
            channelNode.Nodes.Add(deviceNode);
            // Prepare List
            RadTreeNode childNode = new RadTreeNode(""); // At min. one chield node because list is dynamic
            childNode.Tag = -1;
            deviceNode.Nodes.Add(childNode);
          }
        }
        else
        {
          result = false;
        }
      }
      catch (Exception exc)
      {
        errorLogger.LogException(exc, string.Empty);
        Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:TreeView_LoadDeviceList!\nSee Log File for detailed information");
      }
      return(result);
    }

    /// <summary>
    /// Works like TreeView_LoadDeviceList one level lower. Data block nodes get no placeholder
    /// child, so they are leaves.
    /// </summary>
    private bool TreeView_LoadDataBlockList(RadTreeNode deviceNode, CS7ADevice deviceObject)
    {
      bool result = true;
      try
      {
        deviceNode.Nodes.Clear();
        deviceObject.GetDataBlockList();
        if (deviceObject.DataBlockList.Count > 0)
        {
          radProgressBar1.Maximum = deviceObject.DataBlockList.Count;
          int actualProgressTotal = 1;

          foreach (CS7ADataBlock dataBlock in deviceObject.DataBlockList)
          {
            radProgressBar1.Value1 = actualProgressTotal++;
            radProgressBar1.RootElement.UpdateLayout();
            radProgressBar1.Refresh();

            RadTreeNode dataBlockNode = new RadTreeNode(dataBlock.Name);
            dataBlockNode.Tag = dataBlock.DrvObjectID;
            dataBlockNode.ImageIndex = 3;
            dataBlockNode.ContextMenu = ctMenuDataBlock;
            deviceNode.Nodes.Add(dataBlockNode);
          }
        }
        else
        {
          result = false;
        }
      }
      catch (Exception exc)
      {
        errorLogger.LogException(exc, string.Empty);
        Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:TreeView_LoadDataBlockList!\nSee Log File for detailed information");
      }
      return (result);
    }

    private void ShowChannelConfigPropsAndDeviceGridView(CS7AChannel channel)
    {

      try
      {
        DockWindow dockWindowToShow = null;

        // Determine whether dock window & form is already open or not
        foreach (DockWindow window in radDock1.DockWindows)
        {
          if (window.Name == channel.Name)
          {
            dockWindowToShow = window;
            break;
          }
        }
        // Dock window not already open AND available, build form!
        if (dockWindowToShow == null)
        {
          DocumentWindow dockWindowNew = new DocumentWindow();
          // The new window is kept hidden until its form is built and docked, and is shown only on
          // success.
          dockWindowNew.Hide();
          dockWindowNew.Name = channel.Name;
          dockWindowNew.Text = channel.Name;

          FormChanCfg_Common formToShow = null;
          // A null form from BuildNewChannelForm means the channel's communication way has no
          // form. In that case the new dock window is never added to the dock.
          BuildNewChannelForm(channel, out formToShow);

          if (formToShow != null)
          {
            dockWindowNew.Controls.Add(formToShow);
            // Make channel form visible!
            formToShow.Visible = true;

            // Subscribe to events
            formToShow.ObjectNameChanged += new BaseCfgForm.ObjectNameChangedEventHandler(Object_NameChanged);
            formToShow.ObjectEnableStateChanged += new BaseCfgForm.ObjectEnableStateChangedEventHandler(Object_EnableStateChanged);
            formToShow.ChieldListOrderChanged += new BaseCfgForm.ChieldListOrderChangedEventHandler(ChieldListOrderChanged);
            formToShow.ReloadDockWindow += new BaseCfgForm.ReloadDockWindowEventHandler(ChannelCfgForm_ReloadDockWindow);
            formToShow.StatisticPanelDisplayStateChanged += new BaseCfgForm.StatisticPanelDisplayStateChangedEventHandler(StatisticsPanelDisplayStateChanged);

            radDock1.AddDocument(dockWindowNew);
            // Icon
            dockWindowNew.TabStripItem.Image = this.imageListTreeView_16_16.Images[1];

            dockWindowNew.Show();
            dockWindowNew.BringToFront();
          }
          else
          {
            RadMessageBox.Show(this,
                               string.Format("Communication way of channel {0} is not supported by this S7A version!", channel.Name),
                               "",
                               MessageBoxButtons.OK,
                               RadMessageIcon.Error,
                               MessageBoxDefaultButton.Button1);
          }
        }
        else
        {
          // Dock window & form is open! Update data only!
          FormChanCfg_Common formToUpdate = channel.Tag as FormChanCfg_Common;

          if (formToUpdate != null)
          {
            formToUpdate.Initialize(channel.DrvObjectID);
          }
          dockWindowToShow.Show();
          dockWindowToShow.BringToFront();
        }
      }
      catch (Exception exc)
      {
        errorLogger.LogException(exc, string.Empty);
        Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ShowChannelConfigPropsAndDeviceGridView!\nSee Log File for detailed information");
      }
    }
    #endregion

    #region Event Handler Methods

    private void Object_NameChanged(object sender, ObjectNameChangedEventArgs e)

    {
      try
      {
        // Nodes are matched by their displayed text, so only the first node whose text equals the
        // old name is renamed, whatever its level.
        RadTreeNode node = treeViewObjects.Find(x => x.Text == e.ObjectNameOld);
        if (node != null)
        {
          node.Text = e.ObjectNameNew;
          node.Name = e.ObjectNameNew;
        }
      }
      catch (Exception exc)
      {
        errorLogger.LogException(exc, string.Empty);
        Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:Object_NameChanged!\nSee Log File for detailed information");
      }
    }

    private void Object_EnableStateChanged(object sender, ObjectEnableStateChangedEventArgs e)

    {
      try
      {
        // This lookup matches on node Name, not Text.
        RadTreeNode node = treeViewObjects.Find(x => x.Name == e.ObjectName);

        if (node != null)
        {
          // Resetting the tree element makes its node elements refresh, so NodeFormatting runs
          // again and recolours the node for its new enabled state.
          node.TreeViewElement.Update(RadTreeViewElement.UpdateActions.Reset);
        }
      }
      catch (Exception exc)
      {
        errorLogger.LogException(exc, string.Empty);
        Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:Object_EnableStateChanged!\nSee Log File for detailed information");
      }
    }

    /// <summary>
    /// Replaces the form inside an existing channel dock window with a newly built one, after
    /// re-reading the channel's configuration and its devices from the driver.
    /// </summary>
    private void ChannelCfgForm_ReloadDockWindow(object sender, ReloadDockWindowEventArgs e)

    {
      DockWindow dockWindow = null;
      FormChanCfg_Common channelCfgForm = null;
      CS7AChannel channelObject = null;

      try
      {
        // If the ID no longer maps to a channel, or no window carries its name, the null
        // dereference or failed cast is swallowed here. The locals stay null and the rebuild below
        // is skipped.
        try
        {
          // Object removed??
          channelObject = GetObjectByID(e.ObjectID) as CS7AChannel;

          // Find dock window by name! Set to invisible to avoid winform rendering issues
          foreach (DockWindow window in radDock1.DockWindows)
          {
            if (window.Name == channelObject.Name)
            {
              dockWindow = window;
              break;
            }
          }
          // The channel form is expected to be the window's only control. Any other control type
          // makes the cast throw into the inner catch.
          channelCfgForm = (FormChanCfg_Common)dockWindow.Controls[0]; // 0 = first and only entry -> our channel form!
        }
        catch (Exception)
        {
          // Do nothing. Just cather exceptions. Might be possible that the referenced object was already removed! No further action needed!
        }

        // Remove existing channel box and form from dock window
        if (channelObject != null && dockWindow != null && channelCfgForm != null)
        {
          // The old form is hidden, detached and unsubscribed before any driver reads. If a later
          // step fails, the message box is shown and the dock window is left without a form.
          channelCfgForm.Hide();
          dockWindow.Controls.Remove(channelCfgForm);
          channelCfgForm.UnsubscribeEvents();
          // Read channel config properties from background server first
          channelObject.GetPropertyValues("Configuration");

          //Read devices first!

          if (channelObject.GetDeviceList())
          {
            // Device configuration values must be loaded after the device list, because they are
            // read for the devices that list contains.
            if (channelObject.GetConfigPropertyValuesOfAllDevices())
            {
              BuildNewChannelForm(channelObject, out channelCfgForm);
              if (channelCfgForm != null)
              {
                dockWindow.Controls.Add(channelCfgForm);
                // Make channel form visible!
                channelCfgForm.Visible = true;
                // Subscribe to events
                channelCfgForm.ObjectNameChanged += new BaseCfgForm.ObjectNameChangedEventHandler(Object_NameChanged);
                channelCfgForm.ObjectEnableStateChanged += new BaseCfgForm.ObjectEnableStateChangedEventHandler(Object_EnableStateChanged);
                channelCfgForm.ChieldListOrderChanged += new BaseCfgForm.ChieldListOrderChangedEventHandler(ChieldListOrderChanged);
                channelCfgForm.StatisticPanelDisplayStateChanged += new BaseCfgForm.StatisticPanelDisplayStateChangedEventHandler(StatisticsPanelDisplayStateChanged);
                // The new form is subscribed to the same five events as forms opened through
                // ShowChannelConfigPropsAndDeviceGridView, including this handler, so it can
                // request another reload itself.
                channelCfgForm.ReloadDockWindow += new BaseCfgForm.ReloadDockWindowEventHandler(ChannelCfgForm_ReloadDockWindow);
              }
              else
              {
                RadMessageBox.Show(this,
                                   string.Format("Communication way of channel {0} is not supported by this S7A version!", channelObject.Name),
                                   "",
                                   MessageBoxButtons.OK,
                                   RadMessageIcon.Error,
                                   MessageBoxDefaultButton.Button1);
              }
            }
            else
            {
              RadMessageBox.Show(this,
                                 string.Format("Failed to read Device properties of channel {0}!", channelObject.Name),
                                 "",
                                 MessageBoxButtons.OK,
                                 RadMessageIcon.Error,
                                 MessageBoxDefaultButton.Button1);
            }
          }
          else
          {
            RadMessageBox.Show(this,
                               string.Format("Failed to read Device list of channel {0}!", channelObject.Name),
                               "",
                               MessageBoxButtons.OK,
                               RadMessageIcon.Error,
                               MessageBoxDefaultButton.Button1);
          }
        }
      }
      catch (Exception exc)
      {
        errorLogger.LogException(exc, string.Empty);
        Write2LogViewer(LOG_ENTRY_TYPES.error, " Exception in FormMain:ChannelCfgForm_ReloadDockWindow!\nSee Log File for detailed information");
      }
    }
    #endregion
  }
}
