/*
 * Shows the driver's objects as a four-level tree: a root node, then channels, devices and data
 * blocks. Each node's Tag holds a driver object ID, and GetObjectByID turns it back into the
 * object. Channel and device nodes get one empty placeholder child tagged -1 so they show an
 * expand arrow. When a node's expanded state is about to change, that node's real children are
 * loaded from the driver. Edit reads the object's "Configuration" properties before opening its
 * configuration view. Formatting greys out disabled entries, and drag and drop sends the new
 * sibling order to the driver by name. Every handler catches exceptions and writes them to the log
 * viewer.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using GalvaVan.Utilities.UI;

using ICSErrorLogger;

using JalveRia;
using EvraBex;

using OPCUAClassLibrary;

using S7AClassLibrary;

using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace Userinterface {
   public partial class CFormMain : RadForm, IFormUpdate, EvraBex.IParentInterface, OPCUAClassLibrary.IParentInterface {

      #region Constant data members declarations
      /// <summary>
      /// Row height applied only by TreeView_ClearAndLoadRootEntry; TreeView_LoadChannelList
      /// rebuilds the root without setting it again.
      /// </summary>
      private const int TREE_VIEW_ITEM_HEIGHT = 18;
      /// <summary>
      /// Text of the single level-0 node, whose Tag is always 0.
      /// </summary>
      private const string TREE_VIEW_ROOT_NODE_NAME = "S7A (online)";
      #endregion

      #region Embedded form declarations/definitions/handling
      /// <summary>
      /// Docked document hosting the embedded driver configuration form; it must exist before
      /// ShowDrvConfigDialog runs, because the form is added to its Controls.
      /// </summary>
      private Telerik.WinControls.UI.Docking.DocumentWindow DockWindowDrvConfig;
      #endregion

      #region Context menu declarations
      /// <summary>
      /// One shared menu instance per tree level, assigned to each node as it is created: root,
      /// channel, device and data block in that order.
      /// </summary>
      private RadContextMenu ctMenuRoot = new RadContextMenu();
      private RadContextMenu ctMenuChannel = new RadContextMenu();
      private RadContextMenu ctMenuDevice = new RadContextMenu();
      private RadContextMenu ctMenuDataBlock = new RadContextMenu();
      #endregion
      #region Drag and drop support for the tree view control
      /// <summary>
      /// Set by ItemDrag and read by PreviewDragOver and DragEnded; it keeps the last dragged node
      /// until the next drag starts.
      /// </summary>
      private RadTreeNode treeViewDragNode = null;
      #endregion

      /// <summary>
      /// Node Tag values are driver object IDs, with 0 for the root and -1 for an empty placeholder
      /// child.
      /// </summary>
      private global::Telerik.WinControls.UI.RadTreeView treeViewObjects;
      /// <summary>
      /// Its Maximum is set to the number of children being loaded, and Value1 steps from 1 up to
      /// that count.
      /// </summary>
      private global::Telerik.WinControls.UI.RadProgressBar progressBar;



      #region Event Handler implementation section
      /// <summary>
      /// Will be called whenever one presses/selects 'Edit' on the nodes context menu
      /// </summary>
      /// <param name="node"></param>
      /// <param name="preview"></param>
      private void TreeViewNode_EditSelected(RadTreeNode node, bool preview = false) {
         bool nOK = true;

         try {
            // The Tag is converted to UInt32 before lookup; a placeholder's -1 makes Convert throw
            // OverflowException, which the catch below logs.
            CS7AObjectBase s7AObject = GetObjectByID(Convert.ToUInt32(node.Tag));
            if (s7AObject != null) {
               // Driver object?
               if (s7AObject is CS7ADrv) {
                  // The driver object goes to the docked driver form rather than a modal dialog.
                  ShowDrvConfigDialog(s7AObject as CS7ADrv);
               } else {
                  // Channel object?
                  if (s7AObject is CS7AChannel) {
                     CS7AChannel channelObject = s7AObject as CS7AChannel;
                     if (channelObject != null) {
                        // Returns false when the configuration properties could not all be read;
                        // in that case a message is shown instead of the view.
                        if (channelObject.GetPropertyValues("Configuration")) {       // Get all config parameters
                           using (new CWaitCursor()) {
                              // Redraw is suspended while the channel's device children are
                              // rebuilt, so the view opened next matches the driver's current
                              // device list.
                              treeViewObjects.BeginUpdate();
                              nOK = TreeView_LoadDeviceList(node, channelObject);
                              treeViewObjects.EndUpdate();
                              // Display the corresponding channel configuration dialog
                              ShowChannelConfigPropsAndDeviceGridView(node, channelObject, preview);
                           }
                        } else {
                           // When individual properties reported errors, two message texts are
                           // joined and the user gets a Yes/No question; otherwise an OK-only
                           // error is shown.
                           if (channelObject.PropertiesWithErrors.Count > 0) {
                              // Ask for permission to show the configuration dialog without exact knowledge of the config...
                              DialogResult eRetVal =
                                  RadMessageBox.Show(this, string.Format(Properties.Strings.ReadAllPropChannelFailed_Error + Properties.Strings.ReadPropViewErrorsFailed_Error, channelObject.Name),
                                  "",
                                  MessageBoxButtons.YesNo, RadMessageIcon.Error,
                                  MessageBoxDefaultButton.Button1);
                              if (eRetVal == DialogResult.Yes) {
                              }
                           } else {
                              RadMessageBox.Show(this, string.Format(
                                  Properties.Strings.ReadAllPropChannelFailed_Error, channelObject.Name)
                                  ,
                                  "",
                                  MessageBoxButtons.OK, RadMessageIcon.Error,
                                  MessageBoxDefaultButton.Button1);
                           }
                        }
                     }
                  } else {
                     // Device object?
                     if (s7AObject is CS7ADevice) {
                        CS7ADevice deviceObject = s7AObject as CS7ADevice;
                        if (deviceObject != null) {
                           // Same flow as the channel branch one level down: read the
                           // configuration, rebuild the data block children, then show the device
                           // view.
                           if (deviceObject.GetPropertyValues("Configuration")) {    // Get all config parameters
                              using (new CWaitCursor()) {
                                 treeViewObjects.BeginUpdate();
                                 nOK = TreeView_LoadDataBlockList(node, deviceObject);
                                 treeViewObjects.EndUpdate();
                                 // Display the corresponding device configuration dialog
                                 ShowDeviceConfigPropsAndDataBlockGridView(node, deviceObject, preview);
                              }
                           } else {
                              if (deviceObject.PropertiesWithErrors.Count > 0) {
                                 // Ask for permission to show the dialog without exact knowledge of the configuration...
                                 DialogResult eRetVal = RadMessageBox.Show(this, string.Format(
                                     Properties.Strings.ReadAllPropDeviceFailed_Error + Properties.Strings.ReadPropViewErrorsFailed_Error, deviceObject.Name),
                                     "",
                                     MessageBoxButtons.YesNo, RadMessageIcon.Error,
                                     MessageBoxDefaultButton.Button1);
                                 if (eRetVal == DialogResult.Yes) {
                                 }
                              } else {
                                 RadMessageBox.Show(this, string.Format(
                                     Properties.Strings.ReadAllPropDeviceFailed_Error, deviceObject.Name)
                                     ,
                                     "",
                                     MessageBoxButtons.OK, RadMessageIcon.Error,
                                     MessageBoxDefaultButton.Button1);
                              }
                           }
                        }
                     } else {
                        // DataBlock object?
                        if (s7AObject is CS7ADataBlock) {
                           CS7ADataBlock dataBlockObject = s7AObject as CS7ADataBlock;
                           if (dataBlockObject != null) {
                              // Data blocks are leaves in this tree, so only the configuration is
                              // read and no child list is rebuilt.
                              if (dataBlockObject.GetPropertyValues("Configuration")) {    // Get all config parameters
                                 using (new CWaitCursor()) {
                                    // Display the corresponding data block configuration dialog
                                    ShowDataBlockConfigProps(node, dataBlockObject, preview);
                                 }
                              } else {
                                 if (dataBlockObject.PropertiesWithErrors.Count > 0) {
                                    // Ask for permission to show the dialog without exact knowledge of the configuration...
                                    DialogResult eRetVal = RadMessageBox.Show(this, string.Format(
                                        Properties.Strings.ReadAllPropDataBlockFailed_Error + Properties.Strings.ReadPropViewErrorsFailed_Error, dataBlockObject.Name),
                                        "",
                                        MessageBoxButtons.YesNo, RadMessageIcon.Error,
                                        MessageBoxDefaultButton.Button1);
                                    if (eRetVal == DialogResult.Yes) {
                                    }
                                 } else {
                                    RadMessageBox.Show(this, string.Format(
                                        Properties.Strings.ReadAllPropDataBlockFailed_Error, dataBlockObject.Name)
                                        ,
                                        "",
                                        MessageBoxButtons.OK, RadMessageIcon.Error,
                                        MessageBoxDefaultButton.Button1);
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            } else {
               // The ID in the Tag matched no driver object, so the node text is used to name it
               // in the message.
               RadMessageBox.Show(this, string.Format(
                   Properties.Strings.DrvObjNotFound_Error, node.Text)
                   ,
                   "",
                   MessageBoxButtons.OK, RadMessageIcon.Error,
                   MessageBoxDefaultButton.Button1);
            }
         } catch (Exception ex) {
            // Lookup, property reads and view creation all end here on failure; the exception is
            // logged, not rethrown.
            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, 
                CErrorLogger.GetGenericError(true), ex, false);
         }

      }
      /// <summary>
      /// Load the next node details...
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void treeViewObjects_NodeExpandedChanging(object sender, RadTreeViewCancelEventArgs e) {
         try {
            // Fires when a node's expanded state is about to change, so the channel's or device's
            // children are cleared and reloaded from the driver each time. The root and data block
            // nodes fall through without action.
            CS7AObjectBase s7AObject = GetObjectByID(Convert.ToUInt32(e.Node.Tag));
            if (s7AObject != null) {
               // Channel object?
               if (s7AObject is CS7AChannel) {
                  CS7AChannel channelObject = s7AObject as CS7AChannel;
                  if (channelObject != null) {
                     treeViewObjects.BeginUpdate();
                     // The load returns false only for an empty list. For example, a channel with
                     // zero devices has its placeholder removed, the load returns false, and the
                     // state change is cancelled.
                     e.Cancel = !TreeView_LoadDeviceList(e.Node, channelObject);
                     treeViewObjects.EndUpdate();
                  }
               } else {
                  // Device object?
                  if (s7AObject is CS7ADevice) {
                     CS7ADevice deviceObject = s7AObject as CS7ADevice;
                     if (deviceObject != null) {
                        treeViewObjects.BeginUpdate();
                        // Same rule for devices: no data blocks means the expand is cancelled
                        // after the placeholder has been cleared.
                        e.Cancel = !TreeView_LoadDataBlockList(e.Node, deviceObject);
                        treeViewObjects.EndUpdate();
                     }
                  }
               }
            }
         } catch (Exception ex) {
            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, 
                CErrorLogger.GetGenericError(true), ex, false);
         }
      }
      /// <summary>
      /// Use adequate font to indicate active/inactive configuration
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void treeViewObjects_NodeFormatting(object sender, TreeNodeFormattingEventArgs e) {
         bool nOK = true;

         try {
            // Runs whenever a node element is drawn. Each branch sets both color and font, so an
            // element reused for another node carries none of its earlier formatting.
            CS7AObjectBase s7AObject = GetObjectByID(Convert.ToUInt32(e.Node.Tag));
            if (s7AObject != null) {
               // Channel object?
               if (s7AObject is CS7AChannel) {
                  CS7AChannel channelObject = s7AObject as CS7AChannel;
                  if (channelObject != null) {
                     // Only an EnabledNum of exactly 1 counts as enabled. Enabled entries clear
                     // the local fore color and fall back to the theme color; any other value
                     // draws the text dark gray. Channels and devices use 10 point text.
                     if (channelObject.EnabledNum == (short)1) {
                        e.NodeElement.ContentElement.ResetValue(LightVisualElement.ForeColorProperty, ValueResetFlags.Local);
                        var oldFont = e.NodeElement.ContentElement.Font;
                        e.NodeElement.ContentElement.Font = new Font(oldFont.FontFamily, 10, FontStyle.Regular);
                     } else {
                        e.NodeElement.ContentElement.ForeColor = Color.DarkGray;
                        var oldFont = e.NodeElement.ContentElement.Font;
                        e.NodeElement.ContentElement.Font = new Font(oldFont.FontFamily, 10, FontStyle.Regular);
                     }
                  }
               } else {
                  // Device object?
                  if (s7AObject is CS7ADevice) {
                     CS7ADevice deviceObject = s7AObject as CS7ADevice;
                     if (deviceObject != null) {
                        if (deviceObject.EnabledNum == (short)1) {
                           e.NodeElement.ContentElement.ResetValue(LightVisualElement.ForeColorProperty, ValueResetFlags.Local);
                           var oldFont = e.NodeElement.ContentElement.Font;
                           e.NodeElement.ContentElement.Font = new Font(oldFont.FontFamily, 10, FontStyle.Regular);
                        } else {
                           e.NodeElement.ContentElement.ForeColor = Color.DarkGray;
                           var oldFont = e.NodeElement.ContentElement.Font;
                           e.NodeElement.ContentElement.Font = new Font(oldFont.FontFamily, 10, FontStyle.Regular);
                        }
                     }
                  } else {
                     // DataBlock object?
                     if (s7AObject is CS7ADataBlock) {
                        CS7ADataBlock dataBlockObject = s7AObject as CS7ADataBlock;
                        if (dataBlockObject != null) {
                           // Data blocks use the same enabled rule but 9 point text, one size
                           // below channels and devices.
                           if (dataBlockObject.EnabledNum == (short)1) {
                              e.NodeElement.ContentElement.ResetValue(LightVisualElement.ForeColorProperty, ValueResetFlags.Local);
                              var oldFont = e.NodeElement.ContentElement.Font;
                              e.NodeElement.ContentElement.Font = new Font(oldFont.FontFamily, 9, FontStyle.Regular);
                           } else {
                              e.NodeElement.ContentElement.ForeColor = Color.DarkGray;
                              var oldFont = e.NodeElement.ContentElement.Font;
                              e.NodeElement.ContentElement.Font = new Font(oldFont.FontFamily, 9, FontStyle.Regular);
                           }
                        }
                     }
                  }
               }
            }
         } catch (Exception ex) {
            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, 
                CErrorLogger.GetGenericError(true), ex, false);
         }
      }
      private void TreeViewDragDropService_PreviewDragOver(object sender, RadDragOverEventArgs e) {
         try {
            // A drop is refused unless the target node's parent already contains the dragged node,
            // which means the target is a sibling. Dragging a device onto another device of the
            // same channel is allowed; onto a device of another channel, or onto the parentless
            // root, it is refused.
            e.CanDrop = false;
            TreeNodeElement elementUnderDropLocation = e.HitTarget as TreeNodeElement;
            if (elementUnderDropLocation != null) {
               if (elementUnderDropLocation.Data.Parent != null) {
                  if (elementUnderDropLocation.Data.Parent.Nodes.Contains(treeViewDragNode)) {
                     e.CanDrop = true;
                  }
               }
            }
         } catch (Exception ex) {
            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, 
                CErrorLogger.GetGenericError(true), ex, false);
         }
      }
      private void treeViewObjects_ItemDrag(object sender, RadTreeViewEventArgs e) {
         // Stored so the drag-over check and DragEnded can compare the target against the node
         // being moved.
         this.treeViewDragNode = e.Node;
      }
      /// <summary>
      /// Request the driver to resort the list the dragged node belongs to
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      private void treeViewObjects_DragEnded(object sender, RadTreeViewDragEventArgs e) {
         DialogResult eRetVal;

         try {
            // The new order is read from the target's sibling list as it stands when the drag ends
            // and sent to the driver as node texts.
            RadTreeNode droppedOnNode = e.TargetNode;

            // Channel level?
            if ((droppedOnNode.Level == 1) && (this.treeViewDragNode.Level == 1)) {
               Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, Properties.Strings.ChannelListResorted, null, false);

               // Request to resort channels
               string[] nodes = new string[droppedOnNode.Parent.Nodes.Count];
               int i = 0;
               foreach (RadTreeNode childNode in droppedOnNode.Parent.Nodes) {
                  nodes[i++] = childNode.Text;
               }
               // If rejected, inform user...
               if (!s7aDrv.SortChannels(nodes)) {
                  string strMsg = Properties.Strings.SortReqRejected_Error;
                  Write2LogViewer(LOG_ENTRY_TYPES.ERROR, strMsg, null, false);
                  eRetVal = RadMessageBox.Show(this, strMsg, "", MessageBoxButtons.OK,
                      RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
               }
            } else {
               // Device level?
               if ((droppedOnNode.Level == 2) && (this.treeViewDragNode.Level == 2)) {
                  // The parent of a device node is its channel node. If the lookup returns another
                  // type, the cast throws and the catch below logs it.
                  CS7AChannel parentOfDragNode = (CS7AChannel)GetObjectByID(Convert.ToUInt32(droppedOnNode.Parent.Tag));
                  if (parentOfDragNode != null) {
                     Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, Properties.Strings.ResortDeviceList, null, false);

                     // Request to resort devices
                     string[] nodes = new string[droppedOnNode.Parent.Nodes.Count];
                     int i = 0;
                     foreach (RadTreeNode childNode in droppedOnNode.Parent.Nodes) {
                        nodes[i++] = childNode.Text;
                     }
                     // If rejected, inform user...
                     if (!parentOfDragNode.SortDevices(nodes)) {
                        string strMsg = Properties.Strings.SortReqRejected_Error;
                        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, strMsg, null, false);
                        eRetVal = RadMessageBox.Show(this, strMsg, "", MessageBoxButtons.OK,
                            RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                     }
                  } else {
                     // No driver object matched the parent channel's Tag, so no sort request is
                     // sent.
                     string strMsg = Properties.Strings.ParChannelNotFound;
                     Write2LogViewer(LOG_ENTRY_TYPES.ERROR, strMsg, null, false);
                     eRetVal = RadMessageBox.Show(this, strMsg, "", MessageBoxButtons.OK,
                         RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                  }
               } else {
                  // Data block level?
                  if ((droppedOnNode.Level == 3) && (this.treeViewDragNode.Level == 3)) {
                     // The parent of a data block node is its device node; the sort request goes
                     // to that device.
                     CS7ADevice parentOfDragNode = (CS7ADevice)GetObjectByID(Convert.ToUInt32(droppedOnNode.Parent.Tag));
                     if (parentOfDragNode != null) {
                        Write2LogViewer(LOG_ENTRY_TYPES.INFORMATION, Properties.Strings.ResortDataBlockList, null, false);

                        // Request to resort data blocks
                        string[] nodes = new string[droppedOnNode.Parent.Nodes.Count];
                        int i = 0;
                        foreach (RadTreeNode childNode in droppedOnNode.Parent.Nodes) {
                           nodes[i++] = childNode.Text;
                        }
                        // If rejected, inform user...
                        if (!parentOfDragNode.SortDataBlocks(nodes)) {
                           string strMsg = Properties.Strings.SortReqRejected_Error;
                           Write2LogViewer(LOG_ENTRY_TYPES.ERROR, strMsg, null, false);
                           eRetVal = RadMessageBox.Show(this, strMsg, "", MessageBoxButtons.OK,
                               RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        }
                     } else {
                        // The parent's Tag matched no object; this branch reports it with a
                        // literal message rather than a resource string.
                        string strMsg = "Parent Device not found!";
                        Write2LogViewer(LOG_ENTRY_TYPES.ERROR, strMsg, null, false);
                        eRetVal = RadMessageBox.Show(this, strMsg, "", MessageBoxButtons.OK,
                            RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                     }
                  } else {
                     // Reached when the two levels differ or the root is involved; this message
                     // box has no owner window argument.
                     RadMessageBox.Show(Properties.Strings.DragDropNotImpl, "", MessageBoxButtons.OK,
                         RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                  }
               }
            }
         } catch (Exception ex) {
            // Failures anywhere in the sort handling, including a failed cast, are logged here.
            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, 
                CErrorLogger.GetGenericError(true), ex, false);
         }
      }
      #endregion
      #region Miscellaneous functions section
      #region Form handling subsection
      /// <summary>
      /// Handle the driver configuration form
      /// </summary>
      /// <param name="drvObject"></param>
      private void ShowDrvConfigDialog(CS7ADrv drvObject) {
         try {
                // The embedded form is created once and reused until it is disposed. Handlers are
                // registered only on creation, so reopening never adds them twice.
                if (formDrvConfig == null || formDrvConfig.IsDisposed) {
                    formDrvConfig = new CFormDrvConfig(this) { 
                            FormBorderStyle = FormBorderStyle.None, 
                            Dock = DockStyle.Fill, 
                            TopLevel = false};
                    DockWindowDrvConfig.Controls.Add(formDrvConfig);
                    // Register event handler
                    formDrvConfig.ObjectNameChanged += new CBaseCfgForm.ObjectNameChangedEventHandler(Object_NameChanged);
                    // Register event handler
                    formDrvConfig.ObjectEnableStateChanged += new CBaseCfgForm.ObjectEnableStateChangedEventHandler(Object_EnableStateChanged);
                    // Register event handler
                    formDrvConfig.ChildListOrderChanged += new CBaseCfgForm.ChildListOrderChangedEventHandler(ChildListOrderChanged);
                    // Register event handler
                    formDrvConfig.StatisticPanelDisplayStateChanged += new CBaseCfgForm.StatisticPanelDisplayStateChangedEventHandler(StatisticsPanelDisplayStateChanged);
                    // Register event handler
                    formDrvConfig.ReloadDockWindow += new CBaseCfgForm.ReloadDockWindowEventHandler(ChannelCfgForm_ReloadDockWindow);
                    // The document window is added to the dock only when a new form is created;
                    // later calls just reinitialize and show it.
                    dock.AddDocument(DockWindowDrvConfig);
                    // Tag 0 is the same value as the root node's Tag.
                    formDrvConfig.Tag = 0;
                    // Nodes[0] is the root node, so the tree must already hold its root entry.
                    // With an empty tree the index throws and the catch logs it.
                    formDrvConfig.InitializeData(drvObject, treeViewObjects.Nodes[0]);
                    formDrvConfig.Show();
                } else {
                    formDrvConfig.InitializeData(drvObject, treeViewObjects.Nodes[0]);
                    formDrvConfig.Show();
                }
                // Runs on every call, so the driver window is always shown with its icon and
                // brought to the front.
                DockWindowDrvConfig.TabStripItem.Image = IconsFormMain.DriverYellow_16x16;
                DockWindowDrvConfig.Show();
                this.DockWindowDrvConfig.BringToFront();
         } catch (Exception ex) {
            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, 
                CErrorLogger.GetGenericError(true), ex, false);
         }
      }
      #endregion
      #region TreeView handling subsection
      /// <summary>
      /// Clears the channels presented to the end user and displays the root node only
      /// </summary>
      private void TreeView_ClearAndLoadRootEntry(CS7ADrv drvObject) {
         try {
            // Leaves only the root node, with Tag 0 and the root menu. Channels appear later
            // through TreeView_LoadChannelList.
            treeViewObjects.Nodes.Clear();
            treeViewObjects.ItemHeight = CFormMain.TREE_VIEW_ITEM_HEIGHT;
            RadTreeNode rootNode = treeViewObjects.Nodes.Add(TREE_VIEW_ROOT_NODE_NAME);
            rootNode.ContextMenu = ctMenuRoot;
            rootNode.Tag = 0;
            rootNode.Image = IconsFormMain.DriverYellow_16x16;
         } catch (Exception ex) {
            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, 
                CErrorLogger.GetGenericError(true), ex, false);
         }
      }
      /// <summary>
      /// Handle the channel list presented to the end user
      /// </summary>
      private void TreeView_LoadChannelList(CS7ADrv drvObject) {
         try {

            // Rebuilds the root the same way as TreeView_ClearAndLoadRootEntry, then adds channels
            // under it.
            treeViewObjects.Nodes.Clear();
            RadTreeNode rootNode = treeViewObjects.Nodes.Add(TREE_VIEW_ROOT_NODE_NAME);
            rootNode.ContextMenu = ctMenuRoot;
            rootNode.Tag = 0;
            rootNode.Image = IconsFormMain.DriverYellow_16x16;
            if (drvObject != null) {
               // If the channel list cannot be read, only the root remains and nothing is
               // expanded.
               if (drvObject.GetChannelList()) {
                  foreach (CS7AChannel channel in drvObject.ChannelList) {
                     RadTreeNode channelNode = new RadTreeNode(channel.Name);
                     channelNode.Tag = channel.DrvObjectID;
                     // Asks the channel for its EnabledNum value, chosen by the lambda.
                     // NodeFormatting reads channel.EnabledNum to decide whether to grey the
                     // entry.
                     channel.GetPropertyValue<short>(() => channel.EnabledNum);
                     channelNode.Image = IconsFormMain.Channel_16x16;
                     channelNode.ContextMenu = ctMenuChannel;
                     rootNode.Nodes.Add(channelNode);
                     // Empty placeholder tagged -1 so the channel shows an expand arrow.
                     // TreeView_LoadDeviceList removes it when the real devices are loaded.
                     RadTreeNode dummyNode = new RadTreeNode("");
                     dummyNode.Tag = -1;
                     channelNode.Nodes.Add(dummyNode);
                  }
                  // Expands the root's whole subtree, so the channels' expand handling runs while
                  // the list is being built.
                  rootNode.ExpandAll();
               }
            }
         } catch (Exception ex) {
            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, 
               CErrorLogger.GetGenericError(true), ex, false);
         }
      }
      /// <summary>
      /// Handle the driver device list (=> sub elements of channel entries)
      /// </summary>
      /// <param name="channelNode"></param>
      /// <param name="channelObject"></param>
      /// <returns></returns>
      private bool TreeView_LoadDeviceList(RadTreeNode channelNode, CS7AChannel channelObject) {
         // Stays true unless the driver reports no devices. If an exception is caught and logged,
         // the method still returns true.
         bool nOK = true; ;

         try {
            // Clearing first removes the placeholder and any earlier device nodes, so reloading
            // never duplicates entries.
            channelNode.Nodes.Clear();
            channelObject.GetDeviceList();
            if (channelObject.DeviceList.Count > 0) {
               // Display progress...
               progressBar.Maximum = channelObject.DeviceList.Count;
               int i = 1;
               foreach (CS7ADevice deviceObject in channelObject.DeviceList) {
                  progressBar.Value1 = i++;
                  this.progressBar.RootElement.UpdateLayout();
                  this.progressBar.Refresh();
                  RadTreeNode deviceNode = new RadTreeNode(deviceObject.Name);
                  deviceNode.Tag = deviceObject.DrvObjectID;
                  deviceNode.Image = IconsFormMain.Device_16x16;
                  deviceNode.ContextMenu = ctMenuDevice;
                  channelNode.Nodes.Add(deviceNode);
                  // Placeholder tagged -1 that gives the device an expand arrow until its data
                  // blocks are loaded.
                  RadTreeNode dummyNode = new RadTreeNode("");
                  dummyNode.Tag = -1;
                  deviceNode.Nodes.Add(dummyNode);
               }
            } else {
               // An empty device list leaves the channel node with no children and makes callers
               // cancel the expand.
               nOK = false;
            }
         } catch (Exception ex) {
            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, 
               CErrorLogger.GetGenericError(true), ex, false);
         }
         return nOK;
      }
      /// <summary>
      /// Handle the driver data block list (=> sub elements of device entries)
      /// </summary>
      /// <param name="deviceNode"></param>
      /// <param name="deviceObject"></param>
      /// <returns></returns>
      private bool TreeView_LoadDataBlockList(RadTreeNode deviceNode, CS7ADevice deviceObject) {
         bool nOK = true; ;

         try {
            // Clearing removes the device's placeholder and any earlier data block nodes before
            // reloading.
            deviceNode.Nodes.Clear();
            deviceObject.GetDataBlockList();
            if (deviceObject.DataBlockList.Count > 0) {
               // Display progress...
               progressBar.Maximum = deviceObject.DataBlockList.Count;
               int i = 1;
               foreach (CS7ADataBlock dataBlockObject in deviceObject.DataBlockList) {
                  progressBar.Value1 = i++;
                  this.progressBar.RootElement.UpdateLayout();
                  this.progressBar.Refresh();
                  // Data block nodes get no placeholder child, since nothing is loaded below them.
                  RadTreeNode dataBlockNode = new RadTreeNode(dataBlockObject.Name);
                  dataBlockNode.Tag = dataBlockObject.DrvObjectID;
                  dataBlockNode.Image = IconsFormMain.DataBlock_16x16;
                  dataBlockNode.ContextMenu = ctMenuDataBlock;
                  deviceNode.Nodes.Add(dataBlockNode);
               }
            } else {
               // No data blocks: the device node stays without children, and the expand handler
               // cancels the state change.
               nOK = false;
            }
         } catch (Exception ex) {
            Write2LogViewer(LOG_ENTRY_TYPES.ERROR, 
                CErrorLogger.GetGenericError(true), ex, false);
         }
         return nOK;
      }

      #endregion
      #endregion
   }
}
