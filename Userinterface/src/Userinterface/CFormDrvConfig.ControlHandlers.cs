/*
 * Handles edits and events for the grid of a driver's channels and the controls around it. Cell
 * edits are checked against the channel object that CFormMain returns for the row's DrvObjectID; a
 * rejected value shows an error box, puts the old value back where needed and cancels the edit.
 * Resorting rows sends the new name order to driverObject and then raises a child-order
 * notification. A timer queues statistics reads while the statistics panel is expanded, and
 * focusing the grid installs the channel ribbon actions. Dispose detaches this form from the
 * events of the driver and of each of its channels.
 */
namespace Userinterface {
    using S7AClassLibrary;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using Telerik.WinControls;
    using Telerik.WinControls.UI;

    /// <summary>
    /// Driver object specific configuration form
    /// </summary>
    public partial class CFormDrvConfig : CBaseCfgForm {
        #region === GUI control event handlers ======================================================================
        /// <summary>
        /// Value in "grid view" one of the cells changed
        /// </summary>
        private void gridViewChannels_ValueChanging(object sender, ValueChangingEventArgs e) {
            // Any exception is written to the log viewer instead of reaching the grid, so a
            // failing check leaves the edit uncancelled.
            try {
                String columnName = String.Empty;
                RadCheckBoxEditor radCheckBoxEditor = null;
                // While the initialization flag is set, nothing is checked, so values written
                // while filling the grid raise no error boxes and no enable-state notifications.
                if (!initialization) {
                    // The column name comes from whichever sender type raised the event; for any
                    // other sender it stays empty, and the switch below falls to default and does
                    // nothing.
                    if (sender is RadTextBoxEditor) {
                        RadTextBoxEditor radTextBoxEditor = sender as RadTextBoxEditor;
                        GridDataCellElement gridCellElement = radTextBoxEditor.OwnerElement as GridDataCellElement;
                        columnName = gridCellElement.ColumnInfo.Name;
                    }
                    if (sender is GridViewCellInfo) {
                        GridViewCellInfo gridViewCellInfo = sender as GridViewCellInfo;
                        columnName = gridViewCellInfo.ColumnInfo.Name;
                    }
                    if (sender is RadCheckBoxEditor) {
                        radCheckBoxEditor = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement gridCheckCellElement = radCheckBoxEditor.OwnerElement as GridCheckBoxCellElement;
                        columnName = gridCheckCellElement.ColumnInfo.Name;
                    } else if (sender is RadDropDownListEditor) {
                        RadDropDownListEditor radDropDownListEditor = sender as RadDropDownListEditor;
                        GridComboBoxCellElement gridCellElement = radDropDownListEditor.OwnerElement as GridComboBoxCellElement;
                        columnName = gridCellElement.ColumnInfo.Name;
                    } else if (sender is GridSpinEditor) {
                        GridSpinEditor gridSpinEditor = sender as GridSpinEditor;
                        GridDataCellElement gridCellElement = gridSpinEditor.OwnerElement as GridDataCellElement;
                        columnName = gridCellElement.ColumnInfo.Name;
                    }
                    // The channel is taken from the current row's Tag; with no current row or a
                    // Tag that is not a CS7AChannel, nothing is checked.
                    if (gridViewChannels.CurrentRow != null) {
                        CS7AChannel channel = gridViewChannels.CurrentRow.Tag as CS7AChannel;
                        if (channel != null) {
                            // The channel is looked up again by its ID so the check runs on the
                            // object CFormMain holds for that ID; a null result is logged at the
                            // else branch below.
                            channel = (CS7AChannel)CFormMain.GetObjectByIDStatic(channel.DrvObjectID);
                            if (channel != null) {
                                switch (columnName) {
                                    case CN_CHAN_ENABLED:
                                        // The check box value becomes a short, e.g. checked gives
                                        // true and then 1, unchecked gives 0; on rejection
                                        // e.Cancel keeps the old value in the cell.
                                        if (!channel.ValidatePropertyValue(true, () => channel.EnabledNum, Convert.ToBoolean(e.NewValue) ? (short)1 : (short)0)) {
                                            RadMessageBox.Show(this, Properties.Strings.EnableStateInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                            e.Cancel = true;
                                        } else {
                                            // Listeners get the channel name and its EnabledNum as
                                            // read after the check passed.
                                            OnObjectEnableStateChanged(channel.Name, channel.EnabledNum);
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            } else {
                                // The log text is the generic error prefix followed by the
                                // invalid-channel message.
                                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(false) + Properties.Strings.ChannelObjInvalid_Error, null, false);
                            }
                        }
                    }
                }
            }
            catch (Exception e1) {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), e1, false);
            }
        }

        /// <summary>
        /// Selection in drop down list changed
        /// </summary>
        private void radGridViewChannels_DropDownList_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e) {
            try {
                // Nothing is done when the drop-down editor has no selected item.
                if (((RadDropDownListEditorElement)sender as RadDropDownListEditorElement).SelectedItem != null) {
                    CS7AChannel channel = gridViewChannels.CurrentRow.Tag as CS7AChannel;
                    if (channel != null) {
                        // As in the cell handler, the row's channel is replaced by the object
                        // registered under its ID before any check.
                        channel = (CS7AChannel)CFormMain.GetObjectByIDStatic(channel.DrvObjectID);
                        if (channel != null) {
                            // A negative position means no item is being selected, so no column is
                            // handled.
                            if (e.Position >= 0) {
                                // Each case maps the display text of the item at the new position
                                // through a dictionary; text not found there leaves the selection
                                // change to go ahead unchecked.
                                switch (gridViewChannels.CurrentCell.ColumnInfo.Name) {
                                    case CN_CHAN_COMM_WAY:
                                        CS7AChannel.ECommWay_t NewCommWay;
                                        if (CS7AChannel.CommWayName2EnumDictionary.TryGetValue(((RadDropDownListEditorElement)sender as RadDropDownListEditorElement).Items[e.Position].Text, out NewCommWay)) {
                                            if (!channel.ValidatePropertyValue(true, () => channel.CommWay, NewCommWay)) {
                                                RadMessageBox.Show(this, Properties.Strings.CommWayInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                                // The cell is set back to the channel's current
                                                // CommWay before cancelling, so the grid shows the
                                                // value the channel still has.
                                                gridViewChannels.CurrentCell.Value = channel.CommWay;
                                                e.Cancel = true;
                                            } else {
                                                // refresh properties section
                                                channel.DrvObject.GetChannelList();
                                                // After the channel list is reloaded, the channel is
                                                // looked up again so the property read and the
                                                // dock-window reload use the object registered for
                                                // that ID afterwards.
                                                channel = (CS7AChannel)CFormMain.GetObjectByIDStatic(channel.DrvObjectID);
                                                if (channel != null) {
                                                    // Only the "Configuration" property group is read
                                                    // before the dock window for this channel ID is
                                                    // reloaded.
                                                    channel.GetPropertyValues("Configuration");
                                                    OnReloadDockWindow(channel.DrvObjectID);
                                                }
                                            }
                                        }
                                        break;

                                    // The channel is used as CICSDrvChannelPhys; the checked value
                                    // is the enum, but the cell is reset to IOAddrSyntaxName
                                    // because the list shows names.
                                    case CN_CHAN_ADDR_SYNTAX:
                                        CICSDrvChannelPhys.EIoAddrSyntaxNum_t NewIoAddrSyntaxNum;
                                        if (CICSDrvChannelPhys.IoAddrSyntaxName2EnumDictionary.TryGetValue(((RadDropDownListEditorElement)sender as RadDropDownListEditorElement).Items[e.Position].Text, out NewIoAddrSyntaxNum)) {
                                            if (!channel.ValidatePropertyValue(true, () => (channel as CICSDrvChannelPhys).IOAddrSyntaxNum, NewIoAddrSyntaxNum)) {
                                                RadMessageBox.Show(this, Properties.Strings.IOAddrSyntaxInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                                gridViewChannels.CurrentCell.Value = (channel as CICSDrvChannelPhys).IOAddrSyntaxName;
                                                e.Cancel = true;
                                            }
                                        }
                                        break;

                                    // Here the dictionary maps the display name to a string value,
                                    // and the cell is reset to the channel's current RegOffsetAsc.
                                    case CN_CHAN_REG_OFFSET_TYPE:
                                        String NewRegOffsetAsc;
                                        if (CICSDrvChannelPhys.RegOffsetName2AscDictionary.TryGetValue(((RadDropDownListEditorElement)sender as RadDropDownListEditorElement).Items[e.Position].Text, out NewRegOffsetAsc)) {
                                            if (!channel.ValidatePropertyValue(true, () => (channel as CICSDrvChannelPhys).RegOffsetAsc, NewRegOffsetAsc)) {
                                                RadMessageBox.Show(this, Properties.Strings.RegOffsetTypeInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                                gridViewChannels.CurrentCell.Value = (channel as CICSDrvChannelPhys).RegOffsetAsc;
                                                e.Cancel = true;
                                            }
                                        }
                                        break;
                                }
                            }
                        } else {
                            // Reached when no object is registered for the row channel's ID.
                            CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(false) + Properties.Strings.ChannelObjInvalid_Error, null, false);
                        }
                    }
                }
            }
            catch (Exception e1) {
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), e1, false);
            }
        }

        /// <summary>
        /// Command "drag and drop" of rows in grid view was issued.
        /// </summary>
        private void gridViewChannels_SortChanged(object sender, GridViewCollectionChangedEventArgs e) {
            GridViewTemplate gridViewTemplate = e.GridViewTemplate;
            if (gridViewTemplate != null) {
                // The resort is logged before it is known whether the request can be sent.
                CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.INFORMATION, Properties.Strings.ChannelListResorted, null, false);
                String[] SortedNames = new String[gridViewTemplate.Rows.Count];
                int i = 0;
                // ChildRows holds the rows in display order; when its count differs from Rows,
                // e.g. with some rows filtered out, no full order can be built and the error at
                // the else branch is shown.
                if (gridViewTemplate.Rows.Count == gridViewTemplate.ChildRows.Count) {
                    foreach (GridViewRowInfo row in gridViewTemplate.ChildRows) {
                        // Names follow display order, e.g. rows shown as B, A, C give the array
                        // {"B", "A", "C"}.
                        SortedNames[i++] = (row.Tag as CS7AObjectBase).Name;
                    }
                    // Ask for approval, send request
                    if (driverObject.SortChannels(SortedNames)) {
                        // Listeners are told of the new order only after the driver accepted it,
                        // receiving the names as a new list.
                        OnChildListOrderChanged(driverObject.Name, new List<String>(SortedNames));
                    } else {
                        // The error text includes the driver's Last_COM_HResult from the failed
                        // request.
                        DialogResult result = RadMessageBox.Show(this, String.Format(Properties.Strings.SendSortReqFailed_Error, driverObject.Last_COM_HResult), "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                } else {
                    DialogResult result = RadMessageBox.Show(this, Properties.Strings.UnableSendSortReq_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        private void gridViewChannels_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e) {
            // Uses the context menu handling shared by the child-object grids.
            ChildObjectGridView_ContextMenuOpening(sender, e);
        }

        /// <summary>
        /// A timer ticked
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            // Statistics are only requested while the panel is expanded; every tick then adds one
            // ReadStatistics request for driverObject, with this form, to the background threads'
            // queue.
            if (collapsiblePanelStatistics.IsExpanded) {
                CS7ADrvThreadMsgQueueRequests.COnlineRequest or = new CS7ADrvThreadMsgQueueRequests.COnlineRequest(CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics, driverObject, this);
                parent.BackgroundThreads.S7ADrvThreadMsgQueueRequests.Add(or);
            }
        }

        /// <summary>
        /// Button "symbol documentation window" was issued
        /// </summary>
        private void btnSymbolDocWindow_Click(object sender, EventArgs e) {
            // Opens the symbol dialog under the global-symbols caption, passing driverObject twice
            // and the symbol table of the symbols control.
            parent.ShowDrvSymbolDialog(Properties.Strings.GlobalSymbolsTabCaption, driverObject, driverObject, userControlDrvSymbols.SymbolTable);
        }

        /// <summary>
        /// Grid view got the focus
        /// </summary>
        private void gridViewChannels_Enter(object sender, EventArgs e) {
            // (re-) insert ribbon bar contex button click events
            CCommonRibbonActionDelegates ribbonActionDelegates = new CCommonRibbonActionDelegates(Properties.Strings.RibbonBarActionsChannel);
            // Each ribbon button is wired to this form's child-object handler; assigning
            // parent.ActiveRibbonContext each time the grid is entered makes the ribbon act on
            // channels again after another control held it.
            ribbonActionDelegates.RibbonActionButtonAppend_Click = ChildObjectAppend_Click;
            ribbonActionDelegates.RibbonActionButtonDuplicate_Click = ChildObjectDuplicate_Click;
            ribbonActionDelegates.RibbonActionButtonInsertAbove_Click = ChildObjectInsertAbove_Click;
            ribbonActionDelegates.RibbonActionButtonInsertBelow_Click = ChildObjectInsertBelow_Click;
            ribbonActionDelegates.RibbonActionButtonEdit_Click = ChildObjectEdit_Click;
            ribbonActionDelegates.RibbonActionButtonDelete_Click = ChildObjectDelete_Click;
            parent.ActiveRibbonContext = ribbonActionDelegates;
        }
        #endregion === GUI control event handlers ======================================================================

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Channels are looked up by ID as in the handlers, so the handlers are removed from
            // the registered objects; IDs with no registered CS7AChannel are skipped.
            if (disposing && driverObject != null) {
                driverObject.ObjectListChanged -= DriverObject_ChannelListChanged;
                foreach (CS7AChannel item in driverObject.ChannelList) {
                    CS7AChannel channel = CFormMain.GetObjectByIDStatic(item.DrvObjectID) as CS7AChannel;
                    if (channel != null) {
                        channel.PropertyValueChanged -= Channel_PropertyValueChanged;
                        channel.ObjectsNameChanged -= Channel_NameChanged;
                    }
                }
            }
            // Designer components are disposed before the base form is.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
