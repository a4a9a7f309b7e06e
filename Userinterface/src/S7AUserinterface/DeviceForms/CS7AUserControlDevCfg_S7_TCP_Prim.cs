/*
 * Binds the primary TCP connection settings of one device to a panel of Telerik controls, in both
 * directions. Initialize copies a settings object into the controls while the initialization flag
 * is set, so that the change handlers stay silent during the copy. After that, each user edit
 * raises a Changing or Validating handler. The handler fetches the current settings object by ID,
 * asks its DeviceObject to validate the new value, and cancels the edit if validation fails.
 * Device_PropertyValueChanged goes the other way: it pushes settings changed elsewhere back into
 * the controls, again with the handlers suppressed.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq.Expressions;

using BriraVan;
using ICSUserinterface;

using Telerik.WinControls.UI;

using S7AClassLibrary;

namespace S7AUserinterface.DeviceForms
{
	public partial class CS7AUserControlDevCfg_S7_TCP_Prim : UserControl
	{
		#region Private fields

		/// <summary>
		/// While true, every control handler returns at once, so values set from code are not
		/// validated or written back.
		/// </summary>
		private bool initialization = false;
		/// <summary>
		/// Zero means no ID was given; GetCurrentObject then keeps whatever object Initialize
		/// stored.
		/// </summary>
		private uint deviceID = 0;

		private IS7ADeviceSettings_TCP_S7 deviceSettings = null;
		private CICSFormMain parent = null;

		/// <summary>
		/// Holds the saved initialization flag of each Device_PropertyValueChanged call, so a
		/// nested call restores the right value on its way out.
		/// </summary>
		private Stack<object> ourStack = new Stack<object>();

		#endregion


		#region constructor and dispose

		public CS7AUserControlDevCfg_S7_TCP_Prim()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			#region Filter user input

			// The handler is removed before it is added, so each box has it attached exactly once
			// even if it was already subscribed.
			txtPrimDestIPAddr.KeyDown -= CBaseCfgForm.IP_Address_EditBox_KeyDown;
			txtPrimDestIPAddr.KeyDown += CBaseCfgForm.IP_Address_EditBox_KeyDown;
			txtPrimSrcIPAddr.KeyDown -= CBaseCfgForm.IP_Address_EditBox_KeyDown;
			txtPrimSrcIPAddr.KeyDown += CBaseCfgForm.IP_Address_EditBox_KeyDown;

			#endregion
		}

		#endregion

		#region Public methods

		public void AddHelpControls(String topicPostfix)
		{
			// For example, a postfix of "S7_TCP" gives the topic "Device_S7_TCP"; each input
			// control and its label map to the same help key under that topic.
			string topic = $"Device_{topicPostfix}";

			EvraBex.CHelpHandler.AddHelpControls(topic, new Dictionary<Control, string>()
			{
				{ txtPrimDestIPAddr, "PRIM_DEST_IP_ADDRESS" },
                { lblPrimDestIPAddr, "PRIM_DEST_IP_ADDRESS" },
				{ txtPrimSrcIPAddr, "PRIM_SOURCE_IP_ADDRESS" },
				{ lblPrimSrcIPAddr, "PRIM_SOURCE_IP_ADDRESS" },
				{ spinEditorPrimTCPPort, "PRIM_TCP_PORT" },
                { lblPrimTCPPort, "PRIM_TCP_PORT" },
				{ dropDownListPrimPLCType, "PRIM_PLC_TYPE" },
                { lblPrimPLCType, "PRIM_PLC_TYPE" },
				{ spinEditorPrimRack, "PRIM_RACK" },
                { lblPrimRack, "PRIM_RACK" },
				{ spinEditorPrimSlot, "PRIM_SLOT" },
                { lblPrimSlot, "PRIM_SLOT" },
				{ spinEditorPrimConnResource, "PRIM_CONN_RES" },
                { lblPrimConnResource, "PRIM_CONN_RES" },
                { cbPrimTimeSyncJN, "PRIM_SYNC_PLC_TIME" },
				{ timePickerPrimSyncTimeStart, "PRIM_SYNC_START_TIME" },
                { lblPrimSyncTimeStart, "PRIM_SYNC_START_TIME" },
				{ spinEditorPrimTimeSyncInterval, "PRIM_SYNC_INTERVAL" },
                { lblPrimTimeSyncInterval, "PRIM_SYNC_INTERVAL" },
                { cbPrimReceiveUnsol, "PRIM_RECEIVE_UNSOL" }
            });
		}

		/// <summary>
		/// Call this before the handlers are needed: it stores parent, which the handlers use to
		/// show validation errors, and deviceID, which they use to fetch the settings.
		/// </summary>
		public void Initialize(IS7ADeviceSettings_TCP_S7 _deviceSettings, CICSFormMain parent, uint deviceID)
		{
			// Any exception is logged rather than thrown, and the finally block clears the flag,
			// so a failed load still leaves the handlers active.
			try
			{
				this.parent = parent;
				this.deviceID = deviceID;
				this.deviceSettings = _deviceSettings;
				initialization = true;

				#region Init variables

				// Replaces the designer's fixed items with the entries of the settings'
				// name-to-flag dictionary; the tag of each item holds the flag as an int.
				dropDownListPrimPLCType.Items.Clear();
				foreach (KeyValuePair<String, CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t> kvp in deviceSettings.PlcType_Name2FlagDictionary)
				{
					RadListDataItem item = new RadListDataItem();
					item.Text = kvp.Key;
					item.Tag = (int)kvp.Value;
					dropDownListPrimPLCType.Items.Add(item);
				}
				// Sizes the list to fit every item at 18 pixels plus 2; for example, 6 items give
				// 2 + 6 * 18 = 110.
				dropDownListPrimPLCType.DropDownListElement.DropDownHeight = 2 + dropDownListPrimPLCType.DropDownListElement.Items.Count * 18;



				txtPrimDestIPAddr.Text = deviceSettings.PrimaryIPAddr;
				txtPrimSrcIPAddr.Text = deviceSettings.PrimarySrcIPAddr;
				spinEditorPrimTCPPort.Value = Convert.ToDecimal(deviceSettings.PrimaryPort);
				InitializePlcType();
				// Runs after the PLC type is known, because it enables or disables the rack, slot
				// and time-sync fields based on PrimaryPLCTypeFlag.
				EnableDisablePLCTypeSpecificFields();
				
				spinEditorPrimRack.Value = Convert.ToDecimal(deviceSettings.PrimaryRack);
				spinEditorPrimSlot.Value = Convert.ToDecimal(deviceSettings.PrimarySlot);
				InitializeConnectionTypeSpecificFields();

				// The unsolicited checkbox is shown only when the device supports it;
				// ReadUnsolicitedNum of 1 checks it, and any other value leaves it unchecked.
				if (deviceSettings.SupportsUnsolicited)
				{
					cbPrimReceiveUnsol.Visible = true;
					cbPrimReceiveUnsol.CheckState = (deviceSettings.ReadUnsolicitedNum == 1) ?
						CheckState.Checked : CheckState.Unchecked;
				}
				else
				{
					cbPrimReceiveUnsol.Visible = false;
				}

				cbPrimTimeSyncJN.CheckState = (deviceSettings.TimeSyncNum == 1) ?
					CheckState.Checked : CheckState.Unchecked;

				timePickerPrimSyncTimeStart.TimePickerElement.ShowSpinButtons = false;
				// TimeSyncStartNum counts minutes since midnight; for example, 125 becomes 2 h 5
				// min, shown as 02:05 on DateTime.MinValue.
				timePickerPrimSyncTimeStart.Value = DateTime.MinValue + new TimeSpan(deviceSettings.TimeSyncStartNum / 60, deviceSettings.TimeSyncStartNum % 60, 0);
				spinEditorPrimTimeSyncInterval.Value = deviceSettings.TimeSyncInterval;

				#endregion
			}
			catch (Exception ex)
			{
				CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), 
					ex, false, false);
			}
			finally
			{
				this.initialization = false;
			}
		}

		/// <summary>
		/// Returns true only when e names one of the seven properties handled here. The flag is
		/// forced true while the control is updated and then restored, so writing the control does
		/// not validate the value again.
		/// </summary>
		public bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
		{
			bool ret = true;
			ourStack.Push(this.initialization);
			this.initialization = true;

			if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.PrimaryIPAddr))
			{
				txtPrimDestIPAddr.Text = deviceSettings.PrimaryIPAddr;
			}
			else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.PrimarySrcIPAddr))
			{
				txtPrimSrcIPAddr.Text = deviceSettings.PrimarySrcIPAddr;
			}
			else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.PrimaryPort))
			{
				spinEditorPrimTCPPort.Value = Convert.ToDecimal(deviceSettings.PrimaryPort);
			}
			else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.PrimaryRack))
			{
				spinEditorPrimRack.Value = Convert.ToDecimal(deviceSettings.PrimaryRack);
			}
			else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.PrimarySlot))
			{
				spinEditorPrimSlot.Value = Convert.ToDecimal(deviceSettings.PrimarySlot);
			}
			else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.PrimaryResID))
			{
				spinEditorPrimConnResource.Value = Convert.ToDecimal(deviceSettings.PrimaryResID);
			}
			else if (e.Property.Name == CICSDrvObjectBase.GetPropertyName(() => deviceSettings.ReadUnsolicitedNum))
			{
				cbPrimReceiveUnsol.CheckState = (deviceSettings.ReadUnsolicitedNum == 1) ?
					CheckState.Checked : CheckState.Unchecked;
			}
			else
			{
				ret = false;
			}

			this.initialization = (bool)ourStack.Pop();

			return ret;
		}

		#endregion


		/// <summary>
		/// Exposes the PLC type list to the hosting form.
		/// </summary>
		public RadDropDownList DropDownListPrimPLCType
		{
			get { return dropDownListPrimPLCType; }
		}


		#region Private methods

		/// <summary>
		/// Reloads the settings object by ID before each validation, so handlers work on the object
		/// currently registered under that ID and not on an old reference.
		/// </summary>
		private void GetCurrentObject()
		{
			if (deviceID != 0)
			{
				deviceSettings = (IS7ADeviceSettings_TCP_S7)CICSFormMain.GetObjectByIDStatic(deviceID);
			}
		}

		private void InitializePlcType()
		{
			string flagName;
			// This is a reverse lookup from flag to display name; if the flag has no name, the
			// selection is left unchanged.
			if (deviceSettings.PlcType_Name2FlagDictionary.TryGetKey(deviceSettings.PrimaryPLCTypeFlag, out flagName))
			{
				dropDownListPrimPLCType.SelectedValue = flagName;				
			}
		}

		private void EnableDisablePLCTypeSpecificFields()
		{
			// Only ISO_Over_TCP enables rack, slot and time sync. PLC_TCP_300_400 and
			// PLC_S5_via_TCP enable only the slot. The other listed types disable all of these
			// fields. Every type except ISO_Over_TCP also unchecks time sync. A flag matching no
			// case leaves the controls as they are.
			switch (deviceSettings.PrimaryPLCTypeFlag)
			{
				case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.ISO_Over_TCP:
					lblPrimRack.Enabled = true;
					lblPrimSlot.Enabled = true;
					spinEditorPrimRack.Enabled = true;
					spinEditorPrimSlot.Enabled = true;
					cbPrimTimeSyncJN.Enabled = true;
					lblPrimSyncTimeStart.Enabled = true;
					lblPrimTimeSyncInterval.Enabled = true;
					timePickerPrimSyncTimeStart.Enabled = true;
					spinEditorPrimTimeSyncInterval.Enabled = true;
					break;
				case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.PLC_200:
				case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.LOGO:
				case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.PLC_1200:
					lblPrimRack.Enabled = false;
					lblPrimSlot.Enabled = false;
					spinEditorPrimRack.Enabled = false;
					spinEditorPrimSlot.Enabled = false;
					cbPrimTimeSyncJN.Checked = false;
					lblPrimSyncTimeStart.Enabled = false;
					lblPrimTimeSyncInterval.Enabled = false;
					cbPrimTimeSyncJN.Enabled = false;
					timePickerPrimSyncTimeStart.Enabled = false;
					spinEditorPrimTimeSyncInterval.Enabled = false;
					break;
				case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.PLC_TCP_300_400:
					lblPrimRack.Enabled = false;
					lblPrimSlot.Enabled = true;
					spinEditorPrimRack.Enabled = false;
					spinEditorPrimSlot.Enabled = true;
					cbPrimTimeSyncJN.Checked = false;
					lblPrimSyncTimeStart.Enabled = false;
					lblPrimTimeSyncInterval.Enabled = false;
					cbPrimTimeSyncJN.Enabled = false;
					timePickerPrimSyncTimeStart.Enabled = false;
					spinEditorPrimTimeSyncInterval.Enabled = false;
					break;
				case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.PLC_TCP_OLD:
					lblPrimRack.Enabled = false;
					lblPrimSlot.Enabled = false;
					spinEditorPrimRack.Enabled = false;
					spinEditorPrimSlot.Enabled = false;
					cbPrimTimeSyncJN.Checked = false;
					lblPrimSyncTimeStart.Enabled = false;
					lblPrimTimeSyncInterval.Enabled = false;
					cbPrimTimeSyncJN.Enabled = false;
					timePickerPrimSyncTimeStart.Enabled = false;
					spinEditorPrimTimeSyncInterval.Enabled = false;
					break;
				case CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t.PLC_S5_via_TCP:
					lblPrimRack.Enabled = false;
					lblPrimSlot.Enabled = true;
					spinEditorPrimRack.Enabled = false;
					spinEditorPrimSlot.Enabled = true;
					cbPrimTimeSyncJN.Checked = false;
					lblPrimSyncTimeStart.Enabled = false;
					lblPrimTimeSyncInterval.Enabled = false;
					cbPrimTimeSyncJN.Enabled = false;
					timePickerPrimSyncTimeStart.Enabled = false;
					spinEditorPrimTimeSyncInterval.Enabled = false;
					break;
			}
		}

		private void InitializeConnectionTypeSpecificFields()
		{
			try
			{
				// The resource ID is editable only for PG_OP connections; for any other type it is
				// disabled and set to 0.
				if (deviceSettings.ChannelConnTypeNum == EConnTypeTCPNum_t.PG_OP)
				{
					lblPrimConnResource.Enabled = true;
					spinEditorPrimConnResource.Enabled = true;
					spinEditorPrimConnResource.Value = Convert.ToDecimal(deviceSettings.PrimaryResID);
				}
				else
				{
					lblPrimConnResource.Enabled = false;
					spinEditorPrimConnResource.Enabled = false;
					spinEditorPrimConnResource.Value = 0;
				}
			}
			catch (Exception ex)
			{
				CICSFormMain.Write2LogViewer(ICSErrorLogger.LOG_ENTRY_TYPES.ERROR, ICSErrorLogger.CErrorLogger.GetGenericError(true), ex, false, false);
			}
		}

		#endregion


		#region Event handling for controls

		private void txtPrimDestIPAddr_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Every handler below follows the same pattern: it does nothing during initialization
			// or when no settings object is found. For the text, port, rack, slot and resource
			// handlers, a value equal to the stored one is also passed through without validation.
			if (!this.initialization)
			{
				GetCurrentObject();
				if (deviceSettings != null)
				{
					if (deviceSettings.PrimaryIPAddr != txtPrimDestIPAddr.Text)
					{
						// If the device object rejects the address, its errors are shown, the text
						// is selected, and Validating is cancelled, which keeps focus in the box
						// until the user corrects it.
						if (!deviceSettings.DeviceObject.ValidatePropertyValue(true, () => deviceSettings.PrimaryIPAddr, txtPrimDestIPAddr.Text))
						{
							parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);

							this.txtPrimDestIPAddr.Select(0, txtPrimDestIPAddr.Text.Length);
							e.Cancel = true;
						}
						else
						{
							e.Cancel = false;
						}
					}
				}
			}
		}

		private void txtPrimSrcIPAddress_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.initialization)
			{
				GetCurrentObject();
				if (deviceSettings != null)
				{
					if (deviceSettings.PrimarySrcIPAddr != txtPrimSrcIPAddr.Text)
					{
						if (!deviceSettings.DeviceObject.ValidatePropertyValue(true, () => deviceSettings.PrimarySrcIPAddr, txtPrimSrcIPAddr.Text))
						{
							parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);

							this.txtPrimSrcIPAddr.Select(0, txtPrimSrcIPAddr.Text.Length);
							e.Cancel = true;
						}
						else
						{
							e.Cancel = false;
						}
					}
				}
			}
		}

		private void spinEditorPrimTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (!this.initialization)
			{
				GetCurrentObject();
				if (deviceSettings != null)
				{
					// The stored port is a string, so the decimal is compared in text form; for
					// example, 255 becomes "255".
					if (deviceSettings.PrimaryPort != e.NewValue.ToString())
					{
						if (!deviceSettings.DeviceObject.ValidatePropertyValue(true, () => deviceSettings.PrimaryPort, e.NewValue.ToString()))
						{
							parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);

							// Cancelling ValueChanging keeps the spin editor at its previous
							// value.
							e.Cancel = true;
						}
						else
						{
							e.Cancel = false;
						}
					}
				}
			}
		}

		private void dropDownListPLCType_SelectedIndexChanging(object sender, Telerik.WinControls.UI.Data.PositionChangingCancelEventArgs e)
		{
			if (!this.initialization)
			{
				GetCurrentObject();
				if (deviceSettings != null)
				{
					// A negative position means no item is being selected, so nothing is
					// validated.
					if (e.Position >= 0)
					{
						// Converts the tag of the new item to a flag, then uses a reverse lookup
						// in PlcType_Num2FlagDictionary to get the number that is validated as
						// PrimaryPLCTypeNum.
						CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t flag = (CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeFlags_t)Convert.ToInt32(
							dropDownListPrimPLCType.Items[e.Position].Tag);
						deviceSettings.PlcType_Num2FlagDictionary.TryGetKey(flag, out CS7ADeviceSettings_TCP_S7.EPrimaryPLCTypeNum_t num);
						if (!deviceSettings.DeviceObject.ValidatePropertyValue(true, () => deviceSettings.PrimaryPLCTypeNum, num))
						{
							parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);

							e.Cancel = true;
						}
						else
						{
							// On success, the dependent fields are re-enabled or disabled from the
							// settings before the selection is allowed.
							EnableDisablePLCTypeSpecificFields();
							e.Cancel = false;
						}
					}
				}
			}
		}

		private void spinEditorPrimRack_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (!this.initialization)
			{
				GetCurrentObject();
				if (deviceSettings != null)
				{
					if (deviceSettings.PrimaryRack != e.NewValue.ToString())
					{
						if (!deviceSettings.DeviceObject.ValidatePropertyValue(true, () => deviceSettings.PrimaryRack, e.NewValue.ToString()))
						{
							parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);

							e.Cancel = true;
						}
						else
						{
							e.Cancel = false;
						}
					}
				}
			}
		}

		private void spinEditorPrimSlot_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (!this.initialization)
			{
				GetCurrentObject();
				if (deviceSettings != null)
				{
					if (deviceSettings.PrimarySlot != e.NewValue.ToString())
					{
						if (!deviceSettings.DeviceObject.ValidatePropertyValue(true, () => deviceSettings.PrimarySlot, e.NewValue.ToString()))
						{
							parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);

							e.Cancel = true;
						}
						else
						{
							e.Cancel = false;
						}
					}
				}
			}
		}

		private void spinEditorPrimConnResource_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (!this.initialization)
			{
				GetCurrentObject();
				if (deviceSettings != null)
				{
					if (deviceSettings.PrimaryResID != e.NewValue.ToString())
					{
						if (!deviceSettings.DeviceObject.ValidatePropertyValue(true, () => deviceSettings.PrimaryResID, e.NewValue.ToString()))
						{
							parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);

							e.Cancel = true;
						}
						else
						{
							e.Cancel = false;
						}
					}
				}
			}
		}

		private void cbPrimTimeSyncJN_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
		{
			if (!this.initialization)
			{
				GetCurrentObject();
				if (deviceSettings != null)
				{
					// A checked box validates as 1; unchecked, or any other state, validates as 0,
					// matching the 1 test used in Initialize.
					short checkState = (args.NewValue == CheckState.Checked) ? (short)1 : (short)0;
					if (!deviceSettings.DeviceObject.ValidatePropertyValue(true, () => deviceSettings.TimeSyncNum, checkState))
					{
						parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);

						args.Cancel = true;
					}
					else
					{
						args.Cancel = false;
					}
				}
			}
		}

		private void timePickerPrimSyncTimeStart_ValueChanging(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!this.initialization)
			{
				GetCurrentObject();
				if (deviceSettings != null)
				{
					// Reverses the conversion in Initialize, dropping seconds; for example, 14:30
					// gives 14 * 60 + 30 = 870. The largest value, 23:59, gives 1439, which fits
					// in a short.
					DateTime datetime = (DateTime)(e as ValueChangingEventArgs).NewValue;
					short time = (short)(datetime.Hour * 60 + datetime.Minute);
					if (!deviceSettings.DeviceObject.ValidatePropertyValue(true, () => deviceSettings.TimeSyncStartNum, time))
					{
						parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);

						e.Cancel = true;
					}
					else
					{
						e.Cancel = false;
					}
				}
			}
		}

		private void spinEditorPrimTimeSyncInterval_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (!this.initialization)
			{
				GetCurrentObject();
				if (deviceSettings != null)
				{
					// The designer limits this editor to 1 through 96, so the conversion to Int16
					// cannot overflow.
					short newVal = Convert.ToInt16(e.NewValue);
					if (!deviceSettings.DeviceObject.ValidatePropertyValue(true, () => deviceSettings.TimeSyncInterval, newVal))
					{
						parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);

						e.Cancel = true;
					}
					else
					{
						e.Cancel = false;
					}
				}
			}
		}

		private void cbPrimReceiveUnsol_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
		{
			if (!this.initialization)
			{
				GetCurrentObject();
				if (deviceSettings != null)
				{
					// The same 1/0 mapping is used as in Initialize and
					// Device_PropertyValueChanged, where only 1 checks the box.
					short checkState = (args.NewValue == CheckState.Checked) ? (short)1 : (short)0;
					if (!deviceSettings.DeviceObject.ValidatePropertyValue(true, () => deviceSettings.ReadUnsolicitedNum, (checkState)))
					{
						parent.ShowPropertyErrorMessage(deviceSettings.DeviceObject.PropertiesWithErrors);

						args.Cancel = true;
					}
					else
					{
						args.Cancel = false;
					}
				}
			}
		}

		#endregion
	}
}
