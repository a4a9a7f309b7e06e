/*
 * Checks each edit to the primary connection, time-sync, alarm timestamp, alarm logging and backup
 * IP settings of an S7 TCP alarm device before the control accepts it. Each handler does nothing
 * while the shared initialization flag is set. Otherwise it calls GetCurrentObject, then sends the
 * proposed value to device.ValidatePropertyValue with a lambda that names the target property. A
 * true result lets the change go ahead. A false result cancels it and shows a message box: the
 * driver text the parent form looks up for the first entry of PropertiesWithErrors, or a fixed
 * resource string for that field when the list is empty. The handlers share the device, parent and
 * s7adrvErrorMsg members and do not depend on each other's order.
 */
using Userinterface.Properties;
//---Externe Klassen---
using S7AClassLibrary;
using Telerik.WinControls;
using Telerik.WinControls.UI;
//---Systemklassen---
using Telerik.WinControls.UI.Data;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static S7AClassLibrary.CS7ADevice_TCP_S7;


namespace Userinterface
{
    public partial class CFormDevCfg_S7_TCP_Alarm : CFormDevCfg_Common
    {
        #region Event-Handler

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Ã„ndern der Auswahl im DropDoenList 'dropDownListStep7PlcProgName'.
        /// </summary>
        //------------------------------------------------------------------------------------ 
        private void dropDownListStep7PlcProgName_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            // While initialization is set, the body is skipped and e is left as the event
            // delivered it, so values loaded into the list during setup are neither checked nor
            // refused and raise no message boxes.
            if (!initialization)
            {
                // Must run before the null test, because the handler reads the device field only
                // after this call; if device stays null, the change passes unchecked.
                GetCurrentObject();

                if (device != null)     // Nur ausfÃ¼hren, wenn Daten korrekt im Formular angezeigt werden
                {
                    // A negative position, such as -1 when the selection is cleared, skips the
                    // check and would also fail the Items indexer below, so a cleared selection is
                    // always let through.
                    if (e.Position >= 0)
                    {
                        // The text is taken from the item at e.Position, not from the list's
                        // current selection, because the selection has not changed yet when this
                        // Changing event fires.
                        if (device.ValidatePropertyValue<string>(true, () => 
                            ((CS7ADevice_Alarm)device).TCPS7AlarmStep7Prog, dropDownListStep7PlcProgName.Items[e.Position].Text))
                        {
                            // Setting Cancel to false explicitly lets the new selection through.
                            e.Cancel = false;
                        }
                        else
                        {
                            // Only the first entry of PropertiesWithErrors is reported, so if the
                            // driver flags several properties, the user sees one message; with an
                            // empty list the field-specific resource text is shown instead.
                            if (device.PropertiesWithErrors.Count > 0)
                            {
                                // s7adrvErrorMsg is a shared member that each failing handler
                                // overwrites, so it holds the text of the most recent refusal.
                                s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                                RadMessageBox.Show(this, s7adrvErrorMsg,
                                "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            }
                            else
                                RadMessageBox.Show(this, Strings.Step7PLCProgramNameInvalid_Error,
                                "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                            // Cancelling the Changing event keeps the previous item selected, so
                            // the list never shows a program name the device refused.
                            e.Cancel = true;
                        }
                    }
                }
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Event-Handler der die Ã„nderungen des primÃ¤ren Racks der SPS abprÃ¼ft.
        /// </summary>
        //------------------------------------------------------------------------------------ 
        private void spinEditorPrimRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Same initialization guard as the program-name handler: during setup the spin
            // editor's value change is not validated.
            if (!initialization)
            {
                // Every handler here names the property of CS7ADevice_Alarm, the device's class: a
                // property of another class is not set on the device, and the value is refused.
                GetCurrentObject();

                if (device != null)     // Nur ausfÃ¼hren, wenn Daten korrekt im Formular angezeigt werden
                {
                    // The spin value is sent through the string overload, so a new rack of 3 is
                    // checked as the text "3" from NewValue.ToString(); the text follows the
                    // current culture's formatting.
                    if (device.ValidatePropertyValue<string>(true, () =>
                        ((CS7ADevice_Alarm)device).PrimaryRack, e.NewValue.ToString()))
                    {
                        // An accepted value lets the spin editor take the new rack number.
                        e.Cancel = false;
                    }
                    else
                    {
                        // The driver message takes priority; the PrimRackValInvalid_Error resource
                        // text is used only when ValidatePropertyValue refused the value without
                        // recording a property error.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg,
                            "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            RadMessageBox.Show(this, Strings.PrimRackValInvalid_Error,
                            "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // Cancelling ValueChanging leaves the spin editor on its previous rack
                        // value, so an arrow click past a refused value has no effect.
                        e.Cancel = true;
                    }
                }
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Event-Handler der die Ã„nderungen des primÃ¤ren Steckplatzes der SPS abprÃ¼ft.
        /// </summary>
        //------------------------------------------------------------------------------------ 
        private void spinEditorPrimSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Skipped during initialization, like every handler here.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)     // Nur ausfÃ¼hren, wenn Daten korrekt im Formular angezeigt werden
                {
                    // The slot uses the same ToString conversion as the rack, e.g. a new slot of 2
                    // is checked as "2" against PrimarySlot; rack and slot are validated in
                    // separate events, each with only its own new value.
                    if (device.ValidatePropertyValue<string>(true, () =>
                        ((CS7ADevice_Alarm)device).PrimarySlot, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // With no recorded property error, the fallback text is
                        // PrimSlotValInvalid_Error.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg,
                            "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            RadMessageBox.Show(this, Strings.PrimSlotValInvalid_Error,
                            "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // The refused slot number is discarded and the previous one stays in the
                        // editor.
                        e.Cancel = true;
                    }
                }
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Event-Handler der die Ã„nderungen der primÃ¤ren Konnektierungsressource der SPS abprÃ¼ft.
        /// </summary>
        //------------------------------------------------------------------------------------ 
        private void spinEditorConnResource_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Skipped during initialization.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)     // Nur ausfÃ¼hren, wenn Daten korrekt im Formular angezeigt werden
                {
                    // The connection-resource spin editor writes to PrimaryResID, again passed as
                    // text, e.g. a value of 16 is checked as "16".
                    if (device.ValidatePropertyValue<string>(true, () =>
                        ((CS7ADevice_Alarm)device).PrimaryResID, e.NewValue.ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // Driver message first, otherwise ConnResIDInvalid_Error.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg,
                            "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            RadMessageBox.Show(this, Strings.ConnResIDInvalid_Error,
                            "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // The editor keeps its former resource value after a refusal.
                        e.Cancel = true;
                    }
                }
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Event-Handler der die Ã„nderungen des Primary TimeSync attributes der SPS abprÃ¼ft.
        /// </summary>
        //------------------------------------------------------------------------------------ 
        private void cbPrimTimeSyncJN_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            // Skipped during initialization, so setting the check box while loading does not run
            // the check.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)     // Nur ausfÃ¼hren, wenn Daten korrekt im Formular angezeigt werden
                {
                    short hlpShort;
                    // Only Checked maps to 1; both Unchecked and Indeterminate map to 0, so a
                    // three-state box in its middle state is validated as off.
                    if (args.NewValue == CheckState.Checked) hlpShort = 1;
                    else hlpShort = 0;
                    // TimeSyncNum is checked through the short overload with the 0/1 value, not
                    // with the CheckState itself.
                    if (device.ValidatePropertyValue<short>(true, () =>
                        ((CS7ADevice_Alarm)device).TimeSyncNum, hlpShort))
                    {
                        // Accepting lets the check box change its state.
                        args.Cancel = false;
                    }
                    else
                    {
                        // Driver message first, otherwise TimeSyncStateInvalid_Error.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg,
                            "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            RadMessageBox.Show(this, Strings.TimeSyncStateInvalid_Error,
                            "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // Cancelling CheckStateChanging leaves the box in its old state.
                        args.Cancel = true;
                    }
                }
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Event-Handler der die Ã„nderungen der Startzeit des TimeSync der SPS abprÃ¼ft.
        /// </summary>
        //------------------------------------------------------------------------------------ 
        private void timePickerSyncTimeStart_ValueChanging(object sender, CancelEventArgs e)
        {
            // Skipped during initialization.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)     // Nur ausfÃ¼hren, wenn Daten korrekt im Formular angezeigt werden
                {
                    // The handler is declared with CancelEventArgs, so the new value is reached by
                    // casting e to ValueChangingEventArgs; NewValue must be a boxed DateTime for
                    // the unboxing cast to succeed.
                    DateTime dtValue = (DateTime)(e as ValueChangingEventArgs).NewValue;

                    // Umrechung DateTime in Short-Wert in Minuten
                    short minTime;
                    // Converts the picked time to minutes since midnight, keeping only hour and
                    // minute; e.g. 14:35 gives 35 + 60 * 14 = 875. The result ranges from 0 to
                    // 1439, so it always fits a short.
                    minTime = Convert.ToInt16(dtValue.Minute + 60 * dtValue.Hour);

                    // TimeSyncStartNum is validated as the minute count, not as a DateTime.
                    if (device.ValidatePropertyValue<short>(true, () =>
                        ((CS7ADevice_Alarm)device).TimeSyncStartNum, minTime))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // Driver message first, otherwise TimeSyncStartInvalid_Error.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg,
                            "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            RadMessageBox.Show(this, Strings.TimeSyncStartInvalid_Error,
                            "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // The time picker keeps its previous start time after a refusal.
                        e.Cancel = true;
                    }
                }
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Event-Handler der die Ã„nderungen des Intervals des TimeSync der SPS abprÃ¼ft.
        /// </summary>
        //------------------------------------------------------------------------------------ 
        private void spinEditorTimeSyncInterval_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Skipped during initialization.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)     // Nur ausfÃ¼hren, wenn Daten korrekt im Formular angezeigt werden
                {
                    // NewValue is converted to short before validation; a value outside the short
                    // range makes Convert.ToInt16 throw here, before ValidatePropertyValue is
                    // reached.
                    short hlpValue = Convert.ToInt16(e.NewValue);

                    // TimeSyncInterval is checked through the short overload with the converted
                    // value.
                    if (device.ValidatePropertyValue<short>(true, () =>
                        ((CS7ADevice_Alarm)device).TimeSyncInterval, hlpValue))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // Driver message first, otherwise TimeSyncIntervalInvalid_Error.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg,
                            "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            RadMessageBox.Show(this, Strings.TimeSyncIntervalInvalid_Error,
                            "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // The interval editor keeps its former value after a refusal.
                        e.Cancel = true;
                    }
                }
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Event-Handler der die Ã„nderungen des Zeitstempels fÃ¼r Alarme der SPS abprÃ¼ft.
        /// </summary>
        //------------------------------------------------------------------------------------ 
        private void dropDownListTimestampSource_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            // Skipped during initialization.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)     // Nur ausfÃ¼hren, wenn Daten korrekt im Formular angezeigt werden
                {
                    // Position 0 maps to ETimestampSourceNum_t.PC and every other position maps to
                    // PLC. Unlike the program-name handler, there is no position test, so -1 from
                    // a cleared selection is also validated as PLC.
                    if (device.ValidatePropertyValue<CS7ADevice_Alarm.ETimestampSourceNum_t>(true, () =>
                        ((CS7ADevice_Alarm)device).TCPS7AlarmTimestampSrcNum, 
                        (e.Position == 0 ? CS7ADevice_Alarm.ETimestampSourceNum_t.PC : CS7ADevice_Alarm.ETimestampSourceNum_t.PLC)))
                    {
                        // Accepting lets the list move to the new source.
                        e.Cancel = false;
                    }
                    else
                    {
                        // Driver message first, otherwise TimestampSourceInvalid_Error.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg,
                            "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            RadMessageBox.Show(this, Strings.TimestampSourceInvalid_Error,
                            "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // Cancelling keeps the previous timestamp source selected.
                        e.Cancel = true;
                    }
                }
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Event-Handler der die Ã„nderungen der Zeitstempel-Offset-Value der SPS abprÃ¼ft.
        /// </summary>
        //------------------------------------------------------------------------------------ 
        private void spinEditorTimestampOffset_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Skipped during initialization.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)     // Nur ausfÃ¼hren, wenn Daten korrekt im Formular angezeigt werden
                {
                    // The offset is converted with Convert.ToInt32 and checked through the int
                    // overload, so this field accepts a wider range than the short-typed time-sync
                    // fields.
                    if (device.ValidatePropertyValue<int>(true, () =>
                        ((CS7ADevice_Alarm)device).TCPS7AlarmTimestampOffset, Convert.ToInt32(e.NewValue)))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // Driver message first, otherwise TimestampOffsetValInvalid_Error.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg,
                            "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            RadMessageBox.Show(this, Strings.TimestampOffsetValInvalid_Error,
                            "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // The offset editor keeps its previous value after a refusal.
                        e.Cancel = true;
                    }
                }
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Event-Handler der die Ã„nderungen des primary Logalarmes attributes der SPS abprÃ¼ft.
        /// </summary>
        //------------------------------------------------------------------------------------ 
        private void cbPrimLogAlarms_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            // Skipped during initialization.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)     // Nur ausfÃ¼hren, wenn Daten korrekt im Formular angezeigt werden
                {
                    short hlpShort;
                    // Same mapping as the time-sync box: Checked gives 1, while Unchecked and
                    // Indeterminate give 0.
                    if (args.NewValue == CheckState.Checked) hlpShort = 1;
                    else hlpShort = 0;
                    // TCPS7AlarmLog is validated with the 0/1 short value.
                    if (device.ValidatePropertyValue<short>(true, () =>
                        ((CS7ADevice_Alarm)device).TCPS7AlarmLog, hlpShort))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        // Driver message first, otherwise AlarmLogStateInvalid_Error.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg,
                            "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            RadMessageBox.Show(this, Strings.AlarmLogStateInvalid_Error,
                            "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // The logging check box stays in its previous state after a refusal.
                        args.Cancel = true;
                    }
                }
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Validieren der DestinationIP-Backup-Addrese. Validierung wird aktiv, sobald der Cursor das Textfeld verlÃ¤sst und
        /// gibt per Fehlermeldung eine Aussage, wenn das Zielsystem kein gÃ¼ltiges Format besitzt.
        /// </summary>
        //------------------------------------------------------------------------------------   
        private void txtBackDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            // Skipped during initialization; this handler runs on Validating, so it checks the
            // whole text once focus leaves the box, not each keystroke.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)     // Nur ausfÃ¼hren, wenn Daten korrekt im Formular angezeigt werden
                {
                    // The raw Text, including an empty box, goes to BackupIPAddr unchanged;
                    // whether empty text is accepted depends only on ValidatePropertyValue.
                    if (device.ValidatePropertyValue<string>(true, () =>
                        ((CS7ADevice_Alarm)device).BackupIPAddr, txtBackDestIPAddress.Text))
                    {
                        // Accepting lets focus move on.
                        e.Cancel = false;
                    }
                    else
                    {
                        // Driver message first, otherwise BackupIPAddrInvalid_Error.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg,
                            "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            RadMessageBox.Show(this, Strings.BackupIPAddrInvalid_Error,
                            "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // Cancelling Validating keeps focus in the text box, so the user cannot
                        // leave it until the address passes or the initialization flag is set.
                        e.Cancel = true;
                    }
                }
            }
        }

        //------------------------------------------------------------------------------------
        /// <summary>
        /// Validieren der SourceIP-Backup-Addrese. Validierung wird aktiv, sobald der Cursor das Textfeld verlÃ¤sst und
        /// gibt per Fehlermeldung eine Aussage, wenn das Quellsystem kein gÃ¼ltiges Format besitzt.
        /// </summary>
        //------------------------------------------------------------------------------------   
        private void txtBackSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            // Skipped during initialization; like the destination address, it is checked when
            // focus leaves the box.
            if (!initialization)
            {
                GetCurrentObject();

                if (device != null)     // Nur ausfÃ¼hren, wenn Daten korrekt im Formular angezeigt werden
                {
                    // The source address text goes to BackupSrcIPAddr; it is validated separately
                    // from the destination address in the handler above.
                    if (device.ValidatePropertyValue<string>(true, () =>
                        ((CS7ADevice_Alarm)device).BackupSrcIPAddr, txtBackSrcIPAddress.Text))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        // Driver message first, otherwise BackupSourceIPAddrInvalid_Error.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg,
                            "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                            RadMessageBox.Show(this, Strings.BackupSourceIPAddrInvalid_Error,
                            "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // Focus stays in the source address box until its text is accepted.
                        e.Cancel = true;
                    }
                }
            }
        }

        #endregion
    }
}
