using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls;
using S7AClassLibrary;

namespace Userinterface {
    /// <summary>
    /// Configuration form for a routed S7 TCP device. It edits the primary settings and a
    /// collapsible set of backup settings. Each edit is checked against the device before it is
    /// accepted.
    /// </summary>
    public class CFormDevCfg_S7_TCP_Routed : CFormDevCfg_Phys {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Flag to keep track if ConnectionTypeChanged event is already wired.
		/// </summary>
		private bool connectionTypeChangedEventWired = false;

		///////////////////////////////////////////////////////////////////////
		public CFormDevCfg_S7_TCP_Routed() {
			// Runs only InitializeComponent. There is no parent, the panel is not relocated and
			// the designer dropdown items are kept.
			this.InitializeComponent();
		}

		///////////////////////////////////////////////////////////////////////
		public CFormDevCfg_S7_TCP_Routed (CFormMain parent) : base (parent) {
			// Builds the designer controls and their placeholder items. Everything after this
			// replaces or moves what the designer set up.
			this.InitializeComponent();

			// remove standard RadCollapsiblePanel "collapsiblePanelBackupDevice" initialized inside InitializeComponent() from the
			// controls of this form and add it at the new position inside the backup device settings group box
			this.Controls.Remove(this.collapsiblePanelBackupDevice);
			// The position is set before the panel is put into the group box, so it lands in the
			// backup area.
			this.SetPosOfCollapsiblePanelBackupDevice(this.collapsiblePanelBackupDevice);
			this.gbBackDevSettings.Controls.Add(this.collapsiblePanelBackupDevice);
			// The backup panel always starts collapsed.
			this.collapsiblePanelBackupDevice.IsExpanded = false;    

			// The designer items are discarded. Each dropdown is refilled from the shared
			// dictionary, with the key as the text and the flag as an int Tag. The item order
			// follows the dictionary's enumeration order.
			this.dropDownListPrimConnType.Items.Clear();
			foreach (KeyValuePair<string, CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t> kvp in CS7ADevice_S7_TCP_IP.ConnType_Name2FlagDictionary)
			{
				Telerik.WinControls.UI.RadListDataItem item = new Telerik.WinControls.UI.RadListDataItem();
				item.Text = kvp.Key;
				item.Tag = (int)kvp.Value;
				this.dropDownListPrimConnType.Items.Add(item);
			}

			this.dropDownListBackConnType.Items.Clear();
			foreach (KeyValuePair<string, CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t> kvp in CS7ADevice_S7_TCP_IP.ConnType_Name2FlagDictionary)
			{
				Telerik.WinControls.UI.RadListDataItem item = new Telerik.WinControls.UI.RadListDataItem();
				item.Text = kvp.Key;
				item.Tag = (int)kvp.Value;
				this.dropDownListBackConnType.Items.Add(item);
			}

			// The subnet type lists are rebuilt the same way from SubnetType_Name2FlagDictionary.
			this.dropDownListPrimSubnetType.Items.Clear();
			foreach (KeyValuePair<string, CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t> kvp in CS7ADevice_S7_TCP_IP.SubnetType_Name2FlagDictionary)
			{
				Telerik.WinControls.UI.RadListDataItem item = new Telerik.WinControls.UI.RadListDataItem();
				item.Text = kvp.Key;
				item.Tag = (int)kvp.Value;
				this.dropDownListPrimSubnetType.Items.Add(item);
			}

			this.dropDownListBackSubnetType.Items.Clear();
			foreach (KeyValuePair<string, CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t> kvp in CS7ADevice_S7_TCP_IP.SubnetType_Name2FlagDictionary)
			{
				Telerik.WinControls.UI.RadListDataItem item = new Telerik.WinControls.UI.RadListDataItem();
				item.Text = kvp.Key;
				item.Tag = (int)kvp.Value;
				this.dropDownListBackSubnetType.Items.Add(item);
			}

            // Connects the group box to the collapsible panel so they expand and collapse
            // together.
            this.AddGroupBoxExpander(new CGroupBoxExpander(this.gbBackDevSettings, this.collapsiblePanelBackupDevice, null));

		}    //CFormDevCfg_S7_TCP_Routed (CFormMain parent)

		///////////////////////////////////////////////////////////////////////
		public override Telerik.WinControls.UI.RadCollapsiblePanel CollapsiblePanelBackupDevice
		{
			// Exposes this form's own relocated panel to the base class in place of the standard
			// one.
			get { return this.collapsiblePanelBackupDevice; }
		}    //CollapsiblePanelBackupDevice

		/////////////////////////////////////////////////////////////////////
		public override void Initialize(uint deviceID, Telerik.WinControls.UI.RadTreeNode objectTreeViewNode) {
			// Fills every control from the device. The channel is replaced with a
			// CS7AChannel_TCP_S7 when it is another type, so the casts in
			// Channel_PropertyValueChanged hold. Any exception is logged and swallowed, and the
			// fields after the failing one keep their previous contents.
			try {
			    // The base receives this form's backup panel so its shared handling applies to the
			    // relocated instance.
			    base.Initialize(deviceID, objectTreeViewNode, this.collapsiblePanelBackupDevice);

			    // Set after base.Initialize so the base call runs unguarded. From here on, every
			    // control assignment skips the ValueChanging and Validating checks.
			    this.initialization = true;

			    // Primary device:
			    this.txtBackDelay.Text = this.device.BackupDelay;
			    this.spinEditorBackRetries.Value = this.device.BackupRetries;
			    this.txtBackTimeout.Text = this.device.BackupReplyTimeout;
			    this.txtPrimDestIPAddress.Text = (device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr;
			    this.txtPrimSrcIPAddress.Text = (device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr;
			    // Port, rack, slot and station come from the device as values that
			    // Convert.ToDecimal must parse. A non-numeric value throws here and ends up in the
			    // catch below.
			    this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).PrimaryPort);
			    // The 32-bit subnet ID is split across two boxes as 4 hex digits each: the high
			    // word goes left, the low word goes right. For example, 0x00120034 shows as "0012"
			    // and "0034". The TextChanging handlers put the halves back together in the same
			    // order.
			    this.txtPrimSubnetIdLeftPart.Text = string.Format("{0:X4}", (((device as CS7ADevice_S7_TCP_IP).PrimarySubnetIDNum >> 16) & 0xFFFF));
			    this.txtPrimSubnetIdRightPart.Text = string.Format("{0:X4}", ((device as CS7ADevice_S7_TCP_IP).PrimarySubnetIDNum & 0xFFFF));
			    this.txtPrimSubnetIPAddr.Text = (device as CS7ADevice_S7_TCP_IP).PrimarySubnetIPAddr;
			    this.spinEditorPrimMPI_PB_Address.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).PrimaryStation);
			    // Primary first, then backup. Each selects the dropdown entry whose flag matches
			    // the stored value.
			    this.InitializeConnectionType(false);
			    this.InitializeConnectionType(true);
				
			    // Set initial values for the time synchronization settings
                this.cbTimeSyncJN.CheckState = (device as CS7ADevice_S7_TCP_IP).TimeSyncNum == 1 ? CheckState.Checked : CheckState.Unchecked;
                this.timePickerSyncTimeStart.TimePickerElement.ShowSpinButtons = false;
			    // TimeSyncStartNum counts minutes since midnight, shown as a time on
			    // DateTime.MinValue. For example, 90 shows as 01:30.
			    this.timePickerSyncTimeStart.Value = DateTime.MinValue + TimeSpan.FromMinutes((device as CS7ADevice_S7_TCP_IP).TimeSyncStartNum);
			    this.spinEditorTimeSyncInterval.Value = (device as CS7ADevice_S7_TCP_IP).TimeSyncInterval;

                // Besides selecting the entry, this also enables either the IP field or the
                // MPI/PROFIBUS station field for each side.
                this.InitializeSubnetType(false);
			    this.InitializeSubnetType(true);

			    this.spinEditorPrimRack.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).PrimaryRack);
			    this.spinEditorPrimSlot.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).PrimarySlot);

			    // Backup device:
			    if ((device.Channel as CS7AChannel_TCP_S7) == null)
				    device.Channel = new CS7AChannel_TCP_S7((device.Channel.DrvObject as CS7ADrv), device.Channel.Handle);
			    this.txtBackDestIPAddress.Text = (device as CS7ADevice_S7_TCP_IP).BackupIPAddr;
			    this.txtBackSrcIPAddress.Text = (device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr;
			    this.spinEditorBackTCPPort.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).BackupPort);
			    // Same high-word/low-word split as for the primary subnet ID.
			    this.txtBackSubnetIdLeftPart.Text = string.Format("{0:X4}", (((device as CS7ADevice_S7_TCP_IP).BackupSubnetIDNum >> 16) & 0xFFFF));
			    this.txtBackSubnetIdRightPart.Text = string.Format("{0:X4}", ((device as CS7ADevice_S7_TCP_IP).BackupSubnetIDNum & 0xFFFF));
			    this.txtBackSubnetIPAddr.Text = (device as CS7ADevice_S7_TCP_IP).BackupSubnetIPAddr;
			    this.spinEditorBackMPI_PB_Address.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).BackupStation);
			    this.spinEditorBackRack.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).BackupRack);
			    this.spinEditorBackSlot.Value = Convert.ToDecimal((device as CS7ADevice_S7_TCP_IP).BackupSlot);

			    if (this.device.Channel != null) {
			        // Removed before being added, so calling Initialize again does not attach the
			        // handler twice.
			        this.device.Channel.PropertyValueChanged -= new PropertyValueChangedEventHandler(this.Channel_PropertyValueChanged);
			        this.device.Channel.PropertyValueChanged += new PropertyValueChangedEventHandler(this.Channel_PropertyValueChanged);
			    }
			} catch (Exception excp) {
				CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), excp, false);
			} finally {
			    // Cleared even after an exception, otherwise every later user edit would skip
			    // validation. Unlike Device_PropertyValueChanged, the previous value is not
			    // restored here.
			    this.initialization = false;
			}
		}    // Initialize
        
        protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
        {
            // Properties shared with other device forms are handled by the base. When it reports
            // handled, nothing here runs.
            if (base.Device_PropertyValueChanged(sender, e)) {
                return true;
            }

            /////////////////////////////////////////////////////////////////////////////
            ourStack.Push(this.initialization);
            this.initialization = true;

            {
                // Names are compared against GetPropertyName expressions so they follow any
                // renaming of the device properties.
                if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.device.BackupReplyTimeout)) {
                    this.txtBackTimeout.Text = this.device.BackupReplyTimeout;
                } else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.device.BackupDelay)) {
                    this.txtBackDelay.Text = this.device.BackupDelay;
                } else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => this.device.BackupRetries)) {
                    this.spinEditorBackRetries.Value = this.device.BackupRetries;
                } else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr)) {
                    this.txtPrimDestIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr;
                } else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr)) {
                    this.txtPrimSrcIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr;
                } else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimaryPort)) {
                    this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimaryPort);
                } else if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimaryPLCTypeNum)) {
                    // A change of PLC type reselects the primary connection type entry from the
                    // device's stored flag.
                    this.InitializeConnectionType(false);
                } else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimaryRack)) {
                    this.spinEditorPrimRack.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimaryRack);
                } else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_S7_TCP_IP).PrimarySlot)) {
                    this.spinEditorPrimSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).PrimarySlot);
                } else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupIPAddr)) {
                    this.txtBackDestIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).BackupIPAddr;
                } else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr)) {
                    this.txtBackSrcIPAddress.Text = (this.device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr;
                } else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupPort)) {
                    this.spinEditorBackTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupPort);
                } else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupRack)) {
                    this.spinEditorBackRack.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupRack);
                } else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_S7_TCP_IP).BackupSlot)) {
                    this.spinEditorBackSlot.Value = Convert.ToDecimal((this.device as CS7ADevice_S7_TCP_IP).BackupSlot);
                }
            }

            // Restores whatever the flag was before this call. Push and pop must stay paired.
            this.initialization = (bool)ourStack.Pop();
            // The event is reported as handled even when no branch matched the property name.
            return true;
        }    // Device_PropertyValueChanged ()

		///////////////////////////////////////////////////////////////////////
		private void FormDevCfg_S7_TCP_Routed_Load(object sender, EventArgs e)
		{
			// Each -= before += keeps repeated Load events from stacking the same KeyDown handler.
			this.txtPrimDestIPAddress.KeyDown       -= this.IP_Address_EditBox_KeyDown;
			this.txtPrimDestIPAddress.KeyDown       += this.IP_Address_EditBox_KeyDown;
			this.txtPrimSrcIPAddress.KeyDown        -= this.IP_Address_EditBox_KeyDown;
			this.txtPrimSrcIPAddress.KeyDown        += this.IP_Address_EditBox_KeyDown;
			this.txtBackDestIPAddress.KeyDown       -= this.IP_Address_EditBox_KeyDown;
			this.txtBackDestIPAddress.KeyDown	    += this.IP_Address_EditBox_KeyDown;
			this.txtBackSrcIPAddress.KeyDown        -= this.IP_Address_EditBox_KeyDown;
			this.txtBackSrcIPAddress.KeyDown        += this.IP_Address_EditBox_KeyDown;
		}

		/////////////////////////////////////////////////////////////////////////////////
		private void InitializeConnectionType (bool bBackup)
		{
			// Receives the display name found by a reverse lookup of the stored flag. An unknown
			// flag leaves the current selection unchanged.
			String strPLCTypeFlags;   // there are roughly 4 PLC types: 1500, 1200, 300/400 and 200

			// Initialization of dropDownListPrimConnType is done here
			if (!bBackup) {
				if (CS7ADevice_S7_TCP_IP.ConnType_Name2FlagDictionary.TryGetKey((this.device as CS7ADevice_S7_TCP_IP).PrimaryConnTypeFlag, out strPLCTypeFlags)) {
					this.dropDownListPrimConnType.SelectedValue = strPLCTypeFlags;
				}
			}
			// Initialization of dropDownListBackConnType is done here
			else {
				if (CS7ADevice_S7_TCP_IP.ConnType_Name2FlagDictionary.TryGetKey((this.device as CS7ADevice_S7_TCP_IP).BackupConnTypeFlag, out strPLCTypeFlags)) {
					this.dropDownListBackConnType.SelectedValue = strPLCTypeFlags;
				}
			}
		}    //InitializeConnectionType ()

		/////////////////////////////////////////////////////////////////////////////////
		private void InitializeSubnetType (bool bBackup)
		{
			// Receives the display name for the stored subnet flag. When there is no match, the
			// selection stays as it was, but the address fields below are still updated.
			String strSubnetTypeFlags;   // Ethernet, MPI, Profibus

			// Initialization of dropDownListPrimSubnetType is done here
			if (!bBackup) {
				if (CS7ADevice_S7_TCP_IP.SubnetType_Name2FlagDictionary.TryGetKey((this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetTypeFlag, out strSubnetTypeFlags)) {
					this.dropDownListPrimSubnetType.SelectedValue = strSubnetTypeFlags;
				}
			}
			// Initialization of dropDownListBackSubnetType is done here
			else {
				if (CS7ADevice_S7_TCP_IP.SubnetType_Name2FlagDictionary.TryGetKey((this.device as CS7ADevice_S7_TCP_IP).BackupSubnetTypeFlag, out strSubnetTypeFlags)) {
					this.dropDownListBackSubnetType.SelectedValue = strSubnetTypeFlags;
				}
			}
			// Always runs, so the enabled fields match the device's stored subnet type even when
			// no dropdown entry matched.
			InitializeSubnetAddressFields(bBackup);
		}    //InitializeSubnetType ()

        /////////////////////////////////////////////////////////////////////////////////
        private void InitializeSubnetAddressFields(bool bBackup)
        {
            // Enabling of the primary subnet address fields is done here
            if (!bBackup) {
				// An Ethernet subnet takes an IP address, so the station number is disabled. Every
				// other type uses the station number and disables the IP field.
				if ((this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetTypeFlag == CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t.Ethernet) {
					this.lblPrimMPI_PB_Address.Enabled = false;
					this.spinEditorPrimMPI_PB_Address.Enabled = false;
					this.lblPrimSubnetIPAddr.Enabled = true;
					this.txtPrimSubnetIPAddr.Enabled = true;
				} else {
					this.lblPrimMPI_PB_Address.Enabled = true;
					this.spinEditorPrimMPI_PB_Address.Enabled = true;
					this.lblPrimSubnetIPAddr.Enabled = false;
					this.txtPrimSubnetIPAddr.Enabled = false;
				}
			}
			// Enabling of the backup subnet address fields is done here
			else {
				// Same rule for the backup side. Ethernet enables the IP field, and any other type
				// enables the station field.
				if ((this.device as CS7ADevice_S7_TCP_IP).BackupSubnetTypeFlag == CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t.Ethernet) {
					this.lblBackMPI_PB_Address.Enabled = false;
					this.spinEditorBackMPI_PB_Address.Enabled = false;
					this.lblBackSubnetIPAddr.Enabled = true;
					this.txtBackSubnetIPAddr.Enabled = true;
				} else {
					this.lblBackMPI_PB_Address.Enabled = true;
					this.spinEditorBackMPI_PB_Address.Enabled = true;
					this.lblBackSubnetIPAddr.Enabled = false;
					this.txtBackSubnetIPAddr.Enabled = false;
				}
			}
		}    //InitializeSubnetAddressFields ()

		/////////////////////////////////////////////////////////////////////////////////
		public override void UnsubscribeEvents ()
		{
			// Base handlers are removed first. The channel handler is detached only when both
			// device and channel exist, matching the guarded subscribe in Initialize.
			base.UnsubscribeEvents();
			if (this.device != null && this.device.Channel != null)
				this.device.Channel.PropertyValueChanged -= this.Channel_PropertyValueChanged;
		}

		private bool Channel_PropertyValueChanged (object sender, CPropertyValueChangedEventArgs e)
		{
			// Only a change of ConnTypeTCPNum matters here. The reload happens only when the
			// channel no longer reports ROUTED.
			if (e.Property.Name == CS7AObjectBase.GetPropertyName<EConnTypeTCPNum_t>(() => (this.device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum)) {
				if (this.device.Channel != null && (this.device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum != EConnTypeTCPNum_t.ROUTED) {
					// reload main form "Project configuration" treeview node of backup device and property grid of backup device
					OnReloadDockWindow(this.device.DrvObjectID);
				}
			}

			// Returns true whether or not the property matched.
			return true;
		}    //Channel_PropertyValueChanged ()

		/////////////////////////////////////////////////////////////////////////////////
		// Validating callback for RadTextBox "txtPrimDestIPAddress"
		private void txtPrimDestIPAddress_Validating (object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();

				// Validation runs only when the text differs from the stored address. Leaving the
				// box unchanged never shows an error.
				if (this.device != null && (device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr != this.txtPrimDestIPAddress.Text) {
			        if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryIPAddr, this.txtPrimDestIPAddress.Text)) {
			            e.Cancel = false;
			        } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.PrimIPAddrInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						// Cancelling Validating keeps focus in the box until the address is
						// corrected.
						e.Cancel = true;
					}
				}
			}
		}    //txtPrimDestIPAddress_Validating ()

		/////////////////////////////////////////////////////////////////////////////////
		// Validating callback for RadTextBox "txtPrimSrcIPAddress"
		private void txtPrimSrcIPAddress_Validating (object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();

				// Like the destination address, an unchanged source address is not validated
				// again.
				if (this.device != null && (device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr != this.txtPrimSrcIPAddress.Text)
				{
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySrcIPAddr, this.txtPrimSrcIPAddress.Text))
				    {
				        e.Cancel = false;
				    }
				    else
					{
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.PrimSourceIPAddrInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //txtPrimSrcIPAddress_Validating ()

		/////////////////////////////////////////////////////////////////////////////////
		// ValueChanging callback for RadSpinEditor "spinEditorPrimTCPPort"
		private void spinEditorPrimTCPPort_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {     
				    // The spin value is passed as a string because the port is validated as a
				    // string property.
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryPort, e.NewValue.ToString())) {
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.PrimTCPPortValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //spinEditorPrimTCPPort_ValueChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// SelectedIndexChanging callback for Telerik.WinControls.UI.RadDropDownList "dropDownListPrimConnType"
		private void dropDownListPrimConnType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {
					// A negative position means nothing is selected. That is allowed without
					// validation.
					if (e.Position < 0)
						return;

					// The item Tag holds the flag value. It is an int for items added in the
					// constructor and a string for designer items, and Convert.ToInt32 accepts
					// both. The flag is then mapped back to the number the device validates. If
					// that reverse lookup fails, eConnType keeps its default enum value, and that
					// is what gets validated.
					CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t eConnTypeFlags = (CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t)System.Convert.ToInt32(this.dropDownListPrimConnType.Items[e.Position].Tag);
					CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t eConnType;
					CS7ADevice_S7_TCP_IP.ConnType_Num2FlagDictionary.TryGetKey(eConnTypeFlags, out eConnType);
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryConnTypeNum, eConnType)) {
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.PrimConnTypeInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //dropDownListPrimConnType_SelectedIndexChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// ValueChanging callback for RadSpinEditor "spinEditorPrimRack"
		private void spinEditorPrimRack_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {     
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryRack, e.NewValue.ToString())) {
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.PrimRackValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //spinEditorPrimRack_ValueChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// ValueChanging callback for RadSpinEditor "spinEditorPrimSlot"
		private void spinEditorPrimSlot_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {     
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySlot, e.NewValue.ToString())) {
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.PrimSlotValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //spinEditorPrimSlot_ValueChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// TextChanging callback for RadTextBox "txtPrimSubnetIdLeftPart"
		private void txtPrimSubnetIdLeftPart_TextChanging(object sender, Telerik.WinControls.TextChangingEventArgs e)
		{
			try {
				if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
					// The ID is rebuilt from the proposed left text plus the current right text
					// and parsed as hex. For example, "0012" and "0034" give 0x00120034, which is
					// 1179700. Only a full 8-character string is validated. Shorter hex input is
					// let through so the user can keep typing. Text that does not parse is
					// cancelled, and that includes both halves being empty.
					string strPrimarySubnetID = e.NewValue + this.txtPrimSubnetIdRightPart.Text;
					UInt32 iPrimarySubnetID;
					if (UInt32.TryParse(strPrimarySubnetID, System.Globalization.NumberStyles.HexNumber, null, out iPrimarySubnetID)) {
						if (strPrimarySubnetID.Length == 8) {
							GetCurrentObject();

							if (this.device != null) {
							    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetIDNum, iPrimarySubnetID)) {
							        e.Cancel = false;
							    } else {
						            Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.PrimSubnetIDInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
							        e.Cancel = true;
							    }
							} else {
								// A complete primary ID with no device is rejected outright.
								e.Cancel = true;
							}
						}
						
					} else {
						e.Cancel = true;
					}

				}
			} catch (Exception ) {
				// Any exception during parsing or validation rejects the keystroke instead of
				// letting it through.
				e.Cancel = true;
			}
		}    //txtPrimSubnetIdLeftPart_TextChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// TextChanging callback for RadTextBox "txtPrimSubnetIdRightPart"
		private void txtPrimSubnetIdRightPart_TextChanging(object sender, Telerik.WinControls.TextChangingEventArgs e)
		{
			try {
				if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
					// Mirror of the left-part handler. Here the current left text is joined with
					// the proposed right text, so the left half always stays the high 16 bits.
					string strPrimarySubnetID = this.txtPrimSubnetIdLeftPart.Text + e.NewValue;
					UInt32 iPrimarySubnetID;
					if (UInt32.TryParse(strPrimarySubnetID, System.Globalization.NumberStyles.HexNumber, null, out iPrimarySubnetID)) {
						if (strPrimarySubnetID.Length == 8) {
							GetCurrentObject();

							if (this.device != null) {
							    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetIDNum, iPrimarySubnetID)) {
							        e.Cancel = false;
							    } else {
						            Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.PrimSubnetIDInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
							        e.Cancel = true;
							    }
							} else {
								e.Cancel = true;
							}
						}
						
					} else {
						e.Cancel = true;
					}

				}
			} catch (Exception ) {
				e.Cancel = true;
			}
		}    //txtPrimSubnetIdRightPart_TextChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// ValueChanging callback for RadSpinEditor "spinEditorPrimMPI_PB_Address"
		private void spinEditorPrimMPI_PB_Address_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {     
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimaryStation, e.NewValue.ToString())) {
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.PrimSubnetMPIPBAddrValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //spinEditorPrimMPI_PB_Address_ValueChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// Validating callback for RadTextBox "txtBackDestIPAddress"
		private void txtBackDestIPAddress_Validating (object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
				
				// Unlike the primary addresses, the backup address is validated on every
				// Validating event, even when it is unchanged.
				if (this.device != null) {
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupIPAddr, this.txtBackDestIPAddress.Text)) {
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.BackupIPAddrInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //txtBackDestIPAddress_Validating ()

		/////////////////////////////////////////////////////////////////////////////////
		// Validating callback for RadTextBox "txtBackSrcIPAddress"
		private void txtBackSrcIPAddress_Validating (object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
				
				if (this.device != null) {
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSrcIPAddr, this.txtBackSrcIPAddress.Text)) {
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.BackupSourceIPAddrInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //txtBackSrcIPAddress_Validating ()

		/////////////////////////////////////////////////////////////////////////////////
		// ValueChanging callback for RadSpinEditor "spinEditorBackTCPPort"
		private void spinEditorBackTCPPort_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {     
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupPort, e.NewValue.ToString())) {
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.BackupTCPPortValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //spinEditorBackTCPPort_ValueChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// TextChanging callback for RadTextBox "txtBackSubnetIdLeftPart"
		private void txtBackSubnetIdLeftPart_TextChanging(object sender, Telerik.WinControls.TextChangingEventArgs e)
		{
			try {
				if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
					// Same left-plus-right hex join as the primary handler. A complete ID is only
					// validated when device is not null. With no device the keystroke is neither
					// cancelled nor checked.
					string strBackupSubnetID = e.NewValue + this.txtBackSubnetIdRightPart.Text;
					UInt32 iBackupSubnetID;
					if (UInt32.TryParse(strBackupSubnetID, System.Globalization.NumberStyles.HexNumber, null, out iBackupSubnetID)) {
						if (strBackupSubnetID.Length == 8) {
							GetCurrentObject();

							if (this.device != null) {
							    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSubnetIDNum, iBackupSubnetID)) {
							        e.Cancel = false;
							    } else {
						            Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.BackupSubnetIDInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
							        e.Cancel = true;
							    }
							}
						}
						
					} else {
						e.Cancel = true;
					}

				}
			} catch (Exception ) {
				e.Cancel = true;
			}
		}    //txtBackSubnetIdLeftPart_TextChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// TextChanging callback for RadTextBox "txtBackSubnetIdRightPart"
		private void txtBackSubnetIdRightPart_TextChanging(object sender, Telerik.WinControls.TextChangingEventArgs e)
		{
			try {
				if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
					// Backup right part, joined after the current left text. Non-hex text is
					// cancelled, and only 8-character IDs are validated.
					string strBackupSubnetID = this.txtBackSubnetIdLeftPart.Text + e.NewValue;
					UInt32 iBackupSubnetID;
					if (UInt32.TryParse(strBackupSubnetID, System.Globalization.NumberStyles.HexNumber, null, out iBackupSubnetID)) {
						if (strBackupSubnetID.Length == 8) {
							GetCurrentObject();

							if (this.device != null) {
							    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSubnetIDNum, iBackupSubnetID)) {
							        e.Cancel = false;
							    } else {
						            Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.BackupSubnetIDInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
							        e.Cancel = true;
							    }
							}
						}
						
					} else {
						e.Cancel = true;
					}

				}
			} catch (Exception ) {
				e.Cancel = true;
			}
		}    //txtBackSubnetIdRightPart_TextChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// ValueChanging callback for RadSpinEditor "spinEditorBackRack"
		private void spinEditorBackRack_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {     
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupRack, e.NewValue.ToString())) {
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.BackupRackValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //spinEditorBackRack_ValueChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// ValueChanging callback for RadSpinEditor "spinEditorBackSlot"
		private void spinEditorBackSlot_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {     
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSlot, e.NewValue.ToString())) {
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.BackupSlotValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //spinEditorBackSlot_ValueChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// ValueChanging callback for RadSpinEditor "spinEditorBackMPI_PB_Address"
		private void spinEditorBackMPI_PB_Address_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {     
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupStation, e.NewValue.ToString())) {
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.BackupSubnetMPIPBAddrValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //spinEditorBackMPI_PB_Address_ValueChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// SelectedIndexChanging callback for Telerik.WinControls.UI.RadDropDownList "dropDownListBackConnType"
		private void dropDownListBackConnType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {
					if (e.Position < 0)
						return;

					CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t eConnTypeFlags = (CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedFlags_t)System.Convert.ToInt32(this.dropDownListBackConnType.Items[e.Position].Tag);
					CS7ADeviceSettings_TCP_S7.EConnTypeTCPRoutedNum_t eConnType;
					CS7ADevice_S7_TCP_IP.ConnType_Num2FlagDictionary.TryGetKey(eConnTypeFlags, out eConnType);
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupConnTypeNum, eConnType)) {
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.BackupConnTypeInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //dropDownListBackConnType_SelectedIndexChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// ValueChanging callback for RadSpinEditor "spinEditorBackRetries"
		private void spinEditorBackRetries_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			// Retries validation is shared with the base form.
			this.Base_spinEditorBackRetries_ValueChanging(sender, e);
		}    //spinEditorBackRetries_ValueChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// Validating callback for RadTextBox "txtBackDelay"
		private void txtBackDelay_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Delay validation is shared with the base form.
			this.Base_txtBackDelay_Validating(sender, e);
		}    //txtBackDelay_Validating ()
        
		/////////////////////////////////////////////////////////////////////////////////
		// Validating callback for RadTextBox "txtPrimSubnetIPAddr"
		private void txtPrimSubnetIPAddr_Validating (object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();

				// An unchanged subnet IP address is not validated again.
				if (this.device != null && (device as CS7ADevice_S7_TCP_IP).PrimarySubnetIPAddr != this.txtPrimSubnetIPAddr.Text) {
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetIPAddr, this.txtPrimSubnetIPAddr.Text)) {
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.PrimSubnetIPAddrInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //txtPrimSubnetIPAddr_Validating ()

		/////////////////////////////////////////////////////////////////////////////////
		// SelectedIndexChanging callback for Telerik.WinControls.UI.RadDropDownList "dropDownListPrimSubnetType"
		private void dropDownListPrimSubnetType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {
					if (e.Position < 0)
						return;

					// Same Tag-to-flag-to-number mapping as for the connection type, using the
					// subnet type dictionaries.
					CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t eSubnetTypeFlags = (CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t)System.Convert.ToInt32(this.dropDownListPrimSubnetType.Items[e.Position].Tag);
					CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t eSubnetType;
					CS7ADevice_S7_TCP_IP.SubnetType_Num2FlagDictionary.TryGetKey(eSubnetTypeFlags, out eSubnetType);
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).PrimarySubnetTypeNum, eSubnetType)) {
				        // The address fields are switched from the device's stored subnet type,
				        // not from the item being selected.
				        InitializeSubnetAddressFields(false);
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.PrimSubnetTypeInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //dropDownListPrimSubnetType_SelectedIndexChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// Validating callback for RadTextBox "txtBackSubnetIPAddr"
		private void txtBackSubnetIPAddr_Validating (object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();

				// An unchanged backup subnet IP address is not validated again. After a successful
				// check, the backup address fields are re-evaluated.
				if (this.device != null && (device as CS7ADevice_S7_TCP_IP).BackupSubnetIPAddr != this.txtBackSubnetIPAddr.Text) {
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSubnetIPAddr, this.txtBackSubnetIPAddr.Text)) {
				        InitializeSubnetAddressFields(true);
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.BackupSubnetIPAddrInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //txtBackSubnetIPAddr_Validating ()

		/////////////////////////////////////////////////////////////////////////////////
		// SelectedIndexChanging callback for Telerik.WinControls.UI.RadDropDownList "dropDownListBackSubnetType"
		private void dropDownListBackSubnetType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {
					if (e.Position < 0)
						return;

					CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t eSubnetTypeFlags = (CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedFlags_t)System.Convert.ToInt32(this.dropDownListBackSubnetType.Items[e.Position].Tag);
					CS7ADeviceSettings_TCP_S7.ESubnetTypeTCPRoutedNum_t eSubnetType;
					CS7ADevice_S7_TCP_IP.SubnetType_Num2FlagDictionary.TryGetKey(eSubnetTypeFlags, out eSubnetType);
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).BackupSubnetTypeNum, eSubnetType)) {
				        // After the backup subnet type passes validation, its address fields are
				        // switched from the device's stored value.
				        InitializeSubnetAddressFields(true);
				        e.Cancel = false;
				    } else {
						Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.BackupSubnetTypeInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
					}
				}
			}
		}    //dropDownListBackSubnetType_SelectedIndexChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// CheckStateChanging callback for Telerik.WinControls.UI.RadCheckBox "cbTimeSyncJN"
		private void cbTimeSyncJN_CheckStateChanging(object sender, Telerik.WinControls.UI.CheckStateChangingEventArgs args)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {
				    // Written as 1 or 0 to match how Initialize reads TimeSyncNum.
				    short iTimeSync = (args.NewValue == CheckState.Checked) ? (short)0x0001 : (short)0x0000;
				
				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).TimeSyncNum, iTimeSync)) {
				        args.Cancel = false;
				    } else {
				        // When the driver recorded a failing property, its message is shown.
				        // Otherwise the form's own text is used.
				        if (this.device.PropertiesWithErrors.Count > 0)
                        {
                            this.s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.device.PropertiesWithErrors[0]);
                            Telerik.WinControls.RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
							Telerik.WinControls.RadMessageBox.Show (this, Userinterface.Properties.Strings.TimeSyncStateInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }

						args.Cancel = true;
					}
				}
			
			}
		}    //cbTimeSyncJN_CheckStateChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// ValueChanging callback for RadTimePicker "timePickerSyncTimeStart"
		private void timePickerSyncTimeStart_ValueChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();
			
				if (this.device != null) {
		            DateTime dtTimeSyncStart = (DateTime)(e as Telerik.WinControls.UI.ValueChangingEventArgs).NewValue;
		            // Converts back to minutes since midnight. The date part and the seconds are
		            // dropped, so 15:42:21 gives 15*60+42 = 942. The range 0 to 1439 fits in a
		            // short.
		            short iTimeSyncStart = (short)(dtTimeSyncStart.Hour * 60 + dtTimeSyncStart.Minute);

				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).TimeSyncStartNum, iTimeSyncStart)) {
					    e.Cancel = false;
				    } else {
                        if (this.device.PropertiesWithErrors.Count > 0)
                        {
                            this.s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.device.PropertiesWithErrors[0]);
                            Telerik.WinControls.RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
							Telerik.WinControls.RadMessageBox.Show(this, Userinterface.Properties.Strings.TimeSyncStartInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }

					    e.Cancel = true;
				    }
				}
			
			}
		}    //timePickerSyncTimeStart_ValueChanging ()

		/////////////////////////////////////////////////////////////////////////////////
		// ValueChanging callback for RadSpinEditor "spinEditorTimeSyncInterval"
		private void spinEditorTimeSyncInterval_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			if (!this.initialization) {   // have to test otherwise will false again because no object has been assigned yet
				GetCurrentObject();

				if (this.device != null) {
					// Convert.ToInt16 throws above 32767. The editor range of 1 to 96 set in
					// InitializeComponent keeps the value well inside that.
					short iTimeSyncInterval = System.Convert.ToInt16(e.NewValue);

				    if (this.device.ValidatePropertyValue(true, () => (this.device as CS7ADevice_S7_TCP_IP).TimeSyncInterval, iTimeSyncInterval)) {
					    e.Cancel = false;
				    } else {
                        if (this.device.PropertiesWithErrors.Count > 0)
                        {
                            this.s7adrvErrorMsg = parent.GetS7ADrvErrorMessage(this.device.PropertiesWithErrors[0]);
                            Telerik.WinControls.RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }
                        else
                        {
							Telerik.WinControls.RadMessageBox.Show(this, Userinterface.Properties.Strings.TimeSyncIntervalInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
                        }

					    e.Cancel = true;
				    }
				}
			}
		}    //spinEditorTimeSyncInterval_ValueChanging ()
		#region Code written by Wizard Tool v1.1

        /////////////////////////////////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components only holds designer-created non-control components. The controls
            // themselves are released by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region S7ADIDW.CFormDevCfg_S7_TCP_Routed: InitializeComponent()
        /// <summary>
        /// Designer-generated. The dropdown items added here are replaced in the parent
        /// constructor, and the layout values come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CFormDevCfg_S7_TCP_Routed));
			Telerik.WinControls.UI.RadListDataItem radListDataItem9 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem10 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem11 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem12 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem13 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem14 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem15 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem16 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem3 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem4 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem5 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem6 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem7 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem8 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem1 = new Telerik.WinControls.UI.RadListDataItem();
			Telerik.WinControls.UI.RadListDataItem radListDataItem2 = new Telerik.WinControls.UI.RadListDataItem();
            this.collapsiblePanelBackupDevice = new Telerik.WinControls.UI.RadCollapsiblePanel();
			this.gb2 = new Telerik.WinControls.UI.RadGroupBox();
			this.dropDownListBackSubnetType = new Telerik.WinControls.UI.RadDropDownList();
			this.lblBackSubnetType = new Telerik.WinControls.UI.RadLabel();
			this.lblBackSubnetIPAddr = new Telerik.WinControls.UI.RadLabel();
			this.txtBackSubnetIPAddr = new Telerik.WinControls.UI.RadTextBox();
			this.lblBackSubnetId = new Telerik.WinControls.UI.RadLabel();
			this.spinEditorBackMPI_PB_Address = new Telerik.WinControls.UI.RadSpinEditor();
			this.dropDownListBackConnType = new Telerik.WinControls.UI.RadDropDownList();
			this.lblBackConnType = new Telerik.WinControls.UI.RadLabel();
			this.lblBackMPI_PB_Address = new Telerik.WinControls.UI.RadLabel();
			this.lbllblBackSubnetIdBetween = new Telerik.WinControls.UI.RadLabel();
			this.txtBackSubnetIdRightPart = new Telerik.WinControls.UI.RadTextBox();
			this.txtBackSubnetIdLeftPart = new Telerik.WinControls.UI.RadTextBox();
			this.spinEditorBackSlot = new Telerik.WinControls.UI.RadSpinEditor();
			this.lblBackRack = new Telerik.WinControls.UI.RadLabel();
			this.lblBackSlot = new Telerik.WinControls.UI.RadLabel();
			this.spinEditorBackRack = new Telerik.WinControls.UI.RadSpinEditor();
			this.cbAutoBackToPrimary = new Telerik.WinControls.UI.RadCheckBox();
			this.txtBackDelay = new Telerik.WinControls.UI.RadTextBox();
			this.txtBackTimeout = new Telerik.WinControls.UI.RadTextBox();
			this.spinEditorBackTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
			this.lblBackTCPPort = new Telerik.WinControls.UI.RadLabel();
			this.txtBackSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
			this.lblBackSrcIPAddress = new Telerik.WinControls.UI.RadLabel();
			this.txtBackDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
			this.lblBackDestIPAddress = new Telerik.WinControls.UI.RadLabel();
			this.lblBackDelay = new Telerik.WinControls.UI.RadLabel();
			this.spinEditorBackRetries = new Telerik.WinControls.UI.RadSpinEditor();
			this.lblBackTimeout = new Telerik.WinControls.UI.RadLabel();
			this.lblBackRetries = new Telerik.WinControls.UI.RadLabel();
			this.lblPrimDestIPAddress = new Telerik.WinControls.UI.RadLabel();
			this.txtPrimDestIPAddress = new Telerik.WinControls.UI.RadTextBox();
			this.txtPrimSrcIPAddress = new Telerik.WinControls.UI.RadTextBox();
			this.lblPrimSrcIPAddress = new Telerik.WinControls.UI.RadLabel();
			this.lblPrimTCPPort = new Telerik.WinControls.UI.RadLabel();
			this.spinEditorPrimTCPPort = new Telerik.WinControls.UI.RadSpinEditor();
			this.lblPrimConnType = new Telerik.WinControls.UI.RadLabel();
			this.dropDownListPrimConnType = new Telerik.WinControls.UI.RadDropDownList();
			this.lblPrimRack = new Telerik.WinControls.UI.RadLabel();
			this.spinEditorPrimRack = new Telerik.WinControls.UI.RadSpinEditor();
			this.spinEditorPrimSlot = new Telerik.WinControls.UI.RadSpinEditor();
			this.lblPrimSlot = new Telerik.WinControls.UI.RadLabel();
			this.lblPLCType = new Telerik.WinControls.UI.RadLabel();
			this.lblPrimSubnetId = new Telerik.WinControls.UI.RadLabel();
			this.txtPrimSubnetIdLeftPart = new Telerik.WinControls.UI.RadTextBox();
			this.txtPrimSubnetIdRightPart = new Telerik.WinControls.UI.RadTextBox();
			this.lblPrimSubnetIdBetween = new Telerik.WinControls.UI.RadLabel();
			this.spinEditorPrimMPI_PB_Address = new Telerik.WinControls.UI.RadSpinEditor();
			this.lblPrimMPI_PB_Address = new Telerik.WinControls.UI.RadLabel();
			this.txtPrimSubnetIPAddr = new Telerik.WinControls.UI.RadTextBox();
			this.lblPrimSubnetIPAddr = new Telerik.WinControls.UI.RadLabel();
			this.gbDestinationSubNet = new Telerik.WinControls.UI.RadGroupBox();
			this.dropDownListPrimSubnetType = new Telerik.WinControls.UI.RadDropDownList();
			this.lblPrimSubnetType = new Telerik.WinControls.UI.RadLabel();
			this.cbTimeSyncJN = new Telerik.WinControls.UI.RadCheckBox();
			this.lblSyncTimeStart = new Telerik.WinControls.UI.RadLabel();
			this.timePickerSyncTimeStart = new Telerik.WinControls.UI.RadTimePicker();
			this.lblTimeSyncInterval = new Telerik.WinControls.UI.RadLabel();
			this.spinEditorTimeSyncInterval = new Telerik.WinControls.UI.RadSpinEditor();
			((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).BeginInit();
			this.gbPrimDevSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).BeginInit();
			this.gbBackDevSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).BeginInit();
			this.gbDataBlockList.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).BeginInit();
			this.gbStatistics.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).BeginInit();
			this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).BeginInit();
			this.splitPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).BeginInit();
			this.splitPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
			this.pnlBase.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).BeginInit();
            this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gb2)).BeginInit();
			this.gb2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListBackSubnetType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetIPAddr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackSubnetIPAddr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Address)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListBackConnType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackConnType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Address)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lbllblBackSubnetIdBetween)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackSubnetIdRightPart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackSubnetIdLeftPart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAutoBackToPrimary)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackSrcIPAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimConnType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimConnType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPLCType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimSubnetIdLeftPart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimSubnetIdRightPart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetIdBetween)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Address)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Address)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimSubnetIPAddr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetIPAddr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gbDestinationSubNet)).BeginInit();
			this.gbDestinationSubNet.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimSubnetType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTimeSyncJN)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSyncTimeStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.timePickerSyncTimeStart)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSyncInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeSyncInterval)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// lblStatDemandedFragments
			// 
			resources.ApplyResources(this.lblStatDemandedFragments, "lblStatDemandedFragments");
			// 
			// gbPrimDevSettings
			// 
			resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
			this.gbPrimDevSettings.Controls.Add(this.spinEditorTimeSyncInterval);
			this.gbPrimDevSettings.Controls.Add(this.lblTimeSyncInterval);
			this.gbPrimDevSettings.Controls.Add(this.timePickerSyncTimeStart);
			this.gbPrimDevSettings.Controls.Add(this.lblSyncTimeStart);
			this.gbPrimDevSettings.Controls.Add(this.cbTimeSyncJN);
			this.gbPrimDevSettings.Controls.Add(this.gbDestinationSubNet);
			this.gbPrimDevSettings.Controls.Add(this.lblPrimDestIPAddress);
			this.gbPrimDevSettings.Controls.Add(this.txtPrimDestIPAddress);
			this.gbPrimDevSettings.Controls.Add(this.lblPrimSrcIPAddress);
			this.gbPrimDevSettings.Controls.Add(this.txtPrimSrcIPAddress);
			this.gbPrimDevSettings.Controls.Add(this.lblPrimTCPPort);
			this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTCPPort, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTCPPort, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimSrcIPAddress, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSrcIPAddress, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDestIPAddress, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddress, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.gbDestinationSubNet, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.cbTimeSyncJN, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblSyncTimeStart, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.timePickerSyncTimeStart, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblTimeSyncInterval, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorTimeSyncInterval, 0);
			// 
			// gbBackDevSettings
			// 
			resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
			this.gbBackDevSettings.Controls.Add(this.collapsiblePanelBackupDevice);
			this.gbBackDevSettings.Controls.SetChildIndex(this.cbBackupEnabled, 0);
			this.gbBackDevSettings.Controls.SetChildIndex(this.collapsiblePanelBackupDevice, 0);
			// 
			// gbDataBlockList
			// 
			resources.ApplyResources(this.gbDataBlockList, "gbDataBlockList");
			// 
			// gbStatistics
			// 
			resources.ApplyResources(this.gbStatistics, "gbStatistics");
			// 
			// collapsiblePanelDataBlocks
			// 
			resources.ApplyResources(this.collapsiblePanelDataBlocks, "collapsiblePanelDataBlocks");
			// 
			// collapsiblePanelDataBlocks.PanelContainer
			// 
			resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
			// 
			// collapsiblePanelStatistics
			// 
			resources.ApplyResources(this.collapsiblePanelStatistics, "collapsiblePanelStatistics");
			// 
			// collapsiblePanelStatistics.PanelContainer
			// 
			resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
			// 
			// splitContainer
			// 
			resources.ApplyResources(this.splitContainer, "splitContainer");
			// 
			// cbBackupEnabled
			// 
			resources.ApplyResources(this.cbBackupEnabled, "cbBackupEnabled");
			// 
			// txtStatSymbolLoadTime
			// 
			resources.ApplyResources(this.txtStatSymbolLoadTime, "txtStatSymbolLoadTime");
			// 
			// lblStatSymbolLoadTime
			// 
			resources.ApplyResources(this.lblStatSymbolLoadTime, "lblStatSymbolLoadTime");
			// 
			// txtStatSymbolsLoaded
			// 
			resources.ApplyResources(this.txtStatSymbolsLoaded, "txtStatSymbolsLoaded");
			// 
			// lblStatSymbolsLoaded
			// 
			resources.ApplyResources(this.lblStatSymbolsLoaded, "lblStatSymbolsLoaded");
			// 
			// txtStatDemandedFragments
			// 
			resources.ApplyResources(this.txtStatDemandedFragments, "txtStatDemandedFragments");
			// 
			// splitPanel1
			// 
			resources.ApplyResources(this.splitPanel1, "splitPanel1");
			this.splitPanel1.SizeInfo.AbsoluteSize = new System.Drawing.Size(914, 548);
			this.splitPanel1.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.07279237F);
			this.splitPanel1.SizeInfo.SizeMode = Telerik.WinControls.UI.Docking.SplitPanelSizeMode.Absolute;
			this.splitPanel1.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, 341);
			// 
			// splitPanel2
			// 
			resources.ApplyResources(this.splitPanel2, "splitPanel2");
			this.splitPanel2.SizeInfo.AbsoluteSize = new System.Drawing.Size(200, -181);
			this.splitPanel2.SizeInfo.AutoSizeScale = new System.Drawing.SizeF(0F, -0.3899083F);
			this.splitPanel2.SizeInfo.SplitterCorrection = new System.Drawing.Size(0, -341);
			// 
			// pnlBase
			// 
			resources.ApplyResources(this.pnlBase, "pnlBase");
			// 
			// collapsiblePanelBackupDevice
			// 
			resources.ApplyResources(this.collapsiblePanelBackupDevice, "collapsiblePanelBackupDevice");
			this.collapsiblePanelBackupDevice.IsExpanded = false;
			this.collapsiblePanelBackupDevice.Name = "collapsiblePanelBackupDevice";
			this.collapsiblePanelBackupDevice.OwnerBoundsCache = new System.Drawing.Rectangle(36, 1, 775, 167);
			// 
			// collapsiblePanelBackupDevice.PanelContainer
			// 
			resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.gb2);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.cbAutoBackToPrimary);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDelay);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackTimeout);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackTCPPort);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTCPPort);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackSrcIPAddress);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSrcIPAddress);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDestIPAddress);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDestIPAddress);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
			this.collapsiblePanelBackupDevice.ShowHeaderLine = false;
			// 
			// gb2
			// 
			resources.ApplyResources(this.gb2, "gb2");
			this.gb2.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gb2.Controls.Add(this.dropDownListBackSubnetType);
			this.gb2.Controls.Add(this.lblBackSubnetType);
			this.gb2.Controls.Add(this.lblBackSubnetIPAddr);
			this.gb2.Controls.Add(this.txtBackSubnetIPAddr);
			this.gb2.Controls.Add(this.lblBackSubnetId);
			this.gb2.Controls.Add(this.spinEditorBackMPI_PB_Address);
			this.gb2.Controls.Add(this.dropDownListBackConnType);
			this.gb2.Controls.Add(this.lblBackConnType);
			this.gb2.Controls.Add(this.lblBackMPI_PB_Address);
			this.gb2.Controls.Add(this.lbllblBackSubnetIdBetween);
			this.gb2.Controls.Add(this.txtBackSubnetIdRightPart);
			this.gb2.Controls.Add(this.txtBackSubnetIdLeftPart);
			this.gb2.Controls.Add(this.spinEditorBackSlot);
			this.gb2.Controls.Add(this.lblBackRack);
			this.gb2.Controls.Add(this.lblBackSlot);
			this.gb2.Controls.Add(this.spinEditorBackRack);
			this.gb2.Name = "gb2";
			// 
			// dropDownListBackSubnetType
			// 
			resources.ApplyResources(this.dropDownListBackSubnetType, "dropDownListBackSubnetType");
			radListDataItem9.Text = "Ethernet";
			resources.ApplyResources(radListDataItem9, "radListDataItem9");
			radListDataItem10.Text = "MPI/PROFIBUS";
			resources.ApplyResources(radListDataItem10, "radListDataItem10");
			this.dropDownListBackSubnetType.Items.AddRange(new Telerik.WinControls.UI.RadListDataItem[] {
            radListDataItem9,
            radListDataItem10});
			this.dropDownListBackSubnetType.Name = "dropDownListBackSubnetType";
			this.dropDownListBackSubnetType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListBackSubnetType_SelectedIndexChanging);
			// 
			// lblBackSubnetType
			// 
			resources.ApplyResources(this.lblBackSubnetType, "lblBackSubnetType");
			this.lblBackSubnetType.Name = "lblBackSubnetType";
			// 
			// lblBackSubnetIPAddr
			// 
			resources.ApplyResources(this.lblBackSubnetIPAddr, "lblBackSubnetIPAddr");
			this.lblBackSubnetIPAddr.Name = "lblBackSubnetIPAddr";
			// 
			// txtBackSubnetIPAddr
			// 
			resources.ApplyResources(this.txtBackSubnetIPAddr, "txtBackSubnetIPAddr");
			this.txtBackSubnetIPAddr.Name = "txtBackSubnetIPAddr";
			this.txtBackSubnetIPAddr.TabStop = false;
			this.txtBackSubnetIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackSubnetIPAddr_Validating);
			// 
			// lblBackSubnetId
			// 
			resources.ApplyResources(this.lblBackSubnetId, "lblBackSubnetId");
			this.lblBackSubnetId.Name = "lblBackSubnetId";
			// 
			// spinEditorBackMPI_PB_Address
			// 
			resources.ApplyResources(this.spinEditorBackMPI_PB_Address, "spinEditorBackMPI_PB_Address");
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
			resources.ApplyResources(this.dropDownListBackConnType, "dropDownListBackConnType");
			radListDataItem11.Tag = "32";
			radListDataItem11.Text = "S7-200";
			resources.ApplyResources(radListDataItem11, "radListDataItem11");
			radListDataItem12.Tag = "64";
			radListDataItem12.Text = "S7-300/400";
			resources.ApplyResources(radListDataItem12, "radListDataItem12");
			radListDataItem13.Tag = "65";
			radListDataItem13.Text = "S7-1500";
			resources.ApplyResources(radListDataItem13, "radListDataItem13");
			radListDataItem14.Tag = "128";
			radListDataItem14.Text = "S7-1200";
			resources.ApplyResources(radListDataItem14, "radListDataItem14");
			radListDataItem15.Tag = "256";
			radListDataItem15.Text = "!LOGO";
			resources.ApplyResources(radListDataItem15, "radListDataItem15");
			radListDataItem16.Tag = "2";
			radListDataItem16.Text = "S5 via S5-LAN++";
			resources.ApplyResources(radListDataItem16, "radListDataItem16");
			this.dropDownListBackConnType.Items.AddRange(new Telerik.WinControls.UI.RadListDataItem[] {
            radListDataItem11,
            radListDataItem12,
            radListDataItem13,
            radListDataItem14,
            radListDataItem15,
            radListDataItem16});
			this.dropDownListBackConnType.Name = "dropDownListBackConnType";
			this.dropDownListBackConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListBackConnType_SelectedIndexChanging);
			// 
			// lblBackConnType
			// 
			resources.ApplyResources(this.lblBackConnType, "lblBackConnType");
			this.lblBackConnType.Name = "lblBackConnType";
			// 
			// lblBackMPI_PB_Address
			// 
			resources.ApplyResources(this.lblBackMPI_PB_Address, "lblBackMPI_PB_Address");
			this.lblBackMPI_PB_Address.Name = "lblBackMPI_PB_Address";
			// 
			// lbllblBackSubnetIdBetween
			// 
			resources.ApplyResources(this.lbllblBackSubnetIdBetween, "lbllblBackSubnetIdBetween");
			this.lbllblBackSubnetIdBetween.Name = "lbllblBackSubnetIdBetween";
			// 
			// txtBackSubnetIdRightPart
			// 
			resources.ApplyResources(this.txtBackSubnetIdRightPart, "txtBackSubnetIdRightPart");
			this.txtBackSubnetIdRightPart.Name = "txtBackSubnetIdRightPart";
			this.txtBackSubnetIdRightPart.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.txtBackSubnetIdRightPart_TextChanging);
			// 
			// txtBackSubnetIdLeftPart
			// 
			resources.ApplyResources(this.txtBackSubnetIdLeftPart, "txtBackSubnetIdLeftPart");
			this.txtBackSubnetIdLeftPart.Name = "txtBackSubnetIdLeftPart";
			this.txtBackSubnetIdLeftPart.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.txtBackSubnetIdLeftPart_TextChanging);
			// 
			// spinEditorBackSlot
			// 
			resources.ApplyResources(this.spinEditorBackSlot, "spinEditorBackSlot");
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
			this.spinEditorBackSlot.TabStop = false;
			this.spinEditorBackSlot.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
			this.spinEditorBackSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackSlot_ValueChanging);
			// 
			// lblBackRack
			// 
			resources.ApplyResources(this.lblBackRack, "lblBackRack");
			this.lblBackRack.Name = "lblBackRack";
			// 
			// lblBackSlot
			// 
			resources.ApplyResources(this.lblBackSlot, "lblBackSlot");
			this.lblBackSlot.Name = "lblBackSlot";
			// 
			// spinEditorBackRack
			// 
			resources.ApplyResources(this.spinEditorBackRack, "spinEditorBackRack");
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
			this.spinEditorBackRack.TabStop = false;
			this.spinEditorBackRack.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			this.spinEditorBackRack.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRack_ValueChanging);
			// 
			// cbAutoBackToPrimary
			// 
			resources.ApplyResources(this.cbAutoBackToPrimary, "cbAutoBackToPrimary");
			this.cbAutoBackToPrimary.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.cbAutoBackToPrimary.Name = "cbAutoBackToPrimary";
			// 
			// txtBackDelay
			// 
			resources.ApplyResources(this.txtBackDelay, "txtBackDelay");
			this.txtBackDelay.MaxLength = 4;
			this.txtBackDelay.Name = "txtBackDelay";
			this.txtBackDelay.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackDelay_Validating);
			// 
			// txtBackTimeout
			// 
			resources.ApplyResources(this.txtBackTimeout, "txtBackTimeout");
			this.txtBackTimeout.Name = "txtBackTimeout";
			this.txtBackTimeout.ReadOnly = true;
			// 
			// spinEditorBackTCPPort
			// 
			resources.ApplyResources(this.spinEditorBackTCPPort, "spinEditorBackTCPPort");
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
			this.spinEditorBackTCPPort.TabStop = false;
			this.spinEditorBackTCPPort.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.spinEditorBackTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackTCPPort_ValueChanging);
			// 
			// lblBackTCPPort
			// 
			resources.ApplyResources(this.lblBackTCPPort, "lblBackTCPPort");
			this.lblBackTCPPort.Name = "lblBackTCPPort";
			// 
			// txtBackSrcIPAddress
			// 
			resources.ApplyResources(this.txtBackSrcIPAddress, "txtBackSrcIPAddress");
			this.txtBackSrcIPAddress.Name = "txtBackSrcIPAddress";
			this.txtBackSrcIPAddress.TabStop = false;
			this.txtBackSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackSrcIPAddress_Validating);
			// 
			// lblBackSrcIPAddress
			// 
			resources.ApplyResources(this.lblBackSrcIPAddress, "lblBackSrcIPAddress");
			this.lblBackSrcIPAddress.Name = "lblBackSrcIPAddress";
			// 
			// txtBackDestIPAddress
			// 
			resources.ApplyResources(this.txtBackDestIPAddress, "txtBackDestIPAddress");
			this.txtBackDestIPAddress.Name = "txtBackDestIPAddress";
			this.txtBackDestIPAddress.TabStop = false;
			this.txtBackDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtBackDestIPAddress_Validating);
			// 
			// lblBackDestIPAddress
			// 
			resources.ApplyResources(this.lblBackDestIPAddress, "lblBackDestIPAddress");
			this.lblBackDestIPAddress.Name = "lblBackDestIPAddress";
			// 
			// lblBackDelay
			// 
			resources.ApplyResources(this.lblBackDelay, "lblBackDelay");
			this.lblBackDelay.Name = "lblBackDelay";
			// 
			// spinEditorBackRetries
			// 
			resources.ApplyResources(this.spinEditorBackRetries, "spinEditorBackRetries");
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
			this.spinEditorBackRetries.TabStop = false;
			this.spinEditorBackRetries.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.spinEditorBackRetries.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorBackRetries_ValueChanging);
			// 
			// lblBackTimeout
			// 
			resources.ApplyResources(this.lblBackTimeout, "lblBackTimeout");
			this.lblBackTimeout.Name = "lblBackTimeout";
			// 
			// lblBackRetries
			// 
			resources.ApplyResources(this.lblBackRetries, "lblBackRetries");
			this.lblBackRetries.Name = "lblBackRetries";
			// 
			// lblPrimDestIPAddress
			// 
			resources.ApplyResources(this.lblPrimDestIPAddress, "lblPrimDestIPAddress");
			this.lblPrimDestIPAddress.Name = "lblPrimDestIPAddress";
			// 
			// txtPrimDestIPAddress
			// 
			resources.ApplyResources(this.txtPrimDestIPAddress, "txtPrimDestIPAddress");
			this.txtPrimDestIPAddress.Name = "txtPrimDestIPAddress";
			this.txtPrimDestIPAddress.TabStop = false;
			this.txtPrimDestIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimDestIPAddress_Validating);
			// 
			// txtPrimSrcIPAddress
			// 
			resources.ApplyResources(this.txtPrimSrcIPAddress, "txtPrimSrcIPAddress");
			this.txtPrimSrcIPAddress.Name = "txtPrimSrcIPAddress";
			this.txtPrimSrcIPAddress.TabStop = false;
			this.txtPrimSrcIPAddress.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimSrcIPAddress_Validating);
			// 
			// lblPrimSrcIPAddress
			// 
			resources.ApplyResources(this.lblPrimSrcIPAddress, "lblPrimSrcIPAddress");
			this.lblPrimSrcIPAddress.Name = "lblPrimSrcIPAddress";
			// 
			// lblPrimTCPPort
			// 
			resources.ApplyResources(this.lblPrimTCPPort, "lblPrimTCPPort");
			this.lblPrimTCPPort.Name = "lblPrimTCPPort";
			// 
			// spinEditorPrimTCPPort
			// 
			resources.ApplyResources(this.spinEditorPrimTCPPort, "spinEditorPrimTCPPort");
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
			this.spinEditorPrimTCPPort.TabStop = false;
			this.spinEditorPrimTCPPort.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.spinEditorPrimTCPPort.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimTCPPort_ValueChanging);
			// 
			// lblPrimConnType
			// 
			resources.ApplyResources(this.lblPrimConnType, "lblPrimConnType");
			this.lblPrimConnType.Name = "lblPrimConnType";
			// 
			// dropDownListPrimConnType
			// 
			resources.ApplyResources(this.dropDownListPrimConnType, "dropDownListPrimConnType");
			radListDataItem3.Tag = "32";
			radListDataItem3.Text = "S7-200";
			resources.ApplyResources(radListDataItem3, "radListDataItem3");
			radListDataItem4.Tag = "64";
			radListDataItem4.Text = "S7-300/400";
			resources.ApplyResources(radListDataItem4, "radListDataItem4");
			radListDataItem5.Tag = "65";
			radListDataItem5.Text = "S7-1500";
			resources.ApplyResources(radListDataItem5, "radListDataItem5");
			radListDataItem6.Tag = "128";
			radListDataItem6.Text = "S7-1200";
			resources.ApplyResources(radListDataItem6, "radListDataItem6");
			radListDataItem7.Tag = "256";
			radListDataItem7.Text = "!LOGO";
			resources.ApplyResources(radListDataItem7, "radListDataItem7");
			radListDataItem8.Tag = "2";
			radListDataItem8.Text = "S5 via S5-LAN++";
			resources.ApplyResources(radListDataItem8, "radListDataItem8");
			this.dropDownListPrimConnType.Items.AddRange(new Telerik.WinControls.UI.RadListDataItem[] {
            radListDataItem3,
            radListDataItem4,
            radListDataItem5,
            radListDataItem6,
            radListDataItem7,
            radListDataItem8});
			this.dropDownListPrimConnType.Name = "dropDownListPrimConnType";
			this.dropDownListPrimConnType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPrimConnType_SelectedIndexChanging);
			// 
			// lblPrimRack
			// 
			resources.ApplyResources(this.lblPrimRack, "lblPrimRack");
			this.lblPrimRack.Name = "lblPrimRack";
			// 
			// spinEditorPrimRack
			// 
			resources.ApplyResources(this.spinEditorPrimRack, "spinEditorPrimRack");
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
			resources.ApplyResources(this.spinEditorPrimSlot, "spinEditorPrimSlot");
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
			this.spinEditorPrimSlot.TabStop = false;
			this.spinEditorPrimSlot.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.spinEditorPrimSlot.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorPrimSlot_ValueChanging);
			// 
			// lblPrimSlot
			// 
			resources.ApplyResources(this.lblPrimSlot, "lblPrimSlot");
			this.lblPrimSlot.Name = "lblPrimSlot";
			// 
			// lblPLCType
			// 
			resources.ApplyResources(this.lblPLCType, "lblPLCType");
			this.lblPLCType.Name = "lblPLCType";
			// 
			// lblPrimSubnetId
			// 
			resources.ApplyResources(this.lblPrimSubnetId, "lblPrimSubnetId");
			this.lblPrimSubnetId.Name = "lblPrimSubnetId";
			// 
			// txtPrimSubnetIdLeftPart
			// 
			resources.ApplyResources(this.txtPrimSubnetIdLeftPart, "txtPrimSubnetIdLeftPart");
			this.txtPrimSubnetIdLeftPart.Name = "txtPrimSubnetIdLeftPart";
			this.txtPrimSubnetIdLeftPart.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.txtPrimSubnetIdLeftPart_TextChanging);
			// 
			// txtPrimSubnetIdRightPart
			// 
			resources.ApplyResources(this.txtPrimSubnetIdRightPart, "txtPrimSubnetIdRightPart");
			this.txtPrimSubnetIdRightPart.Name = "txtPrimSubnetIdRightPart";
			this.txtPrimSubnetIdRightPart.TextChanging += new Telerik.WinControls.TextChangingEventHandler(this.txtPrimSubnetIdRightPart_TextChanging);
			// 
			// lblPrimSubnetIdBetween
			// 
			resources.ApplyResources(this.lblPrimSubnetIdBetween, "lblPrimSubnetIdBetween");
			this.lblPrimSubnetIdBetween.Name = "lblPrimSubnetIdBetween";
			// 
			// spinEditorPrimMPI_PB_Address
			// 
			resources.ApplyResources(this.spinEditorPrimMPI_PB_Address, "spinEditorPrimMPI_PB_Address");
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
			resources.ApplyResources(this.lblPrimMPI_PB_Address, "lblPrimMPI_PB_Address");
			this.lblPrimMPI_PB_Address.Name = "lblPrimMPI_PB_Address";
			// 
			// txtPrimSubnetIPAddr
			// 
			resources.ApplyResources(this.txtPrimSubnetIPAddr, "txtPrimSubnetIPAddr");
			this.txtPrimSubnetIPAddr.Name = "txtPrimSubnetIPAddr";
			this.txtPrimSubnetIPAddr.TabStop = false;
			this.txtPrimSubnetIPAddr.Validating += new System.ComponentModel.CancelEventHandler(this.txtPrimSubnetIPAddr_Validating);
			// 
			// lblPrimSubnetIPAddr
			// 
			resources.ApplyResources(this.lblPrimSubnetIPAddr, "lblPrimSubnetIPAddr");
			this.lblPrimSubnetIPAddr.Name = "lblPrimSubnetIPAddr";
			// 
			// gbDestinationSubNet
			// 
			resources.ApplyResources(this.gbDestinationSubNet, "gbDestinationSubNet");
			this.gbDestinationSubNet.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this.gbDestinationSubNet.Controls.Add(this.dropDownListPrimSubnetType);
			this.gbDestinationSubNet.Controls.Add(this.lblPrimSubnetType);
			this.gbDestinationSubNet.Controls.Add(this.spinEditorPrimMPI_PB_Address);
			this.gbDestinationSubNet.Controls.Add(this.spinEditorPrimSlot);
			this.gbDestinationSubNet.Controls.Add(this.lblPrimSubnetIPAddr);
			this.gbDestinationSubNet.Controls.Add(this.lblPrimMPI_PB_Address);
			this.gbDestinationSubNet.Controls.Add(this.lblPrimSlot);
			this.gbDestinationSubNet.Controls.Add(this.txtPrimSubnetIdLeftPart);
			this.gbDestinationSubNet.Controls.Add(this.txtPrimSubnetIPAddr);
			this.gbDestinationSubNet.Controls.Add(this.spinEditorPrimRack);
			this.gbDestinationSubNet.Controls.Add(this.lblPrimSubnetId);
			this.gbDestinationSubNet.Controls.Add(this.dropDownListPrimConnType);
			this.gbDestinationSubNet.Controls.Add(this.txtPrimSubnetIdRightPart);
			this.gbDestinationSubNet.Controls.Add(this.lblPrimRack);
			this.gbDestinationSubNet.Controls.Add(this.lblPrimConnType);
			this.gbDestinationSubNet.Controls.Add(this.lblPrimSubnetIdBetween);
			this.gbDestinationSubNet.Name = "gbDestinationSubNet";
			// 
			// dropDownListPrimSubnetType
			// 
			resources.ApplyResources(this.dropDownListPrimSubnetType, "dropDownListPrimSubnetType");
			radListDataItem1.Text = "Ethernet";
			resources.ApplyResources(radListDataItem1, "radListDataItem1");
			radListDataItem2.Text = "MPI/PROFIBUS";
			resources.ApplyResources(radListDataItem2, "radListDataItem2");
			this.dropDownListPrimSubnetType.Items.AddRange(new Telerik.WinControls.UI.RadListDataItem[] {
            radListDataItem1,
            radListDataItem2});
			this.dropDownListPrimSubnetType.Name = "dropDownListPrimSubnetType";
			this.dropDownListPrimSubnetType.SelectedIndexChanging += new Telerik.WinControls.UI.Data.PositionChangingEventHandler(this.dropDownListPrimSubnetType_SelectedIndexChanging);
			// 
			// lblPrimSubnetType
			// 
			resources.ApplyResources(this.lblPrimSubnetType, "lblPrimSubnetType");
			this.lblPrimSubnetType.Name = "lblPrimSubnetType";
			// 
			// cbTimeSyncJN
			// 
			resources.ApplyResources(this.cbTimeSyncJN, "cbTimeSyncJN");
			this.cbTimeSyncJN.CheckAlignment = System.Drawing.ContentAlignment.MiddleRight;
			this.cbTimeSyncJN.Name = "cbTimeSyncJN";
			this.cbTimeSyncJN.CheckStateChanging += new Telerik.WinControls.UI.CheckStateChangingEventHandler(this.cbTimeSyncJN_CheckStateChanging);
			// 
			// lblSyncTimeStart
			// 
			resources.ApplyResources(this.lblSyncTimeStart, "lblSyncTimeStart");
			this.lblSyncTimeStart.Name = "lblSyncTimeStart";
			// 
			// timePickerSyncTimeStart
			// 
			resources.ApplyResources(this.timePickerSyncTimeStart, "timePickerSyncTimeStart");
			this.timePickerSyncTimeStart.MaxValue = new System.DateTime(2018, 4, 10, 23, 59, 0, 0);
			this.timePickerSyncTimeStart.MinValue = new System.DateTime(((long)(0)));
			this.timePickerSyncTimeStart.Name = "timePickerSyncTimeStart";
			this.timePickerSyncTimeStart.TabStop = false;
			this.timePickerSyncTimeStart.Value = new System.DateTime(2018, 4, 10, 15, 42, 21, 435);
			this.timePickerSyncTimeStart.ValueChanging += new System.ComponentModel.CancelEventHandler(this.timePickerSyncTimeStart_ValueChanging);
			// 
			// lblTimeSyncInterval
			// 
			resources.ApplyResources(this.lblTimeSyncInterval, "lblTimeSyncInterval");
			this.lblTimeSyncInterval.Name = "lblTimeSyncInterval";
			// 
			// spinEditorTimeSyncInterval
			// 
			resources.ApplyResources(this.spinEditorTimeSyncInterval, "spinEditorTimeSyncInterval");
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
			this.spinEditorTimeSyncInterval.TabStop = false;
			this.spinEditorTimeSyncInterval.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.spinEditorTimeSyncInterval.ValueChanging += new Telerik.WinControls.UI.ValueChangingEventHandler(this.spinEditorTimeSyncInterval_ValueChanging);
			// 
			// CFormDevCfg_S7_TCP_Routed
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "CFormDevCfg_S7_TCP_Routed";
			this.RootElement.ApplyShapeToControl = true;
			this.Load += new System.EventHandler(this.FormDevCfg_S7_TCP_Routed_Load);
			((System.ComponentModel.ISupportInitialize)(this.lblStatDemandedFragments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbPrimDevSettings)).EndInit();
			this.gbPrimDevSettings.ResumeLayout(false);
			this.gbPrimDevSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbBackDevSettings)).EndInit();
			this.gbBackDevSettings.ResumeLayout(false);
			this.gbBackDevSettings.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.gbDataBlockList)).EndInit();
			this.gbDataBlockList.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gbStatistics)).EndInit();
			this.gbStatistics.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelDataBlocks)).EndInit();
			this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
			this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelStatistics)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cbBackupEnabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolLoadTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolLoadTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatSymbolsLoaded)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblStatSymbolsLoaded)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtStatDemandedFragments)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel1)).EndInit();
			this.splitPanel1.ResumeLayout(false);
			this.splitPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitPanel2)).EndInit();
			this.splitPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
			this.pnlBase.ResumeLayout(false);
			this.collapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
			this.collapsiblePanelBackupDevice.PanelContainer.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.collapsiblePanelBackupDevice)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gb2)).EndInit();
			this.gb2.ResumeLayout(false);
			this.gb2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListBackSubnetType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetIPAddr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackSubnetIPAddr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackSubnetId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorBackMPI_PB_Address)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListBackConnType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackConnType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackMPI_PB_Address)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lbllblBackSubnetIdBetween)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackSubnetIdRightPart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackSubnetIdLeftPart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorBackSlot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackRack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackSlot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbAutoBackToPrimary)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackTimeout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorBackTCPPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackTCPPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackSrcIPAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackSrcIPAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBackDestIPAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackDestIPAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackDelay)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorBackRetries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackTimeout)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblBackRetries)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimDestIPAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimDestIPAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimSrcIPAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimSrcIPAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimTCPPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimTCPPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimConnType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimConnType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimRack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimRack)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimSlot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimSlot)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPLCType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimSubnetIdLeftPart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimSubnetIdRightPart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetIdBetween)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorPrimMPI_PB_Address)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimMPI_PB_Address)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPrimSubnetIPAddr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetIPAddr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gbDestinationSubNet)).EndInit();
			this.gbDestinationSubNet.ResumeLayout(false);
			this.gbDestinationSubNet.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dropDownListPrimSubnetType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblPrimSubnetType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbTimeSyncJN)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblSyncTimeStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.timePickerSyncTimeStart)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblTimeSyncInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditorTimeSyncInterval)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion S7ADIDW.CFormDevCfg_S7_TCP_Routed: InitializeComponent()

        private Telerik.WinControls.UI.RadCollapsiblePanel collapsiblePanelBackupDevice;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRetries;
        private Telerik.WinControls.UI.RadLabel lblBackDelay;
        private Telerik.WinControls.UI.RadLabel lblBackTimeout;
        private Telerik.WinControls.UI.RadLabel lblBackRetries;
        private Telerik.WinControls.UI.RadLabel lblPrimDestIPAddress;
        private Telerik.WinControls.UI.RadTextBox txtPrimDestIPAddress;
        private Telerik.WinControls.UI.RadTextBox txtPrimSrcIPAddress;
        private Telerik.WinControls.UI.RadLabel lblPrimSrcIPAddress;
        private Telerik.WinControls.UI.RadLabel lblPrimTCPPort;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimTCPPort;
        private Telerik.WinControls.UI.RadLabel lblPrimConnType;
        private Telerik.WinControls.UI.RadDropDownList dropDownListPrimConnType;
        private Telerik.WinControls.UI.RadLabel lblPrimRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimSlot;
        private Telerik.WinControls.UI.RadLabel lblPrimSlot;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackSlot;
        private Telerik.WinControls.UI.RadLabel lblBackSlot;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackRack;
        private Telerik.WinControls.UI.RadLabel lblBackRack;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackTCPPort;
        private Telerik.WinControls.UI.RadLabel lblBackTCPPort;
        private Telerik.WinControls.UI.RadTextBox txtBackSrcIPAddress;
        private Telerik.WinControls.UI.RadLabel lblBackSrcIPAddress;
        private Telerik.WinControls.UI.RadTextBox txtBackDestIPAddress;
        private Telerik.WinControls.UI.RadLabel lblBackDestIPAddress;
        private Telerik.WinControls.UI.RadTextBox txtBackDelay;
        private Telerik.WinControls.UI.RadTextBox txtBackTimeout;
        private Telerik.WinControls.UI.RadLabel lblPLCType;
        private Telerik.WinControls.UI.RadDropDownList dropDownListBackConnType;
        private Telerik.WinControls.UI.RadLabel lblBackConnType;
        private Telerik.WinControls.UI.RadLabel lblBackSubnetId;
        private Telerik.WinControls.UI.RadLabel lblPrimSubnetId;
        private Telerik.WinControls.UI.RadCheckBox cbAutoBackToPrimary;
        private Telerik.WinControls.UI.RadTextBox txtPrimSubnetIdLeftPart;
        private Telerik.WinControls.UI.RadTextBox txtPrimSubnetIdRightPart;
        private Telerik.WinControls.UI.RadLabel lblPrimSubnetIdBetween;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorPrimMPI_PB_Address;
        private Telerik.WinControls.UI.RadLabel lblPrimMPI_PB_Address;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorBackMPI_PB_Address;
        private Telerik.WinControls.UI.RadLabel lblBackMPI_PB_Address;
        private Telerik.WinControls.UI.RadLabel lbllblBackSubnetIdBetween;
        private Telerik.WinControls.UI.RadTextBox txtBackSubnetIdRightPart;
        private Telerik.WinControls.UI.RadTextBox txtBackSubnetIdLeftPart;
        private Telerik.WinControls.UI.RadTextBox txtPrimSubnetIPAddr;
        private Telerik.WinControls.UI.RadLabel lblPrimSubnetIPAddr;
        private Telerik.WinControls.UI.RadGroupBox gbDestinationSubNet;
        private Telerik.WinControls.UI.RadDropDownList dropDownListPrimSubnetType;
        private Telerik.WinControls.UI.RadLabel lblPrimSubnetType;
        private Telerik.WinControls.UI.RadGroupBox gb2;
        private Telerik.WinControls.UI.RadDropDownList dropDownListBackSubnetType;
        private Telerik.WinControls.UI.RadLabel lblBackSubnetType;
        private Telerik.WinControls.UI.RadLabel lblBackSubnetIPAddr;
        private Telerik.WinControls.UI.RadTextBox txtBackSubnetIPAddr;
        private Telerik.WinControls.UI.RadCheckBox cbTimeSyncJN;
        private Telerik.WinControls.UI.RadLabel lblSyncTimeStart;
        private Telerik.WinControls.UI.RadTimePicker timePickerSyncTimeStart;
        private Telerik.WinControls.UI.RadLabel lblTimeSyncInterval;
        private Telerik.WinControls.UI.RadSpinEditor spinEditorTimeSyncInterval;
		#endregion
    }    //CFormDevCfg_S7_TCP_Routed
}    //Userinterface
