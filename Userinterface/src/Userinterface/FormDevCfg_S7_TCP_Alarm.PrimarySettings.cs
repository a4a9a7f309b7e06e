/*
 * Validates edits to the primary connection and time-sync settings of an S7 TCP alarm device
 * before the controls accept them. Each handler works only while the form's initialization flag is
 * false. It calls GetCurrentObject, turns the control's candidate value into the type of one
 * CS7ADevice_Alarm property, and passes both to device.ValidatePropertyValue, naming the property
 * with a lambda. If validation succeeds, the change goes through. If it fails, the form shows
 * either the first entry of device.PropertiesWithErrors, translated by
 * parent.GetS7ADrvErrorMessage, or a fixed message for that field, and then cancels the event. The
 * handlers share the device, parent, initialization and s7adrvErrorMsg fields.
 */
using System;
using System.ComponentModel;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using S7AClassLibrary;
using static S7AClassLibrary.CS7ADevice_Alarm;
using System.Linq.Expressions;
namespace Userinterface
{
    public partial class FormDevCfg_S7_TCP_Alarm : FormDevCfg_Common
    {
        /// <summary>
        /// Runs on the textbox's Validating event, which WinForms raises when the textbox loses
        /// focus. Setting e.Cancel to true makes WinForms keep focus in the textbox, so the user
        /// can't leave it until the address passes validation or the text matches the stored value
        /// again.
        /// </summary>
        void textBoxPrimSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (!initialization)
            {
                // Every handler reads device only after calling GetCurrentObject, and does nothing
                // when device is still null afterwards.
                GetCurrentObject();
                if (device != null)
                {
                    if ((device as CS7ADevice_Alarm).PrimarySrcIPAddr != this.textBoxPrimSrcIPAddress.Text)
                    {
                        if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).PrimarySrcIPAddr, this.textBoxPrimSrcIPAddress.Text))
                        {
                            e.Cancel = false;
                            return;
                        }

                        // The list can hold several failed properties, but only the first is
                        // shown. When the list is empty, the field-specific text below is used
                        // instead.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            RadMessageBox.Show(this, "Primary Source IP address is invalid!", "", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                        }

                        // Reached only after a failed validation and the message box, so the
                        // message always appears before focus is held.
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Runs while the spin editor is about to change its value. The candidate is passed to the
        /// validator as a string. Cancelling here rejects the new value, so the spinner keeps its
        /// previous number.
        /// </summary>
        void spinEditorPrimTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).PrimaryPort, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                        return;
                    }

                    if (device.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary TCP Port value is invalid!", "", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Runs before the PLC type selection moves. The item's Tag holds a flag value, and the
        /// validator expects the matching PrimaryPLCTypeNum_t, so the handler translates the Tag
        /// before validating.
        /// </summary>
        void dropDownListPLCType_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                // A position below zero, such as a cleared selection, skips validation, so the
                // change goes through without any check.
                if (device != null && e.Position >= 0)
                {
                    // Convert.ToInt32 on the Tag throws if the Tag is null-free but not numeric.
                    // The integer is then cast straight to the flag enum, with no check that it is
                    // a defined member.
                    PrimaryPLCTypeFlags_t value = (PrimaryPLCTypeFlags_t)Convert.ToInt32(dropDownListPlcType.Items[e.Position].Tag);
                    PrimaryPLCTypeNum_t primaryPLCTypeNum;
                    // Reverse lookup from flag to number through PLC_Type_Num2FlagDictionary. Its
                    // return value is ignored, so whatever it leaves in primaryPLCTypeNum is what
                    // gets validated.
                    PLCType_Num2FlagDictionary.TryGetKey(value, out primaryPLCTypeNum);

                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).PrimaryPLCTypeNum, primaryPLCTypeNum))
                    {
                        e.Cancel = false;
                        return;
                    }

                    if (device.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        RadMessageBox.Show(this, "PLC Type is invalid!", "", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Validates the Step7 program name from the display Text of the item at the new position,
        /// not from its Tag. Any text shown in the list is therefore sent to the validator as-is.
        /// </summary>
        void dropDownListStep7PlcProgName_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null && e.Position >= 0)
                {
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).TCPS7AlarmStep7Prog, (string)dropDownListStep7PlcProgName.Items[e.Position].Text))
                    {
                        e.Cancel = false;
                        return;
                    }

                    if (device.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Step7 PLC Program Name is invalid!", "", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same pattern as the TCP port handler, applied to PrimaryRack. The spinner's new value is
        /// passed as a string.
        /// </summary>
        void spinEditorPrimRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).PrimaryRack, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                        return;
                    }

                    if (device.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary Rack value is invalid!", "", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same pattern, applied to PrimarySlot. Rejecting the change leaves the previous slot
        /// shown in the spinner.
        /// </summary>
        void spinEditorPrimSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).PrimarySlot, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                        return;
                    }

                    if (device.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Primary Slot value is invalid!", "", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same pattern, applied to PrimaryResID, the connection resource number. The message shown
        /// depends on whether the validator recorded a property error.
        /// </summary>
        void spinEditorConnResource_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).PrimaryResID, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                        return;
                    }

                    if (device.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Connection resource ID is invalid!", "", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// The check-state change is validated before it takes effect. Cancelling it leaves the
        /// checkbox in its previous state.
        /// </summary>
        void cbTimeSyncJN_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // Maps the checkbox to a short: Checked gives 1, and any other state,
                    // Unchecked or Indeterminate, gives 0.
                    short timeSyncNum = args.NewValue == System.Windows.Forms.CheckState.Checked ? (short)1 : (short)0;
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).TimeSyncNum, timeSyncNum))
                    {
                        args.Cancel = false;
                        return;
                    }

                    if (device.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Time Sync state is invalid!", "", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                    args.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Declared with CancelEventArgs, but the body relies on the runtime object being a
        /// ValueChangingEventArgs whose NewValue is a DateTime.
        /// </summary>
        void timePickerSyncTimeStart_ValueChanging(object sender, CancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    DateTime dt = (DateTime)(e as ValueChangingEventArgs).NewValue;
                    // Stores the picked time as minutes after midnight, and the date part is
                    // discarded. For example, 14:30 gives 14 × 60 + 30 = 870, and 23:59 gives
                    // 1439, which fits easily in a short.
                    short value = (short)((dt.Hour * 60) + dt.Minute);
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).TimeSyncStart, value))
                    {
                        e.Cancel = false;
                        return;
                    }

                    if (device.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Time Sync Start is invalid!", "", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                    e.Cancel = true;
                }
            }
        }

        void dtTimeSyncStart_ValueChanging(object sender, ValueChangingEventArgs e)
        {

        }

        /// <summary>
        /// Validates the time-sync interval as a short. Rejecting it keeps the spinner's previous
        /// value.
        /// </summary>
        void spinEditorTimeSyncInterval_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767.
                    // That exception escapes the handler instead of producing the validation
                    // message.
                    short value = Convert.ToInt16(e.NewValue);
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).TimeSyncInterval, value))
                    {
                        e.Cancel = false;
                        return;
                    }

                    if (device.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        RadMessageBox.Show(this, "Time Sync Interval is invalid!", "", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }

                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Validates the timestamp source before the list selection changes. Unlike the other
        /// drop-down handlers, there is no check that the position is zero or more.
        /// </summary>
        void dropDownListTimestampSource_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            if (!initialization)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // Position 0 maps to TimestampSourceNum_t.PLC. Every other position maps to
                    // TimestampSourceNum_t.S7ADRV, so a position of -1 or 2 is validated as
                    // S7ADRV.
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_Alarm).TCPS7AlarmTimestampSrcNum, e.Position == 0 ? TimestampSourceNum_t.PLC : TimestampSourceNum_t.S7ADRV ))
                    {
                        e.Cancel = false;
                        return;
                    }

                    if (device.PropertiesWithErrors.Count > 0)
                    {
                        s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                        RadMessageBox.Show(this, "Timestamp Source is invalid!", "", System.Windows.Forms.MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1);

                    // Cancelling keeps the previous timestamp source selected after the error
                    // message has been shown.
                    e.Cancel = true;
                }
            }
        }
    }
}
