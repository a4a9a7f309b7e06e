/*
 * Checks edits to an alarm device's backup connection settings before the Telerik controls accept
 * them, and sets up the grid's spin editors for alarm IDs and data block lengths. Each
 * ValueChanging or CheckStateChanging handler takes the same path: it skips all checks while
 * initialization is set, calls GetCurrentObject, asks device.ValidatePropertyValue about the
 * proposed value, and on rejection shows an error box and cancels the change. The shared fields
 * device, parent and s7adrvErrorMsg carry state across the handlers. Two CheckStateChanged
 * handlers then write the accepted state into the device as 1 or 0. Retries and delay checks are
 * handed to base-class routines.
 */
using System;
using System.Windows.Forms;

using Telerik.WinControls;
using Telerik.WinControls.UI;

using S7AClassLibrary;

namespace Userinterface
{
    public partial class CFormDevCfg_S7_TCP_Alarm : CFormDevCfg_Common
    {
        /// <summary>
        /// value changing event 
        /// </summary>
        private void spinEditorBackTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // While initialization is set, this handler neither validates nor cancels, so values
            // loaded into the editor are not checked against the device here.
            if (!initialization)
            {
                // GetCurrentObject runs before device is read; if device is still null afterwards,
                // the proposed value is neither checked nor cancelled.
                GetCurrentObject();
                if (device != null)
                {
                    // The lambda names the BackupPort property of the device viewed as
                    // CS7ADevice_Alarm, and the new spin value is passed as text, so a port of
                    // 2000 is checked as the string "2000".
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).BackupPort, e.NewValue.ToString()))
                    {
                        // Leaving Cancel false lets the spin editor take the new value.
                        e.Cancel = false;
                    }
                    else
                    {
                        // prop is null or return false, show some error string
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            // Only the first entry of PropertiesWithErrors is shown; its text
                            // comes from parent.GetS7ADrvErrorMessage and is kept in the shared
                            // s7adrvErrorMsg field.
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            // The message box is modal to this form, so Cancel is set only after
                            // the user closes it.
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        else
                        {
                            // This fallback covers a failed validation that recorded no property
                            // error, so the user still gets a message specific to the backup port.
                            RadMessageBox.Show(this, Userinterface.Properties.Strings.BackupTCPPortValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        // UI and BackgroundValue are not updated, stay "old" content
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// value changing event; 
        /// </summary>
        private void spinEditorBackRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // This follows the same flow as the backup port handler, applied to BackupRack and
            // with its own fallback message.
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // The proposed rack value is passed as text, as with the port.
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).BackupRack, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // prop is null or return false, show some error string
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        else
                        {
                            // This is the rack-specific message for a rejection that named no
                            // property.
                            RadMessageBox.Show(this, Userinterface.Properties.Strings.BackupRackValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        // UI and BackgroundValue are not updated, stay "old" content
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// value changing event 
        /// </summary>
        private void spinEditorBackSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // This follows the same flow again, here for BackupSlot.
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // The proposed slot value is passed as text, like port and rack.
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).BackupSlot, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // prop is null or return false, show some error string
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        else
                        {
                            // This is the slot-specific message for a rejection that named no
                            // property.
                            RadMessageBox.Show(this, Userinterface.Properties.Strings.BackupSlotValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        // UI and BackgroundValue are not updated, stay "old" content
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// before check state  changing;
        /// </summary>
        private void cbBack_H_AutoConnToMaster_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            // This applies the same validation flow to a check box, so the proposed state is
            // checked before the box changes.
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // The check state maps to the Int16 the device stores: Checked gives 1, while
                    // Unchecked and Indeterminate both give 0.
                    Int16 checkstateVal = ((args.NewValue == CheckState.Checked) ? ((Int16)1) : ((Int16)0));
                    // Unlike the spin editors, the value is passed as that Int16 rather than as
                    // text, and the target property is H_Series.
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).H_Series, checkstateVal))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        // prop is null or return false, show some error string
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            // The first recorded property error decides the text shown, as in the
                            // spin editor handlers.
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        else
                        {
                            RadMessageBox.Show(this, Userinterface.Properties.Strings.AutoConnMasterCPUStateInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        // 8.2 features check state back
                        args.Cancel = true;
                    }
                }

            }
        }

        /// <summary>
        /// check state changed; will never be called if checkstatchanging -> cancel = true
        /// </summary>
        private void cbBack_H_AutoConnToMaster_CheckStateChanged(object sender, EventArgs e)
        {
            // This runs for states the changing handler let through; it converts the box's current
            // state with the same Checked-to-1 rule and writes it to H_Series.
            if (!initialization)
            {
                (device as CS7ADevice_Alarm).H_Series = (cbBack_H_AutoConnToMaster.CheckState == CheckState.Checked) ? ((Int16)1) : ((Int16)0);
            }
        }

        /// <summary>
        /// before check state  changing;
        /// </summary>
        private void cbBack_H_AutoBackToMaster_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            // This works like the master reconnect box, but validates against H_SeriesASB with its
            // own fallback message.
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    Int16 checkstateVal = ((args.NewValue == CheckState.Checked) ? ((Int16)1) : ((Int16)0));
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).H_SeriesASB, checkstateVal))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        // prop is null or return false, show some error string
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        else
                        {
                            RadMessageBox.Show(this, Userinterface.Properties.Strings.AutoSwitchBackMasterCPUStateInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        // 8.2 features check state back
                        args.Cancel = true;
                    }
                }

            }
        }

        /// <summary>
        /// check state changed; will never be called if checkstatchanging -> cancel = true
        /// </summary>
        private void cbBack_H_AutoBackToMaster_CheckStateChanged(object sender, EventArgs e)
        {
            // This writes H_SeriesASB from the box's current state, storing Checked as 1 and any
            // other state as 0.
            if (!initialization)
            {
                (device as CS7ADevice_Alarm).H_SeriesASB = (cbBack_H_AutoBackToMaster.CheckState == CheckState.Checked) ? ((Int16)1) : ((Int16)0);
            }
        }


        /// <summary>
        /// before check state  changing;
        /// </summary>
        private void cbBack_AutoBackToPrimary_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            // This validates the switch-back-to-primary box against AutoSwitchBack, using the same
            // 1-or-0 mapping.
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    Int16 checkstateVal = ((args.NewValue == CheckState.Checked) ? ((Int16)1) : ((Int16)0));
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).AutoSwitchBack, checkstateVal))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        // prop is null or return false, show some error string
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        else
                        {
                            RadMessageBox.Show(this, Userinterface.Properties.Strings.AutoSwitchBackPrimStateInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                        }
                        // 8.2 features check state back
                        args.Cancel = true;
                    }
                }

            }
        }

        /// <summary>
        /// value changing, allow further checks, stop if not valid, setback old value.
        /// </summary>
        private void spinEditorBackRetries_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Sender and args are forwarded unchanged, so Base_spinEditorBackRetries_ValueChanging
            // decides whether the retries change is cancelled.
            Base_spinEditorBackRetries_ValueChanging(sender, e);
        }
        /// <summary>
        /// value changing, allow further checks, stop if not valid, setback old value.
        /// </summary>
        private void txtBackDelay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Setting e.Cancel in the base routine keeps focus in the delay text box, under the
            // WinForms Validating contract.
            Base_txtBackDelay_Validating(sender, e);
        }

        /// <summary>
        /// Each spin editor is configured as the grid opens it, chosen by column name; editors in
        /// other columns are left as they are.
        /// </summary>
        private void radGridViewDataBlocks_CellEditorInitialized(object sender, GridViewCellEventArgs e)
        {
            // The upper, start and end alarm ID columns share one range, from 0 to 0xFFFF.
            if (e.Column.Name == CN_ALM_UPPER_ID || e.Column.Name == CN_ALM_START_ID || e.Column.Name == CN_ALM_END_ID)
            {
                GridSpinEditor editor = (GridSpinEditor)e.ActiveEditor;
                RadSpinEditorElement spinEdit = (RadSpinEditorElement)editor.EditorElement;
                // Hexadecimal display is chosen only when the device has a channel whose
                // TCPS7AlarmIDFormatNum is 1; with no channel, or with any other value, IDs are
                // shown in decimal.
                if ((device.Channel != null) && ((device.Channel as CS7AChannel_Alarm).TCPS7AlarmIDFormatNum == 1))
                {
                    spinEdit.Hexadecimal = true;
                }
                else
                {
                    spinEdit.Hexadecimal = false;
                }
                spinEdit.MinValue = 0;
                spinEdit.MaxValue = 0xFFFF;
                // Five characters fit the largest value in decimal, 65535; in hexadecimal, FFFF
                // needs only four, so the limit follows the decimal width.
                spinEdit.TextBoxControl.MaxLength = 5;
            }
            else if (e.Column.Name == CN_DB_LENGTH)
            {
                // The data block length column is always edited in decimal.
                GridSpinEditor editor = (GridSpinEditor)e.ActiveEditor;
                RadSpinEditorElement spinEdit = (RadSpinEditorElement)editor.EditorElement;
                spinEdit.Hexadecimal = false;
                spinEdit.MinValue = 0;
                spinEdit.MaxValue = 40;
                // Two characters are enough for the maximum of 40.
                spinEdit.TextBoxControl.MaxLength = 2;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose and only if the
            // container exists; base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
