/*
 * Checks and applies edits to the backup-connection and time-synchronization settings of an S7
 * TCP/IP device in its configuration dialog. Each "Changing" handler runs only outside
 * initialization. It refreshes the current device with GetCurrentObject, converts the proposed
 * control value to the property's type and asks the device to validate it. A rejected value shows
 * an error box and cancels the edit. For the time-sync handlers, an entry in PropertiesWithErrors
 * is turned into a driver message by the parent form, with a resource string as fallback, and two
 * "Changed" handlers write accepted checkbox states back to the device as 1 or 0.
 */
using S7AClassLibrary;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvraBex;
using JalveRia;
using ICSErrorLogger;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Userinterface.Properties;

namespace Userinterface
{
    // ===============================================================================
    // Description  Configuration Dialog Window for Desktop Display S7ADRV_S7_TCP driver.
    // ===============================================================================
    public partial class CFormDevCfg_S7_TCP : CFormDevCfg_Phys
    {
        #region Event Handlers
        /// <summary>
        /// The backup connection resource ID is validated as the string form of the proposed spin
        /// editor value, not as a number.
        /// </summary>
        private void spinEditorBackConnResource_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // While initialization is true the form is loading controls from the device, so these
            // handlers skip validation and no error boxes appear for loaded values.
            if (initialization == false)
            {
                // GetCurrentObject refreshes the device field; if it is still null, the handler
                // leaves Cancel as it is and the edit goes through unchecked.
                GetCurrentObject();
                if (device != null)
                {
                    // The property is passed as an expression lambda so the device can identify
                    // which property the candidate value is meant for.
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_S7_TCP_IP).BackupResID, (e.NewValue).ToString()))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, Strings.BackupConnResIDInvalid_Error, Strings.Capt, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        // Cancelling the ValueChanging event keeps the spin editor at its previous
                        // value.
                        e.Cancel = true;
                    }
                }
            }
        }
        private void cbBack_H_AutoConnToMaster_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (initialization == false)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // Checked maps to 1 and any other state maps to 0, so Indeterminate is treated
                    // like Unchecked.
                    short value = args.NewValue == CheckState.Checked ? (short)1 : (short)0;
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_S7_TCP_IP).H_Series, value))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, Strings.AutoConnMasterCPUStateInvalid_Error, Strings.Capt, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        args.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Runs after the Changing handler accepted the new state, and writes the flag to the
        /// device that the earlier GetCurrentObject call selected.
        /// </summary>
        private void cbBack_H_AutoConnToMaster_CheckStateChanged(object sender, EventArgs e)
        {
            if (initialization == false)
            {
                (device as CS7ADevice_S7_TCP_IP).H_Series = (short)(cbBack_H_AutoConnToMaster.CheckState == CheckState.Checked ? 1 : 0);
            }
        }
        /// <summary>
        /// Same validate-then-cancel pattern as the master auto-connect box, applied to H_SeriesASB
        /// with its own error text.
        /// </summary>
        private void cbBack_H_AutoBackToMaster_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (initialization == false)
            {
                GetCurrentObject();
                if (device != null)
                {
                    short value = args.NewValue == CheckState.Checked ? (short)1 : (short)0;
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_S7_TCP_IP).H_SeriesASB, value))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, Strings.AutoSwitchBackMasterCPUStateInvalid_Error, Strings.Capt, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        args.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Writes the accepted auto-switch-back-to-master state as 1 or 0.
        /// </summary>
        private void cbBack_H_AutoBackToMaster_CheckStateChanged(object sender, EventArgs e)
        {
            if (initialization == false)
            {
                (device as CS7ADevice_S7_TCP_IP).H_SeriesASB = (short)(cbBack_H_AutoBackToMaster.CheckState == CheckState.Checked ? 1 : 0);
            }
        }
        /// <summary>
        /// Validates AutoSwitchBack using the same 1/0 mapping; only the check is done here.
        /// </summary>
        private void cbBack_AutoBackToPrimary_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (initialization == false)
            {
                GetCurrentObject();
                if (device != null)
                {
                    short value = args.NewValue == CheckState.Checked ? (short)1 : (short)0;
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_S7_TCP_IP).AutoSwitchBack, value))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        RadMessageBox.Show(this, Strings.AutoSwitchBackPrimStateInvalid_Error, Strings.Capt, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        args.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// Retry validation is delegated to a shared base-class handler.
        /// </summary>
        private void spinEditorBackRetries_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            Base_spinEditorBackRetries_ValueChanging(sender, e);
        }
        /// <summary>
        /// Delay text validation is delegated to the base-class routine, which receives the
        /// CancelEventArgs and can cancel the edit.
        /// </summary>
        private void txtBackDelay_Validating(object sender, CancelEventArgs e)
        {
            Base_txtBackDelay_Validated(sender, e);
        }
        private void cbPrimTimeSyncJN_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (initialization == false)
            {
                GetCurrentObject();
                if (device != null)
                {
                    short value = args.NewValue == CheckState.Checked ? (short)1 : (short)0;
                    // Time synchronization on or off is validated as TimeSyncNum 1 or 0.
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_S7_TCP_IP).TimeSyncNum, value))
                    {
                        args.Cancel = false;
                    }
                    else
                    {
                        // If validation recorded a failing property, the first entry is translated
                        // by the parent form into a driver error message. Otherwise the generic
                        // resource text is used.
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            // The translated message is kept in the shared s7adrvErrorMsg field
                            // before it is shown.
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            RadMessageBox.Show(this, Strings.TimeSyncStateInvalid_Error, Strings.Capt, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        args.Cancel = true;
                    }
                }
            }
        }
        private void timePickerPrimSyncTimeStart_ValueChanging(object sender, CancelEventArgs e)
        {
            // The handler is declared with CancelEventArgs, so it is cast to
            // ValueChangingEventArgs to read NewValue; "as" yields null for any other argument
            // type.
            ValueChangingEventArgs args = e as ValueChangingEventArgs;
            if (initialization == false)
            {
                GetCurrentObject();
                if (device != null)
                {
                    DateTime dateTime = (DateTime)args.NewValue;
                    // The picked time becomes minutes since midnight. For example, 13:45 gives
                    // 13*60+45 = 825, and the largest value is 23:59 = 1439, which fits in a
                    // short.
                    short value = (short)(dateTime.Hour * 60 + dateTime.Minute);
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_S7_TCP_IP).TimeSyncStartNum, value))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            RadMessageBox.Show(this, Strings.TimeSyncStartInvalid_Error, Strings.Capt, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        e.Cancel = true;
                    }
                }
            }
        }
        private void spinEditorPrimTimeSyncInterval_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (initialization == false)
            {
                GetCurrentObject();
                if (device != null)
                {
                    // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767,
                    // so the editor's range must stay within short.
                    short value = Convert.ToInt16(e.NewValue);
                    if (device.ValidatePropertyValue(true, () => (device as CS7ADevice_S7_TCP_IP).TimeSyncInterval, value))
                    {
                        e.Cancel = false;
                    }
                    else
                    {
                        if (device.PropertiesWithErrors.Count > 0)
                        {
                            // Uses the same driver-message fallback as the other time-sync
                            // handlers.
                            s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(device.PropertiesWithErrors[0]);
                            RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
                            RadMessageBox.Show(this, Strings.TimeSyncIntervalInvalid_Error, Strings.Capt, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        e.Cancel = true;
                    }
                }
            }
        }
        private void btnSymbolDocWindow_Click(object sender, EventArgs e)
        {
            // The symbol dialog title is the device name followed by the DeviceSymbols text. The
            // channel's driver object is passed cast with "as", so it is null if it is not a
            // CS7ADrv.
            parent.ShowDrvSymbolDialog( String.Format( "{0}{1}" , device.Name, Strings.DeviceSymbols), (device.Channel.DrvObject as CS7ADrv), device, userControlDrvSymbols.SymbolTable);
        }
        #endregion

        #region " Dispose "

        // Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is always disposed, whatever the disposing flag.
            base.Dispose(disposing);
        }

        #endregion
    }
}
