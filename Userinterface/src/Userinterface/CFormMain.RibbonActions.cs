/*
 * Hosts the main form's handlers for the docking area, the object tree and the ribbon commands.
 * ShowDataBlockConfigProps opens one document window per data block, or reuses an open one, and
 * stores the created config form in the block's Tag so a later call can re-initialize it. The tree
 * context-menu handlers read the selected node's Level to decide whether they act on a channel,
 * device or data block. They convert the node's Tag, or its parent's Tag, to a uint ID for the
 * add, insert, duplicate and delete helpers. The ribbon edit-type buttons forward to delegates on
 * ActiveRibbonContext, and EnableObjectTreeActions enables each button only when the matching
 * delegate in objectTreeRibbonActionDelegates is assigned. Most handlers catch exceptions and
 * write them to the log viewer instead of letting them reach the caller.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using S7AClassLibrary;
using ICSErrorLogger;
using EvraBex;

using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Docking;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls;


namespace Userinterface
{
    public partial class CFormMain : RadForm, IFormUpdate, EvraBex.IParentInterface, OPCUAClassLibrary.IParentInterface
    {
        #region Dock Widnow > Object Configuration

        /// <summary>
        /// Opens the configuration view for a data block. If no dock window has the block's name,
        /// it builds a window and a config form chosen by the channel's communication way, wires
        /// the form's events, and shows it. If a window already has that name, it re-initializes
        /// the form kept in the block's Tag for the given node and selects that window.
        /// </summary>
        private void ShowDataBlockConfigProps(RadTreeNode node, CS7ADataBlock dataBlock, bool preview)
        {
            try
            {
                // Windows are matched by Name against the block's Name, so two data blocks with
                // the same name would share one window.
                DockWindow wndHost = dock.DockWindows.FirstOrDefault(X => X.Name == dataBlock.Name);
                DockWindow wndPreview = null;
                // Runs before the null check, so the preview lookup happens whether or not a
                // window for this block already exists; its result is only used when a new window
                // is built.
                CheckPreviewedDockWindow(wndHost, preview, out wndPreview);
                if (wndHost == null)
                {
                    DocumentWindow wndDataBlockContainer = null;
                    CBaseCfgForm ulcDataBlock = null;
                    // Both out values are used below: the container receives the config form, and
                    // ulcDataBlock is handed to the reuse check.
                    BuildNewDockWindow(dataBlock, preview, wndPreview, out wndDataBlockContainer, out ulcDataBlock);
                    // Reassigned after BuildNewDockWindow returns, so the requested preview state
                    // wins over the reset done in dock_DockWindowAdded if the window was added
                    // during that call.
                    wndDataBlockContainer.TabStripItem.IsPreview = preview;
                    wndDataBlockContainer.TabStripItem.Image = IconsFormMain.DataBlock_16x16;
                    CBaseCfgForm newCfgForm = null;
                    // The form type depends only on the channel's communication way; a null result
                    // means that way has no form and leads to the error message below.
                    BuildNewDataBlockForm(dataBlock.Device.Channel.CommWay, out newCfgForm);
                    if (newCfgForm != null)
                    {
                        // newCfgForm is passed by ref and may be replaced. When the call returns
                        // true, the form handed back is already hosted, so it is not added to the
                        // container a second time.
                        bool formIsPreviouslyUnchanged = CheckIfPreviewFormCanBeReused(preview, wndDataBlockContainer, wndPreview, ref newCfgForm, ulcDataBlock);
                        if (!formIsPreviouslyUnchanged)
                        {
                            wndDataBlockContainer.Controls.Add(newCfgForm);
                        }
                        // Runs for reused and new forms alike, so a reused preview form is rebound
                        // to this block's ID and tree node.
                        newCfgForm.Initialize(dataBlock.DrvObjectID, node);
                        // The else branch below reads this Tag back, which lets reopening an
                        // existing window reuse the form instead of building another one.
                        dataBlock.Tag = newCfgForm;
                        // These subscriptions are made only on the build path, so selecting an
                        // already open window does not attach the handlers again.
                        newCfgForm.ObjectNameChanged += Object_NameChanged;
                        newCfgForm.ObjectEnableStateChanged += Object_EnableStateChanged;
                        newCfgForm.StatisticPanelDisplayStateChanged += StatisticsPanelDisplayStateChanged;
                        newCfgForm.Show();
                        wndDataBlockContainer.BringToFront();
                    }
                    else
                    {
                        // Shown when no form exists for the channel's communication way. The empty
                        // window built above stays in place.
                        RadMessageBox.Show(
                            this,
                            string.Format(Properties.Strings.CommWayNotSupported, dataBlock.Device.Channel.Name),
                            string.Empty,
                            MessageBoxButtons.OK,
                            Telerik.WinControls.RadMessageIcon.Error);
                    }
                }
                else
                {
                    // A Tag that is null or holds a form not derived from CFormDataBlockCfg_Common
                    // skips re-initialization, and the window is still selected.
                    CFormDataBlockCfg_Common dataBlockForm = dataBlock.Tag as CFormDataBlockCfg_Common;
                    if (dataBlockForm != null)
                    {
                        dataBlockForm.Initialize(dataBlock.DrvObjectID, node);
                    }
                    wndHost.Select();
                }
            }
            catch (Exception e)
            {
                // Any exception during build or wiring is logged and not rethrown, so a partly
                // built window may remain docked.
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), e);
            }
        }

        private void dock_DockWindowAdded(object sender, DockWindowEventArgs e)
        {
            // Every window added to the dock starts as a regular tab. ShowDataBlockConfigProps
            // sets the preview flag itself afterwards when it wants a preview tab.
            e.DockWindow.TabStripItem.IsPreview = false; // avoid ZERO control tabItem!
        }

        /// <summary>
        /// Blocks closing the driver configuration window, and any close event with no window. For
        /// other windows it closes the first hosted control when that control is a RadForm, then
        /// removes the control from the window.
        /// </summary>
        private void dock_DockWindowClosing(object sender, DockWindowCancelEventArgs e)
        {
            try
            {
                // A null NewWindow falls into the else branch and cancels the close, just like the
                // driver configuration window.
                if ((e.NewWindow != null) && (e.NewWindow.Name != Properties.Strings.DockWindowNameDriverConfig))
                {
                    // Only the first control is handled; a window with no controls closes with
                    // nothing removed.
                    if (e.NewWindow.Controls.Count > 0)
                    {
                        var ulc = e.NewWindow.Controls[0];
                        if (ulc != null)
                        {
                            if (ulc as RadForm != null)
                            {
                                // unsubscribe from RadForm.AutoValidate event; needed because UserControl parent RadForm may get diposed
                                this.ourStack.Push(this.AutoValidate);
                                this.AutoValidate = AutoValidate.Disable; // set this. prop inside RadForm temporarily
                                (ulc as RadForm).Close();
                                // The push and pop are paired around Close, so nested closes
                                // restore each previous AutoValidate value in reverse order.
                                this.AutoValidate = (AutoValidate)this.ourStack.Pop(); // restore 
                            }
                            // The control is removed whether or not it was a RadForm, so a plain
                            // UserControl is detached without being closed.
                            e.NewWindow.Controls.Remove(ulc);
                        }
                    }
                }
                else
                {
                    // Keeps the driver configuration tab open; the context menu also disables its
                    // Close item.
                    e.Cancel = true;
                }
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Keeps the tree selection in step with the active tab by searching the tree for a node
        /// whose text equals the tab text. The driver configuration tab maps to the root node's
        /// name. The statistics panel state is refreshed whether or not a node was found.
        /// </summary>
        private void dock_ActiveWindowChanged(object sender, DockWindowEventArgs e)
        {
            string tabItemText = e.DockWindow.TabStripItem.Text;
            if (tabItemText == Properties.Strings.DockWindowNameDriverConfig)
            {
                tabItemText = TREE_VIEW_ROOT_NODE_NAME;
            }
            // If no node text matches, the current selection is left unchanged.
            RadTreeNode selectedNode = treeViewObjects.Find(tabItemText);
            if (selectedNode != null)
            {
                if (treeViewObjects.SelectedNode != null)
                {
                    // The old node is deselected explicitly before the new one is assigned.
                    treeViewObjects.SelectedNode.Selected = false;
                }
                treeViewObjects.SelectedNode = selectedNode;
            }
            // Reuses the statistics handler directly, with the dock as sender and empty event
            // args.
            StatisticsPanelDisplayStateChanged(sender, new EventArgs());
        }

        /// <summary>
        /// Adjusts the context menu for tabs in the document strip only. With six or more entries
        /// it removes the three at positions 3 to 5; for example, eight items become five. It then
        /// re-enables every remaining item and replaces the text of the three close items with
        /// localized strings.
        /// </summary>
        private void dockWindowContextMenuService_ContextMenuDisplaying(object sender, ContextMenuDisplayingEventArgs e)
        {
            if ((e.MenuType == ContextMenuType.DockWindow) && (e.DockWindow.DockTabStrip is DocumentTabStrip))
            {
                if (e.MenuItems.Count >= 6) // check delete last 3 entries -> prevent tabItems of documentWindow to be left/right from active window!
                {
                    e.MenuItems.RemoveRange(3, 3);
                }
                for (int i = 0; i < e.MenuItems.Count; i++)
                {
                    RadMenuItemBase dockWindowMenuItem = e.MenuItems[i];
                    // Enabled is reset on every item before the switch, so the driver
                    // configuration tab's disabled Close item applies only when that tab's menu is
                    // shown.
                    dockWindowMenuItem.Enabled = true;
                    switch (dockWindowMenuItem.Name)
                    {
                        // Items are matched by their Name, not their displayed text, so relabeling
                        // does not affect matching.
                        case "CloseWindow":
                            dockWindowMenuItem.Text = Properties.Strings.DockWindowMenuItemClose;
                            if (e.DockWindow.Name == Properties.Strings.DockWindowNameDriverConfig)
                            {
                                dockWindowMenuItem.Enabled = false; // 'close' on driver config tabItem must be disabled!
                            }
                            break;
                        case "CloseAllButThis":
                            dockWindowMenuItem.Text = Properties.Strings.DockWindowMenuItemCloseAllButThis;
                            break;
                        case "CloseAll":
                            dockWindowMenuItem.Text = Properties.Strings.DockWindowMenuItemCloseAll;
                            break;
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// With enable true, each of the six edit-type buttons is enabled only when its delegate in
        /// objectTreeRibbonActionDelegates is assigned, and the three add buttons keep their
        /// current visibility. With enable false, all six buttons are disabled and the channel,
        /// device and data block add buttons are collapsed.
        /// </summary>
        private void EnableObjectTreeActions(bool enable)
        {
            if (enable)
            {
                // selectively enable object tree actions according to the assigned object tree ribbon action delegates
                buttonElementRibbonActionAppend.Enabled = (objectTreeRibbonActionDelegates.RibbonActionButtonAppend_Click != null) ? true : false;
                buttonElementRibbonActionEdit.Enabled = (objectTreeRibbonActionDelegates.RibbonActionButtonEdit_Click != null) ? true : false;
                buttonElementRibbonActionDuplicate.Enabled = (objectTreeRibbonActionDelegates.RibbonActionButtonDuplicate_Click != null) ? true : false;
                buttonElementRibbonActionInsertAbove.Enabled = (objectTreeRibbonActionDelegates.RibbonActionButtonInsertAbove_Click != null) ? true : false;
                buttonElementRibbonActionInsertBelow.Enabled = (objectTreeRibbonActionDelegates.RibbonActionButtonInsertBelow_Click != null) ? true : false;
                buttonElementRibbonActionDelete.Enabled = (objectTreeRibbonActionDelegates.RibbonActionButtonDelete_Click != null) ? true : false;
            }
            else
            {
                buttonElementRibbonActionAppend.Enabled = false;
                buttonElementRibbonActionEdit.Enabled = false;
                buttonElementRibbonActionDuplicate.Enabled = false;
                buttonElementRibbonActionInsertAbove.Enabled = false;
                buttonElementRibbonActionInsertBelow.Enabled = false;
                buttonElementRibbonActionDelete.Enabled = false;
                buttonElementRibbonActionChannelAdd.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                buttonElementRibbonActionDeviceAdd.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                buttonElementRibbonActionDataBlockAdd.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
            }
        }

        #endregion

        #region TreeView

        /// <summary>
        /// <see href="https://stackoverflow.com/questions/30040744/find-treenode-by-tag-radtreeview"/>
        /// </summary>
        private RadTreeNode GetTreeNodeByTag(RadTreeNodeCollection treeNodecollection, object tag)
        {
            // Depth-first, preorder search that compares Tags by their ToString text. A uint Tag
            // of 5 therefore matches a tag argument of "5". The first match in preorder is
            // returned, so a parent wins over a child with the same text.
            foreach (RadTreeNode rootNode in treeNodecollection)
            {
                if (rootNode.Tag.ToString() == tag.ToString())
                {
                    return rootNode;
                }

                // Only non-empty child collections are searched recursively.
                if (rootNode.Nodes != null && rootNode.Nodes.Count > 0)
                {
                    RadTreeNode retNode = GetTreeNodeByTag(rootNode.Nodes, tag);

                    if (retNode != null)
                    {
                        return retNode;
                    }
                }
            }
            // Returned when no node in this collection or below it matches; callers must handle
            // null.
            return null;
        }

        private void radContextMenuTreeView_ObjectEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes false for the second argument, and the context-menu edit always uses the
                // currently selected node.
                TreeViewNode_EditSelected(treeViewObjects.SelectedNode, false);
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Duplicates the selected object by its Tag ID. For a channel or device, a Yes/No/Cancel
        /// prompt decides the bool passed to the duplicate helper: Yes passes true, No passes
        /// false, and Cancel matches no case so nothing happens. A data block is duplicated without
        /// a prompt.
        /// </summary>
        private void radContextMenuTreeView_ObjectDuplicate_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewObjects.SelectedNode != null)
                {
                    switch (treeViewObjects.SelectedNode.Level)
                    {
                        case (int)CS7ATreeView.ETreeLevel.Channel:
                            switch (RadMessageBox.Show(this, Properties.Strings.DuplicateChannelDeviceDataBlock, string.Empty, MessageBoxButtons.YesNoCancel, Telerik.WinControls.RadMessageIcon.Question))
                            {
                                case DialogResult.Yes:
                                    // Convert.ToUInt32 throws on a Tag that is not a non-negative
                                    // number within range; the catch below logs that.
                                    DuplicateChannel(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag), true);
                                    break;
                                case DialogResult.No:
                                    DuplicateChannel(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag), false);
                                    break;
                            }
                            break;
                        case (int)CS7ATreeView.ETreeLevel.Dev:
                            switch (RadMessageBox.Show(this, Properties.Strings.DuplicateDeviceDataBlock, string.Empty, MessageBoxButtons.YesNoCancel, Telerik.WinControls.RadMessageIcon.Question))
                            {
                                case DialogResult.Yes:
                                    DuplicateDevice(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag), true);
                                    break;
                                case DialogResult.No:
                                    DuplicateDevice(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag), false);
                                    break;
                            }
                            break;
                        case (int)CS7ATreeView.ETreeLevel.DataBlock:
                            DuplicateDataBlock(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        default: break;
                    }
                }
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Deletes the selected object by its Tag ID, based on its level. Before deleting, it picks
        /// the next sibling, or else the previous sibling, to select afterwards. A node with no
        /// siblings leaves nodeToFocus null, which clears the selection.
        /// </summary>
        private void radContextMenuTreeView_ObjectDelete_Click(object sender, EventArgs e)
        {
            RadTreeNode nodeToFocus = null;

            try
            {
                if (treeViewObjects.SelectedNode != null)
                {
                    // Tree repainting is suspended until EndUpdate below, after both the deletion
                    // and the reselection are done.
                    treeViewObjects.BeginUpdate();

                    // The neighbor is read before deletion, because after the node is removed its
                    // siblings can no longer be reached through it.
                    if (treeViewObjects.SelectedNode.NextNode != null)
                    {
                        nodeToFocus = treeViewObjects.SelectedNode.NextNode;
                    }
                    else if (treeViewObjects.SelectedNode.PrevNode != null)
                    {
                        nodeToFocus = treeViewObjects.SelectedNode.PrevNode;
                    }

                    switch (treeViewObjects.SelectedNode.Level)
                    {
                        case (int)CS7ATreeView.ETreeLevel.Channel:
                            DeleteChannel(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case (int)CS7ATreeView.ETreeLevel.Dev:
                            DeleteDevice(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case (int)CS7ATreeView.ETreeLevel.DataBlock:
                            DeleteDataBlock(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        default: break;
                    }
                    // Selection is set before EndUpdate, so the tree shows the new selection in
                    // its first repaint.
                    treeViewObjects.SelectedNode = nodeToFocus;
                    treeViewObjects.EndUpdate();
                }
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Adds a child one level below the selected node. A driver gets a channel, a channel gets
        /// a device under its own ID, and a device gets a data block under its own ID. Data blocks
        /// take no children.
        /// </summary>
        private void radContextMenuTreeView_ObjectAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewObjects.SelectedNode != null)
                {
                    switch (treeViewObjects.SelectedNode.Level)
                    {
                        case (int)CS7ATreeView.ETreeLevel.Driver:
                            // Channels are added with 0 rather than the driver node's Tag.
                            AddChannel((uint)0);
                            break;
                        case (int)CS7ATreeView.ETreeLevel.Channel:
                            AddDevice(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case (int)CS7ATreeView.ETreeLevel.Dev:
                            AddDataBlock(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case (int)CS7ATreeView.ETreeLevel.DataBlock: // no add (allowed) on line/item level
                            break;
                        default: break;
                    }
                }
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Adds a sibling at the selected node's level, so devices and data blocks use the parent
        /// node's Tag as the owner ID. A channel's sibling is another channel, added with 0 as in
        /// the add handler. Nothing is appended at driver level.
        /// </summary>
        private void radContextMenuTreeView_ObjectAppend_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewObjects.SelectedNode != null)
                {
                    switch (treeViewObjects.SelectedNode.Level)
                    {
                        case (int)CS7ATreeView.ETreeLevel.Driver:
                            break;
                        case (int)CS7ATreeView.ETreeLevel.Channel:
                            AddChannel((uint)0);
                            break;
                        case (int)CS7ATreeView.ETreeLevel.Dev:
                            // For a device node, Parent is its channel node; for a data block node
                            // below, Parent is its device node.
                            AddDevice(Convert.ToUInt32(treeViewObjects.SelectedNode.Parent.Tag));
                            break;
                        case (int)CS7ATreeView.ETreeLevel.DataBlock:
                            AddDataBlock(Convert.ToUInt32(treeViewObjects.SelectedNode.Parent.Tag));
                            break;
                        default: break;
                    }
                }
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Inserts a new object directly above the selected one. The parent's Tag identifies the
        /// owner, and the selected node's Tag gives the reference position within it. Channels need
        /// only their own ID.
        /// </summary>
        private void radContextMenuTreeView_ObjectInsertAbove_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewObjects.SelectedNode != null)
                {
                    switch (treeViewObjects.SelectedNode.Level)
                    {
                        case (int)CS7ATreeView.ETreeLevel.Driver:
                            // Driver level gets a message box instead of an insert.
                            RadMessageBox.Show("Function not yet implemented!");
                            break;
                        case (int)CS7ATreeView.ETreeLevel.Channel:
                            InsertChannel(CS7AObjectBase.EAdd_Positions.above, Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case (int)CS7ATreeView.ETreeLevel.Dev:
                            InsertDevice(CS7AObjectBase.EAdd_Positions.above, Convert.ToUInt32(treeViewObjects.SelectedNode.Parent.Tag), Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case (int)CS7ATreeView.ETreeLevel.DataBlock:
                            InsertDataBlock(CS7AObjectBase.EAdd_Positions.above, Convert.ToUInt32(treeViewObjects.SelectedNode.Parent.Tag), Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        default: break;
                    }
                }
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        /// <summary>
        /// Mirrors the insert-above handler and passes the below position with the same owner and
        /// reference IDs.
        /// </summary>
        private void radContextMenuTreeView_ObjectInsertBelow_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewObjects.SelectedNode != null)
                {
                    switch (treeViewObjects.SelectedNode.Level)
                    {
                        case (int)CS7ATreeView.ETreeLevel.Driver:
                            RadMessageBox.Show("Function not yet implemented!");
                            break;
                        case (int)CS7ATreeView.ETreeLevel.Channel:
                            InsertChannel(CS7AObjectBase.EAdd_Positions.below, Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case (int)CS7ATreeView.ETreeLevel.Dev:
                            InsertDevice(CS7AObjectBase.EAdd_Positions.below, Convert.ToUInt32(treeViewObjects.SelectedNode.Parent.Tag), Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        case (int)CS7ATreeView.ETreeLevel.DataBlock:
                            InsertDataBlock(CS7AObjectBase.EAdd_Positions.below, Convert.ToUInt32(treeViewObjects.SelectedNode.Parent.Tag), Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                            break;
                        default: break;
                    }
                }
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }
        #endregion

        # region CommandBar
        private void buttonElementRibbonActionEdit_Click(object sender, EventArgs e)
        {
            // Each of these six buttons forwards to the delegate of the currently active ribbon
            // context. The null-conditional call makes a click a no-op when no delegate is set.
            ActiveRibbonContext.RibbonActionButtonEdit_Click?.Invoke(sender, e);
        }

        private void buttonElementRibbonActionAppend_Click(object sender, EventArgs e)
        {
            ActiveRibbonContext.RibbonActionButtonAppend_Click?.Invoke(sender, e);
        }

        private void buttonElementRibbonActionInsertAbove_Click(object sender, EventArgs e)
        {
            ActiveRibbonContext.RibbonActionButtonInsertAbove_Click?.Invoke(sender, e);
        }

        private void buttonElementRibbonActionInsertBelow_Click(object sender, EventArgs e)
        {
            ActiveRibbonContext.RibbonActionButtonInsertBelow_Click?.Invoke(sender, e);
        }

        private void buttonElementRibbonActionDuplicate_Click(object sender, EventArgs e)
        {
            ActiveRibbonContext.RibbonActionButtonDuplicate_Click?.Invoke(sender, e);
        }

        private void buttonElementRibbonActionDelete_Click(object sender, EventArgs e)
        {
            ActiveRibbonContext.RibbonActionButtonDelete_Click?.Invoke(sender, e);
        }

        /// <summary>
        /// Acts only when the driver node is selected, and passes that node's Tag, while the
        /// context-menu add passes 0. With no node selected, reading Level throws and the catch
        /// logs it.
        /// </summary>
        private void buttonElementRibbonActionChannelAdd_Click(object sender, EventArgs e)
        {
            try
            {
                if (treeViewObjects.SelectedNode.Level == (int)CS7ATreeView.ETreeLevel.Driver)
                {
                    AddChannel(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                }
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        private void buttonElementRibbonActionDeviceAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Adds a device only when a channel node is selected, using the channel's Tag as
                // the owner ID.
                if (treeViewObjects.SelectedNode.Level == (int)CS7ATreeView.ETreeLevel.Channel)
                {
                    AddDevice(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                }
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        private void buttonElementRibbonActionDataBlockAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Adds a data block only when a device node is selected, using the device's Tag as
                // the owner ID.
                if (treeViewObjects.SelectedNode.Level == (int)CS7ATreeView.ETreeLevel.Dev)
                {
                    AddDataBlock(Convert.ToUInt32(treeViewObjects.SelectedNode.Tag));
                }
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }
        #endregion

        #region Action ribbon handling
        /// <summary>
        /// Queues a ResetStatistics online request for the object shown in the active document. The
        /// object is found through the ID reported by the hosted config form, and the form travels
        /// with the request. The reset runs when the background thread consumes the queue, not
        /// within this handler.
        /// </summary>
        private void buttonElementRibbonActionCounterReset_Click(object sender, EventArgs e)
        {
            try
            {
                if (dock.DocumentManager.ActiveDocument != null)
                {
                    DockWindow wnd = dock.DocumentManager.ActiveDocument;
                    // A direct cast: a first control that is not a CBaseCfgForm throws
                    // InvalidCastException, and a document with no controls throws on the index;
                    // the catch logs both.
                    CBaseCfgForm ulc = (CBaseCfgForm)wnd.Controls[0];
                    if (ulc != null)
                    {
                        CS7AObjectBase selItem = GetObjectByID(ulc.GetObjectID());
                        CS7ADrvThreadMsgQueueRequests.COnlineRequest request = new CS7ADrvThreadMsgQueueRequests.COnlineRequest(CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ResetStatistics, selItem, ulc, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestOption.None, null);
                        // Only enqueues the request; no result is awaited here.
                        backgroundThreads.S7ADrvThreadMsgQueueRequests.Add(request);
                    }
                }
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }
        #endregion

        #region Driver > Start/Stop
        private void toggleButtonElementRibbonActionDriverStart_Click(object sender, EventArgs e)
        {
            try
            {
                // If StartDriver throws, the license check below is skipped and the exception is
                // logged.
                s7aDrv.StartDriver();
                foreach (CS7AChannel chan in s7aDrv.ChannelList)
                {
                    // One message box is shown for each channel whose licensed count is 0, so
                    // several unlicensed channels produce several dialogs.
                    if (chan.LicensedNum == 0)
                    {
                        RadMessageBox.Show(this, string.Format(Properties.Strings.NoApprLicExtHTML, chan.Name), Properties.Strings.NoApprLicExtHTMLCaption, MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Info);
                    }
                }
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }

        private void toggleButtonElementRibbonActionDriverStop_Click(object sender, EventArgs e)
        {
            try
            {
                s7aDrv.StopDriver();
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }
        #endregion

        #region OPC UA
        private void buttonElementRibbonActionOPCUARestart_Click_1(object sender, EventArgs e)
        {
            // The dialog is modal; the restart itself is driven by the dialog's background work,
            // so the OK branch is left empty.
            FormRestartBackground restartForm = new FormRestartBackground(this, FormRestartBackground.ERestartType.OPCUAServerRestart);
            if (restartForm.ShowDialog() == DialogResult.OK)
            {
                // handled by background worker callback event
            }
        }
        #endregion

        #region TreeView CommandBarDropDownListView - SelectedIndexChanging
        /// <summary>
        /// Uses the dropdown as a command list. Position 0 collapses each child of the first root
        /// node together with its descendants. Position 1 calls Expand on each of those children.
        /// Cancel is set for every position so the dropdown's selected index never moves, and the
        /// same entry can be chosen again.
        /// </summary>
        private void treeViewCommandBarDropDownListView_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            try
            {
                switch (e.Position)
                {
                    case 0: // collapse all
                        // Nodes[0] is the first root node; an empty tree throws here and the
                        // exception is logged.
                        foreach (RadTreeNode nodeChild in treeViewObjects.Nodes[0].Nodes)
                        {
                            nodeChild.Collapse(true);
                        }
                        break;
                    case 1: // expand all
                        foreach (RadTreeNode nodeChild in treeViewObjects.Nodes[0].Nodes)
                        {
                            nodeChild.Expand();
                        }
                        break;
                    case 2: // view settings: this must cancel/stopped in order to forward action
                        break;
                    default: break;
                }
                e.Cancel = true;
            }
            catch (Exception exc)
            {
                Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), exc);
            }
        }
        #endregion

        #region Driver Configuration > Options
        /// <summary>
        /// Each options button follows the same order. It calls ToggleButtonOptionsClearSelection
        /// and CheckOptionsDirtyStateAndClearUserControl first. Then it adds the new control's
        /// pnlBase, rather than the control itself, to the right split panel. Initialize runs last,
        /// with the elevation flag.
        /// </summary>
        private void toggleButtonGeneral_Click(object sender, EventArgs e)
        {
            try
            {
                ToggleButtonOptionsClearSelection();
                CheckOptionsDirtyStateAndClearUserControl();

                // The general setup control is the only one here built with the application
                // configuration and taken from the S7AUserinterface namespace.
                S7AUserinterface.CS7AUserControlOptionsSetupGeneral ulc = new S7AUserinterface.CS7AUserControlOptionsSetupGeneral(this, this.appConfig);
                this.splitPanelOptionsRight.Controls.Add(ulc.pnlBase);
                // Initialize runs after the panel is added, so the control is initialized while
                // already hosted.
                ulc.Initialize(AreWeRunningElevated);
            }
            catch (Exception exc)
            {
                // Unlike the tree and ribbon handlers, the options handlers log through
                // CErrorLogger and show an exclamation message box instead of writing to the log
                // viewer.
                CErrorLogger.LogException(exc, string.Empty);
                RadMessageBox.Show(this, CErrorLogger.GetGenericError(true), string.Empty, MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
            }
        }

        private void toggleButtonOptionsSetupRunMode_Click(object sender, EventArgs e)
        {
            try
            {
                ToggleButtonOptionsClearSelection();
                CheckOptionsDirtyStateAndClearUserControl();
                CUserControlOptionsSetupRunMode ulc = new CUserControlOptionsSetupRunMode(this);
                this.splitPanelOptionsRight.Controls.Add(ulc.pnlBase);
                ulc.Initialize(AreWeRunningElevated);
            }
            catch (Exception exc)
            {
                CErrorLogger.LogException(exc, string.Empty);
                RadMessageBox.Show(this, CErrorLogger.GetGenericError(true), string.Empty, MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
            }
        }

        private void toggleButtonOptionsSetupPaths_Click(object sender, EventArgs e)
        {
            try
            {
                ToggleButtonOptionsClearSelection();
                CheckOptionsDirtyStateAndClearUserControl();
                CUserControlOptionsSetupPaths ulc = new CUserControlOptionsSetupPaths(this);
                this.splitPanelOptionsRight.Controls.Add(ulc.pnlBase);
                ulc.Initialize(AreWeRunningElevated);
            }
            catch (Exception exc)
            {
                CErrorLogger.LogException(exc, string.Empty);
                RadMessageBox.Show(this, CErrorLogger.GetGenericError(true), string.Empty, MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Exclamation);
            }
        }

        /// <summary>
        /// Unlike the general, run-mode and paths handlers, this one has no try/catch, so an
        /// exception reaches the WinForms event dispatch. The help provider is passed to the
        /// control's constructor.
        /// </summary>
        private void toggleButtonOptionsSetupAdvanced_Click(object sender, EventArgs e)
        {
            ToggleButtonOptionsClearSelection();
            CheckOptionsDirtyStateAndClearUserControl();
            CUserControlOptionsSetupAdvanced ulc = new CUserControlOptionsSetupAdvanced(this, HelpProv);
            this.splitPanelOptionsRight.Controls.Add(ulc.pnlBase);
            ulc.Initialize(AreWeRunningElevated);
        }

        /// <summary>
        /// Also has no try/catch; otherwise it follows the same clear, add and initialize order as
        /// the other options handlers.
        /// </summary>
        private void toggleButtonOptionsSetupLogging_Click(object sender, EventArgs e)
        {
            ToggleButtonOptionsClearSelection();
            CheckOptionsDirtyStateAndClearUserControl();
            CUserControlOptionsSetupLogging ulc = new CUserControlOptionsSetupLogging(this);
            this.splitPanelOptionsRight.Controls.Add(ulc.pnlBase);
            ulc.Initialize(AreWeRunningElevated);
        }
        #endregion
    }
}
