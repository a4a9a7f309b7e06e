/*
 * Lets the user edit one device's primary and backup TCP addressing, controller type and name, and
 * symbol filter, on top of the symbol-capable base settings form. Initialize copies device values
 * into the controls while the shared initialization flag is set. User edits then reach the device
 * through Validating, ValueChanging and SelectedIndexChanging handlers, each of which calls
 * ValidatePropertyValue and cancels the edit when it fails. Change events from the device, its
 * channel and the log viewer server flow back into the controls under the same flag. The ourStack
 * stack saves the flag, or the cursor, across nested updates.
 */
using ICSErrorLogger;
using EvraBex;
using S7AClassLibrary;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Data;
using Telerik.WinControls.Primitives;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Data;
using Telerik.WinControls.UI.Docking;
using Userinterface;
using Userinterface.Properties;

namespace Userinterface
{
	/// <summary>
	/// Settings form for a TIA TCP device. It adds primary and backup addressing, controller type
	/// and name, symbol filter handling and symbol statistics to the symbol-capable base form.
	/// </summary>
	public class CFormDevCfg_TCP_TIA : CFormDevCfg_Symb
	{
		/// <summary>
		/// Runs only the designer setup. The backup panel stays where the designer put it, and the
		/// PLC type list keeps the designer items with string Tags, because the re-parenting and
		/// list rebuild happen only in the constructor that takes a parent.
		/// </summary>
		public CFormDevCfg_TCP_TIA()
		{
			this.InitializeComponent();
		}

		public CFormDevCfg_TCP_TIA(CFormMain parent) : base(parent)
		{
			this.InitializeComponent();
			// The backup panel is taken out of the form's own controls and re-parented into the
			// backup group box after the base class positions it.
			base.Controls.Remove(this.collapsiblePanelBackupDevice);
			base.SetPosOfCollapsiblePanelBackupDevice(this.collapsiblePanelBackupDevice);
			this.gbBackDevSettings.Controls.Add(this.collapsiblePanelBackupDevice);
			this.collapsiblePanelBackupDevice.IsExpanded = false;
			// Drops the designer items, whose Tags are strings, and rebuilds the list from the
			// dictionary with int Tags. Convert.ToInt32 in
			// dropDownListPLCType_SelectedIndexChanging accepts both forms.
			this.dropDownListPlcType.Items.Clear();
			foreach (KeyValuePair<string, CS7ADevice_TIA.EPrimaryPLCTypeFlags_t> keyValuePair in CS7ADevice_TIA.PlcType_Name2FlagDictionary)
			{
				RadListDataItem radListDataItem = new RadListDataItem();
				radListDataItem.Text = keyValuePair.Key;
				radListDataItem.Tag = (int)keyValuePair.Value;
				this.dropDownListPlcType.Items.Add(radListDataItem);
			}
			// Runs after the backup panel has been moved, so the recursive walk over this.Controls
			// reaches the panel's editors through gbBackDevSettings.
			CHelpHandler.SetShowHelpRecursive(this.helpProvider, this.Controls);
			base.AddGroupBoxExpander(new CGroupBoxExpander(this.gbBackDevSettings, this.collapsiblePanelBackupDevice, null));
		}

		/// <summary>
		/// Gives base-class code that works on the backup panel this form's panel instead of its
		/// own.
		/// </summary>
		public override RadCollapsiblePanel CollapsiblePanelBackupDevice
		{
			get
			{
				return this.collapsiblePanelBackupDevice;
			}
		}

		public override void Initialize(uint deviceID, RadTreeNode objectTreeViewNode)
		{
			try
			{
				// Prevents the Validating and ValueChanging handlers from writing back while the
				// controls are being filled. The finally block resets the flag even if loading
				// fails.
				this.initialization = true;
				// The base call sets base.device. Each following line casts it with as, so a
				// device that is not a CS7ADevice_TIA gives null, and the NullReferenceException
				// is logged by the catch.
				base.Initialize(deviceID, objectTreeViewNode, this.collapsiblePanelBackupDevice);
				this.txtBackDelay.Text = (base.device as CS7ADevice_TIA).BackupDelay;
				this.spinEditorBackRetries.Value = (decimal)(base.device as CS7ADevice_TIA).BackupRetries;
				this.txtBackTimeout.Text = (base.device as CS7ADevice_TIA).BackupReplyTimeout;
				this.txtPrimDestIPAddress.Text = (base.device as CS7ADevice_TIA).PrimaryIPAddr;
				this.txtPrimSrcIPAddress.Text = (base.device as CS7ADevice_TIA).PrimarySrcIPAddr;
				// The port is held as a string, for example "102" becomes 102m. A non-numeric
				// value throws, is logged by the catch below, and leaves the remaining fields
				// unset.
				this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((base.device as CS7ADevice_TIA).PrimaryPortNum);
				this.txtPrimSymFilterExpression.Text = (base.device as CS7ADevice_TIA).TCPTIASymbolFilterExpr;
				if ((base.device as CS7ADevice_TIA).TCPTIASymbolFilterExprVal)
				{
					this.pictureBoxFilterExprValid.Image = IconsSymbolFilter.OK;
				}
				else
				{
					this.pictureBoxFilterExprValid.Image = IconsSymbolFilter.Warning;
				}
				// Only needs the device, so it can run before the channel check below.
				this.InitializePlcType();
				// Replaces a channel that is not a CS7AChannel_TIA with one built from the same
				// driver object and handle. InitializePlcName, InitializeConnectionTypeSpecificFields
				// and Channel_PropertyValueChanged cast the channel to that type.
				if ((base.device.Channel as CS7AChannel_TIA) == null)
				{
					base.device.Channel = new CS7AChannel_TIA((base.device.Channel.DrvObject as CS7ADrv), base.device.Channel.Handle);
				}
				this.InitializePlcName();
				this.InitializeConnectionTypeSpecificFields();
				// The backup fields are set after the channel and PLC name steps, so an exception
				// in those steps leaves these controls at their previous values.
				this.txtBackDestIPAddress.Text = (base.device as CS7ADevice_TIA).BackupIPAddr;
				this.txtBackSrcIPAddress.Text = (base.device as CS7ADevice_TIA).BackupSrcIPAddr;
				this.spinEditorBackTCPPort.Value = Convert.ToDecimal((base.device as CS7ADevice_TIA).BackupPortNum);
				// Only the value 1 shows as Checked; 0 or any other value shows as Unchecked.
				this.cbPrimAutoBackToPrimary.CheckState = (((base.device as CS7ADevice_TIA).AutoSwitchBack == 1) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
				// Relabels a field inherited from the base form for this device type.
				this.lblStatDemandedFragments.Text = "Symbols:";
				if (base.device.Channel != null)
				{
					// Removing the handler first keeps a second Initialize call from subscribing
					// it twice.
					base.device.Channel.PropertyValueChanged -= this.Channel_PropertyValueChanged;
					base.device.Channel.PropertyValueChanged += this.Channel_PropertyValueChanged;
				}
			}
			catch (Exception e)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), e, false);
			}
			finally
			{
				this.initialization = false;
			}
		}

		public override void ProcessStatisticsObject(CS7AObjectBase s7aObject, CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType requestType)
		{
			// Only statistics replies update the symbol fields. Other request types are ignored
			// entirely, including by the base class.
			if (requestType == CS7ADrvThreadMsgQueueRequests.COnlineRequest.EOnlineRequestType.ReadStatistics)
			{
				base.ProcessStatisticsObject(s7aObject, requestType);
				this.txtStatSymbolLoadTime.Text = (s7aObject as CS7ADevice_TIA).TCPTIASymbolLoadTime.ToString();
				this.txtStatSymbolsLoaded.Text = (s7aObject as CS7ADevice_TIA).SymbolsLoaded.ToString();
				// The inherited demanded-fragments box shows SymbolsDemanded here, which matches
				// the "Symbols:" label set in Initialize.
				this.txtStatDemandedFragments.Text = (s7aObject as CS7ADevice_TIA).SymbolsDemanded.ToString();
			}
		}

		protected override bool Device_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
		{
			// The base class handles its own properties first. A true result means the event was
			// consumed there.
			if (base.Device_PropertyValueChanged(sender, e))
			{
				return true;
			}
			// The flag is pushed rather than cleared afterwards, so a change event that arrives
			// while Initialize or another guarded update is running leaves the flag as it was.
			// Setting the controls below must not fire the validating handlers as if the user had
			// typed.
			this.ourStack.Push(this.initialization);
			this.initialization = true;
			// Property names are taken from lambda expressions, so renaming a property keeps these
			// comparisons in step.
			if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.device.BackupReplyTimeout))
			{
				this.txtBackTimeout.Text = this.device.BackupReplyTimeout;
			}
			else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => this.device.BackupDelay))
			{
				this.txtBackDelay.Text = this.device.BackupDelay;
			}
			else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => this.device.BackupRetries))
			{
				this.spinEditorBackRetries.Value = (decimal)this.device.BackupRetries;
			}
			else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_TIA).PrimaryIPAddr))
			{
				this.txtPrimDestIPAddress.Text = (this.device as CS7ADevice_TIA).PrimaryIPAddr;
			}
			else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_TIA).PrimarySrcIPAddr))
			{
				this.txtPrimSrcIPAddress.Text = (this.device as CS7ADevice_TIA).PrimarySrcIPAddr;
			}
			else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => (this.device as CS7ADevice_TIA).PrimaryPortNum))
			{
				this.spinEditorPrimTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_TIA).PrimaryPortNum);
			}
			else if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7ADevice_TIA.EPrimaryPLCTypeNum_t>(() => (this.device as CS7ADevice_TIA).TCPTIAPLCTypeNum))
			{
				// The event reports the numeric type, but InitializePlcType selects by the
				// device's flag value through the name dictionary.
				this.InitializePlcType();
			}
			else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_TIA).BackupIPAddr))
			{
				this.txtBackDestIPAddress.Text = (this.device as CS7ADevice_TIA).BackupIPAddr;
			}
			else if (e.Property.Name == CS7AObjectBase.GetPropertyName<string>(() => (this.device as CS7ADevice_TIA).BackupSrcIPAddr))
			{
				this.txtBackSrcIPAddress.Text = (this.device as CS7ADevice_TIA).BackupSrcIPAddr;
			}
			else if (e.Property.Name == CS7AObjectBase.GetPropertyName<int>(() => (this.device as CS7ADevice_TIA).BackupPortNum))
			{
				this.spinEditorBackTCPPort.Value = Convert.ToDecimal((this.device as CS7ADevice_TIA).BackupPortNum);
			}
			else if (e.Property.Name == CS7AObjectBase.GetPropertyName<short>(() => (this.device as CS7ADevice_TIA).AutoSwitchBack))
			{
				this.cbPrimAutoBackToPrimary.CheckState = (((this.device as CS7ADevice_TIA).AutoSwitchBack == 1) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked);
			}
			// Restores the flag saved above. Any return added between push and pop would leave the
			// stack unbalanced, and btnSymbolFilterApply_Click pops the same stack expecting a
			// Cursor.
			this.initialization = (bool)this.ourStack.Pop();
			// Returns true for every property, including ones that matched none of the branches
			// above.
			return true;
		}

		private void HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Looks up the help keyword of the control that raised the event. The cast throws if
			// sender is not a Control.
			CHelpHandler.HelpRequested(this, this.helpProvider.HelpNamespace, this.helpProvider.GetHelpKeyword((Control)sender));
		}

		private void FormDevCfg_TCP_TIA_Load(object sender, EventArgs e)
		{
			// Each handler is removed before it is added, so reloading the form never attaches it
			// twice.
			this.txtPrimDestIPAddress.KeyDown -= this.IP_Address_EditBox_KeyDown;
			this.txtPrimDestIPAddress.KeyDown += this.IP_Address_EditBox_KeyDown;
			this.txtPrimSrcIPAddress.KeyDown -= this.IP_Address_EditBox_KeyDown;
			this.txtPrimSrcIPAddress.KeyDown += this.IP_Address_EditBox_KeyDown;
			this.txtBackDestIPAddress.KeyDown -= this.IP_Address_EditBox_KeyDown;
			this.txtBackDestIPAddress.KeyDown += this.IP_Address_EditBox_KeyDown;
			this.txtBackSrcIPAddress.KeyDown -= this.IP_Address_EditBox_KeyDown;
			this.txtBackSrcIPAddress.KeyDown += this.IP_Address_EditBox_KeyDown;
			// Server events refresh the PLC name list when this form's device changes on the
			// server side.
			this.parent.LogViewerServer.ServerObjectPropertyChanged -= this.Server_ObjectPropertyChanged;
			this.parent.LogViewerServer.ServerObjectPropertyChanged += this.Server_ObjectPropertyChanged;
		}

		private void InitializePlcType()
		{
			string text;
			// If the device's flag has no name in the dictionary, the current selection stays as
			// it is.
			if (CS7ADevice_TIA.PlcType_Name2FlagDictionary.TryGetKey((base.device as CS7ADevice_TIA).TCPTIAPLCTypeFlag, out text))
			{
				// Setting SelectedValue can raise dropDownListPLCType_SelectedIndexChanging. Each
				// caller (Initialize and Device_PropertyValueChanged) has initialization set at
				// that point, so the handler skips validation.
				this.dropDownListPlcType.SelectedValue = text;
			}
		}

		private void InitializePlcName()
		{
			// With an online symbol source, the list holds only the online name, is read-only, and
			// upload is enabled. Otherwise it lists the offline names, is editable, and upload is
			// disabled.
			if ((base.device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum == CS7AChannel_TIA.ESymbolSourceTCPNum_t.PLC_Online)
			{
				this.dropDownListTIAPlcName.Items.Clear();
				// The list is rebuilt, so the online name is its only item, even when it equals an
				// earlier entry.
				this.dropDownListTIAPlcName.Items.Add((base.device as CS7ADevice_TIA).TCPTIAPLCNameOnline);
				this.dropDownListTIAPlcName.SelectedValue = (base.device as CS7ADevice_TIA).TCPTIAPLCNameOnline;
				this.dropDownListTIAPlcName.ReadOnly = true;
				this.btnPlcSymbolUpload.Enabled = true;
				this.btnPlcSymbolUpload.Image = IconsFormDevCfg_TCP_TIA.Device_Upload_24x24;
				return;
			}
			// In the offline branch the list holds every non-null name in TIAPLCList. An empty or
			// null list leaves it empty with no selection.
			this.dropDownListTIAPlcName.Items.Clear();
			if ((base.device as CS7ADevice_TIA).TIAPLCList != null)
			{
				foreach (string text in (base.device as CS7ADevice_TIA).TIAPLCList)
				{
					// Null entries in TIAPLCList are skipped. If no entry matches the offline
					// name, the selection is left unset.
					if (text != null)
					{
						this.dropDownListTIAPlcName.Items.Add(text);
						if (text == (base.device as CS7ADevice_TIA).TCPTIAPLCNameOffline)
						{
							this.dropDownListTIAPlcName.SelectedValue = text;
						}
					}
				}
			}
			this.dropDownListTIAPlcName.ReadOnly = false;
			this.btnPlcSymbolUpload.Enabled = false;
			this.btnPlcSymbolUpload.Image = IconsFormDevCfg_TCP_TIA.Device_Upload_24x24_greyed_out;
		}

		private bool Server_ObjectPropertyChanged(object sender, CServerObjectPropertyChangedEventArgs e)
		{
			if (!base.IsDisposed)
			{
				// Events may arrive from a non-UI thread. The call is re-queued onto the UI thread
				// with BeginInvoke and returns at once. The IsDisposed check above also covers the
				// re-queued call, which can run after the form has closed.
				if (base.InvokeRequired)
				{
					base.BeginInvoke(new CFormDevCfg_TCP_TIA.ObjectPropertyChangedHelper(this.Server_ObjectPropertyChanged), new object[]
					{
						sender,
						e
					});
					return true;
				}
				// Only reacts to changes of this form's device, and not while the form is filling
				// its own controls.
				if (e.ObjectName == this.device.Name && !this.initialization)
				{
					// The returned values are discarded. These calls come before
					// InitializePlcName, which reads the same two properties.
					this.device.GetPropertyValue<object[]>(() => (this.device as CS7ADevice_TIA).TIAPLCList);
					this.device.GetPropertyValue<string>(() => (this.device as CS7ADevice_TIA).TCPTIAPLCNameOnline);
					// Suppresses dropDownListTIAPlcName_SelectedIndexChanging while the list is
					// cleared and reselected.
					this.initialization = true;
					this.InitializePlcName();
					this.initialization = false;
				}
			}
			// Returns true on every path, including when the form is already disposed and nothing
			// is done.
			return true;
		}

		public override void UnsubscribeEvents()
		{
			// The base removes its own subscriptions first. The channel handler is removed only
			// when both the device and its channel exist. Removing a handler that was never added
			// has no effect.
			base.UnsubscribeEvents();
			if (base.device != null && base.device.Channel != null)
				base.device.Channel.PropertyValueChanged -= this.Channel_PropertyValueChanged;
		}

		private bool Channel_PropertyValueChanged(object sender, CPropertyValueChangedEventArgs e)
		{
			// A change of connection type re-reads the type. A change of symbol source switches
			// the name list between its online and offline forms, which also toggles the upload
			// button.
			if (e.Property.Name == CS7AObjectBase.GetPropertyName<EConnTypeTCPNum_t>(() => (this.device.Channel as CS7AChannel_TIA).TCPTIAConnTypeNum))
			{
				this.InitializeConnectionTypeSpecificFields();
			}
			else if (e.Property.Name == CS7AObjectBase.GetPropertyName<CS7AChannel_TIA.ESymbolSourceTCPNum_t>(() => (this.device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum))
			{
				// Guards the refill so the name list's SelectedIndexChanging handler does not
				// validate it.
				this.initialization = true;
				this.InitializePlcName();
				this.initialization = false;
			}
			return true;
		}

		private void InitializeConnectionTypeSpecificFields()
		{
			try
			{
				// Failures while reading are logged and not rethrown, so Initialize carries on
				// with the backup fields after this call.
				this.device.Channel.GetPropertyValue<EConnTypeTCPNum_t>(() => (this.device.Channel as CS7AChannel_TIA).TCPTIAConnTypeNum);
			}
			catch (Exception e)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), e, false);
			}
		}

		private void txtPrimDestIPAddress_Validating(object sender, CancelEventArgs e)
		{
			if (!this.initialization)
			{
				base.GetCurrentObject();
				// Validation runs only when the text differs from the stored address, so leaving
				// the box unchanged never raises the error dialog.
				if (this.device != null && (this.device as CS7ADevice_TIA).PrimaryIPAddr != this.txtPrimDestIPAddress.Text)
				{
					// On success Cancel is false and focus may leave. On failure the error is
					// shown and Cancel keeps focus in the box until a valid or unchanged address
					// is entered.
					if (this.device.ValidatePropertyValue<string>(true, () => (this.device as CS7ADevice_TIA).PrimaryIPAddr, this.txtPrimDestIPAddress.Text))
					{
						e.Cancel = false;
						return;
					}
					RadMessageBox.Show(this, Strings.PrimIPAddrInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
				}
			}
		}

		private void txtPrimSrcIPAddress_Validating(object sender, CancelEventArgs e)
		{
			if (!this.initialization)
			{
				base.GetCurrentObject();
				// Like the destination address, an unchanged text skips validation and the error
				// dialog.
				if (this.device != null && (this.device as CS7ADevice_TIA).PrimarySrcIPAddr != this.txtPrimSrcIPAddress.Text)
				{
					if (this.device.ValidatePropertyValue<string>(true, () => (this.device as CS7ADevice_TIA).PrimarySrcIPAddr, this.txtPrimSrcIPAddress.Text))
					{
						e.Cancel = false;
						return;
					}
					RadMessageBox.Show(this, Strings.PrimSourceIPAddrInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
				}
			}
		}

		private void spinEditorPrimTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (!this.initialization)
			{
				base.GetCurrentObject();
				if (this.device != null)
				{
					// PrimaryPortNum is an int, so the new spin value is validated as one, for
					// example 102m becomes 102. The designer limits the editor to 1..65535.
					if (this.device.ValidatePropertyValue<int>(true, () => (this.device as CS7ADevice_TIA).PrimaryPortNum, Convert.ToInt32(e.NewValue)))
					{
						e.Cancel = false;
						return;
					}
					// Cancelling ValueChanging keeps the spin editor at its previous port value.
					RadMessageBox.Show(this, Strings.PrimTCPPortValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
				}
			}
		}

		private void txtPrimSymFilterExpression_Validating(object sender, CancelEventArgs e)
		{
			if (!this.initialization)
			{
				base.GetCurrentObject();
				// Unlike the primary address boxes, there is no check for unchanged text, so the
				// expression is validated and reassigned every time the box loses focus.
				if (this.device != null)
				{
					// On success the expression is also assigned to the device, and the icon
					// switches to OK. On failure the icon shows Warning and focus stays in the
					// box.
					if (this.device.ValidatePropertyValue<string>(true, () => (this.device as CS7ADevice_TIA).TCPTIASymbolFilterExpr, this.txtPrimSymFilterExpression.Text))
					{
						(this.device as CS7ADevice_TIA).TCPTIASymbolFilterExpr = this.txtPrimSymFilterExpression.Text;
						this.pictureBoxFilterExprValid.Image = IconsSymbolFilter.OK;
						e.Cancel = false;
						return;
					}
					this.pictureBoxFilterExprValid.Image = IconsSymbolFilter.Warning;
					RadMessageBox.Show(this, "Symbol Filter Expression is invalid!", "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
				}
			}
		}

		private void btnSymbolFilterApply_Click(object sender, EventArgs e)
		{
			// The cursor is kept on the same stack as the initialization flag, so the push and pop
			// here must stay strictly paired.
			this.ourStack.Push(base.Cursor);
			base.Cursor = Cursors.WaitCursor;
			int num;
			// ApplySymbolFilter works on this device's handle. A result of 0 means success; any
			// other value is an error code that GetS7ADrvErrorMessage turns into text for the
			// dialog.
			if ((num = this.parent.ApplySymbolFilter(this.device.Handle)) != 0)
			{
				string text = string.Format("Failed to apply the current symbol filter expression!\nS7ADRV Error message is: {0}", this.parent.GetS7ADrvErrorMessage(num));
				RadMessageBox.Show(this, text, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
			}
			// Restored after the error dialog closes, so the wait cursor stays while the message
			// is shown.
			base.Cursor = (Cursor)this.ourStack.Pop();
		}

		private void dropDownListPLCType_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
		{
			if (!this.initialization)
			{
				base.GetCurrentObject();
				// A position of -1 (selection cleared) skips validation and leaves the change
				// uncancelled.
				if (this.device != null && e.Position >= 0)
				{
					// The Tag holds the flag value of the chosen type. Since the validated
					// property is the numeric type, the flag is mapped back through
					// PLCType_Num2FlagDictionary on the next step.
					CS7ADevice_TIA.EPrimaryPLCTypeFlags_t plcTypeFlags = (CS7ADevice_TIA.EPrimaryPLCTypeFlags_t)Convert.ToInt32(this.dropDownListPlcType.Items[e.Position].Tag);
					CS7ADevice_TIA.EPrimaryPLCTypeNum_t num;
					// The TryGetKey result is not checked. If the flag has no entry, num keeps the
					// enum's default value and that value is what gets validated.
					CS7ADevice_TIA.PLCType_Num2FlagDictionary.TryGetKey(plcTypeFlags, out num);
					// Validates the numeric type mapped from the chosen flag. Cancelling on
					// failure keeps the previous item selected.
					if (this.device.ValidatePropertyValue<CS7ADevice_TIA.EPrimaryPLCTypeNum_t>(true, () => (this.device as CS7ADevice_TIA).TCPTIAPLCTypeNum, num))
					{
						e.Cancel = false;
						return;
					}
					RadMessageBox.Show(this, Strings.PrimPLCTypeInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
				}
			}
		}

		private void dropDownListTIAPlcName_PopupOpening(object sender, CancelEventArgs e)
		{
			// Both values are read before InitializePlcName uses them. Their return values are
			// discarded.
			this.device.GetPropertyValue<object[]>(() => (this.device as CS7ADevice_TIA).TIAPLCList);
			// Refreshes the offline name list each time the popup opens. The initialization flag
			// keeps the refill from being treated as a user selection.
			this.device.GetPropertyValue<string>(() => (this.device as CS7ADevice_TIA).TCPTIAPLCNameOffline);
			this.initialization = true;
			// In online mode this resets the list to the single online name, so the popup never
			// shows the offline names then.
			this.InitializePlcName();
			this.initialization = false;
		}

		private void dropDownListTIAPlcName_SelectedIndexChanging(object sender, PositionChangingCancelEventArgs e)
		{
			// Changes are ignored while the symbol source is online, because the list is read-only
			// then.
			if (!this.initialization && (this.device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum != CS7AChannel_TIA.ESymbolSourceTCPNum_t.PLC_Online)
			{
				base.GetCurrentObject();
				if (this.device != null && e.Position >= 0)
				{
					// Defaults to Yes, so the confirmation dialog appears only when data blocks
					// already exist.
					DialogResult dialogResult = DialogResult.Yes;
					// With no data blocks the dialog is skipped and the name is validated at once.
					if (this.device.DataBlockList.Count > 0)
					{
						dialogResult = RadMessageBox.Show(this, Strings.SelectedSymbolsMightBeDeleted, Strings.SelectedSymbolsMightBeDeletedCaption, MessageBoxButtons.YesNo, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
					}
					if (dialogResult == DialogResult.Yes)
					{
						// Validates the text of the item at the new position, not the current
						// selection, because the selection has not changed yet.
						if (this.device.ValidatePropertyValue<string>(true, () => (this.device as CS7ADevice_TIA).TCPTIAPLCNameOffline, this.dropDownListTIAPlcName.Items[e.Position].Text))
						{
							// The value is read again after a valid offline name is accepted. The
							// return value is not used.
							this.device.GetPropertyValue<string>(() => (this.device as CS7ADevice_TIA).TCPTIAPLCNameInUse);
							e.Cancel = false;
							return;
						}
						RadMessageBox.Show(this, Strings.PLCNameInvalid_Error, Strings.PLCNameInvalidCaption_Error, MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
						e.Cancel = true;
						return;
					}
					else
					{
						// Answering No cancels the change and keeps the previously selected name.
						e.Cancel = true;
					}
				}
			}
		}

		private void btnPlcSymbolUpload_Click(object sender, EventArgs e)
		{
			try
			{
				// Upload is only triggered for an online symbol source. Otherwise the click does
				// nothing.
				if ((this.device.Channel as CS7AChannel_TIA).TCPTIASymbolSourceNum == CS7AChannel_TIA.ESymbolSourceTCPNum_t.PLC_Online)
				{
					base.GetCurrentObject();
					if (this.device != null)
					{
						// The upload is requested by validating TIASymbolUpload with true. The
						// result is not checked here.
						this.device.ValidatePropertyValue<bool>(true, () => (this.device as CS7ADevice_TIA).TIASymbolUpload, true);
						return;
					}
					// Reached only when GetCurrentObject leaves no device. The message is logged
					// without an exception object.
					CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(false) + Strings.DeviceObjInvalid_Error, null, false);
				}
			}
			catch (Exception e2)
			{
				CFormMain.Write2LogViewer(LOG_ENTRY_TYPES.ERROR, CErrorLogger.GetGenericError(true), e2, false);
			}
		}

		private void txtBackDestIPAddress_Validating(object sender, CancelEventArgs e)
		{
			if (!this.initialization)
			{
				base.GetCurrentObject();
				// Unlike the primary addresses, there is no unchanged-text check, so the backup
				// destination is validated each time the box loses focus.
				if (this.device != null)
				{
					if (this.device.ValidatePropertyValue<string>(true, () => (this.device as CS7ADevice_TIA).BackupIPAddr, this.txtBackDestIPAddress.Text))
					{
						e.Cancel = false;
						return;
					}
					RadMessageBox.Show(this, Strings.BackupIPAddrInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
				}
			}
		}

		private void txtBackSrcIPAddress_Validating(object sender, CancelEventArgs e)
		{
			if (!this.initialization)
			{
				base.GetCurrentObject();
				// As with the backup destination, validation runs on every focus change, whether
				// or not the text differs from the stored value.
				if (this.device != null)
				{
					if (this.device.ValidatePropertyValue<string>(true, () => (this.device as CS7ADevice_TIA).BackupSrcIPAddr, this.txtBackSrcIPAddress.Text))
					{
						e.Cancel = false;
						return;
					}
					RadMessageBox.Show(this, Strings.BackupSourceIPAddrInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
				}
			}
		}

		private void spinEditorBackTCPPort_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			if (!this.initialization)
			{
				base.GetCurrentObject();
				if (this.device != null)
				{
					// The decimal spin value is converted to int, for example 1000m becomes 1000.
					// A failure cancels the change and keeps the previous port.
					if (this.device.ValidatePropertyValue<int>(true, () => (this.device as CS7ADevice_TIA).BackupPortNum, Convert.ToInt32(e.NewValue)))
					{
						e.Cancel = false;
						return;
					}
					RadMessageBox.Show(this, Strings.BackupTCPPortValInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
					e.Cancel = true;
				}
			}
		}

		private void cbPrimAutoBackToPrimary_CheckStateChanging(object sender, CheckStateChangingEventArgs args)
		{
			if (!this.initialization)
			{
				base.GetCurrentObject();
				if (this.device != null)
				{
					// Checked maps to 1. Unchecked and Indeterminate both map to 0, matching
					// Initialize, which shows only 1 as Checked.
					short num = (args.NewValue == System.Windows.Forms.CheckState.Checked) ? (short)1 : (short)0;
					// Cancelling the change leaves the checkbox in its previous state.
					if (this.device.ValidatePropertyValue<short>(true, () => (this.device as CS7ADevice_TIA).AutoSwitchBack, num))
					{
						args.Cancel = false;
						return;
					}
					RadMessageBox.Show(this, Strings.AutoSwitchBackPrimStateInvalid_Error, "", MessageBoxButtons.OK, RadMessageIcon.Error, MessageBoxDefaultButton.Button1);
					args.Cancel = true;
				}
			}
		}

		private void spinEditorBackRetries_ValueChanging(object sender, ValueChangingEventArgs e)
		{
			// Retry changes are checked by the shared base handler, not by logic in this form.
			base.Base_spinEditorBackRetries_ValueChanging(sender, e);
		}

		private void txtBackDelay_Validating(object sender, CancelEventArgs e)
		{
			// Delay validation is also handled by the base form. The designer limits the box to
			// four characters.
			base.Base_txtBackDelay_Validating(sender, e);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				// The container owns toolTip, which was created with it, so the tooltip is
				// disposed here.
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CFormDevCfg_TCP_TIA));
			this.collapsiblePanelBackupDevice = new RadCollapsiblePanel();
			this.lblBackDelay = new RadLabel();
			this.lblBackTimeout = new RadLabel();
			this.lblBackSrcIPAddr = new RadLabel();
			this.txtBackDelay = new RadTextBox();
			this.txtBackTimeout = new RadTextBox();
			this.cbPrimAutoBackToPrimary = new RadCheckBox();
			this.spinEditorBackTCPPort = new RadSpinEditor();
			this.lblBackTCPPort = new RadLabel();
			this.txtBackSrcIPAddress = new RadTextBox();
			this.txtBackDestIPAddress = new RadTextBox();
			this.lblBackDestIPAddr = new RadLabel();
			this.spinEditorBackRetries = new RadSpinEditor();
			this.lblBackRetries = new RadLabel();
			this.txtPrimDestIPAddress = new RadTextBox();
			this.txtPrimSrcIPAddress = new RadTextBox();
			this.spinEditorPrimTCPPort = new RadSpinEditor();
			this.lblPrimDestIPAddr = new RadLabel();
			this.lblPrimSrcIPAddr = new RadLabel();
			this.lblPrimTCPPort = new RadLabel();
			this.dropDownListPlcType = new RadDropDownList();
			this.lblPrimPLCType = new RadLabel();
			this.lblPrimTIAPlcName = new RadLabel();
			this.dropDownListTIAPlcName = new RadDropDownList();
			this.btnPlcSymbolUpload = new RadButton();
			this.lblPrimSymFilterExpression = new RadLabel();
			this.txtPrimSymFilterExpression = new RadTextBox();
			this.toolTip = new ToolTip(this.components);
			this.helpProvider = new HelpProvider();
			this.btnSymbolFilterApply = new RadButton();
			this.pictureBoxFilterExprValid = new PictureBox();
			this.lblStatDemandedFragments.BeginInit();
			this.gbPrimDevSettings.BeginInit();
			this.gbPrimDevSettings.SuspendLayout();
			this.gbBackDevSettings.BeginInit();
			this.gbBackDevSettings.SuspendLayout();
			this.gbDataBlockList.BeginInit();
			this.gbDataBlockList.SuspendLayout();
			this.gbStatistics.BeginInit();
			this.gbStatistics.SuspendLayout();
			this.collapsiblePanelDataBlocks.BeginInit();
			this.collapsiblePanelStatistics.BeginInit();
			this.collapsiblePanelStatistics.PanelContainer.SuspendLayout();
			this.splitContainer.BeginInit();
			this.splitContainer.SuspendLayout();
			this.cbBackupEnabled.BeginInit();
			this.txtStatSymbolLoadTime.BeginInit();
			this.lblStatSymbolLoadTime.BeginInit();
			this.txtStatSymbolsLoaded.BeginInit();
			this.lblStatSymbolsLoaded.BeginInit();
			this.txtStatDemandedFragments.BeginInit();
			this.splitPanel1.BeginInit();
			this.splitPanel1.SuspendLayout();
			this.splitPanel2.BeginInit();
			this.splitPanel2.SuspendLayout();
			this.pnlBase.BeginInit();
			this.pnlBase.SuspendLayout();
			this.collapsiblePanelBackupDevice.BeginInit();
			this.collapsiblePanelBackupDevice.PanelContainer.SuspendLayout();
			this.lblBackDelay.BeginInit();
			this.lblBackTimeout.BeginInit();
			this.lblBackSrcIPAddr.BeginInit();
			this.txtBackDelay.BeginInit();
			this.txtBackTimeout.BeginInit();
			this.cbPrimAutoBackToPrimary.BeginInit();
			this.spinEditorBackTCPPort.BeginInit();
			this.lblBackTCPPort.BeginInit();
			this.txtBackSrcIPAddress.BeginInit();
			this.txtBackDestIPAddress.BeginInit();
			this.lblBackDestIPAddr.BeginInit();
			this.spinEditorBackRetries.BeginInit();
			this.lblBackRetries.BeginInit();
			this.txtPrimDestIPAddress.BeginInit();
			this.txtPrimSrcIPAddress.BeginInit();
			this.spinEditorPrimTCPPort.BeginInit();
			this.lblPrimDestIPAddr.BeginInit();
			this.lblPrimSrcIPAddr.BeginInit();
			this.lblPrimTCPPort.BeginInit();
			this.dropDownListPlcType.BeginInit();
			this.lblPrimPLCType.BeginInit();
			this.lblPrimTIAPlcName.BeginInit();
			this.dropDownListTIAPlcName.BeginInit();
			this.btnPlcSymbolUpload.BeginInit();
			this.lblPrimSymFilterExpression.BeginInit();
			this.txtPrimSymFilterExpression.BeginInit();
			this.btnSymbolFilterApply.BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFilterExprValid)).BeginInit();
			base.BeginInit();
			base.SuspendLayout();
			this.gbPrimDevSettings.Controls.Add(this.btnSymbolFilterApply);
			this.gbPrimDevSettings.Controls.Add(this.pictureBoxFilterExprValid);
			this.gbPrimDevSettings.Controls.Add(this.txtPrimSymFilterExpression);
			this.gbPrimDevSettings.Controls.Add(this.lblPrimSymFilterExpression);
			this.gbPrimDevSettings.Controls.Add(this.btnPlcSymbolUpload);
			this.gbPrimDevSettings.Controls.Add(this.dropDownListTIAPlcName);
			this.gbPrimDevSettings.Controls.Add(this.lblPrimTIAPlcName);
			this.gbPrimDevSettings.Controls.Add(this.dropDownListPlcType);
			this.gbPrimDevSettings.Controls.Add(this.lblPrimPLCType);
			this.gbPrimDevSettings.Controls.Add(this.lblPrimTCPPort);
			this.gbPrimDevSettings.Controls.Add(this.lblPrimSrcIPAddr);
			this.gbPrimDevSettings.Controls.Add(this.lblPrimDestIPAddr);
			this.gbPrimDevSettings.Controls.Add(this.txtPrimDestIPAddress);
			this.gbPrimDevSettings.Controls.Add(this.spinEditorPrimTCPPort);
			this.gbPrimDevSettings.Controls.Add(this.txtPrimSrcIPAddress);
			resources.ApplyResources(this.gbPrimDevSettings, "gbPrimDevSettings");
			this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimSrcIPAddress, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.spinEditorPrimTCPPort, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimDestIPAddress, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimDestIPAddr, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSrcIPAddr, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTCPPort, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimPLCType, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.dropDownListPlcType, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimTIAPlcName, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.dropDownListTIAPlcName, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.btnPlcSymbolUpload, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.lblPrimSymFilterExpression, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.txtPrimSymFilterExpression, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.pictureBoxFilterExprValid, 0);
			this.gbPrimDevSettings.Controls.SetChildIndex(this.btnSymbolFilterApply, 0);
			resources.ApplyResources(this.gbBackDevSettings, "gbBackDevSettings");
			resources.ApplyResources(this.gbDataBlockList, "gbDataBlockList");
			resources.ApplyResources(this.gbStatistics, "gbStatistics");
			resources.ApplyResources(this.collapsiblePanelDataBlocks.PanelContainer, "collapsiblePanelDataBlocks.PanelContainer");
			resources.ApplyResources(this.collapsiblePanelStatistics.PanelContainer, "collapsiblePanelStatistics.PanelContainer");
			resources.ApplyResources(this.splitContainer, "splitContainer");
			this.splitPanel1.Controls.Add(this.collapsiblePanelBackupDevice);
			resources.ApplyResources(this.splitPanel1, "splitPanel1");
			this.splitPanel1.SizeInfo.AbsoluteSize = new Size(914, 347);
			this.splitPanel1.SizeInfo.AutoSizeScale = new SizeF(0f, -0.07279237f);
			this.splitPanel1.SizeInfo.SizeMode = SplitPanelSizeMode.Absolute;
			this.splitPanel1.SizeInfo.SplitterCorrection = new Size(0, -181);
			this.splitPanel1.Controls.SetChildIndex(this.gbPrimDevSettings, 0);
			this.splitPanel1.Controls.SetChildIndex(this.gbBackDevSettings, 0);
			this.splitPanel1.Controls.SetChildIndex(this.gbDataBlockList, 0);
			this.splitPanel1.Controls.SetChildIndex(this.collapsiblePanelBackupDevice, 0);
			resources.ApplyResources(this.splitPanel2, "splitPanel2");
			this.splitPanel2.SizeInfo.AbsoluteSize = new Size(200, 182);
			this.splitPanel2.SizeInfo.AutoSizeScale = new SizeF(0f, 0.09808613f);
			this.splitPanel2.SizeInfo.SplitterCorrection = new Size(0, 181);
			resources.ApplyResources(this.pnlBase, "pnlBase");
			this.collapsiblePanelBackupDevice.AnimationFrames = 0;
			this.collapsiblePanelBackupDevice.AnimationInterval = 0;
			resources.ApplyResources(this.collapsiblePanelBackupDevice, "collapsiblePanelBackupDevice");
			this.collapsiblePanelBackupDevice.IsExpanded = false;
			this.collapsiblePanelBackupDevice.Name = "collapsiblePanelBackupDevice";
			this.collapsiblePanelBackupDevice.OwnerBoundsCache = new Rectangle(34, 212, 768, 130);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDelay);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTimeout);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackSrcIPAddr);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDelay);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackTimeout);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.cbPrimAutoBackToPrimary);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackTCPPort);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackTCPPort);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackSrcIPAddress);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.txtBackDestIPAddress);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackDestIPAddr);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.spinEditorBackRetries);
			this.collapsiblePanelBackupDevice.PanelContainer.Controls.Add(this.lblBackRetries);
			resources.ApplyResources(this.collapsiblePanelBackupDevice.PanelContainer, "collapsiblePanelBackupDevice.PanelContainer");
			this.collapsiblePanelBackupDevice.ShowHeaderLine = false;
			resources.ApplyResources(this.lblBackDelay, "lblBackDelay");
			this.lblBackDelay.Name = "lblBackDelay";
			resources.ApplyResources(this.lblBackTimeout, "lblBackTimeout");
			this.lblBackTimeout.Name = "lblBackTimeout";
			resources.ApplyResources(this.lblBackSrcIPAddr, "lblBackSrcIPAddr");
			this.lblBackSrcIPAddr.Name = "lblBackSrcIPAddr";
			resources.ApplyResources(this.txtBackDelay, "txtBackDelay");
			this.txtBackDelay.MaxLength = 4;
			this.txtBackDelay.Name = "txtBackDelay";
			this.txtBackDelay.Validating += this.txtBackDelay_Validating;
			resources.ApplyResources(this.txtBackTimeout, "txtBackTimeout");
			this.txtBackTimeout.Name = "txtBackTimeout";
			this.txtBackTimeout.ReadOnly = true;
			this.cbPrimAutoBackToPrimary.CheckAlignment = ContentAlignment.MiddleRight;
			resources.ApplyResources(this.cbPrimAutoBackToPrimary, "cbPrimAutoBackToPrimary");
			this.cbPrimAutoBackToPrimary.Name = "cbPrimAutoBackToPrimary";
			this.cbPrimAutoBackToPrimary.CheckStateChanging += this.cbPrimAutoBackToPrimary_CheckStateChanging;
			resources.ApplyResources(this.spinEditorBackTCPPort, "spinEditorBackTCPPort");
			this.spinEditorBackTCPPort.Maximum = new decimal(new int[]
			{
				65535,
				0,
				0,
				0
			});
			this.spinEditorBackTCPPort.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.spinEditorBackTCPPort.Name = "spinEditorBackTCPPort";
			this.spinEditorBackTCPPort.NullableValue = new decimal?(new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			}));
			this.spinEditorBackTCPPort.TabStop = false;
			this.spinEditorBackTCPPort.Value = new decimal(new int[]
			{
				1000,
				0,
				0,
				0
			});
			this.spinEditorBackTCPPort.ValueChanging += this.spinEditorBackTCPPort_ValueChanging;
			resources.ApplyResources(this.lblBackTCPPort, "lblBackTCPPort");
			this.lblBackTCPPort.Name = "lblBackTCPPort";
			resources.ApplyResources(this.txtBackSrcIPAddress, "txtBackSrcIPAddress");
			this.txtBackSrcIPAddress.Name = "txtBackSrcIPAddress";
			this.txtBackSrcIPAddress.TabStop = false;
			this.txtBackSrcIPAddress.Validating += this.txtBackSrcIPAddress_Validating;
			resources.ApplyResources(this.txtBackDestIPAddress, "txtBackDestIPAddress");
			this.txtBackDestIPAddress.Name = "txtBackDestIPAddress";
			this.txtBackDestIPAddress.TabStop = false;
			this.txtBackDestIPAddress.Validating += this.txtBackDestIPAddress_Validating;
			resources.ApplyResources(this.lblBackDestIPAddr, "lblBackDestIPAddr");
			this.lblBackDestIPAddr.Name = "lblBackDestIPAddr";
			resources.ApplyResources(this.spinEditorBackRetries, "spinEditorBackRetries");
			this.spinEditorBackRetries.Maximum = new decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.spinEditorBackRetries.Name = "spinEditorBackRetries";
			this.spinEditorBackRetries.NullableValue = new decimal?(new decimal(new int[]
			{
				10,
				0,
				0,
				0
			}));
			this.spinEditorBackRetries.TabStop = false;
			this.spinEditorBackRetries.Value = new decimal(new int[]
			{
				10,
				0,
				0,
				0
			});
			this.spinEditorBackRetries.ValueChanging += this.spinEditorBackRetries_ValueChanging;
			resources.ApplyResources(this.lblBackRetries, "lblBackRetries");
			this.lblBackRetries.Name = "lblBackRetries";
			resources.ApplyResources(this.txtPrimDestIPAddress, "txtPrimDestIPAddress");
			this.helpProvider.SetHelpKeyword(this.txtPrimDestIPAddress, resources.GetString("txtPrimDestIPAddress.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtPrimDestIPAddress, (HelpNavigator)resources.GetObject("txtPrimDestIPAddress.HelpNavigator"));
			this.txtPrimDestIPAddress.Name = "txtPrimDestIPAddress";
			this.helpProvider.SetShowHelp(this.txtPrimDestIPAddress, (bool)resources.GetObject("txtPrimDestIPAddress.ShowHelp"));
			this.txtPrimDestIPAddress.TabStop = false;
			this.txtPrimDestIPAddress.HelpRequested += this.HelpRequested;
			this.txtPrimDestIPAddress.Validating += this.txtPrimDestIPAddress_Validating;
			resources.ApplyResources(this.txtPrimSrcIPAddress, "txtPrimSrcIPAddress");
			this.helpProvider.SetHelpKeyword(this.txtPrimSrcIPAddress, resources.GetString("txtPrimSrcIPAddress.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtPrimSrcIPAddress, (HelpNavigator)resources.GetObject("txtPrimSrcIPAddress.HelpNavigator"));
			this.txtPrimSrcIPAddress.Name = "txtPrimSrcIPAddress";
			this.helpProvider.SetShowHelp(this.txtPrimSrcIPAddress, (bool)resources.GetObject("txtPrimSrcIPAddress.ShowHelp"));
			this.txtPrimSrcIPAddress.TabStop = false;
			this.txtPrimSrcIPAddress.HelpRequested += this.HelpRequested;
			this.txtPrimSrcIPAddress.Validating += this.txtPrimSrcIPAddress_Validating;
			resources.ApplyResources(this.spinEditorPrimTCPPort, "spinEditorPrimTCPPort");
			this.helpProvider.SetHelpKeyword(this.spinEditorPrimTCPPort, resources.GetString("spinEditorPrimTCPPort.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.spinEditorPrimTCPPort, (HelpNavigator)resources.GetObject("spinEditorPrimTCPPort.HelpNavigator"));
			this.spinEditorPrimTCPPort.Maximum = new decimal(new int[]
			{
				65535,
				0,
				0,
				0
			});
			this.spinEditorPrimTCPPort.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.spinEditorPrimTCPPort.Name = "spinEditorPrimTCPPort";
			this.spinEditorPrimTCPPort.NullableValue = new decimal?(new decimal(new int[]
			{
				255,
				0,
				0,
				0
			}));
			this.helpProvider.SetShowHelp(this.spinEditorPrimTCPPort, (bool)resources.GetObject("spinEditorPrimTCPPort.ShowHelp"));
			this.spinEditorPrimTCPPort.TabStop = false;
			this.spinEditorPrimTCPPort.Value = new decimal(new int[]
			{
				255,
				0,
				0,
				0
			});
			this.spinEditorPrimTCPPort.ValueChanging += this.spinEditorPrimTCPPort_ValueChanging;
			this.spinEditorPrimTCPPort.HelpRequested += this.HelpRequested;
			resources.ApplyResources(this.lblPrimDestIPAddr, "lblPrimDestIPAddr");
			this.helpProvider.SetHelpKeyword(this.lblPrimDestIPAddr, resources.GetString("lblPrimDestIPAddr.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblPrimDestIPAddr, (HelpNavigator)resources.GetObject("lblPrimDestIPAddr.HelpNavigator"));
			this.lblPrimDestIPAddr.Name = "lblPrimDestIPAddr";
			this.helpProvider.SetShowHelp(this.lblPrimDestIPAddr, (bool)resources.GetObject("lblPrimDestIPAddr.ShowHelp"));
			this.lblPrimDestIPAddr.HelpRequested += this.HelpRequested;
			resources.ApplyResources(this.lblPrimSrcIPAddr, "lblPrimSrcIPAddr");
			this.helpProvider.SetHelpKeyword(this.lblPrimSrcIPAddr, resources.GetString("lblPrimSrcIPAddr.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblPrimSrcIPAddr, (HelpNavigator)resources.GetObject("lblPrimSrcIPAddr.HelpNavigator"));
			this.lblPrimSrcIPAddr.Name = "lblPrimSrcIPAddr";
			this.helpProvider.SetShowHelp(this.lblPrimSrcIPAddr, (bool)resources.GetObject("lblPrimSrcIPAddr.ShowHelp"));
			this.lblPrimSrcIPAddr.HelpRequested += this.HelpRequested;
			resources.ApplyResources(this.lblPrimTCPPort, "lblPrimTCPPort");
			this.helpProvider.SetHelpKeyword(this.lblPrimTCPPort, resources.GetString("lblPrimTCPPort.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblPrimTCPPort, (HelpNavigator)resources.GetObject("lblPrimTCPPort.HelpNavigator"));
			this.lblPrimTCPPort.Name = "lblPrimTCPPort";
			this.helpProvider.SetShowHelp(this.lblPrimTCPPort, (bool)resources.GetObject("lblPrimTCPPort.ShowHelp"));
			this.lblPrimTCPPort.HelpRequested += this.HelpRequested;
			this.dropDownListPlcType.DropDownAnimationEnabled = false;
			resources.ApplyResources(this.dropDownListPlcType, "dropDownListPlcType");
			this.helpProvider.SetHelpKeyword(this.dropDownListPlcType, resources.GetString("dropDownListPlcType.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.dropDownListPlcType, (HelpNavigator)resources.GetObject("dropDownListPlcType.HelpNavigator"));
			RadListDataItem radListDataItem = new RadListDataItem();
			RadListDataItem radListDataItem2 = new RadListDataItem();
			RadListDataItem radListDataItem3 = new RadListDataItem();
			RadListDataItem radListDataItem4 = new RadListDataItem();
			RadListDataItem radListDataItem5 = new RadListDataItem();
			RadListDataItem radListDataItem6 = new RadListDataItem();
			radListDataItem.Tag = "32";
			radListDataItem.Text = "S7-200";
			radListDataItem2.Tag = "64";
			radListDataItem2.Text = "S7-300/400";
			radListDataItem3.Tag = "65";
			radListDataItem3.Text = "S7-1500";
			radListDataItem4.Tag = "128";
			radListDataItem4.Text = "S7-1200";
			radListDataItem5.Tag = "256";
			radListDataItem5.Text = "!LOGO";
			radListDataItem6.Tag = "2";
			radListDataItem6.Text = "S5 via S5-LAN++";
			this.dropDownListPlcType.Items.Add(radListDataItem);
			this.dropDownListPlcType.Items.Add(radListDataItem2);
			this.dropDownListPlcType.Items.Add(radListDataItem3);
			this.dropDownListPlcType.Items.Add(radListDataItem4);
			this.dropDownListPlcType.Items.Add(radListDataItem5);
			this.dropDownListPlcType.Items.Add(radListDataItem6);
			this.dropDownListPlcType.Name = "dropDownListPlcType";
			this.helpProvider.SetShowHelp(this.dropDownListPlcType, (bool)resources.GetObject("dropDownListPlcType.ShowHelp"));
			this.dropDownListPlcType.SelectedIndexChanging += this.dropDownListPLCType_SelectedIndexChanging;
			this.dropDownListPlcType.HelpRequested += this.HelpRequested;
			resources.ApplyResources(this.lblPrimPLCType, "lblPrimPLCType");
			this.helpProvider.SetHelpKeyword(this.lblPrimPLCType, resources.GetString("lblPrimPLCType.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblPrimPLCType, (HelpNavigator)resources.GetObject("lblPrimPLCType.HelpNavigator"));
			this.lblPrimPLCType.Name = "lblPrimPLCType";
			this.helpProvider.SetShowHelp(this.lblPrimPLCType, (bool)resources.GetObject("lblPrimPLCType.ShowHelp"));
			this.lblPrimPLCType.HelpRequested += this.HelpRequested;
			resources.ApplyResources(this.lblPrimTIAPlcName, "lblPrimTIAPlcName");
			this.helpProvider.SetHelpKeyword(this.lblPrimTIAPlcName, resources.GetString("lblPrimTIAPlcName.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblPrimTIAPlcName, (HelpNavigator)resources.GetObject("lblPrimTIAPlcName.HelpNavigator"));
			this.lblPrimTIAPlcName.Name = "lblPrimTIAPlcName";
			this.helpProvider.SetShowHelp(this.lblPrimTIAPlcName, (bool)resources.GetObject("lblPrimTIAPlcName.ShowHelp"));
			this.lblPrimTIAPlcName.HelpRequested += this.HelpRequested;
			this.dropDownListTIAPlcName.DropDownAnimationEnabled = false;
			resources.ApplyResources(this.dropDownListTIAPlcName, "dropDownListTIAPlcName");
			this.helpProvider.SetHelpKeyword(this.dropDownListTIAPlcName, resources.GetString("dropDownListTIAPlcName.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.dropDownListTIAPlcName, (HelpNavigator)resources.GetObject("dropDownListTIAPlcName.HelpNavigator"));
			this.dropDownListTIAPlcName.Name = "dropDownListTIAPlcName";
			this.helpProvider.SetShowHelp(this.dropDownListTIAPlcName, (bool)resources.GetObject("dropDownListTIAPlcName.ShowHelp"));
			this.dropDownListTIAPlcName.PopupOpening += this.dropDownListTIAPlcName_PopupOpening;
			this.dropDownListTIAPlcName.SelectedIndexChanging += this.dropDownListTIAPlcName_SelectedIndexChanging;
			this.dropDownListTIAPlcName.HelpRequested += this.HelpRequested;
			this.helpProvider.SetHelpKeyword(this.btnPlcSymbolUpload, resources.GetString("btnPlcSymbolUpload.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnPlcSymbolUpload, (HelpNavigator)resources.GetObject("btnPlcSymbolUpload.HelpNavigator"));
			this.btnPlcSymbolUpload.Image = IconsFormDevCfg_TCP_TIA.Device_Upload_24x24;
			resources.ApplyResources(this.btnPlcSymbolUpload, "btnPlcSymbolUpload");
			this.btnPlcSymbolUpload.Name = "btnPlcSymbolUpload";
			this.helpProvider.SetShowHelp(this.btnPlcSymbolUpload, (bool)resources.GetObject("btnPlcSymbolUpload.ShowHelp"));
			this.toolTip.SetToolTip(this.btnPlcSymbolUpload, resources.GetString("btnPlcSymbolUpload.ToolTip"));
			this.btnPlcSymbolUpload.Click += this.btnPlcSymbolUpload_Click;
			this.btnPlcSymbolUpload.HelpRequested += this.HelpRequested;
			resources.ApplyResources(this.lblPrimSymFilterExpression, "lblPrimSymFilterExpression");
			this.helpProvider.SetHelpKeyword(this.lblPrimSymFilterExpression, resources.GetString("lblPrimSymFilterExpression.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblPrimSymFilterExpression, (HelpNavigator)resources.GetObject("lblPrimSymFilterExpression.HelpNavigator"));
			this.lblPrimSymFilterExpression.Name = "lblPrimSymFilterExpression";
			this.helpProvider.SetShowHelp(this.lblPrimSymFilterExpression, (bool)resources.GetObject("lblPrimSymFilterExpression.ShowHelp"));
			this.lblPrimSymFilterExpression.HelpRequested += this.HelpRequested;
			resources.ApplyResources(this.txtPrimSymFilterExpression, "txtPrimSymFilterExpression");
			this.helpProvider.SetHelpKeyword(this.txtPrimSymFilterExpression, resources.GetString("txtPrimSymFilterExpression.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txtPrimSymFilterExpression, (HelpNavigator)resources.GetObject("txtPrimSymFilterExpression.HelpNavigator"));
			this.txtPrimSymFilterExpression.Name = "txtPrimSymFilterExpression";
			this.helpProvider.SetShowHelp(this.txtPrimSymFilterExpression, (bool)resources.GetObject("txtPrimSymFilterExpression.ShowHelp"));
			this.txtPrimSymFilterExpression.TabStop = false;
			this.txtPrimSymFilterExpression.HelpRequested += this.HelpRequested;
			this.txtPrimSymFilterExpression.Validating += this.txtPrimSymFilterExpression_Validating;
			resources.ApplyResources(this.helpProvider, "helpProvider");
			resources.ApplyResources(this.btnSymbolFilterApply, "btnSymbolFilterApply");
			this.helpProvider.SetHelpKeyword(this.btnSymbolFilterApply, resources.GetString("btnSymbolFilterApply.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnSymbolFilterApply, (HelpNavigator)resources.GetObject("btnSymbolFilterApply.HelpNavigator"));
			this.btnSymbolFilterApply.Image = IconsSymbolFilter.filter;
			this.btnSymbolFilterApply.Name = "btnSymbolFilterApply";
			this.helpProvider.SetShowHelp(this.btnSymbolFilterApply, (bool)resources.GetObject("btnSymbolFilterApply.ShowHelp"));
			this.btnSymbolFilterApply.Click += this.btnSymbolFilterApply_Click;
			this.pictureBoxFilterExprValid.ErrorImage = IconsSymbolFilter.Warning;
			this.pictureBoxFilterExprValid.Image = IconsSymbolFilter.OK;
			resources.ApplyResources(this.pictureBoxFilterExprValid, "pictureBoxFilterExprValid");
			this.pictureBoxFilterExprValid.Name = "pictureBoxFilterExprValid";
			this.pictureBoxFilterExprValid.TabStop = false;
			resources.ApplyResources(this, "$this");
			this.Name = "CFormDevCfg_TCP_TIA";
			this.RootElement.ApplyShapeToControl = true;
			base.Load += this.FormDevCfg_TCP_TIA_Load;
			this.lblStatDemandedFragments.EndInit();
			this.gbPrimDevSettings.EndInit();
			this.gbPrimDevSettings.ResumeLayout(false);
			this.gbPrimDevSettings.PerformLayout();
			this.gbBackDevSettings.EndInit();
			this.gbBackDevSettings.ResumeLayout(false);
			this.gbBackDevSettings.PerformLayout();
			this.gbDataBlockList.EndInit();
			this.gbDataBlockList.ResumeLayout(false);
			this.gbStatistics.EndInit();
			this.gbStatistics.ResumeLayout(false);
			this.collapsiblePanelDataBlocks.EndInit();
			this.collapsiblePanelStatistics.PanelContainer.ResumeLayout(false);
			this.collapsiblePanelStatistics.PanelContainer.PerformLayout();
			this.collapsiblePanelStatistics.EndInit();
			this.splitContainer.EndInit();
			this.splitContainer.ResumeLayout(false);
			this.cbBackupEnabled.EndInit();
			this.txtStatSymbolLoadTime.EndInit();
			this.lblStatSymbolLoadTime.EndInit();
			this.txtStatSymbolsLoaded.EndInit();
			this.lblStatSymbolsLoaded.EndInit();
			this.txtStatDemandedFragments.EndInit();
			this.splitPanel1.EndInit();
			this.splitPanel1.ResumeLayout(false);
			this.splitPanel1.PerformLayout();
			this.splitPanel2.EndInit();
			this.splitPanel2.ResumeLayout(false);
			this.pnlBase.EndInit();
			this.pnlBase.ResumeLayout(false);
			this.collapsiblePanelBackupDevice.PanelContainer.ResumeLayout(false);
			this.collapsiblePanelBackupDevice.PanelContainer.PerformLayout();
			this.collapsiblePanelBackupDevice.EndInit();
			this.lblBackDelay.EndInit();
			this.lblBackTimeout.EndInit();
			this.lblBackSrcIPAddr.EndInit();
			this.txtBackDelay.EndInit();
			this.txtBackTimeout.EndInit();
			this.cbPrimAutoBackToPrimary.EndInit();
			this.spinEditorBackTCPPort.EndInit();
			this.lblBackTCPPort.EndInit();
			this.txtBackSrcIPAddress.EndInit();
			this.txtBackDestIPAddress.EndInit();
			this.lblBackDestIPAddr.EndInit();
			this.spinEditorBackRetries.EndInit();
			this.lblBackRetries.EndInit();
			this.txtPrimDestIPAddress.EndInit();
			this.txtPrimSrcIPAddress.EndInit();
			this.spinEditorPrimTCPPort.EndInit();
			this.lblPrimDestIPAddr.EndInit();
			this.lblPrimSrcIPAddr.EndInit();
			this.lblPrimTCPPort.EndInit();
			this.dropDownListPlcType.EndInit();
			this.lblPrimPLCType.EndInit();
			this.lblPrimTIAPlcName.EndInit();
			this.dropDownListTIAPlcName.EndInit();
			this.btnPlcSymbolUpload.EndInit();
			this.lblPrimSymFilterExpression.EndInit();
			this.txtPrimSymFilterExpression.EndInit();
			this.btnSymbolFilterApply.EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxFilterExprValid)).EndInit();
			base.EndInit();
			base.ResumeLayout(false);
		}

		private RadTextBox txtPrimDestIPAddress;

		private RadTextBox txtPrimSrcIPAddress;

		/// <summary>
		/// Designer default 255 is replaced by the device's port in Initialize.
		/// </summary>
		private RadSpinEditor spinEditorPrimTCPPort;

		private RadLabel lblPrimDestIPAddr;

		private RadLabel lblPrimSrcIPAddr;

		private RadLabel lblPrimTCPPort;

		/// <summary>
		/// Created by the designer inside splitPanel1. The constructor that takes a parent moves it
		/// into gbBackDevSettings and collapses it.
		/// </summary>
		private RadCollapsiblePanel collapsiblePanelBackupDevice;

		private RadTextBox txtBackDelay;

		/// <summary>
		/// Read-only in the designer. It is only filled from BackupReplyTimeout, and no validating
		/// handler is attached.
		/// </summary>
		private RadTextBox txtBackTimeout;

		/// <summary>
		/// Checked stands for AutoSwitchBack 1 and Unchecked for 0.
		/// </summary>
		private RadCheckBox cbPrimAutoBackToPrimary;

		/// <summary>
		/// Range 1 to 65535 and default 1000 come from the designer, until Initialize loads the
		/// device's backup port.
		/// </summary>
		private RadSpinEditor spinEditorBackTCPPort;

		private RadLabel lblBackTCPPort;

		private RadTextBox txtBackSrcIPAddress;

		private RadTextBox txtBackDestIPAddress;

		private RadLabel lblBackDestIPAddr;

		/// <summary>
		/// The designer caps retries at 10 and starts at 10. Initialize then loads the device's
		/// value.
		/// </summary>
		private RadSpinEditor spinEditorBackRetries;

		private RadLabel lblBackRetries;

		private RadLabel lblBackSrcIPAddr;

		private RadLabel lblBackDelay;

		private RadLabel lblBackTimeout;

		/// <summary>
		/// Each item's Tag carries a PLC type flag. The parent constructor replaces the designer
		/// items with int Tags from PlcType_Name2FlagDictionary.
		/// </summary>
		private RadDropDownList dropDownListPlcType;

		private RadLabel lblPrimPLCType;

		private RadLabel lblPrimTIAPlcName;

		/// <summary>
		/// Holds either the single online name (read-only) or the offline names from TIAPLCList
		/// (editable), depending on the channel's symbol source.
		/// </summary>
		private RadDropDownList dropDownListTIAPlcName;

		/// <summary>
		/// Enabled only for an online symbol source, with a matching normal or greyed-out image set
		/// by InitializePlcName.
		/// </summary>
		private RadButton btnPlcSymbolUpload;

		private RadTextBox txtPrimSymFilterExpression;

		private RadLabel lblPrimSymFilterExpression;

		private ToolTip toolTip;

		private HelpProvider helpProvider;

		/// <summary>
		/// Shows the OK or Warning image for the last known validity of the symbol filter
		/// expression.
		/// </summary>
		private PictureBox pictureBoxFilterExprValid;

		private RadButton btnSymbolFilterApply;

		/// <summary>
		/// Holds toolTip and is disposed in Dispose.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Matches the signature of Server_ObjectPropertyChanged so the handler can re-queue itself
		/// through BeginInvoke.
		/// </summary>
		private delegate bool ObjectPropertyChangedHelper(object sender, CServerObjectPropertyChangedEventArgs e);
	}
}
