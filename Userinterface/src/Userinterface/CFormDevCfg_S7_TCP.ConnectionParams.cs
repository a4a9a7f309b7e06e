using System;
using System.Windows.Forms;
using S7AClassLibrary;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using T = S7AClassLibrary.CS7ADevice_TCP_S7;

namespace Userinterface
{
	public partial class CFormDevCfg_S7_TCP: CFormDevCfg_Phys
	{
		#region private methods


		/// <summary>
		/// Initializes all connection type specific fields depending on the currently selected connection type
		/// </summary>
		private void InitializeConnectionTypeSpecificFields()
		{
			// A failure here is logged and not rethrown, so the controls keep whatever state the
			// assignments had reached before the exception.
			try
			{
				// we only have to this for TCP devices to handle the connection resource ID field
				(device.Channel as CS7AChannel_TCP_S7).GetPropertyValue(() => (device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum);
				// Only the Type3_Open connection type uses connection resource IDs and unsolicited
				// receive. For every other type these controls are disabled and reset to neutral
				// values, so stale IDs from an earlier type are not shown.
				if ((device.Channel as CS7AChannel_TCP_S7).ConnTypeTCPNum == EConnTypeTCPNum_t.OT)
				{
					lblPrimConnResource.Enabled = true;
					lblBackConnResource.Enabled = true;
					spinEditorPrimConnResource.Enabled = true;
					spinEditorPrimConnResource.Value = Convert.ToDecimal((device as T).PrimaryResID);
					spinEditorBackConnResource.Enabled = true;
					spinEditorBackConnResource.Value = Convert.ToDecimal((device as T).BackupResID);
					cbPrimReceiveUnsol.Enabled = true;
					// Only a stored value of 1 shows as checked. Any other number, including
					// out-of-range ones, shows as unchecked.
					cbPrimReceiveUnsol.CheckState = ((device as T).ReadUnsolicitedNum == 1) ? CheckState.Checked : CheckState.Unchecked;
				}
				else
				{
					lblPrimConnResource.Enabled = false;
					lblBackConnResource.Enabled = false;
					spinEditorPrimConnResource.Enabled = false;
					// Assigning Value raises ValueChanging. When this runs outside the
					// initialization stage, the handler validates 0 as PrimaryResID, and a
					// rejection shows the error box.
					spinEditorPrimConnResource.Value = 0;
					spinEditorBackConnResource.Enabled = false;
					spinEditorBackConnResource.Value = 0;
					cbPrimReceiveUnsol.Enabled = false;
					// Indeterminate marks the option as not applicable. If this runs outside the
					// initialization stage, the changing handler validates it as 0, because only
					// Checked maps to 1.
					cbPrimReceiveUnsol.CheckState = CheckState.Indeterminate;
				}
			}
			catch (Exception ex)
			{
				// Logged only. The form stays open and the user is not shown a message box for
				// this.
				CFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false);
			}
		}


		#endregion private methods

		#region event processing

		#region TCP Primary IP Address

		/// <summary>
		/// Processes the validating event of the primary IP address text box
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event data</param>
		private void txtPrimDestIPAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// if we are not in the initialization stage
			if(!initialization)
			{
				// get the device object
				GetCurrentObject();

				// Nothing is validated when there is no current device, and the event is not
				// cancelled, so focus is free to leave.
				if (device != null)
				{
					// set it inside the device object, but only if the value has changed
					if((device as T).PrimaryIPAddr != txtPrimDestIPAddress.Text)
					{
						// Validation runs only when the text differs from the stored address, so
						// leaving an unchanged field never shows an error box.
						if (device.ValidatePropertyValue(true, () => (device as T).PrimaryIPAddr, txtPrimDestIPAddress.Text))
						{
							// validation returned no error
							e.Cancel = false;
						}
						else
						{
							// validation returned an error, display a message box
							RadMessageBox.Show(this, Properties.Strings.PrimIPAddrInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
							// Cancelling Validating keeps focus in the text box until the user
							// enters an accepted address.
							e.Cancel = true;
						}
					}
				}
			}	// !initialization
		} // txtPrimDestIPAddress_Validating

		#endregion TCP Primary IP Address

		#region TCP Primary Source IP Address

		/// <summary>
		/// Processes the validating event of the primary source IP address text box
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event data</param>
		private void txtPrimSrcIPAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// if we are not in the initialization stage
			if (!initialization)
			{
				// get the device object
				GetCurrentObject();
				
				// With no current device the entry is accepted without validation.
				if (device != null)
				{
					// set it inside the device object, but only if the value has changed
					if((device as T).PrimarySrcIPAddr != txtPrimSrcIPAddress.Text)
					{
						// As with the destination address, unchanged text is not validated again.
						if (device.ValidatePropertyValue(true, () => (device as T).PrimarySrcIPAddr, txtPrimSrcIPAddress.Text))
						{
							// validation returned no error
							e.Cancel = false;
						}
						else
						{
							// validation returned an error, display a message box
							RadMessageBox.Show(this, Properties.Strings.PrimSourceIPAddrInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
							// Focus stays in the source address box while the entry is rejected.
							e.Cancel = true;
						}
					}
				}
			}	// !initialization
		} // txtPrimSrcIPAddress_Validating

		#endregion TCP Primary Source IP Address

		#region TCP Primary Port

		/// <summary>
		/// Processes the value changing event of the primary TCP port spin editor
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event data</param>
		private void spinEditorPrimTCPPort_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			// if we are not in the initialization stage
			if (!initialization)
			{
				// get the device object
				GetCurrentObject();
				
				// With no current device the port change is allowed unchecked.
				if (device != null)
				{
					// set it inside the device object, but only if the value has changed
					if((device as T).PrimaryPort != e.NewValue.ToString())
					{
						// The comparison is textual. A stored port that matches numerically but is
						// formatted differently from e.NewValue.ToString() is still validated.
						if (device.ValidatePropertyValue(true, () => (device as T).PrimaryPort, e.NewValue.ToString()))
						{
							// validation returned no error
							e.Cancel = false;
						}
						else
						{
							// validation returned an error, display a message box
							RadMessageBox.Show(this, Properties.Strings.PrimTCPPortValInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
							// Cancelling ValueChanging keeps the spin editor on its previous port
							// number.
							e.Cancel = true;
						}
					}
				}
			}	// !initialization
		} // spinEditorPrimTCPPort_ValueChanging

		#endregion TCP Primary Port

		#region Primary PLC Type

		/// <summary>
		/// Processes the value changing event of the primary PLC type drop down list
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event data</param>
		private void dropDownListPLCType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
		{
			// if we are not in the initialization stage
			if (!initialization)
			{
				// get the device object
				GetCurrentObject();
				
				// A position below zero means no item is being selected. Nothing is validated
				// then, and the change is allowed.
				if (device != null)
				{
					// check if there is a valid index selected
					if (e.Position >= 0)
					{
						// The item's Tag holds the PLC type flag value, and the device stores the
						// matching number. The flag is mapped back to the number through a reverse
						// lookup in PLCType_Num2FlagDictionary.
						CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t primaryPLCTypeFlag = (CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t)Convert.ToInt32(dropDownListPlcType.Items[e.Position].Tag);
						CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t primaryPLCTypeNum;
						// The result of TryGetKey is not checked, so the value validated below is
						// whatever the lookup leaves in primaryPLCTypeNum.
						T.PLCType_Num2FlagDictionary.TryGetKey(primaryPLCTypeFlag, out primaryPLCTypeNum);

						// set it inside the device object
						if (device.ValidatePropertyValue(true, () => (device as T).PrimaryPLCTypeNum, primaryPLCTypeNum))
						{
							// since this will change the way the fields have to be displayed, enable/disable the appropriate fields
							EnableDisablePLCTypeSpecirficFields();

							// Field enabling is refreshed only after validation succeeds. A
							// rejected type leaves both the fields and the list on the previous
							// type.
							e.Cancel = false;
						}
						else
						{
							// validation returned an error, display a message box
							RadMessageBox.Show(this, Properties.Strings.PrimPLCTypeInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
							// Cancelling SelectedIndexChanging keeps the previously selected PLC
							// type in the list.
							e.Cancel = true;
						}
					}
				}
			}	// !initialization
		} // dropDownListPLCType_SelectedIndexChanging

		#endregion Primary PLC Type

		#region Primary Rack

		/// <summary>
		/// Processes the value changing event of the primary rack numeric field
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event data</param>
		private void spinEditorPrimRack_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			// if we are not in the initialization stage
			if (!initialization)
			{
				// get the device object
				GetCurrentObject();
				
				// Rack changes have no equality check, so every value change goes through
				// validation.
				if (device != null)
				{
					// set it inside the device object
					if (device.ValidatePropertyValue(true, () => (device as T).PrimaryRack, e.NewValue.ToString()))
					{
						// validation returned no error
						e.Cancel = false;
					}
					else
					{
						// validation returned an error, display a message box
						RadMessageBox.Show(this, Properties.Strings.PrimRackValInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						// The previous rack value stays in the editor when validation fails.
						e.Cancel = true;
					}
				}
			}	// !initialization
		} // spinEditorPrimRack_ValueChanging

		#endregion Primary Rack

		#region Primary Slot

		/// <summary>
		/// Processes the value changing event of the Primary slot numeric field
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event data</param>
		private void spinEditorPrimSlot_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			// if we are not in the initialization stage
			if (!initialization)
			{
				// get the device object
				GetCurrentObject();

				// Slot changes are validated on every value change. There is no check for an
				// unchanged value.
				if (device != null)
				{
					// set it inside the device object
					if (device.ValidatePropertyValue(true, () => (device as T).PrimarySlot, e.NewValue.ToString()))
					{
						// validation returned no error
						e.Cancel = false;
					}
					else
					{
						// validation returned an error, display a message box
						if ((device as CS7ADevice).PropertiesWithErrors.Count > 0)
						{
							// indicate that we have an error in S7ADrv
							s7adrvErrorMsg = parent.GetS7ADrvErrorMessage((device as CS7ADevice).PropertiesWithErrors[0]);
							// Only the first entry in PropertiesWithErrors is reported, even when
							// several properties failed. If the list is empty, the generic slot
							// range message below is shown instead.
							RadMessageBox.Show(this, s7adrvErrorMsg, "S7ADRV reports the following error:", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						}
						else
						{
							// indicate that the entered value is not in range
							RadMessageBox.Show(this, Properties.Strings.PrimSlotValInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						}

						// Cancelling the change leaves the spin editor on its previous slot value,
						// whichever message was shown.
						e.Cancel = true;
					}
				}
			}	// !initialization
		} // spinEditorPrimSlot_ValueChanging

		#endregion Primary Slot

		#region Primary Connection Resource ID

		/// <summary>
		/// Processes the value changing event of the Primary connection resource ID spin editor
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event data</param>
		private void spinEditorPrimConnResource_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			// if we are not in the initialization stage
			if (!initialization)
			{
				// get the device object
				GetCurrentObject();
				
				// The resource ID is validated only while this handler runs outside the
				// initialization stage. Values loaded during initialization are not checked here.
				if (device != null)
				{
					// set it inside the device object
					if (device.ValidatePropertyValue(true, () => (device as T).PrimaryResID, e.NewValue.ToString()))
					{
						// validation returned no error
						e.Cancel = false;
					}
					else
					{
						// validation returned an error, display a message box
						RadMessageBox.Show(this, Properties.Strings.PrimConnResIDInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						// A rejected ID leaves the spin editor on its previous value.
						e.Cancel = true;
					}
				}
			}	// !initialization
		} // spinEditorPrimConnResource_ValueChanging

		#endregion Primary Connection Resource ID

		#region Primary Receive Unsolicited

		/// <summary>
		/// Processes the value changing event of the Primary receive unsolicited check box
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="args">event data</param>
		private void cbPrimReceiveUnsol_CheckStateChanging(object sender, Telerik.WinControls.UI.CheckStateChangingEventArgs args)
		{
			// if we are not in the initialization stage
			if (!initialization)
			{
				// get the device object
				GetCurrentObject();
				
				// The value itself is written to the device in CheckStateChanged, after this
				// handler has accepted it.
				if (device != null)
				{
					// set it inside the device object
					short receiveUnsol = ((args.NewValue == CheckState.Checked) ? (short)1 : (short)0);
					// The check box state is reduced to 1 for Checked and 0 for anything else, so
					// Indeterminate is validated as 0.
					if (device.ValidatePropertyValue(true, () => (device as T).ReadUnsolicitedNum, receiveUnsol))
					{
						// validation returned no error
						args.Cancel = false;
					}
					else
					{
						// validation returned an error, display a message box
						RadMessageBox.Show(this, Properties.Strings.ReceiveUnsolicitedStateInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						// Cancelling keeps the previous check state. CheckStateChanged then does
						// not run, so ReadUnsolicitedNum is not written.
						args.Cancel = true;
					}
				}
			}	// !initialization
		} // cbPrimReceiveUnsol_CheckStateChanging

		/// <summary>
		/// Processes the Checked changed event of the Primary receive unsolicited check box
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event data</param>
		private void cbPrimReceiveUnsol_CheckStateChanged(object sender, EventArgs e)
		{
			// if we are not in the initialization stage
			if (!initialization)
			{
				(device as T).ReadUnsolicitedNum = ((cbPrimReceiveUnsol.CheckState == CheckState.Checked) ? (short)1 : (short)0);
			}
		} // cbPrimReceiveUnsol_CheckStateChanged

		#endregion Primary Receive Unsolicited


		#region TCP Backup IP Address

		/// <summary>
		/// Processes the validating event of the backup IP address text box
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event data</param>
		private void txtBackDestIPAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// if we are not in the initialization stage
			if (!initialization)
			{
				// get the device object
				GetCurrentObject();

				// Unlike the primary address, the backup address is validated even when the text
				// is unchanged. Leaving the field can therefore show an error for a value that was
				// already stored.
				if (device != null)
				{
					// A rejection here keeps focus in the backup destination box.
					if (device.ValidatePropertyValue(true, () => (device as T).BackupIPAddr, txtBackDestIPAddress.Text))
					{
						// validation returned no error
						e.Cancel = false;
					}
					else
					{
						// validation returned an error, display a message box
						RadMessageBox.Show(this, Properties.Strings.BackupIPAddrInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						// Cancelling Validating holds focus until an accepted backup address is
						// entered.
						e.Cancel = true;
					}
				}
			}	// !initialization
		} // txtBackDestIPAddress_Validating
		
		#endregion TCP Backup IP Address

		#region TCP Backup Source IP Address

		/// <summary>
		/// Processes the validating event of the backup source IP address text box
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event data</param>
		private void txtBackSrcIPAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// if we are not in the initialization stage
			if (!initialization)
			{
				// get the device object
				GetCurrentObject();

				// The backup source address is validated on every Validating event, with no check
				// for unchanged text.
				if (device != null)
				{
					if (device.ValidatePropertyValue(true, () => (device as T).BackupSrcIPAddr, txtBackSrcIPAddress.Text))
					{
						// validation returned no error
						e.Cancel = false;
					}
					else
					{
						// validation returned an error, display a message box 
						RadMessageBox.Show(this, Properties.Strings.BackupSourceIPAddrInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						// Focus stays in the backup source box while the entry is rejected.
						e.Cancel = true;
					}
				}
			}	// !initialization
		} // txtBackSrcIPAddress_Validating
		
		#endregion TCP Backup Source IP Address

		#region TCP Backup Port

		/// <summary>
		/// Processes the value changing event of the backup TCP port spin editor
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event data</param>
		private void spinEditorBackTCPPort_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			// if we are not in the initialization stage
			if (!initialization)
			{
				// get the device object
				GetCurrentObject();

				// The backup port has no equality check before validation, unlike the primary
				// port.
				if (device != null)
				{
					if (device.ValidatePropertyValue(true, () => (device as T).BackupPort, e.NewValue.ToString()))
					{
						// validation returned no error
						e.Cancel = false;
					}
					else
					{
						// validation returned an error, display a message box
						RadMessageBox.Show(this, Properties.Strings.BackupTCPPortValInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						// Cancelling keeps the backup port editor on its previous value.
						e.Cancel = true;
					}
				}
			}	// !initialization
		} // spinEditorBackTCPPort_ValueChanging

		#endregion TCP Backup Port

		#region Backup Rack

		/// <summary>
		/// Processes the value changing event of the backup rack numeric field
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event data</param>
		private void spinEditorBackRack_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			// if we are not in the initialization stage
			if (!initialization)
			{
				// get the device object
				GetCurrentObject();

				// The backup rack is validated on every value change.
				if (device != null)
				{
					// set it inside the device object
					if (device.ValidatePropertyValue(true, () => (device as T).BackupRack, e.NewValue.ToString()))
					{
						// validation returned no error
						e.Cancel = false;
					}
					else
					{
						// validation returned an error, display a message box
						RadMessageBox.Show(this, Properties.Strings.BackupRackValInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						// A rejected backup rack leaves the previous value in the editor.
						e.Cancel = true;
					}
				}
			}	// !initialization
		} // spinEditorBackRack_ValueChanging

		#endregion Backup Rack
		
		#region Backup Slot

		/// <summary>
		/// Processes the value changing event of the Backup slot numeric field
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">event data</param>
		private void spinEditorBackSlot_ValueChanging(object sender, Telerik.WinControls.UI.ValueChangingEventArgs e)
		{
			// if we are not in the initialization stage
			if (!initialization)
			{
				// get the device object
				GetCurrentObject();
				
				// Backup slot errors always show the generic range message. PropertiesWithErrors
				// is not consulted here, unlike the primary slot.
				if (device != null)
				{
					// set it inside the device object
					if (device.ValidatePropertyValue(true, () => (device as T).BackupSlot, e.NewValue.ToString()))
					{
						// validation returned no error
						e.Cancel = false;
					}
					else
					{
						// validation returned an error, display a message box
						RadMessageBox.Show(this, Properties.Strings.BackupSlotValInvalid_Error, "", MessageBoxButtons.OK, Telerik.WinControls.RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						// Cancelling keeps the previous backup slot value in the spin editor.
						e.Cancel = true;
					}
				}
			}	// !initialization
		} // spinEditorBackSlot_ValueChanging
		
		#endregion Backup Slot

		#endregion event processing
	} // CFormDevCfg_S7_TCP
} // Userinterface
