/*
 * Edits the backup-connection settings of an S7 TCP device. Initialize copies values from an
 * IS7ADeviceSettings_TCP_S7 into text boxes, spin editors and check boxes. It then enables or
 * shows controls according to the primary PLC type and the channel connection type. When the user
 * edits a control, its Validating, ValueChanging or CheckStateChanging handler reloads the
 * settings object by deviceID, asks DeviceObject.ValidatePropertyValue about the new value, and
 * cancels the edit with an error message if the check fails. Changes made to the settings
 * elsewhere come back through Device_PropertyValueChanged, which refreshes only the matching
 * control. Initialize must run before any handler or Device_PropertyValueChanged, because they
 * dereference deviceSettings and parent.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using BriraVan;
using ICSErrorLogger;
using ICSUserinterface;
using EvraBex;
using Telerik.WinControls.UI;

using S7AClassLibrary;

namespace S7AUserinterface.DeviceForms
{
    public partial class CS7AUserControlDevCfg_S7_TCP_Back : UserControl
    {
        /// <summary>
        /// Shared guard flag that is true while this class writes to its own controls. Every
        /// handler tests it first and does nothing while it is set, so values pushed in by
        /// Initialize or Device_PropertyValueChanged are never validated and never cause error
        /// messages.
        /// </summary>
        private bool initialization = false;
        /// <summary>
        /// Zero means the object has not been saved yet. In that case GetCurrentObject does no
        /// lookup and keeps the settings passed to Initialize.
        /// </summary>
        private uint deviceID = 0;
        /// <summary>
        /// Set by Initialize, then replaced by GetCurrentObject on each user edit when deviceID is
        /// non-zero. It may become null after a failed lookup, and the handlers then skip
        /// validation.
        /// </summary>
        private IS7ADeviceSettings_TCP_S7 deviceSettings = null;
        private CICSFormMain parent = null;

        private string icsDrvErrorMsg;

        /// <summary>
        /// Holds the previous value of initialization while Device_PropertyValueChanged runs. This
        /// lets it restore that value instead of forcing false, so a call made while Initialize is
        /// running leaves the flag true.
        /// </summary>
        Stack<object> ourStack = new Stack<object>();

        public CS7AUserControlDevCfg_S7_TCP_Back()
        {
            InitializeComponent();

            // Make sure addresses are as we want them to display.
            txtBackDestIPAddr.KeyDown -= new System.Windows.Forms.KeyEventHandler(
                CBaseCfgForm.IP_Address_EditBox_KeyDown);
            // The shared handler is removed before it is added so that it is attached to each
            // address box once. Removing a handler that is not attached does nothing.
            txtBackDestIPAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(
                CBaseCfgForm.IP_Address_EditBox_KeyDown);

            txtBackSrcIPAddr.KeyDown -= new System.Windows.Forms.KeyEventHandler(
                CBaseCfgForm.IP_Address_EditBox_KeyDown);
            txtBackSrcIPAddr.KeyDown += new System.Windows.Forms.KeyEventHandler(
                CBaseCfgForm.IP_Address_EditBox_KeyDown);
        }

        public void AddHelpControls(string topicPostfix)
        {
            // The topic is "Device_" followed by the postfix; for example, a postfix of "S7" gives
            // "Device_S7".
            string helpTopic = "Device_" + topicPostfix;

            // Each editor and its label share one key, so clicking either leads to the same help
            // entry. The three check boxes have no labels and appear once each.
            Dictionary<Control, string> controlMap = new Dictionary<Control, string>()
            {
                {txtBackDestIPAddr, "BACK_DEST_IP_ADDRESS"},
                {lblBackDestIPAddr, "BACK_DEST_IP_ADDRESS"},
                {txtBackSrcIPAddr, "BACK_SOURCE_IP_ADDRESS"},
                {lblBackSrcIPAddr, "BACK_SOURCE_IP_ADDRESS"},
                {spinEditorBackTCPPort, "BACK_TCP_PORT"},
                {lblBackTCPPort, "BACK_TCP_PORT"},
                {spinEditorBackRack, "BACK_RACK"},
                {lblBackRack, "BACK_RACK"},
                {spinEditorBackSlot, "BACK_SLOT"},
                {lblBackSlot, "BACK_SLOT"},
                {spinEditorBackConnResource, "BACK_CONN_RES"},
                {lblBackConnResource, "BACK_CONN_RES"},
                {cbBack_AutoBackToPrimary, "BACK_SWITCH_BACK_PRIM"},
                {cbBack_H_AutoConnToMaster, "BACK_CONN_MST_CPU"},
                {cbBack_H_AutoBackToMaster, "BACK_SWITCH_BACK_MST_CPU"},
            };

            // map to help topics
            CHelpHandler.AddHelpControls(helpTopic, controlMap);
        }

        /* This method initializes the device cfg usercontrol. */
        public void Initialize(IS7ADeviceSettings_TCP_S7 _deviceSettings,
                               CICSFormMain parent, uint deviceID)
        {
            try
            {
                // Initialize stores parent and deviceID first because the validation handlers need
                // them later to show errors and to reload the object.
                this.parent = parent;
                this.deviceID = deviceID;
                deviceSettings = _deviceSettings;

                // Set before any control is written, so that Text, Value and CheckState changes
                // made below pass through the handlers without being validated.
                this.initialization = true;

                txtBackDestIPAddr.Text = deviceSettings.BackupIPAddr;
                txtBackSrcIPAddr.Text = deviceSettings.BackupSrcIPAddr;
                // BackupPort is compared as a string in the ValueChanging handler, so it is
                // converted to decimal here. Any exception from a conversion or a setter jumps to
                // the catch below, and the remaining fields stay at their previous values.
                spinEditorBackTCPPort.Value = Convert.ToDecimal(deviceSettings.BackupPort);
                EnableDisablePLCTypeSpecificFields();
                spinEditorBackRack.Value = Convert.ToDecimal(deviceSettings.BackupRack);
                spinEditorBackSlot.Value = Convert.ToDecimal(deviceSettings.BackupSlot);

                // A value of -1 hides the option. A value of 1 shows the box checked, and any
                // other value shows it unchecked; for example, 0 gives a visible, unchecked box.
                if (deviceSettings.AutoSwitchBack != -1)
                {
                    cbBack_AutoBackToPrimary.Visible = true;
                    cbBack_AutoBackToPrimary.CheckState = deviceSettings.AutoSwitchBack == 1 ?
                        CheckState.Checked : CheckState.Unchecked;
                }
                else
                {
                    cbBack_AutoBackToPrimary.Visible = false;
                }

                // Same rule as above: -1 hides the box, 1 checks it, and other values uncheck it.
                if (deviceSettings.H_SeriesASB != -1)
                {
                    cbBack_H_AutoBackToMaster.Visible = true;
                    cbBack_H_AutoBackToMaster.CheckState = deviceSettings.H_SeriesASB == 1 ?
                        CheckState.Checked : CheckState.Unchecked;
                }
                else
                {
                    cbBack_H_AutoBackToMaster.Visible = false;
                }

                // Same -1 / 1 / other rule, applied to the connect-to-master box.
                if (deviceSettings.H_Series != -1)
                {
                    cbBack_H_AutoConnToMaster.Visible = true;
                    cbBack_H_AutoConnToMaster.CheckState =
                        deviceSettings.H_Series == 1 ? CheckState.Checked : CheckState.Unchecked;
                }
                else
                {
                    cbBack_H_AutoConnToMaster.Visible = false;
                }

                // These two calls run last, after all values are loaded, and still under the
                // initialization flag.
                Initialize1550RHStatusAddressControls();
                InitializeConnectionTypeSpecificFields();
            }
            catch (System.Exception ex)
            {
                // Errors are logged and not rethrown, so the caller gets a partly filled control
                // and no exception.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true),
                    ex, false, false);
            }
            finally
            {
                // Cleared in finally so that an exception cannot leave every handler permanently
                // disabled.
                this.initialization = false;
            }
        }

        /* This method handles the property value changed event for the usercontrol. */
        public bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            bool propertyChanged = true;

            // Saves the current flag and forces it to true, so that the control writes below do
            // not trigger validation. The pop at the end restores the saved value.
            ourStack.Push(initialization);
            initialization = true;

            // The incoming property name is compared with names taken from lambda expressions,
            // tested in order. Only the first match updates a control.
            if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.BackupIPAddr))
            {
                txtBackDestIPAddr.Text = deviceSettings.BackupIPAddr;
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.BackupSrcIPAddr))
            {
                txtBackSrcIPAddr.Text = deviceSettings.BackupSrcIPAddr;
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.BackupPort))
            {
                spinEditorBackTCPPort.Value = Convert.ToDecimal(deviceSettings.BackupPort);
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.BackupRack))
            {
                spinEditorBackRack.Value = Convert.ToDecimal(deviceSettings.BackupRack);
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.BackupSlot))
            {
                spinEditorBackSlot.Value = Convert.ToDecimal(deviceSettings.BackupSlot);
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.AutoSwitchBack))
            {
                // Unlike Initialize, this refresh only sets the check state and never changes
                // visibility. A value of -1 shows as unchecked here.
                cbBack_AutoBackToPrimary.CheckState = deviceSettings.AutoSwitchBack == 1 ? CheckState.Checked :
                    CheckState.Unchecked;
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.H_SeriesASB))
            {
                cbBack_H_AutoBackToMaster.CheckState = deviceSettings.H_SeriesASB == 1 ?
                    CheckState.Checked : CheckState.Unchecked;
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.H_Series))
            {
                cbBack_H_AutoConnToMaster.CheckState =
                    deviceSettings.H_Series == 1 ? CheckState.Checked : CheckState.Unchecked;
            }
            else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.PrimaryPLCTypeNum))
            {
                // The enabling logic reads PrimaryPLCTypeFlag. A change of the type number
                // therefore re-runs both the rack/slot enabling and the 1500RH status-address
                // setup.
                EnableDisablePLCTypeSpecificFields();
                Initialize1550RHStatusAddressControls();
            }
            else
            {
                // False tells the caller that the property is not shown on this control.
                propertyChanged = false;
            }

            initialization = (bool)ourStack.Pop();
            return propertyChanged;
        }

        // Function initializes the 1550RH status address controls
        private void Initialize1550RHStatusAddressControls()
        {
            // The status-address box and its label are shown and enabled only for S7_1500HR, and
            // only then is the text loaded. For other types both are hidden, and any earlier text
            // stays in the box.
            if (deviceSettings.PrimaryPLCTypeFlag == CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_1500HR)
            {
                lbl1500RHStatusAddress.Visible = true;
                txt1500RHStatusAddress.Visible = true;
                lbl1500RHStatusAddress.Enabled = true;
                txt1500RHStatusAddress.Enabled = true;

                txt1500RHStatusAddress.Text = deviceSettings.RHSeriesRedStatusAddress;
            }
            else
            {
                lbl1500RHStatusAddress.Visible = false;
                txt1500RHStatusAddress.Visible = false;
            }
        }

        // Helper function to retrieve the current object
        private void GetCurrentObject()
        {
            // If we have not saved to db, then the objectID is 0.
            if (deviceID != 0)
            {
                // Replaces the field with the object looked up by deviceID. If the lookup returns
                // null, deviceSettings becomes null, and every calling handler skips validation
                // until a later lookup succeeds or Initialize runs again.
                deviceSettings = (IS7ADeviceSettings_TCP_S7)CICSFormMain.GetObjectByIDStatic(deviceID);
                if (deviceSettings == null) return;
            }
        }

        // Function enables/disables PLC type specific fields
        private void EnableDisablePLCTypeSpecificFields()
        {
            // Rack is enabled only for S7_200. Slot is enabled for S7_200, S7_1500HR and
            // S7_300400. A type not listed in this switch leaves both pairs in whatever state they
            // already had.
            switch (deviceSettings.PrimaryPLCTypeFlag)
            {
                case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_200:
                {
                    lblBackRack.Enabled = true;
                    lblBackSlot.Enabled = true;

                    spinEditorBackRack.Enabled = true;
                    spinEditorBackSlot.Enabled = true;

                    break;
                }
                case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_200SMART:
                case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.LOGO:
                case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_1200:
                {
                    lblBackRack.Enabled = false;
                    lblBackSlot.Enabled = false;

                    spinEditorBackRack.Enabled = false;
                    spinEditorBackSlot.Enabled = false;

                    break;
                }
                case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_1500HR:
                {
                    lblBackRack.Enabled = false;
                    lblBackSlot.Enabled = true;

                    spinEditorBackRack.Enabled = false;
                    spinEditorBackSlot.Enabled = true;

                    break;
                }
                case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_200SMART_TSAP:
                {
                    lblBackRack.Enabled = false;
                    lblBackSlot.Enabled = false;

                    spinEditorBackRack.Enabled = false;
                    spinEditorBackSlot.Enabled = false;

                    break;
                }
                case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_300400:
                {
                    lblBackRack.Enabled = false;
                    lblBackSlot.Enabled = true;

                    spinEditorBackRack.Enabled = false;
                    spinEditorBackSlot.Enabled = true;

                    break;
                }
            }
        }

        // Function initializes the connection type specific fields.
        private void InitializeConnectionTypeSpecificFields()
        {
            try
            {
                // The backup resource ID is editable only for Connection_Type3. For every other
                // connection type the editor is disabled and reset to 0. This runs from Initialize
                // under the flag, so the reset does not trigger validation.
                if (deviceSettings.ChannelConnTypeNum == EConnTypeTCPNum_t.Connection_Type3)
                {
                    lblBackConnResource.Enabled = true;
                    spinEditorBackConnResource.Enabled = true;
                    spinEditorBackConnResource.Value = Convert.ToDecimal(deviceSettings.BackupResID);
                }
                else
                {
                    lblBackConnResource.Enabled = false;
                    spinEditorBackConnResource.Enabled = false;
                    spinEditorBackConnResource.Value = 0;
                }
            }
            catch (System.Exception ex)
            {
                // Logged here and swallowed, so Initialize continues and its own catch does not
                // see this error.
                CICSFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true),
                    ex, false, false);
            }
        }

        /* This method validates the backup destination IP address.
         * It only validates if the value of the textbox has changed. */
        private void txtBackDestIPAddr_Validating(object sender, CancelEventArgs e)
        {
            // Skipped while the flag is set. If the text equals the stored value, no check runs
            // and e.Cancel is left as it was. A failed check sets Cancel, which keeps focus in the
            // box until the address passes validation.
            if (!this.initialization)
            {
                GetCurrentObject();

                if (deviceSettings != null && deviceSettings.BackupIPAddr != txtBackDestIPAddr.Text)
                {
                    if (!deviceSettings.DeviceObject.ValidatePropertyValue(true,
                        () => deviceSettings.BackupIPAddr, txtBackDestIPAddr.Text))
                    {
                        parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                }
            }
        }

        /* This method validates the backup source IP address.
         * It only validates if the value of the textbox has changed. */
        private void txtBackSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            // Same pattern as the destination address: validate only when the text differs from
            // BackupSrcIPAddr, and cancel with an error message if the check fails.
            if (!this.initialization)
            {
                GetCurrentObject();

                if (deviceSettings != null && deviceSettings.BackupSrcIPAddr != txtBackSrcIPAddr.Text)
                {
                    if (!deviceSettings.DeviceObject.ValidatePropertyValue(true,
                        () => deviceSettings.BackupSrcIPAddr, txtBackSrcIPAddr.Text))
                    {
                        parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                }
            }
        }

        /* This method validates the backup port
         * It only validates if the value of the textbox has changed. */
        private void spinEditorBackTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // The new spin value is turned into a string to compare with and validate against
            // BackupPort; for example, 102 becomes "102". Cancelling rejects the change, so the
            // editor keeps its old value.
            if (!this.initialization)
            {
                GetCurrentObject();

                if (deviceSettings != null && deviceSettings.BackupPort != e.NewValue.ToString())
                {
                    if (!deviceSettings.DeviceObject.ValidatePropertyValue(true,
                        () => deviceSettings.BackupPort, e.NewValue.ToString()))
                    {
                        parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                }
            }
        }

        /* This method validates the backup rack.
         * It only validates if the value of the textbox has changed. */
        private void spinEditorBackRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Same string comparison against BackupRack. The editor's own range limits the rack to
            // 0 through 2 before this check runs.
            if (!this.initialization)
            {
                GetCurrentObject();

                if (deviceSettings != null && deviceSettings.BackupRack != e.NewValue.ToString())
                {
                    if (!deviceSettings.DeviceObject.ValidatePropertyValue(true,
                        () => deviceSettings.BackupRack, e.NewValue.ToString()))
                    {
                        parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                }
            }
        }

        /* This method validates the backup slot.
         * It only validates if the value of the textbox has changed. */
        private void spinEditorBackSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Same string comparison against BackupSlot. The editor's range allows slots up to 64.
            if (!this.initialization)
            {
                GetCurrentObject();

                if (deviceSettings != null && deviceSettings.BackupSlot != e.NewValue.ToString())
                {
                    if (!deviceSettings.DeviceObject.ValidatePropertyValue(true,
                        () => deviceSettings.BackupSlot, e.NewValue.ToString()))
                    {
                        parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                }
            }
        }

        /* This method validates the backup resource id.
         * It only validates if the value of the textbox has changed. */
        private void spinEditorBackConnResource_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            // Same string comparison against BackupResID. This editor is only enabled for
            // Connection_Type3.
            if (!this.initialization)
            {
                GetCurrentObject();

                if (deviceSettings != null && deviceSettings.BackupResID != e.NewValue.ToString())
                {
                    if (!deviceSettings.DeviceObject.ValidatePropertyValue(true,
                        () => deviceSettings.BackupResID, e.NewValue.ToString()))
                    {
                        parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                }
            }
        }

        private void cbBack_H_AutoConnToMaster_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!this.initialization)
            {
                GetCurrentObject();

                if (deviceSettings != null)
                {
                    // Checked maps to 1, and any other state maps to 0. Unlike the text and spin
                    // handlers, this value is validated on every change, with no comparison to the
                    // stored H_Series.
                    short newValue = args.NewValue == CheckState.Checked ? (short)1 : (short)0;

                    if (!deviceSettings.DeviceObject.ValidatePropertyValue(true,
                        () => deviceSettings.H_Series, newValue))
                    {
                        parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);
                        args.Cancel = true;
                    }
                    else
                        args.Cancel = false;
                }
            }
        }

        private void cbBack_H_AutoBackToMaster_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!this.initialization)
            {
                GetCurrentObject();

                if (deviceSettings != null)
                {
                    // Same mapping for H_SeriesASB: Checked gives 1, and any other state gives 0.
                    short newValue = args.NewValue == CheckState.Checked ? (short)1 : (short)0;

                    if (!deviceSettings.DeviceObject.ValidatePropertyValue(true,
                        () => deviceSettings.H_SeriesASB, newValue))
                    {
                        parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);
                        args.Cancel = true;
                    }
                    else
                        args.Cancel = false;
                }
            }
        }

        private void cbBack_AutoBackToPrimary_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
            if (!this.initialization)
            {
                GetCurrentObject();

                if (deviceSettings != null)
                {
                    // Same mapping for AutoSwitchBack. A failed check cancels the click, so the
                    // box keeps its old state.
                    short newValue = args.NewValue == CheckState.Checked ? (short)1 : (short)0;

                    if (!deviceSettings.DeviceObject.ValidatePropertyValue(true,
                        () => deviceSettings.AutoSwitchBack, newValue))
                    {
                        parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);
                        args.Cancel = true;
                    }
                    else
                        args.Cancel = false;
                }
            }
        }

        /* This method validates the 1500RH backup status address
         * It only validates if the value of the textbox has changed. */
        private void txt1500RHStatusAddress_Validating(object sender, CancelEventArgs e)
        {
            // Validated only when the text differs from RHSeriesRedStatusAddress. The box accepts
            // at most 14 characters and is visible only for S7_1500HR.
            if (!this.initialization)
            {
                GetCurrentObject();

                if (deviceSettings != null && deviceSettings.RHSeriesRedStatusAddress != txt1500RHStatusAddress.Text)
                {
                    if (!deviceSettings.DeviceObject.ValidatePropertyValue(true,
                        () => deviceSettings.RHSeriesRedStatusAddress, txt1500RHStatusAddress.Text))
                    {
                        parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);
                        e.Cancel = true;
                    }
                    else
                        e.Cancel = false;
                }
            }
        }
    }
}
