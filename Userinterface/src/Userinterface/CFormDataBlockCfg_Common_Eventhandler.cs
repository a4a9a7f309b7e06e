/*
 * Keeps the common data block configuration form's Telerik controls and the current data block
 * object in step, in both directions. DataBlock_PropertyValueChanged copies a changed model
 * property into its control while the shared initialization flag is raised. Every control handler
 * returns early while that flag is true, so those programmatic updates are never validated or
 * written back. When the user edits a control, its handler passes the proposed value to
 * dataBlock.ValidatePropertyValue and cancels the edit with an error box if validation fails.
 * Renames also update the parent's name dictionary and the tab strip, and raise change
 * notifications.
 */
using System;
using System.ComponentModel;
using System.Timers;
using System.Windows;
using System.Windows.Forms;
using ICSErrorLogger;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Docking;
using S7AClassLibrary;
using Browser = System.Windows.Forms.WebBrowser;
using CheckBox = Telerik.WinControls.UI.RadCheckBox;
using DropDownList = Telerik.WinControls.UI.RadDropDownList;
using TextBox = Telerik.WinControls.UI.RadTextBox;
using Timer = System.Timers.Timer;
using Userinterface.Properties;
using EvraBex;

namespace Userinterface
{
    public partial class CFormDataBlockCfg_Common : CBaseCfgForm
    {
        /// <summary>
        /// Because the generic event handler is unable to access the non-public/protected, nested class
        /// DataBlock, we implement and register the following event handler only.
        /// We could not access the properties and thus would not be able to register for the generic event handler...
        /// </summary>
        private bool DataBlock_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // Raised before any control is touched. The assignments below fire the
            // CheckStateChanging, ValueChanging and SelectedIndexChanging handlers, and those must
            // not validate and write back the same value to the model.
            initialization = true;
            // The event's object name is stored in dataBlockName before GetCurrentObject refreshes
            // dataBlock. Every branch below reads dataBlock, not the event arguments.
            dataBlockName = e.ObjectName;
            GetCurrentObject();
            // Name
            if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.Name))
            {
                // The displayed text is captured before it is overwritten so the tab label can be
                // renamed. For example, if the text is "DB1" and the model now says "DB2", the tab
                // changes from DB1 to DB2. If both already match, the tab strip is left alone.
                string oldName = txtDataBlockName.Text;
                txtDataBlockName.Text = dataBlock.Name;
                if (oldName != dataBlock.Name) //JALVERIA-1267
                {
                    // The tab strip is looked up by the old name, so this call must use oldName
                    // and not the value just written to the text box.
                    UpdateNameInTabStrip(oldName, dataBlock.Name);
                }
            }
            // Description
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.Description))
            {
                // Setting Text here does not validate, because txtDataBlockDesc_Validating runs
                // only on focus loss and is skipped while initialization is set.
                txtDataBlockDesc.Text = dataBlock.Description;
            }
            // EnabledFlag
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.EnabledNum))
            {
                // The numeric flag maps to the check box as 1 = checked. Any other value, not only
                // 0, shows as unchecked.
                cbEnabled.CheckState = ((dataBlock.EnabledNum == 1) ? CheckState.Checked : CheckState.Unchecked);
            }
            // SimulationFlag
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.SimulatedNum))
            {
                // Same mapping as EnabledNum: only the value 1 checks the box.
                cbSimulated.CheckState = ((dataBlock.SimulatedNum == 1) ? CheckState.Checked : CheckState.Unchecked);
            }
            // PrimaryPollTimeDisabled
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.PrimaryPollTimeDisabled))
            {
                // Poll time, access time and block write mode are not set inline. The Initialize
                // helpers and SetCurrentBlockWriteModeInComboBox rebuild the control from
                // dataBlock.
                InitializePrimRateCheckBox();
            }
            // PrimaryPollTimeAsMilliseconds
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.PrimaryPollTimeAsMilliseconds))
            {
                InitializePrimRateField();
            }
            // SecondaryPollTimeDisabled
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.SecondaryPollTimeDisabled))
            {
                InitializeSecRateCheckBox();
            }
            // SecondaryPollTimeAsMilliseconds
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.SecondaryPollTimeAsMilliseconds))
            {
                InitializeSecRateField();
            }
            // AccessTimeDisabled
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.AccessTimeDisabled))
            {
                InitializeAccessTimeCheckBox();
            }
            // AccessTimeAsMilliseconds
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.AccessTimeAsMilliseconds))
            {
                InitializeAccessTimeField();
            }
            // DeadBand
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.DeadBand))
            {
                // The spin editor holds a decimal, so the float dead band is converted before it
                // is assigned.
                spinEditorDeadBand.Value = Convert.ToDecimal(dataBlock.DeadBand);
            }
            // LatchData
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.LatchDataNum))
            {
                cbLatchData.CheckState = ((dataBlock.LatchDataNum == 1) ? CheckState.Checked : CheckState.Unchecked);
            }
            // Disable Outputs
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.OutputDisabledNum))
            {
                cbDisableOutput.CheckState = ((dataBlock.OutputDisabledNum == 1) ? CheckState.Checked : CheckState.Unchecked);
            }
            // Disable COMM Alarms
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.CommAlarmingNum))
            {
                cbDisableCommAlarms.CheckState = ((dataBlock.CommAlarmingNum == 1) ? CheckState.Checked : CheckState.Unchecked);
            }
            // Block Write Mode
            else if (e.Property.Name == CS7ADataBlock.GetPropertyName(() => dataBlock.BlockWriteModeNum))
            {
                SetCurrentBlockWriteModeInComboBox();
            }
            // Lowered again so that user edits are validated. Programmatic updates made between
            // the two assignments are never sent back to the model.
            initialization = false;
            return true;
        }

        /// <summary>
        /// Runs when the name box loses focus. Nothing happens if dataBlock is null or the text
        /// still equals the current name, so leaving the box unchanged never triggers validation or
        /// notifications.
        /// </summary>
        private void txtDataBlockName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (dataBlock != null)
                {
                    if (txtDataBlockName.Text != dataBlock.Name)
                    {
                        // Saved before validation, because a successful ValidatePropertyValue
                        // replaces dataBlock.Name. This old name is the key needed for the
                        // dictionary, the tab strip and the notifications below.
                        string oldDataBlockName = dataBlock.Name;
                        if (dataBlock.ValidatePropertyValue(false, () => dataBlock.Name, txtDataBlockName.Text))
                        {
                            // After this validation dataBlock.Name has the new value
                            dataBlockName = dataBlock.Name;
                            // Update the name in the dictionary containing the node id and the data block name
                            // ICSENG-16772: dataBlockName now has the new data block name set by dataBlock.ValidatePropertyValue()
                            parent.UpdateDataBlockNameInDictionary(oldDataBlockName, dataBlock.Name);
                            // Change the name in the TabStrip
                            UpdateNameInTabStrip(oldDataBlockName, dataBlock.Name);
                            // Listeners are notified only after the dictionary and tab strip
                            // already carry the new name. OnObjectNameChanged receives both names
                            // so that receivers can re-key by the old one.
                            OnObjectPropertyValueChanged(dataBlock, () => dataBlock.Name);
                            OnObjectNameChanged(oldDataBlockName, dataBlock.Name);
                            e.Cancel = false;
                        }
                        else
                        {
                            // Cancelling Validating keeps focus in the name box with the rejected
                            // text still shown, until the user enters a valid name or restores the
                            // old one.
                            RadMessageBox.Show(this, Strings.DataBlockNameInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Description edits are applied in two steps. This handler only checks the text, and
        /// txtDataBlockDesc_Validated assigns it afterwards. Unchanged text skips the check and the
        /// error box.
        /// </summary>
        private void txtDataBlockDesc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (txtDataBlockDesc.Text != dataBlock.Description)
                {
                    if (dataBlock.ValidatePropertyValue(true, () => dataBlock.Description, txtDataBlockDesc.Text))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, Strings.DataBlockDescriptionInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // A cancelled Validating event suppresses the Validated event, so an
                        // invalid description is never assigned by txtDataBlockDesc_Validated.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs only after Validating did not cancel. It assigns the description even when the text
        /// is unchanged, because only the Validating step compares the values.
        /// </summary>
        private void txtDataBlockDesc_Validated(object sender, EventArgs e)
        {
            if (!initialization)
            {
                dataBlock.Description = txtDataBlockDesc.Text;
            }
        }

        /// <summary>
        /// The new check state is mapped to 1 (checked) or 0 and validated only if it differs from
        /// EnabledNum. On success, the name and the resulting EnabledNum are reported through
        /// OnObjectEnableStateChanged.
        /// </summary>
        private void cbEnabled_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!initialization)
                {
                    GetCurrentObject();
                    // Converts the requested state, not the current one: unticking a checked box
                    // gives current = 0.
                    short current = (((args.NewValue == CheckState.Checked) ? (short)1 : (short)0));
                    if (current != dataBlock.EnabledNum)
                    {
                        if (dataBlock.ValidatePropertyValue(true, () => dataBlock.EnabledNum, current))
                        {
                            ((System.ComponentModel.CancelEventArgs)args).Cancel = false;
                            OnObjectEnableStateChanged(dataBlock.Name, dataBlock.EnabledNum);
                        }
                        else
                        {
                            // When exactly one property is in error, that property is passed to
                            // the parent to fetch the driver's own message. With zero or several
                            // errors, the generic string resource is shown instead.
                            if (dataBlock.PropertiesWithErrors.Count == 1)
                            {
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(dataBlock.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else
                            {
                                RadMessageBox.Show(this, Strings.SetDataBlockEnableStateFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            ((System.ComponentModel.CancelEventArgs)args).Cancel = true;
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// The check box means "poll rate enabled" while the property is PrimaryPollTimeDisabled,
        /// so checking validates false and unchecking validates true. After either successful
        /// change, InitializePrimRateField refreshes the rate editor from dataBlock.
        /// </summary>
        private void cbPrimRateEnabled_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!initialization)
                {
                    if (args.NewValue == CheckState.Checked)
                    {
                        if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.PrimaryPollTimeDisabled, false))
                        {
                            RadMessageBox.Show(this, Strings.EnablePrimPollRateFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            ((System.ComponentModel.CancelEventArgs)args).Cancel = true;
                        }
                        else
                        {
                            // Reached only when the model accepted the new disabled state, so the
                            // rate field shows the state that was actually stored.
                            InitializePrimRateField();
                        }
                    }
                    else
                    {
                        if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.PrimaryPollTimeDisabled, true))
                        {
                            RadMessageBox.Show(this, Strings.DisablePrimPollRateFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            ((System.ComponentModel.CancelEventArgs)args).Cancel = true;
                        }
                        else
                        {
                            InitializePrimRateField();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        private void spinEditorPrimRate_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (!initialization)
                {
                    // The editor value is scaled by 1000 into the millisecond property, e.g. 2.5
                    // becomes 2500. The cast to uint drops any fraction left after scaling, so
                    // 0.0015 becomes 1 ms.
                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.PrimaryPollTimeAsMilliseconds, (uint)(Convert.ToSingle(e.NewValue) * 1000f)))
                    {
                        // Cancelling ValueChanging leaves the spin editor at its previous value.
                        RadMessageBox.Show(this, Strings.PrimPollRateInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        ((System.ComponentModel.CancelEventArgs)e).Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// Mirrors the primary poll rate handler for the secondary rate: checked validates
        /// SecondaryPollTimeDisabled = false, unchecked validates true. Each successful change
        /// re-initializes the secondary rate field.
        /// </summary>
        private void cbSecRateEnabled_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!initialization)
                {
                    if (args.NewValue == CheckState.Checked)
                    {
                        if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.SecondaryPollTimeDisabled, false))
                        {
                            RadMessageBox.Show(this, Strings.EnableSeconPollRateFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            ((System.ComponentModel.CancelEventArgs)args).Cancel = true;
                        }
                        else
                        {
                            InitializeSecRateField();
                        }
                    }
                    else
                    {
                        if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.SecondaryPollTimeDisabled, true))
                        {
                            RadMessageBox.Show(this, Strings.DisableSeconPollRateFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            ((System.ComponentModel.CancelEventArgs)args).Cancel = true;
                        }
                        else
                        {
                            InitializeSecRateField();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        private void spinEditorSecRate_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (!initialization)
                {
                    // Uses the same scaling as the primary rate: for example, 0.5 becomes 500 ms,
                    // and any sub-millisecond fraction is truncated by the uint cast.
                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.SecondaryPollTimeAsMilliseconds, (uint)(Convert.ToSingle(e.NewValue) * 1000f)))
                    {
                        RadMessageBox.Show(this, Strings.SeconPollRateInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        ((System.ComponentModel.CancelEventArgs)e).Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// Uses the same inverted mapping for access time: a checked box validates
        /// AccessTimeDisabled = false. Success refreshes the access time editor through
        /// InitializeAccessTimeField.
        /// </summary>
        private void cbAccessTimeEnabled_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!initialization)
                {
                    if (args.NewValue == CheckState.Checked)
                    {
                        if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.AccessTimeDisabled, false))
                        {
                            RadMessageBox.Show(this, Strings.EnableAccessTimeFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            ((System.ComponentModel.CancelEventArgs)args).Cancel = true;
                        }
                        else
                        {
                            InitializeAccessTimeField();
                        }
                    }
                    else
                    {
                        if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.AccessTimeDisabled, true))
                        {
                            RadMessageBox.Show(this, Strings.DisableAccessTimeFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            ((System.ComponentModel.CancelEventArgs)args).Cancel = true;
                        }
                        else
                        {
                            InitializeAccessTimeField();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        private void spinEditorAccessTime_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (!initialization)
                {
                    // Unlike the poll rates, the value is converted to a whole number before
                    // scaling. Convert.ToUInt32 rounds halves to even, so 2.5 becomes 2 and gives
                    // 2000 ms, while 3.7 becomes 4 and gives 4000 ms.
                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.AccessTimeAsMilliseconds, (uint)(Convert.ToUInt32(e.NewValue) * 1000u)))
                    {
                        RadMessageBox.Show(this, Strings.AccessTimeInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        ((System.ComponentModel.CancelEventArgs)e).Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// Validates UnsolNum through a cast of dataBlock to CS7ADataBlock_S7_TCP_IP, passing a
        /// bool taken from the requested check state. Failures cancel the change and show the
        /// unsolicited communication error.
        /// </summary>
        protected void cbUnsol_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!initialization)
                {
                    if (!dataBlock.ValidatePropertyValue(true, () => ((CS7ADataBlock_S7_TCP_IP)dataBlock).UnsolNum, (args.NewValue == CheckState.Checked) ? true : false))
                    {
                        RadMessageBox.Show(this, Strings.EnableUnsoCommFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        ((System.ComponentModel.CancelEventArgs)args).Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// The decimal editor value is converted to float for the DeadBand property. The reverse
        /// conversion is done in DataBlock_PropertyValueChanged.
        /// </summary>
        private void spinEditorDeadBand_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            try
            {
                if (!initialization)
                {
                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.DeadBand, Convert.ToSingle(e.NewValue)))
                    {
                        RadMessageBox.Show(this, Strings.DeadBandValueInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        ((System.ComponentModel.CancelEventArgs)e).Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// The selected item's text is mapped to a flag via BlockWriteMode_Name2FlagDictionary,
        /// then that flag to a mode number via a reverse lookup with TryGetKey. Only the mode
        /// number is validated.
        /// </summary>
        private void dropDownListBlockWriteMode_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            try
            {
                if (!initialization)
                {
                    CS7ADataBlock.EBlockWriteModeFlags_t blockWriteModeFlag;
                    // e.Position is the index being moved to, so the item being selected is the
                    // one looked up, not the current one.
                    if (CS7ADataBlock.BlockWriteMode_Name2FlagDictionary.TryGetValue((sender as DropDownList).Items[e.Position].Text, out blockWriteModeFlag))
                    {
                        CS7ADataBlock.EBlockWriteModeNum_t blockWriteMode;
                        // If either lookup fails, nothing is validated and e.Cancel stays false,
                        // so the selection change goes through.
                        if (CS7ADataBlock.BlockWriteMode_Num2FlagDictionary.TryGetKey(blockWriteModeFlag, out blockWriteMode))
                        {
                            if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.BlockWriteModeNum, blockWriteMode))
                            {
                                RadMessageBox.Show(this, Strings.BlockWriteModeInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                // Cancelling keeps the previously selected write mode in the
                                // drop-down.
                                e.Cancel = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// Latch data, disable outputs and disable COMM alarms share one pattern: the requested
        /// check state becomes 1 or 0 as a short and is validated. The change is cancelled with its
        /// own error string on failure.
        /// </summary>
        private void cbLatchData_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!initialization)
                {
                    // The short cast matches the numeric property type, which PropertyValueChanged
                    // maps back as 1 = checked.
                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.LatchDataNum, (short)((args.NewValue == CheckState.Checked) ? 1 : 0)))
                    {
                        RadMessageBox.Show(this, Strings.EnableLatchDataFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        ((System.ComponentModel.CancelEventArgs)args).Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        private void cbDisableOutput_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!initialization)
                {
                    // Checked means outputs disabled, so 1 is validated into OutputDisabledNum
                    // directly, with no inversion.
                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.OutputDisabledNum, (short)((args.NewValue == CheckState.Checked) ? 1 : 0)))
                    {
                        RadMessageBox.Show(this, Strings.DisableOutputsFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        ((System.ComponentModel.CancelEventArgs)args).Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        private void cbDisableCommAlarms_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!initialization)
                {
                    // A checked box stores 1 in CommAlarmingNum, and the reverse mapping in
                    // DataBlock_PropertyValueChanged reads 1 back as checked.
                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.CommAlarmingNum, (short)((args.NewValue == CheckState.Checked) ? 1 : 0)))
                    {
                        RadMessageBox.Show(this, Strings.DisableCOMMAlarmsFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        ((System.ComponentModel.CancelEventArgs)args).Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }

        /// <summary>
        /// Log2FileNum is a set of flags, and this check box controls only the LOG_READS bit. Other
        /// bits already set are carried through unchanged.
        /// </summary>
        private void cbLogReads_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            try
            {
                if (!initialization)
                {
                    // Starts from the current flags so that toggling reads does not clear any
                    // other logging flag.
                    CS7ADataBlock.ELog2FileNum_t flags = dataBlock.Log2FileNum;
                    if (args.NewValue == CheckState.Checked)
                    {
                        flags |= CS7ADataBlock.ELog2FileNum_t.LOG_READS;
                    }
                    else
                    {
                        // Clears just LOG_READS. If only LOG_READS was set, the result is no flags
                        // at all.
                        flags &= ~CS7ADataBlock.ELog2FileNum_t.LOG_READS;
                    }
                    // The whole combined flag value is validated. If it is rejected, the check box
                    // keeps its previous state because the change is cancelled.
                    if (!dataBlock.ValidatePropertyValue(true, () => dataBlock.Log2FileNum, flags))
                    {
                        RadMessageBox.Show(this, Strings.SetLogReadFlagFailed_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        ((System.ComponentModel.CancelEventArgs)args).Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(), ex);
            }
        }
    }
}
