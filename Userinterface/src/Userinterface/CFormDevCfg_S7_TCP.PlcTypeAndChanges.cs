/*
 * Keeps the S7 TCP device form's controls in step with the device object and its channel.
 * Device_PropertyValueChanged receives a changed property name and copies only that property into
 * its control, with the initialization flag saved, forced on and then restored around the update.
 * A change of PLC type reselects the drop-down entry by a reverse name lookup, and
 * EnableDisablePLCTypeSpecirficFields turns the rack and slot fields on or off by type. A channel
 * change of connection type either reloads the dock window or rebuilds the connection-type fields,
 * and UnsubscribeEvents detaches that channel handler.
 */
using S7AClassLibrary;
using System;
using System.Linq.Expressions;
using System.Windows.Forms;
using EvraBex;
using Telerik.WinControls.UI;

namespace Userinterface
{
    public partial class CFormDevCfg_S7_TCP : CFormDevCfg_Phys
    {
        /// <summary>
        /// Occurs when the <see cref="CS7AObjectBase"/> passed through to this form has had a propert values changed. This even will be
        /// called by the <see cref="CS7APropertyChangeEventArgs"/> passed through to this form NOT directly by the OnPropertyValueChanged event
        ///  of the <see cref="CS7AObjectBase"/> passed through to this form.
        /// </summary>
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // A true result means the base class already handled this property, so nothing here
            // runs and the flag stack is left untouched.
            if ( base.Device_PropertyValueChanged(sender, e) )
                return true;

            // The current flag is saved on a stack rather than in a local field so that nested
            // calls each restore their own state; if the flag was already true on entry, the pop
            // below puts true back instead of clearing it.
            ourStack.Push(initialization);

            initialization = true; // avoid multiple operations 

            // GetPropertyName turns the lambda into the member's name, which is compared with the
            // changed property's name. Only the first matching branch runs, and an unmatched name
            // changes no control.
            if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.BackupReplyTimeout) )
                txtBackTimeout.Text = device.BackupReplyTimeout;

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.BackupDelay) )
                txtBackDelay.Text = device.BackupDelay;

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => device.BackupRetries) )
                spinEditorBackRetries.Value = Convert.ToDecimal(device.BackupRetries);

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr) )
                txtPrimDestIPAddress.Text = (device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr;

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr) )
                txtPrimSrcIPAddress.Text = (device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr;

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).PrimaryPort) )
                spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).PrimaryPort);

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeNum) )
                InitializePlcType();

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).PrimaryRack) )
                spinEditorPrimRack.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).PrimaryRack);

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).PrimarySlot) )
                spinEditorPrimSlot.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).PrimarySlot);

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).PrimaryResID) )
                spinEditorPrimConnResource.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).PrimaryResID);

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).ReadUnsolicitedNum) )
                cbPrimReceiveUnsol.CheckState = (device as CS7ADevice_S7_TCP_IP).ReadUnsolicitedNum == 1 ? CheckState.Checked : CheckState.Unchecked;

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).BackupIPAddr) )
                txtBackDestIPAddress.Text = (device as CS7ADevice_S7_TCP_IP).BackupIPAddr;

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr) )
                txtBackSrcIPAddress.Text = (device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr;

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).BackupPort) )
                spinEditorBackTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).BackupPort);

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).BackupRack) )
                spinEditorBackRack.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).BackupRack);

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).BackupSlot) )
                spinEditorBackSlot.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).BackupSlot);

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).AutoSwitchBack) )
                cbBack_AutoBackToPrimary.CheckState = ((device as CS7ADevice_S7_TCP_IP).AutoSwitchBack == 1) ? CheckState.Checked : CheckState.Unchecked;

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).H_SeriesASB) )
                cbBack_H_AutoBackToMaster.CheckState = ((device as CS7ADevice_S7_TCP_IP).H_SeriesASB == 1) ? CheckState.Checked : CheckState.Unchecked;

            else if ( e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device as CS7ADevice_S7_TCP_IP).H_Series) )
                cbBack_H_AutoConnToMaster.CheckState = ((device as CS7ADevice_S7_TCP_IP).H_Series == 1) ? CheckState.Checked : CheckState.Unchecked;

            // Restores the flag pushed above; this must run on every path through the branches, or
            // the form stays in initialization mode.
            initialization = Convert.ToBoolean(ourStack.Pop());

            // Always reports the change as handled once the base class has declined it, whether or
            // not a branch matched.
            return true;
        }

        /// <summary>
        /// Each control has its own help keyword, looked up from the control that raised the
        /// request; the sender must be a Control or the cast throws.
        /// </summary>
        private void HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            CHelpHandler.HelpRequested(this, helpProvider.HelpNamespace, helpProvider.GetHelpKeyword((Control)sender));
        }

        /// <summary>
        /// Removing each handler before adding it keeps exactly one subscription per text box even
        /// if Load runs more than once; removing a handler that is not attached does nothing.
        /// </summary>
        private void FormDevCfg_S7_TCP_Load(object sender, EventArgs e)
        {
            // Sets KeyDown event handler for IP address textboxes
            txtPrimDestIPAddress.KeyDown -= new KeyEventHandler(IP_Address_EditBox_KeyDown);
            // All four IP address text boxes share the same KeyDown handler.
            txtPrimDestIPAddress.KeyDown += new KeyEventHandler(IP_Address_EditBox_KeyDown);

            txtPrimSrcIPAddress.KeyDown -= new KeyEventHandler(IP_Address_EditBox_KeyDown);
            txtPrimSrcIPAddress.KeyDown += new KeyEventHandler(IP_Address_EditBox_KeyDown);

            txtBackDestIPAddress.KeyDown -= new KeyEventHandler(IP_Address_EditBox_KeyDown);
            txtBackDestIPAddress.KeyDown += new KeyEventHandler(IP_Address_EditBox_KeyDown);

            txtBackSrcIPAddress.KeyDown -= new KeyEventHandler(IP_Address_EditBox_KeyDown);
            txtBackSrcIPAddress.KeyDown += new KeyEventHandler(IP_Address_EditBox_KeyDown);
        }

        /// <summary>
        /// Reverse lookup: finds the name whose flag equals the device's current PrimaryPLCTypeFlag
        /// and selects it in the drop-down.
        /// </summary>
        private void InitializePlcType()
        {
            // Stays unassigned when no name maps to the flag.
            string strPlcType;
            // When TryGetKey finds no matching name, the drop-down selection is left as it was.
            if ( CS7ADevice_S7_TCP_IP.PLCType_Name2FlagDictionary.TryGetKey((device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeFlag, out strPlcType) )
            {
                // Selection is by value, so the drop-down's values must be the same strings used
                // as dictionary keys.
                dropDownListPlcType.SelectedValue = strPlcType;
            }
        }

        /// <summary>
        /// Enables or disables lables and edit boxes in secondary parameters section depending on selected S7 controller type.
        /// </summary>
        private void EnableDisablePLCTypeSpecirficFields()
        {
            // Rack and slot settings are paired for primary and backup: each case sets both labels
            // and both spin editors for each of them. A flag that matches no case leaves all eight
            // controls as they were.
            switch ( (device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeFlag )
            {
                // S7_300_400 is the only type that enables both rack and slot.
                case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_300_400: lblPrimRack.Enabled = true;
                    lblBackRack.Enabled = true;
                    lblPrimSlot.Enabled = true;
                    lblBackSlot.Enabled = true;
                    spinEditorPrimRack.Enabled = true;
                    spinEditorBackRack.Enabled = true;
                    spinEditorPrimSlot.Enabled = true;
                    spinEditorBackSlot.Enabled = true;
                    break;

                // ALL disables rack and slot entirely, as S7_200 does below.
                case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.ALL:
                    lblPrimRack.Enabled = false;
                    lblBackRack.Enabled = false;
                    lblPrimSlot.Enabled = false;
                    lblBackSlot.Enabled = false;
                    spinEditorPrimRack.Enabled = false;
                    spinEditorBackRack.Enabled = false;
                    spinEditorPrimSlot.Enabled = false;
                    spinEditorBackSlot.Enabled = false;
                    break;

                    lblPrimRack.Enabled = false;
                    lblBackRack.Enabled = false;
                    lblPrimSlot.Enabled = true;
                    lblBackSlot.Enabled = true;
                    spinEditorPrimRack.Enabled = false;
                    spinEditorBackRack.Enabled = false;
                    spinEditorPrimSlot.Enabled = true;
                    spinEditorBackSlot.Enabled = true;
                    break;

                // S7_200 needs neither rack nor slot, so all eight controls are disabled.
                case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_200:
                    lblPrimRack.Enabled = false;
                    lblBackRack.Enabled = false;
                    lblPrimSlot.Enabled = false;
                    lblBackSlot.Enabled = false;
                    spinEditorPrimRack.Enabled = false;
                    spinEditorBackRack.Enabled = false;
                    spinEditorPrimSlot.Enabled = false;
                    spinEditorBackSlot.Enabled = false;
                    break;

                // S7_1200 keeps slot editable but disables rack; for example, switching from
                // S7_300_400 to S7_1200 greys out only the two rack labels and spin editors.
                case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.S7_1200:
                    lblPrimRack.Enabled = false;
                    lblBackRack.Enabled = false;
                    lblPrimSlot.Enabled = true;
                    lblBackSlot.Enabled = true;
                    spinEditorPrimRack.Enabled = false;
                    spinEditorBackRack.Enabled = false;
                    spinEditorPrimSlot.Enabled = true;
                    spinEditorBackSlot.Enabled = true;
                    break;
            }

        }

        /// <summary>
        /// Reacts only to a change of the channel's ConnTypeTCPNum; every other channel property is
        /// ignored, and the method returns true either way.
        /// </summary>
        private bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // The lambda only supplies a property name here; the channel itself is null-checked on
            // the next line.
            if (e.Property.Name == CS7AObjectBase.GetPropertyName(() => (device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum) )
            {
                // A null channel, or any connection type other than OP, falls through to the else
                // branch.
                if (device.Channel != null && (device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum == EConnTypeTCPNum_t.OP )
                {
                    // An OP connection reloads the whole dock window for this device, identified
                    // by its DrvObjectID, instead of adjusting fields in place.
                    OnReloadDockWindow(device.DrvObjectID);
                }
                else
                    InitializeConnectionTypeSpecificFields();
            }

            return true;
        }

        /// <summary>
        /// Runs the base unsubscription first, then detaches this form's channel handler.
        /// </summary>
        public override void UnsubscribeEvents()
        {
            base.UnsubscribeEvents();
            // Both checks are needed because either the device or its channel may be absent, in
            // which case there is nothing to detach.
            if (this.device != null && this.device.Channel != null)
                this.device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
        }
    }
}
