/*
 * Event handlers of the common device configuration form for the backup settings, primary retries
 * and delay, the data block grid and a statistics timer. Each edit handler does nothing while
 * `initialization` is set, refreshes `device` through GetCurrentObject, then asks
 * ValidatePropertyValue whether the proposed value is acceptable, cancelling the change with a
 * message box when it is not. The delay text is checked in Validating and written to the device
 * only in Validated. The timer queues statistics reads while the statistics panel is open, and
 * entering the data block grid points the parent's ribbon at the child-object actions.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Windows.Forms;
using ICSErrorLogger;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.Commands;
using S7AClassLibrary;

namespace Userinterface
{
    #region class CFormDevCfg_Common
    public partial class CFormDevCfg_Common : CBaseCfgForm
    {
        #region EVENT HANDLERS
        /// <summary>
        /// Runs before the check state changes, so setting args.Cancel keeps the box in its old
        /// state.
        /// </summary>
        private void cbBackupEnabled_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    // Checked maps to 1 and any other state, Indeterminate included, maps to 0.
                    short backup = (args.NewValue == CheckState.Checked) ? (short)(1) : (short)(0);

                    // When the value matches the device already, nothing is validated and the
                    // change goes through.
                    if (backup != device.BackupEnabledNum)
                    {
                        if (device.ValidatePropertyValue(true, () => device.BackupEnabledNum, backup) == true)
                        {
                            args.Cancel = false;
                            // The backup panel is re-enabled or disabled only after the new state
                            // is accepted.
                            SetBackupPanelEnableState();
                        }
                        else
                        {
                            RadMessageBox.Show(this, Properties.Strings.DeviceBackupEnableStateInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                            args.Cancel = true;
                        }
                    }
                }
            }
        }

        private void spinEditorRetries_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    // The spin editor's new value is converted to int before it is checked against
                    // PrimaryRetries.
                    if (device.ValidatePropertyValue(true, () => device.PrimaryRetries, Convert.ToInt32(e.NewValue)) == true)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, Properties.Strings.PrimaryRetryValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        private void txtDelay_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)
                {
                    // The raw text is validated as is, with no parsing on this side.
                    if (device.ValidatePropertyValue(true, () => device.PrimaryDelay, txtDelay.Text) == true)
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, Properties.Strings.PrimaryDelayValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// WinForms raises Validated only when Validating was not cancelled, so only text that
        /// passed validation reaches PrimaryDelay.
        /// </summary>
        private void txtDelay_Validated(object sender, EventArgs e)
        {
            if (!initialization)
            {
                device.PrimaryDelay = txtDelay.Text;
            }
        }

        private void gridViewDataBlocks_ViewCellFormatting(object sender, CellFormattingEventArgs e)
        {
            // The number column shows the one-based row position, so the row at index 0 reads "1".
            if (e.Column.Name == CN_DB_NUMBER)
            {
                e.CellElement.Text = (e.CellElement.RowIndex + 1).ToString();
            }

            // The handle is shown only on data rows whose Tag is a CS7AObjectBase; other rows keep
            // their default text.
            if ((e.Column.Name == CN_DB_HANDLE) && (e.CellElement.RowElement is GridDataRowElement) && (e.CellElement.RowElement.RowInfo.Tag is CS7AObjectBase))
            {
                e.CellElement.Text = (e.CellElement.RowElement.RowInfo.Tag as CS7AObjectBase).Handle.ToString();
            }
        }

        /// <summary>
        /// Handles a selection change in a grid drop-down editor, so sender is treated as a
        /// RadDropDownListEditorElement.
        /// </summary>
        private void radGridViewDataBlocks_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            try
            {
                if ((sender as RadDropDownListEditorElement).SelectedItem != null)
                {
                    CS7ADataBlock dataBlock = gridViewDataBlocks.CurrentRow.Tag as CS7ADataBlock;

                    // The data block is looked up again by DrvObjectID, and validation runs
                    // against the object this returns rather than the row's Tag.
                    dataBlock = (CS7ADataBlock)CFormMain.GetObjectByIDStatic(dataBlock.DrvObjectID);

                    if (dataBlock != null)
                    {
                        // A negative position means no item is being selected, so nothing is
                        // validated.
                        if (e.Position >= 0)
                        {
                            switch ((gridViewDataBlocks.CurrentCell as GridCellElement).ColumnInfo.Name)
                            {
                                case CN_DB_BW_MODE:
                                    CS7ADataBlock.EBlockWriteModeFlags_t value;
                                    // The item's display text is mapped to a flag, then the flag
                                    // is mapped back to its number by reverse lookup; if either
                                    // lookup fails, the change is allowed without validation.
                                    if (CS7ADataBlock.BlockWriteMode_Name2FlagDictionary.TryGetValue((sender as RadDropDownListEditorElement).Items[e.Position].Text, out value))
                                    {
                                        CS7ADataBlock.EBlockWriteModeNum_t INum;
                                        if (CS7ADataBlock.BlockWriteMode_Num2FlagDictionary.TryGetKey(value, out INum))
                                        {
                                            if (dataBlock.ValidatePropertyValue(true, () => dataBlock.BlockWriteModeNum, INum) == false)
                                            {
                                                RadMessageBox.Show(this, Properties.Strings.BlockWriteModeInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation, MessageBoxDefaultButton.Button1);
                                                e.Cancel = true;
                                            }
                                        }
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    else
                    {
                        // A failed lookup is logged, but the selection change is not cancelled.
                        CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Properties.Strings.ChannelObjInvalid_Error, null);
                    }
                }
            }
            catch (Exception excp)
            {
                // Any exception is logged with its details, and the selection change still goes
                // ahead.
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), excp);
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Statistics are requested only while the panel is expanded, so a collapsed panel
            // sends no requests on each tick.
            if (collapsiblePanelStatistics.IsExpanded == true)
            {
                CS7ADrvThreadMsgQueueRequests.COnlineRequest newStatisticsRequest = new CS7ADrvThreadMsgQueueRequests.COnlineRequest(CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics, device, this);
                // The request goes onto the parent's background thread queue instead of being run
                // on the UI thread.
                parent.BackgroundThreads.S7ADrvThreadMsgQueueRequests.Add(newStatisticsRequest);
            }
        }

        private void gridViewDataBlocks_Enter(object sender, EventArgs e)
        {
            // Builds a new ribbon context whose six action buttons call the child-object handlers
            // for data blocks.
            CCommonRibbonActionDelegates actionDelegates = new CCommonRibbonActionDelegates(Properties.Strings.RibbonBarActionsDataBlock);

            actionDelegates.RibbonActionButtonAppend_Click = ChildObjectAppend_Click;
            actionDelegates.RibbonActionButtonDuplicate_Click = ChildObjectDuplicate_Click;
            actionDelegates.RibbonActionButtonInsertAbove_Click = ChildObjectInsertAbove_Click;
            actionDelegates.RibbonActionButtonInsertBelow_Click = ChildObjectInsertBelow_Click;
            actionDelegates.RibbonActionButtonEdit_Click = ChildObjectEdit_Click;
            actionDelegates.RibbonActionButtonDelete_Click = ChildObjectDelete_Click;

            // Setting this replaces whatever ribbon context was active before.
            parent.ActiveRibbonContext = actionDelegates;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on an explicit Dispose call, not on the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
    }
    #endregion
}
