/*
 * Windows Forms editor for a routed S7 TCP/IP device. It shows the primary and backup destination
 * settings of a CS7ADevice_S7_TCP_IP (IP addresses, TCP port, subnet ID, subnet type with subnet
 * IP or MPI/PB address, rack, slot, connection type) plus PLC time synchronisation, and checks
 * each edit against the device before accepting it. Initialize copies device values into the
 * controls while the shared initialization flag is set; every validating handler defined here
 * returns early on that flag, so those values are not sent back. User edits go through Changing or
 * Validating handlers that call ValidatePropertyValue and cancel the edit with a message box when
 * the device rejects it. In the other direction, Device_PropertyValueChanged and
 * Channel_PropertyValueChanged react to changes raised by the device and its channel, refreshing
 * controls or asking for the dock window to be reloaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;

using S7AClassLibrary;

namespace Userinterface
{
    /// <summary>
    /// Adds routed-connection fields on top of FormDevCfg_Phys. Every access casts this.device with
    /// as to CS7ADevice_S7_TCP_IP, so the form relies on the device being of that type.
    /// </summary>
    public class FormDevCfg_S7_TCP_Routed : FormDevCfg_Phys
    {
        /// <summary>
        /// Builds only the designer controls: the list rebuild, the panel move and the base wiring
        /// done by the other constructor are not applied here.
        /// </summary>
        public FormDevCfg_S7_TCP_Routed()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor: after the base class takes parent, logger and tree node, it moves the
        /// backup panel and rebuilds the four drop-down lists.
        /// </summary>
        public FormDevCfg_S7_TCP_Routed(RadFormMain parent, CErrorLogger logger, RadTreeNode objectTreeViewNode)
            : base(parent, logger, objectTreeViewNode)
        {
            InitializeComponent();

            // InitializeComponent adds the backup panel directly to the form; it is removed here
            // and re-added inside groupBoxBackDevSettings. SetPosOfCollapsiblePanelBackupDevice
            // runs in between, while the panel has no parent.
            Controls.Remove(radCollapsiblePanelBackupDevice);
            SetPosOfCollapsiblePanelBackupDevice(radCollapsiblePanelBackupDevice);
            groupBoxBackDevSettings.Controls.Add(radCollapsiblePanelBackupDevice);

            radCollapsiblePanelBackupDevice.IsExpanded = false;

            // The designer items of both connection-type lists are discarded and replaced by one
            // item per entry of ConnType_Name2FlagDictionary, with Text set to the name and Tag to
            // the flag as an int. The SelectedIndexChanging handlers read this Tag back and
            // InitializeConnectionType selects by the name, so Text and Tag must both come from
            // the same dictionary entry.
            dropDownListPrimConnType.Items.Clear();
            foreach (KeyValuePair<string, CS7ADevice_S7_TCP_IP.ConnTypeTCPRoutedFlags_t> kvp in CS7ADevice_S7_TCP_IP.ConnType_Name2FlagDictionary)
            {
                RadListDataItem rdi = new RadListDataItem();
                rdi.Text = kvp.Key;
                rdi.Tag = (int)kvp.Value;
                dropDownListPrimConnType.Items.Add(rdi);
            }
            dropDownListBackConnType.Items.Clear();
            foreach (KeyValuePair<string, CS7ADevice_S7_TCP_IP.ConnTypeTCPRoutedFlags_t> kvp in CS7ADevice_S7_TCP_IP.ConnType_Name2FlagDictionary)
            {
                RadListDataItem rdi = new RadListDataItem();
                rdi.Text = kvp.Key;
                rdi.Tag = (int)kvp.Value;
                dropDownListBackConnType.Items.Add(rdi);
            }

            // Same rebuild for both subnet-type lists from SubnetType_Name2FlagDictionary,
            // replacing the designer's Ethernet and MPI/PROFIBUS items, which have no Tag.
            dropDownListPrimSubnetType.Items.Clear();
            foreach (KeyValuePair<string, CS7ADevice_S7_TCP_IP.SubnetTypeTCPRoutedFlags_t> kvp in CS7ADevice_S7_TCP_IP.SubnetType_Name2FlagDictionary)
            {
                RadListDataItem rdi = new RadListDataItem();
                rdi.Text = kvp.Key;
                rdi.Tag = (int)kvp.Value;
                dropDownListPrimSubnetType.Items.Add(rdi);
            }

            dropDownListBackSubnetType.Items.Clear();
            foreach (KeyValuePair<string, CS7ADevice_S7_TCP_IP.SubnetTypeTCPRoutedFlags_t> kvp in CS7ADevice_S7_TCP_IP.SubnetType_Name2FlagDictionary)
            {
                RadListDataItem rdi = new RadListDataItem();
                rdi.Text = kvp.Key;
                rdi.Tag = (int)kvp.Value;
                dropDownListBackSubnetType.Items.Add(rdi);
            }
        }

        /// <summary>
        /// Each KeyDown handler is removed before it is added, so a second Load does not subscribe
        /// IP_Address_EditBox_KeyDown twice to the same box. Only the four destination and source
        /// IP boxes are hooked; the subnet IP boxes are not.
        /// </summary>
        private void FormDevCfg_S7_TCP_Routed_Load(object sender, EventArgs e)
        {
            textBoxPrimDestIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
            textBoxPrimDestIPAddress.KeyDown += IP_Address_EditBox_KeyDown;

            textBoxPrimSrcIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
            textBoxPrimSrcIPAddress.KeyDown += IP_Address_EditBox_KeyDown;

            textBoxBackDestIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
            textBoxBackDestIPAddress.KeyDown += IP_Address_EditBox_KeyDown;

            textBoxBackSrcIPAddress.KeyDown -= IP_Address_EditBox_KeyDown;
            textBoxBackSrcIPAddress.KeyDown += IP_Address_EditBox_KeyDown;
        }

        private void FormDevCfg_S7_TCP_Routed_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Fills every control from the device. The dummy argument is ignored; the base always
        /// receives this form's backup panel. The initialization flag is raised after
        /// base.Initialize returns and cleared in finally even on failure, so while controls are
        /// being filled the handlers below return at once instead of validating and writing the
        /// same values back. An exception is logged and shown in a message box, and the controls
        /// filled before it keep their new values.
        /// </summary>
        public override void Initialize(uint deviceID, RadControl dummy)
        {
            try
            {
                base.Initialize(deviceID, radCollapsiblePanelBackupDevice);
                this.initialization = true;

                this.textBoxBackDelay.Text = this.device.BackupDelay;
                this.spinEditorBackRetries.Value = this.device.BackupRetries;
                this.textBoxBackTimeout.Text = this.device.BackupReplyTimeout;

                this.textBoxPrimDestIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr;
                this.textBoxPrimSrcIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr;
                this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimaryPort);
                // The 32-bit subnet ID is shown as two 4-digit hex halves: the upper 16 bits go
                // left, the lower 16 bits right. For 0x00120034 the left box gets 0012 and the
                // right box 0034; the TextChanging handlers join them back in the same order.
                this.textBoxPrimSubnetIdLeftPart.Text = String.Format("{0:X4}", (this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetIDNum >> 16);
                this.textBoxPrimSubnetIdRightPart.Text = String.Format("{0:X4}", (this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetIDNum & 0xFFFF);
                this.textBoxPrimSubnetIPAddr.Text = (this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetIPAddr;
                this.spinEditorPrimMPI_PB_Address.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimaryStation);
                // Selects the list entry whose name maps to the stored flag, first for the primary
                // (false) and then for the backup (true) settings.
                this.InitializeConnectionType(false);
                this.InitializeConnectionType(true);
                // Only a TimeSyncNum of 1 shows as checked; any other value shows unchecked, and
                // cbTimeSyncJN_CheckStateChanging writes back 1 or 0.
                this.cbTimeSyncJN.CheckState = ((this.device as CS7ADevice_S7_TCP_IP).TimeSyncNum == 1) ? CheckState.Checked : CheckState.Unchecked;
                this.timePickerSyncTimeStart.TimePickerElement.ShowSpinButtons = false;
                // TimeSyncStart holds minutes after midnight. It is split into hours and minutes
                // and added to DateTime.MinValue, so 90 becomes 01:30 on that day;
                // timePickerSyncTimeStart_ValueChanging reverses this with Hour * 60 + Minute. The
                // designer's MinValue of zero ticks is the same DateTime.MinValue.
                this.timePickerSyncTimeStart.Value = System.DateTime.MinValue + new TimeSpan((this.device as CS7ADevice_S7_TCP_IP).TimeSyncStart / 60, (this.device as CS7ADevice_S7_TCP_IP).TimeSyncStart % 60, 0);
                this.spinEditorTimeSyncInterval.Value = (this.device as CS7ADevice_S7_TCP_IP).TimeSyncInterval;
                this.InitializeSubnetType(false);
                this.InitializeSubnetType(true);
				this.spinEditorPrimRack.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimaryRack);
                this.spinEditorPrimSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimarySlot);

                // A channel of any other type is replaced by a CS7AChannel_TCP_S7 built from the
                // old channel's DrvObject and Handle, so the cast in Channel_PropertyValueChanged
                // yields a channel of that type.
                if (!(this.device.Channel is CS7AChannel_TCP_S7))
                    this.device.Channel = new CS7AChannel_TCP_S7(this.device.Channel.DrvObject, this.device.Channel.Handle);

                this.textBoxBackDestIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).BackupIPAddr;
                this.textBoxBackSrcIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr;
                this.spinEditorBackTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupPort);
                this.textBoxBackSubnetIdLeftPart.Text = String.Format("{0:X4}", (this.device as CS7ADevice_S7_TCP_IP).BackupSubnetIDNum >> 16);
                this.textBoxBackSubnetIdRightPart.Text = String.Format("{0:X4}", (this.device as CS7ADevice_S7_TCP_IP).BackupSubnetIDNum & 0xFFFF);
                this.textBoxBackSubnetIPAddr.Text = (this.device as CS7ADevice_S7_TCP_IP).BackupSubnetIPAddr;
                this.spinEditorBackMPI_PB_Address.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupStation);
                this.spinEditorBackRack.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupRack);
                this.spinEditorBackSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupSlot);

                if (this.device.Channel != null) // I don't know if this can happen...
                {
                    // Removing before adding keeps a single subscription when Initialize runs more
                    // than once for the same channel.
                    this.device.Channel.PropertyValueChanged -= Channel_PropertyValueChanged;
                    this.device.Channel.PropertyValueChanged += Channel_PropertyValueChanged;
                }
            }
            catch (Exception ex)
            {
                // The exception is logged before the message box is shown; the finally block still
                // clears the initialization flag afterwards.
                this.logger.LogException(ex);
                RadMessageBox.Show(this, "Runtime error in FormDevCfg_S7_TCP::Initialize", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                this.initialization = false;
            }
        }

        /// <summary>
        /// Selects the connection-type entry for the primary (bBackup false) or backup (true) flag
        /// of the device. TryGetKey finds the name that maps to the stored flag; when no entry
        /// matches, the list selection is left as it was.
        /// </summary>
        private void InitializeConnectionType(Boolean bBackup)
        {
            string strConnType;
            if (!bBackup)
            {
                if (CS7ADevice_S7_TCP_IP.ConnType_Name2FlagDictionary.TryGetKey((this.device as CS7ADevice_S7_TCP_IP).PrimaryConnTypeFlag, out strConnType))
                    this.dropDownListPrimConnType.SelectedValue = strConnType;
            }
            else
            {
                if (CS7ADevice_S7_TCP_IP.ConnType_Name2FlagDictionary.TryGetKey((this.device as CS7ADevice_S7_TCP_IP).BackupConnTypeFlag, out strConnType))
                    this.dropDownListBackConnType.SelectedValue = strConnType;
            }
        }

        /// <summary>
        /// Same name lookup for the subnet type, followed by enabling or disabling the subnet
        /// address fields, so their enabled state follows the flag stored on the device rather than
        /// the list.
        /// </summary>
        private void InitializeSubnetType(Boolean bBackup)
        {
            string strSubnetType;
            if (!bBackup)
            {
                if (CS7ADevice_S7_TCP_IP.SubnetType_Name2FlagDictionary.TryGetKey((this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetTypeFlag, out strSubnetType))
                {
                    this.dropDownListPrimSubnetType.SelectedValue = strSubnetType;
                }
            }
            else
            {
                if (CS7ADevice_S7_TCP_IP.SubnetType_Name2FlagDictionary.TryGetKey((this.device as CS7ADevice_S7_TCP_IP).BackupSubnetTypeFlag, out strSubnetType))
                    this.dropDownListBackSubnetType.SelectedValue = strSubnetType;
            }
            InitializeSubnetAddressFields(bBackup);
        }

        /// <summary>
        /// An Ethernet subnet is addressed through the subnet IP box, so that box and its label are
        /// enabled and the MPI/PB address spinner and label disabled; any other subnet type gets
        /// the reverse. It reads the device's stored flag, not the drop-down, so after a list
        /// change it shows the new type only once the device holds it.
        /// </summary>
        private void InitializeSubnetAddressFields(Boolean bBackup)
        {
            if (!bBackup)
            {
                if ((this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetTypeFlag == CS7ADevice_S7_TCP_IP.SubnetTypeTCPRoutedFlags_t.Ethernet)
                {
                    this.lblPrimMPI_PB_Address.Enabled = false;
                    this.spinEditorPrimMPI_PB_Address.Enabled = false;
                    this.lblPrimSubnetIPAddr.Enabled = true;
                    this.textBoxPrimSubnetIPAddr.Enabled = true;
                }
                else
                {
                    this.lblPrimMPI_PB_Address.Enabled = true;
                    this.spinEditorPrimMPI_PB_Address.Enabled = true;
                    this.lblPrimSubnetIPAddr.Enabled = false;
                    this.textBoxPrimSubnetIPAddr.Enabled = false;
                }
            }
            else
            {
                if ((this.device as CS7ADevice_S7_TCP_IP).BackupSubnetTypeFlag == CS7ADevice_S7_TCP_IP.SubnetTypeTCPRoutedFlags_t.Ethernet)
                {
                    this.lblBackMPI_PB_Address.Enabled = false;
                    this.spinEditorBackMPI_PB_Address.Enabled = false;
                    this.lblBackSubnetIPAddr.Enabled = true;
                    this.textBoxBackSubnetIPAddr.Enabled = true;
                }
                else
                {
                    this.lblBackMPI_PB_Address.Enabled = true;
                    this.spinEditorBackMPI_PB_Address.Enabled = true;
                    this.lblBackSubnetIPAddr.Enabled = false;
                    this.textBoxBackSubnetIPAddr.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Refreshes controls when a device property changes. The base handler goes first, and if
        /// it reports the change handled, this method stops. Otherwise the current initialization
        /// flag is pushed on ourStack and set, so the control updates below do not trigger
        /// validation back into the device. Saving the old value, rather than clearing the flag
        /// afterwards, keeps it correct when this runs during Initialize or another nested update.
        /// </summary>
        protected override Boolean Device_PropertyValueChanged(Object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            if (base.Device_PropertyValueChanged(sender, e))
                return true;

            this.ourStack.Push(this.initialization);
            this.initialization = true;

            // Property names are compared with names taken from lambda expressions through
            // GetPropertyName, so renaming a device property keeps these checks in step. Only the
            // first matching branch runs. A PrimaryPLCTypeNum change reselects the primary
            // connection type; properties not listed here, such as the subnet ID, subnet type,
            // station and time sync values, leave the controls unchanged.
            if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => this.device.BackupReplyTimeout))
                this.textBoxBackTimeout.Text = this.device.BackupReplyTimeout;
            else
                if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => this.device.BackupDelay))
                    this.textBoxBackDelay.Text = this.device.BackupDelay;
                else
                    if (e.Property.Name == CS7AObjectBase.GetPropertyName<Int32>(() => this.device.BackupRetries))
                        this.spinEditorBackRetries.Value = this.device.BackupRetries;
                    else
                        if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr))
                            this.textBoxPrimDestIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr;
                        else
                            if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr))
                                this.textBoxPrimSrcIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr;
                            else
                                if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimaryPort))
                                    this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimaryPort);
                                else
                                    if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7ADevice_S7_TCP_IP.PrimaryPLCTypeNum_t>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeNum))
                                        InitializeConnectionType(false);
                                    else
                                        if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimaryRack))
                                            this.spinEditorPrimRack.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimaryRack);
                                        else
                                            if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimarySlot))
                                                this.spinEditorPrimSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimarySlot);
                                            else
                                                if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupIPAddr))
                                                    this.textBoxBackDestIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).BackupIPAddr;
                                                else
                                                    if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr))
                                                        this.textBoxBackSrcIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr;
                                                    else
                                                        if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupPort))
                                                            this.spinEditorBackTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupPort);
                                                        else
                                                            if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupRack))
                                                                this.spinEditorBackRack.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupRack);
                                                            else
                                                                if (e.Property.Name == CS7AObjectBase.GetPropertyName<String>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupSlot))
                                                                    this.spinEditorBackSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupSlot);

            // Restores the value pushed above; push and pop must stay paired, so any early return
            // added between them has to pop as well.
            this.initialization = (bool)this.ourStack.Pop();

            // Returns true whether or not a branch matched.
            return true;
        }

        /// <summary>
        /// Watches the channel that Initialize subscribed to. When ConnTypeTCPNum changes to any
        /// value other than Routed, OnReloadDockWindow is asked to reload the window for the
        /// device's DrvObjectID. Always returns true.
        /// </summary>
        private Boolean Channel_PropertyValueChanged(object sender, S7AClassLibrary.PropertyValueChangedEventArgs e)
        {
            if ((e.Property.Name == CS7AObjectBase.GetPropertyName<CS7AChannel_TCP_S7.ConnTypeTCPNum_t>(() => (this.device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum)) && (this.device.Channel != null) && ((this.device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum != CS7AChannel_TCP_S7.ConnTypeTCPNum_t.Routed))
                this.OnReloadDockWindow(this.device.DrvObjectID);

            return true;
        }
        /// <summary>
        /// Gives the base class this form's own backup panel, the one the constructor placed inside
        /// groupBoxBackDevSettings.
        /// </summary>
        public override RadCollapsiblePanel CollapsiblePanelBackupDevice
        {
            get
            {
                return radCollapsiblePanelBackupDevice;
            }
        }

        #region Device Properties

        /// <summary>
        /// Checks the primary destination IP when the box loses focus. Nothing is validated while
        /// initialization is set or when the text equals the stored value. If ValidatePropertyValue
        /// rejects the text, a message is shown and Cancel keeps focus in the box until the entry
        /// is corrected.
        /// </summary>
        private void textBoxPrimDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null) && ((this.device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr != this.textBoxPrimDestIPAddress.Text))
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr, this.textBoxPrimDestIPAddress.Text))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Primary IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Same flow for the primary source IP address, including the skip when the text equals the
        /// stored value.
        /// </summary>
        private void textBoxPrimSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null) && ((this.device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr != this.textBoxPrimSrcIPAddress.Text))
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr, this.textBoxPrimSrcIPAddress.Text))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Primary Source IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// ValueChanging fires before the spinner commits its value, and cancelling keeps the old
        /// one. The new value is passed as a string because PrimaryPort is validated as String.
        /// Unlike the IP boxes, there is no comparison with the stored value first.
        /// </summary>
        private void spinEditorPrimTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryPort, e.NewValue.ToString()))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Primary TCP Port value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// A negative position (no target item) is let through without validation. Otherwise the
        /// Tag of the target item is turned back into a ConnTypeTCPRoutedFlags_t, mapped to its
        /// ConnTypeTCPRoutedNum_t through ConnType_Num2FlagDictionary, and that number is validated
        /// against PrimaryConnTypeNum; a failure cancels the selection change.
        /// </summary>
        private void dropDownListPrimConnType_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null) && (e.Position >= 0))
            {
                // The constructor stored the flag enum as an int in Tag, so this conversion
                // restores the same flag.
                CS7ADevice_S7_TCP_IP.ConnTypeTCPRoutedFlags_t flag = (CS7ADevice_S7_TCP_IP.ConnTypeTCPRoutedFlags_t)Convert.ToInt32(this.dropDownListPrimConnType.Items[e.Position].Tag);
                CS7ADevice_S7_TCP_IP.ConnTypeTCPRoutedNum_t num;
                CS7ADevice_S7_TCP_IP.ConnType_Num2FlagDictionary.TryGetKey(flag, out num);

                if (this.device.ValidatePropertyValue<CS7ADevice_S7_TCP_IP.ConnTypeTCPRoutedNum_t>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryConnTypeNum, num))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Primary Connection Type is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Rack is validated as the string form of the spinner's new value; the designer limits the
        /// primary rack spinner to at most 2.
        /// </summary>
        private void spinEditorPrimRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null))
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryRack, e.NewValue.ToString()))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Primary Rack value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Slot follows the same pattern; the primary slot spinner is limited to at most 10.
        /// </summary>
        private void spinEditorPrimSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null))
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySlot, e.NewValue.ToString()))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Primary Slot value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Joins the left half as it will be after this keystroke with the current right half and
        /// parses the result as hex. Non-hex text cancels the change; since an empty string does
        /// not parse, the last digit cannot be deleted while the right half is empty. Only a full
        /// 8-digit string is validated and written, and shorter ones are accepted without touching
        /// the device. With right 0034 and left becoming 0012, the text 00120034 parses to
        /// 0x00120034. At full length a null device cancels, and so does any exception.
        /// </summary>
        private void textBoxPrimSubnetIdLeftPart_TextChanging(object sender, TextChangingEventArgs e)
        {
            try
            {
                if (this.initialization)
                    return;

                String strPrimSubnetIdString = e.NewValue + this.textBoxPrimSubnetIdRightPart.Text;
                UInt32 primSubnetId;

                if (UInt32.TryParse(strPrimSubnetIdString, System.Globalization.NumberStyles.HexNumber, null, out primSubnetId))
                {
                    if (strPrimSubnetIdString.Length == 8)
                    {
                        this.GetCurrentObject();

                        if (this.device != null)
                        {
                            if (this.device.ValidatePropertyValue<UInt32>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetIDNum, primSubnetId))
                                e.Cancel = false;
                            else
                            {
                                RadMessageBox.Show(this, "Primary Subnet ID is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                e.Cancel = true;
                            }
                        }
                        else
                            e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Mirror of the left-half handler, joining the current left text with the right box's new
        /// text; the same hex check, length-8 rule and cancel on a null device apply.
        /// </summary>
        private void textBoxPrimSubnetIdRightPart_TextChanging(object sender, TextChangingEventArgs e)
        {
            try
            {
                if (this.initialization)
                    return;

                String strPrimSubnetIdString = this.textBoxPrimSubnetIdLeftPart.Text + e.NewValue;
                UInt32 primSubnetId;

                if (UInt32.TryParse(strPrimSubnetIdString, System.Globalization.NumberStyles.HexNumber, null, out primSubnetId))
                {
                    if (strPrimSubnetIdString.Length == 8)
                    {
                        this.GetCurrentObject();

                        if (this.device != null)
                        {
                            if (this.device.ValidatePropertyValue<UInt32>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetIDNum, primSubnetId))
                                e.Cancel = false;
                            else
                            {
                                RadMessageBox.Show(this, "Primary Subnet ID is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                e.Cancel = true;
                            }
                        }
                        else
                            e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validates the MPI/PROFIBUS station address; this spinner is enabled only for
        /// non-Ethernet subnet types, as set by InitializeSubnetAddressFields.
        /// </summary>
        private void spinEditorPrimMPI_PB_Address_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null))
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryStation, e.NewValue.ToString()))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Primary Subnet MPI/PB Address value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Backup destination IP follows the primary flow, but it validates even when the text
        /// matches the stored value.
        /// </summary>
        private void textBoxBackDestIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null))
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupIPAddr, this.textBoxBackDestIPAddress.Text))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Backup IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Backup source IP, validated on every focus loss in the same way.
        /// </summary>
        private void textBoxBackSrcIPAddress_Validating(object sender, CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null))
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr, this.textBoxBackSrcIPAddress.Text))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Backup Source IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Backup TCP port, same pattern as the primary port.
        /// </summary>
        private void spinEditorBackTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupPort, e.NewValue.ToString()))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Backup TCP Port value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Backup counterpart of the left-half handler. When the device is null at full length, the
        /// change is left uncancelled, unlike in the primary handlers.
        /// </summary>
        private void textBoxBackSubnetIdLeftPart_TextChanging(object sender, TextChangingEventArgs e)
        {
            try
            {
                if (this.initialization)
                    return;

                String strBackSubnetIdString = e.NewValue + this.textBoxBackSubnetIdRightPart.Text;
                UInt32 backSubnetId;

                if (UInt32.TryParse(strBackSubnetIdString, System.Globalization.NumberStyles.HexNumber, null, out backSubnetId))
                {
                    if (strBackSubnetIdString.Length == 8)
                    {
                        this.GetCurrentObject();

                        if (this.device != null)
                        {
                            if (this.device.ValidatePropertyValue<UInt32>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSubnetIDNum, backSubnetId))
                                e.Cancel = false;
                            else
                            {
                                RadMessageBox.Show(this, "Backup Subnet ID is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                e.Cancel = true;
                            }
                        }
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Right half of the backup subnet ID, joined as the current left text plus the new value,
        /// with the same rules as the left half.
        /// </summary>
        private void textBoxBackSubnetIdRightPart_TextChanging(object sender, TextChangingEventArgs e)
        {
            try
            {
                if (this.initialization)
                    return;

                String strBackSubnetIdString = this.textBoxBackSubnetIdLeftPart.Text + e.NewValue;
                UInt32 backSubnetId;

                if (UInt32.TryParse(strBackSubnetIdString, System.Globalization.NumberStyles.HexNumber, null, out backSubnetId))
                {
                    if (strBackSubnetIdString.Length == 8)
                    {
                        this.GetCurrentObject();

                        if (this.device != null)
                        {
                            if (this.device.ValidatePropertyValue<UInt32>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSubnetIDNum, backSubnetId))
                                e.Cancel = false;
                            else
                            {
                                RadMessageBox.Show(this, "Backup Subnet ID is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                                e.Cancel = true;
                            }
                        }
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Backup rack, validated as the string form of the new value; its spinner also stops at 2.
        /// </summary>
        private void spinEditorBackRack_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupRack, e.NewValue.ToString()))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Backup Rack value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Backup slot, same pattern; the designer allows up to 20 here.
        /// </summary>
        private void spinEditorBackSlot_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSlot, e.NewValue.ToString()))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Backup Slot value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Backup MPI/PROFIBUS station address, enabled only for non-Ethernet backup subnets.
        /// </summary>
        private void spinEditorBackMPI_PB_Address_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null))
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupStation, e.NewValue.ToString()))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Backup Subnet MPI/PB Address value is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Backup connection type: the same Tag-to-flag-to-number lookup as the primary list,
        /// validated against BackupConnTypeNum.
        /// </summary>
        private void dropDownListBackConnType_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null) && (e.Position >= 0))
            {
                CS7ADevice_S7_TCP_IP.ConnTypeTCPRoutedFlags_t flag = (CS7ADevice_S7_TCP_IP.ConnTypeTCPRoutedFlags_t)Convert.ToInt32(this.dropDownListBackConnType.Items[e.Position].Tag);
                CS7ADevice_S7_TCP_IP.ConnTypeTCPRoutedNum_t num;
                CS7ADevice_S7_TCP_IP.ConnType_Num2FlagDictionary.TryGetKey(flag, out num);

                if (this.device.ValidatePropertyValue<CS7ADevice_S7_TCP_IP.ConnTypeTCPRoutedNum_t>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupConnTypeNum, num))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Backup Connection Type is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        private void checkBoxAutoBackToPrimary_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
        {
        }

        /// <summary>
        /// Delegates to the shared base handler for the backup retry count.
        /// </summary>
        private void spinEditorBackRetries_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            Base_spinEditorBackRetries_ValueChanging(sender, e);
        }

        /// <summary>
        /// Delegates to the shared base handler for the backup delay text.
        /// </summary>
        private void textBoxBackDelay_Validating(object sender, CancelEventArgs e)
        {
            Base_textBoxBackDelay_Validating(sender, e);
        }

        #endregion Device Properties

        /// <summary>
        /// Primary subnet IP, checked only when it differs from the stored value; the box is
        /// enabled only while the primary subnet type is Ethernet.
        /// </summary>
        private void textBoxPrimSubnetIPAddr_Validating(object sender, CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null) && ((this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetIPAddr != this.textBoxPrimSubnetIPAddr.Text))
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetIPAddr, this.textBoxPrimSubnetIPAddr.Text))
                    e.Cancel = false;
                else
                {
                    RadMessageBox.Show(this, "Primary Subnet IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// On a valid subnet type, InitializeSubnetAddressFields runs before Cancel is cleared, so
        /// it sees whatever ValidatePropertyValue left in PrimarySubnetTypeFlag; the list itself
        /// has not moved to the new item yet at this point.
        /// </summary>
        private void dropDownListPrimSubnetType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null) && (e.Position >= 0))
            {
                CS7ADevice_S7_TCP_IP.SubnetTypeTCPRoutedFlags_t flag = (CS7ADevice_S7_TCP_IP.SubnetTypeTCPRoutedFlags_t)Convert.ToInt32(this.dropDownListPrimSubnetType.Items[e.Position].Tag);
                CS7ADevice_S7_TCP_IP.SubnetTypeTCPRoutedNum_t num;
                CS7ADevice_S7_TCP_IP.SubnetType_Num2FlagDictionary.TryGetKey(flag, out num);

                if (this.device.ValidatePropertyValue<CS7ADevice_S7_TCP_IP.SubnetTypeTCPRoutedNum_t>(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetTypeNum, num))
                {
                    InitializeSubnetAddressFields(false);
                    e.Cancel = false;
                }
                else
                {
                    RadMessageBox.Show(this, "Primary Subnet Type is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// After a valid backup subnet IP, the address fields are re-enabled from the stored backup
        /// subnet type.
        /// </summary>
        private void textBoxBackSubnetIPAddr_Validating(object sender, CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null) && ((this.device as CS7ADevice_S7_TCP_IP).BackupSubnetIPAddr != this.textBoxBackSubnetIPAddr.Text))
            {
                if (this.device.ValidatePropertyValue<String>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSubnetIPAddr, this.textBoxBackSubnetIPAddr.Text))
                {
                    InitializeSubnetAddressFields(true);
                    e.Cancel = false;
                }
                else
                {
                    RadMessageBox.Show(this, "Backup Subnet IP address is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Backup subnet type, mirroring the primary handler, including the refresh of the address
        /// fields on success.
        /// </summary>
        private void dropDownListBackSubnetType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if ((this.device != null) && (e.Position >= 0))
            {
                CS7ADevice_S7_TCP_IP.SubnetTypeTCPRoutedFlags_t flag = (CS7ADevice_S7_TCP_IP.SubnetTypeTCPRoutedFlags_t)Convert.ToInt32(this.dropDownListBackSubnetType.Items[e.Position].Tag);
                CS7ADevice_S7_TCP_IP.SubnetTypeTCPRoutedNum_t num;
                CS7ADevice_S7_TCP_IP.SubnetType_Num2FlagDictionary.TryGetKey(flag, out num);

                if (this.device.ValidatePropertyValue<CS7ADevice_S7_TCP_IP.SubnetTypeTCPRoutedNum_t>(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSubnetTypeNum, num))
                {
                    InitializeSubnetAddressFields(true);
                    e.Cancel = false;
                }
                else
                {
                    RadMessageBox.Show(this, "Backup Subnet Type is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Maps Checked to 1 and any other state, Indeterminate included, to 0 before validation.
        /// On failure, the first entry of PropertiesWithErrors, if there is one, is turned into a
        /// driver message by the main form; otherwise a fixed text is shown. The change is
        /// cancelled either way.
        /// </summary>
        private void cbTimeSyncJN_CheckStateChanging(object sender, Telerik.WinControls.UI.CheckStateChangingEventArgs args)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {
                Int16 value = (args.NewValue == CheckState.Checked) ? (Int16)1 : (Int16)0;

                if (this.device.ValidatePropertyValue<Int16>(true, () => (this.device as CS7ADevice_S7_TCP_IP).TimeSyncNum, value))
                    args.Cancel = false;
                else
                {
                    if (this.device.PropertiesWithErrors.Count > 0)
                    {
                        this.s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, this.s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                        RadMessageBox.Show(this, "Time Sync state is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    args.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Casts the general CancelEventArgs to Telerik's ValueChangingEventArgs to read the new
        /// time, then keeps only its time of day as minutes: 14:05 becomes 14 * 60 + 5 = 845, and
        /// the date and seconds are dropped.
        /// </summary>
        private void timePickerSyncTimeStart_ValueChanging(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {
                System.DateTime dt = (System.DateTime)(e as Telerik.WinControls.UI.ValueChangingEventArgs).NewValue;
                short newTimeSyncStart = (short)(dt.Hour * 60 + dt.Minute);

                if (this.device.ValidatePropertyValue<Int16>(true, () => (this.device as CS7ADevice_S7_TCP_IP).TimeSyncStart, newTimeSyncStart))
                    e.Cancel = false;
                else
                {
                    if (this.device.PropertiesWithErrors.Count > 0)
                    {
                        this.s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, this.s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                        RadMessageBox.Show(this, "Time Sync Start is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Converts the spinner's decimal to Int16, within the designer's range of 1 to 96, and
        /// reports failures the same way as the other time sync handlers.
        /// </summary>
        private void spinEditorTimeSyncInterval_ValueChanging(object sender, ValueChangingEventArgs e)
        {
            if (this.initialization)
                return;

            this.GetCurrentObject();

            if (this.device != null)
            {
                Int16 value = Convert.ToInt16(e.NewValue);
                if (this.device.ValidatePropertyValue<Int16>(true, () => (this.device as CS7ADevice_S7_TCP_IP).TimeSyncInterval, value))
                    e.Cancel = false;
                else
                {
                    if (this.device.PropertiesWithErrors.Count > 0)
                    {
                        this.s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.device.PropertiesWithErrors[0]);
                        RadMessageBox.Show(this, this.s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                    else
                        RadMessageBox.Show(this, "Time Sync Interval is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container when there is one, then lets the base class
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-built layout. The constructor clears and rebuilds the connection-type and
        /// subnet-type items created here, and it moves the backup panel that is added to the form
        /// here into groupBoxBackDevSettings.
        /// </summary>
        private void InitializeComponent()
        {
            this.radCollapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.dropDownListBackSubnetType = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel33 = new Telerik.WinControls.UI.RadLabel();
            this.lblBackSubnetIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.textBoxBackSubnetIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackMPI_PB_Address = new Telerik.WinControls.UI.RadSpinEditor();
            this.dropDownListBackConnType = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.lblBackMPI_PB_Address = new Telerik.WinControls.UI.RadLabel();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.textBoxBackSubnetIdRightPart = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackSubnetIdLeftPart = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorBackSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.checkBoxAutoBackToPrimary = new Telerik.WinControls.UI.RadCheckBox();
            this.textBoxBackDelay = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxBackTimeout = new Telerik.WinControls.UI.RadTextBox();
            this.spinEditorBackTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.textBoxBackSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.textBoxBackDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.radSeparator3 = new Telerik.WinControls.UI.RadSeparator();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.textBoxPrimDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxPrimSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.dropDownListPrimConnType = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimRack = new Telerik.WinControls.UI.RadSpinEditor();
            this.spinEditorPrimSlot = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
            this.textBoxPrimSubnetIdLeftPart = new Telerik.WinControls.UI.RadTextBox();
            this.textBoxPrimSubnetIdRightPart = new Telerik.WinControls.UI.RadTextBox();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorPrimMPI_PB_Address = new Telerik.WinControls.UI.RadSpinEditor();
            this.lblPrimMPI_PB_Address = new Telerik.WinControls.UI.RadLabel();
            this.textBoxPrimSubnetIPAddr = new Telerik.WinControls.UI.RadTextBox();
            this.lblPrimSubnetIPAddr = new Telerik.WinControls.UI.RadLabel();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.dropDownListPrimSubnetType = new Telerik.WinControls.UI.RadDropDownList();
            this.radLabel31 = new Telerik.WinControls.UI.RadLabel();
            this.cbTimeSyncJN = new Telerik.WinControls.UI.RadCheckBox();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.timePickerSyncTimeStart = new Telerik.WinControls.UI.RadTimePicker();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.spinEditorTimeSyncInterval = new Telerik.WinControls.UI.RadSpinEditor();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).BeginInit();
            this.grpPrimDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).BeginInit();
            this.groupBoxBackDevSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).BeginInit();
            this.radSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
            this.splitPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
            this.splitPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).BeginInit();
            this.BasePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).BeginInit();
            this.radCollapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
            this.radCollapsiblePanelBackupDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).BeginInit();
            this.radGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListBackSubnetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSubnetIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListBackConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSubnetIdRightPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSubnetIdLeftPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAutoBackToPrimary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSrcIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimDestIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSrcIPAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimConnType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSubnetIdLeftPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSubnetIdRightPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Address)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSubnetIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetIPAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).BeginInit();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimSubnetType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTimeSyncJN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerSyncTimeStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeSyncInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPrimDevSettings
            // 
            this.grpPrimDevSettings.Controls.Add(this.spinEditorTimeSyncInterval);
            this.grpPrimDevSettings.Controls.Add(this.radLabel28);
            this.grpPrimDevSettings.Controls.Add(this.timePickerSyncTimeStart);
            this.grpPrimDevSettings.Controls.Add(this.radLabel25);
            this.grpPrimDevSettings.Controls.Add(this.cbTimeSyncJN);
            this.grpPrimDevSettings.Controls.Add(this.radGroupBox1);
            this.grpPrimDevSettings.Controls.Add(this.radLabel8);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimDestIPAddress);
            this.grpPrimDevSettings.Controls.Add(this.radLabel9);
            this.grpPrimDevSettings.Controls.Add(this.textBoxPrimSrcIPAddress);
            this.grpPrimDevSettings.Controls.Add(this.radLabel10);
            this.grpPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
            this.grpPrimDevSettings.Size = new System.Drawing.Size(804, 163);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTCPPort, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radLabel10, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimSrcIPAddress, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radLabel9, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.textBoxPrimDestIPAddress, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radLabel8, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radGroupBox1, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.cbTimeSyncJN, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radLabel25, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.timePickerSyncTimeStart, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.radLabel28, 0);
            this.grpPrimDevSettings.Controls.SetChildIndex(this.spinEditorTimeSyncInterval, 0);
            // 
            // groupBoxBackDevSettings
            // 
            this.groupBoxBackDevSettings.Location = new System.Drawing.Point(34, 255);
            this.groupBoxBackDevSettings.Size = new System.Drawing.Size(805, 56);
            // 
            // groupBoxDataBlockList
            // 
            this.groupBoxDataBlockList.Location = new System.Drawing.Point(34, 318);
            // 
            // radSplitContainer1
            // 
            this.radSplitContainer1.Size = new System.Drawing.Size(912, 818);
            // 
            // splitPanel1
            // 
            this.splitPanel1.Size = new System.Drawing.Size(912, 381);
            this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 381);
            this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
            this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
            this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -150);
            // 
            // splitPanel2
            // 
            this.splitPanel2.Location = new System.Drawing.Point(0, 385);
            this.splitPanel2.Size = new System.Drawing.Size(912, 433);
            this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, 142);
            this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.03472222F);
            this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 150);
            // 
            // BasePanel
            // 
            this.BasePanel.Size = new System.Drawing.Size(912, 818);
            // 
            // radCollapsiblePanelBackupDevice
            //
            this.radCollapsiblePanelBackupDevice.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radCollapsiblePanelBackupDevice.IsExpanded = false;
            this.radCollapsiblePanelBackupDevice.Location = new System.Drawing.Point(60, 256);
            this.radCollapsiblePanelBackupDevice.Name = "radCollapsiblePanelBackupDevice";
            this.radCollapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(60, 256, 768, 167);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.radGroupBox2);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.checkBoxAutoBackToPrimary);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDelay);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackTimeout);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackTCPPort);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.radLabel17);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackSrcIPAddress);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.radLabel18);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.textBoxBackDestIPAddress);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.radLabel19);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.radLabel5);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.radLabel6);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.radLabel7);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.radSeparator3);
            this.radCollapsiblePanelBackupDevice.PanelContainer.Size = new System.Drawing.Size(0, 0);
            this.radCollapsiblePanelBackupDevice.ShowHeaderLine = false;
            this.radCollapsiblePanelBackupDevice.Size = new System.Drawing.Size(768, 21);
            this.radCollapsiblePanelBackupDevice.TabIndex = 22;
            // 
            // radGroupBox2
            // 
            this.radGroupBox2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox2.Controls.Add(this.dropDownListBackSubnetType);
            this.radGroupBox2.Controls.Add(this.radLabel33);
            this.radGroupBox2.Controls.Add(this.lblBackSubnetIPAddr);
            this.radGroupBox2.Controls.Add(this.textBoxBackSubnetIPAddr);
            this.radGroupBox2.Controls.Add(this.radLabel26);
            this.radGroupBox2.Controls.Add(this.spinEditorBackMPI_PB_Address);
            this.radGroupBox2.Controls.Add(this.dropDownListBackConnType);
            this.radGroupBox2.Controls.Add(this.radLabel27);
            this.radGroupBox2.Controls.Add(this.lblBackMPI_PB_Address);
            this.radGroupBox2.Controls.Add(this.radLabel29);
            this.radGroupBox2.Controls.Add(this.textBoxBackSubnetIdRightPart);
            this.radGroupBox2.Controls.Add(this.textBoxBackSubnetIdLeftPart);
            this.radGroupBox2.Controls.Add(this.spinEditorBackSlot);
            this.radGroupBox2.Controls.Add(this.radLabel16);
            this.radGroupBox2.Controls.Add(this.radLabel15);
            this.radGroupBox2.Controls.Add(this.spinEditorBackRack);
            this.radGroupBox2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radGroupBox2.HeaderText = "Destination Sub Net";
            this.radGroupBox2.Location = new System.Drawing.Point(0, 31);
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.Size = new System.Drawing.Size(607, 74);
            this.radGroupBox2.TabIndex = 40;
            this.radGroupBox2.Text = "Destination Sub Net";
            // 
            // dropDownListBackSubnetType
            //
            RadListDataItem item1 = new RadListDataItem();
            RadListDataItem item5 = new RadListDataItem();
            item1.Text = "Ethernet";
            item5.Text = "MPI/PROFIBUS";
            this.dropDownListBackSubnetType.Items.Add(item1);
            this.dropDownListBackSubnetType.Items.Add(item5);
            this.dropDownListBackSubnetType.Location = new System.Drawing.Point(71, 47);
            this.dropDownListBackSubnetType.Name = "dropDownListBackSubnetType";
            this.dropDownListBackSubnetType.Size = new System.Drawing.Size(92, 20);
            this.dropDownListBackSubnetType.TabIndex = 46;
            this.dropDownListBackSubnetType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListBackSubnetType_SelectedIndexChanging);
            // 
            // radLabel33
            //
            this.radLabel33.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel33.Location = new System.Drawing.Point(9, 47);
            this.radLabel33.Name = "radLabel33";
            this.radLabel33.Size = new System.Drawing.Size(41, 17);
            this.radLabel33.TabIndex = 45;
            this.radLabel33.Text = "Type :";
            // 
            // lblBackSubnetIPAddr
            //
            this.lblBackSubnetIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackSubnetIPAddr.Location = new System.Drawing.Point(198, 47);
            this.lblBackSubnetIPAddr.Name = "lblBackSubnetIPAddr";
            this.lblBackSubnetIPAddr.Size = new System.Drawing.Size(55, 17);
            this.lblBackSubnetIPAddr.TabIndex = 49;
            this.lblBackSubnetIPAddr.Text = "IP Addr.:";
            // 
            // textBoxBackSubnetIPAddr
            //
            this.textBoxBackSubnetIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackSubnetIPAddr.Location = new System.Drawing.Point(289, 47);
            this.textBoxBackSubnetIPAddr.Name = "textBoxBackSubnetIPAddr";
            this.textBoxBackSubnetIPAddr.Size = new System.Drawing.Size(95, 19);
            this.textBoxBackSubnetIPAddr.TabIndex = 50;
            this.textBoxBackSubnetIPAddr.TabStop = false;
            this.textBoxBackSubnetIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackSubnetIPAddr_Validating);
            // 
            // radLabel26
            //
            this.radLabel26.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel26.Location = new System.Drawing.Point(8, 22);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Size = new System.Drawing.Size(22, 17);
            this.radLabel26.TabIndex = 41;
            this.radLabel26.Text = "ID:";
            // 
            // spinEditorBackMPI_PB_Address
            //
            this.spinEditorBackMPI_PB_Address.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackMPI_PB_Address.Location = new System.Drawing.Point(289, 20);
            this.spinEditorBackMPI_PB_Address.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.spinEditorBackMPI_PB_Address.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.spinEditorBackMPI_PB_Address.Name = "spinEditorBackMPI_PB_Address";
            this.spinEditorBackMPI_PB_Address.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackMPI_PB_Address.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackMPI_PB_Address.TabIndex = 48;
            this.spinEditorBackMPI_PB_Address.TabStop = false;
            this.spinEditorBackMPI_PB_Address.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackMPI_PB_Address.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackMPI_PB_Address_ValueChanging);
            // 
            // dropDownListBackConnType
            //
            this.dropDownListBackConnType.Font = new System.Drawing.Font("Arial", 9F);
            RadListDataItem item2 = new RadListDataItem();
            RadListDataItem item10 = new RadListDataItem();
            RadListDataItem item11 = new RadListDataItem();
            RadListDataItem item12 = new RadListDataItem();
            RadListDataItem item13 = new RadListDataItem();
            RadListDataItem item14 = new RadListDataItem();
            item2.Tag = "32";
            item2.Text = "S7-200";
            item10.Tag = "64";
            item10.Text = "S7-300/400";
            item11.Tag = "65";
            item11.Text = "S7-1500";
            item12.Tag = "128";
            item12.Text = "S7-1200";
            item13.Tag = "256";
            item13.Text = "!LOGO";
            item14.Tag = "2";
            item14.Text = "S5 via S5-LAN++";
            this.dropDownListBackConnType.Items.Add(item2);
            this.dropDownListBackConnType.Items.Add(item10);
            this.dropDownListBackConnType.Items.Add(item11);
            this.dropDownListBackConnType.Items.Add(item12);
            this.dropDownListBackConnType.Items.Add(item13);
            this.dropDownListBackConnType.Items.Add(item14);
            this.dropDownListBackConnType.Location = new System.Drawing.Point(525, 47);
            this.dropDownListBackConnType.Name = "dropDownListBackConnType";
            this.dropDownListBackConnType.Size = new System.Drawing.Size(54, 19);
            this.dropDownListBackConnType.TabIndex = 56;
            this.dropDownListBackConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListBackConnType_SelectedIndexChanging);
            // 
            // radLabel27
            //
            this.radLabel27.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel27.Location = new System.Drawing.Point(413, 47);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Size = new System.Drawing.Size(103, 17);
            this.radLabel27.TabIndex = 55;
            this.radLabel27.Text = "Connection Type:";
            // 
            // lblBackMPI_PB_Address
            //
            this.lblBackMPI_PB_Address.Font = new System.Drawing.Font("Arial", 9F);
            this.lblBackMPI_PB_Address.Location = new System.Drawing.Point(198, 22);
            this.lblBackMPI_PB_Address.Name = "lblBackMPI_PB_Address";
            this.lblBackMPI_PB_Address.Size = new System.Drawing.Size(85, 17);
            this.lblBackMPI_PB_Address.TabIndex = 47;
            this.lblBackMPI_PB_Address.Text = "MPI/PB Addr.:";
            // 
            // radLabel29
            //
            this.radLabel29.Location = new System.Drawing.Point(111, 20);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Size = new System.Drawing.Size(11, 18);
            this.radLabel29.TabIndex = 43;
            this.radLabel29.Text = "-";
            // 
            // textBoxBackSubnetIdRightPart
            //
            this.textBoxBackSubnetIdRightPart.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackSubnetIdRightPart.Location = new System.Drawing.Point(124, 20);
            this.textBoxBackSubnetIdRightPart.Name = "textBoxBackSubnetIdRightPart";
            this.textBoxBackSubnetIdRightPart.Size = new System.Drawing.Size(40, 19);
            this.textBoxBackSubnetIdRightPart.TabIndex = 44;
            this.textBoxBackSubnetIdRightPart.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.textBoxBackSubnetIdRightPart_TextChanging);
            // 
            // textBoxBackSubnetIdLeftPart
            //
            this.textBoxBackSubnetIdLeftPart.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackSubnetIdLeftPart.Location = new System.Drawing.Point(71, 20);
            this.textBoxBackSubnetIdLeftPart.Name = "textBoxBackSubnetIdLeftPart";
            this.textBoxBackSubnetIdLeftPart.Size = new System.Drawing.Size(40, 19);
            this.textBoxBackSubnetIdLeftPart.TabIndex = 42;
            this.textBoxBackSubnetIdLeftPart.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.textBoxBackSubnetIdLeftPart_TextChanging);
            // 
            // spinEditorBackSlot
            //
            this.spinEditorBackSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackSlot.Location = new System.Drawing.Point(525, 20);
            this.spinEditorBackSlot.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEditorBackSlot.Name = "spinEditorBackSlot";
            this.spinEditorBackSlot.NullableValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEditorBackSlot.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackSlot.TabIndex = 54;
            this.spinEditorBackSlot.TabStop = false;
            this.spinEditorBackSlot.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.spinEditorBackSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackSlot_ValueChanging);
            // 
            // radLabel16
            //
            this.radLabel16.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel16.Location = new System.Drawing.Point(379, 22);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Size = new System.Drawing.Size(38, 17);
            this.radLabel16.TabIndex = 51;
            this.radLabel16.Text = "Rack:";
            // 
            // radLabel15
            //
            this.radLabel15.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel15.Location = new System.Drawing.Point(488, 22);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Size = new System.Drawing.Size(31, 17);
            this.radLabel15.TabIndex = 53;
            this.radLabel15.Text = "Slot:";
            // 
            // spinEditorBackRack
            //
            this.spinEditorBackRack.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackRack.Location = new System.Drawing.Point(419, 20);
            this.spinEditorBackRack.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.Name = "spinEditorBackRack";
            this.spinEditorBackRack.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackRack.TabIndex = 52;
            this.spinEditorBackRack.TabStop = false;
            this.spinEditorBackRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorBackRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRack_ValueChanging);
            // 
            // checkBoxAutoBackToPrimary
            // 
            this.checkBoxAutoBackToPrimary.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxAutoBackToPrimary.Font = new System.Drawing.Font("Arial", 9F);
            this.checkBoxAutoBackToPrimary.Location = new System.Drawing.Point(3, 115);
            this.checkBoxAutoBackToPrimary.Name = "checkBoxAutoBackToPrimary";
            this.checkBoxAutoBackToPrimary.Size = new System.Drawing.Size(227, 17);
            this.checkBoxAutoBackToPrimary.TabIndex = 48;
            this.checkBoxAutoBackToPrimary.Text = "Switch automatically back to primary  ";
            this.checkBoxAutoBackToPrimary.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.checkBoxAutoBackToPrimary_CheckStateChanging);
            // 
            // textBoxBackDelay
            // 
            this.textBoxBackDelay.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackDelay.Location = new System.Drawing.Point(702, 72);
            this.textBoxBackDelay.MaxLength = 4;
            this.textBoxBackDelay.Name = "textBoxBackDelay";
            this.textBoxBackDelay.Size = new System.Drawing.Size(59, 19);
            this.textBoxBackDelay.TabIndex = 49;
            this.textBoxBackDelay.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackDelay_Validating);
            // 
            // textBoxBackTimeout
            // 
            this.textBoxBackTimeout.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackTimeout.Location = new System.Drawing.Point(702, 6);
            this.textBoxBackTimeout.Name = "textBoxBackTimeout";
            this.textBoxBackTimeout.ReadOnly = true;
            this.textBoxBackTimeout.Size = new System.Drawing.Size(59, 19);
            this.textBoxBackTimeout.TabIndex = 48;
            // 
            // spinEditorBackTCPPort
            // 
            this.spinEditorBackTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackTCPPort.Location = new System.Drawing.Point(521, 6);
            this.spinEditorBackTCPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.Name = "spinEditorBackTCPPort";
            this.spinEditorBackTCPPort.NullableValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.Size = new System.Drawing.Size(54, 19);
            this.spinEditorBackTCPPort.TabIndex = 40;
            this.spinEditorBackTCPPort.TabStop = false;
            this.spinEditorBackTCPPort.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditorBackTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackTCPPort_ValueChanging);
            // 
            // radLabel17
            //
            this.radLabel17.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel17.Location = new System.Drawing.Point(433, 8);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Size = new System.Drawing.Size(61, 17);
            this.radLabel17.TabIndex = 38;
            this.radLabel17.Text = "TCP Port:";
            // 
            // textBoxBackSrcIPAddress
            //
            this.textBoxBackSrcIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackSrcIPAddress.Location = new System.Drawing.Point(314, 6);
            this.textBoxBackSrcIPAddress.Name = "textBoxBackSrcIPAddress";
            this.textBoxBackSrcIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxBackSrcIPAddress.TabIndex = 39;
            this.textBoxBackSrcIPAddress.TabStop = false;
            this.textBoxBackSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackSrcIPAddress_Validating);
            // 
            // radLabel18
            //
            this.radLabel18.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel18.Location = new System.Drawing.Point(206, 8);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Size = new System.Drawing.Size(113, 17);
            this.radLabel18.TabIndex = 37;
            this.radLabel18.Text = "Source IP Address:";
            // 
            // textBoxBackDestIPAddress
            //
            this.textBoxBackDestIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxBackDestIPAddress.Location = new System.Drawing.Point(101, 6);
            this.textBoxBackDestIPAddress.Name = "textBoxBackDestIPAddress";
            this.textBoxBackDestIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxBackDestIPAddress.TabIndex = 36;
            this.textBoxBackDestIPAddress.TabStop = false;
            this.textBoxBackDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxBackDestIPAddress_Validating);
            // 
            // radLabel19
            //
            this.radLabel19.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel19.Location = new System.Drawing.Point(1, 8);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Size = new System.Drawing.Size(103, 17);
            this.radLabel19.TabIndex = 35;
            this.radLabel19.Text = "Dest. IP Address:";
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel5.Location = new System.Drawing.Point(645, 74);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(42, 17);
            this.radLabel5.TabIndex = 24;
            this.radLabel5.Text = "Delay:";
            // 
            // spinEditorBackRetries
            // 
            this.spinEditorBackRetries.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorBackRetries.Location = new System.Drawing.Point(702, 39);
            this.spinEditorBackRetries.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.Name = "spinEditorBackRetries";
            this.spinEditorBackRetries.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.Size = new System.Drawing.Size(59, 19);
            this.spinEditorBackRetries.TabIndex = 26;
            this.spinEditorBackRetries.TabStop = false;
            this.spinEditorBackRetries.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorBackRetries.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRetries_ValueChanging);
            // 
            // radLabel6
            // 
            this.radLabel6.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel6.Location = new System.Drawing.Point(645, 8);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new System.Drawing.Size(55, 17);
            this.radLabel6.TabIndex = 23;
            this.radLabel6.Text = "Timeout:";
            // 
            // radLabel7
            // 
            this.radLabel7.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel7.Location = new System.Drawing.Point(645, 41);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new System.Drawing.Size(49, 17);
            this.radLabel7.TabIndex = 22;
            this.radLabel7.Text = "Retries:";
            // 
            // radSeparator3
            // 
            this.radSeparator3.Location = new System.Drawing.Point(606, 4);
            this.radSeparator3.Name = "radSeparator3";
            this.radSeparator3.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.radSeparator3.Size = new System.Drawing.Size(31, 101);
            this.radSeparator3.TabIndex = 21;
            // 
            // radLabel8
            // 
            this.radLabel8.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel8.Location = new System.Drawing.Point(13, 26);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new System.Drawing.Size(87, 17);
            this.radLabel8.TabIndex = 24;
            this.radLabel8.Text = "Dest. IP Addr.:";
            // 
            // textBoxPrimDestIPAddress
            // 
            this.textBoxPrimDestIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimDestIPAddress.Location = new System.Drawing.Point(112, 24);
            this.textBoxPrimDestIPAddress.Name = "textBoxPrimDestIPAddress";
            this.textBoxPrimDestIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxPrimDestIPAddress.TabIndex = 1;
            this.textBoxPrimDestIPAddress.TabStop = false;
            this.textBoxPrimDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimDestIPAddress_Validating);
            // 
            // textBoxPrimSrcIPAddress
            // 
            this.textBoxPrimSrcIPAddress.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimSrcIPAddress.Location = new System.Drawing.Point(323, 24);
            this.textBoxPrimSrcIPAddress.Name = "textBoxPrimSrcIPAddress";
            this.textBoxPrimSrcIPAddress.Size = new System.Drawing.Size(95, 19);
            this.textBoxPrimSrcIPAddress.TabIndex = 2;
            this.textBoxPrimSrcIPAddress.TabStop = false;
            this.textBoxPrimSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimSrcIPAddress_Validating);
            // 
            // radLabel9
            // 
            this.radLabel9.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel9.Location = new System.Drawing.Point(215, 26);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new System.Drawing.Size(97, 17);
            this.radLabel9.TabIndex = 26;
            this.radLabel9.Text = "Source IP Addr.:";
            // 
            // radLabel10
            // 
            this.radLabel10.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel10.Location = new System.Drawing.Point(460, 26);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(61, 17);
            this.radLabel10.TabIndex = 28;
            this.radLabel10.Text = "TCP Port:";
            // 
            // spinEditorPrimTCPPort
            // 
            this.spinEditorPrimTCPPort.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimTCPPort.Location = new System.Drawing.Point(530, 24);
            this.spinEditorPrimTCPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.Name = "spinEditorPrimTCPPort";
            this.spinEditorPrimTCPPort.NullableValue = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimTCPPort.TabIndex = 3;
            this.spinEditorPrimTCPPort.TabStop = false;
            this.spinEditorPrimTCPPort.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.spinEditorPrimTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimTCPPort_ValueChanging);
            // 
            // radLabel11
            //
            this.radLabel11.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel11.Location = new System.Drawing.Point(413, 47);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new System.Drawing.Size(103, 17);
            this.radLabel11.TabIndex = 44;
            this.radLabel11.Text = "Connection Type:";
            // 
            // dropDownListPrimConnType
            //
            this.dropDownListPrimConnType.Font = new System.Drawing.Font("Arial", 9F);
            RadListDataItem item3 = new RadListDataItem();
            RadListDataItem item4 = new RadListDataItem();
            RadListDataItem item6 = new RadListDataItem();
            RadListDataItem item7 = new RadListDataItem();
            RadListDataItem item8 = new RadListDataItem();
            RadListDataItem item9 = new RadListDataItem();
            item3.Tag = "32";
            item3.Text = "S7-200";
            item4.Tag = "64";
            item4.Text = "S7-300/400";
            item6.Tag = "65";
            item6.Text = "S7-1500";
            item7.Tag = "128";
            item7.Text = "S7-1200";
            item8.Tag = "256";
            item8.Text = "!LOGO";
            item9.Tag = "2";
            item9.Text = "S5 via S5-LAN++";
            this.dropDownListPrimConnType.Items.Add(item3);
            this.dropDownListPrimConnType.Items.Add(item4);
            this.dropDownListPrimConnType.Items.Add(item6);
            this.dropDownListPrimConnType.Items.Add(item7);
            this.dropDownListPrimConnType.Items.Add(item8);
            this.dropDownListPrimConnType.Items.Add(item9);
            this.dropDownListPrimConnType.Location = new System.Drawing.Point(525, 47);
            this.dropDownListPrimConnType.Name = "dropDownListPrimConnType";
            this.dropDownListPrimConnType.Size = new System.Drawing.Size(54, 19);
            this.dropDownListPrimConnType.TabIndex = 14;
            this.dropDownListPrimConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPrimConnType_SelectedIndexChanging);
            // 
            // radLabel12
            //
            this.radLabel12.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel12.Location = new System.Drawing.Point(379, 22);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new System.Drawing.Size(38, 17);
            this.radLabel12.TabIndex = 40;
            this.radLabel12.Text = "Rack:";
            // 
            // spinEditorPrimRack
            //
            this.spinEditorPrimRack.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimRack.Location = new System.Drawing.Point(419, 20);
            this.spinEditorPrimRack.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.Name = "spinEditorPrimRack";
            this.spinEditorPrimRack.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimRack.TabIndex = 10;
            this.spinEditorPrimRack.TabStop = false;
            this.spinEditorPrimRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimRack_ValueChanging);
            // 
            // spinEditorPrimSlot
            //
            this.spinEditorPrimSlot.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimSlot.Location = new System.Drawing.Point(525, 20);
            this.spinEditorPrimSlot.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.Name = "spinEditorPrimSlot";
            this.spinEditorPrimSlot.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimSlot.TabIndex = 11;
            this.spinEditorPrimSlot.TabStop = false;
            this.spinEditorPrimSlot.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorPrimSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimSlot_ValueChanging);
            // 
            // radLabel13
            //
            this.radLabel13.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel13.Location = new System.Drawing.Point(488, 22);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Size = new System.Drawing.Size(31, 17);
            this.radLabel13.TabIndex = 42;
            this.radLabel13.Text = "Slot:";
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(33, 115);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new System.Drawing.Size(89, 18);
            this.radLabel2.TabIndex = 24;
            this.radLabel2.Text = "Dest. IP Address:";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(248, 115);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new System.Drawing.Size(98, 18);
            this.radLabel3.TabIndex = 26;
            this.radLabel3.Text = "Source IP Address:";
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(460, 115);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new System.Drawing.Size(52, 18);
            this.radLabel4.TabIndex = 27;
            this.radLabel4.Text = "TCP Port:";
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(33, 148);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Size = new System.Drawing.Size(54, 18);
            this.radLabel14.TabIndex = 29;
            this.radLabel14.Text = "PLC Type:";
            // 
            // radLabel20
            // 
            this.radLabel20.Location = new System.Drawing.Point(248, 148);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Size = new System.Drawing.Size(32, 18);
            this.radLabel20.TabIndex = 31;
            this.radLabel20.Text = "Rack:";
            // 
            // radLabel21
            // 
            this.radLabel21.Location = new System.Drawing.Point(352, 148);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Size = new System.Drawing.Size(28, 18);
            this.radLabel21.TabIndex = 33;
            this.radLabel21.Text = "Slot:";
            // 
            // radLabel22
            // 
            this.radLabel22.Location = new System.Drawing.Point(460, 148);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Size = new System.Drawing.Size(61, 18);
            this.radLabel22.TabIndex = 35;
            this.radLabel22.Text = "Conn. Res.:";
            // 
            // radLabel23
            //
            this.radLabel23.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel23.Location = new System.Drawing.Point(8, 22);
            this.radLabel23.Name = "radLabel23";
            this.radLabel23.Size = new System.Drawing.Size(22, 17);
            this.radLabel23.TabIndex = 30;
            this.radLabel23.Text = "ID:";
            // 
            // textBoxPrimSubnetIdLeftPart
            //
            this.textBoxPrimSubnetIdLeftPart.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimSubnetIdLeftPart.Location = new System.Drawing.Point(71, 20);
            this.textBoxPrimSubnetIdLeftPart.Name = "textBoxPrimSubnetIdLeftPart";
            this.textBoxPrimSubnetIdLeftPart.Size = new System.Drawing.Size(40, 19);
            this.textBoxPrimSubnetIdLeftPart.TabIndex = 7;
            this.textBoxPrimSubnetIdLeftPart.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.textBoxPrimSubnetIdLeftPart_TextChanging);
            // 
            // textBoxPrimSubnetIdRightPart
            //
            this.textBoxPrimSubnetIdRightPart.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimSubnetIdRightPart.Location = new System.Drawing.Point(124, 20);
            this.textBoxPrimSubnetIdRightPart.Name = "textBoxPrimSubnetIdRightPart";
            this.textBoxPrimSubnetIdRightPart.Size = new System.Drawing.Size(40, 19);
            this.textBoxPrimSubnetIdRightPart.TabIndex = 8;
            this.textBoxPrimSubnetIdRightPart.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.textBoxPrimSubnetIdRightPart_TextChanging);
            // 
            // radLabel24
            //
            this.radLabel24.Location = new System.Drawing.Point(111, 20);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Size = new System.Drawing.Size(11, 18);
            this.radLabel24.TabIndex = 32;
            this.radLabel24.Text = "-";
            // 
            // spinEditorPrimMPI_PB_Address
            //
            this.spinEditorPrimMPI_PB_Address.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorPrimMPI_PB_Address.Location = new System.Drawing.Point(289, 20);
            this.spinEditorPrimMPI_PB_Address.Maximum = new decimal(new int[] {
            126,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Address.Name = "spinEditorPrimMPI_PB_Address";
            this.spinEditorPrimMPI_PB_Address.NullableValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Address.Size = new System.Drawing.Size(54, 19);
            this.spinEditorPrimMPI_PB_Address.TabIndex = 9;
            this.spinEditorPrimMPI_PB_Address.TabStop = false;
            this.spinEditorPrimMPI_PB_Address.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEditorPrimMPI_PB_Address.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimMPI_PB_Address_ValueChanging);
            // 
            // lblPrimMPI_PB_Address
            //
            this.lblPrimMPI_PB_Address.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimMPI_PB_Address.Location = new System.Drawing.Point(198, 22);
            this.lblPrimMPI_PB_Address.Name = "lblPrimMPI_PB_Address";
            this.lblPrimMPI_PB_Address.Size = new System.Drawing.Size(85, 17);
            this.lblPrimMPI_PB_Address.TabIndex = 36;
            this.lblPrimMPI_PB_Address.Text = "MPI/PB Addr.:";
            // 
            // textBoxPrimSubnetIPAddr
            //
            this.textBoxPrimSubnetIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.textBoxPrimSubnetIPAddr.Location = new System.Drawing.Point(289, 47);
            this.textBoxPrimSubnetIPAddr.Name = "textBoxPrimSubnetIPAddr";
            this.textBoxPrimSubnetIPAddr.Size = new System.Drawing.Size(95, 19);
            this.textBoxPrimSubnetIPAddr.TabIndex = 13;
            this.textBoxPrimSubnetIPAddr.TabStop = false;
            this.textBoxPrimSubnetIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxPrimSubnetIPAddr_Validating);
            // 
            // lblPrimSubnetIPAddr
            //
            this.lblPrimSubnetIPAddr.Font = new System.Drawing.Font("Arial", 9F);
            this.lblPrimSubnetIPAddr.Location = new System.Drawing.Point(198, 47);
            this.lblPrimSubnetIPAddr.Name = "lblPrimSubnetIPAddr";
            this.lblPrimSubnetIPAddr.Size = new System.Drawing.Size(55, 17);
            this.lblPrimSubnetIPAddr.TabIndex = 38;
            this.lblPrimSubnetIPAddr.Text = "IP Addr.:";
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.radGroupBox1.Controls.Add(this.dropDownListPrimSubnetType);
            this.radGroupBox1.Controls.Add(this.radLabel31);
            this.radGroupBox1.Controls.Add(this.spinEditorPrimMPI_PB_Address);
            this.radGroupBox1.Controls.Add(this.spinEditorPrimSlot);
            this.radGroupBox1.Controls.Add(this.lblPrimSubnetIPAddr);
            this.radGroupBox1.Controls.Add(this.lblPrimMPI_PB_Address);
            this.radGroupBox1.Controls.Add(this.radLabel13);
            this.radGroupBox1.Controls.Add(this.textBoxPrimSubnetIdLeftPart);
            this.radGroupBox1.Controls.Add(this.textBoxPrimSubnetIPAddr);
            this.radGroupBox1.Controls.Add(this.spinEditorPrimRack);
            this.radGroupBox1.Controls.Add(this.radLabel23);
            this.radGroupBox1.Controls.Add(this.dropDownListPrimConnType);
            this.radGroupBox1.Controls.Add(this.textBoxPrimSubnetIdRightPart);
            this.radGroupBox1.Controls.Add(this.radLabel12);
            this.radGroupBox1.Controls.Add(this.radLabel11);
            this.radGroupBox1.Controls.Add(this.radLabel24);
            this.radGroupBox1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radGroupBox1.HeaderText = "Destination Sub Net";
            this.radGroupBox1.Location = new System.Drawing.Point(7, 80);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.Size = new System.Drawing.Size(635, 74);
            this.radGroupBox1.TabIndex = 23;
            this.radGroupBox1.Text = "Destination Sub Net";
            // 
            // dropDownListPrimSubnetType
            //
            RadListDataItem item15 = new RadListDataItem();
            RadListDataItem item19 = new RadListDataItem();
            item15.Text = "Ethernet";
            item19.Text = "MPI/PROFIBUS";
            this.dropDownListPrimSubnetType.Items.Add(item15);
            this.dropDownListPrimSubnetType.Items.Add(item19);
            this.dropDownListPrimSubnetType.Location = new System.Drawing.Point(71, 47);
            this.dropDownListPrimSubnetType.Name = "dropDownListPrimSubnetType";
            this.dropDownListPrimSubnetType.Size = new System.Drawing.Size(92, 20);
            this.dropDownListPrimSubnetType.TabIndex = 12;
            this.dropDownListPrimSubnetType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPrimSubnetType_SelectedIndexChanging);
            // 
            // radLabel31
            //
            this.radLabel31.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel31.Location = new System.Drawing.Point(9, 47);
            this.radLabel31.Name = "radLabel31";
            this.radLabel31.Size = new System.Drawing.Size(41, 17);
            this.radLabel31.TabIndex = 34;
            this.radLabel31.Text = "Type :";
            // 
            // cbTimeSyncJN
            // 
            this.cbTimeSyncJN.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.cbTimeSyncJN.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTimeSyncJN.Location = new System.Drawing.Point(13, 56);
            this.cbTimeSyncJN.Name = "cbTimeSyncJN";
            this.cbTimeSyncJN.Size = new System.Drawing.Size(192, 17);
            this.cbTimeSyncJN.TabIndex = 4;
            this.cbTimeSyncJN.Text = "Sync. PLC time with PC time    ";
            this.cbTimeSyncJN.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbTimeSyncJN_CheckStateChanging);
            // 
            // radLabel25
            // 
            this.radLabel25.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel25.Location = new System.Drawing.Point(215, 56);
            this.radLabel25.Name = "radLabel25";
            this.radLabel25.Size = new System.Drawing.Size(36, 17);
            this.radLabel25.TabIndex = 96;
            this.radLabel25.Text = "Start:";
            // 
            // timePickerSyncTimeStart
            // 
            this.timePickerSyncTimeStart.Location = new System.Drawing.Point(253, 54);
            this.timePickerSyncTimeStart.MaxValue = new System.DateTime(2018, 4, 10, 23, 59, 0, 0);
            this.timePickerSyncTimeStart.MinValue = new System.DateTime(((long)(0)));
            this.timePickerSyncTimeStart.Name = "timePickerSyncTimeStart";
            this.timePickerSyncTimeStart.Size = new System.Drawing.Size(63, 20);
            this.timePickerSyncTimeStart.TabIndex = 5;
            this.timePickerSyncTimeStart.TabStop = false;
            this.timePickerSyncTimeStart.Value = new System.Nullable<System.DateTime>(new System.DateTime(2018, 4, 10, 15, 42, 21, 435));
            this.timePickerSyncTimeStart.ValueChanging += new System.ComponentModel.CancelEventHandler(this.timePickerSyncTimeStart_ValueChanging);
            // 
            // radLabel28
            // 
            this.radLabel28.Font = new System.Drawing.Font("Arial", 9F);
            this.radLabel28.Location = new System.Drawing.Point(328, 56);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Size = new System.Drawing.Size(50, 17);
            this.radLabel28.TabIndex = 100;
            this.radLabel28.Text = "Interval:";
            // 
            // spinEditorTimeSyncInterval
            // 
            this.spinEditorTimeSyncInterval.Font = new System.Drawing.Font("Arial", 9F);
            this.spinEditorTimeSyncInterval.Location = new System.Drawing.Point(378, 54);
            this.spinEditorTimeSyncInterval.Maximum = new decimal(new int[] {
            96,
            0,
            0,
            0});
            this.spinEditorTimeSyncInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditorTimeSyncInterval.Name = "spinEditorTimeSyncInterval";
            this.spinEditorTimeSyncInterval.NullableValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorTimeSyncInterval.Size = new System.Drawing.Size(40, 19);
            this.spinEditorTimeSyncInterval.TabIndex = 6;
            this.spinEditorTimeSyncInterval.TabStop = false;
            this.spinEditorTimeSyncInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditorTimeSyncInterval.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeSyncInterval_ValueChanging);
            // 
            // FormDevCfg_S7_TCP_Routed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(912, 818);
            this.Controls.Add(this.radCollapsiblePanelBackupDevice);
            this.Name = "FormDevCfg_S7_TCP_Routed";
            this.RootElement.ApplyShapeToControl = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDevCfg_S7_TCP_Routed_FormClosed);
            this.Load += new System.EventHandler(this.FormDevCfg_S7_TCP_Routed_Load);
            this.Controls.SetChildIndex(this.BasePanel, 0);
            this.Controls.SetChildIndex(this.radCollapsiblePanelBackupDevice, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpPrimDevSettings)).EndInit();
            this.grpPrimDevSettings.ResumeLayout(false);
            this.grpPrimDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxBackDevSettings)).EndInit();
            this.groupBoxBackDevSettings.ResumeLayout(false);
            this.groupBoxBackDevSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxDataBlockList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBoxStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSplitContainer1)).EndInit();
            this.radSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxBackupEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
            this.splitPanel1.ResumeLayout(false);
            this.splitPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
            this.splitPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BasePanel)).EndInit();
            this.BasePanel.ResumeLayout(false);
            this.radCollapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
            this.radCollapsiblePanelBackupDevice.PanelContainer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radCollapsiblePanelBackupDevice)).EndInit();
            this.radCollapsiblePanelBackupDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox2)).EndInit();
            this.radGroupBox2.ResumeLayout(false);
            this.radGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListBackSubnetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSubnetIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListBackConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSubnetIdRightPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSubnetIdLeftPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxAutoBackToPrimary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackSrcIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBackDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radSeparator3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimDestIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSrcIPAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimConnType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSubnetIdLeftPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSubnetIdRightPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Address)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPrimSubnetIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetIPAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radGroupBox1)).EndInit();
            this.radGroupBox1.ResumeLayout(false);
            this.radGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimSubnetType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTimeSyncJN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timePickerSyncTimeStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radLabel28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeSyncInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private bool connectionTypeChangedEventWired;
        /// <summary>
        /// Disposed in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the backup fields; reparented in the constructor, returned by
        /// CollapsiblePanelBackupDevice and handed to base.Initialize.
        /// </summary>
        private Telerik.WinControls.UI.RadCollapsiblePanel radCollapsiblePanelBackupDevice;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRetries;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadSeparator radSeparator3;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadTextBox textBoxPrimDestIPAddress;
        private Telerik.WinControls.UI.RadTextBox textBoxPrimSrcIPAddress;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimTCPPort;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadDropDownList dropDownListPrimConnType;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimSlot;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackSlot;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRack;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackTCPPort;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadTextBox textBoxBackSrcIPAddress;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadTextBox textBoxBackDestIPAddress;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadTextBox textBoxBackDelay;
        private Telerik.WinControls.UI.RadTextBox textBoxBackTimeout;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadDropDownList dropDownListBackConnType;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private Telerik.WinControls.UI.RadLabel radLabel23;
        private Telerik.WinControls.UI.RadCheckBox checkBoxAutoBackToPrimary;
        /// <summary>
        /// Left and right halves of the primary subnet ID in hex, with the upper 16 bits on the
        /// left.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox textBoxPrimSubnetIdLeftPart;
        private Telerik.WinControls.UI.RadTextBox textBoxPrimSubnetIdRightPart;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimMPI_PB_Address;
        private Telerik.WinControls.UI.RadLabel lblPrimMPI_PB_Address;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackMPI_PB_Address;
        private Telerik.WinControls.UI.RadLabel lblBackMPI_PB_Address;
        private Telerik.WinControls.UI.RadLabel radLabel29;
        /// <summary>
        /// Right and left halves of the backup subnet ID, joined left plus right by the
        /// TextChanging handlers.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox textBoxBackSubnetIdRightPart;
        private Telerik.WinControls.UI.RadTextBox textBoxBackSubnetIdLeftPart;
        /// <summary>
        /// Primary subnet IP, enabled only for Ethernet subnets.
        /// </summary>
        private Telerik.WinControls.UI.RadTextBox textBoxPrimSubnetIPAddr;
        private Telerik.WinControls.UI.RadLabel lblPrimSubnetIPAddr;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadDropDownList dropDownListPrimSubnetType;
        private Telerik.WinControls.UI.RadLabel radLabel31;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadDropDownList dropDownListBackSubnetType;
        private Telerik.WinControls.UI.RadLabel radLabel33;
        private Telerik.WinControls.UI.RadLabel lblBackSubnetIPAddr;
        private Telerik.WinControls.UI.RadTextBox textBoxBackSubnetIPAddr;

        private RadCheckBox cbTimeSyncJN;
        private RadLabel radLabel25;
        /// <summary>
        /// Shows TimeSyncStart as a time of day on DateTime.MinValue.
        /// </summary>
        private RadTimePicker timePickerSyncTimeStart;
        private RadLabel radLabel28;
        private RadSpinEditor spinEditorTimeSyncInterval;
    }
}
