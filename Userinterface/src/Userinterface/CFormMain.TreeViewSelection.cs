/*
 * Reacts to mouse and selection events on the object tree. Clicks on a node are split into single
 * and double clicks with timerDoubleClick: a click arms the timer, and the single-click edit runs
 * only if no double click stops the timer first. The tree level of the selected node decides which
 * ribbon add button is visible and whether object actions are enabled. Channel nodes with neither
 * an enabled nor a licensed count get a tooltip explaining why they are grey.
 */
using System;

using S7AClassLibrary;

namespace Userinterface
{
    public partial class CFormMain : EvraBex.IParentInterface
    {
        #region event handling
        /// <summary>
        /// The tree starts with object actions disabled until a node is selected.
        /// </summary>
        private void treeViewObjects_Initialized(object sender, EventArgs e)
        {
            EnableObjectTreeActions(false);
        }
        
        private void treeViewObjects_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Telerik.WinControls.UI.RadTreeNode node = treeViewObjects.GetNodeAt(e.Location);

                if (node != null)
                {
                }
            }
        }
        /// <summary>
        /// Arms the single-click timer instead of acting at once, so that a following double click
        /// can cancel the single-click edit.
        /// </summary>
        private void treeViewObjects_NodeMouseClick(object sender, Telerik.WinControls.UI.RadTreeViewEventArgs e)
        {
            timerDoubleClick.Interval = DOUBLE_CLICK_TIME;
            // Removing the handler before adding it keeps exactly one subscription however often
            // nodes are clicked, so a single tick calls the single-click edit only once.
            timerDoubleClick.Tick -= new EventHandler(DoubleClickTimer_PerformeSingleClick);
            timerDoubleClick.Tick += new EventHandler(DoubleClickTimer_PerformeSingleClick);
            timerDoubleClick.Start();
        }
        /// <summary>
        /// Fires when the double-click interval has passed with no second click. The timer is
        /// stopped and unsubscribed so it fires only once, and then the currently selected node is
        /// edited with true, the flag that the double-click path passes as false.
        /// </summary>
        private void DoubleClickTimer_PerformeSingleClick(object sender, EventArgs e)
        {
            timerDoubleClick.Stop();
            timerDoubleClick.Tick -= new EventHandler(DoubleClickTimer_PerformeSingleClick);

            TreeViewNode_EditSelected(treeViewObjects.SelectedNode, true);
        }

        private void treeViewObjects_NodeMouseDoubleClick(object sender, Telerik.WinControls.UI.RadTreeViewEventArgs e)
        {
            // Stopping and unsubscribing the timer cancels the pending single-click edit, so a
            // double click leads only to the edit with false.
            timerDoubleClick.Stop();
            timerDoubleClick.Tick -= new EventHandler(DoubleClickTimer_PerformeSingleClick);

            if (e.Node != null)
            {
                TreeViewNode_EditSelected(e.Node, false);
            }
        }
        #endregion
        #region other functions
        /// <summary>
        /// Builds the tooltip from the object behind the hovered node.
        /// </summary>
        private void treeViewObjects_ToolTipTextNeeded(object sender, Telerik.WinControls.ToolTipTextNeededEventArgs e)
        {
            CS7AObjectBase obj;

            Telerik.WinControls.UI.TreeNodeElement treeNode = sender as Telerik.WinControls.UI.TreeNodeElement;

            if (treeNode != null)
            {
                // The node's Tag holds the object ID and is converted to UInt32 for the lookup; a
                // null Tag converts to 0.
                obj = GetObjectByID(Convert.ToUInt32(treeNode.Data.Tag));

                if (obj != null)
                {
                    if (obj is CS7AChannel)
                    {
                        // Only channels whose EnabledNum and LicensedNum are both 0 get the
                        // license tooltip; every other node keeps its default tooltip text.
                        if (((obj as CS7AChannel).EnabledNum) == 0 && ((obj as CS7AChannel).LicensedNum) == 0)
                        {
                            // Tell user why node is grey.
                            e.ToolTipText = Userinterface.Properties.Strings.NoApprLicExt;
                        }
                    }
                }
            }
        }
        private void treeViewObjects_SelectedNodeChanging(object sender, Telerik.WinControls.UI.RadTreeViewCancelEventArgs e)
        {
        }
        /// <summary>
        /// Level 0 is the root: actions are off and only the channel add button is shown. Level 1
        /// shows device add, level 2 shows data block add and level 3 shows no add button, with
        /// actions enabled on levels 1 to 3. A level above 3 matches no branch and leaves the
        /// ribbon unchanged.
        /// </summary>
        private void treeViewObjects_SelectedNodesChanged(object sender, Telerik.WinControls.UI.RadTreeViewEventArgs e)
        {
            try
            {
                if ((treeViewObjects.SelectedNodes.Count != 0) && (treeViewObjects.SelectedNode != null))
                {
                    if (treeViewObjects.SelectedNode.Level == 0)
                    {
                        EnableObjectTreeActions(false);
                        this.buttonElementRibbonActionChannelAdd.Visibility  = Telerik.WinControls.ElementVisibility.Visible;
                        this.buttonElementRibbonActionDeviceAdd.Visibility   = Telerik.WinControls.ElementVisibility.Collapsed;
                        this.buttonElementRibbonActionDataBlockAdd.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                    }
                    else
                        if (treeViewObjects.SelectedNode.Level == 1)
                        {
                            EnableObjectTreeActions(true);
                            this.buttonElementRibbonActionChannelAdd.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.buttonElementRibbonActionDeviceAdd.Visibility  = Telerik.WinControls.ElementVisibility.Visible;
                            this.buttonElementRibbonActionDataBlockAdd.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                        }
                        else
                            if (treeViewObjects.SelectedNode.Level == 2)
                            {
                                EnableObjectTreeActions(true);
                                this.buttonElementRibbonActionChannelAdd.Visibility   = Telerik.WinControls.ElementVisibility.Collapsed;
                                this.buttonElementRibbonActionDeviceAdd.Visibility    = Telerik.WinControls.ElementVisibility.Collapsed;
                                this.buttonElementRibbonActionDataBlockAdd.Visibility = Telerik.WinControls.ElementVisibility.Visible;
                            }
                            else
                                if (treeViewObjects.SelectedNode.Level == 3)
                                {
                                    EnableObjectTreeActions(true);
                                    this.buttonElementRibbonActionChannelAdd.Visibility   = Telerik.WinControls.ElementVisibility.Collapsed;
                                    this.buttonElementRibbonActionDeviceAdd.Visibility    = Telerik.WinControls.ElementVisibility.Collapsed;
                                    this.buttonElementRibbonActionDataBlockAdd.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                                }
                }
                else
                {
                    // With nothing selected, the actions are disabled and all three add buttons
                    // are collapsed.
                    EnableObjectTreeActions(false);
                            this.buttonElementRibbonActionChannelAdd.Visibility   = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.buttonElementRibbonActionDeviceAdd.Visibility    = Telerik.WinControls.ElementVisibility.Collapsed;
                            this.buttonElementRibbonActionDataBlockAdd.Visibility = Telerik.WinControls.ElementVisibility.Collapsed;
                }
            }
            catch (Exception ex) { Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false); }
        }
        #endregion
    }
}
