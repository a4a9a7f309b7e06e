/*
 * Handles edits in the data-block grid of the device configuration form. Each cell change is
 * checked against the data block object held by the parent before the grid commits it, and a
 * failed check cancels the edit. Rate-enable check boxes drive their companion rate cells, and a
 * user re-sort is sent to the device. Add, edit, delete and move requests are forwarded to the
 * parent or the device. While the statistics panel is expanded, a timer queues statistics reads on
 * the parent, and ProcessStatisticsObject copies a returned device's counters into the panel's
 * fields. The handlers share the parent, device, logger and initialization state of the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

using SCADAUtilities;
using SCADAExceptions;
using S7AClassLibrary;
using Userinterface;

namespace Userinterface
{
    public partial class FormDevCfg_Common : Userinterface.BaseCfgForm
    {
        /// <summary>
        /// Finds the edited column's name from the type of editor or cell that raised the event. It
        /// then looks up the row's data block through the parent and switches on that column.
        /// Setting e.Cancel to true makes the grid keep the old value. If the column name stays
        /// empty or matches no case, the change goes through without any check.
        /// </summary>
        protected virtual void radGridViewDataBlocks_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                string modifiedColumn = string.Empty;
                string newCheckState = string.Empty;

                RadCheckBoxEditor chkBoxEditor = null;
                GridSpinEditor gridSpinEditor = null;

                // While initialization is true, every change is let through with no lookup,
                // validation or cancel.
                if (!initialization)
                {
                    // the following is needed to deal with the fact that there are two entries caused each editor action
                    // a) the events associated with the row
                    // b) the events associated with the cell
                    // to get the column name we have to examine the row/cell based on the template
                    if (sender is RadTextBoxEditor)
                    {
                        RadTextBoxEditor txtBox = sender as RadTextBoxEditor;
                        GridDataCellElement de = txtBox.OwnerElement as GridDataCellElement;
                        modifiedColumn = de.ColumnInfo.Name;
                    }

                    // This check runs on its own, outside the else-if chain below, so a
                    // GridViewCellInfo sender is also named here.
                    if (sender is GridViewCellInfo)
                    {
                        GridViewCellInfo c = sender as GridViewCellInfo;
                        modifiedColumn = c.ColumnInfo.Name;
                    }

                    // since all the editors in this grid are derived from the BaseInputEditor, the check state from 
                    // the new value affects the editor i.e. 1 (editable) or 0 (not editable)
                    if (sender is RadCheckBoxEditor)
                    {
                        chkBoxEditor = sender as RadCheckBoxEditor;
                        GridCheckBoxCellElement cb = chkBoxEditor.OwnerElement as GridCheckBoxCellElement;
                        modifiedColumn = cb.ColumnInfo.Name;
                    }
                    else if (sender is RadDropDownListEditor)
                    {
                        RadDropDownListEditor dropDownList = sender as RadDropDownListEditor;
                        GridComboBoxCellElement gc = dropDownList.OwnerElement as GridComboBoxCellElement;
                        modifiedColumn = gc.ColumnInfo.Name;
                    }
                    else if (sender is GridSpinEditor)
                    {
                        gridSpinEditor = sender as GridSpinEditor;
                        GridDataCellElement gd = gridSpinEditor.OwnerElement as GridDataCellElement;
                        modifiedColumn = gd.ColumnInfo.Name;
                    }

                    // With no current row, nothing is validated and the edit is not cancelled.
                    if (radGridViewDataBlocks.CurrentRow != null)
                    {
                        // get the Data Block using the tag
                        // IMPORTANT: tag is on the S7A Object base rather than the S7A Data Block object
                        CS7ADataBlock dataBlock = radGridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock;
                        // The block taken from the row Tag is only used for its DrvObjectID;
                        // validation runs on the object the parent returns. The hard cast throws
                        // if that object is another type, and the catch block below handles it.
                        dataBlock = (CS7ADataBlock)parent.GetObjectByID(dataBlock.DrvObjectID);

                        if (dataBlock != null)
                        {
                            switch (modifiedColumn)
                            {
                                // A checked box maps to EnabledNum 1 and an unchecked one to 0.
                                // When exactly one property reports an error, the parent's driver
                                // message for that property is shown; otherwise a generic message
                                // appears.
                                case CN_DB_ENABLED:
                                    if (Convert.ToBoolean(e.NewValue))
                                    {
                                        if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.EnabledNum, 1))
                                        {
                                            if (dataBlock.PropertiesWithErrors.Count == 1)
                                            {
                                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(dataBlock.PropertiesWithErrors[0]);
                                                RadMessageBox.Show(this, s7adrvErrorMsg, @"S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                                            }
                                            else
                                            {
                                                RadMessageBox.Show(this, string.Format("Failed to set Data Block's enable state!"), "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                            }
                                            e.Cancel = true;
                                            // Breaking here leaves the switch, so
                                            // OnObjectEnableStateChanged is raised only after a
                                            // successful validation.
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.EnabledNum, 0))
                                        {
                                            if (dataBlock.PropertiesWithErrors.Count == 1)
                                            {
                                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(dataBlock.PropertiesWithErrors[0]);
                                                RadMessageBox.Show(this, s7adrvErrorMsg, @"S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                                            }
                                            else
                                            {
                                                RadMessageBox.Show(this, string.Format("Failed to set Data Block's enable state!"), "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                            }
                                            e.Cancel = true;
                                            break;
                                        }
                                    }
                                    // Listeners get the block name and its EnabledNum as it reads
                                    // after validation.
                                    OnObjectEnableStateChanged(dataBlock.Name, dataBlock.EnabledNum);
                                    break;
                                // A null cell value becomes the text "DISABLED" before validation.
                                // This is the value the enable column writes into this cell when
                                // its box is unchecked.
                                case CN_DB_PRIMARY_RATE:
                                    string primaryRate;

                                    if (e.NewValue != null)
                                        primaryRate = e.NewValue.ToString();
                                    else
                                        primaryRate = "DISABLED";

                                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.PrimaryPollTime, primaryRate))
                                    {
                                        RadMessageBox.Show(this, string.Format("Primary Rate is invalid!"), "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                        e.Cancel = true;
                                        break;
                                    }
                                    else
                                        dataBlock.SetPropertyValue(() => dataBlock.PrimaryPollTimeAsMilliseconds, dataBlock.PrimaryPollTimeAsMilliseconds);
                                    break;
                                // This column does not validate anything itself. It writes into
                                // the primary rate cell instead: 1 and editable when checked, or
                                // null and read-only when unchecked. The primary rate case above
                                // then handles the value written.
                                case CN_DB_PRIMARY_RATE_ENAB:
                                    if (Convert.ToBoolean(e.NewValue))
                                    {
                                        // this triggers next property in the now enabled database
                                        radGridViewDataBlocks.CurrentRow.Cells[CN_DB_PRIMARY_RATE].Value = 1;
                                        radGridViewDataBlocks.CurrentRow.Cells[CN_DB_PRIMARY_RATE].ReadOnly = false;
                                        radGridViewDataBlocks.CurrentRow.InvalidateRow();
                                    }
                                    else
                                    {
                                        // this triggers next property in the now disabled database
                                        radGridViewDataBlocks.CurrentRow.Cells[CN_DB_PRIMARY_RATE].Value = null;
                                        radGridViewDataBlocks.CurrentRow.Cells[CN_DB_PRIMARY_RATE].ReadOnly = true;
                                        radGridViewDataBlocks.CurrentRow.InvalidateRow();
                                    }
                                    // Runs in both branches, after the companion cell has been
                                    // written and the row invalidated.
                                    dataBlock.SetPropertyValue(() => dataBlock.PrimaryPollTimeAsMilliseconds, dataBlock.PrimaryPollTimeAsMilliseconds);
                                    break;
                                // Same pattern as the primary rate: null becomes "DISABLED", and
                                // valid input writes SecondaryPollTimeAsMilliseconds back through
                                // SetPropertyValue.
                                case CN_DB_SECONDARY_RATE:
                                    string secondaryRate;

                                    if (e.NewValue != null)
                                        secondaryRate = e.NewValue.ToString();
                                    else
                                        secondaryRate = "DISABLED";

                                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.SecondaryPollTime, secondaryRate))
                                    {
                                        RadMessageBox.Show(this, string.Format("Secondary Rate is invalid!"), "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                        e.Cancel = true;
                                        break;
                                    }
                                    else
                                        dataBlock.SetPropertyValue(() => dataBlock.SecondaryPollTimeAsMilliseconds, dataBlock.SecondaryPollTimeAsMilliseconds);
                                    break;
                                // Checking the box writes 10 into the secondary rate cell and
                                // unlocks it; unchecking writes null and locks it.
                                case CN_DB_SECONDARY_RATE_ENAB:
                                    if (Convert.ToBoolean(e.NewValue))
                                    {
                                        // this triggers next property in the now enabled database
                                        radGridViewDataBlocks.CurrentRow.Cells[CN_DB_SECONDARY_RATE].Value = 10;
                                        radGridViewDataBlocks.CurrentRow.Cells[CN_DB_SECONDARY_RATE].ReadOnly = false;
                                        radGridViewDataBlocks.CurrentRow.InvalidateRow();
                                    }
                                    else
                                    {
                                        // this triggers next property in the now disabled database
                                        radGridViewDataBlocks.CurrentRow.Cells[CN_DB_SECONDARY_RATE].Value = null;
                                        radGridViewDataBlocks.CurrentRow.Cells[CN_DB_SECONDARY_RATE].ReadOnly = true;
                                        radGridViewDataBlocks.CurrentRow.InvalidateRow();
                                    }
                                    dataBlock.SetPropertyValue(() => dataBlock.SecondaryPollTimeAsMilliseconds, dataBlock.SecondaryPollTimeAsMilliseconds);
                                    break;
                                // Same pattern for the access time: null becomes "DISABLED" before
                                // validation.
                                case CN_DB_ACCESS_TIME:
                                    string accessTime;

                                    if (e.NewValue != null)
                                        accessTime = e.NewValue.ToString();
                                    else
                                        accessTime = "DISABLED";

                                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.AccessTime, accessTime))
                                    {
                                        RadMessageBox.Show(this, string.Format("Access Time is invalid!"), "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                        e.Cancel = true;
                                        break;
                                    }
                                    else
                                        dataBlock.SetPropertyValue(() => dataBlock.AccessTimeAsMilliseconds, dataBlock.AccessTimeAsMilliseconds);
                                    break;
                                // Checking the box writes 300 into the access time cell;
                                // unchecking clears and locks it.
                                case CN_DB_ACCESS_TIME_ENAB:
                                    if (Convert.ToBoolean(e.NewValue))
                                    {
                                        // this triggers next property in the now enabled database
                                        radGridViewDataBlocks.CurrentRow.Cells[CN_DB_ACCESS_TIME].Value = 300;
                                        radGridViewDataBlocks.CurrentRow.Cells[CN_DB_ACCESS_TIME].ReadOnly = false;
                                        radGridViewDataBlocks.CurrentRow.InvalidateRow();
                                    }
                                    else
                                    {
                                        // this triggers next property in the now disabled database
                                        radGridViewDataBlocks.CurrentRow.Cells[CN_DB_ACCESS_TIME].Value = null;
                                        radGridViewDataBlocks.CurrentRow.Cells[CN_DB_ACCESS_TIME].ReadOnly = true;
                                        radGridViewDataBlocks.CurrentRow.InvalidateRow();
                                    }
                                    dataBlock.SetPropertyValue(() => dataBlock.AccessTimeAsMilliseconds, dataBlock.AccessTimeAsMilliseconds);
                                    break;
                                // The check box value is converted with Convert.ToInt16, so true
                                // gives 1, and false or null give 0. This flag and the two below
                                // are only validated; there is no separate SetPropertyValue call
                                // and no notification.
                                case CN_DB_LATCH_DATA:
                                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.LatchDataNum, Convert.ToInt16(e.NewValue)))
                                    {
                                        RadMessageBox.Show(this, string.Format("Latch Data flag cannot be set!"), "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                        e.Cancel = true;
                                    }
                                    break;
                                case CN_DB_DIS_OUTPUT:
                                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.OutputDisabledNum, Convert.ToInt16(e.NewValue)))
                                    {
                                        RadMessageBox.Show(this, string.Format("Disable Outputs flag cannot be set!"), "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                        e.Cancel = true;
                                    }
                                    break;
                                case CN_DB_SUPP_COMM_ALM:
                                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.CommAlarmingNum, Convert.ToInt16(e.NewValue)))
                                    {
                                        RadMessageBox.Show(this, string.Format("Disable COMM Alarms flag cannot be set!"), "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                        e.Cancel = true;
                                    }
                                    break;

                            }
                        }
                        else
                        {
                            // A missing data block is logged and reported, but the edit is not
                            // cancelled.
                            string msg = string.Format("Runtime error in FormDevCfg_Common::radGridViewDataBlocks_ValueChanging! Data Block object is null!");
                            logger.LogError(msg);
                            RadMessageBox.Show(this, msg, @"", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and shown, and e.Cancel is left unset, so the grid still
                // accepts the new value.
                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Common::radGridViewDataBlocks_ValueChanging!", @"", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Runs after the user sorts the grid. It collects the block names in the sorted view order
        /// (ChildRows) and asks the device to adopt that order. If the device accepts, it tells
        /// listeners and moves the underlying Rows to match, so the stored row order equals the
        /// displayed one.
        /// </summary>
        protected virtual void radGridViewDataBlocks_SortChanged(object sender, GridViewCollectionChangedEventArgs e)
        {
            GridViewTemplate grid = e.GridViewTemplate;
            if (grid != null)
            {
                // show the user the current state
                parent.Write2LogViewer(RadFormMain.LOG_ENTRY_TYPES.information, $"Data Block List has been re-sorted!");

                // One slot per row, filled in display order by sortOrder.
                string[] order = new string[grid.Rows.Count];
                int sortOrder = 0;
                // the child list array holds the original order of the grid
                if (grid.Rows.Count == grid.ChildRows.Count)
                {
                    foreach (GridViewRowInfo row in grid.ChildRows)
                        order[sortOrder++] = (row.Tag as CS7AObjectBase).Name;

                    // Listeners are told only if the device accepted the new order; otherwise its
                    // last COM HResult is shown in hexadecimal.
                    if (device.SortDataBlocks(order))
                    {
                        OnChieldListOrderChanged(device.Name, order.ToList<string>());
                        // now re-arranged the grid
                        for (int i = 0; i < grid.ChildRows.Count; i++)
                        {
                            int rowIndex = -1;
                            for (int j = 0; j < grid.Rows.Count; j++)
                            {
                                if (object.ReferenceEquals(grid.Rows[j], grid.ChildRows[i]))
                                {
                                    rowIndex = j;
                                    break;
                                }
                            }

                            grid.Rows.Move(rowIndex, i);
                        }
                    }
                    else
                        RadMessageBox.Show(this, string.Format($"Failed send sort request to S7ADRV! Error code from S7ADRV is {device.Last_COM_HResult:x}"), @"", MessageBoxButtons.OK, RadMessageIcon.Error);
                }
                else
                    RadMessageBox.Show(this, string.Format($"Unable to send sort request to S7ADRV! Please clear all filters an try again!"), @"", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Uses the context menu logic shared with the other child-object grids.
        /// </summary>
        protected virtual void radGridViewDataBlocks_ContextMenuOpening(object sender, ContextMenuOpeningEventArgs e)
        {
            ChieldObjectGridView_ContextMenuOpening(sender, e);
        }

        /// <summary>
        /// Validates a drop-down choice before the selection changes; only the block write mode
        /// column is checked. The item text is turned into a flag through
        /// BlockWriteMode_Name2FlagDictionary, then into a number through a reverse key lookup on
        /// BlockWriteMode_Num2FlagDictionary, and that number is validated.
        /// </summary>
        private void radGridViewDataBlocks_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            try
            {
                // The sender is cast with as; a sender of another type gives null, throws here,
                // and ends in the catch block.
                if ((sender as RadDropDownListEditorElement).SelectedItem != null)
                {
                    // get the Data Block using the tag
                    // IMPORTANT: tag is on the S7A Object base rather than the S7A Data Block object
                    CS7ADataBlock dataBlock = radGridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock;
                    dataBlock = (CS7ADataBlock)parent.GetObjectByID(dataBlock.DrvObjectID);

                    if (dataBlock != null)
                    {
                        // A negative position means no item is being selected, so nothing is
                        // checked.
                        if (e.Position >= 0)
                        {
                            string column = radGridViewDataBlocks.CurrentCell.ColumnInfo.Name;

                            switch (column)
                            {
                                case CN_DB_BW_MODE:
                                    {
                                        CS7ADataBlock.BlockWriteModeFlags_t type;
                                        CS7ADataBlock.BlockWriteModeNum_t modeNum;

                                        // The change is cancelled only when both lookups succeed
                                        // and validation fails. If the text or flag is not found,
                                        // the selection goes through unchecked.
                                        if (CS7ADataBlock.BlockWriteMode_Name2FlagDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out type) &&
                                            CS7ADataBlock.BlockWriteMode_Num2FlagDictionary.TryGetKey(type, out modeNum) &&
                                            !dataBlock.ValidatePropertyValue(true, () => dataBlock.BlockWriteModeNum, modeNum))
                                        {
                                            RadMessageBox.Show(this, string.Format("Block write mode is invalid!"), "", MessageBoxButtons.OK, RadMessageIcon.Error);
                                            e.Cancel = true;
                                        }
                                    }
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // A missing data block is reported, and the selection change is not
                        // cancelled.
                        string msg = string.Format("Runtime error in FormDevCfg_Comon::radGridViewDataBlocks_SelectedIndexChanging! Channel object is null!");
                        logger.LogError(msg);
                        RadMessageBox.Show(this, msg, @"", MessageBoxButtons.OK, RadMessageIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the value-changing handler, an exception here first ends the open grid
                // edit with CancelEdit.
                this.radGridViewDataBlocks.CancelEdit();

                logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_Comon::radGridViewDataBlocks_SelectedIndexChanging!", @"", MessageBoxButtons.OK, RadMessageIcon.Error);
            }
        }

        /// <summary>
        /// Hands a drag-and-drop move to the device using the driver handles, and returns whether
        /// the device accepted it.
        /// </summary>
        protected override bool MoveObjectInS7ADRV(int moveHandle, bool insertBefore, int targetHandle)
        {
            return device.MoveDataBlock(moveHandle, insertBefore, targetHandle);
        }

        /// <summary>
        /// The objectID argument is not used; the block to edit is taken from the Tag of the first
        /// selected row.
        /// </summary>
        protected override void EditObject(uint objectID)
        {
            if (radGridViewDataBlocks.SelectedRows != null)
            {
                parent.EditDataBlock((radGridViewDataBlocks.SelectedRows[0].Tag as CS7AObjectBase).DrvObjectID);
            }
        }

        protected override void AddObject(uint dataBlockObjectID)
        {
            // Integer division drops the low four decimal digits. For example, 123456 / 10000 =
            // 12, and 12 * 10000 = 120000; that base ID goes to the parent.
            uint baseObjectID = dataBlockObjectID / 10000u * 10000u;
            parent.AddDataBlock(baseObjectID);
        }

        /// <summary>
        /// Deletion is done by the parent, and its result is returned unchanged.
        /// </summary>
        protected override bool DeleteObject(uint objectID)
        {
            return parent.DeleteDataBlock(objectID);
        }

        /// <summary>
        /// No request is queued while the statistics panel is collapsed.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (collapsiblePanelStatistics.IsExpanded)
            {
                // The request carries the device to read and this form. ProcessStatisticsObject
                // below is this form's handler for ReadStatistics results.
                OnlineThreadRequestQueue.OnlineRequest request = new OnlineThreadRequestQueue.OnlineRequest(OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadStatistics, device, this);
                parent.StatisticsRequestQueue.Add(request);
            }
        }

        /// <summary>
        /// Ignores every request type except ReadStatistics. The object is cast to CS7ADevice for
        /// each field, and the counters are shown through ToString.
        /// </summary>
        public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType requestType)
        {
            if (requestType == OnlineThreadRequestQueue.OnlineRequest.OnlineRequestType.ReadStatistics)
            {
                txtStatRequests.Text = (s7aObject as CS7ADevice).MsgTransmitCount.ToString();
                txtStatResponses.Text = (s7aObject as CS7ADevice).MsgReceiveCount.ToString();
                txtStatUnsolicited.Text = (s7aObject as CS7ADevice).UnsolCount.ToString();
                txtStatTimeouts.Text = (s7aObject as CS7ADevice).MsgTimeoutCount.ToString();
                txtStatRetries.Text = (s7aObject as CS7ADevice).MsgRetryCount.ToString();
                txtStatErrors.Text = (s7aObject as CS7ADevice).MsgErrorCount.ToString();
                txtStatOverruns.Text = (s7aObject as CS7ADevice).PollOverrunCount.ToString();
                txtStatNoOfBlocks.Text = (s7aObject as CS7ADevice).DataBlockCount.ToString();
                txtStatNoOfBytes.Text = (s7aObject as CS7ADevice).DataBlockLength.ToString();
                txtStatDeviceInUse.Text = (s7aObject as CS7ADevice).DeviceInUseStr;
                // Only a value of exactly 1 checks the box; any other value leaves it unchecked.
                cbStatSwitchedDueToCommError.CheckState = ((s7aObject as CS7ADevice).SwitchedDueToCommError == 1 ? CheckState.Checked : CheckState.Unchecked);
                txtStatDemandedBytes.Text = (s7aObject as CS7ADevice).ReqBytesCurr.ToString();
                txtStatDemandedFragments.Text = (s7aObject as CS7ADevice).FragmentCount.ToString();
                txtStatTelesPerSec.Text = (s7aObject as CS7ADevice).TelesPerSecond.ToString();
                txtStatBytesPerSec.Text = (s7aObject as CS7ADevice).BytesPerSecond.ToString();
                txtStatPendWriteReqCur.Text = (s7aObject as CS7ADevice).PendingWritesCurr.ToString();
                txtStatPendWriteReqMax.Text = (s7aObject as CS7ADevice).PendingWritesMax.ToString();
                txtStatConnStateText.Text = (s7aObject as CS7ADevice).ConnStateText;
                txtStatConnStateClass.Text = (s7aObject as CS7ADevice).ConnStateClass.ToString();
                txtStatConnStateNum.Text = (s7aObject as CS7ADevice).ConnStateNum.ToString();
            }
        }

        /// <summary>
        /// Convert.ToUInt32 on the spin editor's decimal value rounds to the nearest integer, with
        /// halves going to the even number, and throws OverflowException outside the UInt32 range.
        /// Here the device validates with false as its first argument, where the grid handlers pass
        /// true. On failure only a message is shown, and the spin editor keeps the new value.
        /// </summary>
        private void spinEditorTestInjectionValue_ValueChanged(object sender, EventArgs e)
        { 
            if (!device.ValidatePropertyValue(false, () => device.TestInjectionValue, Convert.ToUInt32(this.spinEditorTestInjectionValue.Value)))
            {
             RadMessageBox.Show(this, string.Format("Failed to set test injection value"), "", MessageBoxButtons.OK, RadMessageIcon.Error);
            }

        }

        /// <summary>
        /// Disposes the form's components container when called with disposing true, then lets the
        /// base form dispose the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
