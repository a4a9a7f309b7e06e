/*
 * Checks each edit to the alarm device's backup-connection, alarm-log and timestamp-offset
 * controls before the control accepts it. Each handler skips its work while `initialization` is
 * set, reloads the edited device through GetCurrentObject, and asks the device's
 * ValidatePropertyValue about the proposed value. When that check fails, the handler shows the
 * first driver error from PropertiesWithErrors, or a fixed message when that list is empty, and
 * cancels the edit. Only the two H-series check boxes also have Changed handlers that write the
 * accepted state to the device. The last handler sets the range and number base of spin editors in
 * the data-block grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using S7AClassLibrary;
using S7AXCommon;
using Telerik.WinControls;
using Telerik.WinControls.UI;

namespace Userinterface
{
    public partial class FormDevCfg_S7_TCP_Alarm : FormDevCfg_Common
    {
        /// <summary>
        /// Checks a proposed timestamp offset before the spin editor takes it, converting the new
        /// value to int because the device property is validated as int.
        /// </summary>
        private void spinEditorTimestampOffset_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // While the form is filling its controls this flag is set, so values loaded into the
            // controls are not checked and no message boxes appear.
            if (!initialization)
            {
                // Must run first because `device` is the shared field that every check below
                // reads; without it the check could target the device from an earlier edit.
                GetCurrentObject();
                if (device != null)
                {
                    // ValidatePropertyValue is used with an inverted result: false means the value
                    // passed and true means it failed, so the `!` picks the accept branch.
                    if (!(device as CS7ADevice_Alarm).ValidatePropertyValue<int>(true, () => (device as CS7ADevice_Alarm).TCPS7AlarmTimestampOffset, Convert.ToInt32(e.NewValue))) //validation
                    {
                        e.Cancel = false; //the new value was valid
                    }
                    else //the new value was not valid
                    {
                        // Only the first entry of PropertiesWithErrors is turned into a driver
                        // message; any further errors are not shown.
                        if ((device as CS7ADevice_Alarm).PropertiesWithErrors.Count > 0)
                        {
                            // The text is stored in the shared s7adrvErrorMsg field and then
                            // shown, so the field holds the last message reported by any handler
                            // in this form.
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((device as CS7ADevice_Alarm).PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Timestamp offset value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        // Cancelling ValueChanging rejects the new number, so the spin editor
                        // keeps its previous value.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Checks a proposed alarm-log check state against the device's TCPS7AlarmLog property
        /// before the box changes.
        /// </summary>
        private void cbLogAlarms_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // Checked maps to 1 and every other state maps to 0, so an indeterminate state
                    // is validated as 0, the same as unchecked.
                    short newValue = (args.NewValue == CheckState.Checked ? (short)1 : (short)0);
                    if (!(device as CS7ADevice_Alarm).ValidatePropertyValue<short>(true, () => (device as CS7ADevice_Alarm).TCPS7AlarmLog, newValue)) //validation
                    {
                        args.Cancel = false; //the new value was valid
                    }
                    else //the new value was not valid
                    {
                        if ((device as CS7ADevice_Alarm).PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((device as CS7ADevice_Alarm).PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Alarm Log state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        // Cancelling CheckStateChanging leaves the box in its old state, so the
                        // box never shows a state the device rejected.
                        args.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the backup destination IP text when the box loses focus. Unlike the spin editors,
        /// it reads the control's current Text rather than a proposed value from the event.
        /// </summary>
        private void textBoxBackDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // The raw text is passed with no trimming or parsing, so any IP format rule
                    // comes from the device's check alone.
                    if (!(device as CS7ADevice_Alarm).ValidatePropertyValue<string>(true, () => (device as CS7ADevice_Alarm).BackupIPAddr, textBoxBackDestIPAddress.Text)) //validation
                    {
                        e.Cancel = false; //the new value was valid
                    }
                    else //the new value was not valid
                    {
                        if ((device as CS7ADevice_Alarm).PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((device as CS7ADevice_Alarm).PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Backup IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        // Setting Cancel in a WinForms Validating event keeps focus in the text
                        // box, so the user must correct the address before leaving it.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the destination address, but it checks BackupSrcIPAddr and keeps focus in
        /// the source box on failure.
        /// </summary>
        private void textBoxBackSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    if (!(device as CS7ADevice_Alarm).ValidatePropertyValue<string>(true, () => (device as CS7ADevice_Alarm).BackupSrcIPAddr, textBoxBackSrcIPAddress.Text)) //validation
                    {
                        e.Cancel = false; //the new value was valid
                    }
                    else //the new value was not valid
                    {
                        if ((device as CS7ADevice_Alarm).PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((device as CS7ADevice_Alarm).PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Backup Source IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// The port is checked as a string: the spin editor's new value goes through ToString
        /// because BackupPort is validated as string.
        /// </summary>
        private void spinEditorBackTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    if (!(device as CS7ADevice_Alarm).ValidatePropertyValue<string>(true, () => (device as CS7ADevice_Alarm).BackupPort, e.NewValue.ToString())) //validation
                    {
                        e.Cancel = false; //the new value was valid
                    }
                    else //the new value was not valid
                    {
                        if ((device as CS7ADevice_Alarm).PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((device as CS7ADevice_Alarm).PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Backup TCP Port value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the backup rack number with the same string conversion as the port.
        /// </summary>
        private void spinEditorBackRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    if (!(device as CS7ADevice_Alarm).ValidatePropertyValue<string>(true, () => (device as CS7ADevice_Alarm).BackupRack, e.NewValue.ToString())) //validation
                    {
                        e.Cancel = false; //the new value was valid
                    }
                    else //the new value was not valid
                    {
                        if ((device as CS7ADevice_Alarm).PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((device as CS7ADevice_Alarm).PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Backup Rack value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the backup slot number with the same string conversion as the port and rack.
        /// </summary>
        private void spinEditorBackSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    if (!(device as CS7ADevice_Alarm).ValidatePropertyValue<string>(true, () => (device as CS7ADevice_Alarm).BackupSlot, e.NewValue.ToString())) //validation
                    {
                        e.Cancel = false; //the new value was valid
                    }
                    else //the new value was not valid
                    {
                        if ((device as CS7ADevice_Alarm).PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((device as CS7ADevice_Alarm).PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Backup Slot value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Checks the automatic-connect-to-master state against H_Series. A Changed handler writes
        /// this same property once the change is accepted, so this check is the only gate before
        /// the write.
        /// </summary>
        private void checkBoxBack_H_AutoConnToMaster_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // Same mapping as the alarm-log box: only Checked gives 1.
                    short newValue = (args.NewValue == CheckState.Checked ? (short)1 : (short)0);
                    if (!(device as CS7ADevice_Alarm).ValidatePropertyValue<short>(true, () => (device as CS7ADevice_Alarm).H_Series, newValue))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        if ((device as CS7ADevice_Alarm).PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((device as CS7ADevice_Alarm).PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Autom. connect to master CPU state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        args.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// This runs after the change was accepted and writes the checkbox state straight to the
        /// device. It does not call GetCurrentObject, so it uses whatever device the
        /// CheckStateChanging handler last loaded, and does nothing when none is loaded.
        /// </summary>
        private void checkBoxBack_H_AutoConnToMaster_CheckStateChanged(object sender, EventArgs e)
        {
            if (!initialization && device != null)
            {
                (device as CS7ADevice_Alarm).H_Series = (checkBoxBack_H_AutoConnToMaster.CheckState == CheckState.Checked ? (short)1 : (short)0);
            }
        }

        /// <summary>
        /// Checks the automatic-switch-back-to-master state against H_SeriesASB, paired with the
        /// Changed handler below that writes the accepted state.
        /// </summary>
        private void checkBoxBack_H_AutoBackToMaster_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    short newValue = (args.NewValue == CheckState.Checked ? (short)1 : (short)0);
                    if (!(device as CS7ADevice_Alarm).ValidatePropertyValue<short>(true, () => (device as CS7ADevice_Alarm).H_SeriesASB, newValue))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        if ((device as CS7ADevice_Alarm).PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((device as CS7ADevice_Alarm).PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Autom. switch back to master CPU state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        args.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the accepted check state to H_SeriesASB, mapping Checked to 1 and every other
        /// state to 0. Like the connect-to-master handler, it relies on the device loaded by the
        /// Changing handler and does not call GetCurrentObject.
        /// </summary>
        private void checkBoxBack_H_AutoBackToMaster_CheckStateChanged(object sender, EventArgs e)
        {
            if (!initialization && device != null)
            {
                (device as CS7ADevice_Alarm).H_SeriesASB = (checkBoxBack_H_AutoBackToMaster.CheckState == CheckState.Checked ? (short)1 : (short)0);
            }
        }

        /// <summary>
        /// Checks the automatic-switch-back-to-primary state against AutoSwitchBack. No Changed
        /// handler here writes this property, so this handler only accepts or rejects the change.
        /// </summary>
        private void checkBoxAutoBackToPrimary_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    short newValue = (args.NewValue == CheckState.Checked ? (short)1 : (short)0);
                    if (!(device as CS7ADevice_Alarm).ValidatePropertyValue<short>(true, () => (device as CS7ADevice_Alarm).AutoSwitchBack, newValue)) //validation
                    {
                        args.Cancel = false; //the new value was valid
                    }
                    else //the new value was not valid
                    {
                        if ((device as CS7ADevice_Alarm).PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((device as CS7ADevice_Alarm).PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Autom. switch back to primary state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error);
                        }
                        args.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Passes the retry-count edit to the shared base handler, so this form has no
        /// retry-specific rules of its own.
        /// </summary>
        private void spinEditorBackRetries_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            Base_spinEditorBackRetries_ValueChanging(sender, e);
        }

        /// <summary>
        /// Passes the delay text check to the shared base handler.
        /// </summary>
        private void textBoxBackDelay_Validating(object sender, CancelEventArgs e)
        {
            Base_textBoxBackDelay_Validating(sender, e);
        }

        /// <summary>
        /// Runs each time a grid cell editor opens. It sets the base, range and text length of spin
        /// editors so typed values stay within the column's limits.
        /// </summary>
        private void radGridViewDataBlocks_CellEditorInitialized(object sender, Telerik.WinControls.UI.GridViewCellEventArgs e)
        {
            // The three alarm-ID columns get the same settings, chosen by column name.
            if (e.Column.Name == CN_ALM_UPPER_ID || e.Column.Name == CN_ALM_START_ID || e.Column.Name == CN_ALM_END_ID)
            {
                GridSpinEditor editor = (GridSpinEditor)e.ActiveEditor;
                RadSpinEditorElement spinEdit = (RadSpinEditorElement)editor.EditorElement;
                // A channel alarm-ID format number of 1 switches the editor to hexadecimal. With
                // no channel, or any other format number, it stays decimal.
                if (device.Channel != null && (device.Channel as CS7AChannel_Alarm).TCPAlarmIDFormatNum == 1)
                {
                    spinEdit.Hexadecimal = true;
                }
                else
                {
                    spinEdit.Hexadecimal = false;
                }
                // The range 0 to 65535 needs at most 5 characters in decimal (65535) and 4 in hex
                // (FFFF), so a MaxLength of 5 fits both bases.
                spinEdit.MinValue = 0;
                spinEdit.MaxValue = 65535;
                spinEdit.TextBoxControl.MaxLength = 5;
            }
            else if (e.Column.Name == "Length")
            {
                GridSpinEditor editor = (GridSpinEditor)e.ActiveEditor;
                RadSpinEditorElement spinEdit = (RadSpinEditorElement)editor.EditorElement;
                spinEdit.Hexadecimal = false;
                spinEdit.MinValue = 0;
                // Lengths run from 0 to 40, so two characters are enough for the largest value,
                // 40.
                spinEdit.MaxValue = 40;
                spinEdit.TextBoxControl.MaxLength = 2;
            }
        }
    }
}
